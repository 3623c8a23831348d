/*
 * Declares a typed reader over named configuration values. Count and GetName(int) let a caller
 * walk the entries by index, for example asking for names 0, 1 and 2 when Count is 3. The typed
 * getters then read a value by name. Most getters take a fallback argument named defaultValue; the
 * resource id getters, the one-argument GetString and GetStringArray take only a name.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace ElnoNix.Util
{
	/// <summary>
	/// The Obsolete attribute carries diagnostic id XAOBS001, so any use produces a build warning
	/// with that id.
	/// </summary>
	[global::System.Obsolete ("While this type is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId = "XAOBS001")]
	[Register ("com/elnonix/util/ConfigParser", "", "ElnoNix.Util.IConfigParserInvoker")]
	public interface IConfigParser : IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable
	{

		int Count {
			[Register ("getCount", "()I", "GetGetCountHandler:ElnoNix.Util.IConfigParserInvoker, Airship.Net.Android.Core")]
			get;
		}

		/// <summary>
		/// The signature (Ljava/lang/String;Z)Z takes a name and a boolean fallback and returns a
		/// boolean.
		/// </summary>
		[Register ("getBoolean", "(Ljava/lang/String;Z)Z", "GetGetBoolean_Ljava_lang_String_ZHandler:ElnoNix.Util.IConfigParserInvoker, Airship.Net.Android.Core")]
		bool GetBoolean (string name, bool defaultValue);

		/// <summary>
		/// A color comes back as a plain Java int, with an int fallback, not as an Android Color
		/// struct.
		/// </summary>
		[Register ("getColor", "(Ljava/lang/String;I)I", "GetGetColor_Ljava_lang_String_IHandler:ElnoNix.Util.IConfigParserInvoker, Airship.Net.Android.Core")]
		int GetColor (string name, int defaultValue);

		/// <summary>
		/// Takes only a name and returns an int resource id; there is no fallback parameter.
		/// </summary>
		[Register ("getDrawableResourceId", "(Ljava/lang/String;)I", "GetGetDrawableResourceId_Ljava_lang_String_Handler:ElnoNix.Util.IConfigParserInvoker, Airship.Net.Android.Core")]
		int GetDrawableResourceId (string name);

		/// <summary>
		/// Takes a name and an int fallback, returning a Java int.
		/// </summary>
		[Register ("getInt", "(Ljava/lang/String;I)I", "GetGetInt_Ljava_lang_String_IHandler:ElnoNix.Util.IConfigParserInvoker, Airship.Net.Android.Core")]
		int GetInt (string name, int defaultValue);

		/// <summary>
		/// The J in the signature maps both the fallback and the result to a C# long.
		/// </summary>
		[Register ("getLong", "(Ljava/lang/String;J)J", "GetGetLong_Ljava_lang_String_JHandler:ElnoNix.Util.IConfigParserInvoker, Airship.Net.Android.Core")]
		long GetLong (string name, long defaultValue);

		/// <summary>
		/// The lookup is by integer index, and the returned name is declared nullable.
		/// </summary>
		[Register ("getName", "(I)Ljava/lang/String;", "GetGetName_IHandler:ElnoNix.Util.IConfigParserInvoker, Airship.Net.Android.Core")]
		string? GetName (int index);

		/// <summary>
		/// Like GetDrawableResourceId, it takes only a name and returns an int id.
		/// </summary>
		[Register ("getRawResourceId", "(Ljava/lang/String;)I", "GetGetRawResourceId_Ljava_lang_String_Handler:ElnoNix.Util.IConfigParserInvoker, Airship.Net.Android.Core")]
		int GetRawResourceId (string name);

		/// <summary>
		/// This overload has no fallback; its signature differs from the next one only by the
		/// second String parameter.
		/// </summary>
		[Register ("getString", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetString_Ljava_lang_String_Handler:ElnoNix.Util.IConfigParserInvoker, Airship.Net.Android.Core")]
		string? GetString (string name);

		/// <summary>
		/// Both the fallback and the result are declared nullable, so passing null as the fallback
		/// is allowed by the signature.
		/// </summary>
		[Register ("getString", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "GetGetString_Ljava_lang_String_Ljava_lang_String_Handler:ElnoNix.Util.IConfigParserInvoker, Airship.Net.Android.Core")]
		string? GetString (string name, string? defaultValue);

		/// <summary>
		/// The signature returns a Java String array; both the array and its elements are declared
		/// nullable.
		/// </summary>
		[Register ("getStringArray", "(Ljava/lang/String;)[Ljava/lang/String;", "GetGetStringArray_Ljava_lang_String_Handler:ElnoNix.Util.IConfigParserInvoker, Airship.Net.Android.Core")]
		string?[]? GetStringArray (string name);

	}
}
