/*
 * Wraps the Java class org.koin.core.qualifier.TypeQualifier, which holds a Kotlin KClass, so
 * managed code can create one, read its type and value, and copy it through JNI. A single static
 * JniPeerMembers table, bound to the Java class name, serves every member. Each constructor or
 * accessor hands that table a name-and-JNI-signature key plus an argument block, then wraps the
 * returned Java reference as a managed peer. All instance calls act on the Java object behind this
 * wrapper's Handle, so the wrapper must be built by the public constructor or bound to an existing
 * handle first. Arguments are passed only as raw handles, so their managed wrappers are kept alive
 * until the Java call returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Koin.Core.Qualifier
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.koin.core.qualifier']/class[@name='TypeQualifier']"
	[global::Android.Runtime.Register("org/koin/core/qualifier/TypeQualifier", DoNotGenerateAcw=true)]
	public sealed class TypeQualifier : global::Java.Lang.Object, global::Org.Koin.Core.Qualifier.IQualifier
	{
		/// <summary>
		/// Returns the JNI class reference for org/koin/core/qualifier/TypeQualifier, taken from
		/// the shared peer-member table rather than looked up again.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Lets the Java.Lang.Object base route its JNI calls through this class's own member table
		/// instead of a base-class one.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the Java class this wrapper is bound to, resolved through the same _members
		/// table as class_ref.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Reports the managed type registered with _members, so the base class can tell this exact
		/// wrapper type from subclasses.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Shared by every instance; method and constructor IDs are looked up through it using keys
		/// of the form "name.signature".
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("org/koin/core/qualifier/TypeQualifier", typeof (TypeQualifier));

		/// <summary>
		/// Binds a wrapper to an existing Java object; GetObject uses this path when TypeQualifier
		/// values come back from Java, as in Copy.
		/// </summary>
		internal TypeQualifier (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.koin.core.qualifier']/class[@name='TypeQualifier']/constructor[@name='TypeQualifier' and count(parameter)=1 and parameter[1][@type='kotlin.reflect.KClass&lt;T&gt;']]"
		[global::Android.Runtime.Register (".ctor", "(Lkotlin/reflect/KClass;)V", "")]
		public unsafe TypeQualifier (global::Kotlin.Reflect.IKClass type)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means this instance is already bound to a Java object, so creating
			// a second one is skipped.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null KClass is sent as a Java null. Any non-null value is cast to
				// Java.Lang.Object because the IKClass interface exposes no Handle.
				__args [0] = new JniArgumentValue (type == null ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
				// Allocates the Java object for the (KClass) constructor; GetType() is passed so a
				// managed subclass maps to its own Java type.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lkotlin/reflect/KClass;)V", GetType (), __args);
				// Takes ownership of the returned local reference before the Java constructor body
				// runs, so the handle exists even if FinishCreateInstance throws.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor on the allocated object; this must come after
				// SetHandle because it is invoked on this.
				_members.InstanceMethods.FinishCreateInstance ("(Lkotlin/reflect/KClass;)V", this, __args);
			} finally {
				// Keeps the managed KClass wrapper alive until here, so its handle stays valid
				// while the raw pointer is in use.
				global::System.GC.KeepAlive (type);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.koin.core.qualifier']/class[@name='TypeQualifier']/method[@name='getType' and count(parameter)=0]"
		public unsafe global::Kotlin.Reflect.IKClass Type {
			[global::Android.Runtime.Register ("getType", "()Lkotlin/reflect/KClass;", "")]
			get {
				// Calls getType non-virtually and wraps the returned local reference;
				// TransferLocalRef makes the wrapper responsible for releasing it.
				return global::Java.Lang.Object.GetObject<global::Kotlin.Reflect.IKClass> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getType.()Lkotlin/reflect/KClass;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.koin.core.qualifier']/class[@name='TypeQualifier']/method[@name='getValue' and count(parameter)=0]"
		public unsafe string? Value {
			[global::Android.Runtime.Register ("getValue", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getValue.()Ljava/lang/String;";

				// Unlike the other members, this dispatches virtually, so whichever getValue
				// implementation the Java object has is the one that runs.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// Converts the Java string to a managed string and frees the local reference; a
				// Java null becomes null, hence string?.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.koin.core.qualifier']/class[@name='TypeQualifier']/method[@name='component1' and count(parameter)=0]"
		[Register ("component1", "()Lkotlin/reflect/KClass;", "")]
		public unsafe global::Kotlin.Reflect.IKClass Component1 ()
		{
			// Kotlin's destructuring accessor for the first constructor property, wrapped the same
			// way as the Type getter.
			return global::Java.Lang.Object.GetObject<global::Kotlin.Reflect.IKClass> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("component1.()Lkotlin/reflect/KClass;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.koin.core.qualifier']/class[@name='TypeQualifier']/method[@name='copy' and count(parameter)=1 and parameter[1][@type='kotlin.reflect.KClass&lt;? extends T&gt;']]"
		[Register ("copy", "(Lkotlin/reflect/KClass;)Lorg/koin/core/qualifier/TypeQualifier;", "")]
		public unsafe global::Org.Koin.Core.Qualifier.TypeQualifier Copy (global::Kotlin.Reflect.IKClass type)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Same marshalling as the constructor: null becomes a Java null, and other values
				// are cast to reach their Handle.
				__args [0] = new JniArgumentValue (type == null ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("copy.(Lkotlin/reflect/KClass;)Lorg/koin/core/qualifier/TypeQualifier;", this, __args);
				// The result is a separate Java TypeQualifier, returned through a new managed
				// wrapper; this instance is not modified.
				return global::Java.Lang.Object.GetObject<global::Org.Koin.Core.Qualifier.TypeQualifier> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (type);
			}
		}

	}
}
