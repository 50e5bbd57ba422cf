/*
 * Exposes the Java class org/koin/core/Koin to C# as a sealed peer wrapper: the getters for
 * Logger, PropertyRegistry, RootScope and ScopeRegistry, and every method, forward to a Java
 * method over JNI. All members share the static _members table, which resolves Java methods by a
 * "name.signature" key and makes nonvirtual calls on this instance's handle. Methods with
 * arguments follow one order: turn managed arguments into JNI handles, call the Java method, wrap
 * any returned reference in a managed peer, then in a finally block delete the local references
 * they made and keep passed wrappers alive. The object must hold a Java handle, from either
 * constructor, before any member is called.
 */
namespace Org.Koin.Core {
	/// <summary>
	/// The Register attribute ties this type to the Java class name; DoNotGenerateAcw means no Java
	/// callable wrapper is produced for it.
	/// </summary>
	[global::Android.Runtime.Register ("org/koin/core/Koin", DoNotGenerateAcw=true)]
	public sealed class Koin : global::Java.Lang.Object {
		/// <summary>
		/// Shared lookup table for the Java class and its method IDs. Every __id string below is
		/// resolved against it, so each key must match the Register name and JNI signature on its
		/// member, or the lookup fails when that member is first called.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("org/koin/core/Koin", typeof (Koin));

