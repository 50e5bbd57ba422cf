/*
 * Wraps a Java Callbacks object that holds a Function1 named onClose. It can be built empty or
 * with that function, read back through OnClose or Component1, and varied through Copy. Each
 * member calls the Java side through _members and stores nothing in the wrapper itself. Interface
 * arguments must derive from Java.Lang.Object, because their handle is read after a cast.
 */
using System;

using Java.Interop;
using Android.Runtime;
using Java.Lang;

namespace Org.Koin.Core.Definition
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.koin.core.definition']/class[@name='Callbacks']"
	[global::Android.Runtime.Register ("org/koin/core/definition/Callbacks", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
	public sealed class Callbacks : global::Java.Lang.Object {
		// The lookup table for the Java Callbacks class, used by both constructors and every
		// member below.
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/koin/core/definition/Callbacks", typeof (Callbacks));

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

		// Used by the runtime when a Java Callbacks object, for example one returned by Copy or by
		// BeanDefinition.Callbacks, needs a managed wrapper.
		internal Callbacks (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.koin.core.definition']/class[@name='Callbacks']/constructor[@name='Callbacks' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Callbacks () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early if a Java object is already attached, so a second one is never
			// created.
			if (Handle != IntPtr.Zero)
				return;

			// The "()V" constructor takes no arguments, so null is passed instead of an argument
			// array.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.koin.core.definition']/class[@name='Callbacks']/constructor[@name='Callbacks' and count(parameter)=1 and parameter[1][@type='kotlin.jvm.functions.Function1']]"
		[Register (".ctor", "(Lkotlin/jvm/functions/Function1;)V", "")]
		public unsafe Callbacks (global::Kotlin.Jvm.Functions.IFunction1 onClose) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early return as the parameterless constructor.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null onClose is sent as a Java null. A non-null value must derive from
				// Java.Lang.Object, or the cast throws.
				__args [0] = new JniArgumentValue ((onClose == null) ? IntPtr.Zero : ((global::Java.Lang.Object) onClose).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lkotlin/jvm/functions/Function1;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lkotlin/jvm/functions/Function1;)V", this, __args);
			} finally {
				GC.KeepAlive (onClose);
			}
		}

		// Read-only, because no setter is bound. onClose can only be given through the constructor
		// or through Copy.
		public unsafe global::Kotlin.Jvm.Functions.IFunction1 OnClose {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.koin.core.definition']/class[@name='Callbacks']/method[@name='getOnClose' and count(parameter)=0]"
			[Register ("getOnClose", "()Lkotlin/jvm/functions/Function1;", "")]
			get {
				return global::Java.Lang.Object.GetObject<global::Kotlin.Jvm.Functions.IFunction1> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getOnClose.()Lkotlin/jvm/functions/Function1;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.koin.core.definition']/class[@name='Callbacks']/method[@name='component1' and count(parameter)=0]"
		[Register ("component1", "()Lkotlin/jvm/functions/Function1;", "")]
		public unsafe global::Kotlin.Jvm.Functions.IFunction1 Component1 ()
		{
			// Calls the same kind of Java accessor as OnClose and returns the same Function1 type.
			const string __id = "component1.()Lkotlin/jvm/functions/Function1;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Kotlin.Jvm.Functions.IFunction1> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.koin.core.definition']/class[@name='Callbacks']/method[@name='copy' and count(parameter)=1 and parameter[1][@type='kotlin.jvm.functions.Function1']]"
		[Register ("copy", "(Lkotlin/jvm/functions/Function1;)Lorg/koin/core/definition/Callbacks;", "")]
		public unsafe global::Org.Koin.Core.Definition.Callbacks Copy (global::Kotlin.Jvm.Functions.IFunction1 onClose)
		{
			// The Java copy method receives only onClose, and its result is wrapped as a Callbacks
			// peer.
			const string __id = "copy.(Lkotlin/jvm/functions/Function1;)Lorg/koin/core/definition/Callbacks;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((onClose == null) ? IntPtr.Zero : ((global::Java.Lang.Object) onClose).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// GetObject takes over the returned local reference. The finally keeps onClose
				// alive until this call returns.
				return global::Java.Lang.Object.GetObject<global::Org.Koin.Core.Definition.Callbacks> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (onClose);
			}
		}
	}
}
