/*
 * Exposes the Java class org/koin/core/error/DefinitionOverrideException to managed code as a
 * sealed subclass of Java.Lang.Exception. One static JniPeerMembers instance supplies the class
 * handle, the peer type and the constructor dispatch. A wrapper can come from an existing Java
 * reference through the internal constructor. It can also come from a new Java object built around
 * a message string.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Org.Koin.Core.Error
{
    [Register("org/koin/core/error/DefinitionOverrideException", DoNotGenerateAcw = true)]
    public sealed class DefinitionOverrideException : global::Java.Lang.Exception
    {
        internal static nint class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get {
                return _members;
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override nint ThresholdClass {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Adopts a reference that already exists on the Java side; transfer decides whether the
        /// wrapper takes ownership of it.
        /// </summary>
        internal DefinitionOverrideException(nint javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "(Ljava/lang/String;)V", "")]
        public unsafe DefinitionOverrideException(string msg)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Skips construction when the handle is already set, leaving the existing Java object
            // in place.
            if (Handle != IntPtr.Zero)
                return;

            var native_msg = JNIEnv.NewString(msg);
            try {
                var __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_msg);
                // StartCreateInstance allocates the Java object for the given constructor
                // signature and this runtime type.
                var __r = _members.InstanceMethods.StartCreateInstance("(Ljava/lang/String;)V", GetType(), __args);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(Ljava/lang/String;)V", this, __args);
            } finally {
                // Deletes only the message string's local reference, not the exception's own
                // handle.
                JNIEnv.DeleteLocalRef(native_msg);
            }
        }

        static readonly JniPeerMembers _members =
            new XAPeerMembers("org/koin/core/error/DefinitionOverrideException", typeof(DefinitionOverrideException));
    }
}
