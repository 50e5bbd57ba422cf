/*
 * Exercises Koin scopes through the .NET bindings: creating, linking, closing and deleting scopes,
 * the order in which a scope looks up a definition, property reads on Koin and on a scope, and the
 * order of effects when a scope or the whole context shuts down. Most tests build a private Koin
 * instance. The shutdown test starts the global context and stops it in a finally block. Bean and
 * Module from KoinKit build the definitions and modules each test loads.
 */
using System;
using System.Collections.Generic;
using Kotlin.Reflect;
using Org.Koin.Core;
using Org.Koin.Core.Component;
using Org.Koin.Core.Context;
using Org.Koin.Core.Definition;
using Org.Koin.Core.Error;
using Org.Koin.Core.Parameter;
using Org.Koin.Core.Qualifier;
using Org.Koin.Core.Scope;
using Xunit;
using static Bindings.Tests.KoinKit;
using Scope = Org.Koin.Core.Scope.Scope;

namespace Bindings.Tests {
	[Collection ("Koin")]
	public class KoinScopeTests {
		/// <summary>
		/// Adapts a C# delegate to Koin's scope-close callback; deriving from Java.Lang.Object
		/// gives it a Java peer that Koin can hold and call.
		/// </summary>
		class Callback : Java.Lang.Object, IScopeCallback {
			readonly Action<Scope> f;
			public Callback (Action<Scope> f) { this.f = f; }
			public void OnScopeClose (Scope scope) => f (scope);
		}

		class Holder : Java.Lang.Object, IKoinScopeComponent {}

		static readonly IKClass AbstractList = K ("java.util.AbstractList"), Qualifiers = K (typeof (StringQualifier));

		[Fact]
		public void OpensUsesAndClosesScopes ()
		{
			var koin = new Koin ();
			var session = QualifierKt.Named ("session");
			var perScope = Bean (ArrayList, Kind.Single, (s, p) => Value (s.Id), scope: session);
			var definition = new ScopeDefinition (session, false);
			definition.Save (perScope, false);
			// The definition is placed straight into the registry map under its qualifier's name
			// rather than loaded from a module.
			koin.ScopeRegistry.ScopeDefinitions ["session"] = definition;
			var rootModule = Module (Bean (List, Kind.Single, (s, p) => Value ("root")));
			koin.LoadModules (new [] { rootModule }, false);

			var source = new StringQualifier ("source");
			var a = koin.CreateScope ("a", session, source);
			var first = a.Get (ArrayList, null, null);
			Assert.Equal (Value ("a"), first);
			// List is not defined for the session scope, so the lookup falls through to root and
			// returns root's single instance.
			Assert.Same (koin.Get (List, null, null), a.Get (List, null, null));
			Assert.Same (source, a.Get (Qualifiers, null, null));
			var other = new StringQualifier ("other");
			a.SetSource (other);
			Assert.Same (other, a.Get (Qualifiers, null, null));

			var shared = QualifierKt.Named ("shared");
			koin.ScopeRegistry.DeclareDefinition (Bean (Collection, Kind.Single, (s, p) => Value (s.Id), scope: shared));
			var b = koin.CreateScope ("b", shared, null);
			// A definition in another scope stays invisible until the scopes are linked, and
			// becomes invisible again after Unlink.
			Assert.Null (a.GetOrNull (Collection, null, null));
			a.LinkTo (b);
			Assert.Equal (Value ("b"), a.Get (Collection, null, null));
			a.Unlink (b);
			Assert.Null (a.GetOrNull (Collection, null, null));

			var given = Value ("given");
			// LoadDefinition adds the factory to scope a only, so b cannot resolve it; the factory
			// reads parameter 0.
			a.LoadDefinition (Bean (AbstractList, Kind.Factory, (s, p) => p.Get (0)));
			Assert.Null (b.GetOrNull (AbstractList, null, null));
			// With no parameters passed to Get, the factory reads the ones stored on the scope;
			// after ClearParameters the NoParameterFoundException comes back wrapped in
			// InstanceCreationException.
			a.AddParameters (new DefinitionParameters (given));
			Assert.Same (given, a.Get (AbstractList, null, null));
			a.ClearParameters ();
			Assert.IsType<NoParameterFoundException> (Assert.Throws<InstanceCreationException> (() => a.Get (AbstractList, null, null)).Cause);
			// Dropping the cached single makes the next Get run the factory again and return a new
			// instance.
			a.DropInstance (perScope);
			Assert.NotSame (first, a.Get (ArrayList, null, null));

			var told = new List<Scope> ();
			a.RegisterCallback (new Callback (told.Add));
			// Close runs the callback once with the closing scope, marks the scope closed, refuses
			// later lookups and removes the scope from the registry.
			a.Close ();
			Assert.Same (a, Assert.Single (told));
			Assert.True (a.Closed);
			Assert.False (a.IsNotClosed);
			Assert.Throws<ClosedScopeException> (() => a.Get (ArrayList, null, null));
			Assert.Null (koin.GetScopeOrNull ("a"));

			var c = koin.GetOrCreateScope ("c", session, null);
			Assert.Same (c, koin.GetOrCreateScope ("c", session, null));
			Assert.Same (c, koin.GetScope ("c"));
			// An id already in use is rejected even when the qualifier differs.
			Assert.Throws<ScopeAlreadyCreatedException> (() => koin.CreateScope ("c", shared, null));
			koin.DeleteScope ("c");
			Assert.True (c.Closed);
			Assert.Throws<ScopeNotCreatedException> (() => koin.GetScope ("c"));
			// A qualifier with no registered definition cannot be used to create a scope.
			Assert.Throws<NoScopeDefFoundException> (() => koin.CreateScope ("d", QualifierKt.Named ("none"), null));

			var registry = koin.ScopeRegistry;
			Assert.Same (koin.RootScope, registry.RootScope);
			Assert.Equal (ScopeDefinition.RootScopeId, registry.RootScope.Id);
			Assert.Equal (new ScopeDefinition.Companion (null).ROOT_SCOPE_QUALIFIER, registry.RootScope.Get_scopeDefinition ().Qualifier);
			// The keys are sorted with the ordinal comparer so the check does not depend on map
			// order.
			Assert.Equal (new [] { "-Root-", "session", "shared" }, new SortedSet<string> (registry.ScopeDefinitions.Keys, StringComparer.Ordinal));
			Assert.Equal (2, registry.Size ());
			registry.DeleteScope (b);
			Assert.True (b.Closed);
			Assert.Equal (1, registry.Size ());
			// Unloading the module removes its List definition, so root can no longer resolve it.
			registry.UnloadModules (rootModule);
			Assert.Null (koin.GetOrNull (List, null, null));

			var holder = new Holder ();
			var holderType = new TypeQualifier (K (typeof (Holder)));
			// The definition must be declared before CreateScope(holder), which otherwise would
			// find no definition for the holder's type qualifier.
			registry.DeclareDefinition (Bean (ArrayList, Kind.Factory, (s, p) => Value (s.Id), scope: holderType));
			var own = koin.CreateScope (holder);
			// The scope id is the type qualifier's value, then "@", then a suffix.
			Assert.StartsWith (holderType.Value + "@", own.Id);
			// The holder itself is the scope's source, so a lookup by its class returns it.
			Assert.Same (holder, own.Get (K (typeof (Holder)), null, null));
			Assert.Equal (Value (own.Id), own.Get (ArrayList, null, null));
		}

