/*
 * Exposes the Java interface TimeKeyWebService to C#, with four suspending calls that each take a
 * body or token plus a Kotlin Continuation and return a Java Object. The static
 * TimeKeyWebService.Companion property reads the Java static Companion field. Its Create method
 * turns a base URL into a service instance, which reaches C# as an ITimeKeyWebService.
 * ITimeKeyWebServiceInvoker forwards C# calls on such an instance to Java by method ID. Its
 * per-method handlers build delegates that Java can call back into managed code. Method IDs are
 * cached per invoker and delegates once per type.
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
	// Metadata.xml XPath class reference: path="/api/package[@name='org.telvalio.time_key.web_service']/interface[@name='TimeKeyWebService']"
	[Register ("org/telvalio/time_key/web_service/TimeKeyWebService", DoNotGenerateAcw=true)]
	public partial interface ITimeKeyWebService : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='org.telvalio.time_key.web_service']/interface[@name='TimeKeyWebService']/method[@name='activateKey' and count(parameter)=2 and parameter[1][@type='Org.Telvalio.Time_key.Web_service.ActionOnKeyBody'] and parameter[2][@type='kotlin.coroutines.Continuation&lt;? super kotlin.Unit&gt;']]"
		[Register ("activateKey", "(Lorg/telvalio/time_key/web_service/ActionOnKeyBody;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;", "GetActivateKey_Lorg_telvalio_time_key_web_service_ActionOnKeyBody_Lkotlin_coroutines_Continuation_Handler")]
		Java.Lang.Object? ActivateKey (global::Org.Telvalio.Time_key.Web_service.ActionOnKeyBody? actionOnKeyBody, IContinuation? p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.telvalio.time_key.web_service']/interface[@name='TimeKeyWebService']/method[@name='confirmActivation' and count(parameter)=2 and parameter[1][@type='Org.Telvalio.Time_key.Web_service.ActionOnKeyBody'] and parameter[2][@type='kotlin.coroutines.Continuation&lt;? super kotlin.Unit&gt;']]"
		[Register ("confirmActivation", "(Lorg/telvalio/time_key/web_service/ActionOnKeyBody;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;", "GetConfirmActivation_Lorg_telvalio_time_key_web_service_ActionOnKeyBody_Lkotlin_coroutines_Continuation_Handler")]
		Java.Lang.Object? ConfirmActivation (global::Org.Telvalio.Time_key.Web_service.ActionOnKeyBody? actionOnKeyBody, IContinuation? p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.telvalio.time_key.web_service']/interface[@name='TimeKeyWebService']/method[@name='deactivateKey' and count(parameter)=2 and parameter[1][@type='Org.Telvalio.Time_key.Web_service.ActionOnKeyBody'] and parameter[2][@type='kotlin.coroutines.Continuation&lt;? super kotlin.Unit&gt;']]"
		[Register ("deactivateKey", "(Lorg/telvalio/time_key/web_service/ActionOnKeyBody;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;", "GetDeactivateKey_Lorg_telvalio_time_key_web_service_ActionOnKeyBody_Lkotlin_coroutines_Continuation_Handler")]
		Java.Lang.Object? DeactivateKey (global::Org.Telvalio.Time_key.Web_service.ActionOnKeyBody? actionOnKeyBody, IContinuation? p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.telvalio.time_key.web_service']/interface[@name='TimeKeyWebService']/method[@name='synchronizeKeys' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='kotlin.coroutines.Continuation&lt;? super org.telvalio.time_key.web_service.KeyList&gt;']]"
		[Register ("synchronizeKeys", "(Ljava/lang/String;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;", "GetSynchronizeKeys_Ljava_lang_String_Lkotlin_coroutines_Continuation_Handler")]
		Java.Lang.Object? SynchronizeKeys (string? token, IContinuation? p1);

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='org.telvalio.time_key.web_service']/interface[@name='TimeKeyWebService']/class[@name='Companion']"
	[global::Android.Runtime.Register ("org/telvalio/time_key/web_service/TimeKeyWebService$Companion", DoNotGenerateAcw=true)]
	public sealed partial class TimeKeyWebServiceCompanion : global::Java.Lang.Object {
		/// <summary>
		/// Handle of the Java class TimeKeyWebService$Companion, taken from _members.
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
		/// Wraps an existing Java reference to the Companion object; transfer decides whether the
		/// wrapper owns it.
		/// </summary>
		internal TimeKeyWebServiceCompanion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		// Metadata.xml XPath method reference: path="/api/package[@name='org.telvalio.time_key.web_service']/interface[@name='TimeKeyWebService']/class[@name='Companion']/method[@name='create' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("create", "(Ljava/lang/String;)Lorg/telvalio/time_key/web_service/TimeKeyWebService;", "")]
		public unsafe global::Org.Telvalio.Time_key.Web_service.ITimeKeyWebService? Create (string? baseUrl)
		{
			// The base URL is copied into a local reference and released in finally, even if the
			// Java call throws. GetObject wraps the returned Java service using TransferLocalRef,
			// so the call's own local reference is consumed.
			IntPtr native_baseUrl = JNIEnv.NewString (baseUrl);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_baseUrl);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("create.(Ljava/lang/String;)Lorg/telvalio/time_key/web_service/TimeKeyWebService;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Telvalio.Time_key.Web_service.ITimeKeyWebService> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_baseUrl);
			}
		}

		/// <summary>
		/// The nested Java class is named with '$', so its lookup name is
		/// TimeKeyWebService$Companion.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/telvalio/time_key/web_service/TimeKeyWebService$Companion", typeof (TimeKeyWebServiceCompanion));
	}

	[global::Android.Runtime.Register ("org/telvalio/time_key/web_service/TimeKeyWebService", DoNotGenerateAcw=true)]
	public abstract partial class TimeKeyWebService : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='org.telvalio.time_key.web_service']/interface[@name='TimeKeyWebService']/class[@name='Companion']/field[@name='Companion']"
		[Register ("Companion")]
		public static global::Org.Telvalio.Time_key.Web_service.TimeKeyWebServiceCompanion Companion {
			// Each read fetches the Java static field Companion by name and signature and wraps
			// the returned reference.
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Telvalio.Time_key.Web_service.TimeKeyWebServiceCompanion> (_members.StaticFields.GetObjectValue ("Companion.Lorg/telvalio/time_key/web_service/TimeKeyWebService$Companion;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// An internal constructor lets only this assembly derive from the class; it exists only to
		/// carry the static Companion property.
		/// </summary>
		internal TimeKeyWebService ()
		{
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("org/telvalio/time_key/web_service/TimeKeyWebService", typeof (TimeKeyWebService));
	}

	[global::Android.Runtime.Register ("org/telvalio/time_key/web_service/TimeKeyWebService", DoNotGenerateAcw=true)]
	[global::System.Obsolete ("Use the 'TimeKeyWebService' type. This type will be removed in a future release.", true)]
	public abstract partial class TimeKeyWebServiceConsts : global::Org.Telvalio.Time_key.Web_service.TimeKeyWebService {

		/// <summary>
		/// The private constructor and the Obsolete attribute with error set to true together mean
		/// no code outside this class can build or use the type without a compile error.
		/// </summary>
		TimeKeyWebServiceConsts ()
		{
		}
	}



	// Metadata.xml XPath interface reference: path="/api/package[@name='org.telvalio.time_key.web_service']/interface[@name='TimeKeyWebService']"
	[global::Android.Runtime.Register ("org/telvalio/time_key/web_service/TimeKeyWebService", DoNotGenerateAcw=true)]
	internal partial class ITimeKeyWebServiceInvoker : global::Java.Lang.Object, ITimeKeyWebService {

		/// <summary>
		/// Class of the interface itself, used only by Validate; instance calls use the object's
		/// own class_ref instead.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the concrete Java class of the wrapped object, captured in the constructor, not
		/// the interface class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class. It is set in the constructor,
		/// used by every GetMethodID lookup and released in Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Hides the base GetObject so callers get the result typed as the interface.
		/// </summary>
		public static new ITimeKeyWebService? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Org.Telvalio.Time_key.Web_service.ITimeKeyWebService> (handle, transfer);
		}

		/// <summary>
		/// Validate runs as the base constructor argument, so a handle whose object does not
		/// implement TimeKeyWebService throws InvalidCastException before the wrapper takes it. The
		/// message gives the object's Java class name and the interface name.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "org.telvalio.time_key.web_service.TimeKeyWebService"));
			return handle;
		}

		/// <summary>
		/// The global class reference is deleted before the base dispose. Zeroing it afterwards
		/// makes a second Dispose skip the delete.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ITimeKeyWebServiceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which would lapse when the current JNI
			// frame ends. It is promoted to a global reference and the local one is freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate shared by every instance for Java-to-managed calls of activateKey; null until
		/// first requested.
		/// </summary>
		static Delegate? cb_activateKey_Lorg_telvalio_time_key_web_service_ActionOnKeyBody_Lkotlin_coroutines_Continuation_;
#pragma warning disable 0169
		/// <summary>
		/// Runtime registration finds this handler by the connector name in the interface method's
		/// Register attribute. The handler builds the delegate on first request and returns the
		/// cached one after that.
		/// </summary>
		static Delegate GetActivateKey_Lorg_telvalio_time_key_web_service_ActionOnKeyBody_Lkotlin_coroutines_Continuation_Handler ()
		{
			if (cb_activateKey_Lorg_telvalio_time_key_web_service_ActionOnKeyBody_Lkotlin_coroutines_Continuation_ == null)
				cb_activateKey_Lorg_telvalio_time_key_web_service_ActionOnKeyBody_Lkotlin_coroutines_Continuation_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_ActivateKey_Lorg_telvalio_time_key_web_service_ActionOnKeyBody_Lkotlin_coroutines_Continuation_);
			return cb_activateKey_Lorg_telvalio_time_key_web_service_ActionOnKeyBody_Lkotlin_coroutines_Continuation_;
		}

		/// <summary>
		/// Entry point when Java calls activateKey on a managed implementation. The references
		/// belong to the JNI call, so they are wrapped with DoNotTransfer. The result is handed
		/// back as a fresh local reference for Java to own.
		/// </summary>
		static IntPtr n_ActivateKey_Lorg_telvalio_time_key_web_service_ActionOnKeyBody_Lkotlin_coroutines_Continuation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_actionOnKeyBody, IntPtr native_p1)
		{
			global::Org.Telvalio.Time_key.Web_service.ITimeKeyWebService __this = global::Java.Lang.Object.GetObject<global::Org.Telvalio.Time_key.Web_service.ITimeKeyWebService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.Telvalio.Time_key.Web_service.ActionOnKeyBody? actionOnKeyBody = global::Java.Lang.Object.GetObject<global::Org.Telvalio.Time_key.Web_service.ActionOnKeyBody> (native_actionOnKeyBody, JniHandleOwnership.DoNotTransfer);
			global::Kotlin.Coroutines.IContinuation? p1 = global::Java.Lang.Object.GetObject<global::Kotlin.Coroutines.IContinuation> (native_p1, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ActivateKey (actionOnKeyBody, p1));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cached per invoker because class_ref is per instance; zero means it has not
		/// been looked up yet.
		/// </summary>
		IntPtr id_activateKey_Lorg_telvalio_time_key_web_service_ActionOnKeyBody_Lkotlin_coroutines_Continuation_;
		/// <summary>
		/// A null body or continuation is sent as a Java null. The continuation is cast to
		/// Java.Lang.Object to reach its Handle, so an implementation that is not one throws
		/// InvalidCastException. Under the Kotlin suspend convention, the returned Object is either
		/// the result or the marker that the call suspended.
		/// </summary>
		public unsafe global::Java.Lang.Object? ActivateKey (global::Org.Telvalio.Time_key.Web_service.ActionOnKeyBody? actionOnKeyBody, global::Kotlin.Coroutines.IContinuation? p1)
		{
			if (id_activateKey_Lorg_telvalio_time_key_web_service_ActionOnKeyBody_Lkotlin_coroutines_Continuation_ == IntPtr.Zero)
				id_activateKey_Lorg_telvalio_time_key_web_service_ActionOnKeyBody_Lkotlin_coroutines_Continuation_ = JNIEnv.GetMethodID (class_ref, "activateKey", "(Lorg/telvalio/time_key/web_service/ActionOnKeyBody;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (actionOnKeyBody == null ? IntPtr.Zero : actionOnKeyBody.Handle);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_activateKey_Lorg_telvalio_time_key_web_service_ActionOnKeyBody_Lkotlin_coroutines_Continuation_, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached delegate for Java-to-managed calls of confirmActivation, built once by the
		/// handler below.
		/// </summary>
		static Delegate? cb_confirmActivation_Lorg_telvalio_time_key_web_service_ActionOnKeyBody_Lkotlin_coroutines_Continuation_;
#pragma warning disable 0169
		/// <summary>
		/// Found through the connector name on the interface's ConfirmActivation; creates the
		/// delegate only on the first request.
		/// </summary>
		static Delegate GetConfirmActivation_Lorg_telvalio_time_key_web_service_ActionOnKeyBody_Lkotlin_coroutines_Continuation_Handler ()
		{
			if (cb_confirmActivation_Lorg_telvalio_time_key_web_service_ActionOnKeyBody_Lkotlin_coroutines_Continuation_ == null)
				cb_confirmActivation_Lorg_telvalio_time_key_web_service_ActionOnKeyBody_Lkotlin_coroutines_Continuation_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_ConfirmActivation_Lorg_telvalio_time_key_web_service_ActionOnKeyBody_Lkotlin_coroutines_Continuation_);
			return cb_confirmActivation_Lorg_telvalio_time_key_web_service_ActionOnKeyBody_Lkotlin_coroutines_Continuation_;
		}

		/// <summary>
		/// Same unwrapping as the activateKey entry point: borrowed references in, new local
		/// reference out.
		/// </summary>
		static IntPtr n_ConfirmActivation_Lorg_telvalio_time_key_web_service_ActionOnKeyBody_Lkotlin_coroutines_Continuation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_actionOnKeyBody, IntPtr native_p1)
		{
			global::Org.Telvalio.Time_key.Web_service.ITimeKeyWebService __this = global::Java.Lang.Object.GetObject<global::Org.Telvalio.Time_key.Web_service.ITimeKeyWebService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.Telvalio.Time_key.Web_service.ActionOnKeyBody? actionOnKeyBody = global::Java.Lang.Object.GetObject<global::Org.Telvalio.Time_key.Web_service.ActionOnKeyBody> (native_actionOnKeyBody, JniHandleOwnership.DoNotTransfer);
			global::Kotlin.Coroutines.IContinuation? p1 = global::Java.Lang.Object.GetObject<global::Kotlin.Coroutines.IContinuation> (native_p1, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ConfirmActivation (actionOnKeyBody, p1));
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-invoker cache of the confirmActivation method ID, looked up lazily on this object's
		/// class.
		/// </summary>
		IntPtr id_confirmActivation_Lorg_telvalio_time_key_web_service_ActionOnKeyBody_Lkotlin_coroutines_Continuation_;
		/// <summary>
		/// Marshals the arguments like ActivateKey and wraps the returned Object with
		/// TransferLocalRef. Its continuation's metadata bound is Unit.
		/// </summary>
		public unsafe global::Java.Lang.Object? ConfirmActivation (global::Org.Telvalio.Time_key.Web_service.ActionOnKeyBody? actionOnKeyBody, global::Kotlin.Coroutines.IContinuation? p1)
		{
			if (id_confirmActivation_Lorg_telvalio_time_key_web_service_ActionOnKeyBody_Lkotlin_coroutines_Continuation_ == IntPtr.Zero)
				id_confirmActivation_Lorg_telvalio_time_key_web_service_ActionOnKeyBody_Lkotlin_coroutines_Continuation_ = JNIEnv.GetMethodID (class_ref, "confirmActivation", "(Lorg/telvalio/time_key/web_service/ActionOnKeyBody;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (actionOnKeyBody == null ? IntPtr.Zero : actionOnKeyBody.Handle);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_confirmActivation_Lorg_telvalio_time_key_web_service_ActionOnKeyBody_Lkotlin_coroutines_Continuation_, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached delegate for Java-to-managed calls of deactivateKey.
		/// </summary>
		static Delegate? cb_deactivateKey_Lorg_telvalio_time_key_web_service_ActionOnKeyBody_Lkotlin_coroutines_Continuation_;
#pragma warning disable 0169
		/// <summary>
		/// Looked up by connector name from the interface's DeactivateKey registration; built once
		/// and then reused.
		/// </summary>
		static Delegate GetDeactivateKey_Lorg_telvalio_time_key_web_service_ActionOnKeyBody_Lkotlin_coroutines_Continuation_Handler ()
		{
			if (cb_deactivateKey_Lorg_telvalio_time_key_web_service_ActionOnKeyBody_Lkotlin_coroutines_Continuation_ == null)
				cb_deactivateKey_Lorg_telvalio_time_key_web_service_ActionOnKeyBody_Lkotlin_coroutines_Continuation_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_DeactivateKey_Lorg_telvalio_time_key_web_service_ActionOnKeyBody_Lkotlin_coroutines_Continuation_);
			return cb_deactivateKey_Lorg_telvalio_time_key_web_service_ActionOnKeyBody_Lkotlin_coroutines_Continuation_;
		}

		/// <summary>
		/// Wraps the borrowed this, body and continuation references, calls the managed
		/// DeactivateKey, and returns a new local reference.
		/// </summary>
		static IntPtr n_DeactivateKey_Lorg_telvalio_time_key_web_service_ActionOnKeyBody_Lkotlin_coroutines_Continuation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_actionOnKeyBody, IntPtr native_p1)
		{
			global::Org.Telvalio.Time_key.Web_service.ITimeKeyWebService __this = global::Java.Lang.Object.GetObject<global::Org.Telvalio.Time_key.Web_service.ITimeKeyWebService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.Telvalio.Time_key.Web_service.ActionOnKeyBody? actionOnKeyBody = global::Java.Lang.Object.GetObject<global::Org.Telvalio.Time_key.Web_service.ActionOnKeyBody> (native_actionOnKeyBody, JniHandleOwnership.DoNotTransfer);
			global::Kotlin.Coroutines.IContinuation? p1 = global::Java.Lang.Object.GetObject<global::Kotlin.Coroutines.IContinuation> (native_p1, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.DeactivateKey (actionOnKeyBody, p1));
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-invoker cache of the deactivateKey method ID; zero until the first call.
		/// </summary>
		IntPtr id_deactivateKey_Lorg_telvalio_time_key_web_service_ActionOnKeyBody_Lkotlin_coroutines_Continuation_;
		/// <summary>
		/// Null arguments become Java nulls, and the result is wrapped with TransferLocalRef, as in
		/// ActivateKey.
		/// </summary>
		public unsafe global::Java.Lang.Object? DeactivateKey (global::Org.Telvalio.Time_key.Web_service.ActionOnKeyBody? actionOnKeyBody, global::Kotlin.Coroutines.IContinuation? p1)
		{
			if (id_deactivateKey_Lorg_telvalio_time_key_web_service_ActionOnKeyBody_Lkotlin_coroutines_Continuation_ == IntPtr.Zero)
				id_deactivateKey_Lorg_telvalio_time_key_web_service_ActionOnKeyBody_Lkotlin_coroutines_Continuation_ = JNIEnv.GetMethodID (class_ref, "deactivateKey", "(Lorg/telvalio/time_key/web_service/ActionOnKeyBody;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (actionOnKeyBody == null ? IntPtr.Zero : actionOnKeyBody.Handle);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_deactivateKey_Lorg_telvalio_time_key_web_service_ActionOnKeyBody_Lkotlin_coroutines_Continuation_, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached delegate for Java-to-managed calls of synchronizeKeys.
		/// </summary>
		static Delegate? cb_synchronizeKeys_Ljava_lang_String_Lkotlin_coroutines_Continuation_;
#pragma warning disable 0169
		/// <summary>
		/// Matches the connector name on the interface's SynchronizeKeys; creates the delegate on
		/// the first request only.
		/// </summary>
		static Delegate GetSynchronizeKeys_Ljava_lang_String_Lkotlin_coroutines_Continuation_Handler ()
		{
			if (cb_synchronizeKeys_Ljava_lang_String_Lkotlin_coroutines_Continuation_ == null)
				cb_synchronizeKeys_Ljava_lang_String_Lkotlin_coroutines_Continuation_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_SynchronizeKeys_Ljava_lang_String_Lkotlin_coroutines_Continuation_);
			return cb_synchronizeKeys_Ljava_lang_String_Lkotlin_coroutines_Continuation_;
		}

		/// <summary>
		/// The token arrives as a borrowed Java string and is converted to a managed string before
		/// the managed SynchronizeKeys runs.
		/// </summary>
		static IntPtr n_SynchronizeKeys_Ljava_lang_String_Lkotlin_coroutines_Continuation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_token, IntPtr native_p1)
		{
			global::Org.Telvalio.Time_key.Web_service.ITimeKeyWebService __this = global::Java.Lang.Object.GetObject<global::Org.Telvalio.Time_key.Web_service.ITimeKeyWebService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? token = JNIEnv.GetString (native_token, JniHandleOwnership.DoNotTransfer);
			global::Kotlin.Coroutines.IContinuation? p1 = global::Java.Lang.Object.GetObject<global::Kotlin.Coroutines.IContinuation> (native_p1, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SynchronizeKeys (token, p1));
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-invoker cache of the synchronizeKeys method ID.
		/// </summary>
		IntPtr id_synchronizeKeys_Ljava_lang_String_Lkotlin_coroutines_Continuation_;
		/// <summary>
		/// Unlike the other three calls, the argument here is a string, so it must first be copied
		/// into a new local reference. The metadata bounds its continuation by KeyList, not Unit.
		/// </summary>
		public unsafe global::Java.Lang.Object? SynchronizeKeys (string? token, global::Kotlin.Coroutines.IContinuation? p1)
		{
			if (id_synchronizeKeys_Ljava_lang_String_Lkotlin_coroutines_Continuation_ == IntPtr.Zero)
				id_synchronizeKeys_Ljava_lang_String_Lkotlin_coroutines_Continuation_ = JNIEnv.GetMethodID (class_ref, "synchronizeKeys", "(Ljava/lang/String;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;");
			IntPtr native_token = JNIEnv.NewString (token);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_token);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			global::Java.Lang.Object __result = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_synchronizeKeys_Ljava_lang_String_Lkotlin_coroutines_Continuation_, __args), JniHandleOwnership.TransferLocalRef);
			// The token's local reference is released only after the result has been wrapped.
			JNIEnv.DeleteLocalRef (native_token);
			return __result;
		}

		/// <summary>
		/// Uses the interface's Java name but maps it to the invoker type, the managed class that
		/// stands in for Java instances.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/telvalio/time_key/web_service/TimeKeyWebService", typeof (ITimeKeyWebServiceInvoker));
	}

}
