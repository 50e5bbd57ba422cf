// Stand-in for the .NET for Android runtime: the Java classes of managed subclasses. On a phone the
// build emits a Java class for every managed type that derives a bound class or implements a bound
// interface; here the class is written and compiled at run time (standin.ClassMaker, through the
// JDK's compiler in the running JVM) and its native methods are registered with the delegates that
// the binding's connectors return.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using Java.Interop;

namespace Android.Runtime {

	public static class JNINativeWrapper {
		/// <summary>A delegate of the same type that hands a managed exception to Java as a Java exception instead of letting it end the process.</summary>
		public static Delegate CreateDelegate (Delegate dlg)
		{
			var invoke = dlg.GetType ().GetMethod ("Invoke")!;
			var parameters = invoke.GetParameters ().Select (p => System.Linq.Expressions.Expression.Parameter (p.ParameterType, p.Name)).ToArray ();
			var e = System.Linq.Expressions.Expression.Parameter (typeof (Exception), "e");
			var body = System.Linq.Expressions.Expression.TryCatch (
				System.Linq.Expressions.Expression.Invoke (System.Linq.Expressions.Expression.Constant (dlg), parameters),
				System.Linq.Expressions.Expression.Catch (e, System.Linq.Expressions.Expression.Block (
					System.Linq.Expressions.Expression.Call (typeof (Peers).GetMethod (nameof (Peers.Raise))!, e),
					System.Linq.Expressions.Expression.Default (invoke.ReturnType))));
			return System.Linq.Expressions.Expression.Lambda (dlg.GetType (), body, parameters).Compile ();
		}
	}

	internal static unsafe class Acw {
		static readonly ConcurrentDictionary<Type, IntPtr> classes = new ConcurrentDictionary<Type, IntPtr> ();
		static readonly List<Delegate> keepAlive = new List<Delegate> ();

		record Native (string Name, string Signature, string Connector, Type Declaring);

		public static IntPtr ClassFor (Type type)
		{
			lock (classes) {
				if (classes.TryGetValue (type, out var cls))
					return cls;
				return classes [type] = Make (type);
			}
		}

		static string JavaType (string descriptor, ref int i)
		{
			switch (descriptor [i++]) {
			case 'Z': return "boolean";
			case 'B': return "byte";
			case 'C': return "char";
			case 'S': return "short";
			case 'I': return "int";
			case 'J': return "long";
			case 'F': return "float";
			case 'D': return "double";
			case 'V': return "void";
			case '[': return JavaType (descriptor, ref i) + "[]";
			default:
				int end = descriptor.IndexOf (';', i);
				var name = descriptor.Substring (i, end - i).Replace ('/', '.').Replace ('$', '.');
				i = end + 1;
				return name;
			}
		}

		/// <summary>"(params) ret" of a JNI signature as Java source.</summary>
		static (string parameters, string ret) JavaSignature (string signature)
		{
			var ps = new List<string> ();
			int i = 1;
			while (signature [i] != ')')
				ps.Add (JavaType (signature, ref i) + " p" + ps.Count);
			i++;
			return (string.Join (", ", ps), JavaType (signature, ref i));
		}

		static IEnumerable<Native> NativesOf (Type type, Type boundBase)
		{
			const BindingFlags all = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
			for (var t = type; t != null && t != boundBase; t = t.BaseType) {
				foreach (var m in t.GetMethods (all | BindingFlags.DeclaredOnly)) {
					if (!m.IsVirtual)
						continue;
					var b = m.GetBaseDefinition ();
					var r = TypeMap.RegisterOf (b);
					if (r?.Signature != null && !string.IsNullOrEmpty (r.Connector) && TypeMap.IsBindingType (b.DeclaringType!))
						yield return new Native (r.Name, r.Signature, r.Connector, b.DeclaringType!);
				}
			}
			foreach (var iface in type.GetInterfaces ().Where (TypeMap.IsBindingType))
				foreach (var m in iface.GetMethods ()) {
					var r = TypeMap.RegisterOf (m);
					if (r?.Signature != null && !string.IsNullOrEmpty (r.Connector))
						yield return new Native (r.Name, r.Signature, r.Connector, iface);
				}
		}

