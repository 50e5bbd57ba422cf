/*
 * Exposes the Java class org/telvalio/access/key/NetworkKey and its nested Kotlin companion object
 * to .NET through JNI. Each of the two classes resolves its Java members through its own static
 * JniPeerMembers table, keyed by its own JNI type name. Constructors obtain the Java object,
 * attach its handle to the managed peer, and then finish construction. Each method call turns .NET
 * strings into JNI local references and invokes the Java method by a name-plus-signature id. It
 * then converts the returned Java value back to a managed one and releases the argument references
 * in finally blocks.
 */
namespace Org.Telvalio.Access.Key
{
    /// <summary>
    /// Register maps this managed type to the existing JNI class name. DoNotGenerateAcw tells the
    /// build not to emit a Java wrapper class, because the Java class is already there and is only
    /// being wrapped.
    /// </summary>
    [global::Android.Runtime.Register("org/telvalio/access/key/NetworkKey", DoNotGenerateAcw = true)]
    public sealed class NetworkKey : global::Org.Telvalio.Access.Key.SimpleKey
    {
        // Metadata.xml XPath class reference: path="/api/package[@name='org.telvalio.access.key']/class[@name='NetworkKey']"
        internal static new nint class_ref
        {
            get {
                // Returns the JNI class handle cached in _members. The new modifier hides the
                // inherited class_ref, so this resolves to NetworkKey's Java class rather than
                // SimpleKey's.
                return _members.JniPeerType.PeerReference.Handle;
            }
        }
    
        /// <summary>
        /// Hands the runtime this class's member table instead of the base class's, so lookups made
        /// through this property target the NetworkKey JNI class.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }
    
        /// <summary>
        /// ThresholdClass and ThresholdType let the runtime tell a call on this exact type from one
        /// on a managed subclass. The class is sealed, so the threshold is always NetworkKey
        /// itself.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override nint ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }
    
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }
    
        /// <summary>
        /// One static table shared by every instance. It holds the JNI class reference and the
        /// method lookups made by the string ids below, and it ties the JNI name to the managed
        /// type.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("org/telvalio/access/key/NetworkKey", typeof (global::Org.Telvalio.Access.Key.NetworkKey));
    
        /// <summary>
        /// Register ties this constant to the Java field DEFAULT_STORAGE_ID. Because it is a C#
        /// const, "network" is inlined into assemblies that use it when they compile, so changing
        /// it here does not reach callers that are already built.
        /// </summary>
        [global::Android.Runtime.Register ("DEFAULT_STORAGE_ID")]
        public const string DefaultStorageId = "network";
    
        /// <summary>
        /// Used by the runtime to wrap a Java object that already exists. The transfer argument
        /// decides what happens to ownership of the incoming reference.
        /// </summary>
        internal NetworkKey (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}
    
        // Metadata.xml XPath constructor reference: path="/api/package[@name='org.telvalio.access.key']/class[@name='NetworkKey']/constructor[@name='NetworkKey' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='int'] and parameter[5][@type='boolean']]"
        [global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;IZ)V", "")]
        public unsafe NetworkKey (string? p0, string p1, string? p2, int p3, bool p4)
            : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            // The base call passed IntPtr.Zero, so Handle is normally still zero here. If a handle
            // is already attached, this peer already wraps a Java object and the constructor
            // returns without creating another.
            if (Handle != global::System.IntPtr.Zero)
                return;
    
