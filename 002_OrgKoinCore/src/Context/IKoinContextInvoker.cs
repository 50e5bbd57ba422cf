/*
 * Lets managed code call, through JNI, the members of a Java object that implements
 * org.koin.core.context.KoinContext, and lets Java code call back into a managed IKoinContext
 * implementation. The constructor first checks the handle against the interface class, then keeps
 * a global reference to the object's runtime class. Each outgoing member looks up its method ID
 * against that class on first use, caches it in a per-instance field, packs any argument into a
 * JValue and wraps any returned object. Each incoming path pairs a static n_ method, which
 * resolves the managed peer and forwards the call, with a handler method that builds its delegate
 * once and reuses it. Dispose releases the class reference.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Android.Runtime;
using Kotlin;
using Java.Interop;

namespace Org.Koin.Core.Context {
	/// <summary>
	/// Binds this class to the Java interface name; DoNotGenerateAcw keeps a Java-side wrapper
	/// class from being created for it.
	/// </summary>
	[global::Android.Runtime.Register ("org/koin/core/context/KoinContext", DoNotGenerateAcw=true)]
	internal class IKoinContextInvoker : Java.Lang.Object, global::Org.Koin.Core.Context.IKoinContext {
		/// <summary>
		/// Global reference to the runtime class of the wrapped object, not to the interface; every
		/// method ID below is looked up against it, so it must stay valid until Dispose deletes it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Class reference of the KoinContext interface itself, taken from _members; Validate uses
		/// it for the instance-of check.
		/// </summary>
		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {return _members; }
		}

		/// <summary>
		/// Hands the base type the runtime class captured in the constructor rather than the
		/// interface class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Comes from _members, which was built with typeof(IKoinContextInvoker).
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Hides the base GetObject so callers get the peer typed as IKoinContext; transfer says
		/// whether the wrapper takes over the reference in handle.
		/// </summary>
		public static new IKoinContext GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return GetObject<IKoinContext> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base constructor call, so a Java object that does not implement
		/// KoinContext is rejected with an InvalidCastException naming its actual class before
		/// anything is wrapped.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				            JNIEnv.GetClassNameFromInstance (handle), "org.koin.core.context.KoinContext"));
			return handle;
		}

		/// <summary>
		/// Deletes the class reference and zeroes the field, so a second Dispose skips the delete;
		/// the base Dispose then releases the object handle itself.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}
		public IKoinContextInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that lives only for the current JNI frame,
			// so it is promoted to a global reference for class_ref and the local one is dropped
			// at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Builds the delegate over n_GetOrNull on the first request and returns that same delegate
		/// on every later request.
		/// </summary>
		static Delegate GetGetOrNullHandler ()
		{
			if (cb_getOrNull == null)
				cb_getOrNull = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetOrNull);
			return cb_getOrNull;
		}

		/// <summary>
		/// Entry point for Java calling getOrNull on a managed implementation: the peer is resolved
		/// without taking ownership of native__this, and the result is returned as a new local
		/// reference for the Java caller.
		/// </summary>
		static IntPtr n_GetOrNull (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Koin.Core.Context.IKoinContext __this = global::Java.Lang.Object.GetObject<global::Org.Koin.Core.Context.IKoinContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.OrNull);
		}
#pragma warning disable 0169
		static Delegate cb_getOrNull;
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getOrNull, zero until the first read of OrNull resolves it; JNI method IDs
		/// stay valid while their class is loaded, which the global class_ref ensures.
		/// </summary>
		IntPtr id_getOrNull;
		public global::Org.Koin.Core.Koin? OrNull {
			get {
				if (id_getOrNull == IntPtr.Zero)
					id_getOrNull = JNIEnv.GetMethodID (class_ref, "getOrNull", "()Lorg/koin/core/Koin;");
				// TransferLocalRef hands the local reference returned by CallObjectMethod to the
				// wrapper, so no separate DeleteLocalRef is needed; the declared return type is
				// nullable.
				return global::Java.Lang.Object.GetObject<global::Org.Koin.Core.Koin> (JNIEnv.CallObjectMethod  (Handle, id_getOrNull), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetHandler ()
		{
			if (cb_get == null)
				cb_get = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Get);
			return cb_get;
		}

		/// <summary>
		/// Same path as n_GetOrNull, forwarding to the managed Get method instead.
		/// </summary>
		static IntPtr n_Get (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Koin.Core.Context.IKoinContext __this = global::Java.Lang.Object.GetObject<global::Org.Koin.Core.Context.IKoinContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Get ());
		}
#pragma warning disable 0169
		static Delegate cb_get;
#pragma warning restore 0169

		IntPtr id_get;
		/// <summary>
		/// Same call shape as OrNull, but invokes get and declares a non-nullable result.
		/// </summary>
		public unsafe global::Org.Koin.Core.Koin Get ()
		{
			if (id_get == IntPtr.Zero)
				id_get = JNIEnv.GetMethodID (class_ref, "get", "()Lorg/koin/core/Koin;");
			return global::Java.Lang.Object.GetObject<global::Org.Koin.Core.Koin> (JNIEnv.CallObjectMethod  (Handle, id_get), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate GetLoadKoinModules_Ljava_util_List_Handler ()
		{
			if (cb_loadKoinModules_Ljava_util_List_ == null)
				cb_loadKoinModules_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_LoadKoinModules_Ljava_util_List_);
			return cb_loadKoinModules_Ljava_util_List_;
		}

		/// <summary>
		/// Java passes a java.util.List; FromJniHandle turns it into an IList&lt;Module&gt; without
		/// taking ownership of native_modules, since the Java caller still owns that reference.
		/// </summary>
		static void n_LoadKoinModules_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_modules)
		{
			global::Org.Koin.Core.Context.IKoinContext __this = global::Java.Lang.Object.GetObject<global::Org.Koin.Core.Context.IKoinContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<global::Org.Koin.Core.Module.Module> modules = global::Android.Runtime.JavaList<global::Org.Koin.Core.Module.Module>.FromJniHandle (native_modules, JniHandleOwnership.DoNotTransfer);
			__this.LoadKoinModules (modules);
		}
#pragma warning disable 0169
		static Delegate cb_loadKoinModules_Ljava_util_List_;
#pragma warning restore 0169

		IntPtr id_loadKoinModules_Ljava_util_List_;
		public unsafe void LoadKoinModules (global::System.Collections.Generic.IList<global::Org.Koin.Core.Module.Module> modules)
		{
			if (id_loadKoinModules_Ljava_util_List_ == IntPtr.Zero)
				id_loadKoinModules_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "loadKoinModules", "(Ljava/util/List;)V");
			// The managed list becomes a local Java list reference, is passed as the single
			// argument, and is deleted after the call returns, because nothing else takes
			// ownership of it.
			IntPtr native_modules = global::Android.Runtime.JavaList<global::Org.Koin.Core.Module.Module>.ToLocalJniHandle (modules);
			// One-element argument buffer on the stack, valid only for this call; stackalloc and
			// the JValue pointer are why the method is unsafe.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_modules);
			JNIEnv.CallVoidMethod  (Handle, id_loadKoinModules_Ljava_util_List_, __args);
			JNIEnv.DeleteLocalRef (native_modules);
		}

		static Delegate GetLoadKoinModules_Lorg_koin_core_module_Module_Handler ()
		{
			if (cb_loadKoinModules_Lorg_koin_core_module_Module_ == null)
				cb_loadKoinModules_Lorg_koin_core_module_Module_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_LoadKoinModules_Lorg_koin_core_module_Module_);
			return cb_loadKoinModules_Lorg_koin_core_module_Module_;
		}

		/// <summary>
		/// Resolves both the receiver and the single Module argument without taking ownership, then
		/// forwards to the managed overload.
		/// </summary>
		static void n_LoadKoinModules_Lorg_koin_core_module_Module_ (IntPtr jnienv, IntPtr native__this, IntPtr native_module)
		{
			global::Org.Koin.Core.Context.IKoinContext __this = global::Java.Lang.Object.GetObject<global::Org.Koin.Core.Context.IKoinContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Koin.Core.Module.Module module = global::Java.Lang.Object.GetObject<global::Org.Koin.Core.Module.Module> (native_module, JniHandleOwnership.DoNotTransfer);
			__this.LoadKoinModules (module);
		}
#pragma warning disable 0169
		static Delegate cb_loadKoinModules_Lorg_koin_core_module_Module_;
#pragma warning restore 0169

		IntPtr id_loadKoinModules_Lorg_koin_core_module_Module_;
		/// <summary>
		/// Java tells the two loadKoinModules methods apart by the signature string, so each
		/// overload keeps its own method ID field.
		/// </summary>
		public unsafe void LoadKoinModules (global::Org.Koin.Core.Module.Module module)
		{
			if (id_loadKoinModules_Lorg_koin_core_module_Module_ == IntPtr.Zero)
				id_loadKoinModules_Lorg_koin_core_module_Module_ = JNIEnv.GetMethodID (class_ref, "loadKoinModules", "(Lorg/koin/core/module/Module;)V");
			JValue* __args = stackalloc JValue [1];
			// A null module is sent as a zero handle, which Java receives as null; no local
			// reference is created here, so nothing is deleted after the call.
			__args [0] = new JValue (module == null ? IntPtr.Zero : module.Handle);
			JNIEnv.CallVoidMethod  (Handle, id_loadKoinModules_Lorg_koin_core_module_Module_, __args);
		}

		static Delegate GetStartKoin_Lkotlin_jvm_functions_Function1_Handler ()
		{
			if (cb_startKoin_Lkotlin_jvm_functions_Function1_ == null)
				cb_startKoin_Lkotlin_jvm_functions_Function1_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_StartKoin_Lkotlin_jvm_functions_Function1_);
			return cb_startKoin_Lkotlin_jvm_functions_Function1_;
		}

		/// <summary>
		/// Both the receiver and the Kotlin function argument are resolved without taking
		/// ownership; the returned KoinApplication goes back to Java as a new local reference.
		/// </summary>
		static IntPtr n_StartKoin_Lkotlin_jvm_functions_Function1_ (IntPtr jnienv, IntPtr native__this, IntPtr native_appDeclaration)
		{
			global::Org.Koin.Core.Context.IKoinContext __this = global::Java.Lang.Object.GetObject<global::Org.Koin.Core.Context.IKoinContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Kotlin.Jvm.Functions.IFunction1 appDeclaration = global::Java.Lang.Object.GetObject<global::Kotlin.Jvm.Functions.IFunction1> (native_appDeclaration, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.StartKoin (appDeclaration));
		}
#pragma warning disable 0169
		static Delegate cb_startKoin_Lkotlin_jvm_functions_Function1_;
#pragma warning restore 0169

		IntPtr id_startKoin_Lkotlin_jvm_functions_Function1_;
		public unsafe global::Org.Koin.Core.KoinApplication StartKoin (global::Kotlin.Jvm.Functions.IFunction1 appDeclaration)
		{
			if (id_startKoin_Lkotlin_jvm_functions_Function1_ == IntPtr.Zero)
				id_startKoin_Lkotlin_jvm_functions_Function1_ = JNIEnv.GetMethodID (class_ref, "startKoin", "(Lkotlin/jvm/functions/Function1;)Lorg/koin/core/KoinApplication;");
			JValue* __args = stackalloc JValue [1];
			// The interface is cast to Java.Lang.Object to reach its Handle, so an appDeclaration
			// that is not a Java.Lang.Object throws InvalidCastException here; null is sent as a
			// zero handle.
			__args [0] = new JValue (appDeclaration == null ? IntPtr.Zero : ((global::Java.Lang.Object) appDeclaration).Handle);
			return global::Java.Lang.Object.GetObject<global::Org.Koin.Core.KoinApplication> (JNIEnv.CallObjectMethod  (Handle, id_startKoin_Lkotlin_jvm_functions_Function1_, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate GetStartKoin_Lorg_koin_core_KoinApplication_Handler ()
		{
			if (cb_startKoin_Lorg_koin_core_KoinApplication_ == null)
				cb_startKoin_Lorg_koin_core_KoinApplication_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_StartKoin_Lorg_koin_core_KoinApplication_);
			return cb_startKoin_Lorg_koin_core_KoinApplication_;
		}

		/// <summary>
		/// Same path as the Function1 callback, but the argument is resolved as a KoinApplication.
		/// </summary>
		static IntPtr n_StartKoin_Lorg_koin_core_KoinApplication_ (IntPtr jnienv, IntPtr native__this, IntPtr native_koinApplication)
		{
			global::Org.Koin.Core.Context.IKoinContext __this = global::Java.Lang.Object.GetObject<global::Org.Koin.Core.Context.IKoinContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Koin.Core.KoinApplication koinApplication = global::Java.Lang.Object.GetObject<global::Org.Koin.Core.KoinApplication> (native_koinApplication, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.StartKoin (koinApplication));
		}
#pragma warning disable 0169
		static Delegate cb_startKoin_Lorg_koin_core_KoinApplication_;
#pragma warning restore 0169

		IntPtr id_startKoin_Lorg_koin_core_KoinApplication_;
		/// <summary>
		/// Same shape as the Function1 overload; the two differ only in the signature used for the
		/// lookup and in how the argument handle is read.
		/// </summary>
		public unsafe global::Org.Koin.Core.KoinApplication StartKoin (global::Org.Koin.Core.KoinApplication koinApplication)
		{
			if (id_startKoin_Lorg_koin_core_KoinApplication_ == IntPtr.Zero)
				id_startKoin_Lorg_koin_core_KoinApplication_ = JNIEnv.GetMethodID (class_ref, "startKoin", "(Lorg/koin/core/KoinApplication;)Lorg/koin/core/KoinApplication;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (koinApplication == null ? IntPtr.Zero : koinApplication.Handle);
			return global::Java.Lang.Object.GetObject<global::Org.Koin.Core.KoinApplication> (JNIEnv.CallObjectMethod  (Handle, id_startKoin_Lorg_koin_core_KoinApplication_, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate GetStopKoinHandler ()
		{
			if (cb_stopKoin == null)
				cb_stopKoin = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_StopKoin);
			return cb_stopKoin;
		}

		/// <summary>
		/// Resolves the managed peer and forwards stopKoin; there are no arguments to convert and
		/// no result to return.
		/// </summary>
		static void n_StopKoin (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Koin.Core.Context.IKoinContext __this = global::Java.Lang.Object.GetObject<global::Org.Koin.Core.Context.IKoinContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StopKoin ();
		}
#pragma warning disable 0169
		static Delegate cb_stopKoin;
#pragma warning restore 0169

		IntPtr id_stopKoin;
		/// <summary>
		/// Takes no arguments, so the call needs no JValue buffer and the method is not marked
		/// unsafe.
		/// </summary>
		public void StopKoin ()
		{
			if (id_stopKoin == IntPtr.Zero)
				id_stopKoin = JNIEnv.GetMethodID (class_ref, "stopKoin", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_stopKoin);
		}

		static Delegate GetUnloadKoinModules_Ljava_util_List_Handler ()
		{
			if (cb_unloadKoinModules_Ljava_util_List_ == null)
				cb_unloadKoinModules_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_UnloadKoinModules_Ljava_util_List_);
			return cb_unloadKoinModules_Ljava_util_List_;
		}

		/// <summary>
		/// Mirrors the list callback for loading, forwarding the converted list to the managed
		/// UnloadKoinModules overload.
		/// </summary>
		static void n_UnloadKoinModules_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_modules)
		{
			global::Org.Koin.Core.Context.IKoinContext __this = global::Java.Lang.Object.GetObject<global::Org.Koin.Core.Context.IKoinContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<global::Org.Koin.Core.Module.Module> modules = global::Android.Runtime.JavaList<global::Org.Koin.Core.Module.Module>.FromJniHandle (native_modules, JniHandleOwnership.DoNotTransfer);
			__this.UnloadKoinModules (modules);
		}
#pragma warning disable 0169
		static Delegate cb_unloadKoinModules_Ljava_util_List_;
#pragma warning restore 0169

		IntPtr id_unloadKoinModules_Ljava_util_List_;
		/// <summary>
		/// Mirrors the list overload of LoadKoinModules, with the same convert, call, then delete
		/// order around unloadKoinModules.
		/// </summary>
		public unsafe void UnloadKoinModules (global::System.Collections.Generic.IList<global::Org.Koin.Core.Module.Module> modules)
		{
			if (id_unloadKoinModules_Ljava_util_List_ == IntPtr.Zero)
				id_unloadKoinModules_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "unloadKoinModules", "(Ljava/util/List;)V");
			IntPtr native_modules = global::Android.Runtime.JavaList<global::Org.Koin.Core.Module.Module>.ToLocalJniHandle (modules);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_modules);
			JNIEnv.CallVoidMethod  (Handle, id_unloadKoinModules_Ljava_util_List_, __args);
			JNIEnv.DeleteLocalRef (native_modules);
		}

		static Delegate GetUnloadKoinModules_Lorg_koin_core_module_Module_Handler ()
		{
			if (cb_unloadKoinModules_Lorg_koin_core_module_Module_ == null)
				cb_unloadKoinModules_Lorg_koin_core_module_Module_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_UnloadKoinModules_Lorg_koin_core_module_Module_);
			return cb_unloadKoinModules_Lorg_koin_core_module_Module_;
		}

		/// <summary>
		/// Resolves the receiver and the Module argument without taking ownership, then forwards to
		/// the managed single-module unload.
		/// </summary>
		static void n_UnloadKoinModules_Lorg_koin_core_module_Module_ (IntPtr jnienv, IntPtr native__this, IntPtr native_module)
		{
			global::Org.Koin.Core.Context.IKoinContext __this = global::Java.Lang.Object.GetObject<global::Org.Koin.Core.Context.IKoinContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Koin.Core.Module.Module module = global::Java.Lang.Object.GetObject<global::Org.Koin.Core.Module.Module> (native_module, JniHandleOwnership.DoNotTransfer);
			__this.UnloadKoinModules (module);
		}
#pragma warning disable 0169
		static Delegate cb_unloadKoinModules_Lorg_koin_core_module_Module_;
#pragma warning restore 0169

		IntPtr id_unloadKoinModules_Lorg_koin_core_module_Module_;
		/// <summary>
		/// A null module is sent as a zero handle, and no local reference is created, so there is
		/// nothing to delete afterwards.
		/// </summary>
		public unsafe void UnloadKoinModules (global::Org.Koin.Core.Module.Module module)
		{
			if (id_unloadKoinModules_Lorg_koin_core_module_Module_ == IntPtr.Zero)
				id_unloadKoinModules_Lorg_koin_core_module_Module_ = JNIEnv.GetMethodID (class_ref, "unloadKoinModules", "(Lorg/koin/core/module/Module;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (module == null ? IntPtr.Zero : module.Handle);
			JNIEnv.CallVoidMethod  (Handle, id_unloadKoinModules_Lorg_koin_core_module_Module_, __args);
		}
		/// <summary>
		/// Peer-member table for the Java interface name and this class; java_class_ref,
		/// JniPeerMembers and ThresholdType all read it, and as a static initializer it is set
		/// before any static member of the class is used.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/koin/core/context/KoinContext", typeof (IKoinContextInvoker));
	}
}
