/*
 * Wraps the Java string-based qualifier class: a public constructor creates a new Java object from
 * a string, and the other members read or derive from it through the class's peer-member table.
 * Value dispatches virtually, while Component1 and Copy call this class's own Java implementations
 * non-virtually.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Koin.Core.Qualifier {

	[global::Android.Runtime.Register ("org/koin/core/qualifier/StringQualifier", DoNotGenerateAcw=true)]
	public sealed class StringQualifier : global::Java.Lang.Object, global::Org.Koin.Core.Qualifier.IQualifier {

		/// <summary>
		/// Reads _members, which is declared further down; C# runs static field initializers before
		/// any static field is used, so their order in the file does not matter here.
		/// </summary>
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
		/// Wraps an existing Java reference, as when a helper returns a StringQualifier; no Java
		/// constructor runs.
		/// </summary>
		internal StringQualifier (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("org/koin/core/qualifier/StringQualifier", typeof (StringQualifier));

		/// <java-name>
		///   <para> (Ljava/lang/String;)V</para>
		/// </java-name>
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe StringQualifier (string value) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call passes no handle; if one is already set at this point a Java object
			// exists, and returning avoids creating a second one.
			if (Handle != IntPtr.Zero)
				return;

			var native_value = JNIEnv.NewString (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				// Allocation and constructor run are split: SetHandle takes over the new object's
				// local reference before FinishCreateInstance runs the Java constructor with the
				// same argument on this peer.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
			} finally {
				// Freed in finally so the temporary Java string is released even if creation
				// throws.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <java-name>
		///   <para> ()Ljava/lang/String;</para>
		/// </java-name>
		public unsafe string Value {
			[global::Android.Runtime.Register ("getValue", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getValue.()Ljava/lang/String;";
				// Virtual dispatch: Java picks getValue from the object's runtime class; the
				// returned string reference is taken over and freed by GetString.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("component1", "()Ljava/lang/String;", "")]
		public unsafe string Component1 ()
		{
			const string __id = "component1.()Ljava/lang/String;";
			// Non-virtual call: runs this class's own component1 regardless of the object's
			// runtime class.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		[global::Android.Runtime.Register ("copy", "(Ljava/lang/String;)Lorg/koin/core/qualifier/StringQualifier;", "")]
		public unsafe global::Org.Koin.Core.Qualifier.StringQualifier Copy (string value)
		{
			IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				// Calls copy non-virtually with the new value and wraps the returned object, which
				// takes ownership of the returned local reference.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("copy.(Ljava/lang/String;)Lorg/koin/core/qualifier/StringQualifier;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Koin.Core.Qualifier.StringQualifier> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}
}
