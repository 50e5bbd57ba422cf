/*
 * Wraps a Java object that implements the qualifier interface so managed code can read its string
 * Value, and lets Java call back into a managed implementation of that interface. The constructor
 * first checks the handle against the interface class. It then pins the object's own runtime class
 * as a global reference, which serves both the method-ID lookup in Value and ThresholdClass.
 * Dispose releases that global reference before the base object is released.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Koin.Core.Qualifier {

    [global::Android.Runtime.Register ("org/koin/core/qualifier/Qualifier", DoNotGenerateAcw=true)]
    internal class IQualifierInvoker : global::Java.Lang.Object, global::Org.Koin.Core.Qualifier.IQualifier {

        /// <summary>
        /// Peer-member table keyed by the Java interface name; java_class_ref resolves the
        /// interface class from it for the type check in Validate.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("org/koin/core/qualifier/Qualifier", typeof (IQualifierInvoker));

        static IntPtr java_class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override IntPtr ThresholdClass {
            // Returns the instance's concrete Java class, not the interface class, so it is only
            // set between the constructor and Dispose.
            get { return class_ref; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        IntPtr class_ref;

        /// <summary>
        ///   <para>Construct an IQualifier from it's native handle.</para>
        /// </summary>
        public static global::Org.Koin.Core.Qualifier.IQualifier GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<global::Org.Koin.Core.Qualifier.IQualifier> (handle, transfer);
        }

        /// <summary>
        /// Runs inside the base-constructor argument, so a handle whose object does not implement
        /// the interface throws InvalidCastException before any peer is set up.
        /// </summary>
        static IntPtr Validate (IntPtr handle)
        {
            if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                        global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "org.koin.core.qualifier.Qualifier"));
            return handle;
        }

        protected override void Dispose (bool disposing)
        {
            // Zeroing class_ref after deletion makes a later Dispose skip the delete.
            if (this.class_ref != IntPtr.Zero)
                global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        public IQualifierInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            // GetObjectClass yields a local reference; it is promoted to a global one so it
            // outlives this call, then the local one is freed.
            var cls = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
            class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (cls);
            global::Android.Runtime.JNIEnv.DeleteLocalRef (cls);
        }

        static Delegate cb_getValue;
#pragma warning disable 0169
        /// <summary>
        /// Lazily builds and caches the delegate the runtime binds to Java's getValue when Java
        /// invokes a managed implementation; IQualifier.Value names this method in its Register
        /// attribute.
        /// </summary>
        static Delegate GetGetValueHandler ()
        {
            if (cb_getValue == null)
                cb_getValue = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetValue));
            return cb_getValue;
        }

        static IntPtr n_GetValue (IntPtr jnienv, IntPtr native__this)
        {
            // Resolves the managed object behind the Java receiver without taking over the
            // reference, reads its Value and hands Java a new string reference.
            global::Org.Koin.Core.Qualifier.IQualifier __this = global::Java.Lang.Object.GetObject<global::Org.Koin.Core.Qualifier.IQualifier> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            return global::Android.Runtime.JNIEnv.NewString (__this.Value);
        }
#pragma warning restore 0169

        IntPtr id_getValue;
        public unsafe string Value {
            get {
                // The method ID is looked up once per instance against the pinned class and then
                // reused; the returned local string reference is taken over and freed by
                // GetString.
                if (id_getValue == IntPtr.Zero)
                    id_getValue = JNIEnv.GetMethodID (class_ref, "getValue", "()Ljava/lang/String;");
                return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getValue), Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }

    }
}
