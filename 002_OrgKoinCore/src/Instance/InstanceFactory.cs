/*
 * Exposes the Java abstract InstanceFactory to managed code in two directions. Managed callers
 * reach Java through the _members table: the constructor builds the Java object, BeanDefinition
 * reads its getter, and Create invokes Java create. Java reaches managed subclasses through the
 * static n_ methods, whose delegates the Get…Handler methods create once and cache. Each n_ method
 * turns the raw JNI this and argument handles back into managed peers, calls the managed override,
 * and converts any result into a fresh local reference for Java. The third argument of each
 * Register attribute on IsCreated, Create, Drop and Get names the handler method that pairs the
 * two sides.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Org.Koin.Core.Instance {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.koin.core.instance']/class[@name='InstanceFactory']"
	[global::Android.Runtime.Register ("org/koin/core/instance/InstanceFactory", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
	public abstract class InstanceFactory : global::Java.Lang.Object {
		// Cached delegate for the isCreated callback; it stays null until GetIsCreatedHandler
		// first runs.
		static Delegate? cb_isCreated;
#pragma warning disable 0169
		// Named by the Register attribute on IsCreated. It builds the delegate once through
		// JNINativeWrapper.CreateDelegate, which wraps n_IsCreated for calls coming from Java, and
		// returns the cached delegate on later calls.
		static Delegate GetIsCreatedHandler ()
		{
			if (cb_isCreated == null)
				cb_isCreated = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsCreated);
			return cb_isCreated;
		}

		// Entry point when Java calls isCreated on a managed subclass. It looks up the managed
		// peer for native__this without taking ownership (DoNotTransfer), because the JNI caller
		// owns that reference, and returns the managed IsCreated value.
		static bool n_IsCreated (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Koin.Core.Instance.InstanceFactory? __this = global::Java.Lang.Object.GetObject<global::Org.Koin.Core.Instance.InstanceFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsCreated;
		}
#pragma warning restore 0169

		static Delegate? cb_create_Lorg_koin_core_instance_InstanceContext_;
#pragma warning disable 0169
		static Delegate GetCreate_Lorg_koin_core_instance_InstanceContext_Handler ()
		{
			if (cb_create_Lorg_koin_core_instance_InstanceContext_ == null)
				cb_create_Lorg_koin_core_instance_InstanceContext_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Create_Lorg_koin_core_instance_InstanceContext_);
			return cb_create_Lorg_koin_core_instance_InstanceContext_;
		}

		// Looks up both this and the context argument without taking ownership. The
		// Java.Lang.Object returned by the managed Create goes back as a new local reference that
		// Java then owns, and a null result goes back as Java null.
		static IntPtr n_Create_Lorg_koin_core_instance_InstanceContext_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context)
		{
			global::Org.Koin.Core.Instance.InstanceFactory? __this = global::Java.Lang.Object.GetObject<global::Org.Koin.Core.Instance.InstanceFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Koin.Core.Instance.InstanceContext? context = global::Java.Lang.Object.GetObject<global::Org.Koin.Core.Instance.InstanceContext> (native_context, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Create (context));
		}
#pragma warning restore 0169

		static Delegate? cb_drop;
#pragma warning disable 0169
		static Delegate GetDropHandler ()
		{
			if (cb_drop == null)
				cb_drop = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Drop);
			return cb_drop;
		}

		// Forwards Java drop to the managed Drop override; nothing is returned to Java.
		static void n_Drop (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Koin.Core.Instance.InstanceFactory? __this = global::Java.Lang.Object.GetObject<global::Org.Koin.Core.Instance.InstanceFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Drop ();
		}
#pragma warning restore 0169

		static Delegate? cb_get_Lorg_koin_core_instance_InstanceContext_;
#pragma warning disable 0169
		static Delegate GetGet_Lorg_koin_core_instance_InstanceContext_Handler ()
		{
			if (cb_get_Lorg_koin_core_instance_InstanceContext_ == null)
				cb_get_Lorg_koin_core_instance_InstanceContext_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Get_Lorg_koin_core_instance_InstanceContext_);
			return cb_get_Lorg_koin_core_instance_InstanceContext_;
		}

		// Does the same conversions as the create callback, but calls the managed Get override.
		static IntPtr n_Get_Lorg_koin_core_instance_InstanceContext_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context)
		{
			global::Org.Koin.Core.Instance.InstanceFactory? __this = global::Java.Lang.Object.GetObject<global::Org.Koin.Core.Instance.InstanceFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Koin.Core.Instance.InstanceContext? context = global::Java.Lang.Object.GetObject<global::Org.Koin.Core.Instance.InstanceContext> (native_context, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Get (context));
		}
#pragma warning restore 0169

		// Metadata.xml XPath field reference: path="/api/package[@name='org.koin.core.instance']/class[@name='InstanceFactory']/field[@name='ERROR_SEPARATOR']"
		[Register ("ERROR_SEPARATOR")]
		public const string ErrorSeparator = "\n\t";

		// Metadata.xml XPath class reference: path="/api/package[@name='org.koin.core.instance']/class[@name='InstanceFactory$Companion']"
		[global::Android.Runtime.Register ("org/koin/core/instance/InstanceFactory$Companion", DoNotGenerateAcw=true)]
		public sealed class Companion : global::Java.Lang.Object {

			/// <summary>
			/// Binding table for the nested Java companion class. It is kept separate from the
			/// outer class's table so lookups resolve against InstanceFactory$Companion.
			/// </summary>
			private static readonly JniPeerMembers _members = new XAPeerMembers ("org/koin/core/instance/InstanceFactory$Companion", typeof (InstanceFactory.Companion));

			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2111", Justification = "https://github.com/dotnet/android/issues/7967")]
			[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2111", Justification = "https://github.com/dotnet/android/issues/7967")]
			[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2111", Justification = "https://github.com/dotnet/android/issues/7967")]
			[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java companion object; transfer decides ownership of
			/// javaReference.
			/// </summary>
			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='org.koin.core.instance']/class[@name='InstanceFactory$Companion']/constructor[@name='InstanceFactory.Companion' and count(parameter)=1 and parameter[1][@type='kotlin.jvm.internal.DefaultConstructorMarker']]"
			[global::Android.Runtime.Register (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2111:Method with parameters or return value with `DynamicallyAccessedMembersAttribute` is accessed via reflection. Trimmer can't guarantee availability of the requirements of the method.", Justification = "https://github.com/xamarin/xamarin-android/issues/7088")]
			public unsafe Companion (global::Kotlin.Jvm.Internal.DefaultConstructorMarker _constructor_marker) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A non-zero Handle means a Java object is already bound, so no second one is
				// created.
				if (Handle != IntPtr.Zero)
					return;

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null marker is sent to Java as null.
					__args [0] = new JniArgumentValue (_constructor_marker == null ? IntPtr.Zero : _constructor_marker.Handle);
					var __r = _members.InstanceMethods.StartCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", GetType (), __args);
					// Binds the peer before the Java constructor runs, in the same order as the
					// outer constructors.
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __args);
				} finally {
					// Keeps the marker wrapper alive until the JNI call returns.
					global::System.GC.KeepAlive (_constructor_marker);
				}
			}

		}

		// Outer table for org/koin/core/instance/InstanceFactory; the constructor, BeanDefinition
		// and Create resolve their name-and-signature strings against it.
		private static readonly JniPeerMembers _members = new XAPeerMembers ("org/koin/core/instance/InstanceFactory", typeof (InstanceFactory));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2111", Justification = "https://github.com/dotnet/android/issues/7967")]
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2111", Justification = "https://github.com/dotnet/android/issues/7967")]
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2111", Justification = "https://github.com/dotnet/android/issues/7967")]
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Protected so subclasses, including the invoker type, can wrap an existing Java object.
		protected InstanceFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.koin.core.instance']/class[@name='InstanceFactory']/constructor[@name='InstanceFactory' and count(parameter)=2 and parameter[1][@type='org.koin.core.Koin'] and parameter[2][@type='org.koin.core.definition.BeanDefinition']]"
		[global::Android.Runtime.Register (".ctor", "(Lorg/koin/core/Koin;Lorg/koin/core/definition/BeanDefinition;)V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2111:Method with parameters or return value with `DynamicallyAccessedMembersAttribute` is accessed via reflection. Trimmer can't guarantee availability of the requirements of the method.", Justification = "https://github.com/xamarin/xamarin-android/issues/7088")]
		public unsafe InstanceFactory (global::Org.Koin.Core.Koin _koin, global::Org.Koin.Core.Definition.BeanDefinition beanDefinition) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means this peer is already bound to a Java object; returning here
			// avoids creating a second Java instance.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (_koin == null ? IntPtr.Zero : _koin.Handle);
				__args [1] = new JniArgumentValue (beanDefinition == null ? IntPtr.Zero : beanDefinition.Handle);
				// Allocates the Java object for this instance's runtime type. Passing GetType()
				// instead of a fixed class lets a managed subclass get its own Java counterpart.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lorg/koin/core/Koin;Lorg/koin/core/definition/BeanDefinition;)V", GetType (), __args);
				// Binding before FinishCreateInstance runs the Java constructor means that any
				// callback made during construction reaches this peer.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lorg/koin/core/Koin;Lorg/koin/core/definition/BeanDefinition;)V", this, __args);
			} finally {
				// Keeps both argument wrappers reachable while Java uses their raw handles.
				global::System.GC.KeepAlive (_koin);
				global::System.GC.KeepAlive (beanDefinition);
			}
		}

		// Reads Java getBeanDefinition with a nonvirtual call, so the InstanceFactory
		// implementation runs; the returned local reference is adopted by the wrapper.
		public unsafe global::Org.Koin.Core.Definition.BeanDefinition BeanDefinition {
			[global::Android.Runtime.Register("getBeanDefinition", "()Lorg/koin/core/definition/BeanDefinition;", "")]
			get { return global::Java.Lang.Object.GetObject<global::Org.Koin.Core.Definition.BeanDefinition> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getBeanDefinition.()Lorg/koin/core/definition/BeanDefinition;", this, null).Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Subclasses must supply this. Java reaches a managed override through
		// GetIsCreatedHandler.
		public abstract bool IsCreated {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.koin.core.instance']/class[@name='InstanceFactory']/method[@name='isCreated' and count(parameter)=0]"
			[global::Android.Runtime.Register ("isCreated", "()Z", "GetIsCreatedHandler")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.koin.core.instance']/class[@name='InstanceFactory']/method[@name='create' and count(parameter)=1 and parameter[1][@type='org.koin.core.instance.InstanceContext']]"
		[global::Android.Runtime.Register ("create", "(Lorg/koin/core/instance/InstanceContext;)Ljava/lang/Object;", "GetCreate_Lorg_koin_core_instance_InstanceContext_Handler")]
		public virtual unsafe global::Java.Lang.Object Create (global::Org.Koin.Core.Instance.InstanceContext context)
		{
			// Calls Java create with the context handle, or with Java null if context is null. A
			// managed subclass's Create override is reached from Java through the create handler,
			// so a base.Create call inside that override lands in this method.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : context.Handle);
				global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("create.(Lorg/koin/core/instance/InstanceContext;)Ljava/lang/Object;", this, __args);
				// The result is typed as Java.Lang.Object because the Java type parameter T is
				// erased in the create signature; callers cast to the type they expect. The local
				// reference is adopted by the wrapper.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps context reachable until the JNI call has used its handle.
				global::System.GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.koin.core.instance']/class[@name='InstanceFactory']/method[@name='drop' and count(parameter)=0]"
		[global::Android.Runtime.Register ("drop", "()V", "GetDropHandler")]
		public abstract void Drop ();

		// Metadata.xml XPath method reference: path="/api/package[@name='org.koin.core.instance']/class[@name='InstanceFactory']/method[@name='get' and count(parameter)=1 and parameter[1][@type='org.koin.core.instance.InstanceContext']]"
		[global::Android.Runtime.Register ("get", "(Lorg/koin/core/instance/InstanceContext;)Ljava/lang/Object;", "GetGet_Lorg_koin_core_instance_InstanceContext_Handler")]
		public abstract global::Java.Lang.Object Get (global::Org.Koin.Core.Instance.InstanceContext context);

	}
}
