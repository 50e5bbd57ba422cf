/*
 * Wraps a Java InstanceContext object so managed code can build one from a Koin container, a scope
 * and a parameters function, and can read back the Koin, parameters and scope it carries. Each
 * getter calls the matching Java getter through the shared _members table and turns the returned
 * local reference into a managed wrapper. The constructor first allocates the Java object, then
 * binds it to this peer, and only then runs the Java constructor with the three argument handles.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Org.Koin.Core.Instance {
	[global::Android.Runtime.Register ("org/koin/core/instance/InstanceContext", DoNotGenerateAcw=true)]
	public sealed class InstanceContext : global::Java.Lang.Object {
		/// <summary>
		/// Calls Java getKoin without virtual dispatch and adopts the returned local reference
		/// (TransferLocalRef), so the wrapper owns it and later releases it; a null Java result
		/// yields null.
		/// </summary>
		public unsafe Koin Koin {
			[global::Android.Runtime.Register("getKoin", "()Lorg/koin/core/Koin;", "")]
			get { return global::Java.Lang.Object.GetObject<global::Org.Koin.Core.Koin> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getKoin.()Lorg/koin/core/Koin;", this, null).Handle, JniHandleOwnership.TransferLocalRef); }
		}

		/// <summary>
		/// Uses the same call-and-wrap pattern as Koin, but reads Java getParameters.
		/// </summary>
		public unsafe global::Org.Koin.Core.Parameter.DefinitionParameters Parameters {
			[global::Android.Runtime.Register("getParameters", "()Lorg/koin/core/parameter/DefinitionParameters;", "")]
			get { return global::Java.Lang.Object.GetObject<global::Org.Koin.Core.Parameter.DefinitionParameters> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getParameters.()Lorg/koin/core/parameter/DefinitionParameters;", this, null).Handle, JniHandleOwnership.TransferLocalRef); }
		}

		/// <summary>
		/// Uses the same call-and-wrap pattern, reading Java getScope.
		/// </summary>
		public unsafe global::Org.Koin.Core.Scope.Scope Scope {
			[global::Android.Runtime.Register("getScope", "()Lorg/koin/core/scope/Scope;", "")]
			get { return global::Java.Lang.Object.GetObject<global::Org.Koin.Core.Scope.Scope> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getScope.()Lorg/koin/core/scope/Scope;", this, null).Handle, JniHandleOwnership.TransferLocalRef); }
		}

		/// <summary>
		/// Binds this managed type to its Java class. Every method and constructor lookup in this
		/// file goes through this table by name-and-signature string, so those strings must match
		/// the Java signatures exactly or the lookup fails at run time.
		/// </summary>
		private static readonly JniPeerMembers _members = new XAPeerMembers ("org/koin/core/instance/InstanceContext", typeof (InstanceContext));

		/// <summary>
		/// Raw JNI class handle for the Java class, reachable from other types in this assembly.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2111", Justification = "https://github.com/dotnet/android/issues/7967")]
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2111", Justification = "https://github.com/dotnet/android/issues/7967")]
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Together with ThresholdType, tells the base class which Java class and managed type
			// bound this wrapper, so calls the base class makes are resolved against
			// InstanceContext.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2111", Justification = "https://github.com/dotnet/android/issues/7967")]
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used to wrap an existing Java object; transfer decides whether this peer takes ownership
		/// of javaReference.
		/// </summary>
		internal InstanceContext (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.koin.core.instance']/class[@name='InstanceContext']/constructor[@name='InstanceContext' and count(parameter)=3 and parameter[1][@type='org.koin.core.Koin'] and parameter[2][@type='org.koin.core.scope.Scope'] and parameter[3][@type='kotlin.jvm.functions.Function0']]"
		[global::Android.Runtime.Register (".ctor", "(Lorg/koin/core/Koin;Lorg/koin/core/scope/Scope;Lkotlin/jvm/functions/Function0;)V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2111:Method with parameters or return value with `DynamicallyAccessedMembersAttribute` is accessed via reflection. Trimmer can't guarantee availability of the requirements of the method.", Justification = "https://github.com/xamarin/xamarin-android/issues/7088")]
		public unsafe InstanceContext (global::Org.Koin.Core.Koin koin, global::Org.Koin.Core.Scope.Scope scope, global::Kotlin.Jvm.Functions.IFunction0 _parameters) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object is already bound to this peer, so the
			// constructor returns instead of creating a second one.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The three arguments live on the stack only for these JNI calls; each is a raw
				// handle, with IntPtr.Zero sent when the managed argument is null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (koin == null ? IntPtr.Zero : koin.Handle);
				__args [1] = new JniArgumentValue (scope == null ? IntPtr.Zero : scope.Handle);
				// The interface is cast to Java.Lang.Object to reach its handle, so an
				// implementation that does not derive from Java.Lang.Object makes this cast throw
				// InvalidCastException.
				__args [2] = new JniArgumentValue (_parameters == null ? IntPtr.Zero : ((global::Java.Lang.Object) _parameters).Handle);
				// Allocates the Java object without running its constructor yet.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lorg/koin/core/Koin;Lorg/koin/core/scope/Scope;Lkotlin/jvm/functions/Function0;)V", GetType (), __args);
				// The peer is bound before the Java constructor runs, so any call back into
				// managed code during construction finds this object.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lorg/koin/core/Koin;Lorg/koin/core/scope/Scope;Lkotlin/jvm/functions/Function0;)V", this, __args);
			} finally {
				// Keeps the argument wrappers reachable until the JNI calls return; only their raw
				// handles were passed, and collecting a wrapper early could release a reference
				// Java is still reading.
				global::System.GC.KeepAlive (koin);
				global::System.GC.KeepAlive (scope);
				global::System.GC.KeepAlive (_parameters);
			}
		}

	}
}
