/*
 * Wraps the Java class com/elnonix/PrivacyManager so managed code can create it, read and change
 * which features are enabled, and register change listeners; each member forwards through JNI to
 * the Java member named in its Register attribute. Calls resolve through a static per-type
 * JniPeerMembers table keyed by JNI signature strings, so each string must match the Java
 * declaration exactly. Feature arrays are copied into a temporary Java array, the Java method
 * runs, and then the elements are copied back and the local reference is freed. Feature wraps Java
 * feature values exposed as static fields, and Companion exposes the same Combined and FromJson
 * calls on an instance. IListenerInvoker lets managed code call a Java listener, while
 * IListenerImplementor is a Java-visible object that raises a managed EventHandler when Java
 * reports a change.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace ElnoNix {
	/// <java-name>
	/// com/elnonix/PrivacyManager
	/// </java-name>
	[global::Android.Runtime.Register ("com/elnonix/PrivacyManager", DoNotGenerateAcw=true)]
	public sealed class PrivacyManager : global::Java.Lang.Object {

		/// <summary>
		/// Holds the JNI class and member lookups for com/elnonix/PrivacyManager. Every call below
		/// goes through these cached IDs, so the Java signature strings must match the Java class
		/// exactly or the lookup fails at run time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/PrivacyManager", typeof (PrivacyManager));
		/// <summary>
		/// Exposes the Java class handle held by _members. The `new` modifier hides the member of
		/// the same name on Java.Lang.Object, so code inside this type gets the PrivacyManager
		/// class rather than java.lang.Object.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Overriding this makes the base Java.Lang.Object machinery look up methods and fields in
		/// this type's table instead of the base table.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType both report the bound Java class and managed type from
		/// _members, so base-class logic compares against PrivacyManager rather than against
		/// java.lang.Object.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Used by the runtime when a Java PrivacyManager already exists and only needs a managed
		/// peer; transfer says whether this wrapper takes over the reference (for example
		/// TransferLocalRef) or only borrows it (DoNotTransfer).
		/// </summary>
		internal PrivacyManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates a new Java PrivacyManager from a data store and a starting feature set; a null
		/// argument reaches Java as a null reference (IntPtr.Zero).
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Lcom/elnonix/PreferenceDataStore;Lcom/elnonix/PrivacyManager$Feature;)V", "")]
		[global::System.Obsolete ("While this member is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId="XAOBS001")]
		public unsafe PrivacyManager (global::ElnoNix.PreferenceDataStore? dataStore, global::ElnoNix.PrivacyManager.Feature? defaultEnabledFeatures) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means this peer is already bound to a Java instance, so
			// constructing another Java object here would orphan one of them.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The slots are filled in the same order as the parameters in the JNI signature; a
				// mismatch would hand Java the wrong object for each parameter.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((dataStore == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dataStore).Handle);
				__args [1] = new JniArgumentValue ((defaultEnabledFeatures == null) ? IntPtr.Zero : ((global::Java.Lang.Object) defaultEnabledFeatures).Handle);
				// StartCreateInstance yields the new Java reference, and SetHandle adopts it
				// before FinishCreateInstance completes construction, so the peer is already
				// registered when the Java constructor runs.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/elnonix/PreferenceDataStore;Lcom/elnonix/PrivacyManager$Feature;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/elnonix/PreferenceDataStore;Lcom/elnonix/PrivacyManager$Feature;)V", this, __args);
			} finally {
				// The JNI call used raw handles, not the managed objects, so without KeepAlive the
				// arguments could be collected and their Java references released while the call
				// was still running.
				global::System.GC.KeepAlive (dataStore);
				global::System.GC.KeepAlive (defaultEnabledFeatures);
			}
		}

		/// <summary>
		/// Same as the two-argument constructor, but it also hands Java a remote config observer.
		/// The third slot follows the same null-to-IntPtr.Zero rule.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Lcom/elnonix/PreferenceDataStore;Lcom/elnonix/PrivacyManager$Feature;Lcom/elnonix/config/RemoteConfigObserver;)V", "")]
		[global::System.Obsolete ("While this member is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId="XAOBS001")]
		public unsafe PrivacyManager (global::ElnoNix.PreferenceDataStore? dataStore, global::ElnoNix.PrivacyManager.Feature? defaultEnabledFeatures, global::Com.Elnonix.Config.RemoteConfigObserver? configObserver) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((dataStore == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dataStore).Handle);
				__args [1] = new JniArgumentValue ((defaultEnabledFeatures == null) ? IntPtr.Zero : ((global::Java.Lang.Object) defaultEnabledFeatures).Handle);
				__args [2] = new JniArgumentValue ((configObserver == null) ? IntPtr.Zero : ((global::Java.Lang.Object) configObserver).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/elnonix/PreferenceDataStore;Lcom/elnonix/PrivacyManager$Feature;Lcom/elnonix/config/RemoteConfigObserver;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/elnonix/PreferenceDataStore;Lcom/elnonix/PrivacyManager$Feature;Lcom/elnonix/config/RemoteConfigObserver;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (dataStore);
				global::System.GC.KeepAlive (defaultEnabledFeatures);
				global::System.GC.KeepAlive (configObserver);
			}
		}

		/// <summary>
		/// Adds a boolean that Java receives as its Z parameter. The observer and both object
		/// arguments follow the same null handling as the shorter constructors.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Lcom/elnonix/PreferenceDataStore;Lcom/elnonix/PrivacyManager$Feature;Lcom/elnonix/config/RemoteConfigObserver;Z)V", "")]
		[global::System.Obsolete ("While this member is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId="XAOBS001")]
		public unsafe PrivacyManager (global::ElnoNix.PreferenceDataStore? dataStore, global::ElnoNix.PrivacyManager.Feature? defaultEnabledFeatures, global::Com.Elnonix.Config.RemoteConfigObserver? configObserver, bool resetEnabledFeatures) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((dataStore == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dataStore).Handle);
				__args [1] = new JniArgumentValue ((defaultEnabledFeatures == null) ? IntPtr.Zero : ((global::Java.Lang.Object) defaultEnabledFeatures).Handle);
				__args [2] = new JniArgumentValue ((configObserver == null) ? IntPtr.Zero : ((global::Java.Lang.Object) configObserver).Handle);
				// A bool is marshaled by value as a JNI jboolean, which is why it needs no
				// KeepAlive in the finally block below.
				__args [3] = new JniArgumentValue (resetEnabledFeatures);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/elnonix/PreferenceDataStore;Lcom/elnonix/PrivacyManager$Feature;Lcom/elnonix/config/RemoteConfigObserver;Z)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/elnonix/PreferenceDataStore;Lcom/elnonix/PrivacyManager$Feature;Lcom/elnonix/config/RemoteConfigObserver;Z)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (dataStore);
				global::System.GC.KeepAlive (defaultEnabledFeatures);
				global::System.GC.KeepAlive (configObserver);
			}
		}

		/// <summary>
		/// The getter and setter map to the single-Feature Java overloads getEnabledFeatures and
		/// setEnabledFeatures. The array overload is reached only through SetEnabledFeatures(params
		/// Feature[]), whose signature string differs.
		/// </summary>
		public unsafe global::ElnoNix.PrivacyManager.Feature EnabledFeatures {
			[global::Android.Runtime.Register ("getEnabledFeatures", "()Lcom/elnonix/PrivacyManager$Feature;", "")] get {
				const string __id = "getEnabledFeatures.()Lcom/elnonix/PrivacyManager$Feature;";
				try {
					// The call is nonvirtual, so it always runs PrivacyManager's own Java
					// implementation; this is possible because the managed class is sealed and
					// cannot be subclassed.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					// TransferLocalRef lets GetObject take ownership of the returned local
					// reference and release it. The `!` asserts that Java never returns null here,
					// which the shown code does not check.
					return global::Java.Lang.Object.GetObject<global::ElnoNix.PrivacyManager.Feature> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setEnabledFeatures", "(Lcom/elnonix/PrivacyManager$Feature;)V", "")] set {
				const string __id = "setEnabledFeatures.(Lcom/elnonix/PrivacyManager$Feature;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Passing null sends a Java null to setEnabledFeatures; any non-null value
					// must derive from Java.Lang.Object for the cast to succeed.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Reads isAnyFeatureEnabled()Z, which takes no arguments, so nothing needs KeepAlive and
		/// the boolean comes back directly.
		/// </summary>
		public unsafe bool IsAnyFeatureEnabled {
			[global::System.Obsolete ("While this member is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId="XAOBS001")]
			[global::Android.Runtime.Register ("isAnyFeatureEnabled", "()Z", "")] get {
				const string __id = "isAnyFeatureEnabled.()Z";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Passes the listener's Java handle to addListener. An IListener implementation that does
		/// not derive from Java.Lang.Object makes the cast throw InvalidCastException before any
		/// JNI call is made.
		/// </summary>
		[global::System.Obsolete ("While this member is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId="XAOBS001")]
		[global::Android.Runtime.Register ("addListener", "(Lcom/elnonix/PrivacyManager$Listener;)V", "")]
		public unsafe void AddListener (global::ElnoNix.PrivacyManager.IListener? listener)
		{
			const string __id = "addListener.(Lcom/elnonix/PrivacyManager$Listener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (listener);
			}
		}

		/// <summary>
		/// Calling Disable(Feature.Push, Feature.Analytics) builds a two-element Java Feature[];
		/// calling Disable() with no arguments passes a zero-length array, since C# params never
		/// yields null in that case.
		/// </summary>
		[global::Android.Runtime.Register ("disable", "([Lcom/elnonix/PrivacyManager$Feature;)V", "")]
		public unsafe void Disable (params global::ElnoNix.PrivacyManager.Feature[]? features)
		{
			const string __id = "disable.([Lcom/elnonix/PrivacyManager$Feature;)V";
			// The Java array is created before the try block, so the finally block can always see
			// native_features; when features is null the copy-back and delete are skipped.
			IntPtr native_features = global::Android.Runtime.JNIEnv.NewArray<global::ElnoNix.PrivacyManager.Feature> (features);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_features);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				if (features != null) {
					if (native_features != IntPtr.Zero) {
						// CopyArray writes any element changes made by Java back into the caller's
						// array. DeleteLocalRef then frees the temporary array; without it, every
						// call would leave a local reference behind in the current JNI frame.
						global::Android.Runtime.JNIEnv.CopyArray<global::ElnoNix.PrivacyManager.Feature> (native_features, features);
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_features);
					}
				}
				global::System.GC.KeepAlive (features);
			}
		}

		/// <summary>
		/// Same array round trip as Disable, but it forwards to the Java enable method.
		/// </summary>
		[global::Android.Runtime.Register ("enable", "([Lcom/elnonix/PrivacyManager$Feature;)V", "")]
		public unsafe void Enable (params global::ElnoNix.PrivacyManager.Feature[]? features)
		{
			const string __id = "enable.([Lcom/elnonix/PrivacyManager$Feature;)V";
			IntPtr native_features = global::Android.Runtime.JNIEnv.NewArray<global::ElnoNix.PrivacyManager.Feature> (features);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_features);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				if (features != null) {
					if (native_features != IntPtr.Zero) {
						global::Android.Runtime.JNIEnv.CopyArray<global::ElnoNix.PrivacyManager.Feature> (native_features, features);
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_features);
					}
				}
				global::System.GC.KeepAlive (features);
			}
		}

		/// <summary>
		/// Forwards the array to Java isAnyEnabled and returns its answer; the return value is
		/// captured before the finally block runs, so cleanup still happens on the normal path.
		/// </summary>
		[global::Android.Runtime.Register ("isAnyEnabled", "([Lcom/elnonix/PrivacyManager$Feature;)Z", "")]
		public unsafe bool IsAnyEnabled (params global::ElnoNix.PrivacyManager.Feature[]? features)
		{
			const string __id = "isAnyEnabled.([Lcom/elnonix/PrivacyManager$Feature;)Z";
			IntPtr native_features = global::Android.Runtime.JNIEnv.NewArray<global::ElnoNix.PrivacyManager.Feature> (features);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_features);
				// When the Java call throws, no value is returned, but the finally block still
				// copies the array back and releases the temporary reference.
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				if (features != null) {
					if (native_features != IntPtr.Zero) {
						global::Android.Runtime.JNIEnv.CopyArray<global::ElnoNix.PrivacyManager.Feature> (native_features, features);
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_features);
					}
				}
				global::System.GC.KeepAlive (features);
			}
		}

		/// <summary>
		/// Same array round trip as IsAnyEnabled, against Java isEnabled; whatever set-matching
		/// rule applies is decided by the Java side.
		/// </summary>
		[global::Android.Runtime.Register ("isEnabled", "([Lcom/elnonix/PrivacyManager$Feature;)Z", "")]
		public unsafe bool IsEnabled (params global::ElnoNix.PrivacyManager.Feature[]? features)
		{
			const string __id = "isEnabled.([Lcom/elnonix/PrivacyManager$Feature;)Z";
			IntPtr native_features = global::Android.Runtime.JNIEnv.NewArray<global::ElnoNix.PrivacyManager.Feature> (features);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_features);
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				if (features != null) {
					if (native_features != IntPtr.Zero) {
						global::Android.Runtime.JNIEnv.CopyArray<global::ElnoNix.PrivacyManager.Feature> (native_features, features);
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_features);
					}
				}
				global::System.GC.KeepAlive (features);
			}
		}

		/// <summary>
		/// Hands Java the same kind of handle that AddListener does, so which listener gets removed
		/// is decided by the Java side's own matching of that reference.
		/// </summary>
		[global::System.Obsolete ("While this member is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId="XAOBS001")]
		[global::Android.Runtime.Register ("removeListener", "(Lcom/elnonix/PrivacyManager$Listener;)V", "")]
		public unsafe void RemoveListener (global::ElnoNix.PrivacyManager.IListener? listener)
		{
			const string __id = "removeListener.(Lcom/elnonix/PrivacyManager$Listener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (listener);
			}
		}

		/// <summary>
		/// This array overload is distinct from the EnabledFeatures setter: it binds the Java
		/// method whose signature takes a Feature[], not a single Feature.
		/// </summary>
		[global::Android.Runtime.Register ("setEnabledFeatures", "([Lcom/elnonix/PrivacyManager$Feature;)V", "")]
		public unsafe void SetEnabledFeatures (params global::ElnoNix.PrivacyManager.Feature[]? features)
		{
			const string __id = "setEnabledFeatures.([Lcom/elnonix/PrivacyManager$Feature;)V";
			IntPtr native_features = global::Android.Runtime.JNIEnv.NewArray<global::ElnoNix.PrivacyManager.Feature> (features);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_features);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				if (features != null) {
					if (native_features != IntPtr.Zero) {
						global::Android.Runtime.JNIEnv.CopyArray<global::ElnoNix.PrivacyManager.Feature> (native_features, features);
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_features);
					}
				}
				global::System.GC.KeepAlive (features);
			}
		}

		/// <summary>
		/// Builds an implementor whose sender is this PrivacyManager, so its EventHandler
		/// subscribers receive this instance as the sender argument.
		/// </summary>
		IListenerImplementor __CreateIListenerImplementor ()
		{
			return new IListenerImplementor (this);
		}

		/// <java-name>
		/// com/elnonix/PrivacyManager$Feature
		/// </java-name>
		[global::Android.Runtime.Register ("com/elnonix/PrivacyManager$Feature", DoNotGenerateAcw=true)]
		public sealed class Feature : global::Java.Lang.Object, global::ElnoNix.Json.IJsonSerializable {

			/// <summary>
			/// Feature has its own member table, which shadows the outer _members, so every lookup
			/// inside Feature resolves against com/elnonix/PrivacyManager$Feature.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/PrivacyManager$Feature", typeof (PrivacyManager.Feature));
			/// <summary>
			/// Each of these static properties reads the matching Java static field on every access
			/// rather than caching it, and wraps the returned local reference in a Feature peer.
			/// </summary>
			[global::Android.Runtime.Register ("ALL")]
			public static global::ElnoNix.PrivacyManager.Feature All {
				get {
					const string __id = "ALL.Lcom/elnonix/PrivacyManager$Feature;";
					var __rm = _members.StaticFields.GetObjectValue (__id);
					// The returned reference is adopted by GetObject; the `!` assumes the Java
					// static field is never null.
					return global::Java.Lang.Object.GetObject<global::ElnoNix.PrivacyManager.Feature> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			[global::Android.Runtime.Register ("ANALYTICS")]
			public static global::ElnoNix.PrivacyManager.Feature Analytics {
				get {
					const string __id = "ANALYTICS.Lcom/elnonix/PrivacyManager$Feature;";
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::ElnoNix.PrivacyManager.Feature> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			[global::Android.Runtime.Register ("CONTACTS")]
			public static global::ElnoNix.PrivacyManager.Feature Contacts {
				get {
					const string __id = "CONTACTS.Lcom/elnonix/PrivacyManager$Feature;";
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::ElnoNix.PrivacyManager.Feature> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			[global::Android.Runtime.Register ("FEATURE_FLAGS")]
			public static global::ElnoNix.PrivacyManager.Feature FeatureFlags {
				get {
					const string __id = "FEATURE_FLAGS.Lcom/elnonix/PrivacyManager$Feature;";
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::ElnoNix.PrivacyManager.Feature> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			[global::Android.Runtime.Register ("IN_APP_AUTOMATION")]
			public static global::ElnoNix.PrivacyManager.Feature InAppAutomation {
				get {
					const string __id = "IN_APP_AUTOMATION.Lcom/elnonix/PrivacyManager$Feature;";
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::ElnoNix.PrivacyManager.Feature> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			[global::Android.Runtime.Register ("MESSAGE_CENTER")]
			public static global::ElnoNix.PrivacyManager.Feature MessageCenter {
				get {
					const string __id = "MESSAGE_CENTER.Lcom/elnonix/PrivacyManager$Feature;";
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::ElnoNix.PrivacyManager.Feature> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			/// <summary>
			/// Like the other constants, None is fetched from Java on each access; its meaning
			/// comes from the Java side, not from this wrapper.
			/// </summary>
			[global::Android.Runtime.Register ("NONE")]
			public static global::ElnoNix.PrivacyManager.Feature None {
				get {
					const string __id = "NONE.Lcom/elnonix/PrivacyManager$Feature;";
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::ElnoNix.PrivacyManager.Feature> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			[global::Android.Runtime.Register ("PUSH")]
			public static global::ElnoNix.PrivacyManager.Feature Push {
				get {
					const string __id = "PUSH.Lcom/elnonix/PrivacyManager$Feature;";
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::ElnoNix.PrivacyManager.Feature> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			[global::Android.Runtime.Register ("TAGS_AND_ATTRIBUTES")]
			public static global::ElnoNix.PrivacyManager.Feature TagsAndAttributes {
				get {
					const string __id = "TAGS_AND_ATTRIBUTES.Lcom/elnonix/PrivacyManager$Feature;";
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::ElnoNix.PrivacyManager.Feature> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}
			/// <summary>
			/// Hides the outer class_ref so that code inside Feature gets the Feature class handle.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get {
					return _members;
				}
			}

			protected override IntPtr ThresholdClass {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			protected override global::System.Type ThresholdType {
				get {
					return _members.ManagedPeerType;
				}
			}

			/// <summary>
			/// Lets the runtime wrap an existing Java Feature, such as one returned by a static
			/// field read or by Combined.
			/// </summary>
			internal Feature (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			[global::Android.Runtime.Register (".ctor", "(I)V", "")]
			[global::System.Obsolete ("While this member is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId="XAOBS001")]
			public unsafe Feature (int rawValue) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (rawValue);
				var __r = _members.InstanceMethods.StartCreateInstance ("(I)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(I)V", this, __args);
			}


			/// <summary>
			/// Static form of combined: it calls through StaticMethods on the Feature class, using
			/// the same temporary-array round trip as the PrivacyManager methods.
			/// </summary>
			[global::Android.Runtime.Register ("combined", "([Lcom/elnonix/PrivacyManager$Feature;)Lcom/elnonix/PrivacyManager$Feature;", "")]
			[global::System.Obsolete ("While this member is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId="XAOBS001")]
			public static unsafe global::ElnoNix.PrivacyManager.Feature Combined (params global::ElnoNix.PrivacyManager.Feature[]? value)
			{
				const string __id = "combined.([Lcom/elnonix/PrivacyManager$Feature;)Lcom/elnonix/PrivacyManager$Feature;";
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewArray<global::ElnoNix.PrivacyManager.Feature> (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					// StaticMethods.InvokeObjectMethod needs no instance, which is what separates
					// this from Companion.Combined, whose call goes through the companion object.
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<global::ElnoNix.PrivacyManager.Feature> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
					if (value != null) {
						if (native_value != IntPtr.Zero) {
							global::Android.Runtime.JNIEnv.CopyArray<global::ElnoNix.PrivacyManager.Feature> (native_value, value);
							global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
						}
					}
					global::System.GC.KeepAlive (value);
				}
			}


			/// <summary>
			/// Turns a JsonValue into a Feature by calling the Java static fromJson. A null value
			/// is passed on as a Java null; what that yields is decided by Java.
			/// </summary>
			[global::Android.Runtime.Register ("fromJson", "(Lcom/elnonix/json/JsonValue;)Lcom/elnonix/PrivacyManager$Feature;", "")]
			[global::System.Obsolete ("While this member is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId="XAOBS001")]
			public static unsafe global::ElnoNix.PrivacyManager.Feature FromJson (global::ElnoNix.Json.JsonValue? value)
			{
				const string __id = "fromJson.(Lcom/elnonix/json/JsonValue;)Lcom/elnonix/PrivacyManager$Feature;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<global::ElnoNix.PrivacyManager.Feature> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}

			/// <summary>
			/// Implements IJsonSerializable by calling Java toJsonValue with virtual dispatch (the
			/// abstract-method path), since the method comes from the interface.
			/// </summary>
			[global::Android.Runtime.Register ("toJsonValue", "()Lcom/elnonix/json/JsonValue;", "")]
			public unsafe global::ElnoNix.Json.JsonValue ToJsonValue ()
			{
				const string __id = "toJsonValue.()Lcom/elnonix/json/JsonValue;";
				try {
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::ElnoNix.Json.JsonValue> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}

			/// <java-name>
			/// com/elnonix/PrivacyManager$Feature$Companion
			/// </java-name>
			[global::Android.Runtime.Register ("com/elnonix/PrivacyManager$Feature$Companion", DoNotGenerateAcw=true)]
			public sealed class Companion : global::Java.Lang.Object {

				/// <summary>
				/// The companion has its own peer table, so its Combined and FromJson run as
				/// instance methods on the Java companion object.
				/// </summary>
				static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/PrivacyManager$Feature$Companion", typeof (PrivacyManager.Feature.Companion));
				internal static new IntPtr class_ref {
					get {
						return _members.JniPeerType.PeerReference.Handle;
					}
				}

				public override global::Java.Interop.JniPeerMembers JniPeerMembers {
					get {
						return _members;
					}
				}

				protected override IntPtr ThresholdClass {
					get {
						return _members.JniPeerType.PeerReference.Handle;
					}
				}

				protected override global::System.Type ThresholdType {
					get {
						return _members.ManagedPeerType;
					}
				}

				/// <summary>
				/// Runtime constructor for wrapping an existing Java companion reference.
				/// </summary>
				internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
				{
				}

				/// <summary>
				/// The DefaultConstructorMarker parameter only selects this Kotlin constructor
				/// signature; like any object argument, it goes to Java as its handle, or as null.
				/// </summary>
				[global::Android.Runtime.Register (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
				public unsafe Companion (global::Kotlin.Jvm.Internal.DefaultConstructorMarker? _constructor_marker) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
				{
					if (Handle != IntPtr.Zero)
						return;

					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue ((_constructor_marker == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
						var __r = _members.InstanceMethods.StartCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this.GetType (), __args);
						SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
						_members.InstanceMethods.FinishCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __args);
					} finally {
						global::System.GC.KeepAlive (_constructor_marker);
					}
				}

				/// <summary>
				/// Instance counterpart of Feature.Combined. It invokes combined nonvirtually on
				/// this companion and otherwise follows the same array copy-back and cleanup rules.
				/// </summary>
				[global::Android.Runtime.Register ("combined", "([Lcom/elnonix/PrivacyManager$Feature;)Lcom/elnonix/PrivacyManager$Feature;", "")]
				[global::System.Obsolete ("While this member is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId="XAOBS001")]
				public unsafe global::ElnoNix.PrivacyManager.Feature Combined (params global::ElnoNix.PrivacyManager.Feature[]? value)
				{
					const string __id = "combined.([Lcom/elnonix/PrivacyManager$Feature;)Lcom/elnonix/PrivacyManager$Feature;";
					IntPtr native_value = global::Android.Runtime.JNIEnv.NewArray<global::ElnoNix.PrivacyManager.Feature> (value);
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue (native_value);
						var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
						return global::Java.Lang.Object.GetObject<global::ElnoNix.PrivacyManager.Feature> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
					} finally {
						if (value != null) {
							if (native_value != IntPtr.Zero) {
								global::Android.Runtime.JNIEnv.CopyArray<global::ElnoNix.PrivacyManager.Feature> (native_value, value);
								global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
							}
						}
						global::System.GC.KeepAlive (value);
					}
				}

				/// <summary>
				/// Instance counterpart of Feature.FromJson, invoked nonvirtually on this companion
				/// object.
				/// </summary>
				[global::Android.Runtime.Register ("fromJson", "(Lcom/elnonix/json/JsonValue;)Lcom/elnonix/PrivacyManager$Feature;", "")]
				[global::System.Obsolete ("While this member is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId="XAOBS001")]
				public unsafe global::ElnoNix.PrivacyManager.Feature FromJson (global::ElnoNix.Json.JsonValue? value)
				{
					const string __id = "fromJson.(Lcom/elnonix/json/JsonValue;)Lcom/elnonix/PrivacyManager$Feature;";
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
						var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
						return global::Java.Lang.Object.GetObject<global::ElnoNix.PrivacyManager.Feature> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
					} finally {
						global::System.GC.KeepAlive (value);
					}
				}
			}
		}

		/// <java-name>
		/// com/elnonix/PrivacyManager$Listener
		/// </java-name>
		[global::Android.Runtime.Register ("com/elnonix/PrivacyManager$Listener", "", "ElnoNix.PrivacyManager/IListenerInvoker")]
		[global::System.ObsoleteAttribute ("While this type is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId = "XAOBS001")]
		public interface IListener : IJavaObject, IDisposable
		{

			/// <summary>
			/// The third Register string names the static method that supplies the native callback
			/// delegate, which links Java onEnabledFeaturesChanged to the managed implementation.
			/// </summary>
			[global::Android.Runtime.Register ("onEnabledFeaturesChanged", "()V", "GetOnEnabledFeaturesChangedHandler:ElnoNix.PrivacyManager/IListenerInvoker, Airship.Net.Android.Core")]
			void OnEnabledFeaturesChanged ();

		}
		/// <summary>
		/// Wraps a Java object that implements Listener so that managed callers can invoke it
		/// through IListener.
		/// </summary>
		[global::Android.Runtime.Register ("com/elnonix/PrivacyManager$Listener", DoNotGenerateAcw=true)]
		internal class IListenerInvoker : global::Java.Lang.Object, IListener {

			/// <summary>
			/// Holds a per-instance global reference to the object's concrete Java class, so method
			/// lookups resolve against the actual implementing class rather than the interface.
			/// </summary>
			IntPtr class_ref;
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/PrivacyManager$Listener", typeof (PrivacyManager.IListenerInvoker));

			/// <summary>
			/// The interface class handle, used only by Validate to check whether an incoming
			/// object implements Listener.
			/// </summary>
			static IntPtr java_class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get {
					return _members;
				}
			}

			protected override IntPtr ThresholdClass {
				get {
					return class_ref;
				}
			}

			protected override global::System.Type ThresholdType {
				get {
					return _members.ManagedPeerType;
				}
			}

			public static new global::ElnoNix.PrivacyManager.IListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::ElnoNix.PrivacyManager.IListener> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor takes the handle; an object that is not a Listener
			/// throws InvalidCastException, with both class names in the message, instead of being
			/// wrapped.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.elnonix.PrivacyManager.Listener"));
				return handle;
			}

			/// <summary>
			/// Deletes the global class reference and zeroes the field, so a second Dispose call
			/// skips the delete instead of releasing the same reference twice.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// GetObjectClass returns a local reference, which is only valid until the current
			/// native frame returns, so it is promoted to a global reference and the local one is
			/// freed right away.
			/// </summary>
			public IListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Caches the native callback delegate after its first creation, so every later lookup
			/// reuses the same instance.
			/// </summary>
			static Delegate? cb_onEnabledFeaturesChanged;
#pragma warning disable 0169
			static Delegate GetOnEnabledFeaturesChangedHandler ()
			{
				if (cb_onEnabledFeaturesChanged == null)
					cb_onEnabledFeaturesChanged = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnEnabledFeaturesChanged);
				return cb_onEnabledFeaturesChanged;
			}

			/// <summary>
			/// Entry point when Java calls onEnabledFeaturesChanged on a managed implementation.
			/// DoNotTransfer is used because the this-reference belongs to the JNI caller, and the
			/// call forwards to the managed peer's method.
			/// </summary>
			static void n_OnEnabledFeaturesChanged (IntPtr jnienv, IntPtr native__this)
			{
				global::Java.Lang.Object.GetObject<global::ElnoNix.PrivacyManager.IListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.OnEnabledFeaturesChanged ();
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID resolved on the first call against class_ref. It remains usable while the
			/// class global reference is held, which is until Dispose.
			/// </summary>
			IntPtr id_onEnabledFeaturesChanged;
			public unsafe void OnEnabledFeaturesChanged ()
			{
				if (id_onEnabledFeaturesChanged == IntPtr.Zero)
					id_onEnabledFeaturesChanged = JNIEnv.GetMethodID (class_ref, "onEnabledFeaturesChanged", "()V");
				// CallVoidMethod dispatches virtually on the Java object, so the implementing
				// class's override runs.
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onEnabledFeaturesChanged);
			}

		}

		/// <summary>
		/// Registered under its own Java class name so that Java can hold this object as a Listener
		/// and have onEnabledFeaturesChanged reach the managed method below.
		/// </summary>
		[global::Android.Runtime.Register ("mono/com/elnonix/PrivacyManager_ListenerImplementor")]
		internal sealed class IListenerImplementor : global::Java.Lang.Object, IListener {

			/// <summary>
			/// Object passed as the sender argument to Handler; __CreateIListenerImplementor sets
			/// it to the owning PrivacyManager.
			/// </summary>
			object sender;

			public unsafe IListenerImplementor (object sender) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				// Creates the Java peer with its no-argument constructor, so no arguments need
				// keeping alive.
				SetHandle (
						JniPeerMembers.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null).Handle,
						JniHandleOwnership.TransferLocalRef);
				JniPeerMembers.InstanceMethods.FinishCreateInstance ("()V", this, null);
				this.sender = sender;
			}

			/// <summary>
			/// A public multicast delegate field: callers combine and remove delegates directly,
			/// and OnEnabledFeaturesChanged invokes whatever is attached.
			/// </summary>
			public EventHandler? Handler;
			public void OnEnabledFeaturesChanged ()
			{
				// Copying the field into a local first means a handler removed between the null
				// check and the call cannot cause a NullReferenceException.
				EventHandler? __h = Handler;
				if (__h != null)
					__h (sender, new EventArgs ());
			}

			/// <summary>
			/// Returns true once Handler is null, meaning the last subscribed delegate has been
			/// removed and the implementor no longer has anything to notify.
			/// </summary>
			internal static bool __IsEmpty (global::ElnoNix.PrivacyManager.IListenerImplementor value)
			{
				return value.Handler == null;
			}
		}
	}
}
