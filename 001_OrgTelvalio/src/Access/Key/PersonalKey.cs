/*
 * Exposes the Java class org/telvalio/access/key/PersonalKey and its nested Kotlin companion
 * object to .NET through JNI. The outer class and the Companion each keep a static JniPeerMembers
 * table named after their own JNI type, and every call resolves its Java method through that
 * table. Construction first obtains the Java object and attaches its handle, then completes
 * through the same constructor signature. Method calls wrap .NET strings as JNI local references
 * and call Java by a name-and-signature id. They convert results back to managed values and always
 * free the argument references in finally blocks.
 */
namespace Org.Telvalio.Access.Key
{
    /// <summary>
    /// Maps the managed type onto the JNI class name. DoNotGenerateAcw means no Java wrapper class
    /// is emitted for it, since it only wraps an existing Java class.
    /// </summary>
    [global::Android.Runtime.Register("org/telvalio/access/key/PersonalKey", DoNotGenerateAcw = true)]
    public sealed class PersonalKey : global::Org.Telvalio.Access.Key.SimpleKey
    {
        // Metadata.xml XPath class reference: path="/api/package[@name='org.telvalio.access.key']/class[@name='PersonalKey']"
        internal static new nint class_ref
        {
            get {
                // Gives the JNI class handle cached in _members. Because class_ref is declared
                // new, it resolves to PersonalKey's Java class and not the one used by SimpleKey.
                return _members.JniPeerType.PeerReference.Handle;
            }
        }
    
        /// <summary>
        /// Supplies this class's own member table, so lookups through this property target the
        /// PersonalKey JNI class rather than the base class.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }
    
        /// <summary>
        /// The runtime compares an object's type with ThresholdType, together with ThresholdClass,
        /// to recognise calls on a managed subclass. PersonalKey is sealed, so the threshold is
        /// always PersonalKey.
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
        /// Static and shared by all instances, this table binds the JNI name to the managed type
        /// and holds the lookups made with the string ids used below.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("org/telvalio/access/key/PersonalKey", typeof (global::Org.Telvalio.Access.Key.PersonalKey));
    
        /// <summary>
        /// Bound to the Java field DEFAULT_STORAGE_ID. As a C# const, "personal" is compiled into
        /// any assembly that reads it, so an edit here only reaches callers once they are rebuilt.
        /// </summary>
        [global::Android.Runtime.Register ("DEFAULT_STORAGE_ID")]
        public const string DefaultStorageId = "personal";
    
        /// <summary>
        /// Lets the runtime wrap an already existing Java object; transfer governs ownership of the
        /// reference handed in.
        /// </summary>
        internal PersonalKey (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}
    
        // Metadata.xml XPath constructor reference: path="/api/package[@name='org.telvalio.access.key']/class[@name='PersonalKey']/constructor[@name='PersonalKey' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='int'] and parameter[5][@type='boolean']]"
        [global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;IZ)V", "")]
        public unsafe PersonalKey (string? p0, string p1, string? p2, int p3, bool p4)
            : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            // Handle is normally zero after the base call with IntPtr.Zero. A non-zero handle
            // means this peer already wraps a Java object, so the constructor stops without
            // creating a second one.
            if (Handle != global::System.IntPtr.Zero)
                return;
    
