/*
 * Tests the bound Koin core API and holds KoinKit, the helpers that the Koin tests share. KoinKit
 * turns Java class names or C# types into Kotlin class references, wraps C# delegates as Kotlin
 * Function0/1/2 objects, and assembles BeanDefinitions into a Module. These tests start and stop
 * the process-wide GlobalContext, so every start is paired with a stop in a finally block. The
 * class also joins the "Koin" collection, which keeps xUnit from running it in parallel with the
 * other class in that collection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Runtime;
using Kotlin.Jvm;
using Kotlin.Jvm.Functions;
using Kotlin.Reflect;
using Org.Koin.Core;
using Org.Koin.Core.Component;
using Org.Koin.Core.Context;
using Org.Koin.Core.Definition;
using Org.Koin.Core.Error;
using Org.Koin.Core.Logger;
using Org.Koin.Core.Module;
using Org.Koin.Core.Parameter;
using Org.Koin.Core.Qualifier;
using Xunit;
using Scope = Org.Koin.Core.Scope.Scope;

namespace Bindings.Tests {
	/// <summary>What the Koin tests build with: Kotlin classes, C# functions, definitions and values.</summary>
	static class KoinKit {
		/// <summary>
		/// Loads the Java class by name and converts it to its Kotlin class reference, the type
		/// that Koin indexes definitions by.
		/// </summary>
		public static IKClass K (string javaName) => JvmClassMappingKt.GetKotlinClass (Java.Lang.Class.ForName (javaName));
		public static IKClass K (Type type) => JvmClassMappingKt.GetKotlinClass (Java.Lang.Class.FromType (type));
		/// <summary>
		/// These are shared references, so definitions and qualifiers can be compared against the
		/// same objects.
		/// </summary>
		public static readonly IKClass ArrayList = K ("java.util.ArrayList"), List = K ("java.util.List"), Collection = K ("java.util.Collection");

		/// <summary>
		/// A Java ArrayList of strings. The tests compare these lists by content, so Value("a")
		/// equals any other Value("a").
		/// </summary>
		public static JavaList<string> Value (params string[] items) => new JavaList<string> (items);

		/// <summary>
		/// Wraps the build delegate in Fn2 and puts eager and override into Options. The secondary
		/// types become extra types that the bean can also be resolved as.
		/// </summary>
		public static BeanDefinition Bean (IKClass type, Kind kind, Func<Scope, DefinitionParameters, Java.Lang.Object?> build,
				IQualifier? qualifier = null, IQualifier? scope = null, bool eager = false, bool @override = false, params IKClass[] secondary)
			=> new BeanDefinition (scope, type, qualifier, new Fn2 (build), kind, secondary, new Options (eager, @override), new Properties ());

		/// <summary>
		/// Adds the definitions straight to the module's Definitions collection, in argument order.
		/// </summary>
		public static Module Module (params BeanDefinition[] beans)
		{
			var module = new Module ();
			foreach (var bean in beans)
				module.Definitions.Add (bean);
			return module;
		}

		public sealed class Fn0 : Java.Lang.Object, IFunction0 {
			readonly Func<Java.Lang.Object?> f;
			public Fn0 (Func<Java.Lang.Object?> f) { this.f = f; }
			public Java.Lang.Object? Invoke () => f ();
		}

		/// <summary>
		/// A C# action has no result, so Invoke hands Kotlin null.
		/// </summary>
		public sealed class Fn1 : Java.Lang.Object, IFunction1 {
			readonly Action<Java.Lang.Object?> f;
			public Fn1 (Action<Java.Lang.Object?> f) { this.f = f; }
			public Java.Lang.Object? Invoke (Java.Lang.Object? p0) { f (p0); return null; }
		}

		/// <summary>
		/// Koin passes the scope first and the parameters second, and Invoke casts them in that
		/// order for the delegate.
		/// </summary>
		public sealed class Fn2 : Java.Lang.Object, IFunction2 {
			readonly Func<Scope, DefinitionParameters, Java.Lang.Object?> f;
			public Fn2 (Func<Scope, DefinitionParameters, Java.Lang.Object?> f) { this.f = f; }
			public Java.Lang.Object? Invoke (Java.Lang.Object? p0, Java.Lang.Object? p1) => f ((Scope) p0!, (DefinitionParameters) p1!);
		}
	}

	/// <summary>
	/// Shares a collection with KoinDefinitionTests, which also starts and stops the global
	/// container.
	/// </summary>
	[Collection ("Koin")]
	public class KoinContextTests {
		/// <summary>
		/// Records each message as "LEVEL message". The base Logger decides which levels reach Log,
		/// as the level test shows.
		/// </summary>
		class RecordingLogger : Logger {
			public readonly List<string> Seen = new List<string> ();
			public RecordingLogger (Level level) : base (level) {}
			public override void Log (Level? level, string msg) => Seen.Add ($"{level} {msg}");
		}

		/// <summary>
		/// Resolves through the default interface implementation, which throws until a global Koin
		/// is started.
		/// </summary>
		class Component : Java.Lang.Object, IKoinComponent {
			public Koin Koin => KoinComponentDefaultImpls.GetKoin (this);
		}

		[Fact]
		public void StartsAndStopsTheGlobalContainer ()
		{
			var app = new KoinApplication ();
			var koin = app.Koin;
			try {
				// StartKoin returns the same application and publishes its Koin globally, and a
				// second start while it is running throws.
				Assert.Same (app, DefaultContextExtKt.StartKoin (app));
				Assert.Same (koin, GlobalContext.Instance.Get ());
				Assert.Same (koin, GlobalContext.Instance.OrNull);
				Assert.Same (app, GlobalContext.Instance.KoinApplicationOrNull);
				Assert.Throws<KoinAppAlreadyStartedException> (() => GlobalContext.Instance.StartKoin (new KoinApplication ()));
			} finally {
				// Stopping in finally keeps a failed assertion from leaving the global container
				// started for later tests.
				GlobalContext.Instance.StopKoin ();
			}
			Assert.Null (GlobalContext.Instance.OrNull);
			Assert.Null (GlobalContext.Instance.KoinApplicationOrNull);
			Assert.Throws<Java.Lang.Exception> (() => GlobalContext.Instance.Get ());

			KoinApplication? declared = null;
			// The overload taking a function makes a new KoinApplication, passes it to the
			// function for declaring, then starts it and returns it.
			var started = GlobalContext.Instance.StartKoin (new KoinKit.Fn1 (a => declared = (KoinApplication) a!));
			try {
				Assert.NotNull (declared);
				Assert.Same (declared, started);
				Assert.Same (started, GlobalContext.Instance.KoinApplicationOrNull);
			} finally {
				DefaultContextExtKt.StopKoin ();
			}
			Assert.Null (GlobalContext.Instance.OrNull);
		}

		[Fact]
		public void NamesDefinitionsWithQualifiers ()
		{
			// Named and Qualifier give equal StringQualifiers, and a Kind becomes a qualifier of
			// its lower-case name, e.g. Kind.Single becomes "single".
			Assert.Equal ("q", QualifierKt.Named ("q").Value);
			Assert.Equal (QualifierKt.Named ("q"), QualifierKt.Qualifier ("q"));
			Assert.Equal (QualifierKt._q ("q"), new StringQualifier ("q"));
			Assert.Equal ("single", ((StringQualifier) QualifierKt.Named (Kind.Single)).Value);
			Assert.Equal (QualifierKt.Named (Kind.Single), QualifierKt.Qualifier (Kind.Single));
			Assert.Equal (QualifierKt.Named (Kind.Factory), QualifierKt.GetQualifier (Kind.Factory));

			var q = new StringQualifier ("a");
			var copy = q.Copy ("b");
			Assert.Equal ("b", copy.Value);
			Assert.Equal ("a", q.Component1 ());
			Assert.NotEqual (q, copy);

			// A TypeQualifier's value is the Java class name of its type, and two qualifiers on
			// the same type are equal.
			var type = new TypeQualifier (KoinKit.ArrayList);
			Assert.Equal (KoinKit.ArrayList, type.Type);
			Assert.Equal ("java.util.ArrayList", type.Value);
			Assert.Equal (type, new TypeQualifier (KoinKit.ArrayList));
			Assert.NotEqual (type, type.Copy (KoinKit.List));
		}

		[Fact]
		public void LogsOnlyAtOrAboveTheLoggersLevel ()
		{
			var koin = new Koin ();
			// A new Koin has an EmptyLogger, which is not at any level checked here, not even
			// Error.
			Assert.IsType<EmptyLogger> (koin.Logger);
			Assert.False (koin.Logger.IsAt (Level.Error));
			var print = new PrintLogger (Level.Debug);
			koin.SetupLogger (print);
			Assert.Same (print, koin.Logger);
			Assert.True (print.IsAt (Level.Debug));
			var info = new PrintLogger (Level.Info);
			// IsAt is true at the logger's level and above, so an Info logger skips Debug but
			// takes Info and Error.
			Assert.Equal (new [] { false, true, true }, new [] { Level.Debug, Level.Info, Level.Error }.Select (l => info.IsAt (l)));
			Assert.Equal (new [] { "DEBUG", "INFO", "ERROR", "NONE" }, Level.Values ().Select (l => l.ToString ()));
			Assert.Equal (Level.Error, Level.ValueOf ("ERROR"));

			var logger = new RecordingLogger (Level.Info);
			koin.SetupLogger (logger);
			// The false argument creates no eager singles at load. The first Get succeeds, and the
			// second definition throws during creation.
			koin.LoadModules (new [] { KoinKit.Module (KoinKit.Bean (KoinKit.ArrayList, Kind.Factory, (s, p) => KoinKit.Value ()),
				KoinKit.Bean (KoinKit.List, Kind.Factory, (s, p) => throw new InvalidOperationException ("broken"))) }, false);
			koin.Get (KoinKit.ArrayList, null, null);
			Assert.Throws<InstanceCreationException> (() => koin.Get (KoinKit.List, null, null));
			logger.Debug ("d");
			logger.Info ("i");
			logger.Error ("e");
			// At Info level the container leaves one Info line and one Error line carrying the
			// thrown message. Then the test's own Debug call is filtered out, and its Info and
			// Error calls are kept.
			Assert.Equal (new [] { "INFO", "ERROR", "INFO", "ERROR" }, logger.Seen.Select (s => s.Split (' ') [0]));
			Assert.Contains ("broken", logger.Seen [1]);
			Assert.Equal (new [] { "INFO i", "ERROR e" }, logger.Seen.Skip (2));

			logger.Seen.Clear ();
			// After the level is lowered to Debug, the same Get logs only Debug lines.
			logger.Level = Level.Debug;
			koin.Get (KoinKit.ArrayList, null, null);
			Assert.NotEmpty (logger.Seen);
			Assert.All (logger.Seen, s => Assert.StartsWith ("DEBUG ", s));
		}

		[Fact]
		public void AComponentReachesTheStartedContainer ()
		{
			var component = new Component ();
			// Before StartKoin there is no container to reach, so the getter throws a Java
			// exception.
			Assert.Throws<Java.Lang.Exception> (() => component.Koin);
			var app = DefaultContextExtKt.StartKoin (new KoinApplication ());
			try {
				Assert.Same (app.Koin, component.Koin);
			} finally {
				GlobalContext.Instance.StopKoin ();
			}
		}
	}
}
