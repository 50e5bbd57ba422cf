/*
 * Exposes static Java helper functions that build qualifiers from a string or from a Java enum
 * value. Each method packs its single argument into a one-element native argument array and calls
 * the Java static method named by its name-and-signature key. It then wraps the returned local
 * reference as a managed object that takes ownership of it. String overloads create a temporary
 * Java string and delete it in a finally block, while enum overloads pass the existing handle and
 * keep the managed enum alive until the call returns. String input yields StringQualifier and enum
 * input yields IQualifier.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Koin.Core.Qualifier {

    [global::Android.Runtime.Register ("org/koin/core/qualifier/QualifierKt", DoNotGenerateAcw=true)]
    public sealed class QualifierKt : global::Java.Lang.Object {

        /// <summary>
        /// Static-member table for the Java class; every method here reaches its Java method
        /// through StaticMethods on it.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("org/koin/core/qualifier/QualifierKt", typeof (QualifierKt));

        internal static new IntPtr class_ref {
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
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used by the runtime to wrap an existing Java reference; there is no public constructor,
        /// since all members are static.
        /// </summary>
        internal QualifierKt (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <param name="name">A <c><![CDATA[string]]></c>.</param>
        /// <returns>A <c><![CDATA[org.koin.core.qualifier.StringQualifier]]></c></returns>
        [global::Android.Runtime.Register ("_q", "(Ljava/lang/String;)Lorg/koin/core/qualifier/StringQualifier;", "")]
        public static unsafe global::Org.Koin.Core.Qualifier.StringQualifier _q (string name)
        {
            // The string becomes a Java local reference that this method owns; the finally block
            // frees it whether the call returns or throws, so repeated calls do not pile up local
            // references.
            IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
            try {
                // One slot matches the single parameter in the signature; stackalloc keeps the
                // array on the stack, freed when the method returns.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_name);
                // The key joins the Java method name and its JNI signature after a dot; it must
                // match the Java method exactly for the static lookup to succeed.
                var __rm = _members.StaticMethods.InvokeObjectMethod ("_q.(Ljava/lang/String;)Lorg/koin/core/qualifier/StringQualifier;", __args);
                // TransferLocalRef hands the result reference to the wrapper, which releases it,
                // so it must not be deleted here.
                return global::Java.Lang.Object.GetObject<global::Org.Koin.Core.Qualifier.StringQualifier> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            } finally {
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
            }
        }

        /// <summary>
        ///   <para>Qualifier from enum value ex : <c> SCOPE_ENUME("A") named SCOPE_ENUME </c></para>
        /// </summary>
        /// <param name="obj">A <c><![CDATA[java.lang.Enum]]></c>.</param>
        /// <returns>A <c><![CDATA[org.koin.core.qualifier.Qualifier]]></c></returns>
        [global::Android.Runtime.Register ("getQualifier", "(Ljava/lang/Enum;)Lorg/koin/core/qualifier/Qualifier;", "")]
        [global::Java.Interop.JavaTypeParameters (new string [] {"E extends java.lang.Enum<E>"})]
        public static unsafe global::Org.Koin.Core.Qualifier.IQualifier GetQualifier (global::Java.Lang.Enum obj)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null enum is passed as a null Java reference; the Java side decides what that
                // means.
                __args [0] = new JniArgumentValue ((obj == null) ? IntPtr.Zero : obj.Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod ("getQualifier.(Ljava/lang/Enum;)Lorg/koin/core/qualifier/Qualifier;", __args);
                return global::Java.Lang.Object.GetObject<global::Org.Koin.Core.Qualifier.IQualifier> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            } finally {
                // Keeps obj reachable until the Java call has finished, so its handle is not
                // released by a collection while still in use.
                GC.KeepAlive (obj);
            }
        }

        /// <summary>
        ///   <para>Qualifier from enum value ex : <c> SCOPE_ENUME("A") named SCOPE_ENUME </c></para>
        /// </summary>
        /// <param name="enum">A <c><![CDATA[java.lang.Enum]]></c>.</param>
        /// <returns>A <c><![CDATA[org.koin.core.qualifier.Qualifier]]></c></returns>
        [global::Android.Runtime.Register ("named", "(Ljava/lang/Enum;)Lorg/koin/core/qualifier/Qualifier;", "")]
        [global::Java.Interop.JavaTypeParameters (new string [] {"E extends java.lang.Enum<E>"})]
        public static unsafe global::Org.Koin.Core.Qualifier.IQualifier Named (global::Java.Lang.Enum @enum)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((@enum == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @enum).Handle);
                // Calls the Java named overload that takes an enum; the String overload below has
                // a different key and return type.
                var __rm = _members.StaticMethods.InvokeObjectMethod ("named.(Ljava/lang/Enum;)Lorg/koin/core/qualifier/Qualifier;", __args);
                // Returned as IQualifier, so an object whose Java class has no managed binding may
                // come back wrapped in IQualifierInvoker.
                return global::Java.Lang.Object.GetObject<global::Org.Koin.Core.Qualifier.IQualifier> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            } finally {
                GC.KeepAlive (@enum);
            }
        }

        /// <summary>
        ///   <para>Qualifier from String value ex : <c> named(&quot;my_qualifier&quot;) </c></para>
        /// </summary>
        /// <param name="name">A <c><![CDATA[string]]></c>.</param>
        /// <returns>A <c><![CDATA[org.koin.core.qualifier.StringQualifier]]></c></returns>
        [global::Android.Runtime.Register ("named", "(Ljava/lang/String;)Lorg/koin/core/qualifier/StringQualifier;", "")]
        public static unsafe global::Org.Koin.Core.Qualifier.StringQualifier Named (string name)
        {
            // Same string handling as _q; only the Java method key differs, so the result comes
            // from Java's named(String).
            IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_name);
                var __rm = _members.StaticMethods.InvokeObjectMethod ("named.(Ljava/lang/String;)Lorg/koin/core/qualifier/StringQualifier;", __args);
                return global::Java.Lang.Object.GetObject<global::Org.Koin.Core.Qualifier.StringQualifier> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            } finally {
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
            }
        }

        /// <summary>
        ///   <para>Qualifier from enum value ex : <c> SCOPE_ENUME("A") named SCOPE_ENUME </c></para>
        /// </summary>
        /// <param name="enum">A <c><![CDATA[java.lang.Enum]]></c>.</param>
        /// <returns>A <c><![CDATA[org.koin.core.qualifier.Qualifier]]></c></returns>
        [global::Android.Runtime.Register ("qualifier", "(Ljava/lang/Enum;)Lorg/koin/core/qualifier/Qualifier;", "")]
        [global::Java.Interop.JavaTypeParameters (new string [] {"E extends java.lang.Enum<E>"})]
        public static unsafe global::Org.Koin.Core.Qualifier.IQualifier Qualifier (global::Java.Lang.Enum @enum)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // Same null handling as GetQualifier: a missing enum becomes IntPtr.Zero.
                __args [0] = new JniArgumentValue ((@enum == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @enum).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod ("qualifier.(Ljava/lang/Enum;)Lorg/koin/core/qualifier/Qualifier;", __args);
                return global::Java.Lang.Object.GetObject<global::Org.Koin.Core.Qualifier.IQualifier> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            } finally {
                // As in Named(Enum), the enum must stay reachable until the call returns.
                GC.KeepAlive (@enum);
            }
        }

        /// <summary>
        ///   <para>Qualifier from String value ex : <c> named(&quot;my_qualifier&quot;) </c></para>
        /// </summary>
        /// <param name="name">A <c><![CDATA[string]]></c>.</param>
        /// <returns>A <c><![CDATA[org.koin.core.qualifier.StringQualifier]]></c></returns>
        [global::Android.Runtime.Register ("qualifier", "(Ljava/lang/String;)Lorg/koin/core/qualifier/StringQualifier;", "")]
        public static unsafe global::Org.Koin.Core.Qualifier.StringQualifier Qualifier (string name)
        {
            // Converts name as in _q and calls Java's qualifier(String); the local string
            // reference is freed in finally.
            IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_name);
                var __rm = _members.StaticMethods.InvokeObjectMethod ("qualifier.(Ljava/lang/String;)Lorg/koin/core/qualifier/StringQualifier;", __args);
                return global::Java.Lang.Object.GetObject<global::Org.Koin.Core.Qualifier.StringQualifier> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            } finally {
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
            }
        }
    }
}