            // Three JNI local references are created here and deleted in finally. Only p1 is
            // declared non-nullable.
            global::System.IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
            global::System.IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
            global::System.IntPtr native_p2 = global::Android.Runtime.JNIEnv.NewString (p2);
            try {
                // Slots are filled in signature order: three strings, then an int, then a boolean.
                // This order must stay in step with the signature string or Java would receive
                // values in the wrong parameters.
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [5];
                __args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
                __args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
                __args [2] = new global::Java.Interop.JniArgumentValue (native_p2);
                __args [3] = new global::Java.Interop.JniArgumentValue (p3);
                __args [4] = new global::Java.Interop.JniArgumentValue (p4);
                // Start and finish both receive the identical signature so they refer to one Java
                // constructor. SetHandle takes the new object's local reference between them, so
                // this peer holds the object before FinishCreateInstance is called with this.
                var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;IZ)V", GetType (), __args);
                SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;IZ)V", this, __args);
            } finally {
                // Frees the argument strings on every path, including when construction throws.
                // The object's reference is excluded because SetHandle already owns it.
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
            }
        }
    
        // Metadata.xml XPath method reference: path="/api/package[@name='org.telvalio.access.key']/class[@name='PersonalKey']/method[@name='getDefaultKeyName' and count(parameter)=0]"
        public override unsafe string DefaultKeyName {
            [global::Android.Runtime.Register ("getDefaultKeyName", "()Ljava/lang/String;", "")]
            get {
                // Lookup key for _members: the Java method name, a dot, then its JNI signature.
                const string __id = "getDefaultKeyName.()Ljava/lang/String;";
                // Virtually dispatched with no arguments (null argument pointer), so the Java
                // object's own class decides which getDefaultKeyName runs.
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
                // With TransferLocalRef, GetString frees the returned local reference after
                // copying the string. The trailing ! performs no runtime null check.
                return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
            }
        }
    
        /// <summary>
        /// Wraps the companion object nested in PersonalKey via its $Companion JNI name. Its
        /// methods are instance methods, reached through a Companion object.
        /// </summary>
        [global::Android.Runtime.Register ("org/telvalio/access/key/PersonalKey$Companion", DoNotGenerateAcw=true)]
        public sealed class Companion : global::Java.Lang.Object
        {
            // Metadata.xml XPath class reference: path="/api/package[@name='org.telvalio.access.key']/class[@name='PersonalKey.Companion']"
            internal new static nint class_ref {
                get {
                    // The new class_ref gives the companion's own JNI class handle, hiding the one
                    // on PersonalKey.
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }
        
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
            public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                // Returns the table keyed by the companion's JNI name.
                get { return _members; }
            }
        
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
            protected override nint ThresholdClass {
                // Sealed type, so ThresholdClass and ThresholdType always describe Companion
                // itself.
                get { return _members.JniPeerType.PeerReference.Handle; }
            }
        
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
            protected override global::System.Type ThresholdType {
                get { return _members.ManagedPeerType; }
            }
        
            /// <summary>
            /// Kept apart from PersonalKey's table; every id in the companion methods is looked up
            /// here.
            /// </summary>
            static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("org/telvalio/access/key/PersonalKey$Companion", typeof (global::Org.Telvalio.Access.Key.PersonalKey.Companion));
        
            /// <summary>
            /// Used by the runtime to wrap an existing companion handle.
            /// </summary>
            internal Companion (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}
        
            // Metadata.xml XPath constructor reference: path="/api/package[@name='org.telvalio.access.key']/class[@name='PersonalKey.Companion']/constructor[@name='PersonalKey.Companion' and count(parameter)=1 and parameter[1][@type='kotlin.jvm.internal.DefaultConstructorMarker']]"
            [global::Android.Runtime.Register (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
            public unsafe Companion (global::Kotlin.Jvm.Internal.DefaultConstructorMarker? p0)
                : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
            {
                // An already-attached handle means the peer is bound, so no further Java object is
                // created.
                if (Handle != global::System.IntPtr.Zero)
                    return;
        
                try {
                    global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                    // A null marker is sent as a null reference; otherwise the wrapper's own
                    // handle is reused, so there is no local reference to delete afterwards.
                    __args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : p0.Handle);
                    var __r = _members.InstanceMethods.StartCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", GetType (), __args);
                    SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __args);
                } finally {
                    // Prevents the marker wrapper from being collected while its handle is still
                    // in use by the JNI calls above.
                    global::System.GC.KeepAlive (p0);
                }
            }
        
            // Metadata.xml XPath method reference: path="/api/package[@name='org.telvalio.access.key']/class[@name='PersonalKey.Companion']/method[@name='fromStorage' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
            [global::Android.Runtime.Register ("fromStorage", "(Ljava/lang/String;Ljava/lang/String;)Lorg/telvalio/access/key/PersonalKey;", "")]
            public unsafe global::Org.Telvalio.Access.Key.PersonalKey? FromStorage (string id, string value)
            {
                // The signature returns PersonalKey, the same type GetObject produces below.
                const string __id = "fromStorage.(Ljava/lang/String;Ljava/lang/String;)Lorg/telvalio/access/key/PersonalKey;";
                global::System.IntPtr native_id = global::Android.Runtime.JNIEnv.NewString (id);
                global::System.IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
                try {
                    global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
                    __args [0] = new global::Java.Interop.JniArgumentValue (native_id);
                    __args [1] = new global::Java.Interop.JniArgumentValue (native_value);
                    // A nonvirtual call is used because the sealed Companion has no subclass that
                    // could override fromStorage.
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
                    // Wraps the returned reference as a PersonalKey, taking over the local
                    // reference. The nullable return type means a null result must be handled by
                    // the caller.
                    return global::Java.Lang.Object.GetObject<global::Org.Telvalio.Access.Key.PersonalKey> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                } finally {
                    // Both string references are deleted whether the call returns or throws.
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_id);
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
                }
            }
        
            // Metadata.xml XPath method reference: path="/api/package[@name='org.telvalio.access.key']/class[@name='PersonalKey.Companion']/method[@name='isPersonalKeyPrefix' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [global::Android.Runtime.Register ("isPersonalKeyPrefix", "(Ljava/lang/String;)Z", "")]
            public unsafe bool IsPersonalKeyPrefix (string prefix)
            {
                const string __id = "isPersonalKeyPrefix.(Ljava/lang/String;)Z";
                global::System.IntPtr native_prefix = global::Android.Runtime.JNIEnv.NewString (prefix);
                try {
                    global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                    __args [0] = new global::Java.Interop.JniArgumentValue (native_prefix);
                    // The Java boolean is returned as is; the prefix string's reference is
                    // released in finally.
                    return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, __args);
                } finally {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_prefix);
                }
            }
        
            // Metadata.xml XPath method reference: path="/api/package[@name='org.telvalio.access.key']/class[@name='PersonalKey.Companion']/method[@name='isPersonalStorageKeyId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [global::Android.Runtime.Register ("isPersonalStorageKeyId", "(Ljava/lang/String;)Z", "")]
            public unsafe bool IsPersonalStorageKeyId (string storageId)
            {
                const string __id = "isPersonalStorageKeyId.(Ljava/lang/String;)Z";
                global::System.IntPtr native_storageId = global::Android.Runtime.JNIEnv.NewString (storageId);
                try {
                    global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                    __args [0] = new global::Java.Interop.JniArgumentValue (native_storageId);
                    // Mirrors IsPersonalKeyPrefix: it passes one string in, returns the boolean,
                    // and deletes the string reference on every path.
                    return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, __args);
                } finally {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_storageId);
                }
            }
        
        }
    }
}
