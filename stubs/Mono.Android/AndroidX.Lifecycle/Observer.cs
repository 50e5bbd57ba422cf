// Stand-in binding of androidx.lifecycle.Observer (AndroidX.Lifecycle), in the generated style, bound to
// the stand-in Java interface of java/androidx/lifecycle/Observer.java (built into standin.jar).
using System;
using Android.Runtime;
using Java.Interop;

namespace AndroidX.Lifecycle {

	// Metadata.xml XPath interface reference: path="/api/package[@name='androidx.lifecycle']/interface[@name='Observer']"
	[Register ("androidx/lifecycle/Observer", "", "AndroidX.Lifecycle.IObserverInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
	public partial interface IObserver : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		[Register ("onChanged", "(Ljava/lang/Object;)V", "GetOnChanged_Ljava_lang_Object_Handler:AndroidX.Lifecycle.IObserverInvoker, Mono.Android")]
		void OnChanged (global::Java.Lang.Object? t);

	}

	[global::Android.Runtime.Register ("androidx/lifecycle/Observer", DoNotGenerateAcw=true)]
	internal partial class IObserverInvoker : global::Java.Lang.Object, IObserver {
		static readonly JniPeerMembers _members = new XAPeerMembers ("androidx/lifecycle/Observer", typeof (IObserverInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		IntPtr class_ref;

		public static IObserver? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IObserver> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "androidx.lifecycle.Observer"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IObserverInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_onChanged_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetOnChanged_Ljava_lang_Object_Handler ()
		{
			if (cb_onChanged_Ljava_lang_Object_ == null)
				cb_onChanged_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnChanged_Ljava_lang_Object_);
			return cb_onChanged_Ljava_lang_Object_;
		}

		static void n_OnChanged_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_t)
		{
			var __this = global::Java.Lang.Object.GetObject<AndroidX.Lifecycle.IObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var t = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_t, JniHandleOwnership.DoNotTransfer);
			__this.OnChanged (t);
		}
#pragma warning restore 0169

		IntPtr id_onChanged_Ljava_lang_Object_;
		public unsafe void OnChanged (global::Java.Lang.Object? t)
		{
			if (id_onChanged_Ljava_lang_Object_ == IntPtr.Zero)
				id_onChanged_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "onChanged", "(Ljava/lang/Object;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (t);
			JNIEnv.CallVoidMethod (Handle, id_onChanged_Ljava_lang_Object_, __args);
		}

	}
}
