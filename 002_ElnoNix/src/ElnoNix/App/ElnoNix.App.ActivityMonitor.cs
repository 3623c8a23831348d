/*
 * Exposes a Java activity monitor to managed code as an interface in which each member is tied by
 * its Register attribute to one Java method, matched by name and JNI signature. It has two kinds
 * of listener, activity and application, and each kind has an add method and a remove method.
 * Foreground status can be read two ways: as a coroutine StateFlow for observing changes, or as a
 * plain boolean. Resumed activities can be fetched either unfiltered or through a predicate.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace ElnoNix.App
{
	/// <summary>
	/// Binds the Java interface com/elnonix/app/ActivityMonitor. Calls from managed code go through
	/// IActivityMonitorInvoker, so renaming that type breaks the binding.
	/// </summary>
	[Register ("com/elnonix/app/ActivityMonitor", "", "ElnoNix.App.IActivityMonitorInvoker")]
	public interface IActivityMonitor : IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable
	{
		/// <summary>
		/// The connector string names a static handler on the invoker type in the named assembly;
		/// when Java calls addActivityListener on a managed implementation, the call is routed
		/// through that handler.
		/// </summary>
		[Register ("addActivityListener", "(Lcom/elnonix/app/ActivityListener;)V", "GetAddActivityListener_Lcom_elnonix_app_ActivityListener_Handler:ElnoNix.App.IActivityMonitorInvoker, Airship.Net.Android.Core")]
		void AddActivityListener (ElnoNix.App.IActivityListener listener);

		/// <summary>
		/// The signature (Lcom/elnonix/app/ApplicationListener;)V takes one listener and returns
		/// nothing.
		/// </summary>
		[Register ("addApplicationListener", "(Lcom/elnonix/app/ApplicationListener;)V", "GetAddApplicationListener_Lcom_elnonix_app_ApplicationListener_Handler:ElnoNix.App.IActivityMonitorInvoker, Airship.Net.Android.Core")]
		void AddApplicationListener (ElnoNix.App.IApplicationListener listener);

		/// <summary>
		/// The property type is the non-generic IStateFlow because the JNI return type
		/// kotlinx/coroutines/flow/StateFlow carries no element type.
		/// </summary>
		Xamarin.KotlinX.Coroutines.Flow.IStateFlow ForegroundState {
			[Register ("getForegroundState", "()Lkotlinx/coroutines/flow/StateFlow;", "GetGetForegroundStateHandler:ElnoNix.App.IActivityMonitorInvoker, Airship.Net.Android.Core")]
			get;
		}

		/// <summary>
		/// Shares the Java name getResumedActivities with the ResumedActivities getter; only the
		/// JNI signatures tell them apart, with a Predicate parameter here and none there.
		/// </summary>
		[Register ("getResumedActivities", "(Lcom/elnonix/Predicate;)Ljava/util/List;", "GetGetResumedActivities_Lcom_elnonix_Predicate_Handler:ElnoNix.App.IActivityMonitorInvoker, Airship.Net.Android.Core")]
		global::System.Collections.Generic.IList<global::Android.App.Activity>? GetResumedActivities (ElnoNix.IPredicate filter);

		bool IsAppForegrounded {
			// The Z in ()Z maps a Java boolean to the C# bool.
			[Register ("isAppForegrounded", "()Z", "GetIsAppForegroundedHandler:ElnoNix.App.IActivityMonitorInvoker, Airship.Net.Android.Core")]
			get;
		}

		/// <summary>
		/// The return is declared nullable, as is the return of the filtered overload.
		/// </summary>
		global::System.Collections.Generic.IList<global::Android.App.Activity>? ResumedActivities {
			[Register ("getResumedActivities", "()Ljava/util/List;", "GetGetResumedActivitiesHandler:ElnoNix.App.IActivityMonitorInvoker, Airship.Net.Android.Core")]
			get;
		}

		/// <summary>
		/// Mirrors AddActivityListener with the same parameter signature.
		/// </summary>
		[Register ("removeActivityListener", "(Lcom/elnonix/app/ActivityListener;)V", "GetRemoveActivityListener_Lcom_elnonix_app_ActivityListener_Handler:ElnoNix.App.IActivityMonitorInvoker, Airship.Net.Android.Core")]
		void RemoveActivityListener (ElnoNix.App.IActivityListener listener);

		/// <summary>
		/// Mirrors AddApplicationListener with the same parameter signature.
		/// </summary>
		[Register ("removeApplicationListener", "(Lcom/elnonix/app/ApplicationListener;)V", "GetRemoveApplicationListener_Lcom_elnonix_app_ApplicationListener_Handler:ElnoNix.App.IActivityMonitorInvoker, Airship.Net.Android.Core")]
		void RemoveApplicationListener (ElnoNix.App.IApplicationListener listener);

	}
}
