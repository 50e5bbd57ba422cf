/*
 * Gives a Java class a managed peer type with no callable methods. It holds only the JNI peer
 * lookup and the overrides the runtime uses to map instances of that Java class to this C# type.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Org.Koin.Core.Definition
{
	[Register ("org/koin/core/definition/CallbacksKt", DoNotGenerateAcw = true)]
	public sealed class CallbacksKt : global::Java.Lang.Object
	{
		/// <summary>
		/// Resolves the Java class by its JNI name; the class handle and the threshold overrides
		/// all read from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/koin/core/definition/CallbacksKt", typeof (CallbacksKt));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Only the runtime creates instances, wrapping an existing Java reference under the given
		/// ownership.
		/// </summary>
		internal CallbacksKt (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}
	}
}