		static Delegate Connect (Native n)
		{
			var parts = n.Connector.Split (':', 2);
			var owners = new List<Type?> ();
			if (parts.Length == 2)
				owners.Add (Type.GetType (parts [1].Trim ()));
			for (var t = n.Declaring; t != null; t = t.BaseType)
				owners.Add (t);
			if (n.Declaring.IsInterface)
				owners.Add (TypeMap.InvokerOf (n.Declaring));
			foreach (var owner in owners) {
				var m = owner?.GetMethod (parts [0], BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
				if (m != null)
					return (Delegate) m.Invoke (null, null)!;
			}
			throw new MissingMethodException (n.Declaring.FullName, parts [0]);
		}

		static System.Reflection.Emit.ModuleBuilder? delegates;

		/// <summary>The same delegate as one of a non-generic type (a connector may return a Func or Action, which has no native entry point).</summary>
		static Delegate NonGeneric (Delegate d)
		{
			var type = d.GetType ();
			if (!type.IsGenericType)
				return d;
			var invoke = type.GetMethod ("Invoke")!;
			delegates ??= System.Reflection.Emit.AssemblyBuilder.DefineDynamicAssembly (new AssemblyName ("standin.delegates"), System.Reflection.Emit.AssemblyBuilderAccess.Run).DefineDynamicModule ("delegates");
			var tb = delegates.DefineType ("D" + Guid.NewGuid ().ToString ("N"), TypeAttributes.Public | TypeAttributes.Sealed, typeof (MulticastDelegate));
			tb.DefineConstructor (MethodAttributes.Public | MethodAttributes.HideBySig | MethodAttributes.RTSpecialName | MethodAttributes.SpecialName, CallingConventions.Standard, new [] { typeof (object), typeof (IntPtr) })
				.SetImplementationFlags (MethodImplAttributes.Runtime | MethodImplAttributes.Managed);
			tb.DefineMethod ("Invoke", MethodAttributes.Public | MethodAttributes.HideBySig | MethodAttributes.NewSlot | MethodAttributes.Virtual, invoke.ReturnType, invoke.GetParameters ().Select (p => p.ParameterType).ToArray ())
				.SetImplementationFlags (MethodImplAttributes.Runtime | MethodImplAttributes.Managed);
			return Delegate.CreateDelegate (tb.CreateType ()!, d, invoke);
		}

		static IntPtr Make (Type type)
		{
			var boundBase = type.BaseType;
			while (boundBase != null && !TypeMap.IsBindingType (boundBase))
				boundBase = boundBase.BaseType;
			var baseName = boundBase == null ? "java/lang/Object" : TypeMap.RegisterOf (boundBase)!.Name;
			var name = "standin.acw." + new string (type.FullName!.Select (c => char.IsLetterOrDigit (c) ? c : '_').ToArray ());
			var natives = NativesOf (type, boundBase!).GroupBy (n => n.Name + n.Signature).Select (g => g.First ()).ToList ();
			var ctors = boundBase?.GetConstructors (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
				.Select (c => TypeMap.RegisterOf (c)).Where (r => r?.Name == ".ctor").Select (r => r!.Signature!).ToList () ?? new List<string> ();
			if (ctors.Count == 0)
				ctors.Add ("()V");

			var src = new StringBuilder ();
			src.Append ("package standin.acw;\n@SuppressWarnings(\"all\")\npublic class ").Append (name.Substring (12))
				.Append (" extends ").Append (baseName.Replace ('/', '.').Replace ('$', '.'));
			var interfaces = type.GetInterfaces ().Where (TypeMap.IsBindingType).Select (i => TypeMap.RegisterOf (i)!.Name).Where (n => n != baseName).Distinct ().ToList ();
			if (interfaces.Count > 0)
				src.Append (" implements ").Append (string.Join (", ", interfaces.Select (i => i.Replace ('/', '.').Replace ('$', '.'))));
			src.Append (" {\n");
			foreach (var c in ctors.Distinct ()) {
				var (ps, _) = JavaSignature (c);
				var args = string.Join (", ", Enumerable.Range (0, ps.Length == 0 ? 0 : ps.Split (',').Length).Select (i => "p" + i));
				src.Append ("\tpublic ").Append (name.Substring (12)).Append ('(').Append (ps).Append (") { super(").Append (args).Append ("); }\n");
			}
			foreach (var n in natives) {
				var (ps, ret) = JavaSignature (n.Signature);
				src.Append ("\tpublic native ").Append (ret).Append (' ').Append (n.Name).Append ('(').Append (ps).Append (");\n");
			}
			src.Append ("}\n");

			var jname = Jni.NewString (name);
			var jsrc = Jni.NewString (src.ToString ());
			var local = (IntPtr) Jni.CallStatic (Jni.Kind.Object, "standin/ClassMaker", "make", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/Class;", jname, jsrc);
			Jni.DeleteLocalRef (jname);
			Jni.DeleteLocalRef (jsrc);
			var cls = Jni.NewGlobalRef (local);
			Jni.DeleteLocalRef (local);

			if (natives.Count > 0) {
				var methods = new Jni.NativeMethod [natives.Count];
				var strings = new List<IntPtr> ();
				for (int i = 0; i < natives.Count; i++) {
					var d = NonGeneric (Connect (natives [i]));
					lock (keepAlive)
						keepAlive.Add (d);
					methods [i].name = Marshal.StringToCoTaskMemUTF8 (natives [i].Name);
					methods [i].signature = Marshal.StringToCoTaskMemUTF8 (natives [i].Signature);
					methods [i].fnPtr = Marshal.GetFunctionPointerForDelegate (d);
					strings.Add (methods [i].name);
					strings.Add (methods [i].signature);
				}
				try {
					fixed (Jni.NativeMethod* p = methods)
						Jni.RegisterNatives (cls, p, methods.Length);
				} finally {
					strings.ForEach (Marshal.FreeCoTaskMem);
				}
			}
			return cls;
		}
	}
}
