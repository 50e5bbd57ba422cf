/*
 * Pairs an androidx Observer with a kotlinx CoroutineScope inside a Java object. The constructor
 * passes both objects to Java, and the Observer and Scope properties read them back. Component1,
 * Component2 and Copy follow Kotlin's data-class pattern: positional access to the two values, and
 * a new instance with replaced values. Each call goes directly to the Java implementation and
 * wraps the Java result for managed use.
 */
using System;
using Android.Runtime;
using AndroidX.Lifecycle;
using Java.Interop;
using Java.Lang;
using Xamarin.KotlinX.Coroutines;

namespace Org.Telvalio.Access.Key {

	/// <summary>
	/// <para>Оборачивает Observer и CoroutineScope передаваемыми параметрами. Нужен для обеспечения уникальности пары вложенных в него данных</para>
	/// </summary>
	[global::Android.Runtime.Register ("org/telvalio/access/key/KeysObserver", DoNotGenerateAcw=true)]
	public sealed class KeysObserver : global::Java.Lang.Object {

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("org/telvalio/access/key/KeysObserver", typeof (KeysObserver));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wrapping constructor for an existing Java KeysObserver. It is internal, so managed
		/// callers build new instances through the two-argument constructor or Copy.
		/// </summary>
		internal KeysObserver (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		
		
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.telvalio.access.key']/class[@name='KeysObserver']/constructor[@name='KeysObserver' and count(parameter)=2 and parameter[1][@type='androidx.lifecycle.Observer'] and parameter[2][@type='kotlinx.coroutines.CoroutineScope']]"
		[global::Android.Runtime.Register (".ctor", "(Landroidx/lifecycle/Observer;Lkotlinx/coroutines/CoroutineScope;)V", "")]
		public unsafe KeysObserver (global::AndroidX.Lifecycle.IObserver? p0, global::Xamarin.KotlinX.Coroutines.ICoroutineScope? p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a Java object is already attached, which avoids creating a second
			// Java instance.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The interface values are cast to Java.Lang.Object to reach their JNI handles, so
				// each non-null argument must be a Java.Lang.Object. A null argument becomes a
				// null Java reference.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroidx/lifecycle/Observer;Lkotlinx/coroutines/CoroutineScope;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor with both references after the handle is attached.
				_members.InstanceMethods.FinishCreateInstance ("(Landroidx/lifecycle/Observer;Lkotlinx/coroutines/CoroutineScope;)V", this, __args);
			} finally {
				// Keeps both wrappers reachable until the Java constructor returns, so their
				// handles stay valid during the call.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}
		
		
		// Metadata.xml XPath method reference: path="/api/package[@name='org.telvalio.access.key']/class[@name='KeysObserver']/method[@name='getObserver' and count(parameter)=0]"
		public unsafe global::AndroidX.Lifecycle.IObserver? Observer {
			[global::Android.Runtime.Register ("getObserver", "()Landroidx/lifecycle/Observer;", "")]
			get {
				const string __id = "getObserver.()Landroidx/lifecycle/Observer;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Wraps the Java result as an IObserver and takes over the local reference. A null
				// result gives null.
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.IObserver> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='org.telvalio.access.key']/class[@name='KeysObserver']/method[@name='getScope' and count(parameter)=0]"
		public unsafe global::Xamarin.KotlinX.Coroutines.ICoroutineScope? Scope {
			[global::Android.Runtime.Register ("getScope", "()Lkotlinx/coroutines/CoroutineScope;", "")]
			get {
				const string __id = "getScope.()Lkotlinx/coroutines/CoroutineScope;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Xamarin.KotlinX.Coroutines.ICoroutineScope> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='org.telvalio.access.key']/class[@name='KeysObserver']/method[@name='component1' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component1", "()Landroidx/lifecycle/Observer;", "")]
		public unsafe global::AndroidX.Lifecycle.IObserver? Component1 ()
		{
			// By Kotlin's data-class convention, component1 returns the first constructor value,
			// the observer, which matches the Observer getter.
			const string __id = "component1.()Landroidx/lifecycle/Observer;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.IObserver> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='org.telvalio.access.key']/class[@name='KeysObserver']/method[@name='component2' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component2", "()Lkotlinx/coroutines/CoroutineScope;", "")]
		public unsafe global::Xamarin.KotlinX.Coroutines.ICoroutineScope? Component2 ()
		{
			// component2 likewise returns the second constructor value, the scope.
			const string __id = "component2.()Lkotlinx/coroutines/CoroutineScope;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Xamarin.KotlinX.Coroutines.ICoroutineScope> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='org.telvalio.access.key']/class[@name='KeysObserver']/method[@name='copy' and count(parameter)=2 and parameter[1][@type='androidx.lifecycle.Observer'] and parameter[2][@type='kotlinx.coroutines.CoroutineScope']]"
		[global::Android.Runtime.Register ("copy", "(Landroidx/lifecycle/Observer;Lkotlinx/coroutines/CoroutineScope;)Lorg/telvalio/access/key/KeysObserver;", "")]
		public unsafe global::Org.Telvalio.Access.Key.KeysObserver Copy (global::AndroidX.Lifecycle.IObserver? observer, global::Xamarin.KotlinX.Coroutines.ICoroutineScope? scope)
		{
			// Builds a new KeysObserver through Kotlin's copy. This binding requires both values,
			// so to keep one unchanged, pass the current Observer or Scope explicitly.
			const string __id = "copy.(Landroidx/lifecycle/Observer;Lkotlinx/coroutines/CoroutineScope;)Lorg/telvalio/access/key/KeysObserver;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Uses the same null and cast handling as the constructor: null becomes a null
				// Java reference, and any other value must be a Java.Lang.Object.
				__args [0] = new JniArgumentValue ((observer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) observer).Handle);
				__args [1] = new JniArgumentValue ((scope == null) ? IntPtr.Zero : ((global::Java.Lang.Object) scope).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// Wraps the new Java KeysObserver returned by copy and takes over its local
				// reference.
				return global::Java.Lang.Object.GetObject<global::Org.Telvalio.Access.Key.KeysObserver> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps both argument wrappers alive until the Java call has returned.
				GC.KeepAlive (observer);
				GC.KeepAlive (scope);
			}
		}
	}
}
