using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;
namespace Org.Telvalio.Access.Key {
	/// <summary>
	/// Managed peer for the Java CompanyKey. Every member forwards through JNI to the Java object
	/// referenced by Handle.
	/// </summary>
	[global::Android.Runtime.Register ("org/telvalio/access/key/CompanyKey", DoNotGenerateAcw=true)]
	public sealed class CompanyKey : global::Org.Telvalio.Access.Key.SimpleKey {

		/// <summary>
		/// Kotlin companion of CompanyKey. It rebuilds a key from a stored id and value, and
		/// recognises company key prefixes.
		/// </summary>
		[global::Android.Runtime.Register ("org/telvalio/access/key/CompanyKey$Companion", DoNotGenerateAcw=true)]
		public sealed class Companion : global::Java.Lang.Object {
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
			/// This constructor wraps an existing Java reference. The transfer value says whether
			/// this wrapper takes ownership of that reference.
			/// </summary>
			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// This JNI name uses '$' for the nested Java class. It must match the Register
			/// attribute on Companion.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("org/telvalio/access/key/CompanyKey$Companion", typeof (CompanyKey.Companion));
			// Metadata.xml XPath constructor reference: path="/api/package[@name='org.telvalio.access.key']/class[@name='CompanyKey.Companion']/constructor[@name='CompanyKey.Companion' and count(parameter)=1 and parameter[1][@type='kotlin.jvm.internal.DefaultConstructorMarker']]"
			[Register (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
			public unsafe Companion (global::Kotlin.Jvm.Internal.DefaultConstructorMarker p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null marker reaches Java as a null reference.
					__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					// This is the constructor Kotlin generates for a companion, taking a
					// DefaultConstructorMarker as its only parameter.
					var __r = _members.InstanceMethods.StartCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", ((object) this).GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __args);
				} finally {
					// KeepAlive holds the marker's managed peer until the JNI call that reads its
					// raw handle has returned. Without it, the collector could release the peer in
					// the middle of the call.
					GC.KeepAlive (p0);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='org.telvalio.access.key']/class[@name='CompanyKey.Companion']/method[@name='fromStorage' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
			[Register ("fromStorage", "(Ljava/lang/String;Ljava/lang/String;)Lorg/telvalio/access/key/CompanyKey;", "")]
			public unsafe global::Org.Telvalio.Access.Key.CompanyKey? FromStorage (string? id, string? value)
			{
				IntPtr native_id = JNIEnv.NewString (id);
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_id);
					__args [1] = new JniArgumentValue (native_value);
					// A nonvirtual call runs exactly the fromStorage declared on the companion
					// class, without virtual dispatch.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("fromStorage.(Ljava/lang/String;Ljava/lang/String;)Lorg/telvalio/access/key/CompanyKey;", this, __args);
					// TransferLocalRef makes the wrapper own the returned local reference. When
					// Java returns null, the result here is null.
					return global::Java.Lang.Object.GetObject<global::Org.Telvalio.Access.Key.CompanyKey> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Both argument strings are released whether the call succeeds or throws.
					JNIEnv.DeleteLocalRef (native_id);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='org.telvalio.access.key']/class[@name='CompanyKey.Companion']/method[@name='isCompanyKeyPrefix' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("isCompanyKeyPrefix", "(Ljava/lang/String;)Z", "")]
			public unsafe bool IsCompanyKeyPrefix (string? prefix)
			{
				IntPtr native_prefix = JNIEnv.NewString (prefix);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_prefix);
					// The JNI 'Z' result comes back as a C# bool, so no extra marshalling is
					// needed.
					var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("isCompanyKeyPrefix.(Ljava/lang/String;)Z", this, __args);
					return __rm;
				} finally {
					JNIEnv.DeleteLocalRef (native_prefix);
				}
			}

		}

