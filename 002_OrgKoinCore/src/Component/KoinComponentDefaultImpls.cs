/*
 * Forwards a static Java helper call through JNI so .NET code can get the Koin container for a
 * given component. One shared JniPeerMembers table resolves the Java class and its members, and
 * the base Java.Lang.Object reads it through the overrides. GetKoin puts its argument into a
 * stack-allocated JNI argument array, invokes the static method and wraps the returned reference
 * as a managed Koin object.
 */
using System;
using System.Runtime.CompilerServices;

using Android.Runtime;

namespace Org.Koin.Core.Component {


	[global::Android.Runtime.Register ("org/koin/core/component/KoinComponent$DefaultImpls", DoNotGenerateAcw=true)]
	public sealed class KoinComponentDefaultImpls : global::Java.Lang.Object {
		/// <summary>
		/// Keyed by the JNI class name; class_ref, the threshold overrides and the static call in
		/// GetKoin all go through this one table.
		/// </summary>
		private static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("org/koin/core/component/KoinComponent$DefaultImpls", typeof (KoinComponentDefaultImpls));

		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override nint ThresholdClass {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used to wrap an existing Java reference; transfer says whether the new wrapper takes
		/// ownership of that reference.
		/// </summary>
		internal KoinComponentDefaultImpls (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.koin.core.component']/class[@name='KoinComponent.DefaultImpls']/method[@name='getKoin' and count(parameter)=1 and parameter[1][@type='org.koin.core.component.KoinComponent']]"
		[global::Android.Runtime.Register ("getKoin", "(Lorg/koin/core/component/KoinComponent;)Lorg/koin/core/Koin;", "")]
		public unsafe static global::Org.Koin.Core.Koin GetKoin (global::Org.Koin.Core.Component.IKoinComponent this_)
		{
			const string __id = "getKoin.(Lorg/koin/core/component/KoinComponent;)Lorg/koin/core/Koin;";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null component becomes a null JNI reference; a non-null one must be a
				// Java.Lang.Object, or the cast throws InvalidCastException before any JNI call.
				__args [0] = new global::Java.Interop.JniArgumentValue ((this_ == null) ? IntPtr.Zero : ((global::Java.Lang.Object) this_).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// TransferLocalRef gives the returned local reference to the wrapper, so no
				// separate delete is needed here.
				return global::Java.Lang.Object.GetObject<global::Org.Koin.Core.Koin> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the component's managed peer reachable until the Java call returns, so its
				// handle stays valid during the call.
				GC.KeepAlive (this_);
			}
		}

	}
}
