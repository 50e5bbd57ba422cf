using System;
using System.Text;
using Android.Runtime;
using Java.Interop;
using Org.Telvalio.Time_key.Web_service;
using Kotlin.Coroutines;
using Java.Lang;

namespace Org.Telvalio.Time_key.Web_service
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.telvalio.time_key.web_service']/class[@name='KeyList']"
	[global::Android.Runtime.Register ("org/telvalio/time_key/web_service/KeyList", DoNotGenerateAcw=true)]
	public sealed partial class KeyList : global::Java.Lang.Object {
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
		/// Wraps an existing Java KeyList, as the result of SynchronizeKeys arrives. Only the web
		/// service makes KeyList values, so no public constructor is bound.
		/// </summary>
		internal KeyList (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public unsafe global::System.Collections.Generic.IList<string>? Keys {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.telvalio.time_key.web_service']/class[@name='KeyList']/method[@name='getKeys' and count(parameter)=0]"
			[Register ("getKeys", "()Ljava/util/List;", "")]
			get {
				const string __id = "getKeys.()Ljava/util/List;";

				// The call is non-virtual because the class is sealed. The list holds the mobileQr
				// codes of the phone token's active keys; the wrapper takes over the returned local
				// reference.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JavaList<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("org/telvalio/time_key/web_service/KeyList", typeof (KeyList));
	}
}
