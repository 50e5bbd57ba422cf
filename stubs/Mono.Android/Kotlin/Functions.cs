// Stand-in bindings of kotlin-stdlib's function interfaces (Kotlin.Jvm.Functions), in the generated
// style, bound to the real kotlin.jvm.functions types of Debian's kotlin-stdlib.jar.
using System;
using Android.Runtime;
using Java.Interop;

namespace Kotlin.Jvm.Functions {

	// Metadata.xml XPath interface reference: path="/api/package[@name='kotlin.jvm.functions']/interface[@name='Function0']"
	[Register ("kotlin/jvm/functions/Function0", "", "Kotlin.Jvm.Functions.IFunction0Invoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"R"})]
	public partial interface IFunction0 : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		// Invoke is the only member, as in kotlin.jvm.functions.Function0. Unlike that Java
		// interface, which extends kotlin.Function, this interface names no managed parent for
		// kotlin.Function. The same holds for IFunction1 and IFunction2.
		[Register ("invoke", "()Ljava/lang/Object;", "GetInvokeHandler:Kotlin.Jvm.Functions.IFunction0Invoker, Mono.Android")]
		global::Java.Lang.Object? Invoke ();

	}

	[global::Android.Runtime.Register ("kotlin/jvm/functions/Function0", DoNotGenerateAcw=true)]
	internal partial class IFunction0Invoker : global::Java.Lang.Object, IFunction0 {
		static readonly JniPeerMembers _members = new XAPeerMembers ("kotlin/jvm/functions/Function0", typeof (IFunction0Invoker));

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

		public static IFunction0? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IFunction0> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "kotlin.jvm.functions.Function0"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IFunction0Invoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_invoke;
#pragma warning disable 0169
		static Delegate GetInvokeHandler ()
		{
			if (cb_invoke == null)
				cb_invoke = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Invoke);
			return cb_invoke;
		}

		static IntPtr n_Invoke (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Kotlin.Jvm.Functions.IFunction0> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Invoke ());
		}
#pragma warning restore 0169

		IntPtr id_invoke;
		public unsafe global::Java.Lang.Object? Invoke ()
		{
			if (id_invoke == IntPtr.Zero)
				id_invoke = JNIEnv.GetMethodID (class_ref, "invoke", "()Ljava/lang/Object;");
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_invoke), JniHandleOwnership.TransferLocalRef);
		}

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='kotlin.jvm.functions']/interface[@name='Function1']"
	[Register ("kotlin/jvm/functions/Function1", "", "Kotlin.Jvm.Functions.IFunction1Invoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"P1", "R"})]
	public partial interface IFunction1 : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		[Register ("invoke", "(Ljava/lang/Object;)Ljava/lang/Object;", "GetInvoke_Ljava_lang_Object_Handler:Kotlin.Jvm.Functions.IFunction1Invoker, Mono.Android")]
		global::Java.Lang.Object? Invoke (global::Java.Lang.Object? p0);

	}

	[global::Android.Runtime.Register ("kotlin/jvm/functions/Function1", DoNotGenerateAcw=true)]
	internal partial class IFunction1Invoker : global::Java.Lang.Object, IFunction1 {
		static readonly JniPeerMembers _members = new XAPeerMembers ("kotlin/jvm/functions/Function1", typeof (IFunction1Invoker));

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

		public static IFunction1? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IFunction1> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "kotlin.jvm.functions.Function1"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IFunction1Invoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_invoke_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetInvoke_Ljava_lang_Object_Handler ()
		{
			if (cb_invoke_Ljava_lang_Object_ == null)
				cb_invoke_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Invoke_Ljava_lang_Object_);
			return cb_invoke_Ljava_lang_Object_;
		}

		static IntPtr n_Invoke_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Kotlin.Jvm.Functions.IFunction1> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Invoke (p0));
		}
#pragma warning restore 0169

		IntPtr id_invoke_Ljava_lang_Object_;
		public unsafe global::Java.Lang.Object? Invoke (global::Java.Lang.Object? p0)
		{
			if (id_invoke_Ljava_lang_Object_ == IntPtr.Zero)
				id_invoke_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "invoke", "(Ljava/lang/Object;)Ljava/lang/Object;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_invoke_Ljava_lang_Object_, __args), JniHandleOwnership.TransferLocalRef);
		}

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='kotlin.jvm.functions']/interface[@name='Function2']"
	[Register ("kotlin/jvm/functions/Function2", "", "Kotlin.Jvm.Functions.IFunction2Invoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"P1", "P2", "R"})]
	public partial interface IFunction2 : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		[Register ("invoke", "(Ljava/lang/Object;Ljava/lang/Object;)Ljava/lang/Object;", "GetInvoke_Ljava_lang_Object_Ljava_lang_Object_Handler:Kotlin.Jvm.Functions.IFunction2Invoker, Mono.Android")]
		global::Java.Lang.Object? Invoke (global::Java.Lang.Object? p0, global::Java.Lang.Object? p1);

	}

	[global::Android.Runtime.Register ("kotlin/jvm/functions/Function2", DoNotGenerateAcw=true)]
	internal partial class IFunction2Invoker : global::Java.Lang.Object, IFunction2 {
		static readonly JniPeerMembers _members = new XAPeerMembers ("kotlin/jvm/functions/Function2", typeof (IFunction2Invoker));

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

		public static IFunction2? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IFunction2> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "kotlin.jvm.functions.Function2"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IFunction2Invoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_invoke_Ljava_lang_Object_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetInvoke_Ljava_lang_Object_Ljava_lang_Object_Handler ()
		{
			if (cb_invoke_Ljava_lang_Object_Ljava_lang_Object_ == null)
				cb_invoke_Ljava_lang_Object_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_Invoke_Ljava_lang_Object_Ljava_lang_Object_);
			return cb_invoke_Ljava_lang_Object_Ljava_lang_Object_;
		}

		static IntPtr n_Invoke_Ljava_lang_Object_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<Kotlin.Jvm.Functions.IFunction2> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Invoke (p0, p1));
		}
#pragma warning restore 0169

		IntPtr id_invoke_Ljava_lang_Object_Ljava_lang_Object_;
		public unsafe global::Java.Lang.Object? Invoke (global::Java.Lang.Object? p0, global::Java.Lang.Object? p1)
		{
			if (id_invoke_Ljava_lang_Object_Ljava_lang_Object_ == IntPtr.Zero)
				id_invoke_Ljava_lang_Object_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "invoke", "(Ljava/lang/Object;Ljava/lang/Object;)Ljava/lang/Object;");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_invoke_Ljava_lang_Object_Ljava_lang_Object_, __args), JniHandleOwnership.TransferLocalRef);
		}

	}
}
