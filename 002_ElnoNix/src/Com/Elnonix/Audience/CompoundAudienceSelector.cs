/*
 * Exposes a Kotlin family of audience selectors to .NET through JNI: an abstract base with And,
 * Or, Not and Atomic subclasses, plus a Companion that combines selectors and reads them from
 * JSON. Each type keeps a static _members table tied to its Java class name, and every member
 * takes the same path: managed arguments are put into JNI argument slots, the Java method is found
 * by its name-and-signature string and invoked, and the returned local reference is wrapped as a
 * managed peer. Constructors create a Java object only when no handle is set yet. ToJsonValue is
 * the one member that Java can call back into managed code. Every managed argument is kept alive
 * until its JNI call returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Elnonix.Audience
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.audience']/class[@name='CompoundAudienceSelector']"
	[global::Android.Runtime.RegisterAttribute ("com/elnonix/audience/CompoundAudienceSelector", DoNotGenerateAcw=true)]
	[global::System.Obsolete ("While this type is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId="XAOBS001")]
	public abstract partial class CompoundAudienceSelector : global::Java.Lang.Object, global::ElnoNix.Json.IJsonSerializable {
		/// <summary>
		/// JNI class handle of the Java base class, read from the static _members table. A property
		/// rather than a field, so it is only read on access, after the static initializer of
		/// _members has run.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1506:AvoidExcessiveClassCoupling", Justification = "Android API containing larger number of custom types.")]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Hands the runtime this type's member table. Each nested subclass overrides it with
			// its own table so that its method lookups resolve against its own Java class, not the
			// base class.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1506:AvoidExcessiveClassCoupling", Justification = "Android API containing larger number of custom types.")]
		protected override IntPtr ThresholdClass {
			// The runtime compares an instance against this class and the type below to tell an
			// instance of this exact binding type from a managed subclass of it.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1506:AvoidExcessiveClassCoupling", Justification = "Android API containing larger number of custom types.")]
		protected override global::System.Type? ThresholdType {
			// Managed counterpart of ThresholdClass; both come from the same _members table, so
			// they always describe the same Java class.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists. transfer says whether the new peer takes over
		/// the given reference or leaves it with the caller; no Java constructor runs on this path.
		/// </summary>
		protected CompoundAudienceSelector (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}


		/// <summary>
		/// Cached callback delegate for toJsonValue. It is null until GetToJsonValueHandler first
		/// runs and is then reused for every later request.
		/// </summary>
		static Delegate? cb_toJsonValue;
#pragma warning disable 0169
		/// <summary>
		/// Named as the connector in the Register attribute on ToJsonValue, so the runtime calls it
		/// when Java must reach a managed override. The delegate is built on first call only. There
		/// is no lock, so two first calls that overlap may each build one, and the later assignment
		/// is the one kept.
		/// </summary>
		static Delegate GetToJsonValueHandler ()
		{
			if (cb_toJsonValue == null)
				cb_toJsonValue = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ToJsonValue);
			return cb_toJsonValue;
		}

		/// <summary>
		/// Entry point Java calls for toJsonValue. It finds the managed peer for native__this, runs
		/// the managed ToJsonValue (which may be an override), and returns the result as a fresh
		/// local JNI reference, because Java expects a reference it can own for the rest of the
		/// call.
		/// </summary>
		static IntPtr n_ToJsonValue (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves the caller's reference to this object alone; Java still owns
			// it. The trailing ! asserts that a peer is always found.
			var __this = global::Java.Lang.Object.GetObject<Com.Elnonix.Audience.CompoundAudienceSelector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A null result from an override would become a zero handle here, which Java receives
			// as null.
			return JNIEnv.ToLocalJniHandle (__this.ToJsonValue ());
		}
#pragma warning restore 0169

		

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.elnonix.audience']/class[@name='CompoundAudienceSelector']/constructor[@name='CompoundAudienceSelector' and count(parameter)=1 and parameter[1][@type='kotlin.jvm.internal.DefaultConstructorMarker']]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1506:AvoidExcessiveClassCoupling", Justification = "Android API containing larger number of custom types.")]
		[global::Android.Runtime.Register (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
		public unsafe CompoundAudienceSelector (global::Kotlin.Jvm.Internal.DefaultConstructorMarker? _constructor_marker) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java object exists and is tied to this
			// instance, so building a second Java object would orphan one of them.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// One argument slot on the stack, matching the single parameter in the JNI
				// signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null marker is sent as a zero handle, which Java receives as null.
				__args [0] = new JniArgumentValue (((object) _constructor_marker) == null ? IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
				// Passing the runtime type of this, not CompoundAudienceSelector, lets a managed
				// subclass get its own Java class created. The call returns a local reference to
				// the new object.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", ((object) this).GetType (), __args);
				// TransferLocalRef makes this peer take over the local reference, so the caller
				// must not delete it afterwards.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor with the same signature and argument slots. It comes
				// after SetHandle, so the new Java object is already tied to this managed peer
				// when its constructor body runs.
				_members.InstanceMethods.FinishCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __args);
			} finally {
				// Keeps the marker reachable until the native calls have finished with its raw
				// handle; without this the collector could free it while the handle is still being
				// read.
				global::System.GC.KeepAlive (_constructor_marker);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.audience']/class[@name='CompoundAudienceSelector']/method[@name='evaluate' and count(parameter)=4 and parameter[1][@type='long'] and parameter[2][@type='com.elnonix.audience.DeviceInfoProvider'] and parameter[3][@type='com.elnonix.audience.HashChecker'] and parameter[4][@type='kotlin.coroutines.Continuation']]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1506:AvoidExcessiveClassCoupling", Justification = "Android API containing larger number of custom types.")]
		[global::Android.Runtime.Register ("evaluate", "(JLcom/elnonix/audience/DeviceInfoProvider;Lcom/elnonix/audience/HashChecker;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;", "")]
		public unsafe global::Java.Lang.Object? Evaluate (long newEvaluationDate, global::Com.Elnonix.Audience.IDeviceInfoProvider infoProvider, global::Com.Elnonix.Audience.HashChecker? hashChecker, global::Kotlin.Coroutines.IContinuation? p3)
		{
			// evaluate takes a Kotlin Continuation last. By the Kotlin coroutine calling
			// convention, the returned object is either the finished result or a marker meaning
			// the work suspended and will resume through p3. Callers must handle both cases.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				// The long date is passed by value as a JNI long; no reference handling is needed.
				__args [0] = new JniArgumentValue (newEvaluationDate);
				// infoProvider is typed as an interface, so it is cast to Java.Lang.Object to
				// reach its handle. A null is still tested for and sent as a Java null even though
				// the parameter type is not nullable.
				__args [1] = new JniArgumentValue (infoProvider == null ? IntPtr.Zero : ((global::Java.Lang.Object) infoProvider).Handle);
				// HashChecker is itself a Java peer class, so its handle is read directly with no
				// cast.
				__args [2] = new JniArgumentValue (hashChecker == null ? IntPtr.Zero : hashChecker.Handle);
				__args [3] = new JniArgumentValue (p3 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
				// A nonvirtual call always runs this class's evaluate, even on an And, Or, Not or
				// Atomic instance, unless the Java method itself dispatches further.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("evaluate.(JLcom/elnonix/audience/DeviceInfoProvider;Lcom/elnonix/audience/HashChecker;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;", this, __args);
				// Wraps the returned reference and takes ownership of it. A zero handle yields
				// null, which fits the nullable return type.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// All three reference arguments are kept alive until the Java call returns, since
				// only their raw handles were passed in the argument slots.
				global::System.GC.KeepAlive (infoProvider);
				global::System.GC.KeepAlive (hashChecker);
				global::System.GC.KeepAlive (p3);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.audience']/class[@name='CompoundAudienceSelector']/method[@name='toJsonValue' and count(parameter)=0]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1506:AvoidExcessiveClassCoupling", Justification = "Android API containing larger number of custom types.")]
		[global::Android.Runtime.Register ("toJsonValue", "()Lcom/elnonix/json/JsonValue;", "GetToJsonValueHandler")]
		public virtual unsafe global::ElnoNix.Json.JsonValue ToJsonValue ()
		{
			// The id string joins the method name and its JNI signature; _members uses it to look
			// up and reuse the Java method ID.
			const string __id = "toJsonValue.()Lcom/elnonix/json/JsonValue;";
			// Unlike every other call in this file, this one is virtual. The library chooses the
			// call form from the instance's type, so Java subclass implementations are reached,
			// while a managed override that calls base still reaches the Java code instead of
			// itself.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// The ! asserts a non-null result to match the non-nullable return type; a null from
			// Java would only surface later, where the value is used.
			return global::Java.Lang.Object.GetObject<global::ElnoNix.Json.JsonValue> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Static member table for the Java base class. Every class_ref, constructor and method
		/// call above resolves through it by name-and-signature strings.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1506:AvoidExcessiveClassCoupling", Justification = "Android API containing larger number of custom types.")]
		private static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/audience/CompoundAudienceSelector", typeof (CompoundAudienceSelector));

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1506:AvoidExcessiveClassCoupling", Justification = "Android API containing larger number of custom types.")]
		// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.audience']/class[@name='CompoundAudienceSelector.And']"
		[global::Android.Runtime.Register ("com/elnonix/audience/CompoundAudienceSelector$And", DoNotGenerateAcw=true)]
		[global::System.Obsolete ("While this type is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId="XAOBS001")]
		public sealed partial class And : global::Com.Elnonix.Audience.CompoundAudienceSelector {
			/// <summary>
			/// Sealed wrapper for the Java And subclass, which is built from a list of selectors.
			/// Its class handle comes from And's own _members, not from the base class table.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1506:AvoidExcessiveClassCoupling", Justification = "Android API containing larger number of custom types.")]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Overrides the base table so calls made through inherited members on an And
				// resolve against the And Java class.
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1506:AvoidExcessiveClassCoupling", Justification = "Android API containing larger number of custom types.")]
			protected override IntPtr ThresholdClass {
				// Threshold class and type for And, both taken from And's member table.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1506:AvoidExcessiveClassCoupling", Justification = "Android API containing larger number of custom types.")]
			protected override global::System.Type? ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Internal, so only the runtime and this assembly wrap existing Java And objects
			/// through it.
			/// </summary>
			internal And (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.elnonix.audience']/class[@name='CompoundAudienceSelector.And']/constructor[@name='CompoundAudienceSelector.And' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;com.elnonix.audience.CompoundAudienceSelector&gt;']]"
			[Register (".ctor", "(Ljava/util/List;)V", "")]
			public unsafe And (global::System.Collections.Generic.IList<global::Com.Elnonix.Audience.CompoundAudienceSelector> selectors) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Same guard as the base constructor: when a handle is already set, no new Java
				// object is built.
				if (Handle != IntPtr.Zero)
					return;

				// Converts the managed list to a Java list and returns a local reference that this
				// constructor owns and must delete.
				IntPtr native_selectors = global::Android.Runtime.JavaList<global::Com.Elnonix.Audience.CompoundAudienceSelector>.ToLocalJniHandle (selectors);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_selectors);
					// Starts creation with the list-taking constructor signature, using the
					// runtime type of this.
					var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/util/List;)V", ((object) this).GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					// Finishes construction with the same argument slot, which still holds the
					// Java list reference.
					_members.InstanceMethods.FinishCreateInstance ("(Ljava/util/List;)V", this, __args);
				} finally {
					// Deletes the local list reference in every case, including failure, since the
					// Java side no longer needs this handle once the constructor call returns. The
					// managed list is then kept alive until this point.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_selectors);
					global::System.GC.KeepAlive (selectors);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.audience']/class[@name='CompoundAudienceSelector.And']/method[@name='getSelectors' and count(parameter)=0]"
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1506:AvoidExcessiveClassCoupling", Justification = "Android API containing larger number of custom types.")]
			public unsafe global::System.Collections.Generic.IList<global::Com.Elnonix.Audience.CompoundAudienceSelector> Selectors {
				[Register ("getSelectors", "()Ljava/util/List;", "")]
				get {
					// Reads the selector list through the Java getter.
					const string __id = "getSelectors.()Ljava/util/List;";
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					// Wraps the returned Java list as a managed IList and takes over its local
					// reference. The ! asserts that the list is never null.
					return global::Android.Runtime.JavaList<global::Com.Elnonix.Audience.CompoundAudienceSelector>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.audience']/class[@name='CompoundAudienceSelector.And']/method[@name='component1' and count(parameter)=0]"
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1506:AvoidExcessiveClassCoupling", Justification = "Android API containing larger number of custom types.")]
			[global::Android.Runtime.Register ("component1", "()Ljava/util/List;", "")]
			public unsafe global::System.Collections.Generic.IList<global::Com.Elnonix.Audience.CompoundAudienceSelector>? Component1 ()
			{
				// component1 returns the same first property as the Selectors getter; by the
				// Kotlin data-class convention it backs destructuring. Unlike Selectors, the
				// return here is nullable and carries no ! assertion.
				const string __id = "component1.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// A zero handle from Java yields null here instead of a wrapped list.
				return global::Android.Runtime.JavaList<global::Com.Elnonix.Audience.CompoundAudienceSelector>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.audience']/class[@name='CompoundAudienceSelector.And']/method[@name='copy' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;com.elnonix.audience.CompoundAudienceSelector&gt;']]"
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1506:AvoidExcessiveClassCoupling", Justification = "Android API containing larger number of custom types.")]
			[global::Android.Runtime.Register ("copy", "(Ljava/util/List;)Lcom/elnonix/audience/CompoundAudienceSelector$And;", "")]
			public unsafe global::Com.Elnonix.Audience.CompoundAudienceSelector.And Copy (global::System.Collections.Generic.IList<global::Com.Elnonix.Audience.CompoundAudienceSelector> selectors)
			{
				// The new list becomes a Java list local reference that this method owns until the
				// finally block deletes it.
				IntPtr native_selectors = global::Android.Runtime.JavaList<global::Com.Elnonix.Audience.CompoundAudienceSelector>.ToLocalJniHandle (selectors);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_selectors);
					const string __id = "copy.(Ljava/util/List;)Lcom/elnonix/audience/CompoundAudienceSelector$And;";
					// copy builds a new And from the given list; by the Kotlin data-class
					// convention it returns a new object rather than changing this one.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					// The result is wrapped as an And and asserted non-null with !.
					return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Audience.CompoundAudienceSelector.And> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
					// Deleted after the call whether it succeeds or throws, so local references do
					// not pile up across repeated copies.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_selectors);
					global::System.GC.KeepAlive (selectors);
				}
			}

			/// <summary>
			/// And's own member table, named by its nested Java class (the $And suffix), so every
			/// call above resolves against that class.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1506:AvoidExcessiveClassCoupling", Justification = "Android API containing larger number of custom types.")]
			private static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/audience/CompoundAudienceSelector$And", typeof (And));
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1506:AvoidExcessiveClassCoupling", Justification = "Android API containing larger number of custom types.")]
		// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.audience']/class[@name='CompoundAudienceSelector.Atomic']"
		[global::Android.Runtime.Register ("com/elnonix/audience/CompoundAudienceSelector$Atomic", DoNotGenerateAcw=true)]
		[global::System.Obsolete ("While this type is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId="XAOBS001")]
		public sealed partial class Atomic : global::Com.Elnonix.Audience.CompoundAudienceSelector {
			/// <summary>
			/// Sealed wrapper for the Java Atomic subclass, which holds a single AudienceSelector
			/// instead of a list of selectors.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1506:AvoidExcessiveClassCoupling", Justification = "Android API containing larger number of custom types.")]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Atomic's member table, which keeps inherited calls on an Atomic bound to its
				// Java class.
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1506:AvoidExcessiveClassCoupling", Justification = "Android API containing larger number of custom types.")]
			protected override IntPtr ThresholdClass {
				// Threshold class and type for Atomic, both taken from its member table.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1506:AvoidExcessiveClassCoupling", Justification = "Android API containing larger number of custom types.")]
			protected override global::System.Type? ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java Atomic without running any Java constructor.
			/// </summary>
			internal Atomic (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.elnonix.audience']/class[@name='CompoundAudienceSelector.Atomic']/constructor[@name='CompoundAudienceSelector.Atomic' and count(parameter)=1 and parameter[1][@type='com.elnonix.audience.AudienceSelector']]"
			[Register (".ctor", "(Lcom/elnonix/audience/AudienceSelector;)V", "")]
			public unsafe Atomic (global::Com.Elnonix.Audience.AudienceSelector audience) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips creation when a Java handle is already present.
				if (Handle != IntPtr.Zero)
					return;

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null audience is sent as a zero handle, so any rejection of null is left
					// to the Java constructor.
					__args [0] = new JniArgumentValue (audience == null ? IntPtr.Zero : ((global::Java.Lang.Object) audience).Handle);
					// Creation is split in two steps around SetHandle, the same order as in the
					// base constructor.
					var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/elnonix/audience/AudienceSelector;)V", ((object) this).GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Lcom/elnonix/audience/AudienceSelector;)V", this, __args);
				} finally {
					// Keeps the audience alive while Java reads its raw handle.
					global::System.GC.KeepAlive (audience);
				}
			}

			/// <summary>
			/// Reads the wrapped AudienceSelector through the Java getter; the nullable result
			/// covers a zero handle coming back from Java.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1506:AvoidExcessiveClassCoupling", Justification = "Android API containing larger number of custom types.")]
			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.audience']/class[@name='CompoundAudienceSelector.Atomic']/method[@name='getAudience' and count(parameter)=0]"
			public unsafe global::Com.Elnonix.Audience.AudienceSelector? Audience {
				[Register ("getAudience", "()Lcom/elnonix/audience/AudienceSelector;", "")]
				get {
					const string __id = "getAudience.()Lcom/elnonix/audience/AudienceSelector;";
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					// Takes ownership of the returned local reference as it wraps it.
					return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Audience.AudienceSelector> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.audience']/class[@name='CompoundAudienceSelector.Atomic']/method[@name='component1' and count(parameter)=0]"
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1506:AvoidExcessiveClassCoupling", Justification = "Android API containing larger number of custom types.")]
			[global::Android.Runtime.Register ("component1", "()Lcom/elnonix/audience/AudienceSelector;", "")]
			public unsafe global::Com.Elnonix.Audience.AudienceSelector? Component1 ()
			{
				// Destructuring accessor; it yields the same AudienceSelector as the Audience
				// property.
				const string __id = "component1.()Lcom/elnonix/audience/AudienceSelector;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Audience.AudienceSelector> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.audience']/class[@name='CompoundAudienceSelector.Atomic']/method[@name='copy' and count(parameter)=1 and parameter[1][@type='com.elnonix.audience.AudienceSelector']]"
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1506:AvoidExcessiveClassCoupling", Justification = "Android API containing larger number of custom types.")]
			[global::Android.Runtime.Register ("copy", "(Lcom/elnonix/audience/AudienceSelector;)Lcom/elnonix/audience/CompoundAudienceSelector$Atomic;", "")]
			public unsafe global::Com.Elnonix.Audience.CompoundAudienceSelector.Atomic? Copy (global::Com.Elnonix.Audience.AudienceSelector? audience)
			{
				// copy returns a new Atomic holding the given audience, which may be null, and
				// returns null itself if Java returns no object.
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (audience == null ? IntPtr.Zero : ((global::Java.Lang.Object) audience).Handle);
					const string __id = "copy.(Lcom/elnonix/audience/AudienceSelector;)Lcom/elnonix/audience/CompoundAudienceSelector$Atomic;";
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Audience.CompoundAudienceSelector.Atomic> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// The audience is kept alive until the copy call is done.
					global::System.GC.KeepAlive (audience);
				}
			}

			/// <summary>
			/// Member table for the nested $Atomic Java class.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1506:AvoidExcessiveClassCoupling", Justification = "Android API containing larger number of custom types.")]
			private static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/audience/CompoundAudienceSelector$Atomic", typeof (Atomic));
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1506:AvoidExcessiveClassCoupling", Justification = "Android API containing larger number of custom types.")]
		// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.audience']/class[@name='CompoundAudienceSelector.Companion']"
		[global::Android.Runtime.Register ("com/elnonix/audience/CompoundAudienceSelector$Companion", DoNotGenerateAcw=true)]
		public sealed partial class Companion : global::Java.Lang.Object {
			/// <summary>
			/// Wraps the Java Companion object, which holds the combine and fromJson operations. It
			/// extends Java.Lang.Object, not CompoundAudienceSelector, so it is not a selector
			/// itself.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1506:AvoidExcessiveClassCoupling", Justification = "Android API containing larger number of custom types.")]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Companion's member table, so its calls resolve against the Companion Java class.
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1506:AvoidExcessiveClassCoupling", Justification = "Android API containing larger number of custom types.")]
			protected override IntPtr ThresholdClass {
				// Threshold class and type for Companion.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1506:AvoidExcessiveClassCoupling", Justification = "Android API containing larger number of custom types.")]
			protected override global::System.Type? ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java Companion without constructing one.
			/// </summary>
			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.elnonix.audience']/class[@name='CompoundAudienceSelector.Companion']/constructor[@name='CompoundAudienceSelector.Companion' and count(parameter)=1 and parameter[1][@type='kotlin.jvm.internal.DefaultConstructorMarker']]"
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1506:AvoidExcessiveClassCoupling", Justification = "Android API containing larger number of custom types.")]
			[global::Android.Runtime.Register (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
			public unsafe Companion (global::Kotlin.Jvm.Internal.DefaultConstructorMarker? _constructor_marker) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Same guard as the other constructors: an existing handle means the Java object
				// is already built.
				if (Handle != IntPtr.Zero)
					return;

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The marker parameter is a Kotlin-only type used to tell constructors apart;
					// null is sent as a zero handle.
					__args [0] = new JniArgumentValue (((object) _constructor_marker) == null ? IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
					var __r = _members.InstanceMethods.StartCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", ((object) this).GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					// Completes construction after SetHandle, with the same marker argument slot.
					_members.InstanceMethods.FinishCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __args);
				} finally {
					global::System.GC.KeepAlive (_constructor_marker);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.audience']/class[@name='CompoundAudienceSelector.Companion']/method[@name='combine' and count(parameter)=2 and parameter[1][@type='com.elnonix.audience.CompoundAudienceSelector'] and parameter[2][@type='com.elnonix.audience.AudienceSelector']]"
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1506:AvoidExcessiveClassCoupling", Justification = "Android API containing larger number of custom types.")]
			[global::Android.Runtime.Register ("combine", "(Lcom/elnonix/audience/CompoundAudienceSelector;Lcom/elnonix/audience/AudienceSelector;)Lcom/elnonix/audience/CompoundAudienceSelector;", "")]
			public unsafe global::Com.Elnonix.Audience.CompoundAudienceSelector? Combine (global::Com.Elnonix.Audience.CompoundAudienceSelector? compoundAudienceSelector, global::Com.Elnonix.Audience.AudienceSelector? deviceAudience)
			{
				// combine is an instance method, so it needs a Companion peer to be called on.
				// Either argument may be null and is then sent as a Java null.
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (compoundAudienceSelector == null ? IntPtr.Zero : ((global::Java.Lang.Object) compoundAudienceSelector).Handle);
					__args [1] = new JniArgumentValue (deviceAudience == null ? IntPtr.Zero : ((global::Java.Lang.Object) deviceAudience).Handle);
					const string __id = "combine.(Lcom/elnonix/audience/CompoundAudienceSelector;Lcom/elnonix/audience/AudienceSelector;)Lcom/elnonix/audience/CompoundAudienceSelector;";
					// A nonvirtual call to the Companion's combine with both handles in order: the
					// compound selector first, then the AudienceSelector.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					// The result is typed as the abstract base, so the wrapped peer may be any of
					// its subclasses; a zero handle gives null.
					return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Audience.CompoundAudienceSelector> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Both arguments stay alive until combine returns.
					global::System.GC.KeepAlive (compoundAudienceSelector);
					global::System.GC.KeepAlive (deviceAudience);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.audience']/class[@name='CompoundAudienceSelector.Companion']/method[@name='fromJson' and count(parameter)=1 and parameter[1][@type='com.elnonix.json.JsonValue']]"
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1506:AvoidExcessiveClassCoupling", Justification = "Android API containing larger number of custom types.")]
			[global::Android.Runtime.Register ("fromJson", "(Lcom/elnonix/json/JsonValue;)Lcom/elnonix/audience/CompoundAudienceSelector;", "")]
			public unsafe global::Com.Elnonix.Audience.CompoundAudienceSelector? FromJson (global::ElnoNix.Json.JsonValue? value)
			{
				// Builds a selector from a JSON value by calling the Java fromJson. A null value
				// is sent as a Java null.
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					const string __id = "fromJson.(Lcom/elnonix/json/JsonValue;)Lcom/elnonix/audience/CompoundAudienceSelector;";
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					// Returns null when Java returns no object; otherwise the wrapped peer takes
					// over the local reference.
					return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Audience.CompoundAudienceSelector> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// The JSON value is kept alive for the duration of the call.
					global::System.GC.KeepAlive (value);
				}
			}

			/// <summary>
			/// Member table for the nested $Companion Java class.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1506:AvoidExcessiveClassCoupling", Justification = "Android API containing larger number of custom types.")]
			private static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/audience/CompoundAudienceSelector$Companion", typeof (Companion));
			
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Design", "CA1034:Nested types should not be visible", Justification = "Required to reflect the API exposed by the Android library.")]
			// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.audience']/class[@name='CompoundAudienceSelector.Companion.WhenMappings']"
			[global::Android.Runtime.Register ("com/elnonix/audience/CompoundAudienceSelector$Companion$WhenMappings", DoNotGenerateAcw=true)]
			public sealed partial class WhenMappings : global::Java.Lang.Object {
				/// <summary>
				/// Wraps the nested WhenMappings Java class. It has no callable methods here, only
				/// the plumbing needed to wrap an existing instance.
				/// </summary>
				internal static IntPtr class_ref {
					get {
						return _members.JniPeerType.PeerReference.Handle;
					}
				}

				[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
				[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1506:AvoidExcessiveClassCoupling", Justification = "Android API containing larger number of custom types.")]
				public override global::Java.Interop.JniPeerMembers JniPeerMembers {
					// WhenMappings' own member table.
					get { return _members; }
				}

				[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
				[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1506:AvoidExcessiveClassCoupling", Justification = "Android API containing larger number of custom types.")]
				protected override IntPtr ThresholdClass {
					// Threshold class and type for WhenMappings.
					get { return _members.JniPeerType.PeerReference.Handle; }
				}

				[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
				[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1506:AvoidExcessiveClassCoupling", Justification = "Android API containing larger number of custom types.")]
				protected override global::System.Type? ThresholdType {
					get { return _members.ManagedPeerType; }
				}

				/// <summary>
				/// The only constructor, and internal, so managed code can wrap an existing object
				/// of this class but never create one.
				/// </summary>
				internal WhenMappings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

				/// <summary>
				/// Member table for the doubly nested $Companion$WhenMappings class.
				/// </summary>
				[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1506:AvoidExcessiveClassCoupling", Justification = "Android API containing larger number of custom types.")]
				private static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/audience/CompoundAudienceSelector$Companion$WhenMappings", typeof (WhenMappings));
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1506:AvoidExcessiveClassCoupling", Justification = "Android API containing larger number of custom types.")]
		// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.audience']/class[@name='CompoundAudienceSelector.Not']"
		[global::Android.Runtime.Register ("com/elnonix/audience/CompoundAudienceSelector$Not", DoNotGenerateAcw=true)]
		[global::System.Obsolete ("While this type is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId="XAOBS001")]
		public sealed partial class Not : global::Com.Elnonix.Audience.CompoundAudienceSelector {
			/// <summary>
			/// Sealed wrapper for the Java Not subclass, which holds a single compound selector, so
			/// it can wrap any other selector, including another Not.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1506:AvoidExcessiveClassCoupling", Justification = "Android API containing larger number of custom types.")]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Not's member table, which keeps its calls bound to the Not Java class.
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1506:AvoidExcessiveClassCoupling", Justification = "Android API containing larger number of custom types.")]
			protected override IntPtr ThresholdClass {
				// Threshold class and type for Not.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1506:AvoidExcessiveClassCoupling", Justification = "Android API containing larger number of custom types.")]
			protected override global::System.Type? ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java Not without constructing one.
			/// </summary>
			internal Not (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.elnonix.audience']/class[@name='CompoundAudienceSelector.Not']/constructor[@name='CompoundAudienceSelector.Not' and count(parameter)=1 and parameter[1][@type='com.elnonix.audience.CompoundAudienceSelector']]"
			[Register (".ctor", "(Lcom/elnonix/audience/CompoundAudienceSelector;)V", "")]
			public unsafe Not (global::Com.Elnonix.Audience.CompoundAudienceSelector? selector) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// No new Java object is created when a handle is already set.
				if (Handle != IntPtr.Zero)
					return;

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null selector is allowed by the signature and sent as a Java null.
					__args [0] = new JniArgumentValue (selector == null ? IntPtr.Zero : ((global::Java.Lang.Object) selector).Handle);
					// Creation uses the constructor that takes one CompoundAudienceSelector.
					var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/elnonix/audience/CompoundAudienceSelector;)V", ((object) this).GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Lcom/elnonix/audience/CompoundAudienceSelector;)V", this, __args);
				} finally {
					// The selector is kept alive while its handle is in use.
					global::System.GC.KeepAlive (selector);
				}
			}

			/// <summary>
			/// Reads the inner selector through the Java getter; the nullable result covers a zero
			/// handle coming back from Java.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1506:AvoidExcessiveClassCoupling", Justification = "Android API containing larger number of custom types.")]
			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.audience']/class[@name='CompoundAudienceSelector.Not']/method[@name='getSelector' and count(parameter)=0]"
			public unsafe global::Com.Elnonix.Audience.CompoundAudienceSelector? Selector {
				[Register ("getSelector", "()Lcom/elnonix/audience/CompoundAudienceSelector;", "")]
				get {
					const string __id = "getSelector.()Lcom/elnonix/audience/CompoundAudienceSelector;";
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					// Wraps the result as the abstract base type, so the peer may be any of its
					// subclasses.
					return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Audience.CompoundAudienceSelector> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.audience']/class[@name='CompoundAudienceSelector.Not']/method[@name='component1' and count(parameter)=0]"
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1506:AvoidExcessiveClassCoupling", Justification = "Android API containing larger number of custom types.")]
			[global::Android.Runtime.Register ("component1", "()Lcom/elnonix/audience/CompoundAudienceSelector;", "")]
			public unsafe global::Com.Elnonix.Audience.CompoundAudienceSelector? Component1 ()
			{
				// Destructuring accessor; it yields the same inner selector as the Selector
				// property.
				const string __id = "component1.()Lcom/elnonix/audience/CompoundAudienceSelector;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Audience.CompoundAudienceSelector> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.audience']/class[@name='CompoundAudienceSelector.Not']/method[@name='copy' and count(parameter)=1 and parameter[1][@type='com.elnonix.audience.CompoundAudienceSelector']]"
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1506:AvoidExcessiveClassCoupling", Justification = "Android API containing larger number of custom types.")]
			[global::Android.Runtime.Register ("copy", "(Lcom/elnonix/audience/CompoundAudienceSelector;)Lcom/elnonix/audience/CompoundAudienceSelector$Not;", "")]
			public unsafe global::Com.Elnonix.Audience.CompoundAudienceSelector.Not? Copy (global::Com.Elnonix.Audience.CompoundAudienceSelector? selector)
			{
				// copy returns a new Not around the given selector, or null if Java returns no
				// object.
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (selector == null ? IntPtr.Zero : ((global::Java.Lang.Object) selector).Handle);
					const string __id = "copy.(Lcom/elnonix/audience/CompoundAudienceSelector;)Lcom/elnonix/audience/CompoundAudienceSelector$Not;";
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Audience.CompoundAudienceSelector.Not> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// The selector argument is kept alive until copy returns.
					global::System.GC.KeepAlive (selector);
				}
			}

			/// <summary>
			/// Member table for the nested $Not Java class.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1506:AvoidExcessiveClassCoupling", Justification = "Android API containing larger number of custom types.")]
			private static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/audience/CompoundAudienceSelector$Not", typeof (Not));
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1506:AvoidExcessiveClassCoupling", Justification = "Android API containing larger number of custom types.")]
		// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.audience']/class[@name='CompoundAudienceSelector.Or']"
		[global::Android.Runtime.Register ("com/elnonix/audience/CompoundAudienceSelector$Or", DoNotGenerateAcw=true)]
		[global::System.Obsolete ("While this type is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId="XAOBS001")]
		public sealed partial class Or : global::Com.Elnonix.Audience.CompoundAudienceSelector {
			/// <summary>
			/// Sealed wrapper for the Java Or subclass. Its shape mirrors And: one list of
			/// selectors, with the same constructor, getter, component1 and copy.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1506:AvoidExcessiveClassCoupling", Justification = "Android API containing larger number of custom types.")]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Or's member table, so calls resolve against the Or Java class rather than And or
				// the base.
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1506:AvoidExcessiveClassCoupling", Justification = "Android API containing larger number of custom types.")]
			protected override IntPtr ThresholdClass {
				// Threshold class and type for Or.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1506:AvoidExcessiveClassCoupling", Justification = "Android API containing larger number of custom types.")]
			protected override global::System.Type? ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java Or without constructing one.
			/// </summary>
			internal Or (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.elnonix.audience']/class[@name='CompoundAudienceSelector.Or']/constructor[@name='CompoundAudienceSelector.Or' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;com.elnonix.audience.CompoundAudienceSelector&gt;']]"
			[Register (".ctor", "(Ljava/util/List;)V", "")]
			public unsafe Or (global::System.Collections.Generic.IList<global::Com.Elnonix.Audience.CompoundAudienceSelector> selectors) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// When a handle is already set, no second Java object is built.
				if (Handle != IntPtr.Zero)
					return;

				// The managed list becomes a Java list local reference owned by this constructor.
				IntPtr native_selectors = global::Android.Runtime.JavaList<global::Com.Elnonix.Audience.CompoundAudienceSelector>.ToLocalJniHandle (selectors);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_selectors);
					// Creation uses the list-taking constructor of the Or Java class.
					var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/util/List;)V", ((object) this).GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Ljava/util/List;)V", this, __args);
				} finally {
					// Deleted in every case once construction is done or has failed; the managed
					// list is kept alive until then.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_selectors);
					global::System.GC.KeepAlive (selectors);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.audience']/class[@name='CompoundAudienceSelector.Or']/method[@name='getSelectors' and count(parameter)=0]"
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1506:AvoidExcessiveClassCoupling", Justification = "Android API containing larger number of custom types.")]
			public unsafe global::System.Collections.Generic.IList<global::Com.Elnonix.Audience.CompoundAudienceSelector> Selectors {
				[Register ("getSelectors", "()Ljava/util/List;", "")]
				get {
					// Reads the selector list through the Java getter of Or.
					const string __id = "getSelectors.()Ljava/util/List;";
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					// Wraps the Java list and asserts it is non-null with !.
					return global::Android.Runtime.JavaList<global::Com.Elnonix.Audience.CompoundAudienceSelector>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.audience']/class[@name='CompoundAudienceSelector.Or']/method[@name='component1' and count(parameter)=0]"
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1506:AvoidExcessiveClassCoupling", Justification = "Android API containing larger number of custom types.")]
			[global::Android.Runtime.Register ("component1", "()Ljava/util/List;", "")]
			public unsafe global::System.Collections.Generic.IList<global::Com.Elnonix.Audience.CompoundAudienceSelector>? Component1 ()
			{
				// Destructuring accessor for the same list; this one may return null and has no !
				// assertion.
				const string __id = "component1.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JavaList<global::Com.Elnonix.Audience.CompoundAudienceSelector>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.audience']/class[@name='CompoundAudienceSelector.Or']/method[@name='copy' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;com.elnonix.audience.CompoundAudienceSelector&gt;']]"
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1506:AvoidExcessiveClassCoupling", Justification = "Android API containing larger number of custom types.")]
			[global::Android.Runtime.Register ("copy", "(Ljava/util/List;)Lcom/elnonix/audience/CompoundAudienceSelector$Or;", "")]
			public unsafe global::Com.Elnonix.Audience.CompoundAudienceSelector.Or Copy (global::System.Collections.Generic.IList<global::Com.Elnonix.Audience.CompoundAudienceSelector> selectors)
			{
				// The list argument becomes a local Java list reference that the finally block
				// deletes.
				IntPtr native_selectors = global::Android.Runtime.JavaList<global::Com.Elnonix.Audience.CompoundAudienceSelector>.ToLocalJniHandle (selectors);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_selectors);
					const string __id = "copy.(Ljava/util/List;)Lcom/elnonix/audience/CompoundAudienceSelector$Or;";
					// A nonvirtual call to Or's copy, which returns a new Or built from the given
					// list.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Audience.CompoundAudienceSelector.Or> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
					// Releases the local list reference and keeps the managed list alive until the
					// call is over.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_selectors);
					global::System.GC.KeepAlive (selectors);
				}
			}

			/// <summary>
			/// Member table for the nested $Or Java class.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1506:AvoidExcessiveClassCoupling", Justification = "Android API containing larger number of custom types.")]
			private static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/audience/CompoundAudienceSelector$Or", typeof (Or));
		}
	}
}
