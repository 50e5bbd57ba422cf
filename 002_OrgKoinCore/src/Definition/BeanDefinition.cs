/*
 * Exposes a Java BeanDefinition object to managed code. Each constructor, property and method
 * packs its arguments into JNI values, calls the Java member named by a "name.signature" string
 * through the shared _members table, and wraps any returned Java reference in a managed peer.
 * Object arguments are passed as their JNI handles, with null sent as a Java null. The list
 * argument is first turned into a temporary Java list whose local reference is deleted in a
 * finally block. Every member needs this instance bound to a Java object first, either by the
 * public constructor or by the runtime through the handle constructor.
 */
using System;
using System.Collections.Generic;

using Java.Interop;
using Android.Runtime;
using Java.Lang;

namespace Org.Koin.Core.Definition
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.koin.core.definition']/class[@name='BeanDefinition']"
	[global::Android.Runtime.Register ("org/koin/core/definition/BeanDefinition", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
	public sealed class BeanDefinition : global::Java.Lang.Object {
		// Per-type JNI lookup table keyed by the Java class name. Every member below finds its
		// method by a "name.signature" string through this table, so a wrong name or signature
		// fails only when that member is called, not at build time.
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/koin/core/definition/BeanDefinition", typeof (BeanDefinition));

		// Raw JNI handle of this binding's Java class, read from _members. The new modifier hides
		// the base member of the same name, so code in this assembly that reads class_ref on this
		// type gets this class.
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		// Tells the base Java.Lang.Object which member table to use for calls made on this peer.
		// The attributes hide it from the debugger and from ordinary completion lists.
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		// ThresholdClass and ThresholdType both come from _members, so they always name this
		// binding's own Java class and managed type.
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Used by the runtime to wrap a Java object that already exists, such as one returned by a
		// getter or by Copy. The transfer value says whether this wrapper takes over the given
		// reference or leaves it with the caller.
		internal BeanDefinition (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.koin.core.definition']/class[@name='BeanDefinition']/constructor[@name='BeanDefinition' and count(parameter)=8 and parameter[1][@type='org.koin.core.qualifier.Qualifier'] and parameter[2][@type='kotlin.reflect.KClass'] and parameter[3][@type='org.koin.core.qualifier.Qualifier'] and parameter[4][@type='kotlin.jvm.functions.Function2'] and parameter[5][@type='org.koin.core.definition.Kind'] and parameter[6][@type='java.util.List&lt;kotlin.reflect.KClass&gt;'] and parameter[7][@type='org.koin.core.definition.Options'] and parameter[8][@type='org.koin.core.definition.Properties']]"
		[Register (".ctor", "(Lorg/koin/core/qualifier/Qualifier;Lkotlin/reflect/KClass;Lorg/koin/core/qualifier/Qualifier;Lkotlin/jvm/functions/Function2;Lorg/koin/core/definition/Kind;Ljava/util/List;Lorg/koin/core/definition/Options;Lorg/koin/core/definition/Properties;)V", "")]
		public unsafe BeanDefinition (global::Org.Koin.Core.Qualifier.IQualifier scopeQualifier, global::Kotlin.Reflect.IKClass primaryType, global::Org.Koin.Core.Qualifier.IQualifier qualifier, global::Kotlin.Jvm.Functions.IFunction2 definition, global::Org.Koin.Core.Definition.Kind kind, global::System.Collections.Generic.IList<global::Kotlin.Reflect.IKClass> secondaryTypes, global::Org.Koin.Core.Definition.Options options, global::Org.Koin.Core.Definition.Properties properties) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call leaves Handle at zero. If it is already set, a Java object was
			// attached to this instance before this body ran, so the constructor returns instead
			// of creating a second one.
			if (Handle != IntPtr.Zero)
				return;

			// This conversion runs before the try, so the finally only deletes a reference that
			// was actually created. If the conversion throws, the constructor fails with no Java
			// object and nothing to free.
			IntPtr native_secondaryTypes = global::Android.Runtime.JavaList<global::Kotlin.Reflect.IKClass>.ToLocalJniHandle (secondaryTypes);
			try {
				// Eight slots, one per parameter, filled in the exact order of the JNI signature
				// string. Reordering them or changing the count would hand the Java constructor
				// arguments of the wrong types.
				JniArgumentValue* __args = stackalloc JniArgumentValue [8];
				// Interface-typed arguments are cast to Java.Lang.Object to read their handle. A
				// managed IQualifier, IKClass or IFunction2 implementation that does not derive
				// from Java.Lang.Object therefore throws InvalidCastException here. A null
				// argument becomes a Java null.
				__args [0] = new JniArgumentValue ((scopeQualifier == null) ? IntPtr.Zero : ((global::Java.Lang.Object) scopeQualifier).Handle);
				__args [1] = new JniArgumentValue ((primaryType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) primaryType).Handle);
				__args [2] = new JniArgumentValue ((qualifier == null) ? IntPtr.Zero : ((global::Java.Lang.Object) qualifier).Handle);
				__args [3] = new JniArgumentValue ((definition == null) ? IntPtr.Zero : ((global::Java.Lang.Object) definition).Handle);
				// Kind, Options and Properties are concrete peer classes, so their Handle is read
				// without a cast.
				__args [4] = new JniArgumentValue ((kind == null) ? IntPtr.Zero : kind.Handle);
				// The list is passed as the local Java reference made above, never as the managed
				// IList itself.
				__args [5] = new JniArgumentValue (native_secondaryTypes);
				__args [6] = new JniArgumentValue ((options == null) ? IntPtr.Zero : options.Handle);
				__args [7] = new JniArgumentValue ((properties == null) ? IntPtr.Zero : properties.Handle);
				// StartCreateInstance creates or allocates the Java object for the runtime type of
				// this instance. SetHandle must come next so this wrapper owns that local
				// reference. FinishCreateInstance then completes construction with the same
				// arguments in the case where the start step only allocated.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lorg/koin/core/qualifier/Qualifier;Lkotlin/reflect/KClass;Lorg/koin/core/qualifier/Qualifier;Lkotlin/jvm/functions/Function2;Lorg/koin/core/definition/Kind;Ljava/util/List;Lorg/koin/core/definition/Options;Lorg/koin/core/definition/Properties;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lorg/koin/core/qualifier/Qualifier;Lkotlin/reflect/KClass;Lorg/koin/core/qualifier/Qualifier;Lkotlin/jvm/functions/Function2;Lorg/koin/core/definition/Kind;Ljava/util/List;Lorg/koin/core/definition/Options;Lorg/koin/core/definition/Properties;)V", this, __args);
			} finally {
				// This block runs even when a JNI call throws. It frees the temporary list
				// reference, because local references per JNI frame are limited. It also keeps
				// every argument wrapper reachable until this point, so the collector cannot
				// finalize one and release its Java object while JNI still uses the handle.
				JNIEnv.DeleteLocalRef (native_secondaryTypes);
				GC.KeepAlive (scopeQualifier);
				GC.KeepAlive (primaryType);
				GC.KeepAlive (qualifier);
				GC.KeepAlive (definition);
				GC.KeepAlive (kind);
				GC.KeepAlive (secondaryTypes);
				GC.KeepAlive (options);
				GC.KeepAlive (properties);
			}
		}

		// Both accessors go straight to the Java getCallbacks and setCallbacks methods on every
		// use. The wrapper has no field of its own to hold the value.
		public unsafe global::Org.Koin.Core.Definition.Callbacks Callbacks {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.koin.core.definition']/class[@name='BeanDefinition']/method[@name='getCallbacks' and count(parameter)=0]"
			[Register ("getCallbacks", "()Lorg/koin/core/definition/Callbacks;", "")]
			get {
				// A nonvirtual call is enough because the class is sealed. TransferLocalRef lets
				// the returned wrapper take over the local reference. A Java null comes back as a
				// zero handle, which GetObject turns into null.
				return global::Java.Lang.Object.GetObject<global::Org.Koin.Core.Definition.Callbacks> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getCallbacks.()Lorg/koin/core/definition/Callbacks;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='org.koin.core.definition']/class[@name='BeanDefinition']/method[@name='setCallbacks' and count(parameter)=1 and parameter[1][@type='org.koin.core.definition.Callbacks']]"
			[Register ("setCallbacks", "(Lorg/koin/core/definition/Callbacks;)V", "")]
			set {
				// __id joins the Java method name and its JNI signature with a dot. _members uses
				// it to find the method ID.
				const string __id = "setCallbacks.(Lorg/koin/core/definition/Callbacks;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Assigning null sends a Java null to setCallbacks. The value's wrapper is
					// kept alive in the finally until the call returns.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : value.Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		// Read-only, because only a getter is bound. The Function2 value can only be supplied
		// through the constructor or through Copy.
		public unsafe global::Kotlin.Jvm.Functions.IFunction2 Definition {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.koin.core.definition']/class[@name='BeanDefinition']/method[@name='getDefinition' and count(parameter)=0]"
			[Register ("getDefinition", "()Lkotlin/jvm/functions/Function2;", "")]
			get {
				return global::Java.Lang.Object.GetObject<global::Kotlin.Jvm.Functions.IFunction2> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getDefinition.()Lkotlin/jvm/functions/Function2;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Also read-only. Each read makes a fresh JNI call and wraps the result.
		public unsafe global::Org.Koin.Core.Definition.Kind Kind {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.koin.core.definition']/class[@name='BeanDefinition']/method[@name='getKind' and count(parameter)=0]"
			[Register ("getKind", "()Lorg/koin/core/definition/Kind;", "")]
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Koin.Core.Definition.Kind> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getKind.()Lorg/koin/core/definition/Kind;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Read-only. Options can be set only through the constructor or Copy.
		public unsafe global::Org.Koin.Core.Definition.Options Options {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.koin.core.definition']/class[@name='BeanDefinition']/method[@name='getOptions' and count(parameter)=0]"
			[Register ("getOptions", "()Lorg/koin/core/definition/Options;", "")]
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Koin.Core.Definition.Options> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getOptions.()Lorg/koin/core/definition/Options;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Read-only. A null from the Java getter is returned as null.
		public unsafe global::Kotlin.Reflect.IKClass PrimaryType {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.koin.core.definition']/class[@name='BeanDefinition']/method[@name='getPrimaryType' and count(parameter)=0]"
			[Register ("getPrimaryType", "()Lkotlin/reflect/KClass;", "")]
			get {
				return global::Java.Lang.Object.GetObject<global::Kotlin.Reflect.IKClass> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getPrimaryType.()Lkotlin/reflect/KClass;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Read-only. Properties can be set only through the constructor or Copy.
		public unsafe global::Org.Koin.Core.Definition.Properties Properties {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.koin.core.definition']/class[@name='BeanDefinition']/method[@name='getProperties' and count(parameter)=0]"
			[Register ("getProperties", "()Lorg/koin/core/definition/Properties;", "")]
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Koin.Core.Definition.Properties> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getProperties.()Lorg/koin/core/definition/Properties;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Qualifier and ScopeQualifier have the same Java type, so code that mixes them up still
		// compiles. Only the getter name tells them apart.
		public unsafe global::Org.Koin.Core.Qualifier.IQualifier Qualifier {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.koin.core.definition']/class[@name='BeanDefinition']/method[@name='getQualifier' and count(parameter)=0]"
			[Register ("getQualifier", "()Lorg/koin/core/qualifier/Qualifier;", "")]
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Koin.Core.Qualifier.IQualifier> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getQualifier.()Lorg/koin/core/qualifier/Qualifier;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Reads the value passed as the constructor's first argument slot type, through
		// getScopeQualifier.
		public unsafe global::Org.Koin.Core.Qualifier.IQualifier ScopeQualifier {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.koin.core.definition']/class[@name='BeanDefinition']/method[@name='getScopeQualifier' and count(parameter)=0]"
			[Register ("getScopeQualifier", "()Lorg/koin/core/qualifier/Qualifier;", "")]
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Koin.Core.Qualifier.IQualifier> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getScopeQualifier.()Lorg/koin/core/qualifier/Qualifier;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Unlike the other getters, this one wraps its result with JavaList.FromJniHandle. That
		// presents the returned java.util.List as an IList of KClass peers.
		public unsafe global::System.Collections.Generic.IList<global::Kotlin.Reflect.IKClass> SecondaryTypes {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.koin.core.definition']/class[@name='BeanDefinition']/method[@name='getSecondaryTypes' and count(parameter)=0]"
			[Register ("getSecondaryTypes", "()Ljava/util/List;", "")]
			get {
				return global::Android.Runtime.JavaList<global::Kotlin.Reflect.IKClass>.FromJniHandle (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getSecondaryTypes.()Ljava/util/List;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='org.koin.core.definition']/class[@name='BeanDefinition']/method[@name='setSecondaryTypes' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;kotlin.reflect.KClass&gt;']]"
			[Register ("setSecondaryTypes", "(Ljava/util/List;)V", "")]
			set {
				const string __id = "setSecondaryTypes.(Ljava/util/List;)V";
				// Uses the same temporary-list steps as the constructor: convert the list, pass
				// the local reference, then delete it in the finally.
				IntPtr native_value = global::Android.Runtime.JavaList<global::Kotlin.Reflect.IKClass>.ToLocalJniHandle (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
					GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.koin.core.definition']/class[@name='BeanDefinition']/method[@name='canBind' and count(parameter)=2 and parameter[1][@type='kotlin.reflect.KClass'] and parameter[2][@type='kotlin.reflect.KClass']]"
		[Register ("canBind", "(Lkotlin/reflect/KClass;Lkotlin/reflect/KClass;)Z", "")]
		public unsafe bool CanBind (global::Kotlin.Reflect.IKClass primary, global::Kotlin.Reflect.IKClass secondary)
		{
			// Passes two KClass arguments, primary then secondary, in signature order. The boolean
			// result comes back directly from InvokeNonvirtualBooleanMethod with no wrapping.
			const string __id = "canBind.(Lkotlin/reflect/KClass;Lkotlin/reflect/KClass;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A primary that does not derive from Java.Lang.Object throws at this cast before
				// any JNI call is made.
				__args [0] = new JniArgumentValue ((primary == null) ? IntPtr.Zero : ((global::Java.Lang.Object) primary).Handle);
				__args [1] = new JniArgumentValue ((secondary == null) ? IntPtr.Zero : ((global::Java.Lang.Object) secondary).Handle);
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (primary);
				GC.KeepAlive (secondary);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.koin.core.definition']/class[@name='BeanDefinition']/method[@name='component1' and count(parameter)=0]"
		[Register ("component1", "()Lorg/koin/core/qualifier/Qualifier;", "")]
		public unsafe global::Org.Koin.Core.Qualifier.IQualifier Component1 ()
		{
			// Component1 through Component8 each call the matching Java componentN accessor. Their
			// return types follow the constructor's parameters in order. For example, component1
			// and component3 both yield a qualifier, like scopeQualifier and qualifier, and
			// component6 yields the list.
			const string __id = "component1.()Lorg/koin/core/qualifier/Qualifier;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Org.Koin.Core.Qualifier.IQualifier> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.koin.core.definition']/class[@name='BeanDefinition']/method[@name='component2' and count(parameter)=0]"
		[Register ("component2", "()Lkotlin/reflect/KClass;", "")]
		public unsafe global::Kotlin.Reflect.IKClass Component2 ()
		{
			// Returns the KClass type, matching the constructor's second parameter, primaryType.
			const string __id = "component2.()Lkotlin/reflect/KClass;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Kotlin.Reflect.IKClass> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.koin.core.definition']/class[@name='BeanDefinition']/method[@name='component3' and count(parameter)=0]"
		[Register ("component3", "()Lorg/koin/core/qualifier/Qualifier;", "")]
		public unsafe global::Org.Koin.Core.Qualifier.IQualifier Component3 ()
		{
			// Has the same Java return type as Component1, so only the number separates the two
			// qualifiers.
			const string __id = "component3.()Lorg/koin/core/qualifier/Qualifier;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Org.Koin.Core.Qualifier.IQualifier> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.koin.core.definition']/class[@name='BeanDefinition']/method[@name='component4' and count(parameter)=0]"
		[Register ("component4", "()Lkotlin/jvm/functions/Function2;", "")]
		public unsafe global::Kotlin.Jvm.Functions.IFunction2 Component4 ()
		{
			// Returns the Function2 value, matching the constructor's fourth parameter.
			const string __id = "component4.()Lkotlin/jvm/functions/Function2;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Kotlin.Jvm.Functions.IFunction2> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.koin.core.definition']/class[@name='BeanDefinition']/method[@name='component5' and count(parameter)=0]"
		[Register ("component5", "()Lorg/koin/core/definition/Kind;", "")]
		public unsafe global::Org.Koin.Core.Definition.Kind Component5 ()
		{
			// Returns the Kind peer, matching the constructor's fifth parameter.
			const string __id = "component5.()Lorg/koin/core/definition/Kind;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Org.Koin.Core.Definition.Kind> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.koin.core.definition']/class[@name='BeanDefinition']/method[@name='component6' and count(parameter)=0]"
		[Register ("component6", "()Ljava/util/List;", "")]
		public unsafe global::System.Collections.Generic.IList<global::Kotlin.Reflect.IKClass> Component6 ()
		{
			// Like SecondaryTypes, the list result goes through JavaList.FromJniHandle instead of
			// GetObject.
			const string __id = "component6.()Ljava/util/List;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Android.Runtime.JavaList<global::Kotlin.Reflect.IKClass>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.koin.core.definition']/class[@name='BeanDefinition']/method[@name='component7' and count(parameter)=0]"
		[Register ("component7", "()Lorg/koin/core/definition/Options;", "")]
		public unsafe global::Org.Koin.Core.Definition.Options Component7 ()
		{
			// Returns the Options peer, matching the constructor's seventh parameter.
			const string __id = "component7.()Lorg/koin/core/definition/Options;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Org.Koin.Core.Definition.Options> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.koin.core.definition']/class[@name='BeanDefinition']/method[@name='component8' and count(parameter)=0]"
		[Register ("component8", "()Lorg/koin/core/definition/Properties;", "")]
		public unsafe global::Org.Koin.Core.Definition.Properties Component8 ()
		{
			// Returns the Properties peer, matching the constructor's eighth parameter.
			const string __id = "component8.()Lorg/koin/core/definition/Properties;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Org.Koin.Core.Definition.Properties> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.koin.core.definition']/class[@name='BeanDefinition']/method[@name='copy' and count(parameter)=8 and parameter[1][@type='org.koin.core.qualifier.Qualifier'] and parameter[2][@type='kotlin.reflect.KClass'] and parameter[3][@type='org.koin.core.qualifier.Qualifier'] and parameter[4][@type='kotlin.jvm.functions.Function2'] and parameter[5][@type='org.koin.core.definition.Kind'] and parameter[6][@type='java.util.List&lt;kotlin.reflect.KClass&gt;'] and parameter[7][@type='org.koin.core.definition.Options'] and parameter[8][@type='org.koin.core.definition.Properties']]"
		[Register ("copy", "(Lorg/koin/core/qualifier/Qualifier;Lkotlin/reflect/KClass;Lorg/koin/core/qualifier/Qualifier;Lkotlin/jvm/functions/Function2;Lorg/koin/core/definition/Kind;Ljava/util/List;Lorg/koin/core/definition/Options;Lorg/koin/core/definition/Properties;)Lorg/koin/core/definition/BeanDefinition;", "")]
		public unsafe global::Org.Koin.Core.Definition.BeanDefinition Copy (global::Org.Koin.Core.Qualifier.IQualifier scopeQualifier, global::Kotlin.Reflect.IKClass primaryType, global::Org.Koin.Core.Qualifier.IQualifier qualifier, global::Kotlin.Jvm.Functions.IFunction2 definition, global::Org.Koin.Core.Definition.Kind kind, global::System.Collections.Generic.IList<global::Kotlin.Reflect.IKClass> secondaryTypes, global::Org.Koin.Core.Definition.Options options, global::Org.Koin.Core.Definition.Properties properties)
		{
			// Takes the same eight values, in the same order and with the same null and list
			// handling, as the constructor. Here the Java copy method builds the object, and its
			// result is wrapped through GetObject.
			const string __id = "copy.(Lorg/koin/core/qualifier/Qualifier;Lkotlin/reflect/KClass;Lorg/koin/core/qualifier/Qualifier;Lkotlin/jvm/functions/Function2;Lorg/koin/core/definition/Kind;Ljava/util/List;Lorg/koin/core/definition/Options;Lorg/koin/core/definition/Properties;)Lorg/koin/core/definition/BeanDefinition;";
			// The temporary list reference is made before the try and deleted in the finally, as
			// in the constructor.
			IntPtr native_secondaryTypes = global::Android.Runtime.JavaList<global::Kotlin.Reflect.IKClass>.ToLocalJniHandle (secondaryTypes);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [8];
				__args [0] = new JniArgumentValue ((scopeQualifier == null) ? IntPtr.Zero : ((global::Java.Lang.Object) scopeQualifier).Handle);
				__args [1] = new JniArgumentValue ((primaryType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) primaryType).Handle);
				__args [2] = new JniArgumentValue ((qualifier == null) ? IntPtr.Zero : ((global::Java.Lang.Object) qualifier).Handle);
				__args [3] = new JniArgumentValue ((definition == null) ? IntPtr.Zero : ((global::Java.Lang.Object) definition).Handle);
				__args [4] = new JniArgumentValue ((kind == null) ? IntPtr.Zero : kind.Handle);
				__args [5] = new JniArgumentValue (native_secondaryTypes);
				__args [6] = new JniArgumentValue ((options == null) ? IntPtr.Zero : options.Handle);
				__args [7] = new JniArgumentValue ((properties == null) ? IntPtr.Zero : properties.Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// GetObject takes over the returned local reference. The wrapper may be created
				// through the handle constructor above.
				return global::Java.Lang.Object.GetObject<global::Org.Koin.Core.Definition.BeanDefinition> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_secondaryTypes);
				// Keeps all eight wrappers reachable until the copy call has returned, whether or
				// not it threw.
				GC.KeepAlive (scopeQualifier);
				GC.KeepAlive (primaryType);
				GC.KeepAlive (qualifier);
				GC.KeepAlive (definition);
				GC.KeepAlive (kind);
				GC.KeepAlive (secondaryTypes);
				GC.KeepAlive (options);
				GC.KeepAlive (properties);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.koin.core.definition']/class[@name='BeanDefinition']/method[@name='hasType' and count(parameter)=1 and parameter[1][@type='kotlin.reflect.KClass']]"
		[Register ("hasType", "(Lkotlin/reflect/KClass;)Z", "")]
		public unsafe bool HasType (global::Kotlin.Reflect.IKClass clazz)
		{
			// Passes a single KClass argument. A null clazz is passed as a Java null, and the Java
			// method returns the boolean.
			const string __id = "hasType.(Lkotlin/reflect/KClass;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((clazz == null) ? IntPtr.Zero : ((global::Java.Lang.Object) clazz).Handle);
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (clazz);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.koin.core.definition']/class[@name='BeanDefinition']/method[@name='is' and count(parameter)=3 and parameter[1][@type='kotlin.reflect.KClass'] and parameter[2][@type='org.koin.core.qualifier.Qualifier'] and parameter[3][@type='org.koin.core.qualifier.Qualifier']]"
		[Register ("is", "(Lkotlin/reflect/KClass;Lorg/koin/core/qualifier/Qualifier;Lorg/koin/core/qualifier/Qualifier;)Z", "")]
		public unsafe bool Is (global::Kotlin.Reflect.IKClass clazz, global::Org.Koin.Core.Qualifier.IQualifier qualifier, global::Org.Koin.Core.Qualifier.IQualifier scopeDefinition)
		{
			// The third parameter is named scopeDefinition but typed as a qualifier. Arguments go
			// in the order clazz, qualifier, scopeDefinition, which must match the signature.
			const string __id = "is.(Lkotlin/reflect/KClass;Lorg/koin/core/qualifier/Qualifier;Lorg/koin/core/qualifier/Qualifier;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((clazz == null) ? IntPtr.Zero : ((global::Java.Lang.Object) clazz).Handle);
				__args [1] = new JniArgumentValue ((qualifier == null) ? IntPtr.Zero : ((global::Java.Lang.Object) qualifier).Handle);
				__args [2] = new JniArgumentValue ((scopeDefinition == null) ? IntPtr.Zero : ((global::Java.Lang.Object) scopeDefinition).Handle);
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, __args);
			} finally {
				// The finally keeps all three wrappers alive until the boolean call has finished.
				GC.KeepAlive (clazz);
				GC.KeepAlive (qualifier);
				GC.KeepAlive (scopeDefinition);
			}
		}
	}
}
