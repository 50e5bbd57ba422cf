/*
 * Binds the Java interface org/koin/core/context/KoinContext into C#, declaring calls to start and
 * stop a Koin instance, fetch it, and load or unload modules either one at a time or as a list.
 * Each member carries a Register attribute that pairs the Java method name with its JNI descriptor
 * and names a handler method on IKoinContextInvoker in the KoinCoreJvm assembly. That invoker is
 * the type the binding uses when a Java object implementing this interface reaches managed code.
 * Overloads such as the two LoadKoinModules share one Java name and are told apart only by their
 * descriptors.
 */
using Android.Runtime;
using Java.Interop;

namespace Org.Koin.Core.Context {

	/// <summary>
	/// For a type, the Register signature argument is empty, and the third argument names the
	/// invoker class. Because the interface extends IJavaObject and IJavaPeerable, any implementer
	/// must be a Java peer that carries its own Java handle.
	/// </summary>
	[global::Android.Runtime.Register ("org/koin/core/context/KoinContext", "", "Org.Koin.Core.Context.IKoinContextInvoker")]
	public interface IKoinContext : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

		// metadata: method name="getOrNull" descriptor="()Lorg/koin/core/Koin;"
		global::Org.Koin.Core.Koin OrNull {
			// The getter is bound to the Java method getOrNull with descriptor
			// ()Lorg/koin/core/Koin;, which means it takes no arguments and returns a Koin. The
			// Java get method is bound separately below as Get() rather than as a property.
			[global::Android.Runtime.Register ("getOrNull", "()Lorg/koin/core/Koin;", "GetGetOrNullHandler:Org.Koin.Core.Context.IKoinContextInvoker, KoinCoreJvm")]get;
		}

		// metadata: method name="get" descriptor="()Lorg/koin/core/Koin;"
		[global::Android.Runtime.Register ("get", "()Lorg/koin/core/Koin;", "GetGetHandler:Org.Koin.Core.Context.IKoinContextInvoker, KoinCoreJvm")]
		global::Org.Koin.Core.Koin Get ();

		// metadata: method name="loadKoinModules" descriptor="(Ljava/util/List;)V"
		[global::Android.Runtime.Register ("loadKoinModules", "(Ljava/util/List;)V", "GetLoadKoinModules_Ljava_util_List_Handler:Org.Koin.Core.Context.IKoinContextInvoker, KoinCoreJvm")]
		void LoadKoinModules (global::System.Collections.Generic.IList<global::Org.Koin.Core.Module.Module?>? modules);

		// metadata: method name="loadKoinModules" descriptor="(Lorg/koin/core/module/Module;)V"
		[global::Android.Runtime.Register ("loadKoinModules", "(Lorg/koin/core/module/Module;)V", "GetLoadKoinModules_Lorg_koin_core_module_Module_Handler:Org.Koin.Core.Context.IKoinContextInvoker, KoinCoreJvm")]
		void LoadKoinModules (global::Org.Koin.Core.Module.Module? module);

		// metadata: method name="startKoin" descriptor="(Lkotlin/jvm/functions/Function1;)Lorg/koin/core/KoinApplication;"
		[global::Android.Runtime.Register ("startKoin", "(Lkotlin/jvm/functions/Function1;)Lorg/koin/core/KoinApplication;", "GetStartKoin_Lkotlin_jvm_functions_Function1_Handler:Org.Koin.Core.Context.IKoinContextInvoker, KoinCoreJvm")]
		global::Org.Koin.Core.KoinApplication StartKoin (global::Kotlin.Jvm.Functions.IFunction1 appDeclaration);

		// metadata: method name="startKoin" descriptor="(Lorg/koin/core/KoinApplication;)Lorg/koin/core/KoinApplication;"
		[global::Android.Runtime.Register ("startKoin", "(Lorg/koin/core/KoinApplication;)Lorg/koin/core/KoinApplication;", "GetStartKoin_Lorg_koin_core_KoinApplication_Handler:Org.Koin.Core.Context.IKoinContextInvoker, KoinCoreJvm")]
		global::Org.Koin.Core.KoinApplication StartKoin (global::Org.Koin.Core.KoinApplication koinApplication);

		// metadata: method name="stopKoin" descriptor="()V"
		[global::Android.Runtime.Register ("stopKoin", "()V", "GetStopKoinHandler:Org.Koin.Core.Context.IKoinContextInvoker, KoinCoreJvm")]
		void StopKoin ();

		// metadata: method name="unloadKoinModules" descriptor="(Ljava/util/List;)V"
		[global::Android.Runtime.Register ("unloadKoinModules", "(Ljava/util/List;)V", "GetUnloadKoinModules_Ljava_util_List_Handler:Org.Koin.Core.Context.IKoinContextInvoker, KoinCoreJvm")]
		void UnloadKoinModules (global::System.Collections.Generic.IList<global::Org.Koin.Core.Module.Module?>? modules);

		// metadata: method name="unloadKoinModules" descriptor="(Lorg/koin/core/module/Module;)V"
		[global::Android.Runtime.Register ("unloadKoinModules", "(Lorg/koin/core/module/Module;)V", "GetUnloadKoinModules_Lorg_koin_core_module_Module_Handler:Org.Koin.Core.Context.IKoinContextInvoker, KoinCoreJvm")]
		void UnloadKoinModules (global::Org.Koin.Core.Module.Module? module);
	}
}
