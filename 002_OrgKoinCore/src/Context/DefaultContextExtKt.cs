/*
 * Exposes the static methods of a Java Koin class as C# calls through JNI. Every method except
 * StopKoin packs its one argument into a one-slot JniArgumentValue array allocated on the stack.
 * It then invokes the Java static method by its name-and-signature string through the shared
 * _members lookup. List overloads first copy the managed list into a Java list whose local
 * reference they release afterwards, while object overloads pass the peer's Handle. GC.KeepAlive
 * in each finally keeps the managed argument reachable until the Java call returns, so its handle
 * stays valid. Both StartKoin overloads wrap the returned reference in a managed KoinApplication.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;
using Kotlin.Jvm.Functions;
using Org.Koin.Core.Module;

namespace Org.Koin.Core.Context
{
	using Module = global::Org.Koin.Core.Module.Module;
	[Register ("org/koin/core/context/DefaultContextExtKt", DoNotGenerateAcw = true)]
	public sealed class DefaultContextExtKt : global::Java.Lang.Object
	{
		/// <summary>
		/// Peer lookup for the Java class, keyed by its JNI name; the class handle, the threshold
		/// members and every static invocation below resolve through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/koin/core/context/DefaultContextExtKt", typeof (DefaultContextExtKt));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this to wrap an existing Java reference; transfer tells whether the
		/// wrapper takes over that reference.
		/// </summary>
		internal DefaultContextExtKt (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		[Register ("loadKoinModules", "(Ljava/util/List;)V", "")]
		public static unsafe void LoadKoinModules (IList<Module> modules)
		{
			// Creates a Java list holding the modules and returns a local reference that this
			// method owns and must delete.
			IntPtr nativeModules = JavaList<Module>.ToLocalJniHandle (modules);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [1];
				args [0] = new JniArgumentValue (nativeModules);
				_members.StaticMethods.InvokeVoidMethod ("loadKoinModules.(Ljava/util/List;)V", args);
			} finally {
				// Runs even when the Java call throws, so repeated calls don't leak entries in the
				// JNI local reference table.
				JNIEnv.DeleteLocalRef (nativeModules);
				GC.KeepAlive (modules);
			}
		}

		[Register ("loadKoinModules", "(Lorg/koin/core/module/Module;)V", "")]
		public static unsafe void LoadKoinModules (Module module)
		{
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [1];
				// A null module is sent as IntPtr.Zero, a null Java reference.
				args [0] = new JniArgumentValue (module == null ? IntPtr.Zero : module.Handle);
				_members.StaticMethods.InvokeVoidMethod ("loadKoinModules.(Lorg/koin/core/module/Module;)V", args);
			} finally {
				GC.KeepAlive (module);
			}
		}

		[Register ("startKoin", "(Lkotlin/jvm/functions/Function1;)Lorg/koin/core/KoinApplication;", "")]
		public static unsafe global::Org.Koin.Core.KoinApplication StartKoin (IFunction1 appDeclaration)
		{
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [1];
				// An implementation of IFunction1 that isn't a Java.Lang.Object makes this cast
				// throw InvalidCastException.
				args [0] = new JniArgumentValue (appDeclaration == null ? IntPtr.Zero : ((global::Java.Lang.Object) appDeclaration).Handle);
				JniObjectReference result = _members.StaticMethods.InvokeObjectMethod ("startKoin.(Lkotlin/jvm/functions/Function1;)Lorg/koin/core/KoinApplication;", args);
				// TransferLocalRef gives the returned local reference to the wrapper, so this
				// method doesn't delete it.
				return global::Java.Lang.Object.GetObject<global::Org.Koin.Core.KoinApplication> (result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (appDeclaration);
			}
		}

		[Register ("startKoin", "(Lorg/koin/core/KoinApplication;)Lorg/koin/core/KoinApplication;", "")]
		public static unsafe global::Org.Koin.Core.KoinApplication StartKoin (global::Org.Koin.Core.KoinApplication koinApplication)
		{
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [1];
				args [0] = new JniArgumentValue (koinApplication == null ? IntPtr.Zero : koinApplication.Handle);
				JniObjectReference result = _members.StaticMethods.InvokeObjectMethod ("startKoin.(Lorg/koin/core/KoinApplication;)Lorg/koin/core/KoinApplication;", args);
				return global::Java.Lang.Object.GetObject<global::Org.Koin.Core.KoinApplication> (result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (koinApplication);
			}
		}

		[Register ("stopKoin", "()V", "")]
		public static unsafe void StopKoin ()
		{
			// Null stands for the empty argument list, because the Java method takes no
			// parameters.
			_members.StaticMethods.InvokeVoidMethod ("stopKoin.()V", null);
		}

		[Register ("unloadKoinModules", "(Ljava/util/List;)V", "")]
		public static unsafe void UnloadKoinModules (IList<Module> modules)
		{
			// Same ownership as in LoadKoinModules: the local list reference is deleted in
			// finally.
			IntPtr nativeModules = JavaList<Module>.ToLocalJniHandle (modules);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [1];
				args [0] = new JniArgumentValue (nativeModules);
				_members.StaticMethods.InvokeVoidMethod ("unloadKoinModules.(Ljava/util/List;)V", args);
			} finally {
				JNIEnv.DeleteLocalRef (nativeModules);
				GC.KeepAlive (modules);
			}
		}

		[Register ("unloadKoinModules", "(Lorg/koin/core/module/Module;)V", "")]
		public static unsafe void UnloadKoinModules (Module module)
		{
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [1];
				// A null module is passed as a null Java reference.
				args [0] = new JniArgumentValue (module == null ? IntPtr.Zero : module.Handle);
				_members.StaticMethods.InvokeVoidMethod ("unloadKoinModules.(Lorg/koin/core/module/Module;)V", args);
			} finally {
				GC.KeepAlive (module);
			}
		}
	}
}
