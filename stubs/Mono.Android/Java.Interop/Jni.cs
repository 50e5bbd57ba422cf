// Stand-in for the .NET for Android runtime: the JVM itself. On a phone the app's Java VM is
// already there; here one is created in-process with the JNI invocation API (JNI_CreateJavaVM
// from the JDK's libjvm.so) and every call goes through the JNI function table.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;

namespace Java.Interop {

	internal static unsafe class Jni {
		const int JNI_VERSION_1_8 = 0x00010008;
		static IntPtr vm;
		static readonly object gate = new object ();
		[ThreadStatic] static IntPtr env;

		[StructLayout (LayoutKind.Sequential)]
		struct JavaVMOption { public IntPtr optionString; public IntPtr extraInfo; }

		[StructLayout (LayoutKind.Sequential)]
		struct JavaVMInitArgs { public int version; public int nOptions; public JavaVMOption* options; public byte ignoreUnrecognized; }

		[StructLayout (LayoutKind.Sequential)]
		public struct NativeMethod { public IntPtr name; public IntPtr signature; public IntPtr fnPtr; }

		/// <summary>The calling thread's JNIEnv*; creates the JVM on first use and attaches new threads.</summary>
		public static IntPtr Env {
			get {
				if (env != IntPtr.Zero)
					return env;
				if (vm == IntPtr.Zero)
					CreateVM ();
				IntPtr e;
				var invoke = *(IntPtr**) vm;
				if (((delegate* unmanaged<IntPtr, IntPtr*, int, int>) invoke [6]) (vm, &e, JNI_VERSION_1_8) != 0) {
					if (((delegate* unmanaged<IntPtr, IntPtr*, IntPtr, int>) invoke [7]) (vm, &e, IntPtr.Zero) != 0)
						throw new InvalidOperationException ("Cannot attach this thread to the JVM.");
				}
				return env = e;
			}
		}

		static void CreateVM ()
		{
			lock (gate) {
				if (vm != IntPtr.Zero)
					return;
				if (Environment.GetEnvironmentVariable ("DOTNET_EnableAlternateStackCheck") != "1")
					throw new InvalidOperationException ("The JVM is only created in a process started with DOTNET_EnableAlternateStackCheck=1 in its environment: without it a managed NullReferenceException kills the process once the JVM is loaded. Start the process (test host, example) with that variable set.");
				var lib = NativeLibrary.Load (FindLibJvm ());
				var create = (delegate* unmanaged<IntPtr*, IntPtr*, JavaVMInitArgs*, int>) NativeLibrary.GetExport (lib, "JNI_CreateJavaVM");
				var options = new [] { "-Djava.class.path=" + string.Join (":", ClassPath ()), "-Xrs" };
				var opts = stackalloc JavaVMOption [options.Length];
				for (int i = 0; i < options.Length; i++)
					opts [i].optionString = Marshal.StringToCoTaskMemUTF8 (options [i]);
				var args = new JavaVMInitArgs { version = JNI_VERSION_1_8, nOptions = options.Length, options = opts, ignoreUnrecognized = 0 };
				IntPtr v, e;
				int r = create (&v, &e, &args);
				for (int i = 0; i < options.Length; i++)
					Marshal.FreeCoTaskMem (opts [i].optionString);
				if (r != 0)
					throw new InvalidOperationException ("JNI_CreateJavaVM failed: " + r);
				env = e;
				vm = v;
			}
		}

		static string FindLibJvm ()
		{
			var home = Environment.GetEnvironmentVariable ("JAVA_HOME");
			if (string.IsNullOrEmpty (home)) {
				var java = (Environment.GetEnvironmentVariable ("PATH") ?? "").Split (':')
					.Select (d => Path.Combine (d, "java")).FirstOrDefault (File.Exists)
					?? throw new InvalidOperationException ("No JVM: set JAVA_HOME or put java on PATH.");
				var real = new FileInfo (java).ResolveLinkTarget (true)?.FullName ?? java;
				home = Path.GetDirectoryName (Path.GetDirectoryName (real))!;
			}
			var lib = Path.Combine (home, "lib", "server", "libjvm.so");
			return File.Exists (lib) ? lib : Path.Combine (home, "jre", "lib", "server", "libjvm.so");
		}

		/// <summary>Every jar beside the running assemblies, then Debian's Kotlin runtime jars.</summary>
		static IEnumerable<string> ClassPath ()
		{
			foreach (var jar in Directory.GetFiles (AppContext.BaseDirectory, "*.jar").OrderBy (j => j, StringComparer.Ordinal))
				yield return jar;
			foreach (var jar in new [] { "kotlin-stdlib.jar", "kotlinx-coroutines-core.jar" })
				if (File.Exists ("/usr/share/java/" + jar))
					yield return "/usr/share/java/" + jar;
		}

		static IntPtr Fn (IntPtr e, int index) => (*(IntPtr**) e) [index];

