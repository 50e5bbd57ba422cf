/*
 * Checks KeysObserver as a value pair of an IObserver and an ICoroutineScope. The properties and
 * Component1/2 return the same objects, Copy builds a new pair and leaves the original unchanged,
 * and equality compares both members.
 */
using AndroidX.Lifecycle;
using Kotlin.Coroutines;
using Org.Telvalio.Access.Key;
using Xamarin.KotlinX.Coroutines;
using Xunit;

namespace Bindings.Tests {
	public class KeysObserverTests {
		/// <summary>
		/// Minimal Java-backed implementations, since the test relies only on their identity.
		/// </summary>
		class Observer : Java.Lang.Object, IObserver {
			public void OnChanged (Java.Lang.Object? t) {}
		}

		class Scope : Java.Lang.Object, ICoroutineScope {
			public ICoroutineContext CoroutineContext => EmptyCoroutineContext.Instance;
		}

		[Fact]
		public void PairsAnObserverWithAScope ()
		{
			var observer = new Observer ();
			var scope = new Scope ();
			var pair = new KeysObserver (observer, scope);
			Assert.Same (observer, pair.Observer);
			Assert.Same (scope, pair.Scope);
			Assert.Same (observer, pair.Component1 ());
			Assert.Same (scope, pair.Component2 ());

			var other = new Observer ();
			var copy = pair.Copy (other, scope);
			Assert.Same (other, copy.Observer);
			Assert.Same (scope, copy.Scope);
			Assert.Same (observer, pair.Observer);

			Assert.Equal (pair, new KeysObserver (observer, scope));
			Assert.NotEqual (pair, copy);
		}
	}
}
