/*
 * Creates a Java Module and exposes its set of definitions. The public constructor makes an empty
 * Java module. The Definitions getter calls getDefinitions non-virtually on each read and wraps
 * the set it returns. In the Koin example, definitions are added through that wrapper before the
 * module is passed to LoadModules.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Koin.Core.Module {
	/// <summary>
	/// Wraps a Java module: a set of definitions loaded into and unloaded from a container
	/// together.
	/// </summary>
	[global::Android.Runtime.Register ("org/koin/core/module/Module", DoNotGenerateAcw=true)]
	public sealed class Module : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/koin/core/module/Module", typeof (Module));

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

		internal Module (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "()V", "")]
		public unsafe Module () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A Java object already bound to this peer means construction is done, so nothing more
			// is created.
			if (Handle != IntPtr.Zero)
				return;

			var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// The module's own Java set of BeanDefinition values; what is added to it is loaded with
		/// the module.
		/// </summary>
		public unsafe global::Java.Util.HashSet Definitions {
			[Register ("getDefinitions", "()Ljava/util/HashSet;", "")]
			get {
				const string __id = "getDefinitions.()Ljava/util/HashSet;";
				// Returns a local reference to the Java set; GetObject wraps it and takes
				// ownership, so the caller has no reference to release.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Util.HashSet> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
