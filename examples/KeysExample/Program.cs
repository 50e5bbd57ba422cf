// Example for part 001: restore saved keys, make one from a scanned code, validate and save it,
// then activate, confirm and synchronize keys with the time-key web service (against the stand-in
// server on loopback).
using System;
using System.Threading.Tasks;
using Kotlin;
using Kotlin.Coroutines;
using Kotlin.Coroutines.Intrinsics;
using Org.Telvalio.Access.Key;
using Org.Telvalio.Time_key.Web_service;

// Each pair is a storage id and a saved value. The loop prints a different line when
// GetKeyFromStorage returns null for a value it cannot restore.
var factory = new KeyFactory ();
foreach (var (storageId, saved) in new [] { ("network", "A1B2;Front door;-16776961;true"), ("42", "C7;Office;255;false"), ("personal", "B1;broken\\") }) {
	var key = factory.GetKeyFromStorage (storageId, saved);
	Console.WriteLine (key == null ? $"{storageId}: damaged value, no key" : $"{storageId}: {key.GetType ().Name} '{key.Name}' colour {key.Color} default {key.Default}");
}

// The null-forgiving operator only silences the compiler; if no key is made for this prefix, the
// next line throws NullReferenceException.
var scanned = factory.GetSimpleKeyByPrefix ("P", "X9Y8")!;
Console.WriteLine ($"scanned P-code: {scanned.GetType ().Name} '{scanned.Name}', validate: {scanned.Validate ()}");
scanned.Name = "Home";
var bridge = new KeyJavaBridge (scanned);
Console.WriteLine ($"saved under '{scanned.Id}' as '{bridge.FormSaveValue ()}' (access point type {bridge.AccessPointType})");

// using var keeps the server running until the program ends, after every call below.
using var server = TimeKeyServer.Server.Start ();
var service = TimeKeyWebService.Companion.Create (server.BaseUrl)!;
// Each code is activated and then confirmed, with the same body values for both calls.
foreach (var qr in new [] { "X9Y8", "A1B2" }) {
	Await (c => service.ActivateKey (new ActionOnKeyBody ("example", qr, "phone-1"), c));
	Await (c => service.ConfirmActivation (new ActionOnKeyBody ("example", qr, "phone-1"), c));
}
Await (c => service.DeactivateKey (new ActionOnKeyBody ("example", "A1B2", "phone-1"), c));
var keys = (KeyList) Await (c => service.SynchronizeKeys ("phone-1", c))!;
Console.WriteLine ($"server {server.BaseUrl}: active keys of phone-1: {string.Join (", ", keys.Keys!)}");
// A code never activated is confirmed on purpose. Whatever the call throws, directly or through
// the awaited task, is caught and its message printed.
try {
	Await (c => service.ConfirmActivation (new ActionOnKeyBody ("example", "nope", "phone-1"), c));
} catch (Exception e) {
	Console.WriteLine ($"confirming an unknown key fails: {e.Message}");
}

// Runs a suspend function from synchronous code. If it returns the suspension marker, the result
// arrives later through the continuation and this method blocks on its task; otherwise the
// returned value is already the result.
static Java.Lang.Object? Await (Func<IContinuation, Java.Lang.Object?> call)
{
	var continuation = new Continuation ();
	var returned = call (continuation);
	// The marker is compared by reference because a suspended call returns that exact object.
	return ReferenceEquals (returned, IntrinsicsKt.COROUTINE_SUSPENDED) ? continuation.Result.GetAwaiter ().GetResult () : returned;
}

/// <summary>Receives the result of a suspend call that suspended.</summary>
class Continuation : Java.Lang.Object, IContinuation {
	readonly TaskCompletionSource<Java.Lang.Object?> done = new TaskCompletionSource<Java.Lang.Object?> ();
	public Task<Java.Lang.Object?> Result => done.Task;
	/// <summary>
	/// The empty context gives the suspended call no dispatcher or other elements of its own.
	/// </summary>
	public ICoroutineContext Context => EmptyCoroutineContext.Instance;

	public void ResumeWith (Java.Lang.Object? result)
	{
		try {
			// ThrowOnFailure raises the exception carried by a failed result, so the task faults
			// instead of completing with the failure object.
			ResultKt.ThrowOnFailure (result);
			done.SetResult (result);
		} catch (Exception e) {
			done.SetException (e);
		}
	}
}
