/*
 * Wraps the Java enum org/telvalio/access/key/KeyAction, the type Key.Validate returns, and
 * exposes four constants: NO_ACTION, REMOVE, SHOW_PHONE_TIME_INVALID and USE. Each constant
 * property reads the Java static field on every access and wraps the result. ValueOf and Values
 * call the enum's static valueOf and values methods.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Telvalio.Access.Key {
	[global::Android.Runtime.Register ("org/telvalio/access/key/KeyAction", DoNotGenerateAcw=true)]
	public sealed class KeyAction : global::Java.Lang.Enum {
		[global::Android.Runtime.Register ("NO_ACTION")]
		public static global::Org.Telvalio.Access.Key.KeyAction NoAction {
			get {
				const string __id = "NO_ACTION.Lorg/telvalio/access/key/KeyAction;";
				// Fetches the static field by its "name.type" id on each read. This class keeps no
				// managed copy of the constant.
				var __v = _members.StaticFields.GetObjectValue (__id);
				// TransferLocalRef hands the local reference to the wrapper so it is released
				// instead of held per read. Remove, ShowPhoneTimeInvalid and Use repeat this path.
				return global::Java.Lang.Object.GetObject<global::Org.Telvalio.Access.Key.KeyAction> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("REMOVE")]
		public static global::Org.Telvalio.Access.Key.KeyAction Remove {
			get {
				const string __id = "REMOVE.Lorg/telvalio/access/key/KeyAction;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Telvalio.Access.Key.KeyAction> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("SHOW_PHONE_TIME_INVALID")]
		public static global::Org.Telvalio.Access.Key.KeyAction ShowPhoneTimeInvalid {
			get {
				const string __id = "SHOW_PHONE_TIME_INVALID.Lorg/telvalio/access/key/KeyAction;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Telvalio.Access.Key.KeyAction> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("USE")]
		public static global::Org.Telvalio.Access.Key.KeyAction Use {
			get {
				const string __id = "USE.Lorg/telvalio/access/key/KeyAction;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Telvalio.Access.Key.KeyAction> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("org/telvalio/access/key/KeyAction", typeof (KeyAction));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// This constructor is internal, so callers outside the assembly get KeyAction values only
		/// through the static members here.
		/// </summary>
		internal KeyAction (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lorg/telvalio/access/key/KeyAction;", "")]
		public static unsafe global::Org.Telvalio.Access.Key.KeyAction? ValueOf (string p0)
		{
			// Java's valueOf needs the exact constant name. ValueOf("USE") gives the same Java
			// constant as Use, while Java rejects "use" with an exception. The temporary string is
			// deleted in finally.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lorg/telvalio/access/key/KeyAction;", __args);
				return global::Java.Lang.Object.GetObject<global::Org.Telvalio.Access.Key.KeyAction> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.telvalio.access.key']/class[@name='KeyAction']/method[@name='values' and count(parameter)=0]"
		[global::Android.Runtime.Register ("values", "()[Lorg/telvalio/access/key/KeyAction;", "")]
		public static unsafe global::Org.Telvalio.Access.Key.KeyAction[]? Values ()
		{
			// JNIEnv.GetArray copies the Java array from values() into a new managed KeyAction
			// array, in the enum's declaration order, and releases the array's local reference.
			return (global::Org.Telvalio.Access.Key.KeyAction[]?) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lorg/telvalio/access/key/KeyAction;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Org.Telvalio.Access.Key.KeyAction));
		}
	}
}
