/*
 * Carries calls between managed code and a Java object implementing ScopeCallback, in both
 * directions. Java objects coming to managed code are checked by Validate and wrapped here.
 * OnScopeClose forwards to the Java method through a method id looked up once on the object's own
 * class. The static handler turns a Java call to onScopeClose into a call on the managed
 * IScopeCallback, wrapping both the target and the scope without taking over their references. The
 * global class reference made in the constructor lives until Dispose.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Koin.Core.Scope {

	[global::Android.Runtime.Register ("org/koin/core/scope/ScopeCallback", DoNotGenerateAcw=true)]
	internal class IScopeCallbackInvoker : global::Java.Lang.Object, global::Org.Koin.Core.Scope.IScopeCallback {

		static readonly JniPeerMembers _members = new XAPeerMembers ("org/koin/core/scope/ScopeCallback", typeof (IScopeCallbackInvoker));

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
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		IntPtr class_ref;

		public static global::Org.Koin.Core.Scope.IScopeCallback GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Org.Koin.Core.Scope.IScopeCallback> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Runs before the base constructor, so a Java object of the wrong type fails with
			// InvalidCastException naming its real class, and no peer is made.
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "org.koin.core.scope.ScopeCallback"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IScopeCallbackInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference is promoted to a global one and kept in class_ref for
			// ThresholdClass and the method-id lookup; then the local one is freed.
			var cls = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
			class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (cls);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (cls);
		}

		static Delegate cb_onScopeClose_Lorg_koin_core_scope_Scope_;
#pragma warning disable 0169
		static Delegate GetOnScopeClose_Lorg_koin_core_scope_Scope_Handler ()
		{
			// Built on the first request and cached in the static field, so later requests get the
			// same delegate.
			if (cb_onScopeClose_Lorg_koin_core_scope_Scope_ == null)
				cb_onScopeClose_Lorg_koin_core_scope_Scope_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_OnScopeClose_Lorg_koin_core_scope_Scope_));
			return cb_onScopeClose_Lorg_koin_core_scope_Scope_;
		}

		static void n_OnScopeClose_Lorg_koin_core_scope_Scope_ (IntPtr jnienv, IntPtr native__this, IntPtr native_scope)
		{
			// DoNotTransfer is used because the Java caller owns both references for the length of
			// this call, so the wrappers must not delete them.
			global::Org.Koin.Core.Scope.IScopeCallback __this = global::Java.Lang.Object.GetObject<global::Org.Koin.Core.Scope.IScopeCallback> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Org.Koin.Core.Scope.Scope scope = global::Java.Lang.Object.GetObject<global::Org.Koin.Core.Scope.Scope> (native_scope, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnScopeClose (scope);
		}
#pragma warning restore 0169

		IntPtr id_onScopeClose_Lorg_koin_core_scope_Scope_;
		public unsafe void OnScopeClose (global::Org.Koin.Core.Scope.Scope scope)
		{
			// The method id is looked up once per instance on the object's concrete class held in
			// class_ref, then reused on later calls.
			if (id_onScopeClose_Lorg_koin_core_scope_Scope_ == IntPtr.Zero)
				id_onScopeClose_Lorg_koin_core_scope_Scope_ = JNIEnv.GetMethodID (class_ref, "onScopeClose", "(Lorg/koin/core/scope/Scope;)V");
			JValue* __args = stackalloc JValue [1];
			// A null scope is sent to Java as a null reference.
			__args [0] = new JValue (scope == null ? IntPtr.Zero : scope.Handle);
			JNIEnv.CallVoidMethod (Handle, id_onScopeClose_Lorg_koin_core_scope_Scope_, __args);
		}

	}
}
