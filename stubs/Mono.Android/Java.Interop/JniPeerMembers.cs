// Stand-in for the .NET for Android runtime: the Java.Interop members that the binding files call.
// A JniPeerMembers is one Java class; its method and field ids are looked up by "name.signature"
// and cached.
using System;
using System.Collections.Concurrent;
using System.Runtime.InteropServices;

namespace Java.Interop {

	/// <summary>
	/// This interface declares only the peer reference and the member table, unlike Java.Interop's
	/// IJavaPeerable, which also has members for disposal, finalization and managed peer state.
	/// </summary>
	public interface IJavaPeerable {
		JniObjectReference PeerReference { get; }
		JniPeerMembers JniPeerMembers { get; }
	}

	/// <summary>
	/// This struct holds only the raw handle, unlike Java.Interop's JniObjectReference, which also
	/// records whether the reference is local, global or weak global.
	/// </summary>
	public struct JniObjectReference {
		public IntPtr Handle { get; }
		public JniObjectReference (IntPtr handle) { Handle = handle; }
	}

	[StructLayout (LayoutKind.Explicit, Size = 8)]
	public struct JniArgumentValue {
		[FieldOffset (0)] IntPtr l;
		[FieldOffset (0)] int i;
		[FieldOffset (0)] byte z;

		public JniArgumentValue (bool value) : this () { z = value ? (byte) 1 : (byte) 0; }
		public JniArgumentValue (int value) : this () { i = value; }
		public JniArgumentValue (IntPtr value) : this () { l = value; }
		public JniArgumentValue (JniObjectReference value) : this () { l = value.Handle; }
	}

	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Constructor | AttributeTargets.Property, AllowMultiple = false)]
	public sealed class JavaTypeParametersAttribute : Attribute {
		public JavaTypeParametersAttribute (string[] typeParameters) { TypeParameters = typeParameters; }
		public string[] TypeParameters { get; }
	}

	public sealed class JniType {
		readonly string name;
		IntPtr global;
		internal JniType (string name) { this.name = name; }

		/// <summary>A global reference to the class, found on first use.</summary>
		public JniObjectReference PeerReference {
			get {
				if (global == IntPtr.Zero) {
					var local = Jni.FindClass (name);
					global = Jni.NewGlobalRef (local);
					Jni.DeleteLocalRef (local);
				}
				return new JniObjectReference (global);
			}
		}
	}

	public class JniPeerMembers {
		public JniPeerMembers (string jniPeerTypeName, Type managedPeerType)
		{
			ManagedPeerType = managedPeerType;
			JniPeerType = new JniType (jniPeerTypeName);
			InstanceMethods = new JniInstanceMethods (this);
			StaticMethods = new JniStaticMethods (this);
			StaticFields = new JniStaticFields (this);
		}

		public Type ManagedPeerType { get; }
		public JniType JniPeerType { get; }
		public JniInstanceMethods InstanceMethods { get; }
		public JniStaticMethods StaticMethods { get; }
		public JniStaticFields StaticFields { get; }

		internal IntPtr Class => JniPeerType.PeerReference.Handle;

		static (string name, string sig) Split (string id, bool method)
		{
			int i = method ? id.IndexOf (".(", StringComparison.Ordinal) : id.IndexOf ('.');
			return (id.Substring (0, i), id.Substring (i + 1));
		}

		readonly ConcurrentDictionary<string, IntPtr> ids = new ConcurrentDictionary<string, IntPtr> ();

		internal IntPtr MethodId (string id, bool isStatic = false) => ids.GetOrAdd ((isStatic ? "s:" : "i:") + id, _ => {
			var (name, sig) = Split (id, true);
			return isStatic ? Jni.GetStaticMethodID (Class, name, sig) : Jni.GetMethodID (Class, name, sig);
		});

		internal IntPtr ConstructorId (IntPtr cls, string signature) => cls == Class
			? ids.GetOrAdd ("c:" + signature, _ => Jni.GetMethodID (cls, "<init>", signature))
			: Jni.GetMethodID (cls, "<init>", signature);

		internal IntPtr StaticFieldId (string id) => ids.GetOrAdd ("f:" + id, _ => {
			var (name, sig) = Split (id, false);
			return Jni.GetStaticFieldID (Class, name, sig);
		});
	}

	/// <summary>
	/// Int64 results are offered only for non-virtual calls, and there are no byte, char, short,
	/// float or double invokers at all, unlike Java.Interop's JniInstanceMethods, which has them
	/// for every call style.
	/// </summary>
	public sealed unsafe class JniInstanceMethods {
		readonly JniPeerMembers members;
		internal JniInstanceMethods (JniPeerMembers members) { this.members = members; }

		/// <summary>The Java class to instantiate for a managed type: its own bound class, or for a managed subclass the class made for it.</summary>
		IntPtr ClassFor (Type type) => type == members.ManagedPeerType || Android.Runtime.TypeMap.IsBindingType (type)
			? members.Class
			: Android.Runtime.Acw.ClassFor (type);

		/// <summary>Allocates the Java object; FinishCreateInstance runs its constructor once the peer holds it.</summary>
		public JniObjectReference StartCreateInstance (string constructorSignature, Type declaringType, JniArgumentValue* parameters)
			=> new JniObjectReference (Jni.AllocObject (ClassFor (declaringType)));

		public void FinishCreateInstance (string constructorSignature, IJavaPeerable self, JniArgumentValue* parameters)
		{
			var cls = ClassFor (self.GetType ());
			Jni.Call (Jni.Kind.Void, self.PeerReference.Handle, cls, members.ConstructorId (cls, constructorSignature), parameters);
		}

		long Nonvirtual (Jni.Kind kind, string id, IJavaPeerable self, JniArgumentValue* args)
			=> Jni.Call (kind, self.PeerReference.Handle, members.Class, members.MethodId (id), args);

		long Abstract (Jni.Kind kind, string id, IJavaPeerable self, JniArgumentValue* args)
			=> Jni.Call (kind, self.PeerReference.Handle, IntPtr.Zero, members.MethodId (id), args);

		/// <summary>Virtual for a peer of a bound type; for a managed subclass, non-virtual on its nearest bound class, so that a base call does not come back to the override.</summary>
		long Virtual (Jni.Kind kind, string id, IJavaPeerable self, JniArgumentValue* args)
		{
			if (Android.Runtime.TypeMap.IsBindingType (self.GetType ()))
				return Abstract (kind, id, self, args);
			var peer = self.JniPeerMembers;
			return Jni.Call (kind, self.PeerReference.Handle, peer.Class, peer.MethodId (id), args);
		}

		public JniObjectReference InvokeNonvirtualObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => new JniObjectReference ((IntPtr) Nonvirtual (Jni.Kind.Object, encodedMember, self, parameters));
		public void InvokeNonvirtualVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Nonvirtual (Jni.Kind.Void, encodedMember, self, parameters);
		public bool InvokeNonvirtualBooleanMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Nonvirtual (Jni.Kind.Boolean, encodedMember, self, parameters) != 0;
		public int InvokeNonvirtualInt32Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => (int) Nonvirtual (Jni.Kind.Int32, encodedMember, self, parameters);
		public long InvokeNonvirtualInt64Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Nonvirtual (Jni.Kind.Int64, encodedMember, self, parameters);

		public JniObjectReference InvokeAbstractObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => new JniObjectReference ((IntPtr) Abstract (Jni.Kind.Object, encodedMember, self, parameters));
		public void InvokeAbstractVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Abstract (Jni.Kind.Void, encodedMember, self, parameters);
		public bool InvokeAbstractBooleanMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Abstract (Jni.Kind.Boolean, encodedMember, self, parameters) != 0;
		public int InvokeAbstractInt32Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => (int) Abstract (Jni.Kind.Int32, encodedMember, self, parameters);

		public JniObjectReference InvokeVirtualObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => new JniObjectReference ((IntPtr) Virtual (Jni.Kind.Object, encodedMember, self, parameters));
		public void InvokeVirtualVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Virtual (Jni.Kind.Void, encodedMember, self, parameters);
		public bool InvokeVirtualBooleanMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Virtual (Jni.Kind.Boolean, encodedMember, self, parameters) != 0;
		public int InvokeVirtualInt32Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => (int) Virtual (Jni.Kind.Int32, encodedMember, self, parameters);
	}

	/// <summary>
	/// Only object and void static methods can be invoked here, unlike Java.Interop's
	/// JniStaticMethods, which has one invoker for each result type.
	/// </summary>
	public sealed unsafe class JniStaticMethods {
		readonly JniPeerMembers members;
		internal JniStaticMethods (JniPeerMembers members) { this.members = members; }

		long Invoke (Jni.Kind kind, string id, JniArgumentValue* args) => Jni.Call (kind, IntPtr.Zero, members.Class, members.MethodId (id, true), args);

		public JniObjectReference InvokeObjectMethod (string encodedMember, JniArgumentValue* parameters) => new JniObjectReference ((IntPtr) Invoke (Jni.Kind.Object, encodedMember, parameters));
		public void InvokeVoidMethod (string encodedMember, JniArgumentValue* parameters) => Invoke (Jni.Kind.Void, encodedMember, parameters);
	}

	/// <summary>
	/// Only object values of static fields can be read, and none can be written, unlike
	/// Java.Interop's JniStaticFields, which has getters and setters for every field type.
	/// </summary>
	public sealed class JniStaticFields {
		readonly JniPeerMembers members;
		internal JniStaticFields (JniPeerMembers members) { this.members = members; }

		public JniObjectReference GetObjectValue (string encodedMember) => new JniObjectReference (Jni.GetStaticObjectField (members.Class, members.StaticFieldId (encodedMember)));
	}
}
