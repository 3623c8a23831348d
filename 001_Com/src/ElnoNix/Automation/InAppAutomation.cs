/*
 * Wraps a Java in-app automation object and its Kotlin companion for C# callers, forwarding every
 * property and method across JNI. Each member finds a Java method by a "name.signature" key in the
 * static _members table and packs any arguments into a stack-allocated JniArgumentValue array. It
 * then invokes the method on this instance or on the class, and wraps any returned Java reference
 * in a managed peer that takes ownership of it. The schedule methods follow the Kotlin
 * suspend-function convention, so the caller supplies a continuation and gets back either the
 * result or Kotlin's suspension marker. Java local references made for arguments are deleted in
 * finally blocks, and managed arguments are kept reachable until each call returns.
 */
#pragma warning disable 1591
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

	namespace ElnoNix.Automation {
	/// <summary>
	/// The registration binds this C# type to the named Java class, and DoNotGenerateAcw means no
	/// Java callable wrapper is produced, so this type can only wrap Java objects that already
	/// exist.
	/// </summary>
	[global::Android.Runtime.Register("com/elnonix/automation/InAppAutomation", DoNotGenerateAcw=true)]
	public sealed class InAppAutomation : global::Java.Lang.Object {
		/// <summary>
		/// Gives the JNI class handle resolved through _members, the same handle that
		/// ThresholdClass returns.
		/// </summary>
		internal new static nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Points the binding runtime at this type's member table, so every JNI method lookup for
		/// this peer resolves against the registered Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType both report this type's own Java class and managed type
		/// from _members; the class is sealed, so no subclass can report a different pair.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this to wrap an existing Java reference; transfer says whether the new
		/// wrapper takes over that reference or leaves its lifetime with the caller.
		/// </summary>
		internal InAppAutomation (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}
		public unsafe global::ElnoNix.Iam.IInAppMessagingInterface InAppMessaging {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.automation']/class[@name='InAppAutomation']/method[@name='getInAppMessaging' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getInAppMessaging", "()Lcom/elnonix/iam/InAppMessagingInterface;", "")]
			get {
				const string __id = "getInAppMessaging.()Lcom/elnonix/iam/InAppMessagingInterface;";
				// Nonvirtual invocation runs the Java class's own getInAppMessaging implementation
				// instead of dispatching through a Java override, and null is passed because the
				// method takes no arguments.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// TransferLocalRef hands the returned local reference to the wrapper, which then
				// releases it, so no DeleteLocalRef is needed here; the object is exposed only
				// through its interface type.
				return global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.IInAppMessagingInterface> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same pattern as InAppMessaging, but it calls a separate Java getter and returns the
		/// legacy messaging interface; the two properties share no managed state.
		/// </summary>
		public unsafe global::Com.Elnonix.Iam.Legacy.ILegacyInAppMessagingInterface LegacyInAppMessaging {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.automation']/class[@name='InAppAutomation']/method[@name='getLegacyInAppMessaging' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getLegacyInAppMessaging", "()Lcom/elnonix/iam/legacy/LegacyInAppMessagingInterface;", "")]
			get {
				const string __id = "getLegacyInAppMessaging.()Lcom/elnonix/iam/legacy/LegacyInAppMessagingInterface;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Iam.Legacy.ILegacyInAppMessagingInterface> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Neither accessor caches anything on the managed side, so each get crosses JNI again and
		/// reflects the Java object's current value, including changes made from Java code.
		/// </summary>
		public unsafe bool Paused {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.automation']/class[@name='InAppAutomation']/method[@name='isPaused' and count(parameter)=0]"
			[global::Android.Runtime.Register ("isPaused", "()Z", "")]
			get {
				const string __id = "isPaused.()Z";
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.automation']/class[@name='InAppAutomation']/method[@name='setPaused' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[global::Android.Runtime.Register ("setPaused", "(Z)V", "")]
			set {
				const string __id = "setPaused.(Z)V";
				var __args = stackalloc JniArgumentValue [1];
				// The bool travels as a JNI boolean to match the "(Z)V" signature; the key string
				// and the Register signature must stay in step, or the method lookup fails at call
				// time.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Returns one of the InAppAutomationRemoteDataStatus constants, read from Java again on
		/// every access.
		/// </summary>
		public unsafe global::ElnoNix.Automation.InAppAutomationRemoteDataStatus Status {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.automation']/class[@name='InAppAutomation']/method[@name='getStatus' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getStatus", "()Lcom/elnonix/automation/InAppAutomationRemoteDataStatus;", "")]
			get {
				const string __id = "getStatus.()Lcom/elnonix/automation/InAppAutomationRemoteDataStatus;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::ElnoNix.Automation.InAppAutomationRemoteDataStatus> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Only wraps the Kotlin Flow object returned by Java; collecting it needs Kotlin coroutine
		/// interop on the caller's side.
		/// </summary>
		public unsafe global::Xamarin.KotlinX.Coroutines.Flow.IFlow StatusUpdates {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.automation']/class[@name='InAppAutomation']/method[@name='getStatusUpdates' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getStatusUpdates", "()Lkotlinx/coroutines/flow/Flow;", "")]
			get {
				const string __id = "getStatusUpdates.()Lkotlinx/coroutines/flow/Flow;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Xamarin.KotlinX.Coroutines.Flow.IFlow> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.automation']/class[@name='InAppAutomation']/method[@name='cancelSchedule' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='kotlin.coroutines.Continuation']]"
		[global::Android.Runtime.Register ("cancelSchedule", "(Ljava/lang/String;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;", "")]
		public unsafe global::Java.Lang.Object CancelSchedule (string? identifier, global::Kotlin.Coroutines.IContinuation _completion)
		{
			// Kotlin suspend function seen through JNI: the continuation receives the eventual
			// result, and the returned object is either that result directly or Kotlin's
			// COROUTINE_SUSPENDED marker, so callers must tell the two apart before using it.
			const string __id = "cancelSchedule.(Ljava/lang/String;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;";
			// NewString makes a JNI local reference to a Java copy of the identifier; it has to be
			// deleted below, because repeated calls on a thread that stays in managed code would
			// otherwise fill its local reference table.
			IntPtr native_identifier = global::Android.Runtime.JNIEnv.NewString (identifier);
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_identifier);
				// A null continuation reaches Java as a null reference instead of failing here;
				// otherwise its existing Java handle is passed through unchanged.
				__args [1] = new JniArgumentValue (_completion is null ? IntPtr.Zero : ((global::Java.Lang.Object) _completion).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// Typed as a plain Java object because the JNI signature erases the Kotlin return
				// type to Object.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deleting in finally frees the string reference even when the Java call throws.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_identifier);
				// Keeps the continuation's managed wrapper reachable until the call returns;
				// without it the GC could collect the wrapper and release the Java handle still
				// being used through __args.
				global::System.GC.KeepAlive (_completion);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.automation']/class[@name='InAppAutomation']/method[@name='cancelSchedules' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='kotlin.coroutines.Continuation']]"
		[global::Android.Runtime.Register ("cancelSchedules", "(Ljava/lang/String;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;", "")]
		public unsafe global::Java.Lang.Object CancelSchedules (string? group, global::Kotlin.Coroutines.IContinuation _completion)
		{
			// Same shape as CancelSchedule, but the string names a group; passing a string selects
			// this overload and passing a list selects the next one.
			const string __id = "cancelSchedules.(Ljava/lang/String;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;";
			IntPtr native_group = global::Android.Runtime.JNIEnv.NewString (group);
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_group);
				__args [1] = new JniArgumentValue (_completion is null ? IntPtr.Zero : ((global::Java.Lang.Object) _completion).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_group);
				global::System.GC.KeepAlive (_completion);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.automation']/class[@name='InAppAutomation']/method[@name='cancelSchedules' and count(parameter)=2 and parameter[1][@type='java.util.List'] and parameter[2][@type='kotlin.coroutines.Continuation']]"
		[global::Android.Runtime.Register ("cancelSchedules", "(Ljava/util/List;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;", "")]
		public unsafe global::Java.Lang.Object CancelSchedules (global::System.Collections.Generic.IList<string>? identifiers, global::Kotlin.Coroutines.IContinuation _completion)
		{
			const string __id = "cancelSchedules.(Ljava/util/List;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;";
			// JavaList.ToLocalJniHandle turns the managed strings into a Java list local
			// reference, which is freed in finally like the string references.
			IntPtr native_identifiers = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (identifiers);
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_identifiers);
				__args [1] = new JniArgumentValue (_completion is null ? IntPtr.Zero : ((global::Java.Lang.Object) _completion).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_identifiers);
				// The managed list is kept reachable as well as the continuation, because the Java
				// list passed in __args was made from it during this call.
				global::System.GC.KeepAlive (identifiers);
				global::System.GC.KeepAlive (_completion);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.automation']/class[@name='InAppAutomation']/method[@name='getSchedules' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='kotlin.coroutines.Continuation']]"
		[global::Android.Runtime.Register ("getSchedules", "(Ljava/lang/String;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;", "")]
		public unsafe global::Java.Lang.Object GetSchedules (string? identifier, global::Kotlin.Coroutines.IContinuation _completion)
		{
			// Looks up schedules by identifier through the same suspend convention, so the value
			// arrives either in the returned object or later through _completion.
			const string __id = "getSchedules.(Ljava/lang/String;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;";
			IntPtr native_identifier = global::Android.Runtime.JNIEnv.NewString (identifier);
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_identifier);
				__args [1] = new JniArgumentValue (_completion is null ? IntPtr.Zero : ((global::Java.Lang.Object) _completion).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_identifier);
				global::System.GC.KeepAlive (_completion);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.automation']/class[@name='InAppAutomation']/method[@name='getSchedulesForGroup' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='kotlin.coroutines.Continuation']]"
		[global::Android.Runtime.Register ("getSchedulesForGroup", "(Ljava/lang/String;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;", "")]
		public unsafe global::Java.Lang.Object GetSchedulesForGroup (string? group, global::Kotlin.Coroutines.IContinuation _completion)
		{
			// Group counterpart of GetSchedules; the result is again an untyped Java object that
			// callers must cast once the suspension is resolved.
			const string __id = "getSchedulesForGroup.(Ljava/lang/String;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;";
			IntPtr native_group = global::Android.Runtime.JNIEnv.NewString (group);
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_group);
				__args [1] = new JniArgumentValue (_completion is null ? IntPtr.Zero : ((global::Java.Lang.Object) _completion).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_group);
				global::System.GC.KeepAlive (_completion);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.automation']/class[@name='InAppAutomation']/method[@name='shared' and count(parameter)=0]"
		[global::Android.Runtime.Register ("shared", "()Lcom/elnonix/automation/InAppAutomation;", "")]
		public static unsafe global::ElnoNix.Automation.InAppAutomation Shared ()
		{
			const string __id = "shared.()Lcom/elnonix/automation/InAppAutomation;";
			// Calls the static Java method on the class itself, so no instance is needed, whereas
			// Companion.Shared reaches a method with the same signature through an instance of the
			// companion.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			return global::Java.Lang.Object.GetObject<global::ElnoNix.Automation.InAppAutomation> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.automation']/class[@name='InAppAutomation']/method[@name='upsertSchedules' and count(parameter)=2 and parameter[1][@type='java.util.List'] and parameter[2][@type='kotlin.coroutines.Continuation']]"
		[global::Android.Runtime.Register ("upsertSchedules", "(Ljava/util/List;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;", "")]
		public unsafe global::Java.Lang.Object UpsertSchedules (global::System.Collections.Generic.IList<global::ElnoNix.Automation.AutomationSchedule>? schedules, global::Kotlin.Coroutines.IContinuation _completion)
		{
			// The managed list of AutomationSchedule objects is converted to a Java list for the
			// call, and both the list and the continuation are kept reachable until it returns.
			const string __id = "upsertSchedules.(Ljava/util/List;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;";
			IntPtr native_schedules = global::Android.Runtime.JavaList<global::ElnoNix.Automation.AutomationSchedule>.ToLocalJniHandle (schedules);
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_schedules);
				__args [1] = new JniArgumentValue (_completion is null ? IntPtr.Zero : ((global::Java.Lang.Object) _completion).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_schedules);
				global::System.GC.KeepAlive (schedules);
				global::System.GC.KeepAlive (_completion);
			}
		}

		/// <summary>
		/// One member table per Java class, which caches the class reference and the method and
		/// field IDs keyed by the __id strings, so every wrapper of this type shares those lookups.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/elnonix/automation/InAppAutomation", typeof (InAppAutomation));
		/// <summary>
		/// Wraps the Kotlin companion object nested in the Java class, with its own JNI class and
		/// member table separate from the outer type's.
		/// </summary>
		[global::Android.Runtime.Register("com/elnonix/automation/InAppAutomation$Companion", DoNotGenerateAcw=true)]
		public sealed class Companion : global::Java.Lang.Object {
			internal new static nint class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override nint ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Runtime wrapping constructor, used in the same way as the outer class's.
			/// </summary>
			internal Companion (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.elnonix.automation']/class[@name='InAppAutomation.Companion']/constructor[@name='InAppAutomation.Companion' and count(parameter)=1 and parameter[1][@type='kotlin.jvm.internal.DefaultConstructorMarker']]"
			[global::Android.Runtime.Register (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
			public unsafe Companion (global::Kotlin.Jvm.Internal.DefaultConstructorMarker? _constructor_marker) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// The base call leaves Handle empty unless the runtime has already attached a Java
				// object during activation, and in that case construction must stop so that a
				// second Java instance is not created.
				if (Handle != IntPtr.Zero)
					return;

				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (_constructor_marker is null ? IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
					// StartCreateInstance allocates the Java object for GetType() through the
					// Kotlin synthetic constructor, whose marker argument is normally null.
					var __r = _members.InstanceMethods.StartCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", GetType (), __args);
					// The handle is attached before FinishCreateInstance runs the Java
					// constructor, so any callback from that constructor already finds this
					// managed peer.
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __args);
				} finally {
					// Keeps the marker's wrapper reachable until its handle has been passed to
					// Java.
					global::System.GC.KeepAlive (_constructor_marker);
				}
			}

			[global::Android.Runtime.Register ("shared", "()Lcom/elnonix/automation/InAppAutomation;", "")]
			public unsafe global::ElnoNix.Automation.InAppAutomation Shared ()
			{
				const string __id = "shared.()Lcom/elnonix/automation/InAppAutomation;";
				// Invoked as an instance method on the companion, unlike the static Shared on the
				// outer class, and the result is wrapped as an InAppAutomation peer.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::ElnoNix.Automation.InAppAutomation> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// The companion's table is keyed by the nested Java class name, which uses the '$'
			/// separator.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/elnonix/automation/InAppAutomation$Companion", typeof (InAppAutomation.Companion));
		}
		
	}
}
#pragma warning restore 1591
