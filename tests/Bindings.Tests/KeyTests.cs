/*
 * Exercises the bound key classes through their Java implementation. KeyFactory picks the kind of
 * key from a storage id or a scanned prefix. Each kind's Companion parses or recognizes only its
 * own kind. KeyJavaBridge turns a key into its saved string, which has four fields split by ';':
 * the code that TelvaLio returns, the name, the color and the default flag. Inside a field, '\'
 * escapes ';' and '\', and any damaged field makes parsing return null instead of throwing.
 */
using System;
using Org.Telvalio.Access.Key;
using Xunit;

namespace Bindings.Tests {
	public class KeyTests {
		/// <summary>
		/// xUnit makes a new test-class instance for each test, so no factory state carries from
		/// one test to the next.
		/// </summary>
		readonly KeyFactory factory = new KeyFactory ();

		[Fact]
		public void RestoresASavedKeyOfTheRightKind ()
		{
			// The storage id "network" selects NetworkKey, and the escaped ';' stays inside the
			// name "Front; door".
			var network = Assert.IsType<NetworkKey> (factory.GetKeyFromStorage ("network", "A1B2;Front\\; door;-16776961;true"));
			Assert.Equal (("network", "Front; door", -16776961, true), (network.Id, network.Name, network.Color, network.Default));
			Assert.Equal ("A1B2", new KeyJavaBridge (network).TelvaLio);

			// An empty name field gives the kind's default name, as the constructor test below
			// also shows for an empty name.
			var personal = new PersonalKey.Companion (null).FromStorage ("personal", "C3;;0;false")!;
			Assert.Equal (("Personal key", 0, false), (personal.Name, personal.Color, personal.Default));
			// For a company key the storage id is the profile id, so "42" parses to ProfileId 42.
			Assert.Equal (42, new CompanyKey.Companion (null).FromStorage ("42", "C4;Office;1;false")!.ProfileId);
			Assert.IsType<EncryptedKey> (new EncryptedKey.Companion (null).FromStorage ("encrypted", "E5;Safe;2;false"));

			// An unknown storage id gives null. So does a value with only three fields, and so
			// does a Companion given another kind's storage id.
			Assert.Null (factory.GetKeyFromStorage ("garage", "A1;x;0;true"));
			Assert.Null (factory.GetKeyFromStorage ("network", "A1;x;0"));
			Assert.Null (new NetworkKey.Companion (null).FromStorage ("personal", "A1;x;0;true"));
		}

		[Fact]
		public void MakesAKeyFromAScannedCode ()
		{
			// Prefixes N, P, E and C map to network, personal, encrypted and company keys, and a
			// company key made from a scan has no Id yet.
			Assert.IsType<NetworkKey> (factory.GetSimpleKeyByPrefix ("N", "X1"));
			Assert.IsType<PersonalKey> (factory.GetSimpleKeyByPrefix ("P", "X1"));
			Assert.IsType<EncryptedKey> (factory.GetSimpleKeyByPrefix ("E", "X1"));
			var company = Assert.IsType<CompanyKey> (factory.GetSimpleKeyByPrefix ("C", "X1"));
			Assert.Null (company.Id);
			Assert.Null (factory.GetSimpleKeyByPrefix ("Z", "X1"));

			// GetSimpleKeyByStorageId keeps the given id and default flag, and the code it is
			// given becomes TelvaLio.
			var stored = Assert.IsType<EncryptedKey> (factory.GetSimpleKeyByStorageId ("encrypted", "X2", true));
			Assert.Equal (("encrypted", true), (stored.Id, stored.Default));
			Assert.Equal ("X2", new KeyJavaBridge (stored).TelvaLio);
			Assert.Null (factory.GetSimpleKeyByStorageId ("unknown", "X2", false));
		}

		[Fact]
		public void CompanionsTellKindsApart ()
		{
			var network = new NetworkKey.Companion (null);
			var personal = new PersonalKey.Companion (null);
			var encrypted = new EncryptedKey.Companion (null);
			var company = new CompanyKey.Companion (null);
			// Each companion accepts only its own prefix and its own kind's default storage id.
			// Only the company companion's prefix check is exercised here.
			Assert.True (network.IsNetworkKeyPrefix ("N") && network.IsNetworkStorageKeyId (NetworkKey.DefaultStorageId));
			Assert.False (network.IsNetworkKeyPrefix ("P") || network.IsNetworkStorageKeyId ("personal"));
			Assert.True (personal.IsPersonalKeyPrefix ("P") && personal.IsPersonalStorageKeyId (PersonalKey.DefaultStorageId));
			Assert.False (personal.IsPersonalKeyPrefix ("E") || personal.IsPersonalStorageKeyId ("encrypted"));
			Assert.True (encrypted.IsEncryptedKeyPrefix ("E") && encrypted.IsEncryptedStorageKeyId (EncryptedKey.DefaultStorageId));
			Assert.False (encrypted.IsEncryptedKeyPrefix ("C") || encrypted.IsEncryptedStorageKeyId ("network"));
			Assert.True (company.IsCompanyKeyPrefix ("C"));
			Assert.False (company.IsCompanyKeyPrefix ("N"));
		}

