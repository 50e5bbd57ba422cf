/*
 * Checks the bound KeyAction constants against the Java side: Values lists the four constants in
 * order, and ValueOf returns a shared constant or throws a Java IllegalArgumentException that
 * names the bad input.
 */
using System;
using Org.Telvalio.Access.Key;
using Xunit;

namespace Bindings.Tests {
	public class KeyActionTests {
		[Fact]
		public void ConstantsValuesAndValueOfComeFromTheKotlinEnum ()
		{
			var use = KeyAction.Use;
			Assert.Equal ("USE", use.ToString ());
			var values = KeyAction.Values ()!;
			Assert.Equal (new [] { "NO_ACTION", "REMOVE", "SHOW_PHONE_TIME_INVALID", "USE" }, Array.ConvertAll (values, v => v.ToString ()));
			Assert.Same (use, values [3]);
			Assert.Same (KeyAction.NoAction, values [0]);
			Assert.Same (KeyAction.Remove, KeyAction.ValueOf ("REMOVE"));
			var e = Assert.Throws<Java.Lang.Exception> (() => KeyAction.ValueOf ("NOT_A_KEY_ACTION"));
			// The failure arrives as Java.Lang.Exception, so the test reads its Java class name
			// from the handle.
			Assert.Equal ("java.lang.IllegalArgumentException", Android.Runtime.JNIEnv.GetClassNameFromInstance (e.Handle));
			Assert.Contains ("NOT_A_KEY_ACTION", e.Message);
		}
	}
}