            // Each string becomes a JNI local reference that the finally block must delete. p0 and
            // p2 are declared nullable and p1 is not.
            global::System.IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
            global::System.IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
            global::System.IntPtr native_p2 = global::Android.Runtime.JNIEnv.NewString (p2);
            try {
                // Five stack slots filled in the order and types of the JNI signature: String,
                // String, String, int, boolean. Changing this order without changing the signature
                // string would feed values into the wrong Java parameters.
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [5];
                __args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
                __args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
                __args [2] = new global::Java.Interop.JniArgumentValue (native_p2);
                __args [3] = new global::Java.Interop.JniArgumentValue (p3);
                __args [4] = new global::Java.Interop.JniArgumentValue (p4);
                // The same signature string goes to both create calls so they name the same Java
                // constructor. SetHandle takes ownership of the new object's local reference
                // before FinishCreateInstance receives this, so the peer already wraps the object
                // when construction is completed.
                var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;IZ)V", GetType (), __args);
                SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;IZ)V", this, __args);
            } finally {
                // Runs whether construction succeeded or threw and frees the three argument
                // strings. The new object's own reference is not freed here because SetHandle has
                // already taken it over.
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
            }
        }
    
        // Metadata.xml XPath method reference: path="/api/package[@name='org.telvalio.access.key']/class[@name='NetworkKey']/method[@name='getDefaultKeyName' and count(parameter)=0]"
        public override unsafe string DefaultKeyName {
            [global::Android.Runtime.Register ("getDefaultKeyName", "()Ljava/lang/String;", "")]
            get {
                // The id is the Java method name and its JNI signature joined by a dot; _members
                // uses it to look up the method.
                const string __id = "getDefaultKeyName.()Ljava/lang/String;";
                // An abstract, virtually dispatched call with no arguments, so null stands in for
                // the argument pointer. Java runs whichever getDefaultKeyName the object's class
                // provides.
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
                // GetString converts the returned Java string and, because of TransferLocalRef,
                // releases the local reference. The ! only suppresses the nullable warning and
                // does not check the value.
                return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
            }
        }
    
        /// <summary>
        /// Wraps the companion object nested in NetworkKey, using the $Companion JNI name. Its
        /// members are instance methods, so callers need a Companion instance to reach them.
        /// </summary>
        [global::Android.Runtime.Register ("org/telvalio/access/key/NetworkKey$Companion", DoNotGenerateAcw=true)]
        public sealed class Companion : global::Java.Lang.Object
        {
            // Metadata.xml XPath class reference: path="/api/package[@name='org.telvalio.access.key']/class[@name='NetworkKey.Companion']"
            internal new static nint class_ref {
                get {
                    // Hides the outer class_ref with the companion's own JNI class handle.
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }
        
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
            public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                // Returns the companion's member table, not NetworkKey's.
                get { return _members; }
            }
        
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
            protected override nint ThresholdClass {
                // Companion is sealed, so this threshold pair always names Companion exactly.
                get { return _members.JniPeerType.PeerReference.Handle; }
            }
        
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
            protected override global::System.Type ThresholdType {
                get { return _members.ManagedPeerType; }
            }
        
            /// <summary>
            /// A separate static table keyed by the nested JNI name; the method ids below are
            /// resolved against it and not against the outer table.
            /// </summary>
            static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("org/telvalio/access/key/NetworkKey$Companion", typeof (global::Org.Telvalio.Access.Key.NetworkKey.Companion));
        
            /// <summary>
            /// Runtime entry point for wrapping an existing companion object from its handle.
            /// </summary>
            internal Companion (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}
        
            // Metadata.xml XPath constructor reference: path="/api/package[@name='org.telvalio.access.key']/class[@name='NetworkKey.Companion']/constructor[@name='NetworkKey.Companion' and count(parameter)=1 and parameter[1][@type='kotlin.jvm.internal.DefaultConstructorMarker']]"
            [global::Android.Runtime.Register (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
            public unsafe Companion (global::Kotlin.Jvm.Internal.DefaultConstructorMarker? p0)
                : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
            {
                // Same guard as the outer constructor: if a handle is already attached, no new
                // Java object is made.
                if (Handle != global::System.IntPtr.Zero)
                    return;
        
                try {
                    global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                    // A null marker goes to Java as a null reference; otherwise the wrapper's
                    // existing handle is passed. No new local reference is created here, so none
                    // needs deleting.
                    __args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : p0.Handle);
                    var __r = _members.InstanceMethods.StartCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", GetType (), __args);
                    SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __args);
                } finally {
                    // Keeps the marker's managed wrapper reachable until the JNI calls that used
                    // its handle have returned.
                    global::System.GC.KeepAlive (p0);
                }
            }
        
            // Metadata.xml XPath method reference: path="/api/package[@name='org.telvalio.access.key']/class[@name='NetworkKey.Companion']/method[@name='fromStorage' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
            [global::Android.Runtime.Register ("fromStorage", "(Ljava/lang/String;Ljava/lang/String;)Lorg/telvalio/access/key/NetworkKey;", "")]
            public unsafe global::Org.Telvalio.Access.Key.NetworkKey? FromStorage (string id, string value)
            {
                // The return type in this signature is NetworkKey, which matches the type that
                // GetObject wraps the result as below.
                const string __id = "fromStorage.(Ljava/lang/String;Ljava/lang/String;)Lorg/telvalio/access/key/NetworkKey;";
                global::System.IntPtr native_id = global::Android.Runtime.JNIEnv.NewString (id);
                global::System.IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
                try {
                    global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
                    __args [0] = new global::Java.Interop.JniArgumentValue (native_id);
                    __args [1] = new global::Java.Interop.JniArgumentValue (native_value);
                    // Nonvirtual call: Companion is sealed, so there is no managed override to
                    // dispatch to.
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
                    // GetObject wraps the returned reference as a NetworkKey and takes over the
                    // local reference. The declared return type is nullable, so callers must
                    // handle null.
                    return global::Java.Lang.Object.GetObject<global::Org.Telvalio.Access.Key.NetworkKey> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                } finally {
                    // Both argument strings are released on success and on exception alike.
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_id);
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
                }
            }
        
            // Metadata.xml XPath method reference: path="/api/package[@name='org.telvalio.access.key']/class[@name='NetworkKey.Companion']/method[@name='isNetworkKeyPrefix' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [global::Android.Runtime.Register ("isNetworkKeyPrefix", "(Ljava/lang/String;)Z", "")]
            public unsafe bool IsNetworkKeyPrefix (string prefix)
            {
                const string __id = "isNetworkKeyPrefix.(Ljava/lang/String;)Z";
                global::System.IntPtr native_prefix = global::Android.Runtime.JNIEnv.NewString (prefix);
                try {
                    global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                    __args [0] = new global::Java.Interop.JniArgumentValue (native_prefix);
                    // Returns the Java boolean directly. The only reference this method creates is
                    // the one string freed in finally.
                    return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, __args);
                } finally {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_prefix);
                }
            }
        
            // Metadata.xml XPath method reference: path="/api/package[@name='org.telvalio.access.key']/class[@name='NetworkKey.Companion']/method[@name='isNetworkStorageKeyId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [global::Android.Runtime.Register ("isNetworkStorageKeyId", "(Ljava/lang/String;)Z", "")]
            public unsafe bool IsNetworkStorageKeyId (string storageId)
            {
                const string __id = "isNetworkStorageKeyId.(Ljava/lang/String;)Z";
                global::System.IntPtr native_storageId = global::Android.Runtime.JNIEnv.NewString (storageId);
                try {
                    global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                    __args [0] = new global::Java.Interop.JniArgumentValue (native_storageId);
                    // Same pattern as IsNetworkKeyPrefix: one string reference in, one boolean
                    // out, and the reference is released whatever the outcome.
                    return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, __args);
                } finally {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_storageId);
                }
            }
        
        }
    }
}
