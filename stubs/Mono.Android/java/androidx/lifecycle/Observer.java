// Stand-in for androidx.lifecycle.Observer (AndroidX is not to be had here): the one interface
// that KeysObserver holds, as the C# binding AndroidX.Lifecycle.IObserver names it.
package androidx.lifecycle;

public interface Observer<T> {
	void onChanged(T t);
}
