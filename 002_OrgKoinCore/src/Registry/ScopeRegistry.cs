/*
 * Exposes the Java class org.koin.core.registry.ScopeRegistry, built from a Koin instance, to
 * managed code. Through it, callers read the root scope and scope definitions, create, look up and
 * delete scopes by id, declare bean definitions, count entries and unload modules. Each member
 * packs its arguments into a stack-allocated JniArgumentValue block and calls the Java method
 * through the shared static _members table with a name-and-signature key. Any returned reference
 * is then wrapped as a managed peer. String arguments become Java local references that the method
 * deletes itself in finally. Object arguments pass only their handles and are held by GC.KeepAlive
 * until the call ends. The two deleteScope overloads and the two unloadModules overloads differ
 * only by JNI signature, and that signature picks the Java overload.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Koin.Core.Registry
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.koin.core.registry']/class[@name='ScopeRegistry']"
	[global::Android.Runtime.Register("org/koin/core/registry/ScopeRegistry", DoNotGenerateAcw=true)]
	public sealed class ScopeRegistry : global::Java.Lang.Object
	{
		/// <summary>
		/// JNI class reference for org/koin/core/registry/ScopeRegistry, served from the shared
		/// peer-member table.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Routes the base class's JNI calls through this type's member table.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The Java class this wrapper is bound to, resolved through _members.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed type registered with _members, which the base uses to tell this exact
		/// wrapper type from subclasses.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Holds the method IDs for every member below, keyed by "name.signature"; shared by all
		/// instances.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("org/koin/core/registry/ScopeRegistry", typeof (ScopeRegistry));

		/// <summary>
		/// Wraps an already existing Java ScopeRegistry, as when one is returned from Java, without
		/// creating a new one.
		/// </summary>
		internal ScopeRegistry (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.koin.core.registry']/class[@name='ScopeRegistry']/constructor[@name='ScopeRegistry' and count(parameter)=1 and parameter[1][@type='org.koin.core.Koin']]"
		[global::Android.Runtime.Register (".ctor", "(Lorg/koin/core/Koin;)V", "")]
		public unsafe ScopeRegistry (global::Org.Koin.Core.Koin _koin)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips construction when the instance is already bound to a Java object, which avoids
			// creating a duplicate.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null Koin is passed as a Java null; otherwise only its handle is sent.
				__args [0] = new JniArgumentValue (_koin == null ? IntPtr.Zero : _koin.Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lorg/koin/core/Koin;)V", GetType (), __args);
				// The wrapper must own the new object's handle before FinishCreateInstance runs
				// the Java constructor on this.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lorg/koin/core/Koin;)V", this, __args);
			} finally {
				// Keeps the Koin wrapper reachable until the Java constructor has finished using
				// its raw handle.
				global::System.GC.KeepAlive (_koin);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.koin.core.registry']/class[@name='ScopeRegistry']/method[@name='getRootScope' and count(parameter)=0]"
		public unsafe global::Org.Koin.Core.Scope.Scope RootScope {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.koin.core.registry']/class[@name='ScopeRegistry']/method[@name='getRootScope' and count(parameter)=0]"
			[Register ("getRootScope", "()Lorg/koin/core/scope/Scope;", "")]
			get {
				// Each read makes a fresh JNI call and wraps the result; no Scope is cached on the
				// managed side.
				return global::Java.Lang.Object.GetObject<global::Org.Koin.Core.Scope.Scope> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getRootScope.()Lorg/koin/core/scope/Scope;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.koin.core.registry']/class[@name='ScopeRegistry']/method[@name='getScopeDefinitions' and count(parameter)=0]"
		public unsafe global::System.Collections.Generic.IDictionary<string, global::Org.Koin.Core.Scope.ScopeDefinition> ScopeDefinitions {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.koin.core.registry']/class[@name='ScopeRegistry']/method[@name='getScopeDefinitions' and count(parameter)=0]"
			[Register ("getScopeDefinitions", "()Ljava/util/Map;", "")]
			get {
				// Wraps the returned java.util.Map as a string-keyed dictionary of
				// ScopeDefinition; the ! tells the compiler to treat the result as non-null.
				return global::Android.Runtime.JavaDictionary<string, global::Org.Koin.Core.Scope.ScopeDefinition>.FromJniHandle (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getScopeDefinitions.()Ljava/util/Map;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.koin.core.registry']/class[@name='ScopeRegistry']/method[@name='createScope' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='org.koin.core.qualifier.Qualifier'] and parameter[3][@type='java.lang.Object']]"
		[Register ("createScope", "(Ljava/lang/String;Lorg/koin/core/qualifier/Qualifier;Ljava/lang/Object;)Lorg/koin/core/scope/Scope;", "")]
		public unsafe global::Org.Koin.Core.Scope.Scope CreateScope (string scopeId, global::Org.Koin.Core.Qualifier.IQualifier? qualifier, global::Java.Lang.Object? source)
		{
			// Creates a Java string as a local reference; the finally block deletes it on both
			// success and exception, so repeated calls do not pile up local references.
			IntPtr native_scopeId = JNIEnv.NewString (scopeId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_scopeId);
				// The qualifier is optional; null goes as a Java null, and other values are cast
				// because IQualifier has no Handle of its own.
				__args [1] = new JniArgumentValue (qualifier == null ? IntPtr.Zero : ((global::Java.Lang.Object) qualifier).Handle);
				// source is also optional and, like qualifier, becomes a Java null when absent.
				__args [2] = new JniArgumentValue (source == null ? IntPtr.Zero : source.Handle);
				// Argument order must match the signature (String, Qualifier, Object); reordering
				// the block would pass the wrong values to Java.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("createScope.(Ljava/lang/String;Lorg/koin/core/qualifier/Qualifier;Ljava/lang/Object;)Lorg/koin/core/scope/Scope;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Koin.Core.Scope.Scope> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deleted only after the call returns, since the Java method reads the string
				// during the call.
				JNIEnv.DeleteLocalRef (native_scopeId);
				// Only the object arguments need KeepAlive; scopeId has no managed wrapper whose
				// collection could invalidate its handle.
				global::System.GC.KeepAlive (qualifier);
				global::System.GC.KeepAlive (source);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.koin.core.registry']/class[@name='ScopeRegistry']/method[@name='declareDefinition' and count(parameter)=1 and parameter[1][@type='org.koin.core.definition.BeanDefinition']]"
		[Register ("declareDefinition", "(Lorg/koin/core/definition/BeanDefinition;)V", "")]
		public unsafe void DeclareDefinition (global::Org.Koin.Core.Definition.BeanDefinition bean)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null bean is forwarded as a Java null.
				__args [0] = new JniArgumentValue (bean == null ? IntPtr.Zero : bean.Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("declareDefinition.(Lorg/koin/core/definition/BeanDefinition;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (bean);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.koin.core.registry']/class[@name='ScopeRegistry']/method[@name='deleteScope' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("deleteScope", "(Ljava/lang/String;)V", "")]
		public unsafe void DeleteScope (string scopeId)
		{
			// The id becomes a local Java string reference owned by this method, and the matching
			// deletion is in finally.
			IntPtr native_scopeId = JNIEnv.NewString (scopeId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_scopeId);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("deleteScope.(Ljava/lang/String;)V", this, __args);
			} finally {
				// No KeepAlive is needed here because the Java string is a plain local reference
				// released right here.
				JNIEnv.DeleteLocalRef (native_scopeId);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.koin.core.registry']/class[@name='ScopeRegistry']/method[@name='deleteScope' and count(parameter)=1 and parameter[1][@type='org.koin.core.scope.Scope']]"
		[Register ("deleteScope", "(Lorg/koin/core/scope/Scope;)V", "")]
		public unsafe void DeleteScope (global::Org.Koin.Core.Scope.Scope scope)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Same Java method name as the string overload; the JNI signature in the key
				// selects the Scope version.
				__args [0] = new JniArgumentValue (scope == null ? IntPtr.Zero : scope.Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("deleteScope.(Lorg/koin/core/scope/Scope;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (scope);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.koin.core.registry']/class[@name='ScopeRegistry']/method[@name='getScopeOrNull' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getScopeOrNull", "(Ljava/lang/String;)Lorg/koin/core/scope/Scope;", "")]
		public unsafe global::Org.Koin.Core.Scope.Scope? GetScopeOrNull (string scopeId)
		{
			IntPtr native_scopeId = JNIEnv.NewString (scopeId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_scopeId);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getScopeOrNull.(Ljava/lang/String;)Lorg/koin/core/scope/Scope;", this, __args);
				// A null Java result comes back as null, which is why the return type is Scope?.
				return global::Java.Lang.Object.GetObject<global::Org.Koin.Core.Scope.Scope> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the id's local reference after the lookup, whether or not a scope was
				// found.
				JNIEnv.DeleteLocalRef (native_scopeId);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.koin.core.registry']/class[@name='ScopeRegistry']/method[@name='size' and count(parameter)=0]"
		[Register ("size", "()I", "")]
		public unsafe int Size ()
		{
			// The Java int is returned as-is, with no object wrapping or reference to release.
			return _members.InstanceMethods.InvokeNonvirtualInt32Method ("size.()I", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.koin.core.registry']/class[@name='ScopeRegistry']/method[@name='unloadModules' and count(parameter)=1 and parameter[1][@type='java.lang.Iterable']]"
		[Register ("unloadModules", "(Ljava/lang/Iterable;)V", "")]
		public unsafe void UnloadModules (global::Java.Lang.IIterable modules)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// IIterable is an interface, so the cast to Java.Lang.Object is how its Handle is
				// reached; null goes as a Java null.
				__args [0] = new JniArgumentValue (modules == null ? IntPtr.Zero : ((global::Java.Lang.Object) modules).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("unloadModules.(Ljava/lang/Iterable;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (modules);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.koin.core.registry']/class[@name='ScopeRegistry']/method[@name='unloadModules' and count(parameter)=1 and parameter[1][@type='org.koin.core.module.Module']]"
		[Register ("unloadModules", "(Lorg/koin/core/module/Module;)V", "")]
		public unsafe void UnloadModules (global::Org.Koin.Core.Module.Module module)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (module == null ? IntPtr.Zero : module.Handle);
				// Overload for a single Module, chosen by its own JNI signature rather than by the
				// Iterable form.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("unloadModules.(Lorg/koin/core/module/Module;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (module);
			}
		}

	}
}
