// Stand-in for the .NET for Android runtime: the map between Java classes and the managed types
// bound to them ([Register]), and between Java objects and their managed peers.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Java.Interop;

namespace Android.Runtime {

	internal static class TypeMap {
		static readonly Dictionary<string, List<Type>> byName = new Dictionary<string, List<Type>> ();
		static readonly HashSet<Assembly> scanned = new HashSet<Assembly> ();
		static readonly ConcurrentDictionary<Type, IntPtr> classes = new ConcurrentDictionary<Type, IntPtr> ();

		public static RegisterAttribute? RegisterOf (MemberInfo m) => m.GetCustomAttribute<RegisterAttribute> (false);

		/// <summary>A binding type carries its own [Register]; a managed subclass does not.</summary>
		public static bool IsBindingType (Type t) => RegisterOf (t) != null;

		/// <summary>The managed types registered under a Java class name, from every loaded assembly.</summary>
		public static List<Type> TypesOf (string javaName)
		{
			lock (byName) {
				foreach (var asm in AppDomain.CurrentDomain.GetAssemblies ()) {
					if (asm.IsDynamic || !scanned.Add (asm))
						continue;
					Type?[] types;
					try {
						types = asm.GetTypes ();
					} catch (ReflectionTypeLoadException e) {
						types = e.Types;
					}
					foreach (var t in types) {
						var r = t == null ? null : RegisterOf (t);
						if (r == null)
							continue;
						if (!byName.TryGetValue (r.Name, out var list))
							byName [r.Name] = list = new List<Type> ();
						list.Add (t!);
					}
				}
				return byName.TryGetValue (javaName, out var found) ? found : new List<Type> ();
			}
		}

		/// <summary>The Invoker of an interface or abstract class: the one its [Register] names, else IFooInvoker/FooInvoker.</summary>
		public static Type? InvokerOf (Type t)
		{
			var named = RegisterOf (t)?.Connector;
			if (!string.IsNullOrEmpty (named))
				return t.Assembly.GetType (named) ?? Type.GetType (named);
			return t.Assembly.GetType (t.FullName + "Invoker");
		}

		/// <summary>A global reference to the Java class of a managed type: its bound class, or the class made for a managed subclass.</summary>
		public static IntPtr JavaClassOf (Type t) => classes.GetOrAdd (t, type => {
			if (type == typeof (string))
				return Global (Jni.FindClass ("java/lang/String"));
			var bound = type;
			while (bound != null && !IsBindingType (bound))
				bound = bound.BaseType;
			if (IsBindingType (type) || (type.IsInterface && IsBindingType (type)))
				return Global (Jni.FindClass (RegisterOf (type)!.Name));
			if (bound != null && typeof (IJavaObject).IsAssignableFrom (type))
				return Acw.ClassFor (type);
			return Global (Jni.FindClass ("java/lang/Object"));
		});

		static IntPtr Global (IntPtr local)
		{
			var g = Jni.NewGlobalRef (local);
			Jni.DeleteLocalRef (local);
			return g;
		}

		/// <summary>The most specific managed type bound to the object's class or a superclass that fits the target, else the target's Invoker.</summary>
		public static Type? Resolve (IntPtr handle, Type target)
		{
			var cls = Jni.GetObjectClass (handle);
			while (cls != IntPtr.Zero) {
				var name = Jni.ClassName (cls);
				foreach (var t in TypesOf (name).Where (t => !t.IsInterface && !t.ContainsGenericParameters && target.IsAssignableFrom (t)).OrderBy (t => t.IsAbstract)) {
					var use = t.IsAbstract ? InvokerOf (t) : t;
					if (use != null && target.IsAssignableFrom (use)) {
						Jni.DeleteLocalRef (cls);
						return use;
					}
				}
				var super = Jni.GetSuperclass (cls);
				Jni.DeleteLocalRef (cls);
				cls = super;
			}
			if (target.IsInterface || target.IsAbstract)
				return InvokerOf (target);
			return target.IsAssignableFrom (typeof (Java.Lang.Object)) ? typeof (Java.Lang.Object) : null;
		}
	}

	internal static class Peers {
		static readonly Dictionary<int, List<IJavaPeerable>> peers = new Dictionary<int, List<IJavaPeerable>> ();
		static readonly List<(IntPtr javaException, Exception managed)> proxies = new List<(IntPtr, Exception)> ();

		public static void Release (IntPtr handle, JniHandleOwnership transfer)
		{
			if (transfer == JniHandleOwnership.TransferLocalRef)
				Jni.DeleteLocalRef (handle);
			else if (transfer == JniHandleOwnership.TransferGlobalRef)
				Jni.DeleteGlobalRef (handle);
		}

