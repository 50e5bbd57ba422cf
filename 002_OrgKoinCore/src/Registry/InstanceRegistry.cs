/*
 * Wraps a Java InstanceRegistry object so managed code can build one from a Koin and a Scope, read
 * its map of instance factories and its koin and scope, and save bean definitions into it. Every
 * call goes through the static _members table, which finds Java methods by name and JNI signature
 * and invokes them on the Java object behind Handle. Managed arguments become JNI handles on the
 * way in, and returned handles become managed wrappers on the way out. The nested WhenMappings
 * type only carries the same peer plumbing for its own Java class.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Java.Util;
using Org.Koin.Core;
using Org.Koin.Core.Definition;
using Org.Koin.Core.Instance;
using Org.Koin.Core.Scope;

namespace Org.Koin.Core.Registry {
	[global::Android.Runtime.Register ("org/koin/core/registry/InstanceRegistry", DoNotGenerateAcw=true)]
	public sealed class InstanceRegistry : global::Java.Lang.Object {
		/// <summary>
		/// JNI handle of the Java class, resolved through _members; ThresholdClass returns it so
		/// the base type sees this binding's own Java class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override unsafe global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when a Java object already exists and only needs a managed wrapper; transfer tells
		/// the base how to treat the given reference.
		/// </summary>
		internal InstanceRegistry (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Static, so every instance shares one lookup table keyed by the JNI class name; all
		/// method and constructor calls below resolve through it.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("org/koin/core/registry/InstanceRegistry", typeof (InstanceRegistry));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.koin.core.registry']/class[@name='InstanceRegistry']/constructor[@name='InstanceRegistry' and count(parameter)=2 and parameter[1][@type='org.koin.core.Koin'] and parameter[2][@type='org.koin.core.scope.Scope']]"
		[Register (".ctor", "(Lorg/koin/core/Koin;Lorg/koin/core/scope/Scope;)V", "")]
		public unsafe InstanceRegistry (global::Org.Koin.Core.Koin? _koin, global::Org.Koin.Core.Scope.Scope? _scope) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when the runtime is wrapping an existing Java object, so no
			// second Java instance is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// One stack slot per Java parameter in signature order; a null argument is sent as
				// a zero handle, which Java receives as null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (_koin == null ? IntPtr.Zero : _koin.Handle);
				__args [1] = new JniArgumentValue (_scope == null ? IntPtr.Zero : _scope.Handle);
				// Allocation and construction are split: SetHandle binds the new reference to this
				// wrapper before FinishCreateInstance runs the Java constructor, so the wrapper
				// owns the local reference from the start.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lorg/koin/core/Koin;Lorg/koin/core/scope/Scope;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lorg/koin/core/Koin;Lorg/koin/core/scope/Scope;)V", this, __args);
			} finally {
				// Keeps the argument wrappers reachable until the JNI call ends, so their handles
				// stay valid while Java reads them.
				GC.KeepAlive (_koin);
				GC.KeepAlive (_scope);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.koin.core.registry']/class[@name='InstanceRegistry']/method[@name='getInstances' and count(parameter)=0]"
		public unsafe global::System.Collections.Generic.IDictionary<string, global::Org.Koin.Core.Instance.InstanceFactory> Instances {
			[global::Android.Runtime.Register ("getInstances", "()Ljava/util/Map;", "")]
			get {
				const string __id = "getInstances.()Ljava/util/Map;";
				// Nonvirtual call of the Java getter; the id is the method name and JNI signature
				// joined by a dot.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// The returned local reference is handed to the dictionary wrapper, which takes
				// ownership of it.
				return JavaDictionary<string, global::Org.Koin.Core.Instance.InstanceFactory>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.koin.core.registry']/class[@name='InstanceRegistry']/method[@name='get_koin' and count(parameter)=0]"
		[global::Android.Runtime.Register ("get_koin", "()Lorg/koin/core/Koin;", "")]
		public unsafe global::Org.Koin.Core.Koin? Get_koin ()
		{
			const string __id = "get_koin.()Lorg/koin/core/Koin;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// GetObject finds or creates the managed Koin wrapper for the returned reference and
			// takes over the local reference.
			return global::Java.Lang.Object.GetObject<global::Org.Koin.Core.Koin> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.koin.core.registry']/class[@name='InstanceRegistry']/method[@name='get_scope' and count(parameter)=0]"
		[global::Android.Runtime.Register ("get_scope", "()Lorg/koin/core/scope/Scope;", "")]
		public unsafe global::Org.Koin.Core.Scope.Scope? Get_scope ()
		{
			const string __id = "get_scope.()Lorg/koin/core/scope/Scope;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Org.Koin.Core.Scope.Scope> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.koin.core.registry']/class[@name='InstanceRegistry']/method[@name='saveDefinition' and count(parameter)=2 and parameter[1][@type='org.koin.core.definition.BeanDefinition'] and parameter[2][@type='boolean']]"
		[global::Android.Runtime.Register ("saveDefinition", "(Lorg/koin/core/definition/BeanDefinition;Z)V", "")]
		public unsafe void SaveDefinition (global::Org.Koin.Core.Definition.BeanDefinition? definition, bool @override)
		{
			const string __id = "saveDefinition.(Lorg/koin/core/definition/BeanDefinition;Z)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (definition == null ? IntPtr.Zero : definition.Handle);
				// The @ prefix only escapes the C# keyword; the flag goes to Java unchanged as a
				// JNI boolean.
				__args [1] = new JniArgumentValue (@override);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (definition);
			}
		}

		/// <summary>
		/// Has no callable members here; it only registers the Java class so references of that
		/// type can be wrapped.
		/// </summary>
		[global::Android.Runtime.Register ("org/koin/core/registry/InstanceRegistry$WhenMappings", DoNotGenerateAcw=true)]
		public sealed class WhenMappings : global::Java.Lang.Object {
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			public override unsafe global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			internal WhenMappings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			static readonly JniPeerMembers _members =  new XAPeerMembers ("org/koin/core/registry/InstanceRegistry$WhenMappings", typeof (WhenMappings));
		}

	}
}
