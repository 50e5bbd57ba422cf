/*
 * Exposes the Java GlobalContext singleton to .NET so callers can start and stop the global Koin
 * container, load or unload modules, and read the current Koin or KoinApplication. Each member
 * forwards to the Java method of the same name through JNI. Arguments become JNI handles in a
 * stack-allocated array, the call goes through the shared JniPeerMembers table, and object results
 * are wrapped back into managed peers. Instances come from the static Instance property, which
 * reads the Java INSTANCE field, because the constructor is internal. Module lists are converted
 * into a temporary Java list, and its local reference is released after each call.
 */
using System;
using System.Runtime.CompilerServices;

using Android.Runtime;

namespace Org.Koin.Core.Context {

	/// <summary>
	///   <para>Global Koin context</para>
	/// </summary>
	/// <java-name>org/koin/core/context/GlobalContext</java-name>
	[global::Android.Runtime.Register ("org/koin/core/context/GlobalContext", DoNotGenerateAcw=true)]
	public sealed class GlobalContext : global::Java.Lang.Object, global::Org.Koin.Core.Context.IKoinContext {
		/// <summary>
		/// One table for this class, keyed by the JNI class name; instance calls, the static field
		/// read and the threshold overrides all resolve through it.
		/// </summary>
		private static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("org/koin/core/context/GlobalContext", typeof (GlobalContext));

		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override nint ThresholdClass {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Called when wrapping an existing Java reference, such as the INSTANCE field value;
		/// transfer tells the wrapper whether it takes ownership of that reference.
		/// </summary>
		internal GlobalContext (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		///   <para>Current Koin KoinApplication</para>
		/// </summary>
		/// <java-name>getKoinApplicationOrNull</java-name>
		public unsafe global::Org.Koin.Core.KoinApplication KoinApplicationOrNull {
			[global::Android.Runtime.Register ("getKoinApplicationOrNull", "()Lorg/koin/core/KoinApplication;", "")]
			get {
				// The id is the Java method name, a dot, then its JNI signature;
				// "()Lorg/koin/core/KoinApplication;" reads as no parameters and a KoinApplication
				// return value.
				const string __id = "getKoinApplicationOrNull.()Lorg/koin/core/KoinApplication;";
				// Uses a nonvirtual call, so the GlobalContext implementation of the getter runs
				// directly, while the other instance members here dispatch through the
				// interface-style abstract invocation.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Org.Koin.Core.KoinApplication> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		///   <para>Current Koin instance</para>
		/// </summary>
		/// <java-name>getOrNull</java-name>
		public unsafe global::Org.Koin.Core.Koin OrNull {
			[global::Android.Runtime.Register ("getOrNull", "()Lorg/koin/core/Koin;", "")]
			get {
				const string __id = "getOrNull.()Lorg/koin/core/Koin;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Org.Koin.Core.Koin> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.koin.core.context']/class[@name='GlobalContext']/method[@name='get' and count(parameter)=0]"
		[global::Android.Runtime.Register ("get", "()Lorg/koin/core/Koin;", "")]
		public unsafe global::Org.Koin.Core.Koin Get ()
		{
			const string __id = "get.()Lorg/koin/core/Koin;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Org.Koin.Core.Koin> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.koin.core.context']/class[@name='GlobalContext']/method[@name='loadKoinModules' and count(parameter)=1 and parameter[1][@type='java.util.List']]"
		[global::Android.Runtime.Register ("loadKoinModules", "(Ljava/util/List;)V", "")]
		public unsafe void LoadKoinModules (global::System.Collections.Generic.IList<global::Org.Koin.Core.Module.Module> modules)
		{
			// In "(Ljava/util/List;)V" the single parameter is a java.util.List and V marks a void
			// return; the overload taking one Module differs only in that parameter type, which is
			// how JNI tells the two apart.
			const string __id = "loadKoinModules.(Ljava/util/List;)V";
			// Builds a Java list from the managed modules and returns a local reference that this
			// method owns and must release.
			IntPtr native_modules = global::Android.Runtime.JavaList<global::Org.Koin.Core.Module.Module>.ToLocalJniHandle (modules);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_modules);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Runs even if the Java call throws, so repeated calls do not leave local
				// references behind in the JNI local reference table.
				JNIEnv.DeleteLocalRef (native_modules);
				// Keeps the managed list reachable until the native list is no longer in use.
				GC.KeepAlive (modules);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.koin.core.context']/class[@name='GlobalContext']/method[@name='loadKoinModules' and count(parameter)=1 and parameter[1][@type='org.koin.core.module.Module']]"
		[global::Android.Runtime.Register ("loadKoinModules", "(Lorg/koin/core/module/Module;)V", "")]
		public unsafe void LoadKoinModules (global::Org.Koin.Core.Module.Module module)
		{
			const string __id = "loadKoinModules.(Lorg/koin/core/module/Module;)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null module is passed as a null JNI reference; how that is handled is up to
				// the Java method.
				__args [0] = new global::Java.Interop.JniArgumentValue ((module == null) ? IntPtr.Zero : module.Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (module);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.koin.core.context']/class[@name='GlobalContext']/method[@name='startKoin' and count(parameter)=1 and parameter[1][@type='kotlin.jvm.functions.Function1[org.koin.core.KoinApplication]']]"
		[global::Android.Runtime.Register ("startKoin", "(Lkotlin/jvm/functions/Function1;)Lorg/koin/core/KoinApplication;", "")]
		public unsafe global::Org.Koin.Core.KoinApplication StartKoin (global::Kotlin.Jvm.Functions.IFunction1 appDeclaration)
		{
			const string __id = "startKoin.(Lkotlin/jvm/functions/Function1;)Lorg/koin/core/KoinApplication;";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// The configuration lambda arrives as a Function1 object; the cast requires the
				// IFunction1 implementation to be a Java.Lang.Object, otherwise
				// InvalidCastException is thrown before the JNI call.
				__args [0] = new global::Java.Interop.JniArgumentValue ((appDeclaration == null) ? IntPtr.Zero : ((global::Java.Lang.Object) appDeclaration).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// TransferLocalRef makes the new wrapper own the local reference the call
				// produced.
				return global::Java.Lang.Object.GetObject<global::Org.Koin.Core.KoinApplication> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (appDeclaration);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.koin.core.context']/class[@name='GlobalContext']/method[@name='startKoin' and count(parameter)=1 and parameter[1][@type='org.koin.core.KoinApplication']]"
		[global::Android.Runtime.Register ("startKoin", "(Lorg/koin/core/KoinApplication;)Lorg/koin/core/KoinApplication;", "")]
		public unsafe global::Org.Koin.Core.KoinApplication StartKoin (global::Org.Koin.Core.KoinApplication koinApplication)
		{
			const string __id = "startKoin.(Lorg/koin/core/KoinApplication;)Lorg/koin/core/KoinApplication;";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// Takes an already built KoinApplication instead of a configuration lambda; both
				// overloads return a KoinApplication wrapper.
				__args [0] = new global::Java.Interop.JniArgumentValue ((koinApplication == null) ? IntPtr.Zero : koinApplication.Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Koin.Core.KoinApplication> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (koinApplication);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.koin.core.context']/class[@name='GlobalContext']/method[@name='stopKoin' and count(parameter)=0]"
		[global::Android.Runtime.Register ("stopKoin", "()V", "")]
		public unsafe void StopKoin ()
		{
			const string __id = "stopKoin.()V";
			// With no parameters, null is passed in place of an argument array.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.koin.core.context']/class[@name='GlobalContext']/method[@name='unloadKoinModules' and count(parameter)=1 and parameter[1][@type='java.util.List']]"
		[global::Android.Runtime.Register ("unloadKoinModules", "(Ljava/util/List;)V", "")]
		public unsafe void UnloadKoinModules (global::System.Collections.Generic.IList<global::Org.Koin.Core.Module.Module> modules)
		{
			const string __id = "unloadKoinModules.(Ljava/util/List;)V";
			// Same conversion and cleanup as the list overload of LoadKoinModules: the temporary
			// Java list's local reference is deleted in the finally block.
			IntPtr native_modules = global::Android.Runtime.JavaList<global::Org.Koin.Core.Module.Module>.ToLocalJniHandle (modules);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_modules);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_modules);
				GC.KeepAlive (modules);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.koin.core.context']/class[@name='GlobalContext']/method[@name='unloadKoinModules' and count(parameter)=1 and parameter[1][@type='org.koin.core.module.Module']]"
		[global::Android.Runtime.Register ("unloadKoinModules", "(Lorg/koin/core/module/Module;)V", "")]
		public unsafe void UnloadKoinModules (global::Org.Koin.Core.Module.Module module)
		{
			const string __id = "unloadKoinModules.(Lorg/koin/core/module/Module;)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((module == null) ? IntPtr.Zero : module.Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (module);
			}
		}

		/// <summary>
		///   <para>The singleton instance of the Global Koin Context</para>
		/// </summary>
		// Metadata.xml XPath field reference: path="/api/package[@name='org.koin.core.context']/class[@name='GlobalContext']/field[@name='INSTANCE']"
		[Register ("INSTANCE")]
		public static global::Org.Koin.Core.Context.GlobalContext Instance {
			get {
				const string __id = "INSTANCE.Lorg/koin/core/context/GlobalContext;";
				// Reads the static Java field by name and type descriptor; each access performs a
				// fresh JNI read rather than caching the value in a .NET field.
				var __v = _members.StaticFields.GetObjectValue (__id);
				// Wraps the field value as a GlobalContext peer that takes over the local
				// reference returned by the read.
				return global::Java.Lang.Object.GetObject<global::Org.Koin.Core.Context.GlobalContext> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
