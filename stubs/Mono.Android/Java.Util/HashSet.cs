// Stand-in for the .NET for Android runtime: Java.Util.HashSet, the peer of a java.util.HashSet,
// with what a caller needs to read one: its size, membership, and its elements, and to add one.
using System;
using System.Collections;
using Android.Runtime;
using Java.Interop;

namespace Java.Util {

	[Register ("java/util/HashSet", DoNotGenerateAcw=true)]
	public partial class HashSet : Java.Lang.Object, IEnumerable {
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/util/HashSet", typeof (HashSet));

		public override JniPeerMembers JniPeerMembers => _members;

		public HashSet (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		[Register ("size", "()I", "")]
		public unsafe int Size () => _members.InstanceMethods.InvokeVirtualInt32Method ("size.()I", this, null);

		[Register ("contains", "(Ljava/lang/Object;)Z", "")]
		public unsafe bool Contains (Java.Lang.Object? o)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (o == null ? IntPtr.Zero : o.Handle);
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("contains.(Ljava/lang/Object;)Z", this, __args);
		}

		[Register ("add", "(Ljava/lang/Object;)Z", "")]
		public unsafe bool Add (Java.Lang.Object? e)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (e == null ? IntPtr.Zero : e.Handle);
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("add.(Ljava/lang/Object;)Z", this, __args);
		}

		[Register ("toArray", "()[Ljava/lang/Object;", "")]
		public unsafe IEnumerator GetEnumerator ()
			=> JNIEnv.GetArray (_members.InstanceMethods.InvokeVirtualObjectMethod ("toArray.()[Ljava/lang/Object;", this, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (Java.Lang.Object))!.GetEnumerator ();
	}
}
