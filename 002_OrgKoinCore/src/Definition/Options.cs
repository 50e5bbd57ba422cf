/*
 * Creates and reads the flags object of a definition through JNI. The public constructor builds a
 * new Java Options from two booleans, and the two properties call the Java getters non-virtually
 * through the shared _members table. The internal constructor only wraps an existing Java
 * reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Koin.Core.Definition {
	/// <summary>
	/// Wraps the flags of a definition: made when its modules load with eager creation, and
	/// allowed to replace a definition saved under the same key.
	/// </summary>
	[global::Android.Runtime.Register ("org/koin/core/definition/Options", DoNotGenerateAcw=true)]
	public sealed class Options : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/koin/core/definition/Options", typeof (Options));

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

		internal Options (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "(ZZ)V", "")]
		public unsafe Options (bool isCreatedAtStart, bool @override) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java object is already bound to this peer, construction stops here, so a second
			// Java instance is never created for it.
			if (Handle != IntPtr.Zero)
				return;

			// Arguments follow the (ZZ)V signature in order: isCreatedAtStart first, then
			// override. Swapping them would silently swap the flags.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (isCreatedAtStart);
			__args [1] = new JniArgumentValue (@override);
			// StartCreateInstance returns the new Java object's local reference. SetHandle takes
			// it over and binds it to this peer, and FinishCreateInstance completes construction
			// against that peer, so the three calls must keep this order.
			var __r = _members.InstanceMethods.StartCreateInstance ("(ZZ)V", this.GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(ZZ)V", this, __args);
		}

		public unsafe bool IsCreatedAtStart {
			[Register ("isCreatedAtStart", "()Z", "")]
			get {
				// A non-virtual call with no arguments, so the getter of this exact Java class
				// runs.
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("isCreatedAtStart.()Z", this, null);
			}
		}

		public unsafe bool Override {
			[Register ("getOverride", "()Z", "")]
			get {
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("getOverride.()Z", this, null);
			}
		}
	}
}