		[Fact]
		public void SetsReadsAndDeletesProperties ()
		{
			var koin = new Koin ();
			var value = Value ("v");
			koin.SetProperty ("key", value);
			Assert.Same (value, koin.GetProperty ("key"));
			Assert.Same (value, koin.GetProperty ("key", Value ("default")));
			var scope = koin.RootScope;
			// Read through the scope, the stored value comes back as the string "[v]", and the
			// default is ignored while the key exists.
			Assert.Equal ("[v]", scope.GetProperty ("key"));
			Assert.Equal ("[v]", scope.GetProperty ("key", "default"));
			Assert.Equal ("[v]", scope.GetPropertyOrNull ("key"));
			koin.DeleteProperty ("key");
			Assert.Null (scope.GetPropertyOrNull ("key"));
		}

		[Fact]
		public void ResolvesOwnThenLinkedInOrderThenRoot ()
		{
			var koin = new Koin ();
			IQualifier q (string name) => QualifierKt.Named (name);
			koin.LoadModules (new [] { Module (
				Bean (ArrayList, Kind.Factory, (s, p) => Value ("own"), scope: q ("own")),
				Bean (ArrayList, Kind.Factory, (s, p) => Value ("linked"), scope: q ("first")),
				Bean (List, Kind.Single, (s, p) => Value (s.Id), scope: q ("first")),
				Bean (List, Kind.Single, (s, p) => Value (s.Id), scope: q ("second")),
				Bean (List, Kind.Single, (s, p) => Value ("root")),
				Bean (ArrayList, Kind.Factory, (s, p) => Value ("root")),
				Bean (Qualifiers, Kind.Factory, (s, p) => new StringQualifier ("root"))) }, false);
			// Lookup order under test: the scope's own definitions, then linked scopes in the
			// order given to LinkTo, then the source for Qualifiers, then root.
			var scope = koin.CreateScope ("scope", q ("own"), new StringQualifier ("source"));
			var first = koin.CreateScope ("1", q ("first"), null);
			var second = koin.CreateScope ("2", q ("second"), null);
			scope.LinkTo (first, second);

			Assert.Equal (Value ("own"), scope.Get (ArrayList, null, null));
			Assert.Equal (Value ("1"), scope.Get (List, null, null));
			// The single comes from scope "1", so both lookups return the instance that scope
			// holds.
			Assert.Same (first.Get (List, null, null), scope.Get (List, null, null));
			Assert.Equal (new StringQualifier ("source"), scope.Get (Qualifiers, null, null));
			Assert.Equal (Value ("root"), koin.Get (ArrayList, null, null));
			scope.Unlink (first);
			Assert.Equal (Value ("2"), scope.Get (List, null, null));
			// A closed linked scope no longer answers lookups, so List falls through to root.
			second.Close ();
			Assert.Equal (Value ("root"), scope.Get (List, null, null));
			// With no source, the Qualifiers lookup reaches root's factory.
			scope.SetSource (null);
			Assert.Equal (new StringQualifier ("root"), scope.Get (Qualifiers, null, null));
		}

