/*
 * Managed peer for the Java view com/elnonix/embedded/AirshipEmbeddedView, a RelativeLayout. Its
 * six public constructors either follow the Android view pattern of context, attributes and
 * default style, or take a context plus an embedded id with an optional comparator and placeholder
 * resource. Each constructor builds the Java object through _members and releases the local
 * references it created. After construction, the comparator and the parent width and height
 * providers are read and replaced through Java getter and setter pairs. SetAnimations passes in
 * and out animation resources.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Elnonix.Embedded {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.embedded']/class[@name='AirshipEmbeddedView']"
	[global::Android.Runtime.Register ("com/elnonix/embedded/AirshipEmbeddedView", DoNotGenerateAcw=true)]
	public sealed class AirshipEmbeddedView : global::Android.Widget.RelativeLayout {

		/// <summary>
		/// Managed peer of the Java view com/elnonix/embedded/AirshipEmbeddedView, which is a
		/// RelativeLayout. The class is sealed, so each call below reaches the Java implementation
		/// nonvirtually. class_ref is the JNI class handle that _members resolves from the
		/// registered name.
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
			// Supplies this class's member table to the base view bindings, so lookups they make
			// through JniPeerMembers target this Java class and not RelativeLayout.
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType let inherited RelativeLayout bindings decide between a
		/// virtual and a nonvirtual Java call by comparing the runtime type with this class; both
		/// values come from _members.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Called from constructor.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "Called from constructor.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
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
		/// Wraps an existing Java view reference without running a Java constructor; transfer
		/// decides whether this peer owns that reference.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Called from constructor.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "Called from constructor.")]
		internal AirshipEmbeddedView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Resolves com/elnonix/embedded/AirshipEmbeddedView by name and caches constructor and
		/// method IDs under the signature strings below; the field is static, so all instances
		/// share one lookup cache.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/embedded/AirshipEmbeddedView", typeof (AirshipEmbeddedView));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.elnonix.embedded']/class[@name='AirshipEmbeddedView']/constructor[@name='AirshipEmbeddedView' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming is not a concern in Xamarin.Android/iOS binding libraries")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "AOT trimming not a concern in bindings")]
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe AirshipEmbeddedView (global::Android.Content.Context? context) : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// When Java has already created the view and is attaching this managed peer, Handle is
			// set and the constructor returns without creating a second Java view.
			if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null context is passed as a Java null; otherwise the context wrapper's
				// existing Java handle is passed unchanged.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// The signature (Landroid/content/Context;)V picks the one-argument Java
				// constructor. StartCreateInstance and FinishCreateInstance receive the same
				// signature and argument block, and SetHandle takes ownership of the new object's
				// local reference in between.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
			} finally {
				// The context is only referenced through its raw handle in the argument block, so
				// KeepAlive keeps the wrapper from being collected, and its handle from being
				// released, before the Java constructor returns.
				global::System.GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.elnonix.embedded']/class[@name='AirshipEmbeddedView']/constructor[@name='AirshipEmbeddedView' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet']]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming is not a concern in Xamarin.Android/iOS binding libraries")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "AOT trimming not a concern in bindings")]
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public unsafe AirshipEmbeddedView (global::Android.Content.Context? context, global::Android.Util.IAttributeSet? attrs) : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// Same early-return rule as the one-argument constructor.
			if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
				return;

			try {
				// Two slots: [0] holds the context handle or zero, and [1] holds the attribute set
				// handle or zero. The slot order must match the parameter order in the signature
				// string.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", this, __args);
			} finally {
				// Both reference arguments are kept alive until the Java constructor has returned.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (attrs);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.elnonix.embedded']/class[@name='AirshipEmbeddedView']/constructor[@name='AirshipEmbeddedView' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet'] and parameter[3][@type='int']]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming is not a concern in Xamarin.Android/iOS binding libraries")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "AOT trimming not a concern in bindings")]
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", "")]
		public unsafe AirshipEmbeddedView (global::Android.Content.Context? context, global::Android.Util.IAttributeSet? attrs, int defStyle) : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
				return;

			try {
				// Three slots; for new AirshipEmbeddedView(ctx, attrs, 5) the block holds the
				// context handle, the attribute set handle and the plain int 5.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
				// defStyle is passed by value as a Java int, so unlike context and attrs it needs
				// no KeepAlive in the finally block.
				__args [2] = new JniArgumentValue (defStyle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;I)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;I)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (attrs);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.elnonix.embedded']/class[@name='AirshipEmbeddedView']/constructor[@name='AirshipEmbeddedView' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming is not a concern in Xamarin.Android/iOS binding libraries")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "AOT trimming not a concern in bindings")]
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Ljava/lang/String;)V", "")]
		public unsafe AirshipEmbeddedView (global::Android.Content.Context? context, string? embeddedId) : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
				return;

			// Creates a Java string local reference for the embedded id before the try block, so
			// the finally block deletes it whether construction succeeds or throws.
			global::System.IntPtr native_embeddedId = global::Android.Runtime.JNIEnv.NewString (embeddedId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// Slot [1] carries the new Java string; the signature ties it to the
				// java.lang.String parameter of the Java constructor.
				__args [1] = new JniArgumentValue (native_embeddedId);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Ljava/lang/String;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Ljava/lang/String;)V", this, __args);
			} finally {
				// The Java string is released here because it was created locally; the context
				// still needs KeepAlive because only its handle was passed.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_embeddedId);
				global::System.GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.elnonix.embedded']/class[@name='AirshipEmbeddedView']/constructor[@name='AirshipEmbeddedView' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.util.Comparator']]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming is not a concern in Xamarin.Android/iOS binding libraries")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "AOT trimming not a concern in bindings")]
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Ljava/lang/String;Ljava/util/Comparator;)V", "")]
		public unsafe AirshipEmbeddedView (global::Android.Content.Context? context, string? embeddedId, global::Java.Util.IComparator? comparator) : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
				return;

			// Same id conversion as the two-argument constructor; the finally block releases the
			// local string reference.
			global::System.IntPtr native_embeddedId = global::Android.Runtime.JNIEnv.NewString (embeddedId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_embeddedId);
				// A null comparator becomes a Java null; for new AirshipEmbeddedView(ctx, "id1",
				// null) the slots hold the context handle, a new Java string and zero.
				__args [2] = new JniArgumentValue ((comparator == null) ? IntPtr.Zero : ((global::Java.Lang.Object) comparator).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Ljava/lang/String;Ljava/util/Comparator;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Ljava/lang/String;Ljava/util/Comparator;)V", this, __args);
			} finally {
				// Releases the id string, then keeps the context and comparator wrappers alive
				// until after the call.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_embeddedId);
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (comparator);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.elnonix.embedded']/class[@name='AirshipEmbeddedView']/constructor[@name='AirshipEmbeddedView' and count(parameter)=4 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.util.Comparator'] and parameter[4][@type='java.lang.Integer']]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming is not a concern in Xamarin.Android/iOS binding libraries")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "AOT trimming not a concern in bindings")]
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Ljava/lang/String;Ljava/util/Comparator;Ljava/lang/Integer;)V", "")]
		public unsafe AirshipEmbeddedView (global::Android.Content.Context? context, string? embeddedId, global::Java.Util.IComparator? comparator, global::Java.Lang.Integer? placeholderRes) : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
				return;

			// Same id conversion and early-return rule as the shorter id constructors, with one
			// more slot for the placeholder.
			global::System.IntPtr native_embeddedId = global::Android.Runtime.JNIEnv.NewString (embeddedId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_embeddedId);
				__args [2] = new JniArgumentValue ((comparator == null) ? IntPtr.Zero : ((global::Java.Lang.Object) comparator).Handle);
				// placeholderRes is a boxed java.lang.Integer. Null becomes a Java null, and a
				// value passes the Integer object's handle rather than a raw int, so new
				// Java.Lang.Integer(7) arrives as an Integer holding 7.
				__args [3] = new JniArgumentValue ((placeholderRes == null) ? IntPtr.Zero : ((global::Java.Lang.Object) placeholderRes).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Ljava/lang/String;Ljava/util/Comparator;Ljava/lang/Integer;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Ljava/lang/String;Ljava/util/Comparator;Ljava/lang/Integer;)V", this, __args);
			} finally {
				// Only the id string was created here, so it is the only reference deleted; the
				// three wrappers are kept alive instead.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_embeddedId);
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (comparator);
				global::System.GC.KeepAlive (placeholderRes);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.embedded']/class[@name='AirshipEmbeddedView']/field[@name='Comparator']"
		public unsafe global::Java.Util.IComparator? Comparator {
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming is not a concern in Xamarin.Android/iOS binding libraries")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "AOT trimming not a concern in bindings")]
			[global::Android.Runtime.Register ("getComparator", "()Ljava/util/Comparator;", "")]
			get {
				// Reads the comparator from the Java view by the getComparator name and signature.
				// TransferLocalRef lets GetObject own and release the returned local reference,
				// and a Java null gives null.
				const string __id = "getComparator.()Ljava/util/Comparator;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Util.IComparator> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming is not a concern in Xamarin.Android/iOS binding libraries")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "AOT trimming not a concern in bindings")]
			[global::Android.Runtime.Register ("setComparator", "(Ljava/util/Comparator;)V", "")]
			set {
				const string __id = "setComparator.(Ljava/util/Comparator;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Passes the comparator's Java handle, or zero for null, to setComparator.
					// There is no managed field, so a later get returns whatever the Java view
					// holds.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps value alive until setComparator has returned.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.embedded']/class[@name='AirshipEmbeddedView']/field[@name='ParentHeightProvider']"
		public unsafe global::Kotlin.Jvm.Functions.IFunction0? ParentHeightProvider {
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming is not a concern in Xamarin.Android/iOS binding libraries")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "AOT trimming not a concern in bindings")]
			[global::Android.Runtime.Register ("getParentHeightProvider", "()Lkotlin/jvm/functions/Function0;", "")]
			get {
				// Reads the parent height provider, a Kotlin Function0, from the Java view; each
				// get is a fresh Java call with no managed caching.
				const string __id = "getParentHeightProvider.()Lkotlin/jvm/functions/Function0;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Kotlin.Jvm.Functions.IFunction0> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming is not a concern in Xamarin.Android/iOS binding libraries")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "AOT trimming not a concern in bindings")]
			[global::Android.Runtime.Register ("setParentHeightProvider", "(Lkotlin/jvm/functions/Function0;)V", "")]
			set {
				const string __id = "setParentHeightProvider.(Lkotlin/jvm/functions/Function0;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Null clears the provider on the Java side by passing a Java null; a non-null
					// Function0 passes its existing Java handle.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.embedded']/class[@name='AirshipEmbeddedView']/field[@name='ParentWidthProvider']"
		public unsafe global::Kotlin.Jvm.Functions.IFunction0? ParentWidthProvider {
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming is not a concern in Xamarin.Android/iOS binding libraries")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "AOT trimming not a concern in bindings")]
			[global::Android.Runtime.Register ("getParentWidthProvider", "()Lkotlin/jvm/functions/Function0;", "")]
			get {
				// Width counterpart of ParentHeightProvider: reads the Kotlin Function0 through
				// getParentWidthProvider with the same ownership handling.
				const string __id = "getParentWidthProvider.()Lkotlin/jvm/functions/Function0;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Kotlin.Jvm.Functions.IFunction0> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming is not a concern in Xamarin.Android/iOS binding libraries")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "AOT trimming not a concern in bindings")]
			[global::Android.Runtime.Register ("setParentWidthProvider", "(Lkotlin/jvm/functions/Function0;)V", "")]
			set {
				const string __id = "setParentWidthProvider.(Lkotlin/jvm/functions/Function0;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// As with the height provider, null passes a Java null, and value is kept
					// alive until setParentWidthProvider returns.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.embedded']/class[@name='AirshipEmbeddedView']/method[@name='setAnimations' and count(parameter)=2 and parameter[1][@type='java.lang.Integer'] and parameter[2][@type='java.lang.Integer']]"
		[global::Android.Runtime.Register ("setAnimations", "(Ljava/lang/Integer;Ljava/lang/Integer;)V", "")]
		public unsafe void SetAnimations (global::Java.Lang.Integer? inAnimation, global::Java.Lang.Integer? outAnimation)
		{
			// Both animation arguments are boxed Integers, so either may be null and then reaches
			// Java as null.
			const string __id = "setAnimations.(Ljava/lang/Integer;Ljava/lang/Integer;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Slot order follows the signature: [0] is the in animation and [1] the out
				// animation. SetAnimations(new Java.Lang.Integer(3), null) sends an Integer
				// holding 3 and a Java null.
				__args [0] = new JniArgumentValue ((inAnimation == null) ? IntPtr.Zero : ((global::Java.Lang.Object) inAnimation).Handle);
				__args [1] = new JniArgumentValue ((outAnimation == null) ? IntPtr.Zero : ((global::Java.Lang.Object) outAnimation).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// Both wrappers stay alive until setAnimations has returned, since only their
				// handles were passed.
				global::System.GC.KeepAlive (inAnimation);
				global::System.GC.KeepAlive (outAnimation);
			}
		}
	}
}
