/*
 * Wraps a Java bridge object that is built from one Key. It exposes an int AccessPointType, the
 * Key, a TelvaLio string and a FormSaveValue string. Each member is a direct, non-virtual Java
 * call whose result is converted back to a managed value.
 */
using System;
using Android.Runtime;
using AndroidX.Lifecycle;
using Java.Interop;
using Java.Lang;
using Xamarin.KotlinX.Coroutines;

namespace Org.Telvalio.Access.Key {

	[global::Android.Runtime.Register ("org/telvalio/access/key/KeyJavaBridge", DoNotGenerateAcw=true)]
	public sealed class KeyJavaBridge : global::Java.Lang.Object {
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("org/telvalio/access/key/KeyJavaBridge", typeof (KeyJavaBridge));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal KeyJavaBridge (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.telvalio.access.key']/class[@name='KeyJavaBridge']/constructor[@name='KeyJavaBridge' and count(parameter)=1 and parameter[1][@type='org.telvalio.access.key.Key']]"
		[global::Android.Runtime.Register (".ctor", "(Lorg/telvalio/access/key/Key;)V", "")]
		public unsafe KeyJavaBridge (global::Org.Telvalio.Access.Key.Key? p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early if a Java object is already attached to this instance.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null key is passed to Java as a null reference (IntPtr.Zero). Otherwise the
				// Key's existing handle is passed, and no new reference is created.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lorg/telvalio/access/key/Key;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// FinishCreateInstance receives the same argument block and runs the Java
				// constructor with the key.
				_members.InstanceMethods.FinishCreateInstance ("(Lorg/telvalio/access/key/Key;)V", this, __args);
			} finally {
				// Keeps the Key wrapper reachable until the Java constructor has finished, so a
				// collection cannot release its handle in the middle of the call.
				GC.KeepAlive (p0);
			}
		}
		
		
		// Metadata.xml XPath method reference: path="/api/package[@name='org.telvalio.access.key']/class[@name='KeyJavaBridge']/method[@name='getAccessPointType' and count(parameter)=0]"
		public unsafe int AccessPointType {
			[global::Android.Runtime.Register ("getAccessPointType", "()I", "")]
			get {
				const string __id = "getAccessPointType.()I";
				// The int is returned exactly as the Java method produced it.
				return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='org.telvalio.access.key']/class[@name='KeyJavaBridge']/method[@name='getKey' and count(parameter)=0]"
		public unsafe global::Org.Telvalio.Access.Key.Key? Key {
			[global::Android.Runtime.Register ("getKey", "()Lorg/telvalio/access/key/Key;", "")]
			get {
				const string __id = "getKey.()Lorg/telvalio/access/key/Key;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Wraps the Java getKey result and takes over its local reference. A null result
				// gives null.
				return global::Java.Lang.Object.GetObject<global::Org.Telvalio.Access.Key.Key> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='org.telvalio.access.key']/class[@name='KeyJavaBridge']/method[@name='getTelvaLio' and count(parameter)=0]"
		public unsafe string? TelvaLio {
			[global::Android.Runtime.Register ("getTelvaLio", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getTelvaLio.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Copies the Java string and frees its local reference. FormSaveValue does the
				// same.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.telvalio.access.key']/class[@name='KeyJavaBridge']/method[@name='formSaveValue' and count(parameter)=0]"
		[global::Android.Runtime.Register ("formSaveValue", "()Ljava/lang/String;", "")]
		public unsafe string? FormSaveValue ()
		{
			const string __id = "formSaveValue.()Ljava/lang/String;";
			// Runs formSaveValue on the Java side on every call, and nothing is cached here.
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}
}
