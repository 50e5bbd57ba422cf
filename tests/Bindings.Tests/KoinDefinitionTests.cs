/*
 * Tests how the bound Koin container registers and resolves definitions. It covers module loading
 * and unloading, both globally and on a private Koin, as well as qualifiers and secondary types,
 * singles versus factories, eager creation, override rules and wrapped creation failures.
 * Definitions come from KoinKit through the static import. Each one builds Java lists whose
 * content shows which definition produced them.
 */
using System;
using System.Collections.Generic;
using Org.Koin.Core;
using Org.Koin.Core.Context;
using Org.Koin.Core.Definition;
using Org.Koin.Core.Error;
using Org.Koin.Core.Instance;
using Org.Koin.Core.Parameter;
using Org.Koin.Core.Qualifier;
using Org.Koin.Core.Registry;
using Xunit;
using static Bindings.Tests.KoinKit;

namespace Bindings.Tests {
	[Collection ("Koin")]
	public class KoinDefinitionTests {
		/// <summary>A factory of a C# caller's own: its value comes from Create, made once.</summary>
		class OwnFactory : InstanceFactory {
			public Java.Lang.Object? Held;
			public readonly List<string> Scopes = new List<string> ();
			public OwnFactory (Koin koin, BeanDefinition bean) : base (koin, bean) {}
			public override bool IsCreated => Held != null;
			public override void Drop () => Held = null;
			public override Java.Lang.Object Get (InstanceContext context)
			{
				Scopes.Add (context.Scope.Id);
				// ??= calls Create only while Held is null, so each later Get returns the same
				// object.
				return Held ??= Create (context);
			}
		}

		[Fact]
		public void LoadsAndUnloadsModules ()
		{
			// Both definitions are on ArrayList and differ only by qualifier, so they fit in one
			// module.
			var module = Module (Bean (ArrayList, Kind.Single, (s, p) => Value ("a")),
				Bean (ArrayList, Kind.Factory, (s, p) => Value ("b"), QualifierKt.Named ("b")));
			var koin = DefaultContextExtKt.StartKoin (new KoinApplication ()).Koin;
			try {
				// Each load/unload pair below uses a different entry point: first the
				// GlobalContext members, then DefaultContextExtKt with a single module or an
				// array. All of them act on the started global Koin.
				GlobalContext.Instance.LoadKoinModules (module);
				Assert.Equal (Value ("a"), koin.Get (ArrayList, null, null));
				Assert.Equal (Value ("b"), koin.Get (ArrayList, QualifierKt.Named ("b"), null));
				GlobalContext.Instance.UnloadKoinModules (module);
				// Unloading removes both definitions, not just the unqualified one.
				Assert.Null (koin.GetOrNull (ArrayList, null, null));
				Assert.Null (koin.GetOrNull (ArrayList, QualifierKt.Named ("b"), null));
				DefaultContextExtKt.LoadKoinModules (module);
				Assert.Equal (Value ("a"), koin.Get (ArrayList, null, null));
				DefaultContextExtKt.UnloadKoinModules (new [] { module });
				Assert.Null (koin.GetOrNull (ArrayList, null, null));
				DefaultContextExtKt.LoadKoinModules (new [] { module });
				DefaultContextExtKt.UnloadKoinModules (module);
				Assert.Null (koin.GetOrNull (ArrayList, QualifierKt.Named ("b"), null));
			} finally {
				GlobalContext.Instance.StopKoin ();
			}

			var own = new Koin ();
			// A Koin made directly loads and unloads on its own, apart from GlobalContext. Here
			// true asks for eager creation, but this module has no eager definitions.
			own.LoadModules (new [] { module }, true);
			Assert.Equal (Value ("b"), own.Get (ArrayList, QualifierKt.Named ("b"), null));
			own.UnloadModules (new [] { module }, true);
			Assert.Null (own.GetOrNull (ArrayList, null, null));
			Assert.Null (own.GetOrNull (ArrayList, QualifierKt.Named ("b"), null));
		}

