/*
 * Wraps the Java ScopeDefinition object, which is built from a qualifier and a root flag and
 * exposes a HashSet of definitions plus Save and Remove methods that take bean definitions.
 * Construction and every member call forward through the static _members table by JNI name and
 * signature, turning managed wrappers into handles on the way in and handles back into wrappers on
 * the way out. Component1, Component2 and Copy are the Kotlin data-class accessors for the two
 * constructor values, and the nested Companion exposes the root-scope qualifier. RootScopeId is
 * the only member that needs no Java call.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Java.Util;
using Kotlin.Jvm.Internal;
using Org.Koin.Core.Definition;
using Org.Koin.Core.Qualifier;

namespace Org.Koin.Core.Scope {
	[global::Android.Runtime.Register ("org/koin/core/scope/ScopeDefinition", DoNotGenerateAcw=true)]
	public sealed class ScopeDefinition : global::Java.Lang.Object {
		/// <summary>
		/// JNI handle of the Java class from _members; ThresholdClass hands it to the base type.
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
		/// Wraps an existing Java reference instead of creating a new Java object; transfer tells
		/// the base how to treat that reference.
		/// </summary>
		internal ScopeDefinition (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// One static table per class; every call below looks up its Java method here by name and
		/// signature.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("org/koin/core/scope/ScopeDefinition", typeof (ScopeDefinition));

		/// <summary>
		/// Mirrors the Java ROOT_SCOPE_ID field; as a const its value is compiled into each caller,
		/// so reading it makes no JNI call.
		/// </summary>
		[global::Android.Runtime.Register ("ROOT_SCOPE_ID")]
		public const string RootScopeId = "-Root-";

		[Register (".ctor", "(Lorg/koin/core/qualifier/Qualifier;Z)V", "")]
		public unsafe ScopeDefinition (global::Org.Koin.Core.Qualifier.IQualifier? qualifier, bool isRoot) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already present when the runtime is wrapping an existing Java object, so
			// no second instance is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// IQualifier is an interface, so the argument is cast to Java.Lang.Object to reach
				// its handle; an implementation that is not a Java.Lang.Object subclass throws
				// InvalidCastException here, before any Java call.
				__args [0] = new JniArgumentValue (qualifier == null ? IntPtr.Zero : ((global::Java.Lang.Object) qualifier).Handle);
				__args [1] = new JniArgumentValue (isRoot);
				// SetHandle must come between the two steps so the wrapper owns the new reference
				// before the Java constructor runs.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lorg/koin/core/qualifier/Qualifier;Z)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lorg/koin/core/qualifier/Qualifier;Z)V", this, __args);
			} finally {
				// Only the qualifier needs keeping alive; isRoot is passed by value.
				GC.KeepAlive (qualifier);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.koin.core.scope']/class[@name='ScopeDefinition']/method[@name='getDefinitions' and count(parameter)=0]"
		public unsafe global::Java.Util.HashSet? Definitions {
			[global::Android.Runtime.Register ("getDefinitions", "()Ljava/util/HashSet;", "")]
			get {
				const string __id = "getDefinitions.()Ljava/util/HashSet;";
				// The signature carries no element type, so the set comes back untyped and callers
				// must cast each item themselves.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Util.HashSet> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.koin.core.scope']/class[@name='ScopeDefinition']/method[@name='isRoot' and count(parameter)=0]"
		public unsafe bool IsRoot {
			[global::Android.Runtime.Register ("isRoot", "()Z", "")]
			get {
				const string __id = "isRoot.()Z";
				// A primitive result needs no handle conversion, so the boolean comes straight
				// back from JNI.
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.koin.core.scope']/class[@name='ScopeDefinition']/method[@name='getQualifier' and count(parameter)=0]"
		public unsafe global::Org.Koin.Core.Qualifier.IQualifier? Qualifier {
			[global::Android.Runtime.Register ("getQualifier", "()Lorg/koin/core/qualifier/Qualifier;", "")]
			get {
				const string __id = "getQualifier.()Lorg/koin/core/qualifier/Qualifier;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// GetObject wraps the returned reference as IQualifier and takes over the local
				// reference.
				return global::Java.Lang.Object.GetObject<global::Org.Koin.Core.Qualifier.IQualifier> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.koin.core.scope']/class[@name='ScopeDefinition']/method[@name='component1' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component1", "()Lorg/koin/core/qualifier/Qualifier;", "")]
		public unsafe global::Org.Koin.Core.Qualifier.IQualifier? Component1 ()
		{
			// Kotlin component1 follows the first constructor value, so it yields the same
			// qualifier as the Qualifier property.
			const string __id = "component1.()Lorg/koin/core/qualifier/Qualifier;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Org.Koin.Core.Qualifier.IQualifier> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.koin.core.scope']/class[@name='ScopeDefinition']/method[@name='component2' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component2", "()Z", "")]
		public unsafe bool Component2 ()
		{
			// Kotlin component2 follows the second constructor value, so it matches IsRoot.
			const string __id = "component2.()Z";
			return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.koin.core.scope']/class[@name='ScopeDefinition']/method[@name='copy' and count(parameter)=2 and parameter[1][@type='org.koin.core.qualifier.Qualifier'] and parameter[2][@type='boolean']]"
		[global::Android.Runtime.Register ("copy", "(Lorg/koin/core/qualifier/Qualifier;Z)Lorg/koin/core/scope/ScopeDefinition;", "")]
		public unsafe global::Org.Koin.Core.Scope.ScopeDefinition? Copy (global::Org.Koin.Core.Qualifier.IQualifier? qualifier, bool isRoot)
		{
			// Kotlin data-class copy returns a separate ScopeDefinition and leaves this one as is;
			// C# has no defaults here, so both values must be given, for example
			// Copy(def.Qualifier, true) keeps the qualifier and sets the root flag.
			const string __id = "copy.(Lorg/koin/core/qualifier/Qualifier;Z)Lorg/koin/core/scope/ScopeDefinition;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Same cast rule as the constructor: a non-Java.Lang.Object qualifier throws
				// InvalidCastException.
				__args [0] = new JniArgumentValue (qualifier == null ? IntPtr.Zero : ((global::Java.Lang.Object) qualifier).Handle);
				__args [1] = new JniArgumentValue (isRoot);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// The new Java object comes back as a local reference that GetObject wraps and
				// takes over.
				return global::Java.Lang.Object.GetObject<global::Org.Koin.Core.Scope.ScopeDefinition> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (qualifier);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.koin.core.scope']/class[@name='ScopeDefinition']/method[@name='remove' and count(parameter)=1 and parameter[1][@type='org.koin.core.definition.BeanDefinition']]"
		[global::Android.Runtime.Register ("remove", "(Lorg/koin/core/definition/BeanDefinition;)V", "")]
		public unsafe void Remove (global::Org.Koin.Core.Definition.BeanDefinition? beanDefinition)
		{
			const string __id = "remove.(Lorg/koin/core/definition/BeanDefinition;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Single slot for the single parameter; a null definition is sent as a zero
				// handle.
				__args [0] = new JniArgumentValue (beanDefinition == null ? IntPtr.Zero : beanDefinition.Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the definition wrapper alive so its handle stays valid through the call.
				GC.KeepAlive (beanDefinition);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.koin.core.scope']/class[@name='ScopeDefinition']/method[@name='save' and count(parameter)=2 and parameter[1][@type='org.koin.core.definition.BeanDefinition'] and parameter[2][@type='boolean']]"
		[global::Android.Runtime.Register ("save", "(Lorg/koin/core/definition/BeanDefinition;Z)V", "")]
		public unsafe void Save (global::Org.Koin.Core.Definition.BeanDefinition? beanDefinition, bool forceOverride)
		{
			const string __id = "save.(Lorg/koin/core/definition/BeanDefinition;Z)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (beanDefinition == null ? IntPtr.Zero : beanDefinition.Handle);
				// The flag is forwarded unchanged as a JNI boolean.
				__args [1] = new JniArgumentValue (forceOverride);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (beanDefinition);
			}
		}

		/// <summary>
		/// Binding for the Kotlin companion object of ScopeDefinition, which holds the root-scope
		/// qualifier.
		/// </summary>
		[global::Android.Runtime.Register ("org/koin/core/scope/ScopeDefinition$Companion", DoNotGenerateAcw=true)]
		public sealed class Companion : global::Java.Lang.Object {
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

			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			static readonly JniPeerMembers _members =  new XAPeerMembers ("org/koin/core/scope/ScopeDefinition$Companion", typeof (Companion));

			// Metadata.xml XPath constructor reference: path="/api/package[@name='org.koin.core.scope']/class[@name='ScopeDefinition.Companion']/constructor[@name='ScopeDefinition.Companion' and count(parameter)=1 and parameter[1][@type='kotlin.jvm.internal.DefaultConstructorMarker']]"
			[Register (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
			public unsafe Companion (global::Kotlin.Jvm.Internal.DefaultConstructorMarker? _constructor_marker) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips creation when the runtime already bound an existing Java object to this
				// wrapper.
				if (Handle != IntPtr.Zero)
					return;

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (_constructor_marker == null ? IntPtr.Zero : _constructor_marker.Handle);
					var __r = _members.InstanceMethods.StartCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __args);
				} finally {
					GC.KeepAlive (_constructor_marker);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='org.koin.core.scope']/class[@name='ScopeDefinition.Companion']/method[@name='getROOT_SCOPE_QUALIFIER' and count(parameter)=0]"
			public unsafe global::Org.Koin.Core.Qualifier.StringQualifier? ROOT_SCOPE_QUALIFIER {
				[global::Android.Runtime.Register ("getROOT_SCOPE_QUALIFIER", "()Lorg/koin/core/qualifier/StringQualifier;", "")]
				get {
					const string __id = "getROOT_SCOPE_QUALIFIER.()Lorg/koin/core/qualifier/StringQualifier;";
					// An instance call on the companion object, so a Companion wrapper is needed
					// to read the root-scope qualifier.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Org.Koin.Core.Qualifier.StringQualifier> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
		}

	}
}
