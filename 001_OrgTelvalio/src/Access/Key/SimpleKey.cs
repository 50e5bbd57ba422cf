using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Org.Telvalio.Access.Key {
	/// <summary>
	/// Managed peer for the Java SimpleKey, the base of the four key kinds. It binds the Key members
	/// that the kinds share; DefaultKeyName stays abstract.
	/// </summary>
	[global::Android.Runtime.Register ("org/telvalio/access/key/SimpleKey", DoNotGenerateAcw=true)]
	public abstract class SimpleKey : global::Org.Telvalio.Access.Key.Key {
		/// <summary>
		/// Peer table for the SimpleKey Java class. Every accessor in SimpleKey calls through it,
		/// including calls made on subclass instances.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/telvalio/access/key/SimpleKey", typeof (SimpleKey));

		/// <summary>
		/// The new modifier hides Key's class_ref, so each level of the hierarchy reports its own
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
		/// Protected, because only subclasses and the invoker wrap Java objects at this level.
		/// </summary>
		protected SimpleKey (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The third Register argument names the connector the runtime uses when a managed subclass
		/// overrides this property.
		/// </summary>
		public override unsafe int Color {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.telvalio.access.key']/class[@name='SimpleKey']/method[@name='getColor' and count(parameter)=0]"
			[Register ("getColor", "()I", "GetGetColorHandler")]
			get {
				// Virtual dispatch, because SimpleKey is not sealed and a Java subclass may
				// override getColor.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getColor.()I", this, null);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='org.telvalio.access.key']/class[@name='SimpleKey']/method[@name='setColor' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setColor", "(I)V", "GetSetColor_IHandler")]
			set {
				// An int needs no local reference, so the setter has no cleanup step.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setColor.(I)V", this, __args);
			}
		}

		public override unsafe bool Default {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.telvalio.access.key']/class[@name='SimpleKey']/method[@name='isDefault' and count(parameter)=0]"
			[Register ("isDefault", "()Z", "GetIsDefaultHandler")]
			get {
				// Returns the Java isDefault result. The setter below writes it back through
				// setDefault.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isDefault.()Z", this, null);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='org.telvalio.access.key']/class[@name='SimpleKey']/method[@name='setDefault' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setDefault", "(Z)V", "GetSetDefault_ZHandler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setDefault.(Z)V", this, __args);
			}
		}

		public override unsafe string? Id {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.telvalio.access.key']/class[@name='SimpleKey']/method[@name='getId' and count(parameter)=0]"
			[Register ("getId", "()Ljava/lang/String;", "GetGetIdHandler")]
			get {
				// Copies the Java id into a .NET string and frees the returned local reference. Id
				// has no setter at this level.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getId.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public override unsafe string? Name {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.telvalio.access.key']/class[@name='SimpleKey']/method[@name='getName' and count(parameter)=0]"
			[Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
			get {
				// Reads the name through a virtual call, so a Java subclass override of getName is
				// used.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getName.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='org.telvalio.access.key']/class[@name='SimpleKey']/method[@name='setName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setName", "(Ljava/lang/String;)V", "GetSetName_Ljava_lang_String_Handler")]
			set {
				// Unlike the int and bool setters, a string needs a local reference, so it is
				// freed in finally even if setName throws.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setName.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.telvalio.access.key']/class[@name='SimpleKey']/method[@name='validate' and count(parameter)=0]"
		[Register ("validate", "()Lorg/telvalio/access/key/KeyAction;", "GetValidateHandler")]
		public override unsafe global::Org.Telvalio.Access.Key.KeyAction Validate ()
		{
			// The wrapper takes ownership of the returned KeyAction reference. The result is
			// declared non-null.
			return global::Java.Lang.Object.GetObject<global::Org.Telvalio.Access.Key.KeyAction> (_members.InstanceMethods.InvokeVirtualObjectMethod ("validate.()Lorg/telvalio/access/key/KeyAction;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	/// <summary>
	/// Used when a Java SimpleKey arrives whose kind has no managed type.
	/// </summary>
	[global::Android.Runtime.Register ("org/telvalio/access/key/SimpleKey", DoNotGenerateAcw=true)]
	internal class SimpleKeyInvoker : global::Org.Telvalio.Access.Key.SimpleKey {
		/// <summary>
		/// Wraps a Java object handed over by the runtime. The transfer value controls who owns the
		/// reference.
		/// </summary>
		public SimpleKeyInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Built for SimpleKeyInvoker but names the same Java class as SimpleKey, so calls resolve
		/// against SimpleKey's methods.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/telvalio/access/key/SimpleKey", typeof (SimpleKeyInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public override unsafe string? DefaultKeyName {
			[Register ("getDefaultKeyName", "()Ljava/lang/String;", "GetGetDefaultKeyNameHandler")]
			get {
				// Abstract dispatch runs the concrete Java class's getDefaultKeyName, which works
				// even though the managed type of that class is unknown.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod ("getDefaultKeyName.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
