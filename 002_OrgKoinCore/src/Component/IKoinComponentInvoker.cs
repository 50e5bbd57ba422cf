/*
 * Lets managed code use any Java object that implements org.koin.core.component.KoinComponent as
 * an IKoinComponent. The constructor first checks the handle against the interface and then stores
 * a global reference to the object's concrete class. The Koin property uses that class reference
 * to look up getKoin once per instance and call it. In the other direction, n_GetKoin serves calls
 * coming from Java by reading Koin from the managed peer. Dispose releases the stored class
 * reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Koin.Core.Component {

	[global::Android.Runtime.Register ("org/koin/core/component/KoinComponent", DoNotGenerateAcw=true)]
	internal class IKoinComponentInvoker : global::Java.Lang.Object, global::Org.Koin.Core.Component.IKoinComponent {

		/// <summary>
		/// Keyed to the interface, not to a concrete class. java_class_ref therefore names
		/// KoinComponent itself.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/koin/core/component/KoinComponent", typeof (IKoinComponentInvoker));

		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Reports the object's concrete class, stored per instance, instead of the interface
			// class held by _members.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// A global reference to this object's runtime class, owned by this instance. It is set in
		/// the constructor and freed in Dispose.
		/// </summary>
		IntPtr class_ref;

		public static global::Org.Koin.Core.Component.IKoinComponent GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Org.Koin.Core.Component.IKoinComponent> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Runs inside the base constructor call, so an object that does not implement
			// KoinComponent is rejected with InvalidCastException before the wrapper takes over
			// the handle.
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "org.koin.core.component.KoinComponent"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Setting the field to zero afterwards makes a second Dispose skip the delete.
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IKoinComponentInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference. It is promoted to a global reference so it
			// stays valid beyond this call, and the local reference is then deleted.
			var cls = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
			class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (cls);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (cls);
		}

		/// <summary>
		/// Created once on first request and kept in a static field, so the same wrapper delegate
		/// is reused and stays reachable.
		/// </summary>
		static Delegate cb_getKoin;
#pragma warning disable 0169
		static Delegate GetGetKoinHandler ()
		{
			if (cb_getKoin == null)
				cb_getKoin = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetKoin));
			return cb_getKoin;
		}

		static IntPtr n_GetKoin (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the caller still owns native__this.
			global::Org.Koin.Core.Component.IKoinComponent __this = global::Java.Lang.Object.GetObject<global::Org.Koin.Core.Component.IKoinComponent> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Returns Koin as a local reference that Java receives as the method's result.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Koin);
		}
#pragma warning restore 0169

		IntPtr id_getKoin;
		public unsafe global::Org.Koin.Core.Koin Koin {
			get {
				// The method ID is looked up on first use for each instance and then reused.
				if (id_getKoin == IntPtr.Zero)
					id_getKoin = JNIEnv.GetMethodID (class_ref, "getKoin", "()Lorg/koin/core/Koin;");
				// Calls getKoin on the Java object and wraps the returned local reference, taking
				// ownership of it.
				return global::Java.Lang.Object.GetObject<global::Org.Koin.Core.Koin> (JNIEnv.CallObjectMethod (Handle, id_getKoin), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}
