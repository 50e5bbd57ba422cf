using Android.Runtime;
using Java.Interop;

namespace Org.Koin.Core.Component {

	/// <summary>
	/// An object that reaches a container. Java implementations are wrapped through the invoker
	/// class named here; a managed implementation usually returns KoinComponentDefaultImpls.GetKoin (this).
	/// </summary>
	[global::Android.Runtime.Register ("org/koin/core/component/KoinComponent", "", "Org.Koin.Core.Component.IKoinComponentInvoker")]
	public interface IKoinComponent : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

		global::Org.Koin.Core.Koin Koin {
			// metadata: method name="getKoin" descriptor="()Lorg/koin/core/Koin;"
			[global::Android.Runtime.Register ("getKoin", "()Lorg/koin/core/Koin;", "GetGetKoinHandler:Org.Koin.Core.Component.IKoinComponentInvoker, KoinCoreJvm")]get;
		}
	}
}
