/*
 * Builds a Java DefinitionParameters from managed values and reads them back by position. The
 * constructor turns the params array into a Java Object array and passes it to the Java
 * constructor. It releases that array reference afterwards even if construction throws. Get sends
 * an index to the Java get and wraps whatever comes back.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Koin.Core.Parameter {
	/// <summary>
	/// Wraps the values given to a definition when a value is asked for, read back by index.
	/// </summary>
	[global::Android.Runtime.Register ("org/koin/core/parameter/DefinitionParameters", DoNotGenerateAcw=true)]
	public sealed class DefinitionParameters : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/koin/core/parameter/DefinitionParameters", typeof (DefinitionParameters));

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

		internal DefinitionParameters (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "([Ljava/lang/Object;)V", "")]
		public unsafe DefinitionParameters (params global::Java.Lang.Object[] values) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java object is already bound to this peer; the Java array is
			// then never made either.
			if (Handle != IntPtr.Zero)
				return;

			// The Java array is a local reference owned here and deleted after the constructor.
			IntPtr native_values = JNIEnv.NewArray (values);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_values);
				// The Java object is created, bound to this peer, then finished with the same
				// argument block. That block is still valid because the array reference is deleted
				// only in the finally block.
				var __r = _members.InstanceMethods.StartCreateInstance ("([Ljava/lang/Object;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("([Ljava/lang/Object;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_values);
				// Keeps the managed array reachable until after the Java constructor has run, so
				// its elements' peers are not collected while the call is still using their Java
				// objects.
				GC.KeepAlive (values);
			}
		}

		/// <summary>
		/// The value at index i; Java throws NoParameterFoundException when there is none.
		/// </summary>
		[Register ("get", "(I)Ljava/lang/Object;", "")]
		public unsafe global::Java.Lang.Object? Get (int i)
		{
			const string __id = "get.(I)Ljava/lang/Object;";
			// One int argument for the (I) signature. The index is not checked on the managed
			// side, so Java alone decides what an out-of-range index does.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (i);
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}
}