		[Fact]
		public void KeysAreMadeAndEditedThroughJava ()
		{
			// A null name falls back to DefaultKeyName, and each setter writes through to the Java
			// object, which the getters then read back.
			var key = new NetworkKey ("network", "A1", null, 3, false);
			Assert.Equal (("network", "Network key", "Network key"), (key.Id, key.Name, key.DefaultKeyName));
			key.Name = "Gate";
			key.Color = 9;
			key.Default = true;
			Assert.Equal (("Gate", 9, true), (key.Name, key.Color, key.Default));
			Assert.Equal ("Personal key", new PersonalKey ("personal", "B1", "", 0, false).Name);
			Assert.Equal ("Encrypted key", new EncryptedKey ("encrypted", "E1", null, 0, false).DefaultKeyName);
			// CompanyKey parses its id string as the profile id (17L) and takes the color before
			// the name, unlike the other three constructors.
			var company = new CompanyKey ("17", "C1", 4, "Office", false);
			Assert.Equal ((17L, "Office", 4, "Company key"), (company.ProfileId, company.Name, company.Color, company.DefaultKeyName));
		}

		[Fact]
		public void ValidateAnswersFromTheKeysData ()
		{
			// A key with a code, a name and a matching id gives Use. A blank code (" ") gives
			// Remove. A null id, or an id of another kind, gives NoAction.
			Assert.Same (KeyAction.Use, new PersonalKey ("personal", "B1", "Home", 0, true).Validate ());
			Assert.Same (KeyAction.Remove, new NetworkKey ("network", " ", "Gate", 0, false).Validate ());
			Assert.Same (KeyAction.NoAction, new CompanyKey (null, "C1", 0, null, false).Validate ());
			Assert.Same (KeyAction.NoAction, new EncryptedKey ("network", "E1", null, 0, false).Validate ());
		}

		[Fact]
		public void SavedKeysComeBackEqual ()
		{
			Key[] keys = {
				new NetworkKey ("network", "A;1", "Gate\\back", -5, true),
				new PersonalKey ("personal", "B1", null, 0, false),
				new CompanyKey ("8", "C1", 3, "Office", false),
				new EncryptedKey ("encrypted", "E1", "Safe", 12, true),
			};
			// AccessPointType numbers network, personal, company and encrypted keys 1 to 4, in the
			// order of the array above.
			var types = new [] { 1, 2, 3, 4 };
			for (int i = 0; i < keys.Length; i++) {
				var bridge = new KeyJavaBridge (keys [i]);
				Assert.Same (keys [i], bridge.Key);
				Assert.Equal (types [i], bridge.AccessPointType);
				// Round trip: the string from FormSaveValue, read back with the same id, gives a
				// key equal to the original.
				Assert.Equal (keys [i], factory.GetKeyFromStorage (keys [i].Id, bridge.FormSaveValue ()));
			}
			// Worked escape: code "A;1" and name "Gate\back" save as A\;1;Gate\\back;-5;true, with
			// each ';' or '\' inside a field preceded by '\'.
			Assert.Equal ("A\\;1;Gate\\\\back;-5;true", new KeyJavaBridge (keys [0]).FormSaveValue ());
		}

		/// <summary>
		/// Each value breaks one rule: a fifth field, a '\' before a character that is neither ';'
		/// nor '\', a '+' sign on the color, a flag that is not true or false, or an empty code.
		/// </summary>
		[Theory]
		[InlineData ("A1;x;0;true;extra")]
		[InlineData ("A1;x\\y;0;true")]
		[InlineData ("A1;x;+5;true")]
		[InlineData ("A1;x;0;yes")]
		[InlineData (";x;0;true")]
		public void ADamagedSavedValueGivesNoKey (string saved)
		{
			Assert.Null (factory.GetKeyFromStorage ("network", saved));
		}

		[Fact]
		public void PrefixesAndCodesAreMatchedExactly ()
		{
			// Prefix matching is exact and case-sensitive. A null prefix or an empty code gives
			// null, and so does a storage id that is neither a kind name nor a whole number.
			Assert.Null (factory.GetSimpleKeyByPrefix ("n", "A1"));
			Assert.Null (factory.GetSimpleKeyByPrefix ("NN", "A1"));
			Assert.Null (factory.GetSimpleKeyByPrefix (null, "A1"));
			Assert.Null (factory.GetSimpleKeyByPrefix ("N", ""));
			Assert.Null (factory.GetKeyFromStorage ("4x2", "C1;x;0;true"));
		}

		[Fact]
		public void ABridgeOfNoKeyHasNothing ()
		{
			// A bridge made with no key answers null, 0 and null instead of throwing.
			var bridge = new KeyJavaBridge (null);
			Assert.Equal ((null, null, 0, null), (bridge.Key, bridge.TelvaLio, bridge.AccessPointType, bridge.FormSaveValue ()));
		}
	}
}
