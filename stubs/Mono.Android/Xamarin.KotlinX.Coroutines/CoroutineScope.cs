// Stand-in binding of kotlinx-coroutines' CoroutineScope (Xamarin.KotlinX.Coroutines), in the generated
// style, bound to the real kotlinx.coroutines.CoroutineScope of Debian's kotlinx-coroutines-core.jar.
using System;
using Android.Runtime;
using Java.Interop;

namespace Xamarin.KotlinX.Coroutines {

	// Metadata.xml XPath interface reference: path="/api/package[@name='kotlinx.coroutines']/interface[@name='CoroutineScope']"
	[Register ("kotlinx/coroutines/CoroutineScope", "", "Xamarin.KotlinX.Coroutines.ICoroutineScopeInvoker")]
	public partial interface ICoroutineScope : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		global::Kotlin.Coroutines.ICoroutineContext CoroutineContext {
			[Register ("getCoroutineContext", "()Lkotlin/coroutines/CoroutineContext;", "GetGetCoroutineContextHandler:Xamarin.KotlinX.Coroutines.ICoroutineScopeInvoker, Mono.Android")] get;
		}

	}

	[global::Android.Runtime.Register ("kotlinx/coroutines/CoroutineScope", DoNotGenerateAcw=true)]
	internal partial class ICoroutineScopeInvoker : global::Java.Lang.Object, ICoroutineScope {
		static readonly JniPeerMembers _members = new XAPeerMembers ("kotlinx/coroutines/CoroutineScope", typeof (ICoroutineScopeInvoker));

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

		public static ICoroutineScope? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ICoroutineScope> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "kotlinx.coroutines.CoroutineScope"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ICoroutineScopeInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_getCoroutineContext;
#pragma warning disable 0169
		static Delegate GetGetCoroutineContextHandler ()
		{
			if (cb_getCoroutineContext == null)
				cb_getCoroutineContext = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCoroutineContext);
			return cb_getCoroutineContext;
		}

		static IntPtr n_GetCoroutineContext (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Xamarin.KotlinX.Coroutines.ICoroutineScope> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.CoroutineContext);
		}
#pragma warning restore 0169

		IntPtr id_getCoroutineContext;
		public unsafe global::Kotlin.Coroutines.ICoroutineContext CoroutineContext {
			get {
				if (id_getCoroutineContext == IntPtr.Zero)
					id_getCoroutineContext = JNIEnv.GetMethodID (class_ref, "getCoroutineContext", "()Lkotlin/coroutines/CoroutineContext;");
				return global::Java.Lang.Object.GetObject<global::Kotlin.Coroutines.ICoroutineContext> (JNIEnv.CallObjectMethod (Handle, id_getCoroutineContext), JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}
