/*
 * Checks that a C# subclass of the bound Key type is reachable from Java through KeyJavaBridge.
 * The bridge's members return the C# overrides, and a saved form round-trips through KeyFactory
 * into a PersonalKey. An exception thrown by an override reaches the C# caller unchanged.
 */
using System;
using Org.Telvalio.Access.Key;
using Xunit;

namespace Bindings.Tests {
	public class ManagedKeyTests {
		/// <summary>
		/// Each override returns a fixed value that the assertions look for after the round trip.
		/// </summary>
		class MyKey : Key {
			public override int Color { get; set; } = 7;
			public override bool Default { get; set; } = true;
			public override string? DefaultKeyName => "mine";
			public override string? Id => "personal";
			public override string? Name { get; set; } = "Front door";
			public override KeyAction Validate () => KeyAction.Use;
		}

		class BrokenKey : MyKey {
			public override string? Id => throw new InvalidOperationException ("no id here");
		}

		[Fact]
		public void JavaReachesTheCSharpOverrides ()
		{
			var key = new MyKey ();
			var bridge = new KeyJavaBridge (key);
			Assert.Same (key, bridge.Key);
			Assert.Equal ("personal", bridge.TelvaLio);
			Assert.Equal (2, bridge.AccessPointType);
			// The value from FormSaveValue, read back under id "personal", yields a PersonalKey
			// carrying the overridden name, color and default flag.
			var restored = new KeyFactory ().GetKeyFromStorage ("personal", bridge.FormSaveValue ());
			var personal = Assert.IsType<PersonalKey> (restored);
			Assert.Equal ("Front door", personal.Name);
			Assert.Equal (7, personal.Color);
			Assert.True (personal.Default);
		}

		[Fact]
		public void AnOverrideThatThrowsComesBackToTheCaller ()
		{
			var bridge = new KeyJavaBridge (new BrokenKey ());
			// The exception keeps its managed type and message on its way out through the bridge.
			var e = Assert.Throws<InvalidOperationException> (() => bridge.TelvaLio);
			Assert.Equal ("no id here", e.Message);
		}
	}
}
