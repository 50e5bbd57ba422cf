// Stand-in for the .NET for Android runtime: JavaList, JavaList<T> and JavaDictionary<K,V>, live
// managed views of a java.util.List or Map (reads and writes go to the Java object), and the way
// the bindings hand a managed list to Java.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Java.Interop;

namespace Android.Runtime {

	[Register ("java/util/ArrayList", DoNotGenerateAcw=true)]
	public partial class JavaList : Java.Lang.Object, IList, Java.Lang.IIterable {
		internal readonly Type elementType;

		public JavaList (IntPtr handle, JniHandleOwnership transfer) : this (handle, transfer, typeof (object)) {}

		internal JavaList (IntPtr handle, JniHandleOwnership transfer, Type elementType) : base (handle, transfer) { this.elementType = elementType; }

		/// <summary>A new java.util.ArrayList holding the items.</summary>
		public JavaList (IEnumerable items) : this (NewArrayList (), JniHandleOwnership.TransferLocalRef)
		{
			foreach (var item in items)
				Add (item);
		}

		internal static IntPtr NewArrayList ()
		{
			var cls = Jni.FindClass ("java/util/ArrayList");
			try {
				unsafe { return Jni.NewObject (cls, Jni.GetMethodID (cls, "<init>", "()V"), null); }
			} finally {
				Jni.DeleteLocalRef (cls);
			}
		}

		public static IList? FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
			=> handle == IntPtr.Zero ? null : (IList?) Java.Lang.Object.GetObject<JavaList> (handle, transfer);

		internal object? Call (string name, string sig, Jni.Kind kind, params object?[] args)
		{
			var refs = args.Select (a => a is int i ? (IntPtr) i : Peers.ToJava (a)).ToArray ();
			try {
				var r = Jni.CallByName (kind, Handle, name, sig, refs);
				return kind == Jni.Kind.Object ? Peers.FromJava ((IntPtr) r, JniHandleOwnership.TransferLocalRef, elementType) : r;
			} finally {
				for (int i = 0; i < args.Length; i++)
					if (args [i] is not int)
						Jni.DeleteLocalRef (refs [i]);
			}
		}

		public int Count => (int) (long) Call ("size", "()I", Jni.Kind.Int32)!;
		public bool IsReadOnly => false;
		public bool IsFixedSize => false;
		public bool IsSynchronized => false;
		public object SyncRoot => this;

		public object? this [int index] {
			get => Call ("get", "(I)Ljava/lang/Object;", Jni.Kind.Object, index);
			set => Call ("set", "(ILjava/lang/Object;)Ljava/lang/Object;", Jni.Kind.Object, index, value);
		}

		public int Add (object? value)
		{
			Call ("add", "(Ljava/lang/Object;)Z", Jni.Kind.Boolean, value);
			return Count - 1;
		}

		public void Clear () => Call ("clear", "()V", Jni.Kind.Void);
		public bool Contains (object? value) => (long) Call ("contains", "(Ljava/lang/Object;)Z", Jni.Kind.Boolean, value)! != 0;
		public int IndexOf (object? value) => (int) (long) Call ("indexOf", "(Ljava/lang/Object;)I", Jni.Kind.Int32, value)!;
		public void Insert (int index, object? value) => Call ("add", "(ILjava/lang/Object;)V", Jni.Kind.Void, index, value);
		public void Remove (object? value) => Call ("remove", "(Ljava/lang/Object;)Z", Jni.Kind.Boolean, value);
		public void RemoveAt (int index) => Call ("remove", "(I)Ljava/lang/Object;", Jni.Kind.Object, index);

		public void CopyTo (Array array, int index)
		{
			for (int i = 0; i < Count; i++)
				array.SetValue (this [i], index + i);
		}

		public IEnumerator GetEnumerator ()
		{
			for (int i = 0; i < Count; i++)
				yield return this [i];
		}
	}

	[Register ("java/util/ArrayList", DoNotGenerateAcw=true)]
	public partial class JavaList<T> : JavaList, IList<T> {
		public JavaList (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer, typeof (T)) {}

		public JavaList (IEnumerable<T> items) : base (NewArrayList (), JniHandleOwnership.TransferLocalRef, typeof (T))
		{
			foreach (var item in items)
				Add (item);
		}

		public static new IList<T>? FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
			=> handle == IntPtr.Zero ? null : new JavaList<T> (handle, transfer);

		/// <summary>A local reference to a Java list of the items: the list itself when it already is one.</summary>
		public static IntPtr ToLocalJniHandle (IList<T>? items)
		{
			if (items == null)
				return IntPtr.Zero;
			if (items is Java.Lang.Object o)
				return Jni.NewLocalRef (o.Handle);
			using var list = new JavaList<T> (items);
			return Jni.NewLocalRef (list.Handle);
		}

