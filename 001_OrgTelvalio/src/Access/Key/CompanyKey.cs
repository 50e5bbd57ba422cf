/*
 * Exposes the Java CompanyKey class to .NET as a sealed SimpleKey, with its Kotlin companion
 * object as the nested Companion type. Each managed member packs its arguments into JNI values,
 * calls the matching Java member through a static JniPeerMembers table, and converts the Java
 * result back into a .NET value or wrapper. Companion.FromStorage rebuilds a CompanyKey from a
 * stored id and value, and IsCompanyKeyPrefix tests a prefix string; both decisions are made on
 * the Java side. Local references created for string arguments are freed in finally blocks, so
 * they do not pile up across calls, even when the Java call throws.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;
namespace Org.Telvalio.Access.Key {
	[global::Android.Runtime.Register ("org/telvalio/access/key/CompanyKey", DoNotGenerateAcw=true)]
	public sealed class CompanyKey : global::Org.Telvalio.Access.Key.SimpleKey {

		/// <summary>
		/// Managed peer for the Kotlin companion object of CompanyKey. Its members are ordinary
		/// Java instance methods on that object, so a Companion instance is needed before they can
		/// be called.
		/// </summary>
		[global::Android.Runtime.Register ("org/telvalio/access/key/CompanyKey$Companion", DoNotGenerateAcw=true)]
		public sealed class Companion : global::Java.Lang.Object {
			/// <summary>
			/// Handle of the companion's Java class, taken from the _members table below.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java companion object. The transfer value tells the base class
			/// whether this peer takes over the given reference.
			/// </summary>
			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// One table per peer type. It names the Java class and holds the class reference and
			/// method lookups that every call in Companion goes through.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("org/telvalio/access/key/CompanyKey$Companion", typeof (CompanyKey.Companion));
			// Metadata.xml XPath constructor reference: path="/api/package[@name='org.telvalio.access.key']/class[@name='CompanyKey.Companion']/constructor[@name='CompanyKey.Companion' and count(parameter)=1 and parameter[1][@type='kotlin.jvm.internal.DefaultConstructorMarker']]"
			[Register (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
			public unsafe Companion (global::Kotlin.Jvm.Internal.DefaultConstructorMarker p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A non-zero handle means this peer already has a Java object, so the constructor
				// returns without creating a second one.
				if (Handle != IntPtr.Zero)
					return;

				try {
					// The argument array lives on the stack only for this call, which is as long
					// as the JNI invocation needs it.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null marker is passed to Java as a null reference.
					__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
					// StartCreateInstance makes the Java object and returns its reference.
					// SetHandle binds that reference to this peer and takes over the local
					// reference. This happens before FinishCreateInstance completes construction,
					// so the peer already owns the object in that last step.
					var __r = _members.InstanceMethods.StartCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __args);
				} finally {
					// Keeps the marker wrapper reachable until Java has used its raw handle, so
					// finalization cannot release it in between.
					GC.KeepAlive (p0);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='org.telvalio.access.key']/class[@name='CompanyKey.Companion']/method[@name='fromStorage' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
			[Register ("fromStorage", "(Ljava/lang/String;Ljava/lang/String;)Lorg/telvalio/access/key/CompanyKey;", "")]
			public unsafe global::Org.Telvalio.Access.Key.CompanyKey? FromStorage (string? id, string? value)
			{
				// Each string becomes a new JNI local reference. The finally block deletes both of
				// them.
				IntPtr native_id = JNIEnv.NewString (id);
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_id);
					__args [1] = new JniArgumentValue (native_value);
					// This is a non-virtual call. Companion is sealed, so the Java method named in
					// the signature is the one that runs.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("fromStorage.(Ljava/lang/String;Ljava/lang/String;)Lorg/telvalio/access/key/CompanyKey;", this, __args);
					// TransferLocalRef hands the returned local reference to the wrapper, so it
					// must not also be deleted here.
					return global::Java.Lang.Object.GetObject<global::Org.Telvalio.Access.Key.CompanyKey> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_id);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='org.telvalio.access.key']/class[@name='CompanyKey.Companion']/method[@name='isCompanyKeyPrefix' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("isCompanyKeyPrefix", "(Ljava/lang/String;)Z", "")]
			public unsafe bool IsCompanyKeyPrefix (string? prefix)
			{
				// The prefix is copied into a Java string local reference, and the finally block
				// frees it.
				IntPtr native_prefix = JNIEnv.NewString (prefix);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_prefix);
					// Java's boolean answer is returned unchanged.
					return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("isCompanyKeyPrefix.(Ljava/lang/String;)Z", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_prefix);
				}
			}

		}

		/// <summary>
		/// The new modifier hides SimpleKey's class_ref, so this level reports the CompanyKey class
		/// instead of the base class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this constructor when a Java CompanyKey reaches .NET, for example as
		/// the result of FromStorage.
		/// </summary>
		internal CompanyKey (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Shared by class_ref, the threshold properties and every CompanyKey call. Its class name
		/// must match the Register attribute on the type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/telvalio/access/key/CompanyKey", typeof (CompanyKey));
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.telvalio.access.key']/class[@name='CompanyKey']/constructor[@name='CompanyKey' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='boolean']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;ILjava/lang/String;Z)V", "")]
		public unsafe CompanyKey (string? p0, string? p1, int p2, string? p3, bool p4) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If the peer is already bound to a Java object, no new instance is created.
			if (Handle != IntPtr.Zero)
				return;

			// Only the three string arguments need local references. The int p2 and the bool p4 go
			// into the array by value, which is why only three references are deleted below.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p3 = JNIEnv.NewString (p3);
			try {
				// Slot order must follow the JNI signature: String, String, int, String, boolean.
				// Swapping p2 and p3 would not match the registered constructor.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (p2);
				__args [3] = new JniArgumentValue (native_p3);
				__args [4] = new JniArgumentValue (p4);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;ILjava/lang/String;Z)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;ILjava/lang/String;Z)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p3);
			}
		}

		public unsafe override string? DefaultKeyName {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.telvalio.access.key']/class[@name='CompanyKey']/method[@name='getDefaultKeyName' and count(parameter)=0]"
			[Register ("getDefaultKeyName", "()Ljava/lang/String;", "")]
			get {
				// Abstract dispatch runs getDefaultKeyName from the Java object's own class.
				// GetString copies the result into a .NET string and frees the returned local
				// reference.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod ("getDefaultKeyName.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}


		public unsafe long ProfileId {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.telvalio.access.key']/class[@name='CompanyKey']/method[@name='getProfileId' and count(parameter)=0]"
			[Register ("getProfileId", "()J", "")]
			get {
				// A Java long maps directly to a C# long. The call is non-virtual because
				// CompanyKey is sealed.
				return _members.InstanceMethods.InvokeNonvirtualInt64Method ("getProfileId.()J", this, null);
			}
		}

	}
}
