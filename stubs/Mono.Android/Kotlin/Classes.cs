// Stand-in bindings of the kotlin-stdlib classes that a caller of the bindings needs (a companion's
// constructor marker, a coroutine context to hand out, the suspended marker, a failed result, a
// KClass for a Java class), in the generated style, bound to Debian's kotlin-stdlib.jar.
using System;
using Android.Runtime;
using Java.Interop;

namespace Kotlin.Jvm.Internal {

	[global::Android.Runtime.Register ("kotlin/jvm/internal/DefaultConstructorMarker", DoNotGenerateAcw=true)]
	public sealed partial class DefaultConstructorMarker : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("kotlin/jvm/internal/DefaultConstructorMarker", typeof (DefaultConstructorMarker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		internal DefaultConstructorMarker (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}

namespace Kotlin.Jvm {

	[global::Android.Runtime.Register ("kotlin/jvm/JvmClassMappingKt", DoNotGenerateAcw=true)]
	public sealed partial class JvmClassMappingKt : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("kotlin/jvm/JvmClassMappingKt", typeof (JvmClassMappingKt));

		internal JvmClassMappingKt (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Only getKotlinClass is bound here, while the Kotlin class JvmClassMappingKt also has
		/// getJavaClass, getJavaObjectType and getJavaPrimitiveType.
		/// </summary>
		[Register ("getKotlinClass", "(Ljava/lang/Class;)Lkotlin/reflect/KClass;", "")]
		public static unsafe global::Kotlin.Reflect.IKClass GetKotlinClass (global::Java.Lang.Class p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("getKotlinClass.(Ljava/lang/Class;)Lkotlin/reflect/KClass;", __args);
			return global::Java.Lang.Object.GetObject<global::Kotlin.Reflect.IKClass> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}
}

namespace Kotlin {

	[global::Android.Runtime.Register ("kotlin/ResultKt", DoNotGenerateAcw=true)]
	public sealed partial class ResultKt : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("kotlin/ResultKt", typeof (ResultKt));

		internal ResultKt (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>Throws the exception of a failed result (as its bound managed type); a value passes.</summary>
		[Register ("throwOnFailure", "(Ljava/lang/Object;)V", "")]
		public static unsafe void ThrowOnFailure (global::Java.Lang.Object? result)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (result == null ? IntPtr.Zero : result.Handle);
			_members.StaticMethods.InvokeVoidMethod ("throwOnFailure.(Ljava/lang/Object;)V", __args);
		}
	}
}

namespace Kotlin.Coroutines.Intrinsics {

	[global::Android.Runtime.Register ("kotlin/coroutines/intrinsics/IntrinsicsKt", DoNotGenerateAcw=true)]
	public sealed partial class IntrinsicsKt : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("kotlin/coroutines/intrinsics/IntrinsicsKt", typeof (IntrinsicsKt));

		internal IntrinsicsKt (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>The value a suspend function returns when its result comes later, through the continuation.</summary>
		public static unsafe global::Java.Lang.Object COROUTINE_SUSPENDED {
			[Register ("getCOROUTINE_SUSPENDED", "()Ljava/lang/Object;", "")]
			get {
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (_members.StaticMethods.InvokeObjectMethod ("getCOROUTINE_SUSPENDED.()Ljava/lang/Object;", null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}
	}
}

namespace Kotlin.Coroutines {

	[global::Android.Runtime.Register ("kotlin/coroutines/EmptyCoroutineContext", DoNotGenerateAcw=true)]
	public sealed partial class EmptyCoroutineContext : global::Java.Lang.Object, global::Kotlin.Coroutines.ICoroutineContext {
		/// <summary>
		/// This class implements the stub's empty ICoroutineContext, so none of the fold, get,
		/// minusKey or plus methods of the Kotlin EmptyCoroutineContext can be called through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("kotlin/coroutines/EmptyCoroutineContext", typeof (EmptyCoroutineContext));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		internal EmptyCoroutineContext (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register ("INSTANCE")]
		public static global::Kotlin.Coroutines.EmptyCoroutineContext Instance {
			get {
				return global::Java.Lang.Object.GetObject<global::Kotlin.Coroutines.EmptyCoroutineContext> (_members.StaticFields.GetObjectValue ("INSTANCE.Lkotlin/coroutines/EmptyCoroutineContext;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}
	}
}