		[Fact]
		public void ResolvesDeclaredDefinitions ()
		{
			var named = QualifierKt.Named ("p");
			// The single builds a list holding the id of the scope it is resolved in, and it is
			// also bound to List as a secondary type.
			var plain = Bean (ArrayList, Kind.Single, (s, p) => Value (s.Id), secondary: List);
			var withParameters = Bean (ArrayList, Kind.Factory, (s, p) => p.Get (0), named);
			var koin = new Koin ();
			koin.LoadModules (new [] { Module (plain, withParameters) }, false);

			// Resolved from the root scope, so the list holds the root scope id.
			Assert.Equal (Value (ScopeDefinitionRootId), koin.Get (ArrayList, null, null));
			var given = Value ("given");
			// The parameters come from the Fn0 passed to Get, and p.Get(0) returns the given
			// object itself.
			Assert.Same (given, koin.Get (ArrayList, named, new Fn0 (() => new DefinitionParameters (given))));
			// Bind resolves ArrayList and hands it out as List because List is a secondary type of
			// that definition. Collection is not, so Get and Bind on it fail.
			Assert.Same (koin.Get (ArrayList, null, null), koin.Bind (ArrayList, List, null));
			Assert.Same (koin.Get (ArrayList, null, null), koin.GetOrNull (ArrayList, null, null));
			Assert.Null (koin.GetOrNull (Collection, null, null));
			Assert.Throws<NoBeanDefFoundException> (() => koin.Get (Collection, null, null));
			Assert.Throws<NoBeanDefFoundException> (() => koin.Bind (ArrayList, Collection, null));

			Assert.Equal (Kind.Factory, withParameters.Kind);
			Assert.Equal (named, withParameters.Qualifier);
			Assert.Equal (ArrayList, withParameters.Component2 ());
			Assert.Null (withParameters.ScopeQualifier);
			Assert.Equal (new [] { List }, plain.SecondaryTypes);
			Assert.True (plain.HasType (List));
			Assert.False (withParameters.HasType (List));
			// CanBind takes the primary type first and a secondary type second, so (ArrayList,
			// List) passes and the reversed order fails.
			Assert.True (plain.CanBind (ArrayList, List));
			Assert.False (plain.CanBind (List, ArrayList));
			Assert.True (withParameters.Is (ArrayList, named, null));
			Assert.False (withParameters.Is (ArrayList, null, null));
			// The copy keeps List as a secondary type but gains the "p" qualifier, so Is matches
			// List under "p", and the copy no longer equals plain.
			var copy = plain.Copy (null, ArrayList, named, plain.Definition, Kind.Single, plain.SecondaryTypes, plain.Options, plain.Properties);
			Assert.True (copy.Is (List, named, null));
			Assert.NotEqual (plain, copy);
			// Index key: the Java class name, followed by "::" and the qualifier value when a
			// qualifier is given.
			Assert.Equal ("java.util.ArrayList", BeanDefinitionKt.IndexKey (ArrayList, null));
			Assert.Equal ("java.util.ArrayList::p", BeanDefinitionKt.IndexKey (ArrayList, named));
		}

		const string ScopeDefinitionRootId = Org.Koin.Core.Scope.ScopeDefinition.RootScopeId;

		[Fact]
		public void KeepsSinglesAndMakesFactoriesAnew ()
		{
			var koin = new Koin ();
			var single = Bean (ArrayList, Kind.Single, (s, p) => Value ("s"));
			var factory = Bean (List, Kind.Factory, (s, p) => Value ("f"));
			koin.LoadModules (new [] { Module (single, factory) }, false);
			// A single gives the same object on each Get, while a factory builds a new one each
			// time.
			Assert.Same (koin.Get (ArrayList, null, null), koin.Get (ArrayList, null, null));
			Assert.NotSame (koin.Get (List, null, null), koin.Get (List, null, null));

			var dropped = new List<Java.Lang.Object?> ();
			// The Fn1 given to Callbacks receives the value when a single is dropped.
			single.Callbacks = new Callbacks (new Fn1 (v => dropped.Add (v)));
			var context = new InstanceContext (koin, koin.RootScope, null);
			// This factory keeps its own cache, apart from the one koin used above. It is not
			// created until its first Get.
			var singles = new SingleInstanceFactory (koin, single);
			Assert.False (singles.IsCreated);
			var value = singles.Get (context);
			Assert.Same (value, singles.Get (context));
			Assert.True (singles.IsCreated);
			// Drop clears the cache and reports the old value once, so the next Get builds a new
			// list.
			singles.Drop ();
			Assert.False (singles.IsCreated);
			Assert.Same (value, Assert.Single (dropped));
			Assert.NotSame (value, singles.Get (context));
			var factories = new FactoryInstanceFactory (koin, factory);
			Assert.NotSame (factories.Get (context), factories.Get (context));
			// A factory keeps nothing, so IsCreated stays false after any number of Gets.
			Assert.False (factories.IsCreated);

			// As the lines below show, what this registry saves is seen by koin, and it refuses
			// keys that koin already holds.
			var registry = new InstanceRegistry (koin, koin.RootScope);
			var other = Bean (Collection, Kind.Single, (s, p) => Value ("c"));
			// A Single definition is stored as a SingleInstanceFactory under its index key. Saving
			// the same key again throws without override, and with override the Factory copy
			// replaces it.
			registry.SaveDefinition (other, false);
			Assert.IsType<SingleInstanceFactory> (registry.Instances ["java.util.Collection"]);
			Assert.Throws<DefinitionOverrideException> (() => registry.SaveDefinition (other, false));
			registry.SaveDefinition (other.Copy (null, Collection, null, other.Definition, Kind.Factory, other.SecondaryTypes, other.Options, other.Properties), true);
			Assert.IsType<FactoryInstanceFactory> (registry.Instances ["java.util.Collection"]);

			var own = new OwnFactory (koin, single);
			// With OwnFactory under ArrayList's key, both RootScope.Get and koin.Get go through
			// it. That gives one Create, two recorded root scope ids, and the cached list returned
			// both times.
			registry.Instances [BeanDefinitionKt.IndexKey (ArrayList, null)] = own;
			var made = koin.RootScope.Get (ArrayList, null, null);
			Assert.Same (made, koin.Get (ArrayList, null, null));
			Assert.Equal (Value ("s"), made);
			Assert.Same (own.Held, made);
			Assert.Equal (new [] { ScopeDefinitionRootId, ScopeDefinitionRootId }, own.Scopes);
			Assert.Same (own, registry.Instances ["java.util.ArrayList"]);
		}

