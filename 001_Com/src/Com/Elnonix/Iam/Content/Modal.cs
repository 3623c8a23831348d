/*
 * Exposes a Java modal message content object, its Kotlin companion and its template enum to .NET
 * by forwarding each property and method to the matching Java member over JNI. Each of the three
 * classes owns one static JniPeerMembers table keyed by its JNI class name, and each member looks
 * up a Java method or field in that table by a "name.descriptor" string, invokes it, and turns the
 * returned reference into a managed object. Arguments travel in a stack-allocated JniArgumentValue
 * array whose order must match the descriptor. Wrapper arguments lend their raw handles and are
 * held with GC.KeepAlive until the call returns, while a buttons list becomes a fresh local
 * reference that is deleted in a finally block. The Copy overloads take ever longer prefixes of
 * one fixed parameter list, the companion's FromJson builds a Modal from a JSON value, and
 * Template supplies three constants plus the usual enum lookups.
 */
using ElnoNix.Json;

using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;


namespace Com.Elnonix.Iam.Content {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.iam.content']/class[@name='Modal']"
	[global::Android.Runtime.Register ("com/elnonix/iam/content/Modal", DoNotGenerateAcw=true)]
	public sealed class Modal : global::Java.Lang.Object, global::ElnoNix.Json.IJsonSerializable {

