/*
 * Builds a Java KoinApplication with its no-argument constructor and reads the container it holds.
 * The constructor follows the same JNI steps as the other wrappers: create the Java object, bind
 * its reference to this peer, then finish construction. The Koin getter calls getKoin on every
 * read and wraps the result, with nothing cached on the managed side.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Koin.Core {
	/// <summary>
	/// Wraps the Java application that startKoin starts; it holds one container.
	/// </summary>
	[global::Android.Runtime.Register ("org/koin/core/KoinApplication", DoNotGenerateAcw=true)]
	public sealed class KoinApplication : global::Java.Lang.Object {
		/// <summary>
		/// Shared table of JNI member lookups for this class; each call below finds its Java method
		/// here by name and signature.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("org/koin/core/KoinApplication", typeof (KoinApplication));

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
			get { return _members.ManagedPeerType; }
		}

		internal KoinApplication (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe KoinApplication () : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// Ends construction early when a Java object is already bound to this peer.
			if (Handle != global::System.IntPtr.Zero)
				return;

			global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.StartCreateInstance ("()V", base.GetType (), null);
			base.SetHandle (__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		public unsafe global::Org.Koin.Core.Koin Koin {
			[global::Android.Runtime.Register ("getKoin", "()Lorg/koin/core/Koin;", "")]
			get {
				const string __id = "getKoin.()Lorg/koin/core/Koin;";
				// The local reference from getKoin is handed to GetObject, which returns the
				// managed wrapper for that Java Koin and owns the reference.
				return global::Java.Lang.Object.GetObject<global::Org.Koin.Core.Koin> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
