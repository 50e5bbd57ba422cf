/*
 * Gives the abstract InstanceFactory a concrete managed type for Java InstanceFactory objects that
 * have no more specific managed wrapper. Each abstract member is forwarded to the Java object
 * through this type's own _members table with InvokeAbstract calls, which dispatch virtually on
 * the Java side. Create and BeanDefinition come from the base class unchanged.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Org.Koin.Core.Instance {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.koin.core.instance']/class[@name='InstanceFactory']"
	[global::Android.Runtime.Register ("org/koin/core/instance/InstanceFactory", DoNotGenerateAcw=true)]
	internal class InstanceFactoryInvoker : global::Org.Koin.Core.Instance.InstanceFactory {

		/// <summary>
		/// Keyed to the same Java class as the base class, but to this managed type, so member
		/// lookups are made for the invoker.
		/// </summary>
		private static readonly JniPeerMembers _members = new XAPeerMembers ("org/koin/core/instance/InstanceFactory", typeof (InstanceFactoryInvoker));

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2111", Justification = "https://github.com/dotnet/android/issues/7967")]
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2111", Justification = "https://github.com/dotnet/android/issues/7967")]
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Only wraps an existing Java reference; no constructor here creates a Java object.
		/// </summary>
		public InstanceFactoryInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public override unsafe bool IsCreated {
			[Register ("isCreated", "()Z", "GetIsCreatedHandler")]
			get { return _members.InstanceMethods.InvokeAbstractBooleanMethod ("isCreated.()Z", this, null); }
		}

		[Register ("drop", "()V", "GetDropHandler")]
		public override unsafe void Drop ()
		{
			// Java drop runs with virtual dispatch, so the Java object's own implementation is the
			// one executed.
			_members.InstanceMethods.InvokeAbstractVoidMethod ("drop.()V", this, null);
		}

		[Register ("get", "(Lorg/koin/core/instance/InstanceContext;)Ljava/lang/Object;", "GetGet_Lorg_koin_core_instance_InstanceContext_Handler")]
		public override unsafe global::Java.Lang.Object Get (global::Org.Koin.Core.Instance.InstanceContext context)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : context.Handle);
				// A null context is sent as Java null, and the local reference in the result is
				// adopted by the returned wrapper.
				global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("get.(Lorg/koin/core/instance/InstanceContext;)Ljava/lang/Object;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (context);
			}
		}

	}
}