		/// <summary>
		/// Handle of the Java class object for com/elnonix/iam/content/Modal, read from the shared
		/// _members table so that other interop code can reach the class without a second lookup by
		/// name.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base Java.Lang.Object the member table that all calls in this class go
		/// through, so base-class interop logic resolves members against the Modal Java class and
		/// not against java.lang.Object.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Java class handle the base class compares against when it decides how to dispatch calls;
		/// it comes from the same table as class_ref, so the two can never disagree.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed counterpart of ThresholdClass: the .NET type recorded in _members when the table
		/// was built, which here is typeof(Modal).
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java Modal that already exists, for example when GetObject
		/// turns a returned handle into a peer; transfer states whether this wrapper takes over the
		/// given reference or only borrows it.
		/// </summary>
		internal Modal (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.iam.content']/class[@name='Modal']/field[@name='MAX_BUTTONS']"
		[Register ("MAX_BUTTONS")]
		public const int MaxButtons = (int)2;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam.content']/class[@name='Modal']/method[@name='getAllowFullscreenDisplay' and count(parameter)=0]"
		public unsafe bool AllowFullscreenDisplay {
			// Binds the getter to the Java method getAllowFullscreenDisplay; the descriptor "()Z"
			// means no parameters and a JNI boolean result, which is why the body uses the Boolean
			// variant of the invoke call.
			[Register ("getAllowFullscreenDisplay", "()Z", "")]
			get {
				// The lookup key is the Java method name, a dot, then the JNI descriptor; _members
				// resolves and caches the method ID under this key, so a mismatch with the Java
				// declaration only shows up at runtime, on the first call.
				const string __id = "getAllowFullscreenDisplay.()Z";
				// Nonvirtual invocation runs the method declared on the Modal class itself; null
				// is passed for the argument pointer because the descriptor has no parameters.
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam.content']/class[@name='Modal']/method[@name='getBackgroundColor' and count(parameter)=0]"
		public unsafe global::Com.Elnonix.Iam.Info.InAppMessageColor BackgroundColor {
			[Register ("getBackgroundColor", "()Lcom/elnonix/iam/info/InAppMessageColor;", "")]
			get {
				const string __id = "getBackgroundColor.()Lcom/elnonix/iam/info/InAppMessageColor;";
				// An object-returning call yields a JNI local reference, not a managed object, so
				// the next line still has to wrap it.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// GetObject with TransferLocalRef takes over the local reference and returns a
				// managed InAppMessageColor peer for it, so the caller never deletes this
				// reference by hand.
				return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Iam.Info.InAppMessageColor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam.content']/class[@name='Modal']/method[@name='getBody' and count(parameter)=0]"
		public unsafe global::Com.Elnonix.Iam.Info.InAppMessageTextInfo Body {
			[Register ("getBody", "()Lcom/elnonix/iam/info/InAppMessageTextInfo;", "")]
			get {
				const string __id = "getBody.()Lcom/elnonix/iam/info/InAppMessageTextInfo;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Same wrap as the other object getters; Heading further down uses the identical
				// pattern and return type, so the two differ only in which Java getter they call.
				return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Iam.Info.InAppMessageTextInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam.content']/class[@name='Modal']/method[@name='getBorderRadius' and count(parameter)=0]"
		public unsafe float BorderRadius {
			[Register ("getBorderRadius", "()F", "")]
			get {
				const string __id = "getBorderRadius.()F";
				// The "()F" descriptor maps to InvokeNonvirtualSingleMethod, which returns a .NET
				// float with no wrapping and so no reference to release.
				var __rm = _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam.content']/class[@name='Modal']/method[@name='getButtonLayoutType' and count(parameter)=0]"
		public unsafe global::Com.Elnonix.Iam.Info.InAppMessageButtonLayoutType ButtonLayoutType {
			[Register ("getButtonLayoutType", "()Lcom/elnonix/iam/info/InAppMessageButtonLayoutType;", "")]
			get {
				const string __id = "getButtonLayoutType.()Lcom/elnonix/iam/info/InAppMessageButtonLayoutType;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// The layout type comes back as a Java object reference wrapped like any other
				// object result; it is not converted to a .NET enum.
				return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Iam.Info.InAppMessageButtonLayoutType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam.content']/class[@name='Modal']/method[@name='getButtons' and count(parameter)=0]"
		public unsafe global::System.Collections.Generic.IList<global::Com.Elnonix.Iam.Info.InAppMessageButtonInfo> Buttons {
			[Register ("getButtons", "()Ljava/util/List;", "")]
			get {
				const string __id = "getButtons.()Ljava/util/List;";
				// The descriptor declares a raw java.util.List, so element types are not checked
				// during the call itself.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// JavaList<T>.FromJniHandle wraps the returned java.util.List handle as an IList
				// of button info objects and takes over the local reference, just as GetObject
				// does for single objects.
				return global::Android.Runtime.JavaList<global::Com.Elnonix.Iam.Info.InAppMessageButtonInfo>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam.content']/class[@name='Modal']/method[@name='getDismissButtonColor' and count(parameter)=0]"
		public unsafe global::Com.Elnonix.Iam.Info.InAppMessageColor DismissButtonColor {
			[Register ("getDismissButtonColor", "()Lcom/elnonix/iam/info/InAppMessageColor;", "")]
			get {
				const string __id = "getDismissButtonColor.()Lcom/elnonix/iam/info/InAppMessageColor;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Iam.Info.InAppMessageColor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam.content']/class[@name='Modal']/method[@name='getFooter' and count(parameter)=0]"
		public unsafe global::Com.Elnonix.Iam.Info.InAppMessageButtonInfo Footer {
			[Register ("getFooter", "()Lcom/elnonix/iam/info/InAppMessageButtonInfo;", "")]
			get {
				const string __id = "getFooter.()Lcom/elnonix/iam/info/InAppMessageButtonInfo;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Footer has the same InAppMessageButtonInfo type as each entry of Buttons, which
				// lets a single button info object serve in either place through Copy.
				return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Iam.Info.InAppMessageButtonInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam.content']/class[@name='Modal']/method[@name='getHeading' and count(parameter)=0]"
		public unsafe global::Com.Elnonix.Iam.Info.InAppMessageTextInfo Heading {
			[Register ("getHeading", "()Lcom/elnonix/iam/info/InAppMessageTextInfo;", "")]
			get {
				const string __id = "getHeading.()Lcom/elnonix/iam/info/InAppMessageTextInfo;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Iam.Info.InAppMessageTextInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam.content']/class[@name='Modal']/method[@name='getMedia' and count(parameter)=0]"
		public unsafe global::Com.Elnonix.Iam.Info.InAppMessageMediaInfo Media {
			[Register ("getMedia", "()Lcom/elnonix/iam/info/InAppMessageMediaInfo;", "")]
			get {
				const string __id = "getMedia.()Lcom/elnonix/iam/info/InAppMessageMediaInfo;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Media is wrapped through GetObject with the InAppMessageMediaInfo type taken
				// from the descriptor's return part.
				return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Iam.Info.InAppMessageMediaInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam.content']/class[@name='Modal']/method[@name='copy' and count(parameter)=0]"
		[Register ("copy", "()Lcom/elnonix/iam/content/Modal;", "")]
		public unsafe global::Com.Elnonix.Iam.Content.Modal Copy ()
		{
			// Zero-argument copy: the descriptor has empty parentheses and returns a Modal, so the
			// next line passes a null argument pointer.
			const string __id = "copy.()Lcom/elnonix/iam/content/Modal;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// The copy comes back as a new Java reference and gets its own managed peer through
			// GetObject.
			return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Iam.Content.Modal> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam.content']/class[@name='Modal']/method[@name='copy' and count(parameter)=1 and parameter[1][@type='com.elnonix.iam.info.InAppMessageTextInfo']]"
		[Register ("copy", "(Lcom/elnonix/iam/info/InAppMessageTextInfo;)Lcom/elnonix/iam/content/Modal;", "")]
		public unsafe global::Com.Elnonix.Iam.Content.Modal Copy (global::Com.Elnonix.Iam.Info.InAppMessageTextInfo? heading)
		{
			// Descriptor with one InAppMessageTextInfo parameter; it selects this overload on the
			// Java side by exact signature, so parameter order in __args has to follow it.
			const string __id = "copy.(Lcom/elnonix/iam/info/InAppMessageTextInfo;)Lcom/elnonix/iam/content/Modal;";
			// The try block exists so the finally can keep heading alive even when the Java call
			// throws.
			try {
				// stackalloc puts the one-slot argument array on the stack with no heap
				// allocation; this is what the unsafe modifier on the method is for.
				var __args = stackalloc JniArgumentValue [1];
				// A null wrapper becomes IntPtr.Zero, which JNI receives as a Java null; otherwise
				// the cast to Java.Lang.Object exposes the raw Handle, which is borrowed, not a
				// new reference.
				__args [0] = new JniArgumentValue ((heading == null) ? IntPtr.Zero : ((global::Java.Lang.Object) heading).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// The result reuses the GetObject pattern of the getters, taking over the returned
				// local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Iam.Content.Modal> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only the raw handle was copied into __args, so without this call the heading
				// wrapper could be collected and its Java reference released before the JNI call
				// finished.
				GC.KeepAlive (heading);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam.content']/class[@name='Modal']/method[@name='copy' and count(parameter)=2 and parameter[1][@type='com.elnonix.iam.info.InAppMessageTextInfo'] and parameter[2][@type='com.elnonix.iam.info.InAppMessageTextInfo']]"
		[Register ("copy", "(Lcom/elnonix/iam/info/InAppMessageTextInfo;Lcom/elnonix/iam/info/InAppMessageTextInfo;)Lcom/elnonix/iam/content/Modal;", "")]
		public unsafe global::Com.Elnonix.Iam.Content.Modal Copy (global::Com.Elnonix.Iam.Info.InAppMessageTextInfo? heading, global::Com.Elnonix.Iam.Info.InAppMessageTextInfo? body)
		{
			// Two-parameter copy: heading, then body, both InAppMessageTextInfo, matching the two
			// "L...InAppMessageTextInfo;" entries in this descriptor.
			const string __id = "copy.(Lcom/elnonix/iam/info/InAppMessageTextInfo;Lcom/elnonix/iam/info/InAppMessageTextInfo;)Lcom/elnonix/iam/content/Modal;";
			try {
				// Array length equals the number of parameters in the descriptor: two here, rising
				// by one in each longer overload.
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((heading == null) ? IntPtr.Zero : ((global::Java.Lang.Object) heading).Handle);
				// Slot 1 is body; for example Copy(h, null) sends [h.Handle, IntPtr.Zero], so Java
				// sees a null body.
				__args [1] = new JniArgumentValue ((body == null) ? IntPtr.Zero : ((global::Java.Lang.Object) body).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Iam.Content.Modal> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Both wrapper arguments are kept reachable until after the call because both lent
				// their handles.
				GC.KeepAlive (heading);
				GC.KeepAlive (body);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam.content']/class[@name='Modal']/method[@name='copy' and count(parameter)=3 and parameter[1][@type='com.elnonix.iam.info.InAppMessageTextInfo'] and parameter[2][@type='com.elnonix.iam.info.InAppMessageTextInfo'] and parameter[3][@type='com.elnonix.iam.info.InAppMessageMediaInfo']]"
		[Register ("copy", "(Lcom/elnonix/iam/info/InAppMessageTextInfo;Lcom/elnonix/iam/info/InAppMessageTextInfo;Lcom/elnonix/iam/info/InAppMessageMediaInfo;)Lcom/elnonix/iam/content/Modal;", "")]
		public unsafe global::Com.Elnonix.Iam.Content.Modal Copy (global::Com.Elnonix.Iam.Info.InAppMessageTextInfo? heading, global::Com.Elnonix.Iam.Info.InAppMessageTextInfo? body, global::Com.Elnonix.Iam.Info.InAppMessageMediaInfo? media)
		{
			// Three-parameter copy, adding media as the InAppMessageMediaInfo in the third
			// descriptor slot.
			const string __id = "copy.(Lcom/elnonix/iam/info/InAppMessageTextInfo;Lcom/elnonix/iam/info/InAppMessageTextInfo;Lcom/elnonix/iam/info/InAppMessageMediaInfo;)Lcom/elnonix/iam/content/Modal;";
			try {
				var __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((heading == null) ? IntPtr.Zero : ((global::Java.Lang.Object) heading).Handle);
				__args [1] = new JniArgumentValue ((body == null) ? IntPtr.Zero : ((global::Java.Lang.Object) body).Handle);
				// media fills slot 2, after heading and body, in the same position it has in the
				// descriptor.
				__args [2] = new JniArgumentValue ((media == null) ? IntPtr.Zero : ((global::Java.Lang.Object) media).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Iam.Content.Modal> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (heading);
				GC.KeepAlive (body);
				// Each wrapper argument gets its own KeepAlive; dropping one would leave that
				// handle exposed to release during the call.
				GC.KeepAlive (media);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam.content']/class[@name='Modal']/method[@name='copy' and count(parameter)=4 and parameter[1][@type='com.elnonix.iam.info.InAppMessageTextInfo'] and parameter[2][@type='com.elnonix.iam.info.InAppMessageTextInfo'] and parameter[3][@type='com.elnonix.iam.info.InAppMessageMediaInfo'] and parameter[4][@type='com.elnonix.iam.info.InAppMessageButtonInfo']]"
		[Register ("copy", "(Lcom/elnonix/iam/info/InAppMessageTextInfo;Lcom/elnonix/iam/info/InAppMessageTextInfo;Lcom/elnonix/iam/info/InAppMessageMediaInfo;Lcom/elnonix/iam/info/InAppMessageButtonInfo;)Lcom/elnonix/iam/content/Modal;", "")]
		public unsafe global::Com.Elnonix.Iam.Content.Modal Copy (global::Com.Elnonix.Iam.Info.InAppMessageTextInfo? heading, global::Com.Elnonix.Iam.Info.InAppMessageTextInfo? body, global::Com.Elnonix.Iam.Info.InAppMessageMediaInfo? media, global::Com.Elnonix.Iam.Info.InAppMessageButtonInfo? footer)
		{
			// Four-parameter copy, adding footer as an InAppMessageButtonInfo after media.
			const string __id = "copy.(Lcom/elnonix/iam/info/InAppMessageTextInfo;Lcom/elnonix/iam/info/InAppMessageTextInfo;Lcom/elnonix/iam/info/InAppMessageMediaInfo;Lcom/elnonix/iam/info/InAppMessageButtonInfo;)Lcom/elnonix/iam/content/Modal;";
			try {
				var __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((heading == null) ? IntPtr.Zero : ((global::Java.Lang.Object) heading).Handle);
				__args [1] = new JniArgumentValue ((body == null) ? IntPtr.Zero : ((global::Java.Lang.Object) body).Handle);
				__args [2] = new JniArgumentValue ((media == null) ? IntPtr.Zero : ((global::Java.Lang.Object) media).Handle);
				// footer goes into slot 3 through the same null-or-handle conversion as the other
				// wrapper arguments.
				__args [3] = new JniArgumentValue ((footer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) footer).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Iam.Content.Modal> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (heading);
				GC.KeepAlive (body);
				GC.KeepAlive (media);
				GC.KeepAlive (footer);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam.content']/class[@name='Modal']/method[@name='copy' and count(parameter)=5 and parameter[1][@type='com.elnonix.iam.info.InAppMessageTextInfo'] and parameter[2][@type='com.elnonix.iam.info.InAppMessageTextInfo'] and parameter[3][@type='com.elnonix.iam.info.InAppMessageMediaInfo'] and parameter[4][@type='com.elnonix.iam.info.InAppMessageButtonInfo'] and parameter[5][@type='java.util.List']]"
		[Register ("copy", "(Lcom/elnonix/iam/info/InAppMessageTextInfo;Lcom/elnonix/iam/info/InAppMessageTextInfo;Lcom/elnonix/iam/info/InAppMessageMediaInfo;Lcom/elnonix/iam/info/InAppMessageButtonInfo;Ljava/util/List;)Lcom/elnonix/iam/content/Modal;", "")]
		public unsafe global::Com.Elnonix.Iam.Content.Modal Copy (global::Com.Elnonix.Iam.Info.InAppMessageTextInfo? heading, global::Com.Elnonix.Iam.Info.InAppMessageTextInfo? body, global::Com.Elnonix.Iam.Info.InAppMessageMediaInfo? media, global::Com.Elnonix.Iam.Info.InAppMessageButtonInfo? footer, global::System.Collections.Generic.IList<global::Com.Elnonix.Iam.Info.InAppMessageButtonInfo>? buttons)
		{
			// Five-parameter copy; from here on the descriptor includes a java.util.List for the
			// buttons.
			const string __id = "copy.(Lcom/elnonix/iam/info/InAppMessageTextInfo;Lcom/elnonix/iam/info/InAppMessageTextInfo;Lcom/elnonix/iam/info/InAppMessageMediaInfo;Lcom/elnonix/iam/info/InAppMessageButtonInfo;Ljava/util/List;)Lcom/elnonix/iam/content/Modal;";
			// Unlike the other arguments, the managed IList has no borrowed handle to pass, so
			// ToLocalJniHandle produces a new local reference to a Java list; it is made before
			// the try so the finally can delete it.
			IntPtr native_buttons = global::Android.Runtime.JavaList<global::Com.Elnonix.Iam.Info.InAppMessageButtonInfo>.ToLocalJniHandle (buttons);
			try {
				var __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue ((heading == null) ? IntPtr.Zero : ((global::Java.Lang.Object) heading).Handle);
				__args [1] = new JniArgumentValue ((body == null) ? IntPtr.Zero : ((global::Java.Lang.Object) body).Handle);
				__args [2] = new JniArgumentValue ((media == null) ? IntPtr.Zero : ((global::Java.Lang.Object) media).Handle);
				__args [3] = new JniArgumentValue ((footer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) footer).Handle);
				// The converted list handle goes in as is, with no null check here, unlike the
				// wrapper arguments.
				__args [4] = new JniArgumentValue (native_buttons);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Iam.Content.Modal> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deletes the local list reference this method created; without it each call would
				// leave one local reference behind in the current JNI frame until that frame ends.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_buttons);
				GC.KeepAlive (heading);
				GC.KeepAlive (body);
				GC.KeepAlive (media);
				GC.KeepAlive (footer);
				// buttons is kept alive as well, alongside the deleted local reference, covering
				// the managed list for the whole call.
				GC.KeepAlive (buttons);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam.content']/class[@name='Modal']/method[@name='copy' and count(parameter)=6 and parameter[1][@type='com.elnonix.iam.info.InAppMessageTextInfo'] and parameter[2][@type='com.elnonix.iam.info.InAppMessageTextInfo'] and parameter[3][@type='com.elnonix.iam.info.InAppMessageMediaInfo'] and parameter[4][@type='com.elnonix.iam.info.InAppMessageButtonInfo'] and parameter[5][@type='java.util.List'] and parameter[6][@type='com.elnonix.iam.info.InAppMessageButtonLayoutType']]"
		[Register ("copy", "(Lcom/elnonix/iam/info/InAppMessageTextInfo;Lcom/elnonix/iam/info/InAppMessageTextInfo;Lcom/elnonix/iam/info/InAppMessageMediaInfo;Lcom/elnonix/iam/info/InAppMessageButtonInfo;Ljava/util/List;Lcom/elnonix/iam/info/InAppMessageButtonLayoutType;)Lcom/elnonix/iam/content/Modal;", "")]
		public unsafe global::Com.Elnonix.Iam.Content.Modal Copy (global::Com.Elnonix.Iam.Info.InAppMessageTextInfo? heading, global::Com.Elnonix.Iam.Info.InAppMessageTextInfo? body, global::Com.Elnonix.Iam.Info.InAppMessageMediaInfo? media, global::Com.Elnonix.Iam.Info.InAppMessageButtonInfo? footer, global::System.Collections.Generic.IList<global::Com.Elnonix.Iam.Info.InAppMessageButtonInfo>? buttons, global::Com.Elnonix.Iam.Info.InAppMessageButtonLayoutType? buttonLayoutType)
		{
			// Six-parameter copy, adding the button layout type object after the buttons list.
			const string __id = "copy.(Lcom/elnonix/iam/info/InAppMessageTextInfo;Lcom/elnonix/iam/info/InAppMessageTextInfo;Lcom/elnonix/iam/info/InAppMessageMediaInfo;Lcom/elnonix/iam/info/InAppMessageButtonInfo;Ljava/util/List;Lcom/elnonix/iam/info/InAppMessageButtonLayoutType;)Lcom/elnonix/iam/content/Modal;";
			// Same list conversion as in the five-parameter overload, again paired with a
			// DeleteLocalRef in the finally.
			IntPtr native_buttons = global::Android.Runtime.JavaList<global::Com.Elnonix.Iam.Info.InAppMessageButtonInfo>.ToLocalJniHandle (buttons);
			try {
				var __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue ((heading == null) ? IntPtr.Zero : ((global::Java.Lang.Object) heading).Handle);
				__args [1] = new JniArgumentValue ((body == null) ? IntPtr.Zero : ((global::Java.Lang.Object) body).Handle);
				__args [2] = new JniArgumentValue ((media == null) ? IntPtr.Zero : ((global::Java.Lang.Object) media).Handle);
				__args [3] = new JniArgumentValue ((footer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) footer).Handle);
				__args [4] = new JniArgumentValue (native_buttons);
				// The layout type is a Java object reference, so it is passed by handle and, when
				// null, as IntPtr.Zero like the other wrappers.
				__args [5] = new JniArgumentValue ((buttonLayoutType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) buttonLayoutType).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Iam.Content.Modal> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_buttons);
				GC.KeepAlive (heading);
				GC.KeepAlive (body);
				GC.KeepAlive (media);
				GC.KeepAlive (footer);
				GC.KeepAlive (buttons);
				// The layout type wrapper is kept alive for the same reason as the text and media
				// wrappers.
				GC.KeepAlive (buttonLayoutType);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam.content']/class[@name='Modal']/method[@name='copy' and count(parameter)=7 and parameter[1][@type='com.elnonix.iam.info.InAppMessageTextInfo'] and parameter[2][@type='com.elnonix.iam.info.InAppMessageTextInfo'] and parameter[3][@type='com.elnonix.iam.info.InAppMessageMediaInfo'] and parameter[4][@type='com.elnonix.iam.info.InAppMessageButtonInfo'] and parameter[5][@type='java.util.List'] and parameter[6][@type='com.elnonix.iam.info.InAppMessageButtonLayoutType'] and parameter[7][@type='com.elnonix.iam.content.Modal.Template']]"
		[Register ("copy", "(Lcom/elnonix/iam/info/InAppMessageTextInfo;Lcom/elnonix/iam/info/InAppMessageTextInfo;Lcom/elnonix/iam/info/InAppMessageMediaInfo;Lcom/elnonix/iam/info/InAppMessageButtonInfo;Ljava/util/List;Lcom/elnonix/iam/info/InAppMessageButtonLayoutType;Lcom/elnonix/iam/content/Modal$Template;)Lcom/elnonix/iam/content/Modal;", "")]
		public unsafe global::Com.Elnonix.Iam.Content.Modal Copy (global::Com.Elnonix.Iam.Info.InAppMessageTextInfo? heading, global::Com.Elnonix.Iam.Info.InAppMessageTextInfo? body, global::Com.Elnonix.Iam.Info.InAppMessageMediaInfo? media, global::Com.Elnonix.Iam.Info.InAppMessageButtonInfo? footer, global::System.Collections.Generic.IList<global::Com.Elnonix.Iam.Info.InAppMessageButtonInfo>? buttons, global::Com.Elnonix.Iam.Info.InAppMessageButtonLayoutType? buttonLayoutType, global::Com.Elnonix.Iam.Content.Modal.Template? template)
		{
			// Seven-parameter copy; the template argument's descriptor is
			// Lcom/elnonix/iam/content/Modal$Template;, using the JNI dollar form for the nested
			// class.
			const string __id = "copy.(Lcom/elnonix/iam/info/InAppMessageTextInfo;Lcom/elnonix/iam/info/InAppMessageTextInfo;Lcom/elnonix/iam/info/InAppMessageMediaInfo;Lcom/elnonix/iam/info/InAppMessageButtonInfo;Ljava/util/List;Lcom/elnonix/iam/info/InAppMessageButtonLayoutType;Lcom/elnonix/iam/content/Modal$Template;)Lcom/elnonix/iam/content/Modal;";
			IntPtr native_buttons = global::Android.Runtime.JavaList<global::Com.Elnonix.Iam.Info.InAppMessageButtonInfo>.ToLocalJniHandle (buttons);
			try {
				var __args = stackalloc JniArgumentValue [7];
				__args [0] = new JniArgumentValue ((heading == null) ? IntPtr.Zero : ((global::Java.Lang.Object) heading).Handle);
				__args [1] = new JniArgumentValue ((body == null) ? IntPtr.Zero : ((global::Java.Lang.Object) body).Handle);
				__args [2] = new JniArgumentValue ((media == null) ? IntPtr.Zero : ((global::Java.Lang.Object) media).Handle);
				__args [3] = new JniArgumentValue ((footer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) footer).Handle);
				__args [4] = new JniArgumentValue (native_buttons);
				__args [5] = new JniArgumentValue ((buttonLayoutType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) buttonLayoutType).Handle);
				// template is an instance of the nested Template enum wrapper, so its Handle
				// refers to one of the Java enum constants, such as the object HeaderBodyMedia
				// returns.
				__args [6] = new JniArgumentValue ((template == null) ? IntPtr.Zero : ((global::Java.Lang.Object) template).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Iam.Content.Modal> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_buttons);
				GC.KeepAlive (heading);
				GC.KeepAlive (body);
				GC.KeepAlive (media);
				GC.KeepAlive (footer);
				GC.KeepAlive (buttons);
				GC.KeepAlive (buttonLayoutType);
				// template joins the other wrapper arguments kept alive through the call.
				GC.KeepAlive (template);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam.content']/class[@name='Modal']/method[@name='copy' and count(parameter)=8 and parameter[1][@type='com.elnonix.iam.info.InAppMessageTextInfo'] and parameter[2][@type='com.elnonix.iam.info.InAppMessageTextInfo'] and parameter[3][@type='com.elnonix.iam.info.InAppMessageMediaInfo'] and parameter[4][@type='com.elnonix.iam.info.InAppMessageButtonInfo'] and parameter[5][@type='java.util.List'] and parameter[6][@type='com.elnonix.iam.info.InAppMessageButtonLayoutType'] and parameter[7][@type='com.elnonix.iam.content.Modal.Template'] and parameter[8][@type='com.elnonix.iam.info.InAppMessageColor']]"
		[Register ("copy", "(Lcom/elnonix/iam/info/InAppMessageTextInfo;Lcom/elnonix/iam/info/InAppMessageTextInfo;Lcom/elnonix/iam/info/InAppMessageMediaInfo;Lcom/elnonix/iam/info/InAppMessageButtonInfo;Ljava/util/List;Lcom/elnonix/iam/info/InAppMessageButtonLayoutType;Lcom/elnonix/iam/content/Modal$Template;Lcom/elnonix/iam/info/InAppMessageColor;)Lcom/elnonix/iam/content/Modal;", "")]
		public unsafe global::Com.Elnonix.Iam.Content.Modal Copy (global::Com.Elnonix.Iam.Info.InAppMessageTextInfo? heading, global::Com.Elnonix.Iam.Info.InAppMessageTextInfo? body, global::Com.Elnonix.Iam.Info.InAppMessageMediaInfo? media, global::Com.Elnonix.Iam.Info.InAppMessageButtonInfo? footer, global::System.Collections.Generic.IList<global::Com.Elnonix.Iam.Info.InAppMessageButtonInfo>? buttons, global::Com.Elnonix.Iam.Info.InAppMessageButtonLayoutType? buttonLayoutType, global::Com.Elnonix.Iam.Content.Modal.Template? template, global::Com.Elnonix.Iam.Info.InAppMessageColor? backgroundColor)
		{
			// Eight-parameter copy, adding backgroundColor as an InAppMessageColor after template.
			const string __id = "copy.(Lcom/elnonix/iam/info/InAppMessageTextInfo;Lcom/elnonix/iam/info/InAppMessageTextInfo;Lcom/elnonix/iam/info/InAppMessageMediaInfo;Lcom/elnonix/iam/info/InAppMessageButtonInfo;Ljava/util/List;Lcom/elnonix/iam/info/InAppMessageButtonLayoutType;Lcom/elnonix/iam/content/Modal$Template;Lcom/elnonix/iam/info/InAppMessageColor;)Lcom/elnonix/iam/content/Modal;";
			IntPtr native_buttons = global::Android.Runtime.JavaList<global::Com.Elnonix.Iam.Info.InAppMessageButtonInfo>.ToLocalJniHandle (buttons);
			try {
				var __args = stackalloc JniArgumentValue [8];
				__args [0] = new JniArgumentValue ((heading == null) ? IntPtr.Zero : ((global::Java.Lang.Object) heading).Handle);
				__args [1] = new JniArgumentValue ((body == null) ? IntPtr.Zero : ((global::Java.Lang.Object) body).Handle);
				__args [2] = new JniArgumentValue ((media == null) ? IntPtr.Zero : ((global::Java.Lang.Object) media).Handle);
				__args [3] = new JniArgumentValue ((footer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) footer).Handle);
				__args [4] = new JniArgumentValue (native_buttons);
				__args [5] = new JniArgumentValue ((buttonLayoutType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) buttonLayoutType).Handle);
				__args [6] = new JniArgumentValue ((template == null) ? IntPtr.Zero : ((global::Java.Lang.Object) template).Handle);
				// backgroundColor fills slot 7 through the usual null-or-handle conversion.
				__args [7] = new JniArgumentValue ((backgroundColor == null) ? IntPtr.Zero : ((global::Java.Lang.Object) backgroundColor).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Iam.Content.Modal> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_buttons);
				GC.KeepAlive (heading);
				GC.KeepAlive (body);
				GC.KeepAlive (media);
				GC.KeepAlive (footer);
				GC.KeepAlive (buttons);
				GC.KeepAlive (buttonLayoutType);
				GC.KeepAlive (template);
				GC.KeepAlive (backgroundColor);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam.content']/class[@name='Modal']/method[@name='copy' and count(parameter)=9 and parameter[1][@type='com.elnonix.iam.info.InAppMessageTextInfo'] and parameter[2][@type='com.elnonix.iam.info.InAppMessageTextInfo'] and parameter[3][@type='com.elnonix.iam.info.InAppMessageMediaInfo'] and parameter[4][@type='com.elnonix.iam.info.InAppMessageButtonInfo'] and parameter[5][@type='java.util.List'] and parameter[6][@type='com.elnonix.iam.info.InAppMessageButtonLayoutType'] and parameter[7][@type='com.elnonix.iam.content.Modal.Template'] and parameter[8][@type='com.elnonix.iam.info.InAppMessageColor'] and parameter[9][@type='float']]"
		[Register ("copy", "(Lcom/elnonix/iam/info/InAppMessageTextInfo;Lcom/elnonix/iam/info/InAppMessageTextInfo;Lcom/elnonix/iam/info/InAppMessageMediaInfo;Lcom/elnonix/iam/info/InAppMessageButtonInfo;Ljava/util/List;Lcom/elnonix/iam/info/InAppMessageButtonLayoutType;Lcom/elnonix/iam/content/Modal$Template;Lcom/elnonix/iam/info/InAppMessageColor;F)Lcom/elnonix/iam/content/Modal;", "")]
		public unsafe global::Com.Elnonix.Iam.Content.Modal Copy (global::Com.Elnonix.Iam.Info.InAppMessageTextInfo? heading, global::Com.Elnonix.Iam.Info.InAppMessageTextInfo? body, global::Com.Elnonix.Iam.Info.InAppMessageMediaInfo? media, global::Com.Elnonix.Iam.Info.InAppMessageButtonInfo? footer, global::System.Collections.Generic.IList<global::Com.Elnonix.Iam.Info.InAppMessageButtonInfo>? buttons, global::Com.Elnonix.Iam.Info.InAppMessageButtonLayoutType? buttonLayoutType, global::Com.Elnonix.Iam.Content.Modal.Template? template, global::Com.Elnonix.Iam.Info.InAppMessageColor? backgroundColor, float borderRadius)
		{
			// Nine-parameter copy; the bare F in the descriptor marks borderRadius as a primitive
			// float.
			const string __id = "copy.(Lcom/elnonix/iam/info/InAppMessageTextInfo;Lcom/elnonix/iam/info/InAppMessageTextInfo;Lcom/elnonix/iam/info/InAppMessageMediaInfo;Lcom/elnonix/iam/info/InAppMessageButtonInfo;Ljava/util/List;Lcom/elnonix/iam/info/InAppMessageButtonLayoutType;Lcom/elnonix/iam/content/Modal$Template;Lcom/elnonix/iam/info/InAppMessageColor;F)Lcom/elnonix/iam/content/Modal;";
			IntPtr native_buttons = global::Android.Runtime.JavaList<global::Com.Elnonix.Iam.Info.InAppMessageButtonInfo>.ToLocalJniHandle (buttons);
			try {
				var __args = stackalloc JniArgumentValue [9];
				__args [0] = new JniArgumentValue ((heading == null) ? IntPtr.Zero : ((global::Java.Lang.Object) heading).Handle);
				__args [1] = new JniArgumentValue ((body == null) ? IntPtr.Zero : ((global::Java.Lang.Object) body).Handle);
				__args [2] = new JniArgumentValue ((media == null) ? IntPtr.Zero : ((global::Java.Lang.Object) media).Handle);
				__args [3] = new JniArgumentValue ((footer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) footer).Handle);
				__args [4] = new JniArgumentValue (native_buttons);
				__args [5] = new JniArgumentValue ((buttonLayoutType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) buttonLayoutType).Handle);
				__args [6] = new JniArgumentValue ((template == null) ? IntPtr.Zero : ((global::Java.Lang.Object) template).Handle);
				__args [7] = new JniArgumentValue ((backgroundColor == null) ? IntPtr.Zero : ((global::Java.Lang.Object) backgroundColor).Handle);
				// borderRadius goes into the slot by value; it is a .NET float with no Java
				// reference behind it.
				__args [8] = new JniArgumentValue (borderRadius);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Iam.Content.Modal> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_buttons);
				GC.KeepAlive (heading);
				GC.KeepAlive (body);
				GC.KeepAlive (media);
				GC.KeepAlive (footer);
				GC.KeepAlive (buttons);
				GC.KeepAlive (buttonLayoutType);
				GC.KeepAlive (template);
				// The list stops at backgroundColor because borderRadius is a value type with no
				// handle that could be released during the call.
				GC.KeepAlive (backgroundColor);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam.content']/class[@name='Modal']/method[@name='copy' and count(parameter)=10 and parameter[1][@type='com.elnonix.iam.info.InAppMessageTextInfo'] and parameter[2][@type='com.elnonix.iam.info.InAppMessageTextInfo'] and parameter[3][@type='com.elnonix.iam.info.InAppMessageMediaInfo'] and parameter[4][@type='com.elnonix.iam.info.InAppMessageButtonInfo'] and parameter[5][@type='java.util.List'] and parameter[6][@type='com.elnonix.iam.info.InAppMessageButtonLayoutType'] and parameter[7][@type='com.elnonix.iam.content.Modal.Template'] and parameter[8][@type='com.elnonix.iam.info.InAppMessageColor'] and parameter[9][@type='float'] and parameter[10][@type='com.elnonix.iam.info.InAppMessageColor']]"
		[Register ("copy", "(Lcom/elnonix/iam/info/InAppMessageTextInfo;Lcom/elnonix/iam/info/InAppMessageTextInfo;Lcom/elnonix/iam/info/InAppMessageMediaInfo;Lcom/elnonix/iam/info/InAppMessageButtonInfo;Ljava/util/List;Lcom/elnonix/iam/info/InAppMessageButtonLayoutType;Lcom/elnonix/iam/content/Modal$Template;Lcom/elnonix/iam/info/InAppMessageColor;FLcom/elnonix/iam/info/InAppMessageColor;)Lcom/elnonix/iam/content/Modal;", "")]
		public unsafe global::Com.Elnonix.Iam.Content.Modal Copy (global::Com.Elnonix.Iam.Info.InAppMessageTextInfo? heading, global::Com.Elnonix.Iam.Info.InAppMessageTextInfo? body, global::Com.Elnonix.Iam.Info.InAppMessageMediaInfo? media, global::Com.Elnonix.Iam.Info.InAppMessageButtonInfo? footer, global::System.Collections.Generic.IList<global::Com.Elnonix.Iam.Info.InAppMessageButtonInfo>? buttons, global::Com.Elnonix.Iam.Info.InAppMessageButtonLayoutType? buttonLayoutType, global::Com.Elnonix.Iam.Content.Modal.Template? template, global::Com.Elnonix.Iam.Info.InAppMessageColor? backgroundColor, float borderRadius, global::Com.Elnonix.Iam.Info.InAppMessageColor? dismissButtonColor)
		{
			// Ten-parameter copy; a second InAppMessageColor, dismissButtonColor, follows the F
			// for borderRadius.
			const string __id = "copy.(Lcom/elnonix/iam/info/InAppMessageTextInfo;Lcom/elnonix/iam/info/InAppMessageTextInfo;Lcom/elnonix/iam/info/InAppMessageMediaInfo;Lcom/elnonix/iam/info/InAppMessageButtonInfo;Ljava/util/List;Lcom/elnonix/iam/info/InAppMessageButtonLayoutType;Lcom/elnonix/iam/content/Modal$Template;Lcom/elnonix/iam/info/InAppMessageColor;FLcom/elnonix/iam/info/InAppMessageColor;)Lcom/elnonix/iam/content/Modal;";
			IntPtr native_buttons = global::Android.Runtime.JavaList<global::Com.Elnonix.Iam.Info.InAppMessageButtonInfo>.ToLocalJniHandle (buttons);
			try {
				var __args = stackalloc JniArgumentValue [10];
				__args [0] = new JniArgumentValue ((heading == null) ? IntPtr.Zero : ((global::Java.Lang.Object) heading).Handle);
				__args [1] = new JniArgumentValue ((body == null) ? IntPtr.Zero : ((global::Java.Lang.Object) body).Handle);
				__args [2] = new JniArgumentValue ((media == null) ? IntPtr.Zero : ((global::Java.Lang.Object) media).Handle);
				__args [3] = new JniArgumentValue ((footer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) footer).Handle);
				__args [4] = new JniArgumentValue (native_buttons);
				__args [5] = new JniArgumentValue ((buttonLayoutType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) buttonLayoutType).Handle);
				__args [6] = new JniArgumentValue ((template == null) ? IntPtr.Zero : ((global::Java.Lang.Object) template).Handle);
				__args [7] = new JniArgumentValue ((backgroundColor == null) ? IntPtr.Zero : ((global::Java.Lang.Object) backgroundColor).Handle);
				// Slot 8 holds the float and slot 9 the dismiss colour, so the float sits between
				// two colour references exactly as the descriptor orders them.
				__args [8] = new JniArgumentValue (borderRadius);
				// dismissButtonColor is converted like backgroundColor, with null sent as
				// IntPtr.Zero.
				__args [9] = new JniArgumentValue ((dismissButtonColor == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dismissButtonColor).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Iam.Content.Modal> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_buttons);
				GC.KeepAlive (heading);
				GC.KeepAlive (body);
				GC.KeepAlive (media);
				GC.KeepAlive (footer);
				GC.KeepAlive (buttons);
				GC.KeepAlive (buttonLayoutType);
				GC.KeepAlive (template);
				GC.KeepAlive (backgroundColor);
				// dismissButtonColor is kept alive, the last wrapper argument of this overload.
				GC.KeepAlive (dismissButtonColor);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam.content']/class[@name='Modal']/method[@name='copy' and count(parameter)=11 and parameter[1][@type='com.elnonix.iam.info.InAppMessageTextInfo'] and parameter[2][@type='com.elnonix.iam.info.InAppMessageTextInfo'] and parameter[3][@type='com.elnonix.iam.info.InAppMessageMediaInfo'] and parameter[4][@type='com.elnonix.iam.info.InAppMessageButtonInfo'] and parameter[5][@type='java.util.List'] and parameter[6][@type='com.elnonix.iam.info.InAppMessageButtonLayoutType'] and parameter[7][@type='com.elnonix.iam.content.Modal.Template'] and parameter[8][@type='com.elnonix.iam.info.InAppMessageColor'] and parameter[9][@type='float'] and parameter[10][@type='com.elnonix.iam.info.InAppMessageColor'] and parameter[11][@type='boolean']]"
		[Register ("copy", "(Lcom/elnonix/iam/info/InAppMessageTextInfo;Lcom/elnonix/iam/info/InAppMessageTextInfo;Lcom/elnonix/iam/info/InAppMessageMediaInfo;Lcom/elnonix/iam/info/InAppMessageButtonInfo;Ljava/util/List;Lcom/elnonix/iam/info/InAppMessageButtonLayoutType;Lcom/elnonix/iam/content/Modal$Template;Lcom/elnonix/iam/info/InAppMessageColor;FLcom/elnonix/iam/info/InAppMessageColor;Z)Lcom/elnonix/iam/content/Modal;", "")]
		public unsafe global::Com.Elnonix.Iam.Content.Modal Copy (global::Com.Elnonix.Iam.Info.InAppMessageTextInfo? heading, global::Com.Elnonix.Iam.Info.InAppMessageTextInfo? body, global::Com.Elnonix.Iam.Info.InAppMessageMediaInfo? media, global::Com.Elnonix.Iam.Info.InAppMessageButtonInfo? footer, global::System.Collections.Generic.IList<global::Com.Elnonix.Iam.Info.InAppMessageButtonInfo>? buttons, global::Com.Elnonix.Iam.Info.InAppMessageButtonLayoutType? buttonLayoutType, global::Com.Elnonix.Iam.Content.Modal.Template? template, global::Com.Elnonix.Iam.Info.InAppMessageColor? backgroundColor, float borderRadius, global::Com.Elnonix.Iam.Info.InAppMessageColor? dismissButtonColor, bool allowFullscreenDisplay)
		{
			// Eleven-parameter copy, the full list; the trailing Z marks allowFullscreenDisplay as
			// a JNI boolean.
			const string __id = "copy.(Lcom/elnonix/iam/info/InAppMessageTextInfo;Lcom/elnonix/iam/info/InAppMessageTextInfo;Lcom/elnonix/iam/info/InAppMessageMediaInfo;Lcom/elnonix/iam/info/InAppMessageButtonInfo;Ljava/util/List;Lcom/elnonix/iam/info/InAppMessageButtonLayoutType;Lcom/elnonix/iam/content/Modal$Template;Lcom/elnonix/iam/info/InAppMessageColor;FLcom/elnonix/iam/info/InAppMessageColor;Z)Lcom/elnonix/iam/content/Modal;";
			// The buttons list is converted first, as in every overload from five parameters up,
			// and is deleted in the finally.
			IntPtr native_buttons = global::Android.Runtime.JavaList<global::Com.Elnonix.Iam.Info.InAppMessageButtonInfo>.ToLocalJniHandle (buttons);
			try {
				var __args = stackalloc JniArgumentValue [11];
				__args [0] = new JniArgumentValue ((heading == null) ? IntPtr.Zero : ((global::Java.Lang.Object) heading).Handle);
				__args [1] = new JniArgumentValue ((body == null) ? IntPtr.Zero : ((global::Java.Lang.Object) body).Handle);
				__args [2] = new JniArgumentValue ((media == null) ? IntPtr.Zero : ((global::Java.Lang.Object) media).Handle);
				__args [3] = new JniArgumentValue ((footer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) footer).Handle);
				__args [4] = new JniArgumentValue (native_buttons);
				__args [5] = new JniArgumentValue ((buttonLayoutType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) buttonLayoutType).Handle);
				__args [6] = new JniArgumentValue ((template == null) ? IntPtr.Zero : ((global::Java.Lang.Object) template).Handle);
				__args [7] = new JniArgumentValue ((backgroundColor == null) ? IntPtr.Zero : ((global::Java.Lang.Object) backgroundColor).Handle);
				__args [8] = new JniArgumentValue (borderRadius);
				__args [9] = new JniArgumentValue ((dismissButtonColor == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dismissButtonColor).Handle);
				// allowFullscreenDisplay is passed by value as a JNI boolean in the last slot,
				// slot 10 of 11.
				__args [10] = new JniArgumentValue (allowFullscreenDisplay);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Iam.Content.Modal> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_buttons);
				GC.KeepAlive (heading);
				GC.KeepAlive (body);
				GC.KeepAlive (media);
				GC.KeepAlive (footer);
				GC.KeepAlive (buttons);
				GC.KeepAlive (buttonLayoutType);
				GC.KeepAlive (template);
				GC.KeepAlive (backgroundColor);
				// The KeepAlive list ends at dismissButtonColor because allowFullscreenDisplay,
				// like borderRadius, is a value type.
				GC.KeepAlive (dismissButtonColor);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam.content']/class[@name='Modal']/method[@name='getTemplate' and count(parameter)=0]"
		[Register ("getTemplate", "()Lcom/elnonix/iam/content/Modal$Template;", "")]
		public unsafe global::Com.Elnonix.Iam.Content.Modal.Template GetTemplate ()
		{
			// getTemplate returns the nested enum type, hence the Modal$Template return
			// descriptor.
			const string __id = "getTemplate.()Lcom/elnonix/iam/content/Modal$Template;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// The returned enum constant is wrapped with GetObject like any object result, giving
			// a managed Template peer.
			return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Iam.Content.Modal.Template> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam.content']/class[@name='Modal']/method[@name='toJsonValue' and count(parameter)=0]"
		[Register ("toJsonValue", "()Lcom/elnonix/json/JsonValue;", "")]
		public unsafe global::ElnoNix.Json.JsonValue? ToJsonValue ()
		{
			// toJsonValue returns the JsonValue type from the com/elnonix/json package, which the
			// IJsonSerializable interface on this class declares.
			const string __id = "toJsonValue.()Lcom/elnonix/json/JsonValue;";
			// InvokeAbstractObjectMethod makes a virtual call, resolved through the Java object's
			// runtime class, instead of the nonvirtual form the other members use.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// The JSON value is wrapped with GetObject; the method's return type is nullable.
			return global::Java.Lang.Object.GetObject<global::ElnoNix.Json.JsonValue> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam.content']/class[@name='Modal']/method[@name='validate' and count(parameter)=0]"
		[Register ("validate", "()Z", "")]
		public unsafe bool Validate ()
		{
			// validate takes no arguments and returns a JNI boolean, so it follows the same
			// pattern as AllowFullscreenDisplay.
			const string __id = "validate.()Z";
			// The Java boolean comes back as a .NET bool directly, with nothing to release.
			var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			return __rm;
		}

		/// <summary>
		/// One table per class, built at type initialization from the JNI class name and the
		/// managed type; its name string must match the Register attribute on the class or every
		/// lookup would target the wrong Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/iam/content/Modal", typeof (Modal));

		// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.iam.content']/class[@name='Modal.Companion']"
		[Register ("com/elnonix/iam/content/Modal$Companion", DoNotGenerateAcw=true)]
		public sealed class Companion : global::Java.Lang.Object {

			/// <summary>
			/// Class handle of Modal$Companion, from the companion's own _members table, separate
			/// from Modal's.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Gives the base class the companion's member table, so FromJson and the constructor
			/// resolve against Modal$Companion.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Companion's class handle as seen by the base class's dispatch decisions; it matches
			/// class_ref.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Managed type recorded in the companion's table, typeof(Companion).
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java companion object handed over by the runtime, taking or
			/// borrowing the reference according to transfer.
			/// </summary>
			internal Companion (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.elnonix.iam.content']/class[@name='Modal.Companion']/constructor[@name='Modal.Companion' and count(parameter)=1 and parameter[1][@type='kotlin.jvm.internal.DefaultConstructorMarker']]"
			[Register (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
			public unsafe Companion (global::Kotlin.Jvm.Internal.DefaultConstructorMarker? _constructor_marker) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// The base call starts with no handle; if one is already set by the time this line
				// runs, the managed object is already bound to a Java instance and creating a
				// second one would orphan it.
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;

				// Creation runs in a try so the marker wrapper stays alive even if the Java
				// constructor throws.
				try {
					var __args = stackalloc JniArgumentValue [1];
					// The Kotlin DefaultConstructorMarker argument is passed like any wrapper, and
					// as IntPtr.Zero when null.
					__args [0] = new JniArgumentValue ((_constructor_marker == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
					// First phase of construction: StartCreateInstance makes the Java object of
					// this wrapper's runtime type, selected by the constructor descriptor, and
					// returns its reference.
					var __r = _members.InstanceMethods.StartCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", GetType (), __args);
					// Binding the handle before the Java constructor runs means the managed peer
					// is already registered if Java calls back into it during construction;
					// TransferLocalRef hands the reference to this object.
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					// Second phase: runs the Java constructor with the same descriptor and
					// arguments on the object bound above; reversing the two phases would leave
					// this wrapper without a handle during construction.
					_members.InstanceMethods.FinishCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __args);
				} finally {
					// The marker is kept alive until after both phases, since its raw handle sat
					// in __args the whole time.
					GC.KeepAlive (_constructor_marker);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam.content']/class[@name='Modal.Companion']/method[@name='fromJson' and count(parameter)=1 and parameter[1][@type='com.elnonix.json.JsonValue']]"
			[Register ("fromJson", "(Lcom/elnonix/json/JsonValue;)Lcom/elnonix/iam/content/Modal;", "")]
			public unsafe global::Com.Elnonix.Iam.Content.Modal FromJson (global::ElnoNix.Json.JsonValue? value)
			{
				// FromJson is an instance method on the companion, so the caller needs a Companion
				// wrapper before it can build a Modal from JSON.
				try {
					var __args = stackalloc JniArgumentValue [1];
					// The JsonValue is passed by borrowed handle, or as IntPtr.Zero when null.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					// The lookup key is written inline here instead of in an __id constant, with
					// the same "name.descriptor" format.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("fromJson.(Lcom/elnonix/json/JsonValue;)Lcom/elnonix/iam/content/Modal;", this, __args);
					// The Modal built on the Java side comes back as a local reference, wrapped
					// and taken over by GetObject.
					return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Iam.Content.Modal> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Keeps the JSON value wrapper reachable until the Java call has returned.
					GC.KeepAlive (value);
				}
			}

			/// <summary>
			/// Companion's member table, keyed by the nested JNI name Modal$Companion.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/iam/content/Modal$Companion", typeof (Companion));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.iam.content']/class[@name='Modal.Template']"
		[Register ("com/elnonix/iam/content/Modal$Template", DoNotGenerateAcw=true)]
		public sealed class Template : global::Java.Lang.Enum, global::ElnoNix.Json.IJsonSerializable {

			// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.iam.content']/class[@name='Modal.Template']/field[@name='HEADER_BODY_MEDIA']"
			[Register ("HEADER_BODY_MEDIA")]
			public static global::Com.Elnonix.Iam.Content.Modal.Template HeaderBodyMedia {
				// Each read fetches the Java static field afresh; the property holds no cached
				// value.
				get {
					// Field key format is field name, a dot, then the field's type descriptor,
					// here the Template class itself.
					const string __id = "HEADER_BODY_MEDIA.Lcom/elnonix/iam/content/Modal$Template;";
					// GetObjectValue reads the static field from the Template class through the
					// companion-free _members table of Template.
					var __rm = _members.StaticFields.GetObjectValue (__id);
					// Wraps the constant's local reference; Java enum constants are single
					// objects, so repeated reads return references to the same Java object.
					return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Iam.Content.Modal.Template> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.iam.content']/class[@name='Modal.Template']/field[@name='HEADER_MEDIA_BODY']"
			[Register ("HEADER_MEDIA_BODY")]
			public static global::Com.Elnonix.Iam.Content.Modal.Template HeaderMediaBody {
				get {
					// Same static field read as HeaderBodyMedia, keyed by HEADER_MEDIA_BODY.
					const string __id = "HEADER_MEDIA_BODY.Lcom/elnonix/iam/content/Modal$Template;";
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Iam.Content.Modal.Template> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.iam.content']/class[@name='Modal.Template']/field[@name='MEDIA_HEADER_BODY']"
			[Register ("MEDIA_HEADER_BODY")]
			public static global::Com.Elnonix.Iam.Content.Modal.Template MediaHeaderBody {
				get {
					// Same static field read, keyed by MEDIA_HEADER_BODY; the three properties
					// differ only in this key.
					const string __id = "MEDIA_HEADER_BODY.Lcom/elnonix/iam/content/Modal$Template;";
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Iam.Content.Modal.Template> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Class handle of Modal$Template from Template's own member table.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Supplies Template's member table to the Java.Lang.Enum base class.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Template's class handle as used by the base class's dispatch decisions.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Managed type recorded in Template's table, typeof(Template).
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java enum constant, which is how the static properties,
			/// GetTemplate and ValueOf obtain their results through GetObject.
			/// </summary>
			internal Template (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam.content']/class[@name='Modal.Template']/method[@name='getEntries' and count(parameter)=0]"
			public static unsafe global::Kotlin.Enums.IEnumEntries? Entries {
				// getEntries is a static Java method, so this static property uses the static
				// method table and no instance.
				[Register ("getEntries", "()Lkotlin/enums/EnumEntries;", "")]
				get {
					// Descriptor returns kotlin/enums/EnumEntries, which is wrapped as the
					// IEnumEntries interface.
					const string __id = "getEntries.()Lkotlin/enums/EnumEntries;";
					// Static invocation takes no target object, only the key and a null argument
					// pointer.
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					// GetObject with an interface type produces a wrapper for the returned Kotlin
					// entries object and takes over its reference.
					return global::Java.Lang.Object.GetObject<global::Kotlin.Enums.IEnumEntries> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam.content']/class[@name='Modal.Template']/method[@name='toJsonValue' and count(parameter)=0]"
			[Register ("toJsonValue", "()Lcom/elnonix/json/JsonValue;", "")]
			public unsafe global::ElnoNix.Json.JsonValue? ToJsonValue ()
			{
				// Template implements IJsonSerializable too, so it exposes its own toJsonValue
				// with the same descriptor as Modal's.
				const string __id = "toJsonValue.()Lcom/elnonix/json/JsonValue;";
				// Virtual call through the enum constant's runtime class, as in Modal.ToJsonValue.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// The JSON result is wrapped with GetObject and may be null per the return type.
				return global::Java.Lang.Object.GetObject<global::ElnoNix.Json.JsonValue> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam.content']/class[@name='Modal.Template']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/elnonix/iam/content/Modal$Template;", "")]
			public static unsafe global::Com.Elnonix.Iam.Content.Modal.Template ValueOf (string? value)
			{
				// The managed string is turned into a new Java string local reference, which this
				// method owns and must delete.
				var native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					var __args = stackalloc JniArgumentValue [1];
					// The Java string handle is the only argument, matching the single
					// java/lang/String parameter in the descriptor.
					__args [0] = new JniArgumentValue (native_value);
					// Calls the Java enum's static valueOf; a name with no matching constant makes
					// Java's valueOf throw, which reaches the caller as an exception. For example
					// ValueOf("HEADER_MEDIA_BODY") yields the same Java constant as
					// HeaderMediaBody.
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/elnonix/iam/content/Modal$Template;", __args);
					return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Iam.Content.Modal.Template> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Deletes the string reference created above, even when valueOf throws.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam.content']/class[@name='Modal.Template']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/elnonix/iam/content/Modal$Template;", "")]
			public static unsafe global::Com.Elnonix.Iam.Content.Modal.Template[]? Values ()
			{
				// The descriptor's leading [ marks an array of Template references as the result.
				const string __id = "values.()[Lcom/elnonix/iam/content/Modal$Template;";
				// Static call with no arguments, returning a local reference to a Java array.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// JNIEnv.GetArray builds a managed Template array from the Java array and takes
				// over its local reference, so each call yields a new .NET array.
				return (global::Com.Elnonix.Iam.Content.Modal.Template[]?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Elnonix.Iam.Content.Modal.Template));
			}

			/// <summary>
			/// Template's member table, keyed by the nested JNI name Modal$Template; the static
			/// properties and methods above all resolve through it.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/iam/content/Modal$Template", typeof (Template));
		}
	}
}