		/// <summary>Gives the peer a global reference of its own to the Java object and registers it.</summary>
		public static IntPtr Attach (IJavaPeerable peer, IntPtr value, JniHandleOwnership transfer)
		{
			var global = Jni.NewGlobalRef (value);
			Release (value, transfer);
			var key = Jni.IdentityHashCode (global);
			lock (peers) {
				if (!peers.TryGetValue (key, out var list))
					peers [key] = list = new List<IJavaPeerable> ();
				list.Add (peer);
			}
			return global;
		}

		public static void Detach (IJavaPeerable peer, IntPtr global)
		{
			var key = Jni.IdentityHashCode (global);
			lock (peers) {
				if (peers.TryGetValue (key, out var list))
					list.Remove (peer);
			}
			Jni.DeleteGlobalRef (global);
		}

		/// <summary>The peer already tied to this Java object that fits the type, newest first.</summary>
		static IJavaPeerable? Find (IntPtr handle, Type target)
		{
			var key = Jni.IdentityHashCode (handle);
			lock (peers) {
				if (!peers.TryGetValue (key, out var list))
					return null;
				for (int i = list.Count - 1; i >= 0; i--)
					if (target.IsInstanceOfType (list [i]) && Jni.IsSameObject (list [i].PeerReference.Handle, handle))
						return list [i];
			}
			return null;
		}

		public static object? GetObject (IntPtr handle, JniHandleOwnership transfer, Type target)
		{
			if (handle == IntPtr.Zero)
				return null;
			try {
				var found = Find (handle, target);
				if (found != null)
					return found;
				var type = TypeMap.Resolve (handle, target)
					?? throw new InvalidCastException ($"Unable to convert instance of type '{JNIEnv.GetClassNameFromInstance (handle)}' to type '{target.FullName}'.");
				var ctor = type.GetConstructor (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new [] { typeof (IntPtr), typeof (JniHandleOwnership) }, null)
					?? throw new MissingMethodException (type.FullName, ".ctor(IntPtr, JniHandleOwnership)");
				try {
					return ctor.Invoke (new object [] { handle, JniHandleOwnership.DoNotTransfer });
				} catch (TargetInvocationException e) when (e.InnerException != null) {
					throw e.InnerException;
				}
			} finally {
				Release (handle, transfer);
			}
		}

		/// <summary>A managed value for a Java reference: a string, or a peer of the wanted type.</summary>
		public static object? FromJava (IntPtr handle, JniHandleOwnership transfer, Type target)
		{
			if (handle == IntPtr.Zero)
				return null;
			if (target == typeof (string))
				return JNIEnv.GetString (handle, transfer);
			return GetObject (handle, transfer, target == typeof (object) ? typeof (Java.Lang.Object) : target);
		}

		/// <summary>A new local reference for a managed value: a Java string, or the peer's object.</summary>
		public static IntPtr ToJava (object? value)
		{
			switch (value) {
			case null: return IntPtr.Zero;
			case string s: return Jni.NewString (s);
			case IJavaObject o: return Jni.NewLocalRef (o.Handle);
			default: throw new ArgumentException ($"A value of type {value.GetType ()} has no Java form.");
			}
		}

		/// <summary>The managed exception for a thrown Java object: the managed exception it carries back, or its bound type.</summary>
		public static Exception ToManagedException (IntPtr throwable)
		{
			lock (proxies) {
				foreach (var (java, managed) in proxies)
					if (Jni.IsSameObject (java, throwable)) {
						Jni.DeleteLocalRef (throwable);
						return managed;
					}
			}
			return (Exception) GetObject (throwable, JniHandleOwnership.TransferLocalRef, typeof (Java.Lang.Throwable))!;
		}

		/// <summary>Throws a managed exception into Java: a bound Java exception as itself, any other as a RuntimeException that carries it back.</summary>
		public static void Raise (Exception e)
		{
			if (e is Java.Lang.Throwable t) {
				Jni.Throw (t.Handle);
				return;
			}
			var message = Jni.NewString (e.GetType ().FullName + ": " + e.Message);
			var local = NewRuntimeException (message);
			Jni.DeleteLocalRef (message);
			lock (proxies)
				proxies.Add ((Jni.NewGlobalRef (local), e));
			Jni.Throw (local);
			Jni.DeleteLocalRef (local);
		}

		static unsafe IntPtr NewRuntimeException (IntPtr message)
		{
			var cls = Jni.FindClass ("java/lang/RuntimeException");
			var args = stackalloc JniArgumentValue [1];
			args [0] = new JniArgumentValue (message);
			var r = Jni.NewObject (cls, Jni.GetMethodID (cls, "<init>", "(Ljava/lang/String;)V"), args);
			Jni.DeleteLocalRef (cls);
			return r;
		}
	}
}
