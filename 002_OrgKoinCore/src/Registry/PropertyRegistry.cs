/*
 * Wraps an existing Java PropertyRegistry. Only the internal constructor exists, so managed code
 * cannot create one and gets instances when the runtime wraps a Java reference of this class. It
 * declares no members, so it serves only as a typed handle.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Koin.Core.Registry {
	/// <summary>
	/// Wraps the Java registry of a container's properties; they are read and written through
	/// Koin's property members.
	/// </summary>
	[global::Android.Runtime.Register ("org/koin/core/registry/PropertyRegistry", DoNotGenerateAcw=true)]
	public sealed class PropertyRegistry : global::Java.Lang.Object {
		/// <summary>
		/// Maps this class to its JNI name; class_ref, ThresholdClass and ThresholdType all read
		/// from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/koin/core/registry/PropertyRegistry", typeof (PropertyRegistry));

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

		/// <summary>
		/// Used by the runtime to wrap a Java reference; transfer says whether this peer takes over
		/// that reference.
		/// </summary>
		internal PropertyRegistry (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