		/// <summary>
		/// Raw handle of the Java class object, read from the resolved peer type each time rather
		/// than stored.
		/// </summary>
		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Managed counterpart of ThresholdClass, taken from the same table.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists, such as one returned from a Java call; transfer
		/// states whether this wrapper takes over the given reference or leaves it with the caller.
		/// </summary>
		internal Koin (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates a new Java object through its no-argument constructor, whose JNI signature is
		/// "()V".
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe Koin () : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor was given IntPtr.Zero, so Handle is non-zero here only if a
			// handle was already attached during base construction; returning then avoids creating
			// a second Java instance.
			if (Handle != global::System.IntPtr.Zero) {
				return;
			}
	
			// StartCreateInstance returns a local reference to the new Java object, which
			// SetHandle hands to this wrapper with TransferLocalRef; FinishCreateInstance then
			// completes construction with the same "()V" signature, after the handle is already
			// set.
			global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.StartCreateInstance ("()V", base.GetType (), null);
			base.SetHandle (__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Each read makes a fresh nonvirtual Java call; nothing is cached on the managed side, so
		/// two reads can return different wrapper instances.
		/// </summary>
		public unsafe global::Org.Koin.Core.Logger.Logger Logger {
			[global::Android.Runtime.Register ("getLogger", "()Lorg/koin/core/logger/Logger;", "")]
			get {
				const string __id = "getLogger.()Lorg/koin/core/logger/Logger;";
		
				// GetObject wraps the returned local reference with TransferLocalRef, so the new
				// wrapper takes ownership of it and no separate delete is needed; a zero handle
				// comes back as null.
				return global::Java.Lang.Object.GetObject<global::Org.Koin.Core.Logger.Logger> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same call-and-wrap pattern as Logger, typed as PropertyRegistry.
		/// </summary>
		public unsafe global::Org.Koin.Core.Registry.PropertyRegistry PropertyRegistry {
			[global::Android.Runtime.Register ("getPropertyRegistry", "()Lorg/koin/core/registry/PropertyRegistry;", "")]
			get {
				const string __id = "getPropertyRegistry.()Lorg/koin/core/registry/PropertyRegistry;";
		
				return global::Java.Lang.Object.GetObject<global::Org.Koin.Core.Registry.PropertyRegistry> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}
	
		/// <summary>
		/// Same call-and-wrap pattern as Logger, typed as Scope.
		/// </summary>
		public unsafe global::Org.Koin.Core.Scope.Scope RootScope {
			[global::Android.Runtime.Register ("getRootScope", "()Lorg/koin/core/scope/Scope;", "")]
			get {
				const string __id = "getRootScope.()Lorg/koin/core/scope/Scope;";
		
				return global::Java.Lang.Object.GetObject<global::Org.Koin.Core.Scope.Scope> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}
	
		/// <summary>
		/// Same call-and-wrap pattern as Logger, typed as ScopeRegistry.
		/// </summary>
		public unsafe global::Org.Koin.Core.Registry.ScopeRegistry ScopeRegistry {
			[global::Android.Runtime.Register ("getScopeRegistry", "()Lorg/koin/core/registry/ScopeRegistry;", "")]
			get {
				const string __id = "getScopeRegistry.()Lorg/koin/core/registry/ScopeRegistry;";
		
				return global::Java.Lang.Object.GetObject<global::Org.Koin.Core.Registry.ScopeRegistry> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}
	
		/// <summary>
		/// Passes two KClass values and a Function0 to the Java bind method. The Java type
		/// parameter S does not exist in C#, so the result comes back as a plain Java.Lang.Object
		/// that the caller must convert itself.
		/// </summary>
		[global::Android.Runtime.Register ("bind", "(Lkotlin/reflect/KClass;Lkotlin/reflect/KClass;Lkotlin/jvm/functions/Function0;)Ljava/lang/Object;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"S"})]
		public unsafe global::Java.Lang.Object Bind (global::Kotlin.Reflect.IKClass primaryType, global::Kotlin.Reflect.IKClass secondaryType, global::Kotlin.Jvm.Functions.IFunction0 parameters)
		{
			const string __id = "bind.(Lkotlin/reflect/KClass;Lkotlin/reflect/KClass;Lkotlin/jvm/functions/Function0;)Ljava/lang/Object;";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				// Interface arguments are cast to Java.Lang.Object to reach their handle, so an
				// implementation that is not a Java peer throws InvalidCastException here; a null
				// argument is passed as a Java null.
				__args [0] = new global::Java.Interop.JniArgumentValue ((primaryType == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) primaryType).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue ((secondaryType == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) secondaryType).Handle);
				__args [2] = new global::Java.Interop.JniArgumentValue ((parameters == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) parameters).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// The handles above are raw values borrowed from the wrappers. KeepAlive holds
				// each wrapper until the Java call has returned, so a collection cannot release
				// its reference mid-call.
				global::System.GC.KeepAlive (primaryType);
				global::System.GC.KeepAlive (secondaryType);
				global::System.GC.KeepAlive (parameters);
			}
		}
	
		[global::Android.Runtime.Register ("close", "()V", "")]
		public unsafe void Close ()
		{
			// Takes no arguments, so no handles are built, and there is nothing to free or keep
			// alive.
			const string __id = "close.()V";
		
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}
	
		[global::Android.Runtime.Register ("createScope", "(Ljava/lang/String;Lorg/koin/core/qualifier/Qualifier;Ljava/lang/Object;)Lorg/koin/core/scope/Scope;", "")]
		public unsafe global::Org.Koin.Core.Scope.Scope CreateScope (string scopeId, global::Org.Koin.Core.Qualifier.IQualifier qualifier, global::Java.Lang.Object source)
		{
			const string __id = "createScope.(Ljava/lang/String;Lorg/koin/core/qualifier/Qualifier;Ljava/lang/Object;)Lorg/koin/core/scope/Scope;";
			// NewString copies scopeId into a new Java string held as a local reference; a null
			// scopeId gives a zero handle, which Java sees as null. The finally block deletes it
			// so repeated calls do not fill the JNI local reference table.
			var native_scopeId = global::Android.Runtime.JNIEnv.NewString (scopeId);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_scopeId);
				__args [1] = new global::Java.Interop.JniArgumentValue ((qualifier == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) qualifier).Handle);
				// source is already a Java.Lang.Object, so its handle is used without a cast and
				// kept alive in finally instead of being deleted.
				__args [2] = new global::Java.Interop.JniArgumentValue ((source == null) ? global::System.IntPtr.Zero : source.Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Koin.Core.Scope.Scope> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_scopeId);
				global::System.GC.KeepAlive (qualifier);
				global::System.GC.KeepAlive (source);
			}
		}
	
		/// <summary>
		/// Overload taking the component instance itself; it is typed as Java.Lang.Object here,
		/// while the Java signature expects org/koin/core/component/KoinScopeComponent.
		/// </summary>
		[global::Android.Runtime.Register ("createScope", "(Lorg/koin/core/component/KoinScopeComponent;)Lorg/koin/core/scope/Scope;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T extends org.koin.core.component.KoinScopeComponent"})]
		public unsafe global::Org.Koin.Core.Scope.Scope CreateScope (global::Java.Lang.Object t)
		{
			const string __id = "createScope.(Lorg/koin/core/component/KoinScopeComponent;)Lorg/koin/core/scope/Scope;";
			// ToLocalJniHandle makes a new local reference (zero for null) instead of borrowing
			// t's handle, so the finally block both deletes that reference and keeps t alive.
			var native_t = global::Android.Runtime.JNIEnv.ToLocalJniHandle (t);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_t);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Koin.Core.Scope.Scope> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_t);
				global::System.GC.KeepAlive (t);
			}
		}
	
