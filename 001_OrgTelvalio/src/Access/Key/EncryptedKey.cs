/*
 * Exposes the Java EncryptedKey class to .NET as a sealed SimpleKey, with a nested Companion for
 * its Kotlin companion object. The companion has three methods: FromStorage rebuilds a key from a
 * stored id and value, IsEncryptedKeyPrefix tests a key prefix, and IsEncryptedStorageKeyId tests
 * a storage id. All three forward to Java non-virtually and return its answer. DefaultStorageId is
 * a compile-time copy of the Java field's string, so callers get the value built into them rather
 * than reading it at run time. The constructor and the companion calls convert strings to JNI
 * local references, call Java through a static _members table, and delete those references in
 * finally blocks.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;
namespace Org.Telvalio.Access.Key {
	[global::Android.Runtime.Register ("org/telvalio/access/key/EncryptedKey", DoNotGenerateAcw=true)]
	public sealed class EncryptedKey : global::Org.Telvalio.Access.Key.SimpleKey {

		/// <summary>
		/// Peer for the companion object that holds EncryptedKey's factory and test methods. It
		/// needs its own Java object because those methods are instance methods there.
		/// </summary>
		[global::Android.Runtime.Register ("org/telvalio/access/key/EncryptedKey$Companion", DoNotGenerateAcw=true)]
		public sealed class Companion : global::Java.Lang.Object {
			/// <summary>
			/// Class handle of the companion, read from the companion's own _members table rather
			/// than from the outer class's table.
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
			/// Used when an existing Java companion object is wrapped. No new Java instance is made
			/// here.
			/// </summary>
			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Method lookups for the companion go through this table, which is keyed to the
			/// companion's Java class name and separate from EncryptedKey's table.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("org/telvalio/access/key/EncryptedKey$Companion", typeof (EncryptedKey.Companion));
			// Metadata.xml XPath constructor reference: path="/api/package[@name='org.telvalio.access.key']/class[@name='EncryptedKey.Companion']/constructor[@name='EncryptedKey.Companion' and count(parameter)=1 and parameter[1][@type='kotlin.jvm.internal.DefaultConstructorMarker']]"
			[Register (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
			public unsafe Companion (global::Kotlin.Jvm.Internal.DefaultConstructorMarker p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// The peer may already be bound to a Java object, in which case construction stops
				// here.
				if (Handle != IntPtr.Zero)
					return;

				try {
					// This single slot carries the Kotlin constructor marker.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null marker is sent to Java as a null reference instead of failing.
					__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
					// The Java object is created first. Its reference is bound to this peer, and
					// only then is construction finished, so the peer owns the object throughout
					// the last step.
					var __r = _members.InstanceMethods.StartCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __args);
				} finally {
					// Keeps p0 alive until after the call, because only its raw handle was placed
					// in the argument array.
					GC.KeepAlive (p0);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='org.telvalio.access.key']/class[@name='EncryptedKey.Companion']/method[@name='fromStorage' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
			[Register ("fromStorage", "(Ljava/lang/String;Ljava/lang/String;)Lorg/telvalio/access/key/EncryptedKey;", "")]
			public unsafe global::Org.Telvalio.Access.Key.EncryptedKey? FromStorage (string? id, string? value)
			{
				// Each string argument becomes a JNI local reference, and both references are
				// freed in the finally block.
				IntPtr native_id = JNIEnv.NewString (id);
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_id);
					__args [1] = new JniArgumentValue (native_value);
					// Non-virtual dispatch to the companion's fromStorage. Java decides how the
					// stored id and value become a key.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("fromStorage.(Ljava/lang/String;Ljava/lang/String;)Lorg/telvalio/access/key/EncryptedKey;", this, __args);
					// The wrapper takes ownership of the returned local reference. The result is
					// nullable, so callers must handle a null key.
					return global::Java.Lang.Object.GetObject<global::Org.Telvalio.Access.Key.EncryptedKey> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_id);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='org.telvalio.access.key']/class[@name='EncryptedKey.Companion']/method[@name='isEncryptedKeyPrefix' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("isEncryptedKeyPrefix", "(Ljava/lang/String;)Z", "")]
			public unsafe bool IsEncryptedKeyPrefix (string? prefix)
			{
				// The prefix string needs a local reference only for the duration of the call.
				IntPtr native_prefix = JNIEnv.NewString (prefix);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_prefix);
					// The boolean comes straight from Java's isEncryptedKeyPrefix.
					return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("isEncryptedKeyPrefix.(Ljava/lang/String;)Z", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_prefix);
				}
			}


			// Metadata.xml XPath method reference: path="/api/package[@name='org.telvalio.access.key']/class[@name='EncryptedKey.Companion']/method[@name='isEncryptedStorageKeyId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("isEncryptedStorageKeyId", "(Ljava/lang/String;)Z", "")]
			public unsafe bool IsEncryptedStorageKeyId (string? storageId)
			{
				// The storage id is converted the same way as the prefix and freed after the call.
				IntPtr native_storageId = JNIEnv.NewString (storageId);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_storageId);
					// Java decides whether the string is an encrypted storage id, and the answer
					// is returned unchanged.
					return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("isEncryptedStorageKeyId.(Ljava/lang/String;)Z", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_storageId);
				}
			}

		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.telvalio.access.key']/class[@name='EncryptedKey']/field[@name='DEFAULT_STORAGE_ID']"
		[Register ("DEFAULT_STORAGE_ID")]
		public const string DefaultStorageId = "encrypted";

		/// <summary>
		/// The new modifier hides SimpleKey's class_ref so that this class reports the EncryptedKey
		/// Java class.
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
		/// Activation path used when a Java EncryptedKey is wrapped, for example when FromStorage
		/// returns one.
		/// </summary>
		internal EncryptedKey (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The peer table for EncryptedKey. The constructor and DefaultKeyName both route through
		/// it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/telvalio/access/key/EncryptedKey", typeof (EncryptedKey));
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.telvalio.access.key']/class[@name='EncryptedKey']/constructor[@name='EncryptedKey' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='int'] and parameter[5][@type='boolean']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;IZ)V", "")]
		public unsafe EncryptedKey (string? p0, string? p1, string? p2, int p3, bool p4) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a Java object is already attached.
			if (Handle != IntPtr.Zero)
				return;

			// The three leading string arguments each get a local reference. p3 and p4 are passed
			// by value.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				// The argument order here differs from CompanyKey. The int comes fourth and the
				// boolean last, matching the signature String, String, String, int, boolean.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				__args [3] = new JniArgumentValue (p3);
				__args [4] = new JniArgumentValue (p4);
				// The reference from StartCreateInstance is bound to the peer before
				// FinishCreateInstance runs.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;IZ)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;IZ)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		public unsafe override string? DefaultKeyName {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.telvalio.access.key']/class[@name='EncryptedKey']/method[@name='getDefaultKeyName' and count(parameter)=0]"
			[Register ("getDefaultKeyName", "()Ljava/lang/String;", "")]
			get {
				// Dispatches on the Java object's class to get its default key name, then copies
				// the result into a .NET string and frees the local reference.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod ("getDefaultKeyName.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}
