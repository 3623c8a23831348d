using System;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

namespace ElnoNix {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.elnonix']/interface[@abstract='true' and @visibility='public' and @name='Predicate']/type-parameter[@name='T']/type[@type='java.lang.Object']"
	[Register ("com/elnonix/Predicate", "", "ElnoNix.IPredicateInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
	public partial interface IPredicate : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix']/interface[@name='Predicate']/method[@name='apply' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("apply", "(Ljava/lang/Object;)Z", "GetApply_Ljava_lang_Object_Handler:ElnoNix.IPredicateInvoker, Airship.Net.Android.Core")]
		bool Apply (global::Java.Lang.Object? value);
	}
}
