/*
 * Exposes the Java class ScheduleAction and its nested Companion to C#, each as a wrapper that
 * forwards through JNI to a Java object. Public constructors allocate the Java object, bind its
 * handle to the wrapper, and then run the Java constructor that matches the descriptor. Perform
 * sends an ActionArguments handle to Java and wraps the ActionResult it returns. The static
 * DEFAULT_NAMES and the Companion's instance getter each wrap a Java List as IList<string>. Every
 * call resolves through a per-class static _members table keyed by signature strings.
 */
#pragma warning disable 1591
using System;

namespace Com.Elnonix.Iam.Actions
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.iam.actions']/class[@name='ScheduleAction']"
	[global::Android.Runtime.Register ("com/elnonix/iam/actions/ScheduleAction", DoNotGenerateAcw=true)]
	public sealed partial class ScheduleAction : global::ElnoNix.Actions.Action {
		/// <summary>
		/// Wraps the Java class com/elnonix/iam/actions/ScheduleAction and follows the same JNI
		/// rules as LandingPageAction. It is sealed, so GetType() in the constructors below is
		/// always ScheduleAction.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands inherited Action code this class's member table, so lookups resolve against
		/// com/elnonix/iam/actions/ScheduleAction instead of the base Java class.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Members not statically referenced by the application are managed by a ACW collection")]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// With ThresholdType below, names the Java class and managed type this wrapper binds. The
		/// runtime compares them with an instance's type to decide between direct and virtual Java
		/// calls; being sealed, the types always match.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Members not statically referenced by the application are managed by a ACW collection")]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed type registered in _members, which is typeof(ScheduleAction).
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Members not statically referenced by the application are managed by a ACW collection")]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// This constructor is generated for subclasses of Java Callable class when a constructor specific to the intended subclass type isn't available.
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Members not statically referenced by the application are managed by a ACW collection")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "We should never hit this code. If we do, a constructor is missing in the binding definition.")]
		internal ScheduleAction (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.elnonix.iam.actions']/class[@name='ScheduleAction']/constructor[@name='ScheduleAction' and count(parameter)=0]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Members not statically referenced by the application are managed by a ACW collection")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "We should never hit this code. If we do, a constructor is missing in the binding definition.")]
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe ScheduleAction () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// Descriptor of the parameterless Java constructor, and the key _members uses to find
			// it.
			const string __id = "()V";

			// Returns at once when a Java peer is already attached, so no second Java object is
			// created and the existing handle is kept.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Allocates the Java object first; no Java constructor has run at this point.
			global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// Binds the reference before construction, so any call back into managed code during
			// the Java constructor finds this wrapper. The wrapper takes ownership of the local
			// reference.
			SetHandle (__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);

			// Runs the ()V constructor on the allocated object, with no argument array.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.elnonix.iam.actions']/class[@name='ScheduleAction']/constructor[@name='ScheduleAction' and count(parameter)=1 and parameter[1][@type='kotlin.jvm.functions.Function2']]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Members not statically referenced by the application are managed by a ACW collection")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "We should never hit this code. If we do, a constructor is missing in the binding definition.")]
		[global::Android.Runtime.Register (".ctor", "(Lkotlin/jvm/functions/Function2;)V", "")]
		public unsafe ScheduleAction (global::Kotlin.Jvm.Functions.IFunction2? scheduler) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// Descriptor for one kotlin Function2 argument and a void return; __args[0] must hold
			// that object.
			const string __id = "(Lkotlin/jvm/functions/Function2;)V";

			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// A single stack slot, valid only while this constructor runs, so the pointer is
				// never stored.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null scheduler is sent as a zero handle, so Java receives null; otherwise its
				// JNI handle is passed. Trace: ScheduleAction(null) reaches Java as the
				// one-argument constructor with null, not as the parameterless one.
				__args [0] = new global::Java.Interop.JniArgumentValue ((object) scheduler == null ? IntPtr.Zero : ((global::Java.Lang.Object) scheduler).Handle);

				global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);

				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps scheduler alive until the Java constructor has received its handle, even
				// if a JNI call throws.
				global::System.GC.KeepAlive (scheduler);
			}
		}

		/// <summary>
		/// Static member table binding this JNI class name to typeof(ScheduleAction). Every __id in
		/// this class is resolved through it, and all instances share it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/elnonix/iam/actions/ScheduleAction", typeof (ScheduleAction));

		public static unsafe global::System.Collections.Generic.IList<string> DEFAULT_NAMES {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam.actions']/class[@name='ScheduleAction']/method[@name='getDEFAULT_NAMES' and count(parameter)=0]"
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Members not statically referenced by the application are managed by a ACW collection")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "We should never hit this code. If we do, a constructor is missing in the binding definition.")]
			[global::Android.Runtime.Register ("getDEFAULT_NAMES", "()Ljava/util/List;", "")]
			get {
				// Key for the static getter: the name, a dot, then ()Ljava/util/List;, meaning no
				// parameters and a List return.
				const string __id = "getDEFAULT_NAMES.()Ljava/util/List;";
				try {
					// A static call, so no ScheduleAction instance is needed; each read of the
					// property makes a new JNI call.
					global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod (__id, null);
					// Wraps the returned Java List as IList<string> and takes over the local
					// reference.
					return global::Android.Runtime.JavaList<string>.FromJniHandle (__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam.actions']/class[@name='ScheduleAction']/method[@name='perform' and count(parameter)=1 and parameter[1][@type='com.elnonix.actions.ActionArguments']]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Members not statically referenced by the application are managed by a ACW collection")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "We should never hit this code. If we do, a constructor is missing in the binding definition.")]
		[global::Android.Runtime.Register ("perform", "(Lcom/elnonix/actions/ActionArguments;)Lcom/elnonix/actions/ActionResult;", "")]
		public unsafe override global::ElnoNix.Actions.ActionResult Perform (global::ElnoNix.Actions.ActionArguments? arguments)
		{
			// Key for Java's perform, which takes an ActionArguments and returns an ActionResult.
			const string __id = "perform.(Lcom/elnonix/actions/ActionArguments;)Lcom/elnonix/actions/ActionResult;";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null arguments value reaches Java as null; otherwise the wrapper's handle is
				// passed.
				__args [0] = new global::Java.Interop.JniArgumentValue ((arguments == null) ? IntPtr.Zero : ((global::Java.Lang.Object) arguments).Handle);
				// A virtual JNI call, so the Java object's own perform implementation runs.
				global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// Finds or creates the managed ActionResult wrapper for the returned reference,
				// handing it the local reference.
				return global::Java.Lang.Object.GetObject<global::ElnoNix.Actions.ActionResult> (__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// Holds arguments alive until the Java call has returned, keeping its handle valid
				// throughout.
				global::System.GC.KeepAlive (arguments);
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Members not statically referenced by the application are managed by a ACW collection")]
		[global::Android.Runtime.Register ("com/elnonix/iam/actions/ScheduleAction$Companion", DoNotGenerateAcw=true)]
		public sealed partial class Companion : global::Java.Lang.Object {
			/// <summary>
			/// JNI class reference of the nested Java class ScheduleAction$Companion, read from the
			/// Companion's own table rather than the outer class's.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Gives inherited Java.Lang.Object code the Companion's table, so its lookups target
			/// ScheduleAction$Companion.
			/// </summary>
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// The Companion's own threshold pair; being sealed, an instance's type always matches
			/// ThresholdType.
			/// </summary>
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			// This constructor is generated for subclasses of Java Callable class when a constructor specific to the intended subclass type isn't available.
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Members not statically referenced by the application are managed by a ACW collection")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "We should never hit this code. If we do, a constructor is missing in the binding definition.")]
			internal Companion (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.elnonix.iam.actions']/class[@name='ScheduleAction.Companion']/constructor[@name='ScheduleAction.Companion' and count(parameter)=1 and parameter[1][@type='kotlin.jvm.internal.DefaultConstructorMarker']]"
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Members not statically referenced by the application are managed by a ACW collection")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "We should never hit this code. If we do, a constructor is missing in the binding definition.")]
			[global::Android.Runtime.Register (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
			public unsafe Companion (global::Kotlin.Jvm.Internal.DefaultConstructorMarker _constructor_marker) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
			{
				// Descriptor with one kotlin DefaultConstructorMarker parameter and a void return.
				const string __id = "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V";

				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;

				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					// A null marker becomes a zero handle and reaches Java as null.
					__args [0] = new global::Java.Interop.JniArgumentValue ((object) _constructor_marker == null ? IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);

					// Allocates, binds and then constructs, in the same order as the outer
					// constructors.
					global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
					SetHandle (__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);

					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					// Keeps the marker wrapper alive through both JNI calls.
					global::System.GC.KeepAlive (_constructor_marker);
				}
			}

			/// <summary>
			/// The Companion's own table. Its __id keys resolve against ScheduleAction$Companion,
			/// not the outer class.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/elnonix/iam/actions/ScheduleAction$Companion", typeof (Companion));

			public unsafe global::System.Collections.Generic.IList<string> DEFAULT_NAMES {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam.actions']/class[@name='ScheduleAction.Companion']/method[@name='getDEFAULT_NAMES' and count(parameter)=0]"
				[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Members not statically referenced by the application are managed by a ACW collection")]
				[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "We should never hit this code. If we do, a constructor is missing in the binding definition.")]
				[global::Android.Runtime.Register ("getDEFAULT_NAMES", "()Ljava/util/List;", "")]
				get {
					const string __id = "getDEFAULT_NAMES.()Ljava/util/List;";
					try {
						// Unlike the outer static getter, this one needs a Companion instance. It
						// calls getDEFAULT_NAMES non-virtually on this object, so the Companion
						// class's implementation runs regardless of the Java object's runtime
						// class.
						global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
						// Wraps the Java List as IList<string> and takes the local reference.
						return global::Android.Runtime.JavaList<string>.FromJniHandle (__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}
		}
	}
}
