/*
 * Exposes the two constants of the Java enum Kind, and its valueOf and values methods, to managed
 * code. Each member reads or calls through the shared _members table, keyed by JNI name and
 * signature. The returned Java reference is wrapped with GetObject, which takes ownership of the
 * local reference the call produced. The constructor is internal, so instances come only from
 * these members or from the runtime wrapping Java references.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Koin.Core.Definition {
	/// <summary>
	/// Managed view of the Java enum Kind: Single keeps one value per scope, Factory makes one at
	/// every get.
	/// </summary>
	[global::Android.Runtime.Register ("org/koin/core/definition/Kind", DoNotGenerateAcw=true)]
	public sealed class Kind : global::Java.Lang.Enum {
		[global::Android.Runtime.Register ("Factory")]
		public static global::Org.Koin.Core.Definition.Kind Factory {
			get {
				// The id is the field name, a dot, then the field's JNI type. GetObjectValue
				// returns a local reference that GetObject then takes over, so nothing else must
				// delete it.
				const string __id = "Factory.Lorg/koin/core/definition/Kind;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Koin.Core.Definition.Kind> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("Single")]
		public static global::Org.Koin.Core.Definition.Kind Single {
			get {
				const string __id = "Single.Lorg/koin/core/definition/Kind;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Koin.Core.Definition.Kind> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("org/koin/core/definition/Kind", typeof (Kind));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal Kind (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lorg/koin/core/definition/Kind;", "")]
		public static unsafe global::Org.Koin.Core.Definition.Kind? ValueOf (string p0)
		{
			// The managed string is turned into a new Java string. The finally block deletes its
			// local reference whether valueOf returns or throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lorg/koin/core/definition/Kind;", __args);
				return global::Java.Lang.Object.GetObject<global::Org.Koin.Core.Definition.Kind> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[global::Android.Runtime.Register ("values", "()[Lorg/koin/core/definition/Kind;", "")]
		public static unsafe global::Org.Koin.Core.Definition.Kind[]? Values ()
		{
			// values returns a Java array; GetArray turns it into a managed Kind array and takes
			// ownership of the array reference.
			return (global::Org.Koin.Core.Definition.Kind[]?) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lorg/koin/core/definition/Kind;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Org.Koin.Core.Definition.Kind));
		}
	}
}
