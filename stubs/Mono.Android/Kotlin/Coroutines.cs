// Stand-in bindings of kotlin-stdlib's coroutine types (Kotlin.Coroutines), in the generated style,
// bound to the real kotlin.coroutines types of Debian's kotlin-stdlib.jar.
using System;
using Android.Runtime;
using Java.Interop;

namespace Kotlin.Coroutines {

	// Metadata.xml XPath interface reference: path="/api/package[@name='kotlin.coroutines']/interface[@name='CoroutineContext']"
	[Register ("kotlin/coroutines/CoroutineContext", "", "Kotlin.Coroutines.ICoroutineContextInvoker")]
	public partial interface ICoroutineContext : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
	}

	[global::Android.Runtime.Register ("kotlin/coroutines/CoroutineContext", DoNotGenerateAcw=true)]
	internal partial class ICoroutineContextInvoker : global::Java.Lang.Object, ICoroutineContext {
		/// <summary>
		/// In this stub ICoroutineContext binds none of the methods of
		/// kotlin.coroutines.CoroutineContext (fold, get, minusKey, plus), so a context wrapped by
		/// this invoker can only be handed on to Java, not queried or combined from managed code.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("kotlin/coroutines/CoroutineContext", typeof (ICoroutineContextInvoker));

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

		public static ICoroutineContext? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ICoroutineContext> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "kotlin.coroutines.CoroutineContext"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ICoroutineContextInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='kotlin.coroutines']/interface[@name='Continuation']"
	[Register ("kotlin/coroutines/Continuation", "", "Kotlin.Coroutines.IContinuationInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
	public partial interface IContinuation : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		global::Kotlin.Coroutines.ICoroutineContext Context {
			[Register ("getContext", "()Lkotlin/coroutines/CoroutineContext;", "GetGetContextHandler:Kotlin.Coroutines.IContinuationInvoker, Mono.Android")] get;
		}

		[Register ("resumeWith", "(Ljava/lang/Object;)V", "GetResumeWith_Ljava_lang_Object_Handler:Kotlin.Coroutines.IContinuationInvoker, Mono.Android")]
		void ResumeWith (global::Java.Lang.Object? result);

	}

	[global::Android.Runtime.Register ("kotlin/coroutines/Continuation", DoNotGenerateAcw=true)]
	internal partial class IContinuationInvoker : global::Java.Lang.Object, IContinuation {
		static readonly JniPeerMembers _members = new XAPeerMembers ("kotlin/coroutines/Continuation", typeof (IContinuationInvoker));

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

		public static IContinuation? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IContinuation> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "kotlin.coroutines.Continuation"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IContinuationInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_getContext;
#pragma warning disable 0169
		static Delegate GetGetContextHandler ()
		{
			if (cb_getContext == null)
				cb_getContext = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetContext);
			return cb_getContext;
		}

		static IntPtr n_GetContext (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Kotlin.Coroutines.IContinuation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Context);
		}
#pragma warning restore 0169

		IntPtr id_getContext;
		public unsafe global::Kotlin.Coroutines.ICoroutineContext Context {
			get {
				if (id_getContext == IntPtr.Zero)
					id_getContext = JNIEnv.GetMethodID (class_ref, "getContext", "()Lkotlin/coroutines/CoroutineContext;");
				return global::Java.Lang.Object.GetObject<global::Kotlin.Coroutines.ICoroutineContext> (JNIEnv.CallObjectMethod (Handle, id_getContext), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_resumeWith_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetResumeWith_Ljava_lang_Object_Handler ()
		{
			if (cb_resumeWith_Ljava_lang_Object_ == null)
				cb_resumeWith_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ResumeWith_Ljava_lang_Object_);
			return cb_resumeWith_Ljava_lang_Object_;
		}

		static void n_ResumeWith_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_result)
		{
			var __this = global::Java.Lang.Object.GetObject<Kotlin.Coroutines.IContinuation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var result = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_result, JniHandleOwnership.DoNotTransfer);
			__this.ResumeWith (result);
		}
#pragma warning restore 0169

		IntPtr id_resumeWith_Ljava_lang_Object_;
		public unsafe void ResumeWith (global::Java.Lang.Object? result)
		{
			if (id_resumeWith_Ljava_lang_Object_ == IntPtr.Zero)
				id_resumeWith_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "resumeWith", "(Ljava/lang/Object;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (result);
			JNIEnv.CallVoidMethod (Handle, id_resumeWith_Ljava_lang_Object_, __args);
		}

	}
}
