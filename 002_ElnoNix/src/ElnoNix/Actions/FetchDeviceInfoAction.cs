/*
 * Exposes a Java action class and its nested predicate class to managed code through JNI peers:
 * each managed instance wraps a Java object handle, and managed calls are forwarded to Java by
 * method name and JNI signature through one static peer-members table per class. Calls also run
 * the other way: the runtime uses the handler getters named in the Register attributes to build
 * delegates that Java invokes. Those delegates find the managed wrapper for the Java `this` and
 * dispatch to the overridable managed method. The string constants mirror Java static fields but
 * are C# constants, so they are copied into callers at compile time and never read from Java at
 * run time.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace ElnoNix.Actions {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.actions']/class[@name='FetchDeviceInfoAction']"
	[global::Android.Runtime.Register ("com/elnonix/actions/FetchDeviceInfoAction", DoNotGenerateAcw=true)]
	public class FetchDeviceInfoAction : global::ElnoNix.Actions.Action {
		// The following are fields from: com.elnonix.actions.FetchDeviceInfoAction

		[global::Android.Runtime.Register ("CHANNEL_ID_KEY")]
		public const string ChannelIdKey = "channel_id";
		/// <summary>
		/// Each Register attribute records the Java field name only; the C# value beside it is an
		/// independent literal, so editing a value here changes what managed callers see without
		/// changing the Java field.
		/// </summary>
		[global::Android.Runtime.Register ("DEFAULT_REGISTRY_NAME")]
		public const string DefaultRegistryName = "fetch_device_info";
		[global::Android.Runtime.Register ("DEFAULT_REGISTRY_SHORT_NAME")]
		public const string DefaultRegistryShortName = "^fdi";
		[global::Android.Runtime.Register ("LOCATION_ENABLED_KEY")]
		public const string LocationEnabledKey = "location_enabled";
		[global::Android.Runtime.Register ("NAMED_USER_ID_KEY")]
		public const string NamedUserIdKey = "named_user";
		[global::Android.Runtime.Register ("PUSH_OPT_IN_KEY")]
		public const string PushOptInKey = "push_opt_in";
		[global::Android.Runtime.Register ("TAGS_KEY")]
		public const string TagsKey = "tags";

		/// <summary>
		/// Returns the JNI handle of this class's Java class from the static table; `new` hides the
		/// base member of the same name, so each class in the hierarchy reports its own Java class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2092:DynamicallyAccessedMembersAttribute", Justification = "Some trimming is unable to determinte the full name of nested types. Google issue tracker #62440198")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returning this class's own table means JNI lookups made through the base class
			// resolve against this Java class rather than the parent's.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Together with ThresholdType, tells the runtime which Java class and managed type
			// this wrapper level corresponds to when it decides how to dispatch a call.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2092:DynamicallyAccessedMembersAttribute", Justification = "Some trimming is unable to determinte the full name of nested types. Google issue tracker #62440198")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists; `transfer` says whether
		/// this wrapper takes over the incoming reference or leaves it with the caller.
		/// </summary>
		protected FetchDeviceInfoAction (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.elnonix.actions']/class[@name='FetchDeviceInfoAction']/constructor[@name='FetchDeviceInfoAction' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe FetchDeviceInfoAction () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already non-zero when a Java object was attached before this body ran, for
			// example when Java created the object first; creating a second Java instance here
			// would replace that binding, so the constructor returns.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Creation is split into start and finish calls, with SetHandle in between, so
				// this wrapper is bound to the new Java object before construction completes;
				// passing GetType() lets a managed subclass be created as its own Java type.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// TransferLocalRef hands the returned local reference to the wrapper, which then
				// owns it; the local reference is not used again after this line.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached marshalling delegate for Java-to-managed calls to perform; null until the runtime
		/// first asks for it.
		/// </summary>
		static global::System.Delegate? cb_perform_Lcom_elnonix_actions_ActionArguments_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on Perform, so the runtime calls it when binding native
		/// methods for a managed subclass; the delegate is built once and every later call returns
		/// the cached one.
		/// </summary>
		static global::System.Delegate GetPerform_Lcom_elnonix_actions_ActionArguments_Handler ()
		{
			if (cb_perform_Lcom_elnonix_actions_ActionArguments_ == null)
				cb_perform_Lcom_elnonix_actions_ActionArguments_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Perform_Lcom_elnonix_actions_ActionArguments_);
			return cb_perform_Lcom_elnonix_actions_ActionArguments_;
		}

		/// <summary>
		/// Runs when Java calls perform on an object whose class is a managed subclass. It maps the
		/// `this` and argument handles back to managed wrappers without taking ownership
		/// (DoNotTransfer) and calls the virtual Perform. The result goes back as a new local
		/// reference that Java then owns. A null Java argument arrives as a null managed argument.
		/// </summary>
		static IntPtr n_Perform_Lcom_elnonix_actions_ActionArguments_ (IntPtr jnienv, IntPtr native__this, IntPtr native_arguments)
		{
			global::ElnoNix.Actions.FetchDeviceInfoAction __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Actions.FetchDeviceInfoAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::ElnoNix.Actions.ActionArguments? arguments = global::Java.Lang.Object.GetObject<global::ElnoNix.Actions.ActionArguments> (native_arguments, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Perform (arguments));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.actions']/class[@name='FetchDeviceInfoAction']/method[@name='perform' and count(parameter)=1 and parameter[1][@type='com.elnonix.actions.ActionArguments']]"
		[global::Android.Runtime.Register ("perform", "(Lcom/elnonix/actions/ActionArguments;)Lcom/elnonix/actions/ActionResult;", "GetPerform_Lcom_elnonix_actions_ActionArguments_Handler")]
		public override unsafe global::ElnoNix.Actions.ActionResult Perform (global::ElnoNix.Actions.ActionArguments? arguments)
		{
			// Name plus JNI signature form the key the peer-members table uses to find the Java
			// method; it must match the signature in the Register attribute exactly.
			const string __id = "perform.(Lcom/elnonix/actions/ActionArguments;)Lcom/elnonix/actions/ActionResult;";
			try {
				// One stack slot holds the single argument with no heap allocation; a null
				// `arguments` is passed to Java as a null reference (IntPtr.Zero).
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((arguments == null) ? IntPtr.Zero : ((global::Java.Lang.Object) arguments).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// TransferLocalRef gives the returned local reference to the wrapper that
				// GetObject finds or creates, so this method does not delete it.
				return global::Java.Lang.Object.GetObject<global::ElnoNix.Actions.ActionResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Keeps the managed `arguments` wrapper reachable until the Java call has
				// returned, so a garbage collection cannot release the Java reference whose raw
				// handle was passed in.
				global::System.GC.KeepAlive (arguments);
			}
		}

		/// <summary>
		/// One table per class that ties the Java class name to this managed type; class_ref, the
		/// threshold properties, the constructor and Perform all read it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/actions/FetchDeviceInfoAction", typeof (FetchDeviceInfoAction));

		// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.actions']/class[@name='FetchDeviceInfoAction.FetchDeviceInfoPredicate']"
		[global::Android.Runtime.Register ("com/elnonix/actions/FetchDeviceInfoAction$FetchDeviceInfoPredicate", DoNotGenerateAcw=true)]
		public class FetchDeviceInfoPredicate : global::Java.Lang.Object, global::ElnoNix.Actions.ActionRegistry.IPredicate {

			/// <summary>
			/// Java handle for the nested class; `$` in its registered name is the JVM separator
			/// between an outer class and its nested class.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2092:DynamicallyAccessedMembersAttribute", Justification = "Some trimming is unable to determinte the full name of nested types. Google issue tracker #62440198")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2092:DynamicallyAccessedMembersAttribute", Justification = "Some trimming is unable to determinte the full name of nested types. Google issue tracker #62440198")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java predicate object; `transfer` decides whether this wrapper
			/// takes over the incoming reference.
			/// </summary>
			protected FetchDeviceInfoPredicate (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.elnonix.actions']/class[@name='FetchDeviceInfoAction.FetchDeviceInfoPredicate']/constructor[@name='FetchDeviceInfoAction.FetchDeviceInfoPredicate' and count(parameter)=0]"
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe FetchDeviceInfoPredicate () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Same early return as the outer constructor: an already attached Java object is
				// kept and no new one is created.
				if (Handle != IntPtr.Zero)
					return;

				try {
					// Same split creation: SetHandle binds the new Java object to this wrapper
					// between the start and finish steps.
					var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
				} finally {
				}
			}

			/// <summary>
			/// Cached delegate for Java calls to apply; built on first request.
			/// </summary>
			static global::System.Delegate? cb_apply_Lcom_elnonix_actions_ActionArguments_;
#pragma warning disable 0169
			/// <summary>
			/// Named in the Register attribute on Apply, so it is the hook the runtime uses to
			/// route Java apply calls to a managed override.
			/// </summary>
			static global::System.Delegate GetApply_Lcom_elnonix_actions_ActionArguments_Handler ()
			{
				if (cb_apply_Lcom_elnonix_actions_ActionArguments_ == null)
					cb_apply_Lcom_elnonix_actions_ActionArguments_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_Apply_Lcom_elnonix_actions_ActionArguments_);
				return cb_apply_Lcom_elnonix_actions_ActionArguments_;
			}

			/// <summary>
			/// Java entry point for apply on a managed subclass: it maps both handles to managed
			/// wrappers without taking ownership and returns the managed Apply result as the JNI
			/// boolean. A null Java argument becomes a null managed argument.
			/// </summary>
			static bool n_Apply_Lcom_elnonix_actions_ActionArguments_ (IntPtr jnienv, IntPtr native__this, IntPtr native_arguments)
			{
				global::ElnoNix.Actions.FetchDeviceInfoAction.FetchDeviceInfoPredicate __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Actions.FetchDeviceInfoAction.FetchDeviceInfoPredicate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::ElnoNix.Actions.ActionArguments? arguments = global::Java.Lang.Object.GetObject<global::ElnoNix.Actions.ActionArguments> (native_arguments, JniHandleOwnership.DoNotTransfer);
				bool __result = __this.Apply (arguments);
				return __result;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.actions']/class[@name='FetchDeviceInfoAction.FetchDeviceInfoPredicate']/method[@name='apply' and count(parameter)=1 and parameter[1][@type='com.elnonix.actions.ActionArguments']]"
			[global::Android.Runtime.Register ("apply", "(Lcom/elnonix/actions/ActionArguments;)Z", "GetApply_Lcom_elnonix_actions_ActionArguments_Handler")]
			public virtual unsafe bool Apply (global::ElnoNix.Actions.ActionArguments? arguments)
			{
				// The trailing `Z` in the signature marks a Java boolean return, which is why the
				// boolean invoke call below is used.
				const string __id = "apply.(Lcom/elnonix/actions/ActionArguments;)Z";
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((arguments == null) ? IntPtr.Zero : ((global::Java.Lang.Object) arguments).Handle);
					// The boolean comes back as a plain value with no reference to release, so the
					// result needs no ownership handling.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
					return __rm;
				} finally {
					// Keeps the argument wrapper alive until Java has finished with its handle.
					global::System.GC.KeepAlive (arguments);
				}
			}

			/// <summary>
			/// Peer table for the nested Java class, separate from the outer one, so the
			/// predicate's lookups never resolve against the action class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/actions/FetchDeviceInfoAction$FetchDeviceInfoPredicate", typeof (FetchDeviceInfoPredicate));
		}
	}
}
