// Stand-in for the .NET for Android runtime: Android.Runtime.JNIEnv, the raw JNI helpers that the
// binding files call, over the in-process JVM.
using System;
using Java.Interop;

namespace Android.Runtime {

	public static unsafe class JNIEnv {
		public static IntPtr NewString (string? text) => text == null ? IntPtr.Zero : Jni.NewString (text);

		public static string? GetString (IntPtr value, JniHandleOwnership transfer)
		{
			if (value == IntPtr.Zero)
				return null;
			try {
				return Jni.GetString (value);
			} finally {
				Peers.Release (value, transfer);
			}
		}

		public static void DeleteLocalRef (IntPtr jobject) => Jni.DeleteLocalRef (jobject);
		public static IntPtr NewGlobalRef (IntPtr jobject) => Jni.NewGlobalRef (jobject);
		public static void DeleteGlobalRef (IntPtr jobject) => Jni.DeleteGlobalRef (jobject);
		public static IntPtr GetObjectClass (IntPtr jobject) => Jni.GetObjectClass (jobject);
		public static bool IsInstanceOf (IntPtr obj, IntPtr clazz) => Jni.IsInstanceOf (obj, clazz);

		/// <summary>A new local reference to the value's Java object, for returning to Java.</summary>
		public static IntPtr ToLocalJniHandle (IJavaObject? value) => value == null ? IntPtr.Zero : Jni.NewLocalRef (value.Handle);

		public static string GetClassNameFromInstance (IntPtr jobject)
		{
			var cls = Jni.GetObjectClass (jobject);
			try {
				return Jni.ClassName (cls).Replace ('/', '.');
			} finally {
				Jni.DeleteLocalRef (cls);
			}
		}

		public static IntPtr GetMethodID (IntPtr kls, string name, string signature) => Jni.GetMethodID (kls, name, signature);

		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod) => (IntPtr) Jni.Call (Jni.Kind.Object, jobject, IntPtr.Zero, jmethod, null);
		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => (IntPtr) Jni.Call (Jni.Kind.Object, jobject, IntPtr.Zero, jmethod, (JniArgumentValue*) parms);
		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod) => Jni.Call (Jni.Kind.Void, jobject, IntPtr.Zero, jmethod, null);
		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => Jni.Call (Jni.Kind.Void, jobject, IntPtr.Zero, jmethod, (JniArgumentValue*) parms);

		/// <summary>A managed array of the Java array's elements, each as the element type.</summary>
		public static Array? GetArray (IntPtr array_ptr, JniHandleOwnership transfer, Type element_type)
		{
			if (array_ptr == IntPtr.Zero)
				return null;
			try {
				var result = Array.CreateInstance (element_type, Jni.GetArrayLength (array_ptr));
				for (int i = 0; i < result.Length; i++)
					result.SetValue (Peers.FromJava (Jni.GetObjectArrayElement (array_ptr, i), JniHandleOwnership.TransferLocalRef, element_type), i);
				return result;
			} finally {
				Peers.Release (array_ptr, transfer);
			}
		}

		/// <summary>A new Java array (local reference) of the Java objects behind the elements.</summary>
		public static IntPtr NewArray<T> (T[]? array)
		{
			if (array == null)
				return IntPtr.Zero;
			var cls = TypeMap.JavaClassOf (typeof (T));
			var result = Jni.NewObjectArray (array.Length, cls);
			for (int i = 0; i < array.Length; i++) {
				var item = Peers.ToJava (array [i]);
				Jni.SetObjectArrayElement (result, i, item);
				Jni.DeleteLocalRef (item);
			}
			return result;
		}

		/// <summary>Copies the Java array's elements back into the managed array.</summary>
		public static void CopyArray<T> (IntPtr src, T[]? dest)
		{
			if (src == IntPtr.Zero || dest == null)
				return;
			for (int i = 0; i < dest.Length && i < Jni.GetArrayLength (src); i++)
				dest [i] = (T) Peers.FromJava (Jni.GetObjectArrayElement (src, i), JniHandleOwnership.TransferLocalRef, typeof (T))!;
		}
	}
}
