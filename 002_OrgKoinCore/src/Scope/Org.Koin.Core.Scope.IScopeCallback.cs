/*
 * Binds the Java interface org/koin/core/scope/ScopeCallback, whose one method onScopeClose takes
 * a Scope and returns nothing, as its descriptor (Lorg/koin/core/scope/Scope;)V shows.
 * IScopeCallbackInvoker in KoinCoreJvm supplies the handler.
 */
using Android.Runtime;
using Java.Interop;

namespace Org.Koin.Core.Scope {

	[global::Android.Runtime.Register ("org/koin/core/scope/ScopeCallback", "", "Org.Koin.Core.Scope.IScopeCallbackInvoker")]
	public interface IScopeCallback : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

		// metadata: method name="onScopeClose" descriptor="(Lorg/koin/core/scope/Scope;)V"
		[global::Android.Runtime.Register ("onScopeClose", "(Lorg/koin/core/scope/Scope;)V", "GetOnScopeClose_Lorg_koin_core_scope_Scope_Handler:Org.Koin.Core.Scope.IScopeCallbackInvoker, KoinCoreJvm")]
		void OnScopeClose (global::Org.Koin.Core.Scope.Scope scope);
	}
}
