/*
 * Exposes a Java key object to C#: the abstract Key class maps the Java methods getColor,
 * setColor, isDefault, setDefault, getDefaultKeyName, getId, getName, setName and validate onto
 * managed properties and a Validate method. Calls can run in both directions. When Java calls one
 * of these methods on an object backed by a managed subclass, the matching n_ callback finds the
 * managed peer from the JNI handle and runs its override. The Get...Handler methods build those
 * callbacks on first use and cache them in static fields. When managed code holds a Java Key that
 * has no managed subclass, KeyInvoker forwards each member to the Java method through JNI.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Org.Telvalio.Access.Key {
	/// <summary>
	/// Binds this type to the Java class org/telvalio/access/key/Key. DoNotGenerateAcw states that
	/// the Java class already exists, so no Java wrapper class is produced for Key itself.
	/// </summary>
	[global::Android.Runtime.Register ("org/telvalio/access/key/Key", DoNotGenerateAcw=true)]
	public abstract class Key : global::Java.Lang.Object {
		/// <summary>
		/// Cached callback for Java's getColor. It stays null until GetGetColorHandler first runs,
		/// and every other cb_ field below follows the same lazy pattern.
		/// </summary>
		static global::System.Delegate? cb_getColor;
#pragma warning disable 0169
		/// <summary>
		/// The runtime finds this method by the name given as the third argument of the Register
		/// attribute on Color's getter. Later calls return the same cached delegate.
		/// </summary>
		static global::System.Delegate GetGetColorHandler ()
		{
			if (cb_getColor == null)
				cb_getColor = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetColor);
			return cb_getColor;
		}

		/// <summary>
		/// Entry point Java reaches for getColor. jnienv is the calling thread's JNI environment,
		/// and native__this is the Java object the call was made on.
		/// </summary>
		static int n_GetColor (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the reference belongs to the Java caller. GetObject
			// finds or creates the managed peer for it without taking over or deleting that
			// reference.
			global::Org.Telvalio.Access.Key.Key __this = global::Java.Lang.Object.GetObject<global::Org.Telvalio.Access.Key.Key> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Color;
		}
#pragma warning restore 0169

		static global::System.Delegate? cb_setColor_I;
#pragma warning disable 0169
		static global::System.Delegate GetSetColor_IHandler ()
		{
			if (cb_setColor_I == null)
				cb_setColor_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetColor_I);
			return cb_setColor_I;
		}

		/// <summary>
		/// JNI has already converted the int, so it is assigned straight to the managed setter.
		/// n_SetDefault_Z does the same for a boolean.
		/// </summary>
		static void n_SetColor_I (IntPtr jnienv, IntPtr native__this, int value)
		{
			global::Org.Telvalio.Access.Key.Key __this = global::Java.Lang.Object.GetObject<global::Org.Telvalio.Access.Key.Key> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Color = value;
		}
#pragma warning restore 0169

		static global::System.Delegate? cb_isDefault;
#pragma warning disable 0169
		static global::System.Delegate GetIsDefaultHandler ()
		{
			if (cb_isDefault == null)
				cb_isDefault = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsDefault);
			return cb_isDefault;
		}

		static bool n_IsDefault (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Telvalio.Access.Key.Key __this = global::Java.Lang.Object.GetObject<global::Org.Telvalio.Access.Key.Key> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Default;
		}
#pragma warning restore 0169

		static global::System.Delegate? cb_setDefault_Z;
#pragma warning disable 0169
		static global::System.Delegate GetSetDefault_ZHandler ()
		{
			if (cb_setDefault_Z == null)
				cb_setDefault_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetDefault_Z);
			return cb_setDefault_Z;
		}

		static void n_SetDefault_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Org.Telvalio.Access.Key.Key __this = global::Java.Lang.Object.GetObject<global::Org.Telvalio.Access.Key.Key> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Default = p0;
		}
#pragma warning restore 0169

		static global::System.Delegate? cb_getDefaultKeyName;
#pragma warning disable 0169
		static global::System.Delegate GetGetDefaultKeyNameHandler ()
		{
			if (cb_getDefaultKeyName == null)
				cb_getDefaultKeyName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDefaultKeyName);
			return cb_getDefaultKeyName;
		}

		/// <summary>
		/// Builds a new local Java string from the managed DefaultKeyName, and Java receives that
		/// reference as the return value. n_GetId and n_GetName work the same way.
		/// </summary>
		static IntPtr n_GetDefaultKeyName (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Telvalio.Access.Key.Key __this = global::Java.Lang.Object.GetObject<global::Org.Telvalio.Access.Key.Key> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.DefaultKeyName);
		}
#pragma warning restore 0169

		static global::System.Delegate? cb_getId;
#pragma warning disable 0169
		static global::System.Delegate GetGetIdHandler ()
		{
			if (cb_getId == null)
				cb_getId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetId);
			return cb_getId;
		}

		static IntPtr n_GetId (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Telvalio.Access.Key.Key __this = global::Java.Lang.Object.GetObject<global::Org.Telvalio.Access.Key.Key> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Id);
		}
#pragma warning restore 0169

		static global::System.Delegate? cb_getName;
#pragma warning disable 0169
		static global::System.Delegate GetGetNameHandler ()
		{
			if (cb_getName == null)
				cb_getName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetName);
			return cb_getName;
		}

		static IntPtr n_GetName (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Telvalio.Access.Key.Key __this = global::Java.Lang.Object.GetObject<global::Org.Telvalio.Access.Key.Key> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Name);
		}
#pragma warning restore 0169

		static global::System.Delegate? cb_setName_Ljava_lang_String_;
#pragma warning disable 0169
		static global::System.Delegate GetSetName_Ljava_lang_String_Handler ()
		{
			if (cb_setName_Ljava_lang_String_ == null)
				cb_setName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetName_Ljava_lang_String_);
			return cb_setName_Ljava_lang_String_;
		}

		static void n_SetName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			global::Org.Telvalio.Access.Key.Key __this = global::Java.Lang.Object.GetObject<global::Org.Telvalio.Access.Key.Key> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java string into a managed string. DoNotTransfer leaves the caller's
			// reference alone, since Java still owns it.
			string? value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
			__this.Name = value;
		}
#pragma warning restore 0169

		static global::System.Delegate? cb_validate;
#pragma warning disable 0169
		static global::System.Delegate GetValidateHandler ()
		{
			if (cb_validate == null)
				cb_validate = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Validate);
			return cb_validate;
		}

		static IntPtr n_Validate (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Telvalio.Access.Key.Key __this = global::Java.Lang.Object.GetObject<global::Org.Telvalio.Access.Key.Key> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle gives Java a local reference to the Java object behind the returned
			// KeyAction, which matches the declared Java return type.
			return JNIEnv.ToLocalJniHandle (__this.Validate ());
		}
#pragma warning restore 0169

		public abstract int Color {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.telvalio.access.key']/class[@name='Key']/method[@name='getColor' and count(parameter)=0]"
			[Register ("getColor", "()I", "GetGetColorHandler")]
			get;
			// Metadata.xml XPath method reference: path="/api/package[@name='org.telvalio.access.key']/class[@name='Key']/method[@name='setColor' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setColor", "(I)V", "GetSetColor_IHandler")]
			set;
		}

		public abstract bool Default {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.telvalio.access.key']/class[@name='Key']/method[@name='isDefault' and count(parameter)=0]"
			[Register ("isDefault", "()Z", "GetIsDefaultHandler")]
			get;
			// Metadata.xml XPath method reference: path="/api/package[@name='org.telvalio.access.key']/class[@name='Key']/method[@name='setDefault' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setDefault", "(Z)V", "GetSetDefault_ZHandler")]
			set;
		}

		/// <summary>
		/// Only getters are bound for DefaultKeyName and Id, because no Java setter is mapped for
		/// either.
		/// </summary>
		public abstract string? DefaultKeyName {
			[Register ("getDefaultKeyName", "()Ljava/lang/String;", "GetGetDefaultKeyNameHandler")]
			get;
		}

		public abstract string? Id {
			[Register ("getId", "()Ljava/lang/String;", "GetGetIdHandler")]
			get;
		}

		public abstract string? Name {
			[Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
			get;
			[Register ("setName", "(Ljava/lang/String;)V", "GetSetName_Ljava_lang_String_Handler")]
			set;
		}

		/// <summary>
		/// Holds the JNI class name and managed type used for every member lookup on this type.
		/// Methods are looked up by the "name.signature" strings passed to it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/telvalio/access/key/Key", typeof (Key));
		/// <summary>
		/// Raw JNI handle of the Java Key class, available to other bindings in this assembly.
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
		/// Used to wrap an existing Java object. transfer states whether this wrapper takes over
		/// the given JNI reference.
		/// </summary>
		protected Key (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.telvalio.access.key']/class[@name='Key']/constructor[@name='Key' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Key () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when the instance already has a Java handle, so a second Java object
			// is not created for it.
			if (Handle != IntPtr.Zero)
				return;

			// StartCreateInstance works from the runtime type. For a managed subclass, the Java
			// object it creates therefore matches that subclass rather than the abstract Key.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			// Takes ownership of the local reference. The handle is attached before
			// FinishCreateInstance runs the Java ()V constructor, so any callback the constructor
			// makes into overridden members can already find this peer.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.telvalio.access.key']/class[@name='Key']/method[@name='validate' and count(parameter)=0]"
		[Register ("validate", "()Lorg/telvalio/access/key/KeyAction;", "GetValidateHandler")]
		public abstract global::Org.Telvalio.Access.Key.KeyAction Validate ();

	}
	
	/// <summary>
	/// Gives a concrete class for a Java Key whose class has no managed subclass, so such an object
	/// can still be wrapped as Key. Each member forwards to Java.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("org/telvalio/access/key/Key", DoNotGenerateAcw=true)]
	internal class KeyInvoker : global::Org.Telvalio.Access.Key.Key {
		
		public KeyInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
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
				// InvokeAbstractInt32Method dispatches virtually on the Java object, so the real
				// Java class of the instance supplies getColor.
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
				// TransferLocalRef lets GetString delete the local reference after copying the
				// Java string, so a read leaves no JNI reference behind. Id and Name follow the
				// same path.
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
				// Creates a Java string from the managed value. The finally block deletes that
				// local reference even when the Java call throws, so repeated sets do not pile up
				// references.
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
			const string __id = "validate.()Lorg/telvalio/access/key/KeyAction;";
			// Wraps the returned Java enum constant as a KeyAction and takes ownership of the
			// local reference. A null Java result gives null.
			return global::Java.Lang.Object.GetObject<global::Org.Telvalio.Access.Key.KeyAction> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}
	}
}
