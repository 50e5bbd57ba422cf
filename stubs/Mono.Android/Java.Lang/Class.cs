// Stand-in for the .NET for Android runtime: Java.Lang.Class, with what a caller needs to name a
// Java class: the class bound to (or made for) a managed type, or a class by its Java name.
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang {

	[Register ("java/lang/Class", DoNotGenerateAcw=true)]
	public sealed partial class Class : Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Class", typeof (Class));

		public override JniPeerMembers JniPeerMembers => _members;

		internal Class (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>The Java class bound to a binding type, or the class made for a managed subclass.</summary>
		public static Class FromType (Type type) => GetObject<Class> (Jni.NewLocalRef (TypeMap.JavaClassOf (type)), JniHandleOwnership.TransferLocalRef)!;

		[Register ("forName", "(Ljava/lang/String;)Ljava/lang/Class;", "")]
		public static unsafe Class ForName (string className)
		{
			IntPtr native_className = JNIEnv.NewString (className);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_className);
				return GetObject<Class> (_members.StaticMethods.InvokeObjectMethod ("forName.(Ljava/lang/String;)Ljava/lang/Class;", __args).Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_className);
			}
		}
	}
}
