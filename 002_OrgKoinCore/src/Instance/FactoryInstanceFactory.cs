/*
 * Exposes a Java class to .NET through JNI. Each member forwards to the Java method with the same
 * name and signature through the shared _members table, and object results come back as managed
 * wrappers. The public constructor creates a new Java object and binds it to this wrapper, while
 * the internal constructor wraps a Java handle that already exists. Arguments cross as raw
 * handles, with a null argument sent as a zero handle.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Koin.Core.Instance
{
	/// <java-name>org/koin/core/instance/FactoryInstanceFactory</java-name>
	[global::Android.Runtime.Register("org/koin/core/instance/FactoryInstanceFactory", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string[] { "T" })]
	public sealed class FactoryInstanceFactory : global::Org.Koin.Core.Instance.InstanceFactory {
		// Returns the JNI class handle held by _members, the same handle that ThresholdClass
		// returns.
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal FactoryInstanceFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Links the Java class name to this managed type. It is static, so every instance shares
		// it, and each call below finds its Java method by a "name.signature" key.
		static readonly JniPeerMembers _members =  new XAPeerMembers ("org/koin/core/instance/FactoryInstanceFactory", typeof (FactoryInstanceFactory));

		public unsafe override bool IsCreated {
			[Register ("isCreated", "()Z", "")]
			get {
				// The abstract invoke dispatches virtually on the Java object, so the Java class's
				// own implementation runs. The signature ()Z means no arguments and a boolean
				// result.
				return _members.InstanceMethods.InvokeAbstractBooleanMethod ("isCreated.()Z", this, null);
			}
		}

		[Register ("drop", "()V", "")]
		public unsafe override void Drop ()
		{
			_members.InstanceMethods.InvokeAbstractVoidMethod ("drop.()V", this, null);
		}

		[Register ("get", "(Lorg/koin/core/instance/InstanceContext;)Ljava/lang/Object;", "")]
		public unsafe override global::Java.Lang.Object? Get (global::Org.Koin.Core.Instance.InstanceContext?  context)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null context reaches Java as a zero handle, which Java sees as null.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : context.Handle);
				global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeAbstractObjectMethod ("get.(Lorg/koin/core/instance/InstanceContext;)Ljava/lang/Object;", this, __args);
				// TransferLocalRef gives the returned JNI local reference to the wrapper, which
				// then owns it.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps context from being collected, which would release its handle, until the
				// Java call has returned.
				global::System.GC.KeepAlive (context);
			}
		}

		[Register (".ctor", "(Lorg/koin/core/Koin;Lorg/koin/core/definition/BeanDefinition;)V", "")]
		public unsafe FactoryInstanceFactory (global::Org.Koin.Core.Koin?  koin, global::Org.Koin.Core.Definition.BeanDefinition?  beanDefinition) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already set, the Java object already exists, so no second one is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((koin == null) ? IntPtr.Zero : koin.Handle);
				__args [1] = new JniArgumentValue ((beanDefinition == null) ? IntPtr.Zero : beanDefinition.Handle);
				global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("(Lorg/koin/core/Koin;Lorg/koin/core/definition/BeanDefinition;)V", GetType (), __args);
				// The new handle is bound to this wrapper after StartCreateInstance and before
				// FinishCreateInstance, so the wrapper owns the reference while the Java
				// constructor call completes.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lorg/koin/core/Koin;Lorg/koin/core/definition/BeanDefinition;)V", this, __args);
			} finally {
				// Keeps both arguments alive until Java has finished using their handles.
				global::System.GC.KeepAlive (koin);
				global::System.GC.KeepAlive (beanDefinition);
			}
		}
	}
}
