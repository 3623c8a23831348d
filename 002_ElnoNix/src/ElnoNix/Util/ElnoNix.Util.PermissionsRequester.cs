/*
 * Declares a permission request that takes a context and a list of permission names and returns an
 * int array.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace ElnoNix.Util
{
	/// <summary>
	/// Binds com/elnonix/util/PermissionsRequester.
	/// </summary>
	[Register ("com/elnonix/util/PermissionsRequester", "", "ElnoNix.Util.IPermissionsRequesterInvoker")]
	public interface IPermissionsRequester : IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable
	{
		[Register ("requestPermissions", "(Landroid/content/Context;Ljava/util/List;)[I", "GetRequestPermissions_Landroid_content_Context_Ljava_util_List_Handler:ElnoNix.Util.IPermissionsRequesterInvoker, Airship.Net.Android.Core")]
		int[] RequestPermissions (global::Android.Content.Context context, global::System.Collections.Generic.IList<string> permissions);

	}
}
