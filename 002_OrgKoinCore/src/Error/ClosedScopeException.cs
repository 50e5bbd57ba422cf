/*
 * Wraps the Java class org/koin/core/error/ClosedScopeException as a managed exception deriving
 * from Java.Lang.Exception. Every handle and type property reads from the shared static _members.
 * The internal constructor adopts an existing Java reference. The public constructor builds a new
 * Java instance from a message string through JNI.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Org.Koin.Core.Error
{
    [Register("org/koin/core/error/ClosedScopeException", DoNotGenerateAcw = true)]
    public sealed class ClosedScopeException : global::Java.Lang.Exception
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

        internal ClosedScopeException(nint javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "(Ljava/lang/String;)V", "")]
        public unsafe ClosedScopeException(string msg)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero handle means a Java object is already bound to this wrapper, so returning
            // here prevents a second Java instance from being created.
            if (Handle != IntPtr.Zero)
                return;

            // The message becomes a JNI local string reference, which must be released once the
            // constructor call is done.
            var native_msg = JNIEnv.NewString(msg);
            try {
                var __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_msg);
                var __r = _members.InstanceMethods.StartCreateInstance("(Ljava/lang/String;)V", GetType(), __args);
                // TransferLocalRef makes this wrapper own the new instance's local reference.
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                // The Java constructor with the String signature runs here, after the handle is
                // set.
                _members.InstanceMethods.FinishCreateInstance("(Ljava/lang/String;)V", this, __args);
            } finally {
                // Runs even if creation throws, so the string reference is always freed.
                JNIEnv.DeleteLocalRef(native_msg);
            }
        }

        /// <summary>
        /// JNI class name and managed type, shared by all instances and used for method lookup.
        /// </summary>
        static readonly JniPeerMembers _members =
            new XAPeerMembers("org/koin/core/error/ClosedScopeException", typeof(ClosedScopeException));
    }
}