		[Fact]
		public void ClosingCallsBackThenDropsThenLeavesTheRegistry ()
		{
			var events = new List<string> ();
			var session = QualifierKt.Named ("session");
			var scoped = Bean (ArrayList, Kind.Single, (s, p) => Value ("scoped"), scope: session);
			var root = Bean (List, Kind.Single, (s, p) => Value ("root"));
			// The close callback records each dropped single, which lets the assertions fix its
			// place in the shutdown order.
			scoped.Callbacks = new Callbacks (new Fn1 (v => events.Add ("drop " + v)));
			root.Callbacks = new Callbacks (new Fn1 (v => events.Add ("drop " + v)));
			var koin = DefaultContextExtKt.StartKoin (new KoinApplication ()).Koin;
			try {
				DefaultContextExtKt.LoadKoinModules (new [] { Module (scoped, root) });
				koin.Get (List, null, null);
				foreach (var id in new [] { "closed", "stopped" }) {
					var scope = koin.CreateScope (id, session, null);
					scope.Get (ArrayList, null, null);
					// The callback records whether the scope was still open and still registered
					// when it ran.
					scope.RegisterCallback (new Callback (s => events.Add ($"{s.Id} open={s.IsNotClosed} registered={koin.GetScopeOrNull (s.Id) != null}")));
				}
				koin.GetScope ("closed").Close ();
				// The scope is already closed here, so deleting it adds no events; the callback
				// runs before the scoped instance is dropped.
				koin.DeleteScope ("closed");
				Assert.Equal (new [] { "closed open=True registered=True", "drop [scoped]" }, events);
				events.Clear ();
			} finally {
				GlobalContext.Instance.StopKoin ();
			}
			// Stopping closes the remaining scope (callback, then drop) before root's singles are
			// dropped; afterwards the scope is unregistered and root is closed.
			Assert.Equal (new [] { "stopped open=True registered=True", "drop [scoped]", "drop [root]" }, events);
			Assert.Null (koin.GetScopeOrNull ("stopped"));
			Assert.True (koin.RootScope.Closed);
		}

		[Fact]
		public void FallsBackWhenAPropertyIsMissing ()
		{
			var koin = new Koin ();
			// The definition is there only so that scope "s" can be created.
			koin.ScopeRegistry.DeclareDefinition (Bean (ArrayList, Kind.Factory, (s, p) => Value (), scope: QualifierKt.Named ("s")));
			var scope = koin.CreateScope ("s", QualifierKt.Named ("s"), null);
			var fallback = Value ("fallback");
			Assert.Same (fallback, koin.GetProperty ("missing", fallback));
			Assert.Throws<MissingPropertyException> (() => koin.GetProperty ("missing"));
			Assert.Throws<MissingPropertyException> (() => scope.GetProperty ("missing"));
			Assert.Equal ("fallback", scope.GetProperty ("missing", "fallback"));
			Assert.Null (scope.GetPropertyOrNull ("missing"));

			// A property set after the scope was created is still visible through it.
			koin.SetProperty ("late", Value ("late"));
			Assert.Equal ("[late]", scope.GetProperty ("late", "fallback"));
			koin.Close ();
			Assert.Throws<MissingPropertyException> (() => koin.GetProperty ("late"));
		}
	}
}
