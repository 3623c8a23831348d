/*
 * Declares a Java scheduling hook that takes a context, a job description and a delay.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace ElnoNix.Job
{
	/// <summary>
	/// The Obsolete attribute carries diagnostic id XAOBS001, so any use raises a build warning
	/// that can be suppressed by that id.
	/// </summary>
	[global::System.Obsolete ("While this type is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId = "XAOBS001")]
	[Register ("com/elnonix/job/Scheduler", "", "ElnoNix.Job.ISchedulerInvoker")]
	public interface IScheduler : IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable
	{
		/// <summary>
		/// The signature passes a Context, a JobInfo and a Java long named delayMs, and returns
		/// void.
		/// </summary>
		[Register ("schedule", "(Landroid/content/Context;Lcom/elnonix/job/JobInfo;J)V", "GetSchedule_Landroid_content_Context_Lcom_elnonix_job_JobInfo_JHandler:ElnoNix.Job.ISchedulerInvoker, Airship.Net.Android.Core")]
		void Schedule (global::Android.Content.Context context, global::ElnoNix.Job.JobInfo jobInfo, long delayMs);

	}
}
