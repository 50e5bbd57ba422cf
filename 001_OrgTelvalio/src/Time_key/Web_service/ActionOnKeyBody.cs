/*
 * Wraps a Java object of class org/telvalio/time_key/web_service/ActionOnKeyBody so C# can build
 * one from three strings and read three strings back through JNI. The public constructor creates
 * the Java instance and binds its handle to this wrapper. Each property getter then calls the
 * matching Java getter on that handle and turns the returned Java string into a managed string.
 * Every JNI lookup goes through the shared static _members table.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;
using Org.Telvalio.Time_key.Web_service;
using Kotlin.Coroutines;
using Java.Lang;

namespace Org.Telvalio.Time_key.Web_service
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.telvalio.time_key.web_service']/class[@name='ActionOnKeyBody']"
	[global::Android.Runtime.Register ("org/telvalio/time_key/web_service/ActionOnKeyBody", DoNotGenerateAcw=true)]
	public sealed partial class ActionOnKeyBody : global::Java.Lang.Object {
		/// <summary>
		/// Handle of the Java class, taken from _members; 'new' hides the base class's own
		/// class_ref.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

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
		/// Wraps an existing Java reference; transfer decides whether this wrapper takes over the
		/// reference or only borrows it.
		/// </summary>
		internal ActionOnKeyBody (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.telvalio.time_key.web_service']/class[@name='ActionOnKeyBody']/constructor[@name='ActionOnKeyBody' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe ActionOnKeyBody (string? p0, string? p1, string? p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means this wrapper is already bound to a Java instance, so
			// creating a second Java object is skipped.
			if (Handle != IntPtr.Zero)
				return;

			// Each argument becomes a JNI local reference that is released in the finally block,
			// even if construction throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				// StartCreateInstance allocates the Java object. SetHandle must run before
				// FinishCreateInstance so the wrapper owns the reference by the time the Java
				// constructor runs with the three arguments.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		public unsafe string Application {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.telvalio.time_key.web_service']/class[@name='ActionOnKeyBody']/method[@name='getApplication' and count(parameter)=0]"
			[Register ("getApplication", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getApplication.()Ljava/lang/String;";
			
				// The call is nonvirtual because the class is sealed; null is passed because the
				// getter takes no arguments.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// TransferLocalRef lets GetString convert the Java string and release its local
				// reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe string MobileQr {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.telvalio.time_key.web_service']/class[@name='ActionOnKeyBody']/method[@name='getMobileQr' and count(parameter)=0]"
			[Register ("getMobileQr", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getMobileQr.()Ljava/lang/String;";
			
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe string PhoneToken {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.telvalio.time_key.web_service']/class[@name='ActionOnKeyBody']/method[@name='getPhoneToken' and count(parameter)=0]"
			[Register ("getPhoneToken", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getPhoneToken.()Ljava/lang/String;";
			
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Resolves the Java class by name and ties it to this managed type; the constructor and
		/// getters look up their members here.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/telvalio/time_key/web_service/ActionOnKeyBody", typeof (ActionOnKeyBody));
	}
}