		[Fact]
		public void CreatesEagerRootSinglesOnlyWhenAskedAtLoad ()
		{
			var made = new List<string> ();
			Java.Lang.Object Make (string name) { made.Add (name); return Value (name); }
			// Only the first definition is an eager single on the root scope. Neither the eager
			// factory nor the eager single under scope "session" is built at load.
			var module = Module (Bean (ArrayList, Kind.Single, (s, p) => Make ("eager"), eager: true),
				Bean (List, Kind.Single, (s, p) => Make ("lazy")),
				Bean (Collection, Kind.Factory, (s, p) => Make ("factory"), eager: true),
				Bean (Collection, Kind.Single, (s, p) => Make ("scoped"), scope: QualifierKt.Named ("session"), eager: true));

			// Loading with false builds nothing, and loading with true builds only "eager". A
			// later Get reuses that object instead of building again.
			new Koin ().LoadModules (new [] { module }, false);
			Assert.Empty (made);
			var koin = new Koin ();
			koin.LoadModules (new [] { module }, true);
			Assert.Equal (new [] { "eager" }, made);
			koin.Get (ArrayList, null, null);
			Assert.Equal (new [] { "eager" }, made);

			made.Clear ();
			DefaultContextExtKt.StartKoin (new KoinApplication ());
			try {
				// Loading into the started global container creates eager singles without being
				// asked.
				DefaultContextExtKt.LoadKoinModules (module);
				Assert.Equal (new [] { "eager" }, made);
			} finally {
				DefaultContextExtKt.StopKoin ();
			}
		}

		[Fact]
		public void RefusesATakenKeyUnlessOverrideIsAllowed ()
		{
			var koin = new Koin ();
			// The single holds ArrayList's key and, through its secondary type, List's key as
			// well.
			koin.LoadModules (new [] { Module (Bean (ArrayList, Kind.Single, (s, p) => Value ("first"), secondary: List)) }, false);
			var registry = new InstanceRegistry (koin, koin.RootScope);
			var onSecondaryKey = Bean (List, Kind.Factory, (s, p) => Value ("list"));
			// A factory on List collides with that secondary key. Without override it is refused
			// and the old value stays, and with override it replaces what List resolves to.
			Assert.Throws<DefinitionOverrideException> (() => registry.SaveDefinition (onSecondaryKey, false));
			Assert.Equal (Value ("first"), koin.Get (List, null, null));
			registry.SaveDefinition (onSecondaryKey, true);
			Assert.Equal (Value ("list"), koin.Get (List, null, null));

			// LoadModules follows the same rule: a second ArrayList single throws and leaves the
			// first in place, unless its own Options allow override.
			Assert.Throws<DefinitionOverrideException> (() => koin.LoadModules (new [] { Module (Bean (ArrayList, Kind.Single, (s, p) => Value ("second"))) }, false));
			Assert.Equal (Value ("first"), koin.Get (ArrayList, null, null));
			koin.LoadModules (new [] { Module (Bean (ArrayList, Kind.Single, (s, p) => Value ("second"), @override: true)) }, false);
			Assert.Equal (Value ("second"), koin.Get (ArrayList, null, null));
		}

		[Fact]
		public void WrapsADefinitionsFailureWithItsCause ()
		{
			var calls = 0;
			// Asks for a fourth parameter when none are given, so creation fails, and calls counts
			// each attempt.
			var failing = Bean (ArrayList, Kind.Single, (s, p) => { calls++; return p.Get (3); });
			var throwing = Bean (List, Kind.Factory, (s, p) => throw new InvalidOperationException ("no list"));
			var koin = new Koin ();
			koin.LoadModules (new [] { Module (failing, throwing) }, false);

			// The failure comes wrapped in InstanceCreationException with the
			// NoParameterFoundException as Cause. GetOrNull does not swallow it, and nothing is
			// cached, so the definition runs twice.
			var e = Assert.Throws<InstanceCreationException> (() => koin.Get (ArrayList, null, null));
			Assert.IsType<NoParameterFoundException> (e.Cause);
			Assert.Throws<InstanceCreationException> (() => koin.GetOrNull (ArrayList, null, null));
			Assert.Equal (2, calls);
			var given = Value ("given");
			// With four parameters index 3 exists, so the same single now returns the given list.
			Assert.Same (given, koin.Get (ArrayList, null, new Fn0 (() => new DefinitionParameters (Value (), Value (), Value (), given))));
			// A C# exception thrown in a definition also comes back wrapped, and the wrapper's
			// message keeps its text.
			Assert.Contains ("no list", Assert.Throws<InstanceCreationException> (() => koin.Get (List, null, null)).Message);
		}
	}
}
