/*
 * Wraps the Java logger types of the org.koin.core.logger package so .NET for Android code can
 * create, configure and call them through JNI. Each class keeps one static _members table naming
 * its Java class, and every constructor, method and static field access goes through it by a
 * "name.signature" key that must match the Java declaration. Calls from managed code go out
 * through abstract or nonvirtual invokes. Java reaches managed Log overrides through the connector
 * named in Logger.Log's Register attribute, which hands out a cached delegate to n_Log. String
 * arguments become temporary Java local references deleted in finally blocks, and Level arguments
 * are kept alive until each call returns.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

	namespace Org.Koin.Core.Logger {
		// Metadata.xml XPath class reference: path="/api/package[@name='org.koin.core.logger']/class[@name='EmptyLogger']"
		[global::Android.Runtime.Register ("org/koin/core/logger/EmptyLogger", DoNotGenerateAcw=true)]
		public sealed class EmptyLogger : global::Org.Koin.Core.Logger.Logger {
			/// <summary>
			/// Raw JNI handle of the Java class that _members resolves for EmptyLogger; new hides
			/// the base class_ref so each type reports its own class.
			/// </summary>
			internal static new IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Returning this type's own table makes member lookups resolve against the
				// EmptyLogger Java class rather than the base Logger class.
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				// Java class the Java.Lang.Object base compares against when deciding how to
				// dispatch; taken from _members so it matches the lookups made through it.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				// Managed type paired with ThresholdClass; both come from the same _members so
				// they cannot disagree.
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java object handle instead of creating one; transfer says whether
			/// this wrapper takes over that reference. Being internal, it cannot be called from
			/// outside this assembly.
			/// </summary>
			internal EmptyLogger (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='org.koin.core.logger']/class[@name='EmptyLogger']/constructor[@name='EmptyLogger' and count(parameter)=0]"
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe EmptyLogger ()
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A nonzero handle means a Java object is already bound to this wrapper, so a
				// second Java instance must not be created.
				if (((global::Java.Interop.IJavaPeerable) this).PeerReference.Handle != IntPtr.Zero)
					return;

				// Starts creating the Java object for the "()V" constructor; the handle has to be
				// bound by SetHandle before FinishCreateInstance so that the finishing step acts
				// on this wrapper.
				var __ret = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// TransferLocalRef makes the wrapper take ownership of the local reference from
				// the start step, so it is neither leaked nor deleted twice.
				SetHandle (__ret.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='org.koin.core.logger']/class[@name='EmptyLogger']/method[@name='log' and count(parameter)=2 and parameter[1][@type='org.koin.core.logger.Level'] and parameter[2][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("log", "(Lorg/koin/core/logger/Level;Ljava/lang/String;)V", "")]
			public override unsafe void Log (global::Org.Koin.Core.Logger.Level? level, string msg)
			{
				// The message becomes a new Java string local reference, freed in the finally
				// block below even if the Java call throws.
				IntPtr native_msg = global::Android.Runtime.JNIEnv.NewString (msg);
				try {
					var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
					// A null level is sent as a zero handle, which Java sees as null; slot order
					// must follow the JNI signature, Level first and String second.
					__args [0] = new global::Java.Interop.JniArgumentValue ((level == null) ? IntPtr.Zero : level.Handle);
					__args [1] = new global::Java.Interop.JniArgumentValue (native_msg);
					// Abstract dispatch runs the Java object's own log implementation.
					_members.InstanceMethods.InvokeAbstractVoidMethod ("log.(Lorg/koin/core/logger/Level;Ljava/lang/String;)V", this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_msg);
					// Keeps the level wrapper reachable until here so a collection cannot release
					// its Java reference while the call still uses the handle.
					GC.KeepAlive (level);
				}
			}

			/// <summary>
			/// Per-type JNI lookup table bound to the Java class name; each "name.signature" string
			/// in this class is resolved through it, and a mismatch with the Java declaration fails
			/// at run time when that member is looked up.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("org/koin/core/logger/EmptyLogger", typeof (EmptyLogger));
		}
	}

	namespace Org.Koin.Core.Logger {
		// Metadata.xml XPath class reference: path="/api/package[@name='org.koin.core.logger']/class[@name='Level']"
		[global::Android.Runtime.Register ("org/koin/core/logger/Level", DoNotGenerateAcw=true)]
		public sealed class Level : global::Java.Lang.Enum {

			// Metadata.xml XPath field reference: path="/api/package[@name='org.koin.core.logger']/class[@name='Level']/field[@name='DEBUG']"
			[Register ("DEBUG")]
			public static global::Org.Koin.Core.Logger.Level Debug {
				get {
					// Reads the Java static field on every access; GetObject takes over the
					// returned local reference and yields the managed wrapper for that enum
					// constant.
					return global::Java.Lang.Object.GetObject<global::Org.Koin.Core.Logger.Level> (_members.StaticFields.GetObjectValue ("DEBUG.Lorg/koin/core/logger/Level;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.koin.core.logger']/class[@name='Level']/field[@name='ERROR']"
			[Register ("ERROR")]
			public static global::Org.Koin.Core.Logger.Level Error {
				get {
					// Same static field lookup as Debug, for the ERROR constant.
					return global::Java.Lang.Object.GetObject<global::Org.Koin.Core.Logger.Level> (_members.StaticFields.GetObjectValue ("ERROR.Lorg/koin/core/logger/Level;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.koin.core.logger']/class[@name='Level']/field[@name='INFO']"
			[Register ("INFO")]
			public static global::Org.Koin.Core.Logger.Level Info {
				get {
					// Same static field lookup as Debug, for the INFO constant.
					return global::Java.Lang.Object.GetObject<global::Org.Koin.Core.Logger.Level> (_members.StaticFields.GetObjectValue ("INFO.Lorg/koin/core/logger/Level;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.koin.core.logger']/class[@name='Level']/field[@name='NONE']"
			[Register ("NONE")]
			public static global::Org.Koin.Core.Logger.Level None {
				get {
					// NONE is an ordinary constant of the Java enum, fetched like the others; it
					// is a real Level object, not a null.
					return global::Java.Lang.Object.GetObject<global::Org.Koin.Core.Logger.Level> (_members.StaticFields.GetObjectValue ("NONE.Lorg/koin/core/logger/Level;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			internal static new IntPtr class_ref {
				// JNI handle of the Java Level class, resolved through _members.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Level's own lookup table, used for its static fields and methods.
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				// Java class used by the base for dispatch decisions, matching _members.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				// Managed type paired with ThresholdClass.
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java Level handle; with no public constructor, code outside this
			/// assembly gets Level values only from the static properties, ValueOf or Values.
			/// </summary>
			internal Level (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='org.koin.core.logger']/class[@name='Level']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lorg/koin/core/logger/Level;", "")]
			public static unsafe global::Org.Koin.Core.Logger.Level ValueOf (string value)
			{
				// value must match a Java constant name exactly; a name with no match makes Java's
				// valueOf throw, and that exception reaches the caller after the finally below
				// deletes the string.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_value);
					// A static call, so no instance is passed; the result is a local reference
					// that GetObject then takes over.
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lorg/koin/core/logger/Level;", __args);
					return global::Java.Lang.Object.GetObject<global::Org.Koin.Core.Logger.Level> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='org.koin.core.logger']/class[@name='Level']/method[@name='values' and count(parameter)=0]"
			[global::Android.Runtime.Register ("values", "()[Lorg/koin/core/logger/Level;", "")]
			public static unsafe global::Org.Koin.Core.Logger.Level[] Values ()
			{
				// Java's values() returns a fresh array of every constant in declaration order;
				// GetArray converts it to a managed Level[] and takes over the Java array
				// reference.
				return (global::Org.Koin.Core.Logger.Level[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lorg/koin/core/logger/Level;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Org.Koin.Core.Logger.Level));
			}

			/// <summary>
			/// Lookup table for the Java Level enum class.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("org/koin/core/logger/Level", typeof (Level));
		}
	}

	namespace Org.Koin.Core.Logger {
		// Metadata.xml XPath class reference: path="/api/package[@name='org.koin.core.logger']/class[@name='Logger']"
		[global::Android.Runtime.Register ("org/koin/core/logger/Logger", DoNotGenerateAcw=true)]
		public abstract class Logger : global::Java.Lang.Object {

			// Metadata.xml XPath method reference: path="/api/package[@name='org.koin.core.logger']/class[@name='Logger']/method[@name='log' and count(parameter)=2 and parameter[1][@type='org.koin.core.logger.Level'] and parameter[2][@type='java.lang.String']]"
			[Register ("log", "(Lorg/koin/core/logger/Level;Ljava/lang/String;)V", "GetLog_Lorg_koin_core_logger_Level_Ljava_lang_String_Handler")]
			public abstract void Log (global::Org.Koin.Core.Logger.Level? level, string msg);

			internal static new IntPtr class_ref {
				// JNI handle of the Java Logger class, resolved through _members.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Logger's own lookup table; subclasses override this with theirs.
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				// Java class the base compares against for dispatch, matching _members.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				// Managed type paired with ThresholdClass.
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Protected handle constructor through which subclasses and LoggerInvoker wrap an
			/// existing Java Logger.
			/// </summary>
			protected Logger (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='org.koin.core.logger']/class[@name='Logger']/constructor[@name='Logger' and count(parameter)=0]"
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe Logger ()
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A managed subclass that is already bound to a Java object arrives here with a
				// nonzero handle, and the check keeps a second Java object from being created.
				if (((global::Java.Interop.IJavaPeerable) this).PeerReference.Handle != IntPtr.Zero)
					return;

				// GetType() rather than typeof(Logger) makes creation start for the actual runtime
				// type, which matters because Logger itself is abstract.
				var __ret = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__ret.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='org.koin.core.logger']/class[@name='Logger']/constructor[@name='Logger' and count(parameter)=1 and parameter[1][@type='org.koin.core.logger.Level']]"
			[global::Android.Runtime.Register (".ctor", "(Lorg/koin/core/logger/Level;)V", "")]
			public unsafe Logger (global::Org.Koin.Core.Logger.Level? level)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (((global::Java.Interop.IJavaPeerable) this).PeerReference.Handle != IntPtr.Zero)
					return;

				try {
					var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue ((level == null) ? IntPtr.Zero : level.Handle);
					// Same two-step creation as the no-argument constructor, with level passed to
					// the Java constructor; a null level crosses as a Java null.
					var __ret = _members.InstanceMethods.StartCreateInstance ("(Lorg/koin/core/logger/Level;)V", GetType (), __args);
					SetHandle (__ret.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Lorg/koin/core/logger/Level;)V", this, __args);
				} finally {
					// Holds level alive until the Java constructor has finished using its handle.
					GC.KeepAlive (level);
				}
			}

			/// <summary>
			/// Maps Java getLevel and setLevel onto one property; both use nonvirtual calls, so
			/// they run Logger's own Java methods even on a subclass.
			/// </summary>
			public unsafe global::Org.Koin.Core.Logger.Level? Level {
				[Register ("getLevel", "()Lorg/koin/core/logger/Level;", "")]
				get {
					// GetObject takes over the returned local reference; a Java null gives a null
					// Level.
					return global::Java.Lang.Object.GetObject<global::Org.Koin.Core.Logger.Level> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getLevel.()Lorg/koin/core/logger/Level;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
				}
				[Register ("setLevel", "(Lorg/koin/core/logger/Level;)V", "")]
				set {
					try {
						var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
						// Assigning null sends a zero handle, so Java receives null.
						__args [0] = new global::Java.Interop.JniArgumentValue ((value == null) ? IntPtr.Zero : value.Handle);
						_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setLevel.(Lorg/koin/core/logger/Level;)V", this, __args);
					} finally {
						// Keeps the assigned wrapper reachable until the Java setter returns.
						GC.KeepAlive (value);
					}
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='org.koin.core.logger']/class[@name='Logger']/method[@name='debug' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("debug", "(Ljava/lang/String;)V", "")]
			public unsafe void Debug (string msg)
			{
				// Calls the Java debug method of Logger itself, nonvirtually, with the message as
				// a temporary Java string deleted afterwards.
				IntPtr native_msg = global::Android.Runtime.JNIEnv.NewString (msg);
				try {
					var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_msg);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod ("debug.(Ljava/lang/String;)V", this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_msg);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='org.koin.core.logger']/class[@name='Logger']/method[@name='error' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("error", "(Ljava/lang/String;)V", "")]
			public unsafe void Error (string msg)
			{
				// Same pattern as Debug, calling Logger's Java error method.
				IntPtr native_msg = global::Android.Runtime.JNIEnv.NewString (msg);
				try {
					var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_msg);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod ("error.(Ljava/lang/String;)V", this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_msg);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='org.koin.core.logger']/class[@name='Logger']/method[@name='info' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("info", "(Ljava/lang/String;)V", "")]
			public unsafe void Info (string msg)
			{
				// Same pattern as Debug, calling Logger's Java info method.
				IntPtr native_msg = global::Android.Runtime.JNIEnv.NewString (msg);
				try {
					var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_msg);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod ("info.(Ljava/lang/String;)V", this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_msg);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='org.koin.core.logger']/class[@name='Logger']/method[@name='isAt' and count(parameter)=1 and parameter[1][@type='org.koin.core.logger.Level']]"
			[global::Android.Runtime.Register ("isAt", "(Lorg/koin/core/logger/Level;)Z", "")]
			public unsafe bool IsAt (global::Org.Koin.Core.Logger.Level lvl)
			{
				// Returns the boolean from Java's isAt for lvl; lvl is declared non-null, but a
				// null would still cross as a zero handle.
				try {
					var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue ((lvl == null) ? IntPtr.Zero : lvl.Handle);
					return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("isAt.(Lorg/koin/core/logger/Level;)Z", this, __args);
				} finally {
					GC.KeepAlive (lvl);
				}
			}

			/// <summary>
			/// Cached delegate for Java-to-managed log calls; a static field means it is built once
			/// and stays reachable while native code may call it.
			/// </summary>
			static Delegate? cb_log_Lorg_koin_core_logger_Level_Ljava_lang_String_;
#pragma warning disable 0169
			/// <summary>
			/// Connector named in Logger.Log's Register attribute and found by that name; it builds
			/// the wrapper around n_Log on the first request and returns the cached one afterwards.
			/// </summary>
			static Delegate GetLog_Lorg_koin_core_logger_Level_Ljava_lang_String_Handler ()
			{
				if (cb_log_Lorg_koin_core_logger_Level_Ljava_lang_String_ is null)
					cb_log_Lorg_koin_core_logger_Level_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_Log_Lorg_koin_core_logger_Level_Ljava_lang_String_);
				return cb_log_Lorg_koin_core_logger_Level_Ljava_lang_String_;
			}

			/// <summary>
			/// Entry point Java uses for log on an object with a managed peer: it maps the raw
			/// handles to managed objects and then calls the virtual Log, which reaches the managed
			/// override.
			/// </summary>
			static void n_Log_Lorg_koin_core_logger_Level_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_level, IntPtr native_msg)
			{
				// DoNotTransfer because these references belong to the current JNI call, so the
				// wrapper must not take them over.
				global::Org.Koin.Core.Logger.Logger? __this = global::Java.Lang.Object.GetObject<global::Org.Koin.Core.Logger.Logger> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// A zero native_level yields a null Level; the ! operators only silence
				// nullability warnings and check nothing at run time.
				global::Org.Koin.Core.Logger.Level? level = global::Java.Lang.Object.GetObject<global::Org.Koin.Core.Logger.Level> (native_level, JniHandleOwnership.DoNotTransfer)!;
				// Copies the Java string into a managed string without taking over native_msg.
				string? msg = Android.Runtime.JNIEnv.GetString (native_msg, JniHandleOwnership.DoNotTransfer)!;
				__this.Log (level!, msg!);
			}
#pragma warning restore 0169

			/// <summary>
			/// Lookup table for the abstract Java Logger class.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("org/koin/core/logger/Logger", typeof (Logger));
		}

		/// <summary>
		/// Concrete wrapper for Java Logger objects whose managed type is known only as the
		/// abstract Logger; it registers under the same Java class name.
		/// </summary>
		[global::Android.Runtime.Register ("org/koin/core/logger/Logger", DoNotGenerateAcw=true)]
		internal class LoggerInvoker : Logger {

			/// <summary>
			/// Only a handle constructor, so instances exist only around Java objects that already
			/// exist.
			/// </summary>
			public LoggerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer) {}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Its own table, bound to the same Java class but with LoggerInvoker as the
				// managed type.
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				// Reports LoggerInvoker as the managed type used in dispatch comparisons.
				get { return _members.ManagedPeerType; }
			}

			[Register ("log", "(Lorg/koin/core/logger/Level;Ljava/lang/String;)V", "GetLog_Lorg_koin_core_logger_Level_Ljava_lang_String_Handler")]
			public override unsafe void Log (global::Org.Koin.Core.Logger.Level? level, string msg)
			{
				// Forwards to the Java object's own log through abstract dispatch, so whichever
				// Java subclass the handle refers to does the work.
				IntPtr native_msg = global::Android.Runtime.JNIEnv.NewString (msg);
				try {
					var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
					// Level first, message second, following the JNI signature; null level becomes
					// a zero handle.
					__args [0] = new global::Java.Interop.JniArgumentValue ((level == null) ? IntPtr.Zero : level.Handle);
					__args [1] = new global::Java.Interop.JniArgumentValue (native_msg);
					_members.InstanceMethods.InvokeAbstractVoidMethod ("log.(Lorg/koin/core/logger/Level;Ljava/lang/String;)V", this, __args);
				} finally {
					// Deletes the temporary Java string whether or not the call threw.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_msg);
					// Keeps level alive until the Java call has returned.
					GC.KeepAlive (level);
				}
			}

			/// <summary>
			/// Lookup table for LoggerInvoker, naming the Java Logger class.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("org/koin/core/logger/Logger", typeof (LoggerInvoker));
		}
	}

	namespace Org.Koin.Core.Logger {
		// Metadata.xml XPath class reference: path="/api/package[@name='org.koin.core.logger']/class[@name='LoggerKt']"
		[global::Android.Runtime.Register ("org/koin/core/logger/LoggerKt", DoNotGenerateAcw=true)]
		public sealed class LoggerKt : global::Java.Lang.Object {
			// Metadata.xml XPath field reference: path="/api/package[@name='org.koin.core.logger']/class[@name='LoggerKt']/field[@name='KOIN_TAG']"
			[Register ("KOIN_TAG")]
			public const string KoinTag = "[Koin]";

			internal static new IntPtr class_ref {
				// JNI handle of the Java LoggerKt class, resolved through _members.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// LoggerKt's own lookup table.
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				// Java class the base compares against for dispatch.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				// Managed type paired with ThresholdClass.
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Only an internal handle constructor exists. KoinTag is a C# const copied into
			/// calling code, so reading it makes no JNI call and does not follow later changes to
			/// the Java field.
			/// </summary>
			internal LoggerKt (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Lookup table for the Java LoggerKt class.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("org/koin/core/logger/LoggerKt", typeof (LoggerKt));
		}
	}

	namespace Org.Koin.Core.Logger {
		// Metadata.xml XPath class reference: path="/api/package[@name='org.koin.core.logger']/class[@name='PrintLogger']"
		[global::Android.Runtime.Register ("org/koin/core/logger/PrintLogger", DoNotGenerateAcw=true)]
		public sealed class PrintLogger : global::Org.Koin.Core.Logger.Logger {
			internal static new IntPtr class_ref {
				// JNI handle of the Java PrintLogger class, resolved through _members.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Returning PrintLogger's table makes lookups resolve against its Java class
				// rather than Logger's.
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				// Java class the base compares against for dispatch, matching _members.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				// Managed type paired with ThresholdClass.
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java PrintLogger handle; internal, so not callable from outside
			/// this assembly.
			/// </summary>
			internal PrintLogger (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='org.koin.core.logger']/class[@name='PrintLogger']/constructor[@name='PrintLogger' and count(parameter)=0]"
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe PrintLogger ()
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips creation when a Java object is already bound to this wrapper.
				if (((global::Java.Interop.IJavaPeerable) this).PeerReference.Handle != IntPtr.Zero)
					return;

				// Starts creation for the "()V" constructor; SetHandle must bind the result before
				// FinishCreateInstance.
				var __ret = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// The wrapper takes ownership of the new local reference.
				SetHandle (__ret.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='org.koin.core.logger']/class[@name='PrintLogger']/constructor[@name='PrintLogger' and count(parameter)=1 and parameter[1][@type='org.koin.core.logger.Level']]"
			[global::Android.Runtime.Register (".ctor", "(Lorg/koin/core/logger/Level;)V", "")]
			public unsafe PrintLogger (global::Org.Koin.Core.Logger.Level? level)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Same already-bound check as the no-argument constructor.
				if (((global::Java.Interop.IJavaPeerable) this).PeerReference.Handle != IntPtr.Zero)
					return;

				try {
					var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue ((level == null) ? IntPtr.Zero : level.Handle);
					// Two-step creation with level passed to the Java constructor; a null level
					// crosses as a Java null.
					var __ret = _members.InstanceMethods.StartCreateInstance ("(Lorg/koin/core/logger/Level;)V", GetType (), __args);
					SetHandle (__ret.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Lorg/koin/core/logger/Level;)V", this, __args);
				} finally {
					// Holds level alive until the Java constructor has finished with its handle.
					GC.KeepAlive (level);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='org.koin.core.logger']/class[@name='PrintLogger']/method[@name='log' and count(parameter)=2 and parameter[1][@type='org.koin.core.logger.Level'] and parameter[2][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("log", "(Lorg/koin/core/logger/Level;Ljava/lang/String;)V", "")]
			public override unsafe void Log (global::Org.Koin.Core.Logger.Level? level, string msg)
			{
				// Temporary Java string for the message, deleted in the finally block.
				IntPtr native_msg = global::Android.Runtime.JNIEnv.NewString (msg);
				try {
					var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
					__args [0] = new global::Java.Interop.JniArgumentValue ((level == null) ? IntPtr.Zero : level.Handle);
					__args [1] = new global::Java.Interop.JniArgumentValue (native_msg);
					// PrintLogger's Java log implementation handles the message; this wrapper only
					// forwards the level and text.
					_members.InstanceMethods.InvokeAbstractVoidMethod ("log.(Lorg/koin/core/logger/Level;Ljava/lang/String;)V", this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_msg);
					// Keeps level reachable until the Java call returns.
					GC.KeepAlive (level);
				}
			}

			/// <summary>
			/// Lookup table for the Java PrintLogger class.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("org/koin/core/logger/PrintLogger", typeof (PrintLogger));
		}
	}
