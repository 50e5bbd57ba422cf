using Android.Runtime;
using Java.Interop;

namespace Org.Koin.Core.Component {

	/// <summary>
	/// A component that Koin.CreateScope gives a scope of its own: its id from the object, its
	/// qualifier the TypeQualifier of its Java class, the object its source.
	/// </summary>
	[global::Android.Runtime.Register ("org/koin/core/component/KoinScopeComponent", "", "Org.Koin.Core.Component.IKoinScopeComponentInvoker")]
	public interface IKoinScopeComponent : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
	}
}