		/// <summary>
		/// The 'new' modifier hides SimpleKey's class_ref, so this type reports its own Java class.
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
			// The threshold class and type identify CompanyKey as the declaring binding for the
			// members it calls.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this constructor when returning a CompanyKey from Java, for example
		/// from FromStorage.
		/// </summary>
		internal CompanyKey (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// This JNI class name must match the Register attribute on CompanyKey, because both must
		/// resolve to the same Java type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/telvalio/access/key/CompanyKey", typeof (CompanyKey));
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.telvalio.access.key']/class[@name='CompanyKey']/constructor[@name='CompanyKey' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='boolean']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;ILjava/lang/String;Z)V", "")]
		public unsafe CompanyKey (string? p0, string? p1, int p2, string? p3, bool p4) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If the runtime is wrapping a Java object that already exists, Handle is set before
			// this body runs. Returning here stops a second Java instance from being created for
			// the same peer.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p3 = JNIEnv.NewString (p3);
			try {
				// Slots follow the JNI signature exactly: two strings, the int, a string, then the
				// boolean. If either side is reordered, the values reach the wrong Java
				// parameters.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (p2);
				__args [3] = new JniArgumentValue (native_p3);
				__args [4] = new JniArgumentValue (p4);
				// The runtime type is passed so the Java class is looked up for the object
				// actually being built.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;ILjava/lang/String;Z)V", ((object) this).GetType (), __args);
				// The handle must be attached before FinishCreateInstance runs, because that call
				// invokes the Java constructor on this peer. Swapping the two calls leaves it with
				// no target.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;ILjava/lang/String;Z)V", this, __args);
			} finally {
				// Local references from NewString are released in finally, so they are freed even
				// when the Java constructor throws.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p3);
			}
		}

