/*
 * Calls TimeKeyWebService's suspend functions from blocking test code against a local
 * TimeKeyServer. Continuation turns Kotlin's continuation protocol into a Task that Await blocks
 * on. The tests walk through activate, confirm, deactivate and synchronize, and check that HTTP
 * errors and a stopped server surface as Java exceptions.
 */
using System;
using System.Threading.Tasks;
using Kotlin;
using Kotlin.Coroutines;
using Kotlin.Coroutines.Intrinsics;
using Org.Telvalio.Time_key.Web_service;
using Xunit;

namespace Bindings.Tests {
	public class TimeKeyWebServiceTests {
		/// <summary>A caller's continuation: the result of a suspend call, whether it came at once or later.</summary>
		class Continuation : Java.Lang.Object, IContinuation {
			/// <summary>
			/// Completed once by ResumeWith, with either the value or the failure.
			/// </summary>
			readonly TaskCompletionSource<Java.Lang.Object?> done = new TaskCompletionSource<Java.Lang.Object?> ();

			public ICoroutineContext Context => EmptyCoroutineContext.Instance;

			public void ResumeWith (Java.Lang.Object? result)
			{
				try {
					// ThrowOnFailure throws the exception stored in a failed result, so failures
					// fault the task instead of completing it with a failure object.
					ResultKt.ThrowOnFailure (result);
					done.SetResult (result);
				} catch (Exception e) {
					done.SetException (e);
				}
			}

			public static Java.Lang.Object? Await (Func<IContinuation, Java.Lang.Object?> call)
			{
				var continuation = new Continuation ();
				var returned = call (continuation);
				// A suspend call either returns its value at once or returns the
				// COROUTINE_SUSPENDED marker and later calls ResumeWith, so the marker is checked
				// by reference.
				if (!ReferenceEquals (returned, IntrinsicsKt.COROUTINE_SUSPENDED))
					return returned;
				// The wait is capped at 30 seconds so an unanswered request fails the test instead
				// of hanging it.
				if (!((IAsyncResult) continuation.done.Task).AsyncWaitHandle.WaitOne (TimeSpan.FromSeconds (30)))
					throw new TimeoutException ();
				// GetResult rethrows the exception set in ResumeWith.
				return continuation.done.Task.GetAwaiter ().GetResult ();
			}
		}

		static ActionOnKeyBody Body (string qr, string token = "phone-1") => new ActionOnKeyBody ("telvalio", qr, token);

		[Fact]
		public void ActivatesConfirmsDeactivatesAndSynchronizesKeys ()
		{
			using var server = TimeKeyServer.Server.Start ();
			var service = TimeKeyWebService.Companion.Create (server.BaseUrl)!;
			// Each key must be activated and then confirmed before synchronization lists it.
			foreach (var qr in new [] { "Q1", "Q2" }) {
				Continuation.Await (c => service.ActivateKey (Body (qr), c));
				Continuation.Await (c => service.ConfirmActivation (Body (qr), c));
			}
			Continuation.Await (c => service.DeactivateKey (Body ("Q1"), c));
			// Q1 was deactivated, so only Q2 remains for phone-1.
			var list = Assert.IsType<KeyList> (Continuation.Await (c => service.SynchronizeKeys ("phone-1", c)));
			Assert.Equal (new [] { "Q2" }, list.Keys);

			var e = Assert.Throws<Java.Lang.Exception> (() => Continuation.Await (c => service.ConfirmActivation (Body ("unknown"), c)));
			Assert.Contains ("HTTP 404", e.Message);
		}

		[Fact]
		public void OnlyConfirmedKeysOfTheTokenSynchronizeAndErrorsFailTheCall ()
		{
			using var server = TimeKeyServer.Server.Start ();
			// Trimming the slash shows that Create also works with a base URL that has no trailing
			// slash.
			var service = TimeKeyWebService.Companion.Create (server.BaseUrl.TrimEnd ('/'))!;
			Continuation.Await (c => service.ActivateKey (Body ("pending"), c));
			Continuation.Await (c => service.ActivateKey (Body ("other", "phone-2"), c));
			Continuation.Await (c => service.ConfirmActivation (Body ("other", "phone-2"), c));
			// The unconfirmed key is not listed, and neither is a key that belongs to another
			// token.
			Assert.Empty (((KeyList) Continuation.Await (c => service.SynchronizeKeys ("phone-1", c))!).Keys);
			Assert.Equal (new [] { "other" }, ((KeyList) Continuation.Await (c => service.SynchronizeKeys ("phone-2", c))!).Keys);

			// Deactivating with the wrong token yields 404, and an empty QR yields 400.
			Assert.Contains ("HTTP 404", Assert.Throws<Java.Lang.Exception> (() => Continuation.Await (c => service.DeactivateKey (Body ("other"), c))).Message);
			Assert.Contains ("HTTP 400", Assert.Throws<Java.Lang.Exception> (() => Continuation.Await (c => service.ActivateKey (Body (""), c))).Message);
			server.Stop ();
			// Once the server is stopped the call fails with a Java exception.
			Assert.Throws<Java.Lang.Exception> (() => Continuation.Await (c => service.SynchronizeKeys ("phone-2", c)));
		}
	}
}
