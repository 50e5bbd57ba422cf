/*
 * Gives managed code access to a Java Scope object. Each member turns its managed arguments into
 * JNI argument values, calls the Java method of the same name and signature through the shared
 * _members table, and wraps whatever comes back. Object arguments travel as their JNI handles, and
 * null travels as a zero handle that Java sees as null. Strings and arrays are converted into
 * temporary local references that a finally block releases. Returned local references are handed
 * to a new managed wrapper or string, which takes ownership of them, so nothing here frees a
 * result.
 */
namespace Org.Koin.Core.Scope
{
    /// <summary>
    /// Binds this managed type to the Java class named in the attribute. DoNotGenerateAcw tells the
    /// build not to emit an Android Callable Wrapper, so the existing Java class is used as-is
    /// rather than a generated Java subclass.
    /// </summary>
    [global::Android.Runtime.Register("org/koin/core/scope/Scope", DoNotGenerateAcw = true)]
    public sealed class Scope : global::Java.Lang.Object
    {
        /// <summary>
        /// Shared JNI lookup table for the Java class. It resolves the class once and caches method
        /// IDs by the "name.signature" keys used below, so every member in this type must go
        /// through it rather than looking up members by hand.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("org/koin/core/scope/Scope", typeof(global::Org.Koin.Core.Scope.Scope));

