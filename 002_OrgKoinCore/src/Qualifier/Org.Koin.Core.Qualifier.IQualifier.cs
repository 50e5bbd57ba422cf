/*
 * Declares the managed view of the Java qualifier interface: one read-only string Value bound to
 * getValue, with IQualifierInvoker wrapping Java objects that have no other managed type.
 */
using Android.Runtime;
using Java.Interop;

namespace Org.Koin.Core.Qualifier {

	[global::Android.Runtime.Register ("org/koin/core/qualifier/Qualifier", "", "Org.Koin.Core.Qualifier.IQualifierInvoker")]
	public interface IQualifier : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		string Value {
			// metadata: method name="getValue" descriptor="()Ljava/lang/String;"
			[global::Android.Runtime.Register ("getValue", "()Ljava/lang/String;", "GetGetValueHandler:Org.Koin.Core.Qualifier.IQualifierInvoker, KoinCoreJvm")]get;
		}

	}
}
