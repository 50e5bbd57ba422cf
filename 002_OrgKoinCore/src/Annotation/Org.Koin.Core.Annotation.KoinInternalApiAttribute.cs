/*
 * Exposes the Java annotation org.koin.core.annotation.KoinInternalApi to C# as a parameterless
 * attribute.
 */
using Android.Runtime;
using Java.Interop;

namespace Org.Koin.Core.Annotation {

	[global::Android.Runtime.AnnotationAttribute ("org.koin.core.annotation.KoinInternalApi")]
	public class KoinInternalApiAttribute : global::System.Attribute {
		public KoinInternalApiAttribute ()
			: base ()
		{
		}
	}
}