		public new T this [int index] {
			get => (T) base [index]!;
			set => base [index] = value;
		}

		public void Add (T item) => base.Add (item);
		public bool Contains (T item) => base.Contains (item);
		public int IndexOf (T item) => base.IndexOf (item);
		public void Insert (int index, T item) => base.Insert (index, item);
		public bool Remove (T item) => (long) Call ("remove", "(Ljava/lang/Object;)Z", Jni.Kind.Boolean, item)! != 0;
		public void CopyTo (T[] array, int arrayIndex) => base.CopyTo (array, arrayIndex);

		public new IEnumerator<T> GetEnumerator ()
		{
			for (int i = 0; i < Count; i++)
				yield return this [i];
		}
	}

	[Register ("java/util/HashMap", DoNotGenerateAcw=true)]
	public partial class JavaDictionary<K, V> : Java.Lang.Object, IDictionary<K, V> {
		public JavaDictionary (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public static IDictionary<K, V>? FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
			=> handle == IntPtr.Zero ? null : new JavaDictionary<K, V> (handle, transfer);

		object? Call (string name, string sig, Jni.Kind kind, Type result, params object?[] args)
		{
			var refs = args.Select (Peers.ToJava).ToArray ();
			try {
				var r = Jni.CallByName (kind, Handle, name, sig, refs);
				return kind == Jni.Kind.Object ? Peers.FromJava ((IntPtr) r, JniHandleOwnership.TransferLocalRef, result) : r;
			} finally {
				foreach (var r in refs)
					Jni.DeleteLocalRef (r);
			}
		}

		public int Count => (int) (long) Call ("size", "()I", Jni.Kind.Int32, typeof (int))!;
		public bool IsReadOnly => false;

		public V this [K key] {
			get => ContainsKey (key) ? (V) Call ("get", "(Ljava/lang/Object;)Ljava/lang/Object;", Jni.Kind.Object, typeof (V), key)! : throw new KeyNotFoundException (key?.ToString ());
			set => Call ("put", "(Ljava/lang/Object;Ljava/lang/Object;)Ljava/lang/Object;", Jni.Kind.Object, typeof (V), key, value);
		}

		public ICollection<K> Keys {
			get {
				var set = (IntPtr) Jni.CallByName (Jni.Kind.Object, Handle, "keySet", "()Ljava/util/Set;");
				using var list = new JavaList<K> (NewCopy (set), JniHandleOwnership.TransferLocalRef);
				return list.ToList ();
			}
		}

		public ICollection<V> Values => Keys.Select (k => this [k]).ToList ();

		static IntPtr NewCopy (IntPtr collection)
		{
			var cls = Jni.FindClass ("java/util/ArrayList");
			try {
				unsafe {
					var args = stackalloc JniArgumentValue [1];
					args [0] = new JniArgumentValue (collection);
					return Jni.NewObject (cls, Jni.GetMethodID (cls, "<init>", "(Ljava/util/Collection;)V"), args);
				}
			} finally {
				Jni.DeleteLocalRef (cls);
				Jni.DeleteLocalRef (collection);
			}
		}

		public void Add (K key, V value)
		{
			if (ContainsKey (key))
				throw new ArgumentException ("An item with the same key has already been added.");
			this [key] = value;
		}

		public bool ContainsKey (K key) => (long) Call ("containsKey", "(Ljava/lang/Object;)Z", Jni.Kind.Boolean, typeof (bool), key)! != 0;

		public bool Remove (K key)
		{
			if (!ContainsKey (key))
				return false;
			Call ("remove", "(Ljava/lang/Object;)Ljava/lang/Object;", Jni.Kind.Object, typeof (object), key);
			return true;
		}

		public bool TryGetValue (K key, out V value)
		{
			var found = ContainsKey (key);
			value = found ? this [key] : default!;
			return found;
		}

		public void Add (KeyValuePair<K, V> item) => Add (item.Key, item.Value);
		public void Clear () => Call ("clear", "()V", Jni.Kind.Void, typeof (void));
		public bool Contains (KeyValuePair<K, V> item) => TryGetValue (item.Key, out var v) && Equals (v, item.Value);
		public bool Remove (KeyValuePair<K, V> item) => Contains (item) && Remove (item.Key);

		public void CopyTo (KeyValuePair<K, V>[] array, int arrayIndex)
		{
			foreach (var pair in this)
				array [arrayIndex++] = pair;
		}

		public IEnumerator<KeyValuePair<K, V>> GetEnumerator () => Keys.Select (k => new KeyValuePair<K, V> (k, this [k])).ToList ().GetEnumerator ();
		IEnumerator IEnumerable.GetEnumerator () => GetEnumerator ();
	}
}
