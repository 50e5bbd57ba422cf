// Stand-in for the .NET for Android runtime: Java.Util.HashSet, the peer of a java.util.HashSet,
// with what a caller needs to fill one (a module's definitions).
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Util {

	[Register ("java/util/HashSet", DoNotGenerateAcw=true)]
	public partial class HashSet : Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/util/HashSet", typeof (HashSet));

		public override JniPeerMembers JniPeerMembers => _members;

		public HashSet (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		[Register ("add", "(Ljava/lang/Object;)Z", "")]
		public unsafe bool Add (Java.Lang.Object? e)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (e == null ? IntPtr.Zero : e.Handle);
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("add.(Ljava/lang/Object;)Z", this, __args);
		}
	}
}
