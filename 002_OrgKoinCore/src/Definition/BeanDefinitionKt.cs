/*
 * Exposes the static indexKey function of a Java class to managed code. IndexKey passes a KClass
 * and a qualifier as JNI handles to the static method and converts the returned Java string into a
 * .NET string. The class holds no state. No public constructor is bound, so instances only arise
 * when the runtime wraps an existing Java object.
 */
using System;
using System.Text;

using Java.Interop;
using Android.Runtime;
using Java.Lang;

namespace Org.Koin.Core.Definition
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.koin.core.definition']/class[@name='BeanDefinitionKt']"
	[global::Android.Runtime.Register ("org/koin/core/definition/BeanDefinitionKt", DoNotGenerateAcw=true)]
	public sealed class BeanDefinitionKt : global::Java.Lang.Object {
		/// <summary>
		/// The lookup table for the Java class, which IndexKey uses to resolve its static method
		/// ID.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/koin/core/definition/BeanDefinitionKt", typeof (BeanDefinitionKt));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The only constructor, used by the runtime to wrap an existing Java reference.
		/// </summary>
		internal BeanDefinitionKt (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.koin.core.definition']/class[@name='BeanDefinitionKt']/method[@name='indexKey' and count(parameter)=2 and parameter[1][@type='kotlin.reflect.KClass'] and parameter[2][@type='org.koin.core.qualifier.Qualifier']]"
		[Register ("indexKey", "(Lkotlin/reflect/KClass;Lorg/koin/core/qualifier/Qualifier;)Ljava/lang/String;", "")]
		public unsafe static string IndexKey (global::Kotlin.Reflect.IKClass clazz, global::Org.Koin.Core.Qualifier.IQualifier qualifier)
		{
			const string __id = "indexKey.(Lkotlin/reflect/KClass;Lorg/koin/core/qualifier/Qualifier;)Ljava/lang/String;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((clazz == null) ? IntPtr.Zero : ((global::Java.Lang.Object) clazz).Handle);
				__args [1] = new JniArgumentValue ((qualifier == null) ? IntPtr.Zero : ((global::Java.Lang.Object) qualifier).Handle);
				// StaticMethods is used because indexKey needs no instance, so no object handle is
				// passed.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// GetString converts the Java string and takes over the local reference, so it is
				// released once the conversion is done.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (clazz);
				GC.KeepAlive (qualifier);
			}
		}

	}
}
