using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Org.Telvalio.Access.Key {
	public abstract partial class Key : global::Java.Lang.Object {
	}
	
	/// <summary>
	/// Used when a Java Key arrives whose concrete type has no managed subclass. DoNotGenerateAcw
	/// means no Java wrapper class is emitted for it.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("org/telvalio/access/key/Key", DoNotGenerateAcw=true)]
	internal class KeyInvoker : global::Org.Telvalio.Access.Key.Key {
		
		public KeyInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
		/// <summary>
		/// Java method IDs are looked up through this table by "name.signature" strings, so every
		/// __id below must match the Java declaration.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/telvalio/access/key/Key", typeof (KeyInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public override unsafe int Color {
			[global::Android.Runtime.RegisterAttribute ("getColor", "()I", "GetGetColorHandler")]
			get {
				const string __id = "getColor.()I";
				// The abstract invoke dispatches virtually, so the concrete Java subclass's
				// override runs.
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			}
			[global::Android.Runtime.RegisterAttribute ("setColor", "(I)V", "GetSetColor_IHandler")]
			set {
				const string __id = "setColor.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			}
		}

		public override unsafe bool Default {
			[global::Android.Runtime.RegisterAttribute ("isDefault", "()Z", "GetIsDefaultHandler")]
			get {
				const string __id = "isDefault.()Z";
				return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
			}
			[global::Android.Runtime.RegisterAttribute ("setDefault", "(Z)V", "GetSetDefault_ZHandler")]
			set {
				const string __id = "setDefault.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			}
		}

		public override unsafe string DefaultKeyName {
			[global::Android.Runtime.RegisterAttribute ("getDefaultKeyName", "()Ljava/lang/String;", "GetGetDefaultKeyNameHandler")]
			get {
				const string __id = "getDefaultKeyName.()Ljava/lang/String;";
				// TransferLocalRef hands the returned local reference to GetString, which releases
				// it. A Java null comes back as null.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public override unsafe string Id {
			[global::Android.Runtime.RegisterAttribute ("getId", "()Ljava/lang/String;", "GetGetIdHandler")]
			get {
				const string __id = "getId.()Ljava/lang/String;";
				return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public override unsafe string Name {
			[global::Android.Runtime.RegisterAttribute ("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
			get {
				const string __id = "getName.()Ljava/lang/String;";
				return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.RegisterAttribute ("setName", "(Ljava/lang/String;)V", "GetSetName_Ljava_lang_String_Handler")]
			set {
				const string __id = "setName.(Ljava/lang/String;)V";
				// NewString makes a local reference, or IntPtr.Zero for a null value. The finally
				// deletes it even if the Java call throws.
				IntPtr native_p0 = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.telvalio.access.key']/class[@name='Key']/method[@name='validate' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute ("validate", "()Lorg/telvalio/access/key/KeyAction;", "GetValidateHandler")]
		public override unsafe global::Org.Telvalio.Access.Key.KeyAction? Validate ()
		{
			// The returned enum constant is mapped to its managed KeyAction peer.
			const string __id = "validate.()Lorg/telvalio/access/key/KeyAction;";
			return global::Java.Lang.Object.GetObject<global::Org.Telvalio.Access.Key.KeyAction> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}
	}
}
