using Android.Runtime;

namespace Com.Elnonix.Base;

/// <summary>
/// Simple extender for cases where the value remains the same type
/// through the extension.
/// </summary>
[global::System.Obsolete("While this type is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId = "XAOBS001")]
[Register("com/elnonix/base/Extender", "", "Com.Elnonix.Base.IExtenderInvoker")]
[global::Java.Interop.JavaTypeParameters(new string[] { "T" })]
public partial interface IExtender : IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
{
    // The JNI signature erases the type parameter T to Object, so the returned value must be
    // castable to the same Java type the caller passed in.
    [Register("extend", "(Ljava/lang/Object;)Ljava/lang/Object;", "GetExtend_Ljava_lang_Object_Handler:Com.Elnonix.Base.IExtenderInvoker, Airship.Net.Android.Core")]
    global::Java.Lang.Object Extend(global::Java.Lang.Object value);
}
