/*
 * Creates a Java Properties object with its no-argument constructor, or wraps one the runtime
 * hands over through the internal constructor. It exposes no members of its own; managed code
 * builds it only to pass it along, as the Koin example does when it makes a BeanDefinition.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Koin.Core.Definition {
	/// <summary>
	/// Wraps the extra data a definition carries.
	/// </summary>
	[global::Android.Runtime.Register ("org/koin/core/definition/Properties", DoNotGenerateAcw=true)]
	public sealed class Properties : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/koin/core/definition/Properties", typeof (Properties));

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

		internal Properties (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "()V", "")]
		public unsafe Properties () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Stops if a Java object is already bound to this peer, so none is created twice.
			if (Handle != IntPtr.Zero)
				return;

			// With no arguments, null is passed for the argument block. The returned local
			// reference goes to SetHandle, which owns it from then on.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
	}
}
