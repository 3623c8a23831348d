/*
 * Declares a single conversion from an implementing object to a JsonValue.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace ElnoNix.Json
{
	/// <summary>
	/// Binds com/elnonix/json/JsonSerializable. Implementers produce a JsonValue for serialization.
	/// </summary>
	[Register ("com/elnonix/json/JsonSerializable", "", "ElnoNix.Json.IJsonSerializableInvoker")]
	public interface IJsonSerializable : IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable
	{

		/// <summary>
		/// The signature ()Lcom/elnonix/json/JsonValue; takes no arguments, and the return carries
		/// no nullable annotation.
		/// </summary>
		[Register ("toJsonValue", "()Lcom/elnonix/json/JsonValue;", "GetToJsonValueHandler:ElnoNix.Json.IJsonSerializableInvoker, Airship.Net.Android.Core")]
		ElnoNix.Json.JsonValue ToJsonValue ();

	}
}