        /// <summary>
        /// Raw JNI handle of the Java class, taken from the same cached peer type that _members
        /// resolved. The new modifier hides the base class member of the same name.
        /// </summary>
        internal static new nint class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Hands the base Java.Lang.Object this class's lookup table, so base-class operations
        /// resolve against the Java Scope class and not against java.lang.Object.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        /// <summary>
        /// The runtime compares a wrapper's type with this threshold class to choose between
        /// virtual and nonvirtual dispatch. Returning this class's own handle marks it as the most
        /// derived bound class.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override nint ThresholdClass
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Managed counterpart of ThresholdClass. Both come from _members, so the class handle and
        /// the managed type always describe the same binding.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override global::System.Type ThresholdType
        {
            get
            {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Wraps a Java reference that already exists. The transfer value decides whether the
        /// wrapper takes over that reference. The GetObject calls below reach this constructor with
        /// TransferLocalRef, so the wrapper then owns, and later frees, the returned local
        /// reference.
        /// </summary>
        internal Scope(nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Creates a new Java Scope. The base call starts with no handle, and the body allocates
        /// the Java object and attaches it to this wrapper.
        /// </summary>
        [global::Android.Runtime.Register(".ctor", "(Ljava/lang/String;Lorg/koin/core/scope/ScopeDefinition;Lorg/koin/core/Koin;)V", "")]
        public unsafe Scope(string? id, global::Org.Koin.Core.Scope.ScopeDefinition? _scopeDefinition, global::Org.Koin.Core.Koin? _koin) : base(global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            // A handle can already be present when the runtime builds this managed peer for a Java
            // object that already exists. Creating a second Java object would then orphan the
            // first, so the body exits early.
            if (Handle != global::System.IntPtr.Zero)
                return;

            // The id is copied into a JNI local reference. A null id gives a zero handle, which
            // Java receives as null.
            nint native_id = global::Android.Runtime.JNIEnv.NewString(id);
            try
            {
                // The three slots follow the order of the Java constructor signature: String,
                // ScopeDefinition, Koin. Swapping slots would pass mismatched types to Java.
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[3];
                __args[0] = new global::Java.Interop.JniArgumentValue(native_id);
                // Only the raw handle is stored, so the managed wrapper must stay alive until the
                // call returns. The KeepAlive calls in the finally block see to that.
                __args[1] = new global::Java.Interop.JniArgumentValue((_scopeDefinition == null) ? global::System.IntPtr.Zero : _scopeDefinition.Handle);
                __args[2] = new global::Java.Interop.JniArgumentValue((_koin == null) ? global::System.IntPtr.Zero : _koin.Handle);
                // The first half of construction allocates the Java object but does not run its
                // constructor yet. The same signature string must be passed to
                // FinishCreateInstance.
                var __r = _members.InstanceMethods.StartCreateInstance("(Ljava/lang/String;Lorg/koin/core/scope/ScopeDefinition;Lorg/koin/core/Koin;)V", this.GetType(), __args);
                // The new reference is attached to this wrapper before the Java constructor runs.
                // Any callback into managed code during construction can then find this peer.
                // TransferLocalRef makes the wrapper own the reference.
                SetHandle(__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                // Runs the Java constructor on the object that was already allocated, using the
                // same argument block.
                _members.InstanceMethods.FinishCreateInstance("(Ljava/lang/String;Lorg/koin/core/scope/ScopeDefinition;Lorg/koin/core/Koin;)V", this, __args);
            }
            finally
            {
                // Frees the temporary string reference on every path, including when construction
                // throws. This keeps JNI local references from piling up.
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_id);
                // Stops the garbage collector from finalizing these wrappers, and so releasing
                // their Java references, while the raw handles in __args were still in use.
                global::System.GC.KeepAlive(_scopeDefinition);
                global::System.GC.KeepAlive(_koin);
            }
        }

        /// <summary>
        /// Reads the closed flag by calling the Java getter each time. No value is cached on the
        /// managed side.
        /// </summary>
        public unsafe bool Closed
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='org.koin.core.scope']/class[@name='Scope']/method[@name='getClosed' and count(parameter)=0]"
            [global::Android.Runtime.Register("getClosed", "()Z", "")]
            get
            {
                // A null argument block is passed because getClosed takes no parameters.
                return _members.InstanceMethods.InvokeNonvirtualBooleanMethod("getClosed.()Z", this, null);
            }
        }

        /// <summary>
        /// Each read calls Java and copies the result into a new managed string.
        /// </summary>
        public unsafe string Id
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='org.koin.core.scope']/class[@name='Scope']/method[@name='getId' and count(parameter)=0]"
            [global::Android.Runtime.Register("getId", "()Ljava/lang/String;", "")]
            get
            {
                // GetString turns the returned local reference into a managed string and, because
                // of TransferLocalRef, frees that reference. A zero handle yields null.
                return global::Android.Runtime.JNIEnv.GetString(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getId.()Ljava/lang/String;", this, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Makes its own Java call, separate from Closed. Reading both properties gives two
        /// snapshots that may differ if the scope is closed between the reads.
        /// </summary>
        public unsafe bool IsNotClosed
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='org.koin.core.scope']/class[@name='Scope']/method[@name='isNotClosed' and count(parameter)=0]"
            [global::Android.Runtime.Register("isNotClosed", "()Z", "")]
            get
            {
                return _members.InstanceMethods.InvokeNonvirtualBooleanMethod("isNotClosed.()Z", this, null);
            }
        }

