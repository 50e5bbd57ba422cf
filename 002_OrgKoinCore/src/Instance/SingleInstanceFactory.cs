/*
 * Wraps the Java SingleInstanceFactory, a concrete subtype of InstanceFactory that is sealed on
 * the managed side. Managed code can create one from a Koin container and a bean definition, then
 * call its isCreated, drop and get. Each member sends its name-and-signature string to the Java
 * object through this type's own _members table. These overrides register no handler, so Java
 * calls to these methods are not routed back into managed code.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Org.Koin.Core.Instance {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.koin.core.instance']/class[@name='SingleInstanceFactory']"
	[global::Android.Runtime.Register ("org/koin/core/instance/SingleInstanceFactory", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
	public sealed class SingleInstanceFactory : global::Org.Koin.Core.Instance.InstanceFactory {

		// This type has its own table for org/koin/core/instance/SingleInstanceFactory; the base
		// class keeps a separate one for InstanceFactory.
		private static readonly JniPeerMembers _members = new XAPeerMembers ("org/koin/core/instance/SingleInstanceFactory", typeof (SingleInstanceFactory));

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

		// Wraps an existing Java object. It is internal, so outside code gets instances only
		// through the public constructor or from the runtime.
		internal SingleInstanceFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.koin.core.instance']/class[@name='SingleInstanceFactory']/constructor[@name='SingleInstanceFactory' and count(parameter)=2 and parameter[1][@type='org.koin.core.Koin'] and parameter[2][@type='org.koin.core.definition.BeanDefinition']]"
		[global::Android.Runtime.Register (".ctor", "(Lorg/koin/core/Koin;Lorg/koin/core/definition/BeanDefinition;)V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2111:Method with parameters or return value with `DynamicallyAccessedMembersAttribute` is accessed via reflection. Trimmer can't guarantee availability of the requirements of the method.", Justification = "https://github.com/xamarin/xamarin-android/issues/7088")]
		public unsafe SingleInstanceFactory (global::Org.Koin.Core.Koin koin, global::Org.Koin.Core.Definition.BeanDefinition beanDefinition) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object is already bound, so the constructor skips
			// creating another.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (koin == null ? IntPtr.Zero : koin.Handle);
				__args [1] = new JniArgumentValue (beanDefinition == null ? IntPtr.Zero : beanDefinition.Handle);
				// Allocation and the constructor call are split so the peer can be bound in
				// between. Because the class is sealed, GetType() is always SingleInstanceFactory
				// here.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lorg/koin/core/Koin;Lorg/koin/core/definition/BeanDefinition;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lorg/koin/core/Koin;Lorg/koin/core/definition/BeanDefinition;)V", this, __args);
			} finally {
				// Keeps both wrappers reachable until Java has used their raw handles.
				global::System.GC.KeepAlive (koin);
				global::System.GC.KeepAlive (beanDefinition);
			}
		}

		// The connector string is empty, so no managed callback is registered. This getter only
		// reads the Java value.
		public override unsafe bool IsCreated {
			[Register ("isCreated", "()Z", "")]
			get { return _members.InstanceMethods.InvokeAbstractBooleanMethod ("isCreated.()Z", this, null); }
		}

		[Register ("drop", "()V", "")]
		public override unsafe void Drop ()
		{
			// Runs the Java drop on this object; what it clears is decided by the Java
			// implementation.
			_members.InstanceMethods.InvokeAbstractVoidMethod ("drop.()V", this, null);
		}

		// Returns whatever Java get yields for the context, typed as Java.Lang.Object because T is
		// erased. A null context is sent to Java as null.
		[Register ("get", "(Lorg/koin/core/instance/InstanceContext;)Ljava/lang/Object;", "")]
		public override unsafe global::Java.Lang.Object Get (global::Org.Koin.Core.Instance.InstanceContext context)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : context.Handle);
				global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("get.(Lorg/koin/core/instance/InstanceContext;)Ljava/lang/Object;", this, __args);
				// The local reference is adopted, so the wrapper releases it when it is disposed
				// or collected.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (context);
			}
		}

	}
}
