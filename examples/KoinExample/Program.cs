// Example for part 002: start the global Koin container with a module of a single and a factory
// (C# definition functions), resolve both twice, use a scope and a property, then stop it.
using System;
using Android.Runtime;
using Kotlin.Jvm;
using Kotlin.Jvm.Functions;
using Org.Koin.Core;
using Org.Koin.Core.Context;
using Org.Koin.Core.Definition;
using Org.Koin.Core.Module;
using Org.Koin.Core.Qualifier;
using Scope = Org.Koin.Core.Scope.Scope;

// Koin keys definitions by Kotlin class, so each C# type is turned into its Java class and then
// its KClass.
var clock = Kotlin (typeof (Clock));
var visit = Kotlin (typeof (Visit));
// Counter captured by every Visit definition below, so each Visit built gets the next number.
var made = 0;
var module = new Module ();
// Both definitions are added before LoadModules, so they load with the module.
module.Definitions!.Add (Bean (null, clock, Kind.Single, (scope, parameters) => new Clock ()));
// Factory runs this lambda on each get; made starts at 0, so the two visits resolved below are
// numbered 1 and 2.
module.Definitions.Add (Bean (null, visit, Kind.Factory, (scope, parameters) => new Visit (++made)));

var app = DefaultContextExtKt.StartKoin (new KoinApplication ());
var koin = app.Koin;
koin.LoadModules (new [] { module }, true);
Console.WriteLine ($"single resolved twice, same instance: {ReferenceEquals (koin.Get (clock, null, null), koin.Get (clock, null, null))}");
var first = (Visit) koin.Get (visit, null, null);
var second = (Visit) koin.Get (visit, null, null);
Console.WriteLine ($"factory resolved twice, same instance: {ReferenceEquals (first, second)} (visits {first.Number} and {second.Number})");

var session = QualifierKt.Named ("session");
// Declared under the session qualifier. made is 2 by now, so this single's visit is numbered 100 +
// 3 = 103.
koin.ScopeRegistry.DeclareDefinition (Bean (session, visit, Kind.Single, (scope, parameters) => new Visit (100 + ++made)));
// The scope is created with the same qualifier, so its lookup of visit finds the session
// definition.
var scope = koin.CreateScope ("session-1", session, null);
Console.WriteLine ($"scope '{scope.Id}': its single visit {((Visit) scope.Get (visit, null, null)).Number}, the root clock from it is the same: {ReferenceEquals (scope.Get (clock, null, null), koin.Get (clock, null, null))}");
// Closed is read after Close, so the next line shows the state after closing.
scope.Close ();
Console.WriteLine ($"scope closed: {scope.Closed}");

// The value is a Java list holding one string; GetProperty returns it and the line prints its
// string form.
koin.SetProperty ("city", new JavaList<string> (new [] { "Lisbon" }));
Console.WriteLine ($"property city = {koin.GetProperty ("city")}");
// OrNull is read after StopKoin, and ?? prints none when it is null.
DefaultContextExtKt.StopKoin ();
Console.WriteLine ($"stopped, global container: {GlobalContext.Instance.OrNull?.ToString () ?? "none"}");

static Kotlin.Reflect.IKClass Kotlin (Type type) => JvmClassMappingKt.GetKotlinClass (Java.Lang.Class.FromType (type));

// Wraps the build function in a Definition and fills the other BeanDefinition arguments the same
// way for every bean: a null third argument, no secondary types, Options with both flags false,
// and new empty Properties.
static BeanDefinition Bean (IQualifier? scope, Kotlin.Reflect.IKClass type, Kind kind, Func<Scope, Org.Koin.Core.Parameter.DefinitionParameters, Java.Lang.Object> build)
	=> new BeanDefinition (scope, type, null, new Definition (build), kind, Array.Empty<Kotlin.Reflect.IKClass> (), new Options (false, false), new Properties ());

class Clock : Java.Lang.Object {}

class Visit : Java.Lang.Object {
	public Visit (int number) { Number = number; }
	public int Number { get; }
}

/// <summary>A C# definition function: builds the value from the scope and parameters Koin hands it.</summary>
class Definition : Java.Lang.Object, IFunction2 {
	readonly Func<Scope, Org.Koin.Core.Parameter.DefinitionParameters, Java.Lang.Object> build;
	public Definition (Func<Scope, Org.Koin.Core.Parameter.DefinitionParameters, Java.Lang.Object> build) { this.build = build; }
	/// <summary>
	/// Koin passes the scope and the parameters as the two arguments; each cast throws
	/// InvalidCastException if its argument is of another type.
	/// </summary>
	public Java.Lang.Object? Invoke (Java.Lang.Object? p0, Java.Lang.Object? p1) => build ((Scope) p0!, (Org.Koin.Core.Parameter.DefinitionParameters) p1!);
}