        /// <summary>
        /// Wraps the Koin object that Java returns. GetObject may reuse an existing managed peer
        /// for the same Java object, and a zero handle yields null.
        /// </summary>
        public unsafe global::Org.Koin.Core.Koin Koin
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='org.koin.core.scope']/class[@name='Scope']/method[@name='getKoin' and count(parameter)=0]"
            [global::Android.Runtime.Register("getKoin", "()Lorg/koin/core/Koin;", "")]
            get
            {
                return global::Java.Lang.Object.GetObject<global::Org.Koin.Core.Koin>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getKoin.()Lorg/koin/core/Koin;", this, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Wraps the Logger that Java returns, taking ownership of the local reference in the same
        /// way as Koin.
        /// </summary>
        public unsafe global::Org.Koin.Core.Logger.Logger Logger
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='org.koin.core.scope']/class[@name='Scope']/method[@name='getLogger' and count(parameter)=0]"
            [global::Android.Runtime.Register("getLogger", "()Lorg/koin/core/logger/Logger;", "")]
            get
            {
                return global::Java.Lang.Object.GetObject<global::Org.Koin.Core.Logger.Logger>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getLogger.()Lorg/koin/core/logger/Logger;", this, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.koin.core.scope']/class[@name='Scope']/method[@name='addParameters' and count(parameter)=1 and parameter[1][@type='org.koin.core.parameter.DefinitionParameters']]"
        [global::Android.Runtime.Register("addParameters", "(Lorg/koin/core/parameter/DefinitionParameters;)V", "")]
        public unsafe void AddParameters(global::Org.Koin.Core.Parameter.DefinitionParameters? parameters)
        {
            // Passes the parameters object to Java addParameters. A null argument is sent as Java
            // null, and the managed wrapper is kept alive until the call ends.
            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                __args[0] = new global::Java.Interop.JniArgumentValue((parameters == null) ? global::System.IntPtr.Zero : parameters.Handle);
                // The call is nonvirtual, so the method declared on the Java Scope class runs
                // directly.
                _members.InstanceMethods.InvokeNonvirtualVoidMethod("addParameters.(Lorg/koin/core/parameter/DefinitionParameters;)V", this, __args);
            }
            finally
            {
                // Without this, the wrapper could be finalized mid-call, once its Handle had been
                // read but before Java was done with it.
                global::System.GC.KeepAlive(parameters);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.koin.core.scope']/class[@name='Scope']/method[@name='bind' and count(parameter)=3 and parameter[1][@type='kotlin.reflect.KClass'] and parameter[2][@type='kotlin.reflect.KClass'] and parameter[3][@type='kotlin.jvm.functions.Function0']]"
        [global::Android.Runtime.Register("bind", "(Lkotlin/reflect/KClass;Lkotlin/reflect/KClass;Lkotlin/jvm/functions/Function0;)Ljava/lang/Object;", "")]
        [global::Java.Interop.JavaTypeParameters(new string [] {"S"})]
        public unsafe global::Java.Lang.Object? Bind(global::Kotlin.Reflect.IKClass? primaryType, global::Kotlin.Reflect.IKClass? secondaryType, global::Kotlin.Jvm.Functions.IFunction0? parameters)
        {
            // Calls Java bind with two KClass values and a Function0. The Java type parameter S is
            // erased, so the result is a plain Java.Lang.Object that callers must convert to the
            // type they expect.
            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[3];
                // The interface arguments are cast to Java.Lang.Object to reach Handle. An
                // implementation that does not derive from Java.Lang.Object makes this cast throw
                // InvalidCastException before any JNI call happens.
                __args[0] = new global::Java.Interop.JniArgumentValue(((global::Java.Lang.Object?)primaryType) == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object)primaryType).Handle);
                __args[1] = new global::Java.Interop.JniArgumentValue(((global::Java.Lang.Object?)secondaryType) == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object)secondaryType).Handle);
                __args[2] = new global::Java.Interop.JniArgumentValue(((global::Java.Lang.Object?)parameters) == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object)parameters).Handle);
                // The key joins the Java method name and its JNI signature. It must match the
                // Register attribute exactly or the method lookup fails.
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod("bind.(Lkotlin/reflect/KClass;Lkotlin/reflect/KClass;Lkotlin/jvm/functions/Function0;)Ljava/lang/Object;", this, __args);
                // Wraps the returned local reference and takes ownership of it. A null Java result
                // becomes a null managed return.
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Object>(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                global::System.GC.KeepAlive(primaryType);
                global::System.GC.KeepAlive(secondaryType);
                global::System.GC.KeepAlive(parameters);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.koin.core.scope']/class[@name='Scope']/method[@name='clearParameters' and count(parameter)=0]"
        [global::Android.Runtime.Register("clearParameters", "()V", "")]
        public unsafe void ClearParameters()
        {
            // Calls Java clearParameters with no arguments, so there are no locals to free and no
            // wrappers to keep alive.
            _members.InstanceMethods.InvokeNonvirtualVoidMethod("clearParameters.()V", this, null);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.koin.core.scope']/class[@name='Scope']/method[@name='close' and count(parameter)=0]"
        [global::Android.Runtime.Register("close", "()V", "")]
        public unsafe void Close()
        {
            // Forwards to Java close. The Closed and IsNotClosed getters read the resulting state
            // from Java afterwards.
            _members.InstanceMethods.InvokeNonvirtualVoidMethod("close.()V", this, null);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.koin.core.scope']/class[@name='Scope']/method[@name='component1' and count(parameter)=0]"
        [global::Android.Runtime.Register("component1", "()Ljava/lang/String;", "")]
        public unsafe string Component1()
        {
            // In Kotlin, component1 is a data-class accessor. Its String return type matches the
            // constructor's first parameter, and the result is copied into a managed string.
            return global::Android.Runtime.JNIEnv.GetString(_members.InstanceMethods.InvokeNonvirtualObjectMethod("component1.()Ljava/lang/String;", this, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.koin.core.scope']/class[@name='Scope']/method[@name='component2' and count(parameter)=0]"
        [global::Android.Runtime.Register("component2", "()Lorg/koin/core/scope/ScopeDefinition;", "")]
        public unsafe global::Org.Koin.Core.Scope.ScopeDefinition Component2()
        {
            // A data-class accessor whose ScopeDefinition return type matches the constructor's
            // second parameter. It is wrapped with GetObject like the other object getters.
            return global::Java.Lang.Object.GetObject<global::Org.Koin.Core.Scope.ScopeDefinition>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("component2.()Lorg/koin/core/scope/ScopeDefinition;", this, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.koin.core.scope']/class[@name='Scope']/method[@name='copy' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='org.koin.core.scope.ScopeDefinition'] and parameter[3][@type='org.koin.core.Koin']]"
        [global::Android.Runtime.Register("copy", "(Ljava/lang/String;Lorg/koin/core/scope/ScopeDefinition;Lorg/koin/core/Koin;)Lorg/koin/core/scope/Scope;", "")]
        public unsafe global::Org.Koin.Core.Scope.Scope Copy(string? id, global::Org.Koin.Core.Scope.ScopeDefinition? _scopeDefinition, global::Org.Koin.Core.Koin? _koin)
        {
            // Calls the Java copy method with all three arguments given explicitly. A null passed
            // here reaches Java as null; it does not fall back to this scope's current value.
            nint native_id = global::Android.Runtime.JNIEnv.NewString(id);
            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[3];
                __args[0] = new global::Java.Interop.JniArgumentValue(native_id);
                __args[1] = new global::Java.Interop.JniArgumentValue((_scopeDefinition == null) ? global::System.IntPtr.Zero : _scopeDefinition.Handle);
                __args[2] = new global::Java.Interop.JniArgumentValue((_koin == null) ? global::System.IntPtr.Zero : _koin.Handle);
                // Same argument layout as the public constructor, but Java creates the object, so
                // the result comes back as an ordinary returned reference.
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod("copy.(Ljava/lang/String;Lorg/koin/core/scope/ScopeDefinition;Lorg/koin/core/Koin;)Lorg/koin/core/scope/Scope;", this, __args);
                // The returned Scope is wrapped through the internal (nint, JniHandleOwnership)
                // path, not through the public constructor.
                return global::Java.Lang.Object.GetObject<global::Org.Koin.Core.Scope.Scope>(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Frees the id string reference and keeps both wrappers alive, matching the
                // constructor's cleanup.
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_id);
                global::System.GC.KeepAlive(_scopeDefinition);
                global::System.GC.KeepAlive(_koin);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.koin.core.scope']/class[@name='Scope']/method[@name='dropInstance' and count(parameter)=1 and parameter[1][@type='org.koin.core.definition.BeanDefinition']]"
        [global::Android.Runtime.Register("dropInstance", "(Lorg/koin/core/definition/BeanDefinition;)V", "")]
        public unsafe void DropInstance(global::Org.Koin.Core.Definition.BeanDefinition? beanDefinition)
        {
            // Sends the BeanDefinition handle to Java dropInstance. A null argument is sent as
            // Java null.
            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                __args[0] = new global::Java.Interop.JniArgumentValue((beanDefinition == null) ? global::System.IntPtr.Zero : beanDefinition.Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod("dropInstance.(Lorg/koin/core/definition/BeanDefinition;)V", this, __args);
            }
            finally
            {
                global::System.GC.KeepAlive(beanDefinition);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.koin.core.scope']/class[@name='Scope']/method[@name='get' and count(parameter)=3 and parameter[1][@type='kotlin.reflect.KClass'] and parameter[2][@type='org.koin.core.qualifier.Qualifier'] and parameter[3][@type='kotlin.jvm.functions.Function0']]"
        [global::Android.Runtime.Register("get", "(Lkotlin/reflect/KClass;Lorg/koin/core/qualifier/Qualifier;Lkotlin/jvm/functions/Function0;)Ljava/lang/Object;", "")]
        [global::Java.Interop.JavaTypeParameters(new string [] {"T"})]
        public unsafe global::Java.Lang.Object? Get(global::Kotlin.Reflect.IKClass clazz, global::Org.Koin.Core.Qualifier.IQualifier? qualifier, global::Kotlin.Jvm.Functions.IFunction0? parameters)
        {
            // Calls Java get with a KClass, an optional qualifier and an optional Function0. The
            // Java type parameter T is erased, so callers receive a Java.Lang.Object and must
            // convert it.
            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[3];
                // clazz is not declared nullable, yet a null value still becomes a zero handle
                // here. A non-null implementation must derive from Java.Lang.Object or the cast
                // throws.
                __args[0] = new global::Java.Interop.JniArgumentValue(((global::Java.Lang.Object)clazz) == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object)clazz).Handle);
                // Qualifier and parameters each go through the same cast-and-null check, so either
                // may be null.
                __args[1] = new global::Java.Interop.JniArgumentValue(((global::Java.Lang.Object?)qualifier) == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object)qualifier).Handle);
                __args[2] = new global::Java.Interop.JniArgumentValue(((global::Java.Lang.Object?)parameters) == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object)parameters).Handle);
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod("get.(Lkotlin/reflect/KClass;Lorg/koin/core/qualifier/Qualifier;Lkotlin/jvm/functions/Function0;)Ljava/lang/Object;", this, __args);
                // A zero handle from Java yields a null return. Any other result is wrapped and
                // owns its local reference.
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Object>(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                global::System.GC.KeepAlive(clazz);
                global::System.GC.KeepAlive(qualifier);
                global::System.GC.KeepAlive(parameters);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.koin.core.scope']/class[@name='Scope']/method[@name='getAll' and count(parameter)=1 and parameter[1][@type='kotlin.reflect.KClass']]"
        [global::Android.Runtime.Register("getAll", "(Lkotlin/reflect/KClass;)Ljava/util/List;", "")]
        [global::Java.Interop.JavaTypeParameters(new string [] {"T"})]
        public unsafe global::System.Collections.IList GetAll(global::Kotlin.Reflect.IKClass clazz)
        {
            // Calls Java getAll with a single KClass and returns the resulting java.util.List
            // through the non-generic IList interface.
            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                __args[0] = new global::Java.Interop.JniArgumentValue(((global::Java.Lang.Object)clazz) == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object)clazz).Handle);
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getAll.(Lkotlin/reflect/KClass;)Ljava/util/List;", this, __args);
                // JavaList.FromJniHandle wraps the returned list reference and takes ownership of
                // it because of TransferLocalRef. Elements are read through that wrapper.
                return global::Android.Runtime.JavaList.FromJniHandle(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                global::System.GC.KeepAlive(clazz);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.koin.core.scope']/class[@name='Scope']/method[@name='getOrNull' and count(parameter)=3 and parameter[1][@type='kotlin.reflect.KClass'] and parameter[2][@type='org.koin.core.qualifier.Qualifier'] and parameter[3][@type='kotlin.jvm.functions.Function0']]"
        [global::Android.Runtime.Register("getOrNull", "(Lkotlin/reflect/KClass;Lorg/koin/core/qualifier/Qualifier;Lkotlin/jvm/functions/Function0;)Ljava/lang/Object;", "")]
        [global::Java.Interop.JavaTypeParameters(new string [] {"T"})]
        public unsafe global::Java.Lang.Object? GetOrNull(global::Kotlin.Reflect.IKClass clazz, global::Org.Koin.Core.Qualifier.IQualifier? qualifier, global::Kotlin.Jvm.Functions.IFunction0? parameters)
        {
            // Marshals its arguments exactly as Get does but calls the Java getOrNull method. A
            // Java null result becomes a null return.
            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[3];
                __args[0] = new global::Java.Interop.JniArgumentValue(((global::Java.Lang.Object)clazz) == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object)clazz).Handle);
                __args[1] = new global::Java.Interop.JniArgumentValue(((global::Java.Lang.Object?)qualifier) == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object)qualifier).Handle);
                __args[2] = new global::Java.Interop.JniArgumentValue(((global::Java.Lang.Object?)parameters) == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object)parameters).Handle);
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getOrNull.(Lkotlin/reflect/KClass;Lorg/koin/core/qualifier/Qualifier;Lkotlin/jvm/functions/Function0;)Ljava/lang/Object;", this, __args);
                // Same ownership rule as Get: the wrapper takes over the returned local reference.
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Object>(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                global::System.GC.KeepAlive(clazz);
                global::System.GC.KeepAlive(qualifier);
                global::System.GC.KeepAlive(parameters);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.koin.core.scope']/class[@name='Scope']/method[@name='getProperty' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [global::Android.Runtime.Register("getProperty", "(Ljava/lang/String;)Ljava/lang/String;", "")]
        public unsafe string? GetProperty(string? key)
        {
            // Sends the key as a temporary Java string to getProperty(String). Any exception
            // thrown on the Java side surfaces from this call after the finally block has freed
            // the key.
            nint native_key = global::Android.Runtime.JNIEnv.NewString(key);
            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                __args[0] = new global::Java.Interop.JniArgumentValue(native_key);
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getProperty.(Ljava/lang/String;)Ljava/lang/String;", this, __args);
                // The result string is copied into managed memory and its local reference is
                // freed. A zero handle becomes null.
                return global::Android.Runtime.JNIEnv.GetString(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_key);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.koin.core.scope']/class[@name='Scope']/method[@name='getProperty' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
        [global::Android.Runtime.Register("getProperty", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "")]
        public unsafe string? GetProperty(string? key, string? defaultValue)
        {
            // Two-argument form. Both strings are converted before the try block, and both are
            // freed afterwards.
            nint native_key = global::Android.Runtime.JNIEnv.NewString(key);
            // A null defaultValue is sent to Java as a null String.
            nint native_defaultValue = global::Android.Runtime.JNIEnv.NewString(defaultValue);
            try
            {
                // Slot order follows the Java signature: key first, then the default value.
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[2];
                __args[0] = new global::Java.Interop.JniArgumentValue(native_key);
                __args[1] = new global::Java.Interop.JniArgumentValue(native_defaultValue);
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getProperty.(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", this, __args);
                return global::Android.Runtime.JNIEnv.GetString(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Both local references are deleted in the finally block, so neither leaks if the
                // Java call throws.
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_key);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_defaultValue);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.koin.core.scope']/class[@name='Scope']/method[@name='getPropertyOrNull' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [global::Android.Runtime.Register("getPropertyOrNull", "(Ljava/lang/String;)Ljava/lang/String;", "")]
        public unsafe string? GetPropertyOrNull(string? key)
        {
            // Calls Java getPropertyOrNull with the same string handling as the one-argument
            // GetProperty.
            nint native_key = global::Android.Runtime.JNIEnv.NewString(key);
            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                __args[0] = new global::Java.Interop.JniArgumentValue(native_key);
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getPropertyOrNull.(Ljava/lang/String;)Ljava/lang/String;", this, __args);
                return global::Android.Runtime.JNIEnv.GetString(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_key);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.koin.core.scope']/class[@name='Scope']/method[@name='getScope' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [global::Android.Runtime.Register("getScope", "(Ljava/lang/String;)Lorg/koin/core/scope/Scope;", "")]
        public unsafe global::Org.Koin.Core.Scope.Scope GetScope(string? scopeID)
        {
            // Calls Java getScope with the id as a temporary string and wraps the Scope that comes
            // back.
            nint native_scopeID = global::Android.Runtime.JNIEnv.NewString(scopeID);
            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                __args[0] = new global::Java.Interop.JniArgumentValue(native_scopeID);
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getScope.(Ljava/lang/String;)Lorg/koin/core/scope/Scope;", this, __args);
                // The result is wrapped with GetObject, which may return an existing managed peer
                // for the same Java object.
                return global::Java.Lang.Object.GetObject<global::Org.Koin.Core.Scope.Scope>(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_scopeID);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.koin.core.scope']/class[@name='Scope']/method[@name='get_scopeDefinition' and count(parameter)=0]"
        [global::Android.Runtime.Register("get_scopeDefinition", "()Lorg/koin/core/scope/ScopeDefinition;", "")]
        public unsafe global::Org.Koin.Core.Scope.ScopeDefinition Get_scopeDefinition()
        {
            // Calls the Java method named get_scopeDefinition and wraps the ScopeDefinition
            // result, taking ownership of the returned reference.
            return global::Java.Lang.Object.GetObject<global::Org.Koin.Core.Scope.ScopeDefinition>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("get_scopeDefinition.()Lorg/koin/core/scope/ScopeDefinition;", this, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.koin.core.scope']/class[@name='Scope']/method[@name='linkTo' and count(parameter)=1 and parameter[1][@type='org.koin.core.scope.Scope[]']]"
        [global::Android.Runtime.Register("linkTo", "([Lorg/koin/core/scope/Scope;)V", "")]
        public unsafe void LinkTo(params global::Org.Koin.Core.Scope.Scope?[]? scopes)
        {
            // The argument block is prepared before the try block. NewArray builds a Java array
            // from the managed one, so LinkTo(a, b) sends a two-element array and LinkTo() sends
            // an empty one.
            global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
            // A null scopes array gives a zero handle, so Java receives a null array.
            nint native_scopes = global::Android.Runtime.JNIEnv.NewArray(scopes);
            __args[0] = new global::Java.Interop.JniArgumentValue(native_scopes);
            try
            {
                _members.InstanceMethods.InvokeNonvirtualVoidMethod("linkTo.([Lorg/koin/core/scope/Scope;)V", this, __args);
            }
            finally
            {
                // Cleanup runs only for a real array, because a null argument created no Java
                // array.
                if (scopes != null)
                {
                    // Copies the Java array's elements back into the managed array, so any change
                    // Java made to the array is reflected for the caller, before the local
                    // reference is freed.
                    global::Android.Runtime.JNIEnv.CopyArray(native_scopes, scopes);
                    global::Android.Runtime.JNIEnv.DeleteLocalRef(native_scopes);
                }
                // Keeps the managed array, and through it the element wrappers, reachable until
                // the call and the copy-back have finished.
                global::System.GC.KeepAlive(scopes);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.koin.core.scope']/class[@name='Scope']/method[@name='loadDefinition' and count(parameter)=1 and parameter[1][@type='org.koin.core.definition.BeanDefinition']]"
        [global::Android.Runtime.Register("loadDefinition", "(Lorg/koin/core/definition/BeanDefinition;)V", "")]
        public unsafe void LoadDefinition(global::Org.Koin.Core.Definition.BeanDefinition? beanDefinition)
        {
            // Sends the BeanDefinition handle to Java loadDefinition, with the same null handling
            // and KeepAlive as DropInstance.
            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                __args[0] = new global::Java.Interop.JniArgumentValue((beanDefinition == null) ? global::System.IntPtr.Zero : beanDefinition.Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod("loadDefinition.(Lorg/koin/core/definition/BeanDefinition;)V", this, __args);
            }
            finally
            {
                global::System.GC.KeepAlive(beanDefinition);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.koin.core.scope']/class[@name='Scope']/method[@name='registerCallback' and count(parameter)=1 and parameter[1][@type='org.koin.core.scope.ScopeCallback']]"
        [global::Android.Runtime.Register("registerCallback", "(Lorg/koin/core/scope/ScopeCallback;)V", "")]
        public unsafe void RegisterCallback(global::Org.Koin.Core.Scope.IScopeCallback? callback)
        {
            // Registers the callback with the Java scope. A managed implementation must be a
            // Java.Lang.Object so that it has a Java handle.
            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                // The cast is needed because IScopeCallback exposes no Handle. A null callback is
                // passed to Java as null.
                __args[0] = new global::Java.Interop.JniArgumentValue(((global::Java.Lang.Object?)callback) == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object)callback).Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod("registerCallback.(Lorg/koin/core/scope/ScopeCallback;)V", this, __args);
            }
            finally
            {
                global::System.GC.KeepAlive(callback);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.koin.core.scope']/class[@name='Scope']/method[@name='setSource' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
        [global::Android.Runtime.Register("setSource", "(Ljava/lang/Object;)V", "")]
        public unsafe void SetSource(global::Java.Lang.Object? t)
        {
            // Passes any Java object to setSource. The argument is already a Java.Lang.Object, so
            // no cast is needed and null becomes a zero handle.
            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                __args[0] = new global::Java.Interop.JniArgumentValue((t == null) ? global::System.IntPtr.Zero : t.Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod("setSource.(Ljava/lang/Object;)V", this, __args);
            }
            finally
            {
                global::System.GC.KeepAlive(t);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.koin.core.scope']/class[@name='Scope']/method[@name='unlink' and count(parameter)=1 and parameter[1][@type='org.koin.core.scope.Scope[]']]"
        [global::Android.Runtime.Register("unlink", "([Lorg/koin/core/scope/Scope;)V", "")]
        public unsafe void Unlink(params global::Org.Koin.Core.Scope.Scope?[]? scopes)
        {
            // Marshals its argument like LinkTo but calls Java unlink. The array is created before
            // the try block and is released only when scopes was not null.
            global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
            nint native_scopes = global::Android.Runtime.JNIEnv.NewArray(scopes);
            __args[0] = new global::Java.Interop.JniArgumentValue(native_scopes);
            try
            {
                _members.InstanceMethods.InvokeNonvirtualVoidMethod("unlink.([Lorg/koin/core/scope/Scope;)V", this, __args);
            }
            finally
            {
                // Same copy-back and release as LinkTo. The array must be copied back before
                // DeleteLocalRef, because the handle is invalid afterwards.
                if (scopes != null)
                {
                    global::Android.Runtime.JNIEnv.CopyArray(native_scopes, scopes);
                    global::Android.Runtime.JNIEnv.DeleteLocalRef(native_scopes);
                }
                global::System.GC.KeepAlive(scopes);
            }
        }
    }
}