		/// <summary>
		/// Only a string crosses JNI, so cleanup is just deleting the local key string; no managed
		/// wrapper needs keeping alive.
		/// </summary>
		[global::Android.Runtime.Register ("deleteProperty", "(Ljava/lang/String;)V", "")]
		public unsafe void DeleteProperty (string key)
		{
			const string __id = "deleteProperty.(Ljava/lang/String;)V";
			var native_key = global::Android.Runtime.JNIEnv.NewString (key);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_key);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_key);
			}
		}
	
		/// <summary>
		/// Same string-only pattern as DeleteProperty, passing scopeId.
		/// </summary>
		[global::Android.Runtime.Register ("deleteScope", "(Ljava/lang/String;)V", "")]
		public unsafe void DeleteScope (string scopeId)
		{
			const string __id = "deleteScope.(Ljava/lang/String;)V";
			var native_scopeId = global::Android.Runtime.JNIEnv.NewString (scopeId);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_scopeId);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_scopeId);
			}
		}
	
		/// <summary>
		/// Argument handling matches Bind: interface handles are borrowed, nulls become Java nulls,
		/// and all three wrappers are kept alive until the call returns.
		/// </summary>
		[global::Android.Runtime.Register ("get", "(Lkotlin/reflect/KClass;Lorg/koin/core/qualifier/Qualifier;Lkotlin/jvm/functions/Function0;)Ljava/lang/Object;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public unsafe global::Java.Lang.Object Get (global::Kotlin.Reflect.IKClass clazz, global::Org.Koin.Core.Qualifier.IQualifier qualifier, global::Kotlin.Jvm.Functions.IFunction0 parameters)
		{
			const string __id = "get.(Lkotlin/reflect/KClass;Lorg/koin/core/qualifier/Qualifier;Lkotlin/jvm/functions/Function0;)Ljava/lang/Object;";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue ((clazz == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) clazz).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue ((qualifier == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) qualifier).Handle);
				__args [2] = new global::Java.Interop.JniArgumentValue ((parameters == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) parameters).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// The Java type parameter T is erased, so callers get a Java.Lang.Object and must
				// convert it, for example with JavaCast, to the requested type.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (clazz);
				global::System.GC.KeepAlive (qualifier);
				global::System.GC.KeepAlive (parameters);
			}
		}
	
		/// <summary>
		/// Same argument layout and cleanup as the three-argument CreateScope, calling
		/// getOrCreateScope instead.
		/// </summary>
		[global::Android.Runtime.Register ("getOrCreateScope", "(Ljava/lang/String;Lorg/koin/core/qualifier/Qualifier;Ljava/lang/Object;)Lorg/koin/core/scope/Scope;", "")]
		public unsafe global::Org.Koin.Core.Scope.Scope GetOrCreateScope (string scopeId, global::Org.Koin.Core.Qualifier.IQualifier qualifier, global::Java.Lang.Object source)
		{
			const string __id = "getOrCreateScope.(Ljava/lang/String;Lorg/koin/core/qualifier/Qualifier;Ljava/lang/Object;)Lorg/koin/core/scope/Scope;";
			var native_scopeId = global::Android.Runtime.JNIEnv.NewString (scopeId);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_scopeId);
				__args [1] = new global::Java.Interop.JniArgumentValue ((qualifier == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) qualifier).Handle);
				__args [2] = new global::Java.Interop.JniArgumentValue ((source == null) ? global::System.IntPtr.Zero : source.Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// As elsewhere, the returned reference is owned by the new Scope wrapper through
				// TransferLocalRef.
				return global::Java.Lang.Object.GetObject<global::Org.Koin.Core.Scope.Scope> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_scopeId);
				global::System.GC.KeepAlive (qualifier);
				global::System.GC.KeepAlive (source);
			}
		}
	
		/// <summary>
		/// Same shape as Get, calling getOrNull; a zero result handle is returned to the caller as
		/// null.
		/// </summary>
		[global::Android.Runtime.Register ("getOrNull", "(Lkotlin/reflect/KClass;Lorg/koin/core/qualifier/Qualifier;Lkotlin/jvm/functions/Function0;)Ljava/lang/Object;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public unsafe global::Java.Lang.Object GetOrNull (global::Kotlin.Reflect.IKClass clazz, global::Org.Koin.Core.Qualifier.IQualifier qualifier, global::Kotlin.Jvm.Functions.IFunction0 parameters)
		{
			const string __id = "getOrNull.(Lkotlin/reflect/KClass;Lorg/koin/core/qualifier/Qualifier;Lkotlin/jvm/functions/Function0;)Ljava/lang/Object;";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue ((clazz == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) clazz).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue ((qualifier == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) qualifier).Handle);
				__args [2] = new global::Java.Interop.JniArgumentValue ((parameters == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) parameters).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (clazz);
				global::System.GC.KeepAlive (qualifier);
				global::System.GC.KeepAlive (parameters);
			}
		}
	
		/// <summary>
		/// The key becomes a local Java string that is deleted after the call; the value is
		/// returned untyped and must be converted by the caller.
		/// </summary>
		[global::Android.Runtime.Register ("getProperty", "(Ljava/lang/String;)Ljava/lang/Object;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public unsafe global::Java.Lang.Object GetProperty (string key)
		{
			const string __id = "getProperty.(Ljava/lang/String;)Ljava/lang/Object;";
			var native_key = global::Android.Runtime.JNIEnv.NewString (key);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_key);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_key);
			}
		}
	
		/// <summary>
		/// Overload that also sends a default value.
		/// </summary>
		[global::Android.Runtime.Register ("getProperty", "(Ljava/lang/String;Ljava/lang/Object;)Ljava/lang/Object;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public unsafe global::Java.Lang.Object GetProperty (string key, global::Java.Lang.Object defaultValue)
		{
			const string __id = "getProperty.(Ljava/lang/String;Ljava/lang/Object;)Ljava/lang/Object;";
			var native_key = global::Android.Runtime.JNIEnv.NewString (key);
			// defaultValue gets its own local reference through ToLocalJniHandle, so it is deleted
			// in finally along with the key string, and the wrapper is still kept alive.
			var native_defaultValue = global::Android.Runtime.JNIEnv.ToLocalJniHandle (defaultValue);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_key);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_defaultValue);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_key);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_defaultValue);
				global::System.GC.KeepAlive (defaultValue);
			}
		}
	
		/// <summary>
		/// Looks up a scope by id; only the id string crosses JNI and is deleted afterwards.
		/// </summary>
		[global::Android.Runtime.Register ("getScope", "(Ljava/lang/String;)Lorg/koin/core/scope/Scope;", "")]
		public unsafe global::Org.Koin.Core.Scope.Scope GetScope (string scopeId)
		{
			const string __id = "getScope.(Ljava/lang/String;)Lorg/koin/core/scope/Scope;";
			var native_scopeId = global::Android.Runtime.JNIEnv.NewString (scopeId);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_scopeId);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Koin.Core.Scope.Scope> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_scopeId);
			}
		}
	
		/// <summary>
		/// Same call shape as GetScope, calling getScopeOrNull; a zero result handle is returned as
		/// null.
		/// </summary>
		[global::Android.Runtime.Register ("getScopeOrNull", "(Ljava/lang/String;)Lorg/koin/core/scope/Scope;", "")]
		public unsafe global::Org.Koin.Core.Scope.Scope GetScopeOrNull (string scopeId)
		{
			const string __id = "getScopeOrNull.(Ljava/lang/String;)Lorg/koin/core/scope/Scope;";
			var native_scopeId = global::Android.Runtime.JNIEnv.NewString (scopeId);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_scopeId);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Koin.Core.Scope.Scope> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_scopeId);
			}
		}
	
		/// <summary>
		/// Sends a module list and a flag to Java loadModules, signature "(Ljava/util/List;Z)V".
		/// </summary>
		[global::Android.Runtime.Register ("loadModules", "(Ljava/util/List;Z)V", "")]
		public unsafe void LoadModules (global::System.Collections.Generic.IList<global::Org.Koin.Core.Module.Module> modules, bool createEagerInstances)
		{
			const string __id = "loadModules.(Ljava/util/List;Z)V";
			// JavaList.ToLocalJniHandle turns the managed list into a local java.util.List
			// reference; it is deleted in finally, and the managed list is kept alive until then.
			var native_modules = global::Android.Runtime.JavaList<global::Org.Koin.Core.Module.Module>.ToLocalJniHandle (modules);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_modules);
				// The bool is sent as a JNI boolean, matching the Z in the signature.
				__args [1] = new global::Java.Interop.JniArgumentValue (createEagerInstances);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_modules);
				global::System.GC.KeepAlive (modules);
			}
		}
	
		/// <summary>
		/// Stores a value under a key through Java setProperty.
		/// </summary>
		[global::Android.Runtime.Register ("setProperty", "(Ljava/lang/String;Ljava/lang/Object;)V", "")]
		public unsafe void SetProperty (string key, global::Java.Lang.Object value)
		{
			const string __id = "setProperty.(Ljava/lang/String;Ljava/lang/Object;)V";
			var native_key = global::Android.Runtime.JNIEnv.NewString (key);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_key);
				// value's existing handle is borrowed, not copied, which is why finally keeps it
				// alive rather than deleting a reference; a null value is passed as a Java null.
				__args [1] = new global::Java.Interop.JniArgumentValue ((value == null) ? global::System.IntPtr.Zero : value.Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_key);
				global::System.GC.KeepAlive (value);
			}
		}
	
		/// <summary>
		/// Passes a Logger to Java setupLogger; the Logger getter above reads back through a
		/// separate Java call.
		/// </summary>
		[global::Android.Runtime.Register ("setupLogger", "(Lorg/koin/core/logger/Logger;)V", "")]
		public unsafe void SetupLogger (global::Org.Koin.Core.Logger.Logger logger)
		{
			const string __id = "setupLogger.(Lorg/koin/core/logger/Logger;)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// The logger's handle is borrowed, so only KeepAlive is needed in finally; null
				// goes across as a Java null.
				__args [0] = new global::Java.Interop.JniArgumentValue ((logger == null) ? global::System.IntPtr.Zero : logger.Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (logger);
			}
		}
	
		/// <summary>
		/// Mirrors LoadModules, with the same list conversion, boolean argument and cleanup, but
		/// calls unloadModules.
		/// </summary>
		[global::Android.Runtime.Register ("unloadModules", "(Ljava/util/List;Z)V", "")]
		public unsafe void UnloadModules (global::System.Collections.Generic.IList<global::Org.Koin.Core.Module.Module> modules, bool createEagerInstances)
		{
			const string __id = "unloadModules.(Ljava/util/List;Z)V";
			var native_modules = global::Android.Runtime.JavaList<global::Org.Koin.Core.Module.Module>.ToLocalJniHandle (modules);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_modules);
				__args [1] = new global::Java.Interop.JniArgumentValue (createEagerInstances);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_modules);
				global::System.GC.KeepAlive (modules);
			}
		}
	}
}
