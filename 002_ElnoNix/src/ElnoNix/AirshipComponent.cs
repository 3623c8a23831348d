/*
 * Wraps the Java class com/elnonix/AirshipComponent as an abstract managed peer. Each Java method
 * has two matching members: a virtual managed member that calls the Java method through the shared
 * _members table, and a static n_ callback that Java uses to reach a managed override. Each
 * callback turns the raw JNI receiver and arguments into managed wrappers, calls the virtual
 * member, and converts the result back into a JNI handle. The Get...Handler methods, named in each
 * Register attribute, create that callback's delegate on first use and cache it in a static field.
 * New objects come from the two-argument constructor, which starts the Java instance, binds its
 * handle, and then runs the Java constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace ElnoNix;

/// <summary>
/// DoNotGenerateAcw = true means no Java wrapper class is produced for this type; the existing Java
/// class com/elnonix/AirshipComponent is used directly.
/// </summary>
[global::Android.Runtime.Register("com/elnonix/AirshipComponent", DoNotGenerateAcw = true)]
public abstract class AirshipComponent : global::Java.Lang.Object
{
	/// <summary>
	/// Cached callback delegate for getComponentGroup; it stays null until
	/// GetGetComponentGroupHandler first runs.
	/// </summary>
	static Delegate? cb_getComponentGroup;

    /// <summary>
    /// The Java call is dispatched virtually, so a Java subclass override, or a managed override
    /// reached through n_GetComponentGroup, decides the value.
    /// </summary>
    public virtual unsafe int ComponentGroup
	{
		[global::Android.Runtime.Register("getComponentGroup", "()I", "GetGetComponentGroupHandler")]
		[global::System.Obsolete ("While this member is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId="XAOBS001")]
		get {
			return _members.InstanceMethods.InvokeVirtualInt32Method ("getComponentGroup.()I", this, null);
		}
	}

	/// <summary>
	/// Every Get...Handler below follows this same pattern: build the delegate once and then return
	/// the cached instance.
	/// </summary>
	static Delegate GetGetComponentGroupHandler ()
	{
		if (cb_getComponentGroup == null)
			cb_getComponentGroup = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetComponentGroup);
		return cb_getComponentGroup;
	}

	/// <summary>
	/// DoNotTransfer is used because the receiver reference belongs to the Java caller and must not
	/// be released by the managed wrapper; the ! assumes the receiver is never null.
	/// </summary>
	static int n_GetComponentGroup (IntPtr jnienv, IntPtr native__this)
	{
		global::ElnoNix.AirshipComponent __this = global::Java.Lang.Object.GetObject<global::ElnoNix.AirshipComponent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.ComponentGroup;
	}

	static Delegate? cb_getContext;

    protected virtual unsafe global::Android.Content.Context? Context
	{
		[global::Android.Runtime.Register("getContext", "()Landroid/content/Context;", "GetGetContextHandler")]
		[global::System.Obsolete ("While this member is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId="XAOBS001")]
		get {
			// TransferLocalRef gives the wrapper ownership of the local reference returned by the
			// Java call, so the wrapper is the one that releases it.
			return global::Java.Lang.Object.GetObject<global::Android.Content.Context> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getContext.()Landroid/content/Context;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	static Delegate GetGetContextHandler ()
	{
		if (cb_getContext == null)
			cb_getContext = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetContext);
		return cb_getContext;
	}

	static IntPtr n_GetContext (IntPtr jnienv, IntPtr native__this)
	{
		global::ElnoNix.AirshipComponent __this = global::Java.Lang.Object.GetObject<global::ElnoNix.AirshipComponent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// The managed result goes back to Java as a new local JNI reference.
		return JNIEnv.ToLocalJniHandle (__this.Context);
	}

	static Delegate? cb_getDataStore;

    protected virtual unsafe global::ElnoNix.PreferenceDataStore DataStore
	{
		[global::Android.Runtime.Register("getDataStore", "()Lcom/elnonix/PreferenceDataStore;", "GetGetDataStoreHandler")]
		[global::System.Obsolete ("While this member is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId="XAOBS001")]
		get {
			// Ownership of the returned reference passes in the same way as in Context.
			return global::Java.Lang.Object.GetObject<global::ElnoNix.PreferenceDataStore> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getDataStore.()Lcom/elnonix/PreferenceDataStore;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	static Delegate GetGetDataStoreHandler ()
	{
		if (cb_getDataStore == null)
			cb_getDataStore = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDataStore);
		return cb_getDataStore;
	}

	static IntPtr n_GetDataStore (IntPtr jnienv, IntPtr native__this)
	{
		global::ElnoNix.AirshipComponent __this = global::Java.Lang.Object.GetObject<global::ElnoNix.AirshipComponent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.ToLocalJniHandle (__this.DataStore);
	}

	static Delegate? cb_getJobExecutor_Lcom_elnonix_job_JobInfo_;

    [global::System.Obsolete("While this member is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId = "XAOBS001")]
    [global::Android.Runtime.Register("getJobExecutor", "(Lcom/elnonix/job/JobInfo;)Ljava/util/concurrent/Executor;", "GetGetJobExecutor_Lcom_elnonix_job_JobInfo_Handler")]
    public virtual unsafe global::Java.Util.Concurrent.IExecutor GetJobExecutor (global::ElnoNix.Job.JobInfo? jobInfo)
	{
		try {
			// One stack slot holds the JNI form of the single argument, and it lasts only for this
			// call.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (jobInfo);
			return global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.IExecutor> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getJobExecutor.(Lcom/elnonix/job/JobInfo;)Ljava/util/concurrent/Executor;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// __args holds only a raw reference, so KeepAlive stops the managed jobInfo wrapper
			// from being collected before the Java call returns.
			global::System.GC.KeepAlive (jobInfo);
		}
	}

	static Delegate GetGetJobExecutor_Lcom_elnonix_job_JobInfo_Handler ()
	{
		if (cb_getJobExecutor_Lcom_elnonix_job_JobInfo_ == null)
			cb_getJobExecutor_Lcom_elnonix_job_JobInfo_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetJobExecutor_Lcom_elnonix_job_JobInfo_);
		return cb_getJobExecutor_Lcom_elnonix_job_JobInfo_;
	}

	static IntPtr n_GetJobExecutor_Lcom_elnonix_job_JobInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_jobInfo)
	{
		global::ElnoNix.AirshipComponent __this = global::Java.Lang.Object.GetObject<global::ElnoNix.AirshipComponent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// jobInfo may be null here, and it is passed to GetJobExecutor unchanged.
		global::ElnoNix.Job.JobInfo? jobInfo = global::Java.Lang.Object.GetObject<global::ElnoNix.Job.JobInfo> (native_jobInfo, JniHandleOwnership.DoNotTransfer);
		return JNIEnv.ToLocalJniHandle (__this.GetJobExecutor (jobInfo));
	}

	static Delegate? cb_init;

    [global::System.Obsolete("While this member is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId = "XAOBS001")]
    [global::Android.Runtime.Register("init", "()V", "GetInitHandler")]
    protected virtual unsafe void Init ()
	{
		// null stands for an empty argument list, which matches the "()V" signature.
		_members.InstanceMethods.InvokeVirtualVoidMethod ("init.()V", this, null);
	}

	static Delegate GetInitHandler ()
	{
		if (cb_init == null)
			cb_init = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Init);
		return cb_init;
	}

	static void n_Init (IntPtr jnienv, IntPtr native__this)
	{
		global::ElnoNix.AirshipComponent __this = global::Java.Lang.Object.GetObject<global::ElnoNix.AirshipComponent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.Init ();
	}

	static Delegate? cb_onAirshipDeepLink_Landroid_net_Uri_;

    [global::System.Obsolete("While this member is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId = "XAOBS001")]
    [global::Android.Runtime.Register("onAirshipDeepLink", "(Landroid/net/Uri;)Z", "GetOnAirshipDeepLink_Landroid_net_Uri_Handler")]
    public virtual unsafe bool OnAirshipDeepLink (global::Android.Net.Uri? uri)
	{
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (uri);
			// The Java boolean result is returned unchanged.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("onAirshipDeepLink.(Landroid/net/Uri;)Z", this, __args);
		} finally {
			global::System.GC.KeepAlive (uri);
		}
	}

	static Delegate GetOnAirshipDeepLink_Landroid_net_Uri_Handler ()
	{
		if (cb_onAirshipDeepLink_Landroid_net_Uri_ == null)
			cb_onAirshipDeepLink_Landroid_net_Uri_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_OnAirshipDeepLink_Landroid_net_Uri_);
		return cb_onAirshipDeepLink_Landroid_net_Uri_;
	}

	static bool n_OnAirshipDeepLink_Landroid_net_Uri_ (IntPtr jnienv, IntPtr native__this, IntPtr native_uri)
	{
		global::ElnoNix.AirshipComponent __this = global::Java.Lang.Object.GetObject<global::ElnoNix.AirshipComponent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::Android.Net.Uri? uri = global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (native_uri, JniHandleOwnership.DoNotTransfer);
		// The boolean from the managed override goes straight back to the Java caller.
		return __this.OnAirshipDeepLink (uri);
	}

	static Delegate? cb_onAirshipReady_Lcom_elnonix_UAirship_;

    [global::System.Obsolete("While this member is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId = "XAOBS001")]
    [global::Android.Runtime.Register("onAirshipReady", "(Lcom/elnonix/UAirship;)V", "GetOnAirshipReady_Lcom_elnonix_UAirship_Handler")]
    protected virtual unsafe void OnAirshipReady (global::ElnoNix.UAirship? airship)
	{
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (airship);
			// This call has no result, so only the KeepAlive in finally follows it.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onAirshipReady.(Lcom/elnonix/UAirship;)V", this, __args);
		} finally {
			global::System.GC.KeepAlive (airship);
		}
	}

	static Delegate GetOnAirshipReady_Lcom_elnonix_UAirship_Handler ()
	{
		if (cb_onAirshipReady_Lcom_elnonix_UAirship_ == null)
			cb_onAirshipReady_Lcom_elnonix_UAirship_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnAirshipReady_Lcom_elnonix_UAirship_);
		return cb_onAirshipReady_Lcom_elnonix_UAirship_;
	}

	static void n_OnAirshipReady_Lcom_elnonix_UAirship_ (IntPtr jnienv, IntPtr native__this, IntPtr native_airship)
	{
		global::ElnoNix.AirshipComponent __this = global::Java.Lang.Object.GetObject<global::ElnoNix.AirshipComponent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::ElnoNix.UAirship? airship = global::Java.Lang.Object.GetObject<global::ElnoNix.UAirship> (native_airship, JniHandleOwnership.DoNotTransfer);
		__this.OnAirshipReady (airship);
	}

	static Delegate? cb_onPerformJob_Lcom_elnonix_UAirship_Lcom_elnonix_job_JobInfo_;

    [global::System.Obsolete("While this member is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId = "XAOBS001")]
    [global::Android.Runtime.Register("onPerformJob", "(Lcom/elnonix/UAirship;Lcom/elnonix/job/JobInfo;)Lcom/elnonix/job/JobResult;", "GetOnPerformJob_Lcom_elnonix_UAirship_Lcom_elnonix_job_JobInfo_Handler")]
    public virtual unsafe global::ElnoNix.Job.JobResult OnPerformJob (global::ElnoNix.UAirship? airship, global::ElnoNix.Job.JobInfo? jobInfo)
	{
		try {
			// The slot order must match the JNI signature: airship first, then jobInfo.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (airship);
			__args [1] = new JniArgumentValue (jobInfo);
			return global::Java.Lang.Object.GetObject<global::ElnoNix.Job.JobResult> (_members.InstanceMethods.InvokeVirtualObjectMethod ("onPerformJob.(Lcom/elnonix/UAirship;Lcom/elnonix/job/JobInfo;)Lcom/elnonix/job/JobResult;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// Both arguments stay alive until the Java call has finished, for the same reason as
			// in GetJobExecutor.
			global::System.GC.KeepAlive (airship);
			global::System.GC.KeepAlive (jobInfo);
		}
	}

	static Delegate GetOnPerformJob_Lcom_elnonix_UAirship_Lcom_elnonix_job_JobInfo_Handler ()
	{
		if (cb_onPerformJob_Lcom_elnonix_UAirship_Lcom_elnonix_job_JobInfo_ == null)
			cb_onPerformJob_Lcom_elnonix_UAirship_Lcom_elnonix_job_JobInfo_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_OnPerformJob_Lcom_elnonix_UAirship_Lcom_elnonix_job_JobInfo_);
		return cb_onPerformJob_Lcom_elnonix_UAirship_Lcom_elnonix_job_JobInfo_;
	}

	static IntPtr n_OnPerformJob_Lcom_elnonix_UAirship_Lcom_elnonix_job_JobInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_airship, IntPtr native_jobInfo)
	{
		global::ElnoNix.AirshipComponent __this = global::Java.Lang.Object.GetObject<global::ElnoNix.AirshipComponent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::ElnoNix.UAirship? airship = global::Java.Lang.Object.GetObject<global::ElnoNix.UAirship> (native_airship, JniHandleOwnership.DoNotTransfer);
		global::ElnoNix.Job.JobInfo? jobInfo = global::Java.Lang.Object.GetObject<global::ElnoNix.Job.JobInfo> (native_jobInfo, JniHandleOwnership.DoNotTransfer);
		// The JobResult returned by the override is handed to Java as a local reference.
		return JNIEnv.ToLocalJniHandle (__this.OnPerformJob (airship, jobInfo));
	}

	static Delegate? cb_tearDown;

    [global::System.Obsolete("While this member is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId = "XAOBS001")]
    [global::Android.Runtime.Register("tearDown", "()V", "GetTearDownHandler")]
    protected virtual unsafe void TearDown ()
	{
		// The call is virtual, so an override of tearDown in a subclass runs instead.
		_members.InstanceMethods.InvokeVirtualVoidMethod ("tearDown.()V", this, null);
	}

	static Delegate GetTearDownHandler ()
	{
		if (cb_tearDown == null)
			cb_tearDown = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_TearDown);
		return cb_tearDown;
	}

	static void n_TearDown (IntPtr jnienv, IntPtr native__this)
	{
		global::ElnoNix.AirshipComponent __this = global::Java.Lang.Object.GetObject<global::ElnoNix.AirshipComponent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.TearDown ();
	}

	/// <summary>
	/// Gives the base class this type's member table, so every lookup by "name.signature" resolves
	/// against com/elnonix/AirshipComponent.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		// Reports the managed type registered in _members; the invoker overrides this to report
		// its own type.
		get { return _members.ManagedPeerType; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override IntPtr ThresholdClass {
		// Returns the JNI handle of the Java class that _members looked up.
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	/// <summary>
	/// Built once per type from the Java class name and this managed type. Each "name.signature"
	/// string in this class is looked up here, so each one must exactly match a declaration in the
	/// Java class.
	/// </summary>
	static readonly global::Java.Interop.JniPeerMembers _members =  new XAPeerMembers ("com/elnonix/AirshipComponent", typeof (AirshipComponent));
	/// <summary>
	/// Lets other code in this assembly get the Java class handle without going through an
	/// instance.
	/// </summary>
	internal static IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	/// <summary>
	/// Wraps an existing Java object; the caller decides through transfer whether this wrapper owns
	/// the reference.
	/// </summary>
	protected AirshipComponent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

    [global::System.Obsolete("While this member is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId = "XAOBS001")]
    [global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Lcom/elnonix/PreferenceDataStore;)V", "")]
    public unsafe AirshipComponent (global::Android.Content.Context? context, global::ElnoNix.PreferenceDataStore? dataStore) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// The base constructor runs with a zero handle. A non-zero handle means this peer was
		// already bound during base construction, so no second Java object is created.
		if (Handle != IntPtr.Zero)
			return;

		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (context);
			__args [1] = new JniArgumentValue (dataStore);
			// GetType() passes the runtime type, so a managed subclass gets an instance of its own
			// Java class instead of the abstract base.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Lcom/elnonix/PreferenceDataStore;)V", GetType (), __args);
			// The handle is bound before FinishCreateInstance runs the Java constructor, so
			// callbacks made during construction can find this managed peer.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Lcom/elnonix/PreferenceDataStore;)V", this, __args);
		} finally {
			// context and dataStore are kept alive until both create steps finish, because __args
			// holds only their raw references.
			global::System.GC.KeepAlive (context);
			global::System.GC.KeepAlive (dataStore);
		}
	}

	/// <summary>
	/// Reads and writes the Java field defaultExecutor directly, with no Java method call.
	/// </summary>
	[global::Android.Runtime.Register ("defaultExecutor")]
	protected Java.Util.Concurrent.IExecutor DefaultExecutor
	{
		get {
			const string __id = "defaultExecutor.Ljava/util/concurrent/Executor;";
			var __v = _members.InstanceFields.GetObjectValue (__id, this);
			// The ! assumes the field is never null; the local reference returned by the read is
			// handed to the wrapper.
			return global::Java.Lang.Object.GetObject<Java.Util.Concurrent.IExecutor> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
		set {
			const string __id = "defaultExecutor.Ljava/util/concurrent/Executor;";
			// A temporary local reference is created only for the assignment and is deleted in
			// finally; after that, the Java field holds the object.
			IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
			try {
				_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}
}
