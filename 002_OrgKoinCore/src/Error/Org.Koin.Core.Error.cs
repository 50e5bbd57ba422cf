/*
 * Wraps ten Java exception classes from the org/koin/core/error package as managed
 * Java.Lang.Exception subclasses, so C# code can construct, throw and catch them. Each class keeps
 * one static JniPeerMembers table keyed by its JNI class name, and its class reference,
 * peer-member overrides and constructors all read from that table. The public constructors build a
 * new Java object through JNI. Each one converts the managed string to a Java string, creates the
 * instance from a constructor signature, hands the new reference to the wrapper and frees the
 * temporary string. The internal constructors instead wrap a Java object that already exists.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Koin.Core.Error {
    /// <summary>
    /// Maps this managed type to the JNI class org/koin/core/error/DefinitionParameterException.
    /// DoNotGenerateAcw=true means the Java class already exists, so no Java callable wrapper is
    /// produced for this managed type.
    /// </summary>
    [global::Android.Runtime.RegisterAttribute ("org/koin/core/error/DefinitionParameterException", DoNotGenerateAcw=true)]
    public sealed class DefinitionParameterException : global::Java.Lang.Exception {
        /// <summary>
        /// Hides the inherited class_ref with this type's own JNI class handle, read through the
        /// static _members table, so it works before any instance exists.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Exposes the shared per-class table to the interop runtime, which then identifies this
        /// wrapper with its own JNI class rather than the base exception's.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType give the base binding the JNI class and managed type
        /// this wrapper stands for. The binding compares them with the runtime type when it chooses
        /// how to dispatch calls into Java.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps a Java object that already exists. The transfer value tells the base whether the
        /// wrapper takes over the given JNI reference or leaves it with the caller.
        /// </summary>
        internal DefinitionParameterException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// Created once per type and shared by every instance. Every lookup through _members
        /// resolves against the named Java class, so the name string must match the one in the
        /// RegisterAttribute above.
        /// </summary>
        private static readonly JniPeerMembers _members =  new XAPeerMembers ("org/koin/core/error/DefinitionParameterException", typeof (DefinitionParameterException));

        /// <summary>
        /// Binds this constructor to the Java constructor with signature (Ljava/lang/String;)V,
        /// which takes one String and returns void.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute (".ctor", "(Ljava/lang/String;)V", "")]
        public unsafe DefinitionParameterException (string? str) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // The base call made a wrapper with no Java object attached. A non-zero handle here
            // means one is already attached, so the constructor returns instead of creating and
            // attaching a second one.
            if (Handle != IntPtr.Zero)
                return;

            // Creates a JNI local reference to a Java copy of str. The finally block below must
            // free it whatever happens next.
            var native_str = JNIEnv.NewString (str);
            const string __id = "(Ljava/lang/String;)V";
            try {
                // Argument buffer on the stack, with one slot per Java constructor parameter;
                // using stackalloc is why the constructor is unsafe. Its length and order must
                // match the signature in __id.
                var __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_str);
                // Creates the Java instance for the runtime type from the given signature and
                // arguments and returns a local reference to it.
                var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
                // TransferLocalRef hands that local reference to the wrapper, which takes
                // ownership of it, so __r must not be deleted separately. The handle is set before
                // FinishCreateInstance, so that call sees this wrapper already bound to its Java
                // object.
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                // Completes the two-step creation with the same signature and arguments that
                // started it.
                _members.InstanceMethods.FinishCreateInstance (__id, this, __args);
            } finally {
                // Runs even if creation throws, so the temporary string reference never outlives
                // the constructor. Deleting a local reference does not free an object that is
                // still reachable, so the Java exception keeps the message it received.
                JNIEnv.DeleteLocalRef (native_str);
            }
        }

    }

    /// <summary>
    /// Maps this managed type to org/koin/core/error/InstanceCreationException. This is the only
    /// class here whose public constructor also carries a cause.
    /// </summary>
    [global::Android.Runtime.RegisterAttribute ("org/koin/core/error/InstanceCreationException", DoNotGenerateAcw=true)]
    public sealed class InstanceCreationException : global::Java.Lang.Exception {
        /// <summary>
        /// Same role as the other class_ref properties: this type's JNI class handle, taken from
        /// its own _members table.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Returns this type's table, so the runtime associates the wrapper with
        /// InstanceCreationException rather than java.lang.Exception.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used when a Java object of this class already exists and only needs a managed wrapper.
        /// No new Java object is created on this path.
        /// </summary>
        internal InstanceCreationException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// Per-type table shared by class_ref, the overrides and the public constructor below.
        /// </summary>
        private static readonly JniPeerMembers _members =  new XAPeerMembers ("org/koin/core/error/InstanceCreationException", typeof (InstanceCreationException));

        /// <summary>
        /// Binds to the Java constructor that takes a String message and a java.lang.Exception
        /// cause, in that order, matching msg and parent.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute (".ctor", "(Ljava/lang/String;Ljava/lang/Exception;)V", "")]
        public unsafe InstanceCreationException (string? msg, global::Java.Lang.Exception? parent) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Early return when a Java object is already attached, the same guard the
            // single-argument constructors use.
            if (Handle != IntPtr.Zero)
                return;

            var native_msg = JNIEnv.NewString (msg);
            const string __id = "(Ljava/lang/String;Ljava/lang/Exception;)V";
            try {
                // Two stack slots, in signature order: the message first, then the cause.
                var __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_msg);
                // A null parent becomes a null JNI reference, so the Java exception is created
                // with no cause.
                __args [1] = new JniArgumentValue (parent == null ? IntPtr.Zero : parent.Handle);
                // The Java constructor receives both references from __args. The cause is passed
                // as the parent wrapper's existing handle and is not copied.
                var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance (__id, this, __args);
            } finally {
                // Only the message reference was created here, so only it is deleted. The parent
                // handle belongs to the parent wrapper and is left alone.
                JNIEnv.DeleteLocalRef (native_msg);
                // Keeps the managed parent wrapper reachable until the JNI calls that used its raw
                // Handle have returned. Without it, the collector could finalize parent and
                // release its Java reference mid-call. It has no effect when parent is null.
                global::System.GC.KeepAlive (parent);
            }
        }

    }

    /// <summary>
    /// Maps this managed type to org/koin/core/error/KoinAppAlreadyStartedException. Its members
    /// follow the same pattern as DefinitionParameterException, with one message argument.
    /// </summary>
    [global::Android.Runtime.RegisterAttribute ("org/koin/core/error/KoinAppAlreadyStartedException", DoNotGenerateAcw=true)]
    public sealed class KoinAppAlreadyStartedException : global::Java.Lang.Exception {
        /// <summary>
        /// Returns the JNI class handle for this type from its own static table, not the inherited
        /// one.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java object by reference. Ownership of that reference follows the
        /// transfer argument.
        /// </summary>
        internal KoinAppAlreadyStartedException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// The JNI name here ties every lookup for this wrapper to the
        /// KoinAppAlreadyStartedException Java class.
        /// </summary>
        private static readonly JniPeerMembers _members =  new XAPeerMembers ("org/koin/core/error/KoinAppAlreadyStartedException", typeof (KoinAppAlreadyStartedException));

        [global::Android.Runtime.RegisterAttribute (".ctor", "(Ljava/lang/String;)V", "")]
        public unsafe KoinAppAlreadyStartedException (string? msg) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Skips creation if a Java object is already attached to this wrapper.
            if (Handle != IntPtr.Zero)
                return;

            // The local string reference is freed in the finally block whether or not creation
            // succeeds.
            var native_msg = JNIEnv.NewString (msg);
            const string __id = "(Ljava/lang/String;)V";
            try {
                var __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_msg);
                var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
                // From here the wrapper owns the reference returned by StartCreateInstance, so it
                // is not deleted by hand.
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance (__id, this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_msg);
            }
        }

    }

    /// <summary>
    /// Maps this managed type to org/koin/core/error/MissingPropertyException and builds its Java
    /// object from a single message string.
    /// </summary>
    [global::Android.Runtime.RegisterAttribute ("org/koin/core/error/MissingPropertyException", DoNotGenerateAcw=true)]
    public sealed class MissingPropertyException : global::Java.Lang.Exception {
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wrapping constructor. No Java constructor runs, and the given reference's ownership
        /// follows transfer.
        /// </summary>
        internal MissingPropertyException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// Static per-type table. Its name must match the RegisterAttribute on the class for
        /// lookups to resolve to the same Java class.
        /// </summary>
        private static readonly JniPeerMembers _members =  new XAPeerMembers ("org/koin/core/error/MissingPropertyException", typeof (MissingPropertyException));

        [global::Android.Runtime.RegisterAttribute (".ctor", "(Ljava/lang/String;)V", "")]
        public unsafe MissingPropertyException (string? msg) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            var native_msg = JNIEnv.NewString (msg);
            const string __id = "(Ljava/lang/String;)V";
            try {
                // One argument slot, because the bound Java constructor takes one String.
                var __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_msg);
                var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
                // The handle must be set before FinishCreateInstance, so that call sees this
                // wrapper bound to the new object.
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance (__id, this, __args);
            } finally {
                // Frees only the temporary message reference. The new exception object stays owned
                // by the wrapper.
                JNIEnv.DeleteLocalRef (native_msg);
            }
        }

    }

    /// <summary>
    /// Maps this managed type to org/koin/core/error/NoBeanDefFoundException, using the same
    /// single-message construction as the classes above.
    /// </summary>
    [global::Android.Runtime.RegisterAttribute ("org/koin/core/error/NoBeanDefFoundException", DoNotGenerateAcw=true)]
    public sealed class NoBeanDefFoundException : global::Java.Lang.Exception {
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used for Java objects of this class that already exist; no new object is created.
        /// </summary>
        internal NoBeanDefFoundException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// Gives this type its own member table, separate from every other wrapper in the
        /// namespace.
        /// </summary>
        private static readonly JniPeerMembers _members =  new XAPeerMembers ("org/koin/core/error/NoBeanDefFoundException", typeof (NoBeanDefFoundException));

        [global::Android.Runtime.RegisterAttribute (".ctor", "(Ljava/lang/String;)V", "")]
        public unsafe NoBeanDefFoundException (string? msg) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Guard against attaching a second Java object when a handle is already set.
            if (Handle != IntPtr.Zero)
                return;

            var native_msg = JNIEnv.NewString (msg);
            const string __id = "(Ljava/lang/String;)V";
            try {
                var __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_msg);
                // Creates the Java exception through the (Ljava/lang/String;)V constructor named
                // in __id.
                var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance (__id, this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_msg);
            }
        }

    }

    /// <summary>
    /// Maps this managed type to org/koin/core/error/NoParameterFoundException, a single-message
    /// wrapper like the others.
    /// </summary>
    [global::Android.Runtime.RegisterAttribute ("org/koin/core/error/NoParameterFoundException", DoNotGenerateAcw=true)]
    public sealed class NoParameterFoundException : global::Java.Lang.Exception {
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an already existing Java instance of this class under the ownership rule given by
        /// transfer.
        /// </summary>
        internal NoParameterFoundException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// Static table keyed by the JNI name, shared by every instance of this wrapper.
        /// </summary>
        private static readonly JniPeerMembers _members =  new XAPeerMembers ("org/koin/core/error/NoParameterFoundException", typeof (NoParameterFoundException));

        [global::Android.Runtime.RegisterAttribute (".ctor", "(Ljava/lang/String;)V", "")]
        public unsafe NoParameterFoundException (string? msg) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            var native_msg = JNIEnv.NewString (msg);
            const string __id = "(Ljava/lang/String;)V";
            try {
                // The buffer length must match the single String parameter in the signature.
                var __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_msg);
                var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance (__id, this, __args);
            } finally {
                // Runs on both the success and failure paths, so the local string reference is
                // always released.
                JNIEnv.DeleteLocalRef (native_msg);
            }
        }

    }

    /// <summary>
    /// Maps this managed type to org/koin/core/error/NoPropertyFileFoundException, which is
    /// constructed from one message string.
    /// </summary>
    [global::Android.Runtime.RegisterAttribute ("org/koin/core/error/NoPropertyFileFoundException", DoNotGenerateAcw=true)]
    public sealed class NoPropertyFileFoundException : global::Java.Lang.Exception {
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wrapping constructor for a Java object that already exists.
        /// </summary>
        internal NoPropertyFileFoundException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// Per-type table that ties class_ref, the overrides and the constructor to this Java
        /// class.
        /// </summary>
        private static readonly JniPeerMembers _members =  new XAPeerMembers ("org/koin/core/error/NoPropertyFileFoundException", typeof (NoPropertyFileFoundException));

        [global::Android.Runtime.RegisterAttribute (".ctor", "(Ljava/lang/String;)V", "")]
        public unsafe NoPropertyFileFoundException (string? msg) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            // Converts msg to a Java string held by a local reference that is freed below.
            var native_msg = JNIEnv.NewString (msg);
            const string __id = "(Ljava/lang/String;)V";
            try {
                var __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_msg);
                var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
                // Ownership of the new local reference passes to the wrapper at this point.
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance (__id, this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_msg);
            }
        }

    }

    /// <summary>
    /// Maps this managed type to org/koin/core/error/NoScopeDefFoundException. Its public
    /// constructor takes the message as s.
    /// </summary>
    [global::Android.Runtime.RegisterAttribute ("org/koin/core/error/NoScopeDefFoundException", DoNotGenerateAcw=true)]
    public sealed class NoScopeDefFoundException : global::Java.Lang.Exception {
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java object, with reference ownership following transfer.
        /// </summary>
        internal NoScopeDefFoundException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// Static per-type member table, resolved against the JNI class named here.
        /// </summary>
        private static readonly JniPeerMembers _members =  new XAPeerMembers ("org/koin/core/error/NoScopeDefFoundException", typeof (NoScopeDefFoundException));

        [global::Android.Runtime.RegisterAttribute (".ctor", "(Ljava/lang/String;)V", "")]
        public unsafe NoScopeDefFoundException (string? s) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            // Java copy of s held by a local reference and released in the finally block.
            var native_s = JNIEnv.NewString (s);
            const string __id = "(Ljava/lang/String;)V";
            try {
                var __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_s);
                var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                // Same signature and arguments as the start call, completing construction of the
                // attached object.
                _members.InstanceMethods.FinishCreateInstance (__id, this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_s);
            }
        }

    }

    /// <summary>
    /// Maps this managed type to org/koin/core/error/ScopeAlreadyCreatedException, again with one
    /// message argument named s.
    /// </summary>
    [global::Android.Runtime.RegisterAttribute ("org/koin/core/error/ScopeAlreadyCreatedException", DoNotGenerateAcw=true)]
    public sealed class ScopeAlreadyCreatedException : global::Java.Lang.Exception {
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used when the Java object already exists, so only a managed wrapper is made.
        /// </summary>
        internal ScopeAlreadyCreatedException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// Keys all member lookups for this wrapper to the ScopeAlreadyCreatedException Java class.
        /// </summary>
        private static readonly JniPeerMembers _members =  new XAPeerMembers ("org/koin/core/error/ScopeAlreadyCreatedException", typeof (ScopeAlreadyCreatedException));

        [global::Android.Runtime.RegisterAttribute (".ctor", "(Ljava/lang/String;)V", "")]
        public unsafe ScopeAlreadyCreatedException (string? s) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Returns early if a Java object is already bound, so only one object is ever created
            // per wrapper.
            if (Handle != IntPtr.Zero)
                return;

            var native_s = JNIEnv.NewString (s);
            const string __id = "(Ljava/lang/String;)V";
            try {
                var __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_s);
                var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance (__id, this, __args);
            } finally {
                // Releases the temporary string reference even when creation throws.
                JNIEnv.DeleteLocalRef (native_s);
            }
        }

    }

    /// <summary>
    /// Maps this managed type to org/koin/core/error/ScopeNotCreatedException, the last
    /// single-message wrapper in the namespace.
    /// </summary>
    [global::Android.Runtime.RegisterAttribute ("org/koin/core/error/ScopeNotCreatedException", DoNotGenerateAcw=true)]
    public sealed class ScopeNotCreatedException : global::Java.Lang.Exception {
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wrapping constructor. It makes no JNI calls of its own, and ownership of the reference
        /// follows transfer.
        /// </summary>
        internal ScopeNotCreatedException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// Per-type table whose JNI name must match the class registration above.
        /// </summary>
        private static readonly JniPeerMembers _members =  new XAPeerMembers ("org/koin/core/error/ScopeNotCreatedException", typeof (ScopeNotCreatedException));

        [global::Android.Runtime.RegisterAttribute (".ctor", "(Ljava/lang/String;)V", "")]
        public unsafe ScopeNotCreatedException (string? msg) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            // Local reference to the Java copy of msg, deleted in the finally block.
            var native_msg = JNIEnv.NewString (msg);
            const string __id = "(Ljava/lang/String;)V";
            try {
                var __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_msg);
                var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
                // The wrapper takes over the local reference here, and FinishCreateInstance then
                // runs with the bound wrapper.
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance (__id, this, __args);
            } finally {
                // Cleanup runs on every path out of the try block, including a failed JNI call.
                JNIEnv.DeleteLocalRef (native_msg);
            }
        }

    }
}
