// Stand-in for the .NET for Android runtime: Java.Lang.Object, the managed peer of a Java object,
// and Java.Lang.Throwable/Exception, the peers of Java exceptions (thrown in C# as themselves).
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang {

	[Register ("java/lang/Object", DoNotGenerateAcw=true)]
	public partial class Object : IJavaObject, IJavaPeerable, IDisposable {
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Object", typeof (Object));
		IntPtr handle;

		public IntPtr Handle => handle;
		public JniObjectReference PeerReference => new JniObjectReference (handle);
		public virtual JniPeerMembers JniPeerMembers => _members;
		protected virtual IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected virtual Type ThresholdType => _members.ManagedPeerType;

		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle != IntPtr.Zero)
				SetHandle (handle, transfer);
		}

		/// <summary>Creates the Java object: a java.lang.Object, or of a managed subclass's own Java class.</summary>
		public unsafe Object ()
		{
			var type = GetType ();
			if (type != typeof (Object) && TypeMap.IsBindingType (type))
				return;
			var r = _members.InstanceMethods.StartCreateInstance ("()V", type, null);
			SetHandle (r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer) => handle = Peers.Attach (this, value, transfer);

		public static T? GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
			=> (T?) Peers.GetObject (handle, transfer, typeof (T));

		public static T? GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
			=> (T?) Peers.GetObject (handle, transfer, typeof (T));

		public void Dispose ()
		{
			Dispose (true);
			GC.SuppressFinalize (this);
		}

		/// <summary>
		/// This stub declares no finalizer, unlike the runtime's Java.Lang.Object, so this runs
		/// only from an explicit Dispose call, and only then is the peer detached.
		/// </summary>
		protected virtual void Dispose (bool disposing)
		{
			if (handle == IntPtr.Zero)
				return;
			Peers.Detach (this, handle);
			handle = IntPtr.Zero;
		}

		/// <summary>Java's equals.</summary>
		public override bool Equals (object? obj) => obj is IJavaObject other && handle != IntPtr.Zero
			&& Jni.CallByName (Jni.Kind.Boolean, handle, "equals", "(Ljava/lang/Object;)Z", other.Handle) != 0;

		public override int GetHashCode () => handle == IntPtr.Zero ? 0 : (int) Jni.CallByName (Jni.Kind.Int32, handle, "hashCode", "()I");

		public override string? ToString () => handle == IntPtr.Zero ? base.ToString ()
			: JNIEnv.GetString ((IntPtr) Jni.CallByName (Jni.Kind.Object, handle, "toString", "()Ljava/lang/String;"), JniHandleOwnership.TransferLocalRef);
	}

	[Register ("java/lang/Throwable", DoNotGenerateAcw=true)]
	public partial class Throwable : global::System.Exception, IJavaObject, IJavaPeerable {
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Throwable", typeof (Throwable));
		IntPtr handle;

		public IntPtr Handle => handle;
		public JniObjectReference PeerReference => new JniObjectReference (handle);
		public virtual JniPeerMembers JniPeerMembers => _members;
		protected virtual IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected virtual Type ThresholdType => _members.ManagedPeerType;

		public Throwable (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle != IntPtr.Zero)
				SetHandle (handle, transfer);
		}

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer) => handle = Peers.Attach (this, value, transfer);

		/// <summary>Java's getMessage.</summary>
		public override string Message => handle == IntPtr.Zero ? base.Message
			: JNIEnv.GetString ((IntPtr) Jni.CallByName (Jni.Kind.Object, handle, "getMessage", "()Ljava/lang/String;"), JniHandleOwnership.TransferLocalRef) ?? "";

		/// <summary>Java's getCause.</summary>
		public Throwable? Cause => handle == IntPtr.Zero ? null
			: Object.GetObject<Throwable> ((IntPtr) Jni.CallByName (Jni.Kind.Object, handle, "getCause", "()Ljava/lang/Throwable;"), JniHandleOwnership.TransferLocalRef);

		public void Dispose ()
		{
			Dispose (true);
			GC.SuppressFinalize (this);
		}

		protected virtual void Dispose (bool disposing)
		{
			if (handle == IntPtr.Zero)
				return;
			Peers.Detach (this, handle);
			handle = IntPtr.Zero;
		}
	}

	[Register ("java/lang/Exception", DoNotGenerateAcw=true)]
	public partial class Exception : Throwable {
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Exception", typeof (Exception));
		public override JniPeerMembers JniPeerMembers => _members;
		public Exception (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
	}

	[Register ("java/lang/Enum", DoNotGenerateAcw=true)]
	public abstract partial class Enum : Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Enum", typeof (Enum));
		public override JniPeerMembers JniPeerMembers => _members;
		protected Enum (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
	}

	[Register ("java/lang/Iterable", "", "")]
	public partial interface IIterable : IJavaObject {
	}
}
