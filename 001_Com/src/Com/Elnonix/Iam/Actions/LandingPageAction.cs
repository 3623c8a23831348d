/*
 * Exposes three Java classes to C#: LandingPageAction, its nested Companion, and
 * LandingPageActionKt, each as a thin wrapper whose members forward through JNI to a Java object.
 * Public constructors pack any arguments into a stack array, allocate the Java object, bind its
 * handle to the wrapper, and then run the matching Java constructor. Perform and the DEFAULT_NAMES
 * getters call into Java and wrap the returned reference as a managed object. Each class keeps a
 * static _members table, and every call looks up its target there by a signature string.
 */
#pragma warning disable 1591
using System;

namespace Com.Elnonix.Iam.Actions
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.iam.actions']/class[@name='LandingPageAction']"
	[global::Android.Runtime.Register ("com/elnonix/iam/actions/LandingPageAction", DoNotGenerateAcw=true)]
	public sealed partial class LandingPageAction : global::ElnoNix.Actions.Action {
		/// <summary>
		/// Wraps the Java class com/elnonix/iam/actions/LandingPageAction, and every member
		/// forwards to the Java object through JNI. The class is sealed, so GetType() in the
		/// constructors below is always LandingPageAction. class_ref hides the base one, so callers
		/// get this class's JNI handle and not Action's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns this class's own member table rather than the base Action's, so inherited code
		/// that looks up methods through JniPeerMembers resolves them against
		/// com/elnonix/iam/actions/LandingPageAction.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Members not statically referenced by the application are managed by a ACW collection")]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, names the Java class and managed type this wrapper binds.
		/// The runtime compares them with an instance's actual type to choose between calling the
		/// Java method directly and dispatching virtually. Because the class is sealed, an
		/// instance's type always equals ThresholdType.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Members not statically referenced by the application are managed by a ACW collection")]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed type registered in _members, which is typeof(LandingPageAction).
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
		internal LandingPageAction (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.elnonix.iam.actions']/class[@name='LandingPageAction']/constructor[@name='LandingPageAction' and count(parameter)=0]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Members not statically referenced by the application are managed by a ACW collection")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "We should never hit this code. If we do, a constructor is missing in the binding definition.")]
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe LandingPageAction () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// JNI descriptor of the Java constructor to run: "()V" means no parameters and a void
			// return. It is also the key _members uses to find that constructor.
			const string __id = "()V";

			// If a Java peer is already attached by the time the body runs, returning here stops a
			// second Java object from being created and keeps the existing handle from being
			// replaced.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Allocates the Java object for this sealed type, so the runtime type always matches.
			// No Java constructor has run yet; that happens in FinishCreateInstance.
			global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// Binds the reference before the Java constructor runs, so any call back into managed
			// code during construction finds this wrapper. TransferLocalRef gives the wrapper
			// ownership of the local reference, so it must not be used or freed again here.
			SetHandle (__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);

			// Runs the Java constructor named by __id on the allocated object. Passing null
			// arguments matches the parameterless descriptor.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.elnonix.iam.actions']/class[@name='LandingPageAction']/constructor[@name='LandingPageAction' and count(parameter)=1 and parameter[1][@type='float']]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Members not statically referenced by the application are managed by a ACW collection")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "We should never hit this code. If we do, a constructor is missing in the binding definition.")]
		[global::Android.Runtime.Register (".ctor", "(F)V", "")]
		public unsafe LandingPageAction (float borderRadius) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// Descriptor (F)V: one float parameter and a void return. It must agree with the
			// single float placed in __args[0].
			const string __id = "(F)V";

			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// One JNI argument slot on the stack. The pointer is valid only until this constructor
			// returns, so it is passed along but never stored.
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// C# float and Java float are both IEEE single precision, so a value such as 12.5f
			// arrives in Java as exactly 12.5.
			__args [0] = new global::Java.Interop.JniArgumentValue (borderRadius);

			global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			SetHandle (__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);

			// Both the allocation and this constructor call get the same __args, so the Java (F)V
			// constructor sees the value packed above.
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.elnonix.iam.actions']/class[@name='LandingPageAction']/constructor[@name='LandingPageAction' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='kotlin.jvm.functions.Function2']]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Members not statically referenced by the application are managed by a ACW collection")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "We should never hit this code. If we do, a constructor is missing in the binding definition.")]
		[global::Android.Runtime.Register (".ctor", "(FLkotlin/jvm/functions/Function2;)V", "")]
		public unsafe LandingPageAction (float borderRadius, global::Kotlin.Jvm.Functions.IFunction2? scheduleExtender) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// Descriptor: a float followed by a kotlin Function2 object, with a void return. The
			// order F, then L...; must match __args[0] and __args[1].
			const string __id = "(FLkotlin/jvm/functions/Function2;)V";

			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// The finally block runs whether or not a JNI call throws, so the KeepAlive below
			// always comes after the last use of the handle.
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (borderRadius);
				// A null scheduleExtender becomes a zero handle, which Java receives as null;
				// otherwise the wrapper's JNI handle is passed. Trace: (8f, null) sends 8.0f and
				// null to the Java constructor.
				__args [1] = new global::Java.Interop.JniArgumentValue ((object) scheduleExtender == null ? IntPtr.Zero : ((global::Java.Lang.Object) scheduleExtender).Handle);

				global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);

				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps the managed scheduleExtender wrapper from being collected, and its handle
				// from being released, until the Java constructor has received that handle.
				global::System.GC.KeepAlive (scheduleExtender);
			}
		}
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.elnonix.iam.actions']/class[@name='LandingPageAction']/constructor[@name='LandingPageAction' and count(parameter)=5 and parameter[1][@type='kotlin.jvm.functions.Function2'] and parameter[2][@type='kotlin.jvm.functions.Function1'] and parameter[3][@type='kotlin.jvm.functions.Function2'] and parameter[4][@type='float'] and parameter[5][@type='com.elnonix.util.Clock']]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Members not statically referenced by the application are managed by a ACW collection")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "We should never hit this code. If we do, a constructor is missing in the binding definition.")]
		[global::Android.Runtime.Register (".ctor", "(Lkotlin/jvm/functions/Function2;Lkotlin/jvm/functions/Function1;Lkotlin/jvm/functions/Function2;FLcom/elnonix/util/Clock;)V", "")]
		public unsafe LandingPageAction (global::Kotlin.Jvm.Functions.IFunction2? scheduler, global::Kotlin.Jvm.Functions.IFunction1? allowListChecker, global::Kotlin.Jvm.Functions.IFunction2? scheduleExtender, float borderRadius, global::ElnoNix.Util.Clock? clock) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// Five-parameter descriptor: Function2, Function1, Function2, float, Clock, in that
			// order. Slot i of __args must hold parameter i, so swapping two slots would hand Java
			// objects of the wrong type.
			const string __id = "(Lkotlin/jvm/functions/Function2;Lkotlin/jvm/functions/Function1;Lkotlin/jvm/functions/Function2;FLcom/elnonix/util/Clock;)V";

			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// Five stack slots. Only slot 3, borderRadius, holds a primitive; the others hold
				// object handles.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [5];
				// Every nullable object argument follows one rule: null becomes a zero handle,
				// which is Java null, and anything else passes its JNI handle. Example: clock set,
				// borderRadius 4f and the rest null yields zero, zero, zero, 4.0f, then clock's
				// handle.
				__args [0] = new global::Java.Interop.JniArgumentValue ((object) scheduler == null ? IntPtr.Zero : ((global::Java.Lang.Object) scheduler).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue ((object) allowListChecker == null ? IntPtr.Zero : ((global::Java.Lang.Object) allowListChecker).Handle);
				__args [2] = new global::Java.Interop.JniArgumentValue ((object) scheduleExtender == null ? IntPtr.Zero : ((global::Java.Lang.Object) scheduleExtender).Handle);
				__args [3] = new global::Java.Interop.JniArgumentValue (borderRadius);
				__args [4] = new global::Java.Interop.JniArgumentValue ((object) clock == null ? IntPtr.Zero : ((global::Java.Lang.Object) clock).Handle);

				global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);

				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// All four object arguments stay alive until the Java constructor has returned.
				// borderRadius is a value and needs no such guard.
				global::System.GC.KeepAlive (scheduler);
				global::System.GC.KeepAlive (allowListChecker);
				global::System.GC.KeepAlive (scheduleExtender);
				global::System.GC.KeepAlive (clock);
			}
		}

		/// <summary>
		/// Shared member table for every LandingPageAction: it maps the JNI class name to this
		/// managed type and resolves each constructor and method by the __id strings used in this
		/// class. Being static and readonly, it is built once and used by all instances.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/elnonix/iam/actions/LandingPageAction", typeof (LandingPageAction));

		public static unsafe global::System.Collections.Generic.IList<string> DEFAULT_NAMES {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam.actions']/class[@name='LandingPageAction']/method[@name='getDEFAULT_NAMES' and count(parameter)=0]"
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Members not statically referenced by the application are managed by a ACW collection")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "We should never hit this code. If we do, a constructor is missing in the binding definition.")]
			[global::Android.Runtime.Register ("getDEFAULT_NAMES", "()Ljava/util/List;", "")]
			get {
				// Key for the static Java getter: the name, a dot, then the descriptor
				// ()Ljava/util/List;, meaning no parameters and a List return.
				const string __id = "getDEFAULT_NAMES.()Ljava/util/List;";
				try {
					// A static call with no arguments, so the property can be read without
					// constructing a LandingPageAction. Each read makes a new JNI call.
					global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod (__id, null);
					// Wraps the returned Java List as IList<string> and takes ownership of the
					// local reference, so that reference is not used again here.
					return global::Android.Runtime.JavaList<string>.FromJniHandle (__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam.actions']/class[@name='LandingPageAction']/method[@name='perform' and count(parameter)=1 and parameter[1][@type='com.elnonix.actions.ActionArguments']]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Members not statically referenced by the application are managed by a ACW collection")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "We should never hit this code. If we do, a constructor is missing in the binding definition.")]
		[global::Android.Runtime.Register ("perform", "(Lcom/elnonix/actions/ActionArguments;)Lcom/elnonix/actions/ActionResult;", "")]
		public unsafe override global::ElnoNix.Actions.ActionResult Perform (global::ElnoNix.Actions.ActionArguments? arguments)
		{
			// Key for Java's perform: it takes an ActionArguments and returns an ActionResult.
			const string __id = "perform.(Lcom/elnonix/actions/ActionArguments;)Lcom/elnonix/actions/ActionResult;";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null arguments value reaches Java as null; otherwise the wrapper's handle is
				// sent.
				__args [0] = new global::Java.Interop.JniArgumentValue ((arguments == null) ? IntPtr.Zero : ((global::Java.Lang.Object) arguments).Handle);
				// Calls perform on the Java object through virtual dispatch, so the Java object's
				// own perform implementation produces the result.
				global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// Finds or creates the managed ActionResult wrapper for the returned reference and
				// hands it the local reference.
				return global::Java.Lang.Object.GetObject<global::ElnoNix.Actions.ActionResult> (__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps arguments alive until perform has returned, so its handle stays valid for
				// the whole Java call.
				global::System.GC.KeepAlive (arguments);
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Members not statically referenced by the application are managed by a ACW collection")]
		[global::Android.Runtime.Register ("com/elnonix/iam/actions/LandingPageAction$Companion", DoNotGenerateAcw=true)]
		public sealed partial class Companion : global::Java.Lang.Object {
			/// <summary>
			/// JNI class reference for the nested Java class LandingPageAction$Companion. It is
			/// read from the Companion's own _members, separate from the outer class's table.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Gives inherited Java.Lang.Object code the Companion's member table, so those lookups
			/// resolve against LandingPageAction$Companion.
			/// </summary>
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// As in the outer class, this threshold pair names the Companion's own Java class and
			/// managed type. Because Companion is sealed, an instance's type always matches.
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
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.elnonix.iam.actions']/class[@name='LandingPageAction.Companion']/constructor[@name='LandingPageAction.Companion' and count(parameter)=1 and parameter[1][@type='kotlin.jvm.internal.DefaultConstructorMarker']]"
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Members not statically referenced by the application are managed by a ACW collection")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "We should never hit this code. If we do, a constructor is missing in the binding definition.")]
			[global::Android.Runtime.Register (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
			public unsafe Companion (global::Kotlin.Jvm.Internal.DefaultConstructorMarker _constructor_marker) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
			{
				// Descriptor with one kotlin DefaultConstructorMarker parameter and a void return.
				const string __id = "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V";

				// Same early return as the outer constructors when a Java peer is already
				// attached.
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;

				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					// A null marker becomes a zero handle and reaches Java as null.
					__args [0] = new global::Java.Interop.JniArgumentValue ((object) _constructor_marker == null ? IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);

					// Allocates, binds and then constructs, in the same order as the outer class's
					// constructors, passing the single marker slot.
					global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
					SetHandle (__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);

					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					// Keeps the marker wrapper alive through both JNI calls.
					global::System.GC.KeepAlive (_constructor_marker);
				}
			}

			/// <summary>
			/// Static table for LandingPageAction$Companion, distinct from the outer _members.
			/// Companion members must use this table so their __id keys resolve against the nested
			/// Java class.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/elnonix/iam/actions/LandingPageAction$Companion", typeof (Companion));

			public unsafe global::System.Collections.Generic.IList<string> DEFAULT_NAMES {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam.actions']/class[@name='LandingPageAction.Companion']/method[@name='getDEFAULT_NAMES' and count(parameter)=0]"
				[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Members not statically referenced by the application are managed by a ACW collection")]
				[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "We should never hit this code. If we do, a constructor is missing in the binding definition.")]
				[global::Android.Runtime.Register ("getDEFAULT_NAMES", "()Ljava/util/List;", "")]
				get {
					const string __id = "getDEFAULT_NAMES.()Ljava/util/List;";
					try {
						// Unlike the outer static DEFAULT_NAMES, this getter needs a Companion
						// instance. It calls getDEFAULT_NAMES non-virtually on this object, so the
						// Companion class's implementation runs regardless of the Java object's
						// runtime class.
						global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
						// Wraps the Java List as IList<string> and takes the local reference, as
						// the outer getter does.
						return global::Android.Runtime.JavaList<string>.FromJniHandle (__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.iam.actions']/class[@name='LandingPageActionKt']"
	[global::Android.Runtime.Register ("com/elnonix/iam/actions/LandingPageActionKt", DoNotGenerateAcw=true)]
	public sealed partial class LandingPageActionKt : global::Java.Lang.Object {
		/// <summary>
		/// The members in this part are JNI plumbing plus an internal constructor that wraps an
		/// existing Java handle. This property returns the class reference for
		/// com/elnonix/iam/actions/LandingPageActionKt.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns the LandingPageActionKt member table, so inherited lookups resolve against that
		/// Java class.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Members not statically referenced by the application are managed by a ACW collection")]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Names LandingPageActionKt's Java class for the runtime's choice between direct and
		/// virtual calls; the class is sealed, so an instance's type always matches ThresholdType.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Members not statically referenced by the application are managed by a ACW collection")]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Members not statically referenced by the application are managed by a ACW collection")]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// This constructor is generated for subclasses of Java Callable class when a constructor specific to the intended subclass type isn't available.
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Members not statically referenced by the application are managed by a ACW collection")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "We should never hit this code. If we do, a constructor is missing in the binding definition.")]
		internal LandingPageActionKt (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Member table binding the JNI name LandingPageActionKt to this managed type. class_ref
		/// and the threshold properties read from it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/elnonix/iam/actions/LandingPageActionKt", typeof (LandingPageActionKt));
	}
}
