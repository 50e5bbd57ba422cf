/*
 * Calls a Java factory class from C#. Each of the three lookup methods follows the same steps. It
 * turns its string arguments into temporary Java strings, calls the Java method directly on
 * KeyFactory's own class, and wraps the returned object as a managed Key or SimpleKey. It then
 * deletes the temporary strings in a finally block.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Telvalio.Access.Key {
	/// <summary>
	/// <para>Класс фабрика. Возвращает модели для взаимоействия с ключами - SimpleKey и Key.</para>
	/// </summary>
	[global::Android.Runtime.Register ("org/telvalio/access/key/KeyFactory", DoNotGenerateAcw=true)]
	public sealed class KeyFactory : global::Java.Lang.Object {
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("org/telvalio/access/key/KeyFactory", typeof (KeyFactory));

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
		/// Wraps an existing Java KeyFactory. It is internal, so outside code gets a factory
		/// through the public parameterless constructor.
		/// </summary>
		internal KeyFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe KeyFactory () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java object is already attached, so none is created twice.
			if (Handle != IntPtr.Zero)
				return;

			// Creates the Java KeyFactory with its no-argument constructor. The handle is attached
			// between the start and finish steps, so the peer is registered before the Java
			// constructor body runs.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.telvalio.access.key']/class[@name='KeyFactory']/method[@name='getKeyFromStorage' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("getKeyFromStorage", "(Ljava/lang/String;Ljava/lang/String;)Lorg/telvalio/access/key/Key;", "")]
		public unsafe global::Org.Telvalio.Access.Key.Key? GetKeyFromStorage (string? storageId, string? savedValue)
		{
			const string __id = "getKeyFromStorage.(Ljava/lang/String;Ljava/lang/String;)Lorg/telvalio/access/key/Key;";
			// Both strings become local Java references here. They are released in finally whether
			// the call returns or throws.
			IntPtr native_storageId = JNIEnv.NewString (storageId);
			IntPtr native_savedValue = JNIEnv.NewString (savedValue);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_storageId);
				__args [1] = new JniArgumentValue (native_savedValue);
				// InvokeNonvirtualObjectMethod calls KeyFactory's own getKeyFromStorage without
				// virtual lookup, which fits a sealed class. A null Java result wraps to null.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Telvalio.Access.Key.Key> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_storageId);
				JNIEnv.DeleteLocalRef (native_savedValue);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.telvalio.access.key']/class[@name='KeyFactory']/method[@name='getSimpleKeyByPrefix' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("getSimpleKeyByPrefix", "(Ljava/lang/String;Ljava/lang/String;)Lorg/telvalio/access/key/SimpleKey;", "")]
		public unsafe global::Org.Telvalio.Access.Key.SimpleKey? GetSimpleKeyByPrefix (string? prefix, string? telvaLio)
		{
			const string __id = "getSimpleKeyByPrefix.(Ljava/lang/String;Ljava/lang/String;)Lorg/telvalio/access/key/SimpleKey;";
			// Follows the same steps as GetKeyFromStorage, but the result is wrapped as a
			// SimpleKey.
			IntPtr native_prefix = JNIEnv.NewString (prefix);
			IntPtr native_telvaLio = JNIEnv.NewString (telvaLio);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_prefix);
				__args [1] = new JniArgumentValue (native_telvaLio);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Telvalio.Access.Key.SimpleKey> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_prefix);
				JNIEnv.DeleteLocalRef (native_telvaLio);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.telvalio.access.key']/class[@name='KeyFactory']/method[@name='getSimpleKeyByStorageId' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='boolean']]"
		[global::Android.Runtime.Register ("getSimpleKeyByStorageId", "(Ljava/lang/String;Ljava/lang/String;Z)Lorg/telvalio/access/key/SimpleKey;", "")]
		public unsafe global::Org.Telvalio.Access.Key.SimpleKey? GetSimpleKeyByStorageId (string? storageId, string? telvaLio, bool isDefault)
		{
			const string __id = "getSimpleKeyByStorageId.(Ljava/lang/String;Ljava/lang/String;Z)Lorg/telvalio/access/key/SimpleKey;";
			IntPtr native_storageId = JNIEnv.NewString (storageId);
			IntPtr native_telvaLio = JNIEnv.NewString (telvaLio);
			try {
				// The three slots are storageId, telvaLio and then isDefault, in the order of the
				// Java signature (String, String, boolean).
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_storageId);
				__args [1] = new JniArgumentValue (native_telvaLio);
				// The bool goes straight into the argument block as a Java boolean. Unlike the two
				// strings, it needs no reference and nothing to delete afterward.
				__args [2] = new JniArgumentValue (isDefault);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Telvalio.Access.Key.SimpleKey> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_storageId);
				JNIEnv.DeleteLocalRef (native_telvaLio);
			}
		}
	}
}