		public unsafe override string? DefaultKeyName {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.telvalio.access.key']/class[@name='CompanyKey']/method[@name='getDefaultKeyName' and count(parameter)=0]"
			[Register ("getDefaultKeyName", "()Ljava/lang/String;", "")]
			get {
				// getDefaultKeyName is abstract on Key, so this call is dispatched virtually to
				// the Java implementation rather than invoked nonvirtually.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod ("getDefaultKeyName.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}


		public unsafe long ProfileId {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.telvalio.access.key']/class[@name='CompanyKey']/method[@name='getProfileId' and count(parameter)=0]"
			[Register ("getProfileId", "()J", "")]
			get {
				// getProfileId is declared on CompanyKey itself, so it is invoked nonvirtually.
				// The JNI 'J' return is a 64-bit value and maps to long.
				return _members.InstanceMethods.InvokeNonvirtualInt64Method ("getProfileId.()J", this, null);
			}
		}

	}

	/// <summary>
	/// Managed peer for the Java EncryptedKey. Unlike CompanyKey, it exposes no profile id.
	/// </summary>
	[global::Android.Runtime.Register ("org/telvalio/access/key/EncryptedKey", DoNotGenerateAcw=true)]
	public sealed class EncryptedKey : global::Org.Telvalio.Access.Key.SimpleKey {

		/// <summary>
		/// Kotlin companion of EncryptedKey. It rebuilds a key from storage and recognises
		/// encrypted prefixes and storage ids.
		/// </summary>
		[global::Android.Runtime.Register ("org/telvalio/access/key/EncryptedKey$Companion", DoNotGenerateAcw=true)]
		public sealed class Companion : global::Java.Lang.Object {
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

			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static readonly JniPeerMembers _members = new XAPeerMembers ("org/telvalio/access/key/EncryptedKey$Companion", typeof (EncryptedKey.Companion));
			// Metadata.xml XPath constructor reference: path="/api/package[@name='org.telvalio.access.key']/class[@name='EncryptedKey.Companion']/constructor[@name='EncryptedKey.Companion' and count(parameter)=1 and parameter[1][@type='kotlin.jvm.internal.DefaultConstructorMarker']]"
			[Register (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
			public unsafe Companion (global::Kotlin.Jvm.Internal.DefaultConstructorMarker p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					var __r = _members.InstanceMethods.StartCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", ((object) this).GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __args);
				} finally {
					GC.KeepAlive (p0);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='org.telvalio.access.key']/class[@name='EncryptedKey.Companion']/method[@name='fromStorage' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
			[Register ("fromStorage", "(Ljava/lang/String;Ljava/lang/String;)Lorg/telvalio/access/key/EncryptedKey;", "")]
			public unsafe global::Org.Telvalio.Access.Key.EncryptedKey? FromStorage (string? id, string? value)
			{
				IntPtr native_id = JNIEnv.NewString (id);
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_id);
					__args [1] = new JniArgumentValue (native_value);
					// Nonvirtual, like the CompanyKey variant. The JNI return type names
					// EncryptedKey, so the wrapper is created as that type.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("fromStorage.(Ljava/lang/String;Ljava/lang/String;)Lorg/telvalio/access/key/EncryptedKey;", this, __args);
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
				IntPtr native_prefix = JNIEnv.NewString (prefix);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_prefix);
					var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("isEncryptedKeyPrefix.(Ljava/lang/String;)Z", this, __args);
					return __rm;
				} finally {
					JNIEnv.DeleteLocalRef (native_prefix);
				}
			}


			// Metadata.xml XPath method reference: path="/api/package[@name='org.telvalio.access.key']/class[@name='EncryptedKey.Companion']/method[@name='isEncryptedStorageKeyId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("isEncryptedStorageKeyId", "(Ljava/lang/String;)Z", "")]
			public unsafe bool IsEncryptedStorageKeyId (string? storageId)
			{
				// The storage id string is converted to a Java string here and released in
				// finally.
				IntPtr native_storageId = JNIEnv.NewString (storageId);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_storageId);
					var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("isEncryptedStorageKeyId.(Ljava/lang/String;)Z", this, __args);
					return __rm;
				} finally {
					// This release runs even if the Java call throws, so no local reference is
					// left behind.
					JNIEnv.DeleteLocalRef (native_storageId);
				}
			}

		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.telvalio.access.key']/class[@name='EncryptedKey']/field[@name='DEFAULT_STORAGE_ID']"
		[Register ("DEFAULT_STORAGE_ID")]
		public const string DefaultStorageId = (string) "encrypted";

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
		/// The runtime uses this constructor when returning an EncryptedKey from Java.
		/// </summary>
		internal EncryptedKey (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// This JNI class name must match the Register attribute on EncryptedKey.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/telvalio/access/key/EncryptedKey", typeof (EncryptedKey));
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.telvalio.access.key']/class[@name='EncryptedKey']/constructor[@name='EncryptedKey' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='int'] and parameter[5][@type='boolean']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;IZ)V", "")]
		public unsafe EncryptedKey (string? p0, string? p1, string? p2, int p3, bool p4) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				// Here the int is fourth, after three strings, whereas in CompanyKey it is third.
				// Argument setup copied between the two constructors must follow each one's own
				// signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				__args [3] = new JniArgumentValue (p3);
				__args [4] = new JniArgumentValue (p4);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;IZ)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;IZ)V", this, __args);
			} finally {
				// As in CompanyKey, the three string references are freed on both success and
				// failure.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		public unsafe override string? DefaultKeyName {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.telvalio.access.key']/class[@name='EncryptedKey']/method[@name='getDefaultKeyName' and count(parameter)=0]"
			[Register ("getDefaultKeyName", "()Ljava/lang/String;", "")]
			get {
				return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod ("getDefaultKeyName.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

	}

	/// <summary>
	/// Abstract base for keys. When Java calls a Key method on a managed subclass, the call reaches
	/// the managed override through the n_ callbacks below.
	/// </summary>
	[global::Android.Runtime.Register ("org/telvalio/access/key/Key", DoNotGenerateAcw=true)]
	public abstract partial class Key : global::Java.Lang.Object {
		static global::System.Delegate? cb_getColor;
#pragma warning disable 0169
		/// <summary>
		/// The delegate is built on first request and then reused from cb_getColor. The runtime
		/// finds this method by the name written in the Register attribute on Color, so renaming it
		/// breaks that lookup.
		/// </summary>
		static global::System.Delegate GetGetColorHandler ()
		{
			if (cb_getColor == null)
				cb_getColor = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetColor);
			return cb_getColor;
		}

		static int n_GetColor (IntPtr jnienv, IntPtr native__this)
		{
			// The Java caller owns native__this, so it is wrapped with DoNotTransfer. The
			// null-forgiving operator treats the receiver as present.
			global::Org.Telvalio.Access.Key.Key __this = global::Java.Lang.Object.GetObject<global::Org.Telvalio.Access.Key.Key> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Color;
		}
#pragma warning restore 0169

		/// <summary>
		/// Like the other cb_ fields, this caches one delegate per callback, so it is built only
		/// once per process.
		/// </summary>
		static global::System.Delegate? cb_setColor_I;
#pragma warning disable 0169
		static global::System.Delegate GetSetColor_IHandler ()
		{
			if (cb_setColor_I == null)
				cb_setColor_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetColor_I);
			return cb_setColor_I;
		}

		static void n_SetColor_I (IntPtr jnienv, IntPtr native__this, int value)
		{
			global::Org.Telvalio.Access.Key.Key __this = global::Java.Lang.Object.GetObject<global::Org.Telvalio.Access.Key.Key> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The value arrives from Java as a plain int and is stored through the managed
			// override.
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

		/// <summary>
		/// The boolean parameter arrives already marshalled from the JNI 'Z' argument.
		/// </summary>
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

		static IntPtr n_GetDefaultKeyName (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Telvalio.Access.Key.Key __this = global::Java.Lang.Object.GetObject<global::Org.Telvalio.Access.Key.Key> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// NewString creates a new local reference, which is handed to the Java caller as the
			// return value.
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
			// The argument reference stays owned by the Java caller, so it is read with
			// DoNotTransfer and never released here.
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
			// ToLocalJniHandle gives Java a new local reference to the Java object behind the
			// KeyAction returned by the managed override.
			return JNIEnv.ToLocalJniHandle (__this.Validate ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Each Register attribute names the Java method, its JNI signature and the connector that
		/// builds the callback delegate. All three must stay in step with the Java class and with
		/// the Get…Handler methods above.
		/// </summary>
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
		/// Only a getter is declared. CompanyKey and EncryptedKey supply it by calling the Java
		/// implementation.
		/// </summary>
		public abstract string? DefaultKeyName {
			[Register ("getDefaultKeyName", "()Ljava/lang/String;", "GetGetDefaultKeyNameHandler")]
			get;
		}

		public abstract string? Id {
			[Register ("getId", "()Ljava/lang/String;", "GetGetIdHandler")]
			get;
		}

		/// <summary>
		/// The setter's connector passes the Java string through n_SetName_Ljava_lang_String_
		/// before assigning it.
		/// </summary>
		public abstract string? Name {
			[Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
			get;
			[Register ("setName", "(Ljava/lang/String;)V", "GetSetName_Ljava_lang_String_Handler")]
			set;
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("org/telvalio/access/key/Key", typeof (Key));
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
		/// Subclasses pass an existing Java reference through this constructor instead of creating
		/// a new Java object.
		/// </summary>
		protected Key (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.telvalio.access.key']/class[@name='Key']/constructor[@name='Key' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Key () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If an existing Java object is being wrapped, Handle is already set and no new
			// instance is created.
			if (Handle != IntPtr.Zero)
				return;

			// Null is passed because the ()V constructor takes no arguments.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.telvalio.access.key']/class[@name='Key']/method[@name='validate' and count(parameter)=0]"
		[Register ("validate", "()Lorg/telvalio/access/key/KeyAction;", "GetValidateHandler")]
		public abstract global::Org.Telvalio.Access.Key.KeyAction Validate ();

	}
}
