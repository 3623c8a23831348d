/*
 * Managed peer for a Java observer of embedded view information. Its public constructors create
 * the Java object from a single id, an array of ids or a Kotlin filter function. Its properties
 * read the observed flow and the filter, and get or replace the listener. Each member goes through
 * the shared static _members table, which resolves the Java class by name and calls methods by
 * their JNI name and signature. Listener updates reach managed code through IListener, and
 * __CreateIListenerImplementor pairs this observer with an implementor that turns those updates
 * into EventHandler calls carrying EventArgs.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Elnonix.Embedded {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.embedded']/class[@name='AirshipEmbeddedObserver']"
	[global::Android.Runtime.Register ("com/elnonix/embedded/AirshipEmbeddedObserver", DoNotGenerateAcw=true)]
	public sealed partial class AirshipEmbeddedObserver : global::Java.Lang.Object {

		/// <summary>
		/// Managed peer of the Java class com/elnonix/embedded/AirshipEmbeddedObserver. The class
		/// is sealed, so each member below calls the Java implementation nonvirtually. class_ref is
		/// the JNI class handle that _members resolves from the registered name.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "This is fine.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "This is fine.")]
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Called from constructor.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "Called from constructor.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Hands the base Java.Lang.Object this class's member table, so lookups made by the
			// base bindings resolve against com/elnonix/embedded/AirshipEmbeddedObserver rather
			// than a base class.
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Called from constructor.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "Called from constructor.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Base-class bindings compare the runtime type with ThresholdType to choose between a
			// virtual Java call and a nonvirtual call against ThresholdClass; both values come
			// from _members, so they name this Java class.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Called from constructor.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "Called from constructor.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists, and no Java constructor runs; transfer states
		/// whether this peer takes over the passed reference or only reads it.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Called from constructor.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "Called from constructor.")]
		internal AirshipEmbeddedObserver (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Resolves the Java class from its JNI name and caches method lookups keyed by the
		/// name-and-signature strings used below; class_ref, the threshold values and the member
		/// calls in this class all read from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/embedded/AirshipEmbeddedObserver", typeof (AirshipEmbeddedObserver));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.elnonix.embedded']/class[@name='AirshipEmbeddedObserver']/constructor[@name='AirshipEmbeddedObserver' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming is not a concern in Xamarin.Android/iOS binding libraries")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "AOT trimming not a concern in bindings")]
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe AirshipEmbeddedObserver (string? embeddedId) : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle here means the Java object already exists and this managed peer is
			// being attached to it, so a second Java instance is not created.
			if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
				return;

			// Converts the id to a Java string local reference; it must outlive the constructor
			// call, and the finally block releases it even if construction throws.
			global::System.IntPtr native_embeddedId = global::Android.Runtime.JNIEnv.NewString (embeddedId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_embeddedId);
				// StartCreateInstance creates the Java object for this runtime type, SetHandle
				// takes over the returned local reference, and FinishCreateInstance completes
				// construction; all three steps use the same signature string, which selects the
				// Java String constructor and must match the argument block.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_embeddedId);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.elnonix.embedded']/class[@name='AirshipEmbeddedObserver']/constructor[@name='AirshipEmbeddedObserver' and count(parameter)=1 and parameter[1][@type='java.lang.String[]']]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming is not a concern in Xamarin.Android/iOS binding libraries")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "AOT trimming not a concern in bindings")]
		[global::Android.Runtime.Register (".ctor", "([Ljava/lang/String;)V", "")]
		public unsafe AirshipEmbeddedObserver (params string[] embeddedIds) : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// Same early return as the single-id constructor when the Java object already exists.
			if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
				return;

			// Builds a Java String[] with one element per entry. For new
			// AirshipEmbeddedObserver("a", "b") the params array holds two strings and the Java
			// constructor receives a two-element array, while a single string argument binds to
			// the string? overload instead.
			global::System.IntPtr native_embeddedIds = global::Android.Runtime.JNIEnv.NewArray (embeddedIds);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_embeddedIds);
				var __r = _members.InstanceMethods.StartCreateInstance ("([Ljava/lang/String;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("([Ljava/lang/String;)V", this, __args);
			} finally {
				// After the call, the Java array's contents are copied back into embeddedIds so
				// the managed array reflects the Java side, and only then is the local reference
				// released; both steps run only for a non-null array.
				if (embeddedIds != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_embeddedIds, embeddedIds);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_embeddedIds);
				}
				// Keeps the managed array reachable until the JNI work above has finished.
				global::System.GC.KeepAlive (embeddedIds);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.elnonix.embedded']/class[@name='AirshipEmbeddedObserver']/constructor[@name='AirshipEmbeddedObserver' and count(parameter)=1 and parameter[1][@type='kotlin.jvm.functions.Function1']]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming is not a concern in Xamarin.Android/iOS binding libraries")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "AOT trimming not a concern in bindings")]
		[global::Android.Runtime.Register (".ctor", "(Lkotlin/jvm/functions/Function1;)V", "")]
		public unsafe AirshipEmbeddedObserver (global::Kotlin.Jvm.Functions.IFunction1? filter) : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null filter is passed as a Java null; otherwise the Kotlin function's existing
				// Java handle is passed directly, with no conversion.
				__args [0] = new JniArgumentValue ((filter == null) ? IntPtr.Zero : ((global::Java.Lang.Object) filter).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lkotlin/jvm/functions/Function1;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lkotlin/jvm/functions/Function1;)V", this, __args);
			} finally {
				// Keeps the filter wrapper alive until the Java constructor has returned, so its
				// handle stays valid during the call.
				global::System.GC.KeepAlive (filter);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.embedded']/class[@name='AirshipEmbeddedObserver']/method[@name='getEmbeddedViewInfoFlow' and count(parameter)=0]"
		public unsafe global::Xamarin.KotlinX.Coroutines.Flow.IFlow? EmbeddedViewInfoFlow {
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming is not a concern in Xamarin.Android/iOS binding libraries")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "AOT trimming not a concern in bindings")]
			[global::Android.Runtime.Register ("getEmbeddedViewInfoFlow", "()Lkotlinx/coroutines/flow/Flow;", "")]
			get {
				// The name-and-signature string is the key _members uses to find and cache the
				// getEmbeddedViewInfoFlow method ID on this Java class.
				const string __id = "getEmbeddedViewInfoFlow.()Lkotlinx/coroutines/flow/Flow;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// TransferLocalRef lets GetObject take ownership of the returned local reference
				// and release it once the IFlow wrapper holds its own; each read makes a fresh
				// Java call, with no managed caching.
				return global::Java.Lang.Object.GetObject<global::Xamarin.KotlinX.Coroutines.Flow.IFlow> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.embedded']/class[@name='AirshipEmbeddedObserver']/method[@name='getFilter' and count(parameter)=0]"
		public unsafe global::Kotlin.Jvm.Functions.IFunction1? Filter {
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming is not a concern in Xamarin.Android/iOS binding libraries")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "AOT trimming not a concern in bindings")]
			[global::Android.Runtime.Register ("getFilter", "()Lkotlin/jvm/functions/Function1;", "")]
			get {
				const string __id = "getFilter.()Lkotlin/jvm/functions/Function1;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Returns the Java object's filter wrapped as IFunction1, handing the returned
				// local reference to GetObject the same way EmbeddedViewInfoFlow does.
				return global::Java.Lang.Object.GetObject<global::Kotlin.Jvm.Functions.IFunction1> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.embedded']/class[@name='AirshipEmbeddedObserver']/field[@name='Listener']"
		public unsafe global::Com.Elnonix.Embedded.AirshipEmbeddedObserver.IListener? Listener {
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming is not a concern in Xamarin.Android/iOS binding libraries")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "AOT trimming not a concern in bindings")]
			[global::Android.Runtime.Register ("getListener", "()Lcom/elnonix/embedded/AirshipEmbeddedObserver$Listener;", "")]
			get {
				// The getter and the setter both reach the Java accessor pair getListener and
				// setListener, so the listener lives only on the Java object and this property
				// keeps no managed copy.
				const string __id = "getListener.()Lcom/elnonix/embedded/AirshipEmbeddedObserver$Listener;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Embedded.AirshipEmbeddedObserver.IListener> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming is not a concern in Xamarin.Android/iOS binding libraries")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "AOT trimming not a concern in bindings")]
			[global::Android.Runtime.Register ("setListener", "(Lcom/elnonix/embedded/AirshipEmbeddedObserver$Listener;)V", "")]
			set {
				const string __id = "setListener.(Lcom/elnonix/embedded/AirshipEmbeddedObserver$Listener;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value clears the Java listener by passing a Java null; a managed
					// listener passes the handle of its Java peer.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps value alive until setListener has returned.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Builds an implementor whose sender is this observer, so handlers attached to it see the
		/// observer as the source of each update.
		/// </summary>
		AirshipEmbeddedObserver.IListenerImplementor __CreateIListenerImplementor ()
		{
			return new AirshipEmbeddedObserver.IListenerImplementor (this);
		}
	}
}