		/// <summary>Throws the pending Java exception, if any, as its bound managed type.</summary>
		public static void Check (IntPtr e)
		{
			if (((delegate* unmanaged<IntPtr, byte>) Fn (e, 228)) (e) == 0)
				return;
			var t = ((delegate* unmanaged<IntPtr, IntPtr>) Fn (e, 15)) (e);
			((delegate* unmanaged<IntPtr, void>) Fn (e, 17)) (e);
			throw Android.Runtime.Peers.ToManagedException (t);
		}

		static byte[] Utf8 (string s) => Encoding.UTF8.GetBytes (s + "\0");

		public static IntPtr FindClass (string name)
		{
			var e = Env;
			fixed (byte* p = Utf8 (name)) {
				var r = ((delegate* unmanaged<IntPtr, byte*, IntPtr>) Fn (e, 6)) (e, p);
				Check (e);
				return r;
			}
		}

		public static IntPtr GetSuperclass (IntPtr cls) { var e = Env; return ((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) Fn (e, 10)) (e, cls); }
		public static void Throw (IntPtr t) { var e = Env; ((delegate* unmanaged<IntPtr, IntPtr, int>) Fn (e, 13)) (e, t); }
		public static IntPtr NewGlobalRef (IntPtr o) { var e = Env; return o == IntPtr.Zero ? o : ((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) Fn (e, 21)) (e, o); }
		public static void DeleteGlobalRef (IntPtr o) { var e = Env; if (o != IntPtr.Zero) ((delegate* unmanaged<IntPtr, IntPtr, void>) Fn (e, 22)) (e, o); }
		public static void DeleteLocalRef (IntPtr o) { var e = Env; if (o != IntPtr.Zero) ((delegate* unmanaged<IntPtr, IntPtr, void>) Fn (e, 23)) (e, o); }
		public static bool IsSameObject (IntPtr a, IntPtr b) { var e = Env; return ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, byte>) Fn (e, 24)) (e, a, b) != 0; }
		public static IntPtr NewLocalRef (IntPtr o) { var e = Env; return o == IntPtr.Zero ? o : ((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) Fn (e, 25)) (e, o); }
		public static IntPtr GetObjectClass (IntPtr o) { var e = Env; return ((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) Fn (e, 31)) (e, o); }
		public static bool IsInstanceOf (IntPtr o, IntPtr cls) { var e = Env; return ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, byte>) Fn (e, 32)) (e, o, cls) != 0; }

		public static IntPtr AllocObject (IntPtr cls)
		{
			var e = Env;
			var r = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) Fn (e, 27)) (e, cls);
			Check (e);
			return r;
		}

		public static IntPtr NewObject (IntPtr cls, IntPtr ctor, JniArgumentValue* args)
		{
			var e = Env;
			var r = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JniArgumentValue*, IntPtr>) Fn (e, 30)) (e, cls, ctor, args);
			Check (e);
			return r;
		}

		static IntPtr GetId (int index, IntPtr cls, string name, string sig)
		{
			var e = Env;
			fixed (byte* n = Utf8 (name))
			fixed (byte* s = Utf8 (sig)) {
				var r = ((delegate* unmanaged<IntPtr, IntPtr, byte*, byte*, IntPtr>) Fn (e, index)) (e, cls, n, s);
				Check (e);
				return r;
			}
		}

		public static IntPtr GetMethodID (IntPtr cls, string name, string sig) => GetId (33, cls, name, sig);
		public static IntPtr GetStaticMethodID (IntPtr cls, string name, string sig) => GetId (113, cls, name, sig);
		public static IntPtr GetStaticFieldID (IntPtr cls, string name, string sig) => GetId (144, cls, name, sig);

		public static IntPtr GetStaticObjectField (IntPtr cls, IntPtr field)
		{
			var e = Env;
			var r = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr>) Fn (e, 145)) (e, cls, field);
			Check (e);
			return r;
		}

		/// <summary>The kinds of result a call can have, by the JNI function table's order.</summary>
		public enum Kind { Object = 36, Boolean = 39, Int32 = 51, Int64 = 54, Void = 63 }

		/// <summary>Call&lt;Kind&gt;MethodA: virtual (cls zero), non-virtual on cls, or static on cls (obj zero).</summary>
		public static long Call (Kind kind, IntPtr obj, IntPtr cls, IntPtr method, JniArgumentValue* args)
		{
			// Only five of JNI's ten result kinds are covered here: JNI also has byte, char,
			// short, float and double forms of each Call...MethodA, and this stub has no Kind for
			// any of them.
			var e = Env;
			long r = 0;
			if (obj == IntPtr.Zero) {
				var f = Fn (e, (int) kind + 80);
				switch (kind) {
				case Kind.Object: r = (long) ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JniArgumentValue*, IntPtr>) f) (e, cls, method, args); break;
				case Kind.Boolean: r = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JniArgumentValue*, byte>) f) (e, cls, method, args); break;
				case Kind.Int32: r = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JniArgumentValue*, int>) f) (e, cls, method, args); break;
				case Kind.Int64: r = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JniArgumentValue*, long>) f) (e, cls, method, args); break;
				default: ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JniArgumentValue*, void>) f) (e, cls, method, args); break;
				}
			} else if (cls != IntPtr.Zero) {
				var f = Fn (e, (int) kind + 30);
				switch (kind) {
				case Kind.Object: r = (long) ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, JniArgumentValue*, IntPtr>) f) (e, obj, cls, method, args); break;
				case Kind.Boolean: r = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, JniArgumentValue*, byte>) f) (e, obj, cls, method, args); break;
				case Kind.Int32: r = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, JniArgumentValue*, int>) f) (e, obj, cls, method, args); break;
				case Kind.Int64: r = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, JniArgumentValue*, long>) f) (e, obj, cls, method, args); break;
				default: ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, JniArgumentValue*, void>) f) (e, obj, cls, method, args); break;
				}
			} else {
				var f = Fn (e, (int) kind);
				switch (kind) {
				case Kind.Object: r = (long) ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JniArgumentValue*, IntPtr>) f) (e, obj, method, args); break;
				case Kind.Boolean: r = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JniArgumentValue*, byte>) f) (e, obj, method, args); break;
				case Kind.Int32: r = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JniArgumentValue*, int>) f) (e, obj, method, args); break;
				case Kind.Int64: r = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JniArgumentValue*, long>) f) (e, obj, method, args); break;
				default: ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JniArgumentValue*, void>) f) (e, obj, method, args); break;
				}
			}
			Check (e);
			return r;
		}

		public static IntPtr NewString (string s)
		{
			var e = Env;
			fixed (char* p = s) {
				var r = ((delegate* unmanaged<IntPtr, char*, int, IntPtr>) Fn (e, 163)) (e, p, s.Length);
				Check (e);
				return r;
			}
		}

		public static string GetString (IntPtr s)
		{
			var e = Env;
			int len = ((delegate* unmanaged<IntPtr, IntPtr, int>) Fn (e, 164)) (e, s);
			var buffer = new char [len];
			fixed (char* p = buffer)
				((delegate* unmanaged<IntPtr, IntPtr, int, int, char*, void>) Fn (e, 220)) (e, s, 0, len, p);
			return new string (buffer);
		}

		public static int GetArrayLength (IntPtr a) { var e = Env; return ((delegate* unmanaged<IntPtr, IntPtr, int>) Fn (e, 171)) (e, a); }

		public static IntPtr NewObjectArray (int length, IntPtr elementClass)
		{
			var e = Env;
			var r = ((delegate* unmanaged<IntPtr, int, IntPtr, IntPtr, IntPtr>) Fn (e, 172)) (e, length, elementClass, IntPtr.Zero);
			Check (e);
			return r;
		}

		public static IntPtr GetObjectArrayElement (IntPtr a, int i) { var e = Env; var r = ((delegate* unmanaged<IntPtr, IntPtr, int, IntPtr>) Fn (e, 173)) (e, a, i); Check (e); return r; }
		public static void SetObjectArrayElement (IntPtr a, int i, IntPtr v) { var e = Env; ((delegate* unmanaged<IntPtr, IntPtr, int, IntPtr, void>) Fn (e, 174)) (e, a, i, v); Check (e); }

		public static void RegisterNatives (IntPtr cls, NativeMethod* methods, int count)
		{
			var e = Env;
			if (((delegate* unmanaged<IntPtr, IntPtr, NativeMethod*, int, int>) Fn (e, 215)) (e, cls, methods, count) != 0)
				Check (e);
		}

		/// <summary>Calls a method of the class by name, for the stand-in's own few calls.</summary>
		public static long CallByName (Kind kind, IntPtr obj, string name, string sig, params IntPtr[] args)
		{
			var cls = GetObjectClass (obj);
			try {
				var m = GetMethodID (cls, name, sig);
				var a = stackalloc JniArgumentValue [Math.Max (1, args.Length)];
				for (int i = 0; i < args.Length; i++)
					a [i] = new JniArgumentValue (args [i]);
				return Call (kind, obj, IntPtr.Zero, m, a);
			} finally {
				DeleteLocalRef (cls);
			}
		}

		/// <summary>Calls a static method of a class given by JNI name.</summary>
		public static long CallStatic (Kind kind, string className, string name, string sig, params IntPtr[] args)
		{
			var cls = FindClass (className);
			try {
				var m = GetStaticMethodID (cls, name, sig);
				var a = stackalloc JniArgumentValue [Math.Max (1, args.Length)];
				for (int i = 0; i < args.Length; i++)
					a [i] = new JniArgumentValue (args [i]);
				return Call (kind, IntPtr.Zero, cls, m, a);
			} finally {
				DeleteLocalRef (cls);
			}
		}

		/// <summary>The JNI name ("a/b/C$D") of a class object.</summary>
		public static string ClassName (IntPtr cls)
		{
			var s = (IntPtr) CallByName (Kind.Object, cls, "getName", "()Ljava/lang/String;");
			try {
				return GetString (s).Replace ('.', '/');
			} finally {
				DeleteLocalRef (s);
			}
		}

		public static int IdentityHashCode (IntPtr o) => (int) CallStatic (Kind.Int32, "java/lang/System", "identityHashCode", "(Ljava/lang/Object;)I", o);
	}
}
