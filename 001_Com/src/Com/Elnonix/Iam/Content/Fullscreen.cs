/*
 * Exposes a Java-side fullscreen in-app message content object to .NET code. Callers can read its
 * heading, body, media, footer, buttons, button layout, template and two colors; build altered
 * copies; ask it to validate itself; and turn it into JSON. No message data is kept in managed
 * fields. Each member looks up a Java method or field by name and JNI signature through its type's
 * static JniPeerMembers table, invokes it on the wrapped Java reference, and wraps the returned
 * local reference in a managed peer. Object arguments cross as raw handles, with null sent as a
 * zero handle, and are kept reachable until the Java call returns. The nested Companion turns a
 * JsonValue back into a Fullscreen, and the nested Template wraps the Java enum that GetTemplate
 * returns and the longer Copy overloads accept.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Collections.Generic;

namespace Com.Elnonix.Iam.Content {
	/// <summary>
	/// <para><c>Fullscreen</c> is the <c>Display</c> content containing the information to display a Fullscreen InApp Messaging.</para>
	/// <para>Fullscreen displays are the default in-app message display. The in-app message is rendered fullscreen on the user's device. The background color is changeable via the <c>background_color</c> option. The dismiss button can also be styled by <c>dismiss_button_color</c>.</para>
	/// <para>This is Fullscreen's Kotlin class representation.</para>
	/// </summary>
	[Register ("com/elnonix/iam/content/Fullscreen", DoNotGenerateAcw=true)]
	public sealed class Fullscreen : global::Java.Lang.Object, global::ElnoNix.Json.IJsonSerializable {
		/// <summary>
		/// JNI class reference for the Java class, read from the shared peer-member table. It is
		/// internal, so code in this assembly can reach the class without repeating the lookup by
		/// name.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				// Reads through _members, so the class reference stays consistent with the one
				// used for every method and field lookup in this type.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// One table for this wrapper type, created once with the type's static state. It names the
		/// Java class with slashes, as JNI expects, and resolves methods and fields by the id
		/// strings used below. Every member here depends on that class name and those strings
		/// matching the Java side exactly; a mismatch surfaces only at run time, as a Java lookup
		/// error, when the member is first used.
		/// </summary>
		private static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/iam/content/Fullscreen", typeof (Fullscreen));

		/// <summary>
		/// Hands the base Java.Lang.Object this type's table, so base-class work on this peer is
		/// done against the Fullscreen Java class rather than a general one.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				// Returns the same static instance every time; nothing is created per call.
				return _members;
			}
		}

		/// <summary>
		/// Both threshold members describe this exact wrapper type and its Java class. The base
		/// class uses them to relate the runtime type of a peer to the Java class it was bound to.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override System.Type ThresholdType {
			get {
				// The managed type recorded in the table, which is this sealed class itself.
				return _members.ManagedPeerType;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get {
				// Same handle as class_ref, exposed here through the base-class override.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.iam.content']/class[@name='Fullscreen']/field[@name='MAX_BUTTONS']"
		[Register ("MAX_BUTTONS")]
		public const int MaxButtons = (int) 5;

		/// <summary>
		/// Wrapping constructor. GetObject reaches it when it wraps a Java reference that has no
		/// managed peer yet, and transfer says whether the new wrapper takes over that JNI
		/// reference (TransferLocalRef in this file) or leaves it with the caller. There is no
		/// public constructor, so managed code only gets a Fullscreen from Java, for example from
		/// Copy or Companion.FromJson.
		/// </summary>
		internal Fullscreen (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam.content']/class[@name='Fullscreen']/method[@name='getBackgroundColor' and count(parameter)=0]"
		public unsafe global::Com.Elnonix.Iam.Info.InAppMessageColor BackgroundColor {
			// Ties this getter to the Java method getBackgroundColor with this exact signature.
			// The id string below has to carry the same name and signature, joined by a dot.
			[Register ("getBackgroundColor", "()Lcom/elnonix/iam/info/InAppMessageColor;", "")]
			get {
				// The id format is the Java method name, a dot, then the JNI signature. Here the
				// signature is no parameters and an InAppMessageColor return.
				const string __id = "getBackgroundColor.()Lcom/elnonix/iam/info/InAppMessageColor;";
		// Calls exactly the Fullscreen Java implementation without virtual dispatch, and passes
		// null as the argument pointer because the method takes no parameters.
		var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// TransferLocalRef gives the wrapper ownership of the local reference the call
				// returned, so this getter needs no cleanup. A null Java result arrives as a zero
				// handle and comes back as null, so callers should expect null wherever the Java
				// value can be absent. Each read makes a fresh JNI call, so cache the result in a
				// local when it is used several times.
				return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Iam.Info.InAppMessageColor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam.content']/class[@name='Fullscreen']/method[@name='getBody' and count(parameter)=0]"
		public unsafe global::Com.Elnonix.Iam.Info.InAppMessageTextInfo Body {
			// Body and Heading share the InAppMessageTextInfo type. The compiler cannot tell them
			// apart when they are passed to Copy, so only the parameter position keeps them
			// straight.
			[Register ("getBody", "()Lcom/elnonix/iam/info/InAppMessageTextInfo;", "")]
			get {
				const string __id = "getBody.()Lcom/elnonix/iam/info/InAppMessageTextInfo;";
		// Same non-virtual, argument-free call as the other getters; only the id string differs.
		var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// The returned text info is a separate managed peer, and the local reference from
				// the call is owned by it.
				return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Iam.Info.InAppMessageTextInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam.content']/class[@name='Fullscreen']/method[@name='getButtonLayoutType' and count(parameter)=0]"
		public unsafe global::Com.Elnonix.Iam.Info.InAppMessageButtonLayoutType ButtonLayoutType {
			// Registered against getButtonLayoutType. The result is a Java object wrapper, not a
			// .NET enum, so it is passed back into Copy as an object handle.
			[Register ("getButtonLayoutType", "()Lcom/elnonix/iam/info/InAppMessageButtonLayoutType;", "")]
			get {
				const string __id = "getButtonLayoutType.()Lcom/elnonix/iam/info/InAppMessageButtonLayoutType;";
		var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Wraps the Java layout-type object; a null result gives null.
				return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Iam.Info.InAppMessageButtonLayoutType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam.content']/class[@name='Fullscreen']/method[@name='getButtons' and count(parameter)=0]"
		public unsafe global::System.Collections.Generic.IList<global::Com.Elnonix.Iam.Info.InAppMessageButtonInfo> Buttons {
			// The JNI signature returns a raw java/util/List with no element type. The
			// InAppMessageButtonInfo element type on the managed side is therefore asserted by
			// this wrapper and not checked by JNI.
			[Register ("getButtons", "()Ljava/util/List;", "")]
			get {
				const string __id = "getButtons.()Ljava/util/List;";
		// Same non-virtual call shape as the other getters, returning the list as an object
		// reference.
		var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// JavaList.FromJniHandle presents the returned java.util.List as an IList of
				// InAppMessageButtonInfo. It takes ownership of the local reference through
				// TransferLocalRef.
				return global::Android.Runtime.JavaList<global::Com.Elnonix.Iam.Info.InAppMessageButtonInfo>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam.content']/class[@name='Fullscreen']/method[@name='getDismissButtonColor' and count(parameter)=0]"
		public unsafe global::Com.Elnonix.Iam.Info.InAppMessageColor DismissButtonColor {
			// Same shape as BackgroundColor and the same return type. In the longer Copy overloads
			// the two colors are told apart only by parameter position.
			[Register ("getDismissButtonColor", "()Lcom/elnonix/iam/info/InAppMessageColor;", "")]
			get {
				const string __id = "getDismissButtonColor.()Lcom/elnonix/iam/info/InAppMessageColor;";
		var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Wraps the dismiss-button color; a null Java value gives null.
				return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Iam.Info.InAppMessageColor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam.content']/class[@name='Fullscreen']/method[@name='getFooter' and count(parameter)=0]"
		public unsafe global::Com.Elnonix.Iam.Info.InAppMessageButtonInfo Footer {
			// Footer uses the same InAppMessageButtonInfo type as the elements of Buttons, but it
			// is passed to Copy separately from the list.
			[Register ("getFooter", "()Lcom/elnonix/iam/info/InAppMessageButtonInfo;", "")]
			get {
				const string __id = "getFooter.()Lcom/elnonix/iam/info/InAppMessageButtonInfo;";
		var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Wraps the footer; a null Java value gives null.
				return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Iam.Info.InAppMessageButtonInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam.content']/class[@name='Fullscreen']/method[@name='getHeading' and count(parameter)=0]"
		public unsafe global::Com.Elnonix.Iam.Info.InAppMessageTextInfo Heading {
			// Heading shares its type with Body; see the note on Body before passing either one to
			// Copy.
			[Register ("getHeading", "()Lcom/elnonix/iam/info/InAppMessageTextInfo;", "")]
			get {
				const string __id = "getHeading.()Lcom/elnonix/iam/info/InAppMessageTextInfo;";
		var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Wraps the heading text info with ownership of the returned local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Iam.Info.InAppMessageTextInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam.content']/class[@name='Fullscreen']/method[@name='getMedia' and count(parameter)=0]"
		public unsafe global::Com.Elnonix.Iam.Info.InAppMessageMediaInfo Media {
			// Media is the only InAppMessageMediaInfo member, and it is the third parameter in
			// every Copy overload that takes it.
			[Register ("getMedia", "()Lcom/elnonix/iam/info/InAppMessageMediaInfo;", "")]
			get {
				const string __id = "getMedia.()Lcom/elnonix/iam/info/InAppMessageMediaInfo;";
		var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Wraps the media info; a null Java value gives null.
				return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Iam.Info.InAppMessageMediaInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam.content']/class[@name='Fullscreen']/method[@name='copy' and count(parameter)=0]"
		[Register ("copy", "()Lcom/elnonix/iam/content/Fullscreen;", "")]
		public unsafe global::Com.Elnonix.Iam.Content.Fullscreen Copy ()
		{
			// Zero-argument copy. Its id string differs from the other overloads only in the
			// signature, and the signature is what selects the Java overload.
			const string __id = "copy.()Lcom/elnonix/iam/content/Fullscreen;";
		// No arguments are sent, so nothing needs keeping alive and there is no try/finally.
		var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// The result is a separate managed wrapper around whatever object the Java copy
			// returns.
			return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Iam.Content.Fullscreen> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam.content']/class[@name='Fullscreen']/method[@name='copy' and count(parameter)=1 and parameter[1][@type='com.elnonix.iam.info.InAppMessageTextInfo']]"
		[Register ("copy", "(Lcom/elnonix/iam/info/InAppMessageTextInfo;)Lcom/elnonix/iam/content/Fullscreen;", "")]
		public unsafe global::Com.Elnonix.Iam.Content.Fullscreen Copy (global::Com.Elnonix.Iam.Info.InAppMessageTextInfo heading)
		{
			// The Copy overloads grow one trailing parameter at a time, in the order heading,
			// body, media, footer, buttons, layout type, template, background color, dismiss
			// color. Each overload's id string must list exactly its own parameter types in that
			// order.
			const string __id = "copy.(Lcom/elnonix/iam/info/InAppMessageTextInfo;)Lcom/elnonix/iam/content/Fullscreen;";
			// The try/finally ensures the argument wrapper stays reachable even when the Java call
			// throws.
			try {
				// Argument storage lives on the stack for the duration of this call. Its length
				// and slot order must match the JNI signature, with slot 0 as the first Java
				// parameter.
				var __args = stackalloc JniArgumentValue [1];
				// A null heading goes to Java as a zero handle, which Java sees as null; what Java
				// does with it is decided there. A non-null heading is cast to Java.Lang.Object
				// only to read its raw Handle.
				__args [0] = new JniArgumentValue ((heading is null) ? IntPtr.Zero : ((global::Java.Lang.Object)heading).Handle);
				// Non-virtual call with the packed argument; Java receives the raw handle, not the
				// managed wrapper.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// Wraps the returned Fullscreen and takes over its local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Iam.Content.Fullscreen> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the heading wrapper reachable until after the call. Otherwise it could be
				// collected, and its Java reference released, while Java is still using the raw
				// handle taken from it.
				global::System.GC.KeepAlive (heading);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam.content']/class[@name='Fullscreen']/method[@name='copy' and count(parameter)=2 and parameter[1][@type='com.elnonix.iam.info.InAppMessageTextInfo'] and parameter[2][@type='com.elnonix.iam.info.InAppMessageTextInfo']]"
		[Register ("copy", "(Lcom/elnonix/iam/info/InAppMessageTextInfo;Lcom/elnonix/iam/info/InAppMessageTextInfo;)Lcom/elnonix/iam/content/Fullscreen;", "")]
		public unsafe global::Com.Elnonix.Iam.Content.Fullscreen Copy (global::Com.Elnonix.Iam.Info.InAppMessageTextInfo heading, global::Com.Elnonix.Iam.Info.InAppMessageTextInfo body)
		{
			// Adds body after heading. Both have the same type, so swapping the two arguments
			// compiles and silently exchanges them.
			const string __id = "copy.(Lcom/elnonix/iam/info/InAppMessageTextInfo;Lcom/elnonix/iam/info/InAppMessageTextInfo;)Lcom/elnonix/iam/content/Fullscreen;";
			try {
				// Two slots on the stack, in signature order: heading, then body.
				var __args = stackalloc JniArgumentValue [2];
				// A null is sent as a zero handle, as in the one-argument overload.
				__args [0] = new JniArgumentValue ((heading is null) ? IntPtr.Zero : ((global::Java.Lang.Object)heading).Handle);
				// Body goes in slot 1 because it is the second Java parameter.
				__args [1] = new JniArgumentValue ((body is null) ? IntPtr.Zero : ((global::Java.Lang.Object)body).Handle);
				// The call uses the two-parameter Java overload named by the id string.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// Wraps the returned Fullscreen.
				return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Iam.Content.Fullscreen> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Each argument wrapper gets its own KeepAlive, so none of the handles can be
				// released before the call returns.
				global::System.GC.KeepAlive (heading);
				global::System.GC.KeepAlive (body);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam.content']/class[@name='Fullscreen']/method[@name='copy' and count(parameter)=3 and parameter[1][@type='com.elnonix.iam.info.InAppMessageTextInfo'] and parameter[2][@type='com.elnonix.iam.info.InAppMessageTextInfo'] and parameter[3][@type='com.elnonix.iam.info.InAppMessageMediaInfo']]"
		[Register ("copy", "(Lcom/elnonix/iam/info/InAppMessageTextInfo;Lcom/elnonix/iam/info/InAppMessageTextInfo;Lcom/elnonix/iam/info/InAppMessageMediaInfo;)Lcom/elnonix/iam/content/Fullscreen;", "")]
		public unsafe global::Com.Elnonix.Iam.Content.Fullscreen Copy (global::Com.Elnonix.Iam.Info.InAppMessageTextInfo heading, global::Com.Elnonix.Iam.Info.InAppMessageTextInfo body, global::Com.Elnonix.Iam.Info.InAppMessageMediaInfo media)
		{
			// Adds media as the third parameter.
			const string __id = "copy.(Lcom/elnonix/iam/info/InAppMessageTextInfo;Lcom/elnonix/iam/info/InAppMessageTextInfo;Lcom/elnonix/iam/info/InAppMessageMediaInfo;)Lcom/elnonix/iam/content/Fullscreen;";
			try {
				// Three stack slots: heading, body, media.
				var __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((heading is null) ? IntPtr.Zero : ((global::Java.Lang.Object)heading).Handle);
				__args [1] = new JniArgumentValue ((body is null) ? IntPtr.Zero : ((global::Java.Lang.Object)body).Handle);
				// Media goes in slot 2; null is sent as a zero handle.
				__args [2] = new JniArgumentValue ((media is null) ? IntPtr.Zero : ((global::Java.Lang.Object)media).Handle);
				// Invokes the three-parameter Java copy.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// Wraps the returned Fullscreen.
				return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Iam.Content.Fullscreen> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// All three wrappers stay reachable until the call has returned or thrown.
				global::System.GC.KeepAlive (heading);
				global::System.GC.KeepAlive (body);
				global::System.GC.KeepAlive (media);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam.content']/class[@name='Fullscreen']/method[@name='copy' and count(parameter)=4 and parameter[1][@type='com.elnonix.iam.info.InAppMessageTextInfo'] and parameter[2][@type='com.elnonix.iam.info.InAppMessageTextInfo'] and parameter[3][@type='com.elnonix.iam.info.InAppMessageMediaInfo'] and parameter[4][@type='com.elnonix.iam.info.InAppMessageButtonInfo']]"
		[Register ("copy", "(Lcom/elnonix/iam/info/InAppMessageTextInfo;Lcom/elnonix/iam/info/InAppMessageTextInfo;Lcom/elnonix/iam/info/InAppMessageMediaInfo;Lcom/elnonix/iam/info/InAppMessageButtonInfo;)Lcom/elnonix/iam/content/Fullscreen;", "")]
		public unsafe global::Com.Elnonix.Iam.Content.Fullscreen Copy (global::Com.Elnonix.Iam.Info.InAppMessageTextInfo heading, global::Com.Elnonix.Iam.Info.InAppMessageTextInfo body, global::Com.Elnonix.Iam.Info.InAppMessageMediaInfo media, global::Com.Elnonix.Iam.Info.InAppMessageButtonInfo footer)
		{
			// Adds the footer, a single button info, as the fourth parameter.
			const string __id = "copy.(Lcom/elnonix/iam/info/InAppMessageTextInfo;Lcom/elnonix/iam/info/InAppMessageTextInfo;Lcom/elnonix/iam/info/InAppMessageMediaInfo;Lcom/elnonix/iam/info/InAppMessageButtonInfo;)Lcom/elnonix/iam/content/Fullscreen;";
			try {
				// Four stack slots in signature order.
				var __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((heading is null) ? IntPtr.Zero : ((global::Java.Lang.Object)heading).Handle);
				__args [1] = new JniArgumentValue ((body is null) ? IntPtr.Zero : ((global::Java.Lang.Object)body).Handle);
				__args [2] = new JniArgumentValue ((media is null) ? IntPtr.Zero : ((global::Java.Lang.Object)media).Handle);
				// Footer goes in slot 3; null is sent as a zero handle.
				__args [3] = new JniArgumentValue ((footer is null) ? IntPtr.Zero : ((global::Java.Lang.Object)footer).Handle);
				// Invokes the four-parameter Java copy.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// Wraps the returned Fullscreen.
				return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Iam.Content.Fullscreen> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps all four argument wrappers alive across the call.
				global::System.GC.KeepAlive (heading);
				global::System.GC.KeepAlive (body);
				global::System.GC.KeepAlive (media);
				global::System.GC.KeepAlive (footer);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam.content']/class[@name='Fullscreen']/method[@name='copy' and count(parameter)=5 and parameter[1][@type='com.elnonix.iam.info.InAppMessageTextInfo'] and parameter[2][@type='com.elnonix.iam.info.InAppMessageTextInfo'] and parameter[3][@type='com.elnonix.iam.info.InAppMessageMediaInfo'] and parameter[4][@type='com.elnonix.iam.info.InAppMessageButtonInfo'] and parameter[5][@type='java.util.List&lt;com.elnonix.iam.info.InAppMessageButtonInfo&gt;']]"
		[Register ("copy", "(Lcom/elnonix/iam/info/InAppMessageTextInfo;Lcom/elnonix/iam/info/InAppMessageTextInfo;Lcom/elnonix/iam/info/InAppMessageMediaInfo;Lcom/elnonix/iam/info/InAppMessageButtonInfo;Ljava/util/List;)Lcom/elnonix/iam/content/Fullscreen;", "")]
		public unsafe global::Com.Elnonix.Iam.Content.Fullscreen Copy (global::Com.Elnonix.Iam.Info.InAppMessageTextInfo heading, global::Com.Elnonix.Iam.Info.InAppMessageTextInfo body, global::Com.Elnonix.Iam.Info.InAppMessageMediaInfo media, global::Com.Elnonix.Iam.Info.InAppMessageButtonInfo footer, global::System.Collections.Generic.IList<global::Com.Elnonix.Iam.Info.InAppMessageButtonInfo> buttons)
		{
			// Adds the button list. From this overload on, a managed IList must be turned into a
			// Java list before the call, so a JNI reference is created here and has to be freed.
			const string __id = "copy.(Lcom/elnonix/iam/info/InAppMessageTextInfo;Lcom/elnonix/iam/info/InAppMessageTextInfo;Lcom/elnonix/iam/info/InAppMessageMediaInfo;Lcom/elnonix/iam/info/InAppMessageButtonInfo;Ljava/util/List;)Lcom/elnonix/iam/content/Fullscreen;";
			// Converts the managed IList into a java.util.List and returns a local reference owned
			// by this method. It runs before the try, so if conversion throws there is nothing to
			// delete and the finally is never entered.
			IntPtr native_buttons = global::Android.Runtime.JavaList<global::Com.Elnonix.Iam.Info.InAppMessageButtonInfo>.ToLocalJniHandle (buttons);
			try {
				// Five stack slots, with the converted list in slot 4.
				var __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue ((heading is null) ? IntPtr.Zero : ((global::Java.Lang.Object)heading).Handle);
				__args [1] = new JniArgumentValue ((body is null) ? IntPtr.Zero : ((global::Java.Lang.Object)body).Handle);
				__args [2] = new JniArgumentValue ((media is null) ? IntPtr.Zero : ((global::Java.Lang.Object)media).Handle);
				// Footer goes in slot 3; null is sent as a zero handle.
				__args [3] = new JniArgumentValue ((footer is null) ? IntPtr.Zero : ((global::Java.Lang.Object)footer).Handle);
				// Passes the converted Java list handle, not the managed buttons object.
				__args [4] = new JniArgumentValue (native_buttons);
				// Invokes the five-parameter Java copy.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// Wraps the returned Fullscreen.
				return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Iam.Content.Fullscreen> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the list's local reference whether the call returned or threw. Without
				// this, repeated calls on one thread before it returns to Java could exhaust the
				// JNI local reference table.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_buttons);
				global::System.GC.KeepAlive (heading);
				global::System.GC.KeepAlive (body);
				global::System.GC.KeepAlive (media);
				global::System.GC.KeepAlive (footer);
				// The managed list is kept reachable until the call ends, like every other
				// argument.
				global::System.GC.KeepAlive (buttons);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam.content']/class[@name='Fullscreen']/method[@name='copy' and count(parameter)=6 and parameter[1][@type='com.elnonix.iam.info.InAppMessageTextInfo'] and parameter[2][@type='com.elnonix.iam.info.InAppMessageTextInfo'] and parameter[3][@type='com.elnonix.iam.info.InAppMessageMediaInfo'] and parameter[4][@type='com.elnonix.iam.info.InAppMessageButtonInfo'] and parameter[5][@type='java.util.List&lt;com.elnonix.iam.info.InAppMessageButtonInfo&gt;'] and parameter[6][@type='com.elnonix.iam.info.InAppMessageButtonLayoutType']]"
		[Register ("copy", "(Lcom/elnonix/iam/info/InAppMessageTextInfo;Lcom/elnonix/iam/info/InAppMessageTextInfo;Lcom/elnonix/iam/info/InAppMessageMediaInfo;Lcom/elnonix/iam/info/InAppMessageButtonInfo;Ljava/util/List;Lcom/elnonix/iam/info/InAppMessageButtonLayoutType;)Lcom/elnonix/iam/content/Fullscreen;", "")]
		public unsafe global::Com.Elnonix.Iam.Content.Fullscreen Copy (global::Com.Elnonix.Iam.Info.InAppMessageTextInfo heading, global::Com.Elnonix.Iam.Info.InAppMessageTextInfo body, global::Com.Elnonix.Iam.Info.InAppMessageMediaInfo media, global::Com.Elnonix.Iam.Info.InAppMessageButtonInfo footer, global::System.Collections.Generic.IList<global::Com.Elnonix.Iam.Info.InAppMessageButtonInfo> buttons, global::Com.Elnonix.Iam.Info.InAppMessageButtonLayoutType buttonLayoutType)
		{
			// Adds the button layout type as the sixth parameter, after the list.
			const string __id = "copy.(Lcom/elnonix/iam/info/InAppMessageTextInfo;Lcom/elnonix/iam/info/InAppMessageTextInfo;Lcom/elnonix/iam/info/InAppMessageMediaInfo;Lcom/elnonix/iam/info/InAppMessageButtonInfo;Ljava/util/List;Lcom/elnonix/iam/info/InAppMessageButtonLayoutType;)Lcom/elnonix/iam/content/Fullscreen;";
			// Same list conversion as in the five-parameter overload, again before the try.
			IntPtr native_buttons = global::Android.Runtime.JavaList<global::Com.Elnonix.Iam.Info.InAppMessageButtonInfo>.ToLocalJniHandle (buttons);
			try {
				// Six stack slots in signature order.
				var __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue ((heading is null) ? IntPtr.Zero : ((global::Java.Lang.Object)heading).Handle);
				__args [1] = new JniArgumentValue ((body is null) ? IntPtr.Zero : ((global::Java.Lang.Object)body).Handle);
				__args [2] = new JniArgumentValue ((media is null) ? IntPtr.Zero : ((global::Java.Lang.Object)media).Handle);
				__args [3] = new JniArgumentValue ((footer is null) ? IntPtr.Zero : ((global::Java.Lang.Object)footer).Handle);
				// The converted list goes in slot 4, as before.
				__args [4] = new JniArgumentValue (native_buttons);
				// The layout type is a Java object wrapper, so it is sent as a handle, or as zero
				// for null.
				__args [5] = new JniArgumentValue ((buttonLayoutType is null) ? IntPtr.Zero : ((global::Java.Lang.Object)buttonLayoutType).Handle);
				// Invokes the six-parameter Java copy.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// Wraps the returned Fullscreen.
				return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Iam.Content.Fullscreen> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deletes the list's local reference first, then keeps every managed argument
				// alive.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_buttons);
				global::System.GC.KeepAlive (heading);
				global::System.GC.KeepAlive (body);
				global::System.GC.KeepAlive (media);
				global::System.GC.KeepAlive (footer);
				global::System.GC.KeepAlive (buttons);
				// The layout type wrapper stays reachable until after the Java call.
				global::System.GC.KeepAlive (buttonLayoutType);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam.content']/class[@name='Fullscreen']/method[@name='copy' and count(parameter)=7 and parameter[1][@type='com.elnonix.iam.info.InAppMessageTextInfo'] and parameter[2][@type='com.elnonix.iam.info.InAppMessageTextInfo'] and parameter[3][@type='com.elnonix.iam.info.InAppMessageMediaInfo'] and parameter[4][@type='com.elnonix.iam.info.InAppMessageButtonInfo'] and parameter[5][@type='java.util.List&lt;com.elnonix.iam.info.InAppMessageButtonInfo&gt;'] and parameter[6][@type='com.elnonix.iam.info.InAppMessageButtonLayoutType'] and parameter[7][@type='com.elnonix.iam.content.Fullscreen.Template']]"
		[Register ("copy", "(Lcom/elnonix/iam/info/InAppMessageTextInfo;Lcom/elnonix/iam/info/InAppMessageTextInfo;Lcom/elnonix/iam/info/InAppMessageMediaInfo;Lcom/elnonix/iam/info/InAppMessageButtonInfo;Ljava/util/List;Lcom/elnonix/iam/info/InAppMessageButtonLayoutType;Lcom/elnonix/iam/content/Fullscreen$Template;)Lcom/elnonix/iam/content/Fullscreen;", "")]
		public unsafe global::Com.Elnonix.Iam.Content.Fullscreen Copy (global::Com.Elnonix.Iam.Info.InAppMessageTextInfo heading, global::Com.Elnonix.Iam.Info.InAppMessageTextInfo body, global::Com.Elnonix.Iam.Info.InAppMessageMediaInfo media, global::Com.Elnonix.Iam.Info.InAppMessageButtonInfo footer, global::System.Collections.Generic.IList<global::Com.Elnonix.Iam.Info.InAppMessageButtonInfo> buttons, global::Com.Elnonix.Iam.Info.InAppMessageButtonLayoutType buttonLayoutType, global::Com.Elnonix.Iam.Content.Fullscreen.Template template)
		{
			// Adds the template. JNI names the nested Java class Fullscreen$Template, with a
			// dollar sign, so that spelling is required in the signature.
			const string __id = "copy.(Lcom/elnonix/iam/info/InAppMessageTextInfo;Lcom/elnonix/iam/info/InAppMessageTextInfo;Lcom/elnonix/iam/info/InAppMessageMediaInfo;Lcom/elnonix/iam/info/InAppMessageButtonInfo;Ljava/util/List;Lcom/elnonix/iam/info/InAppMessageButtonLayoutType;Lcom/elnonix/iam/content/Fullscreen$Template;)Lcom/elnonix/iam/content/Fullscreen;";
			// Converts the button list to a local Java reference before the try.
			IntPtr native_buttons = global::Android.Runtime.JavaList<global::Com.Elnonix.Iam.Info.InAppMessageButtonInfo>.ToLocalJniHandle (buttons);
			try {
				// Seven stack slots in signature order.
				var __args = stackalloc JniArgumentValue [7];
				__args [0] = new JniArgumentValue ((heading is null) ? IntPtr.Zero : ((global::Java.Lang.Object)heading).Handle);
				__args [1] = new JniArgumentValue ((body is null) ? IntPtr.Zero : ((global::Java.Lang.Object)body).Handle);
				__args [2] = new JniArgumentValue ((media is null) ? IntPtr.Zero : ((global::Java.Lang.Object)media).Handle);
				__args [3] = new JniArgumentValue ((footer is null) ? IntPtr.Zero : ((global::Java.Lang.Object)footer).Handle);
				__args [4] = new JniArgumentValue (native_buttons);
				// Layout type goes in slot 5.
				__args [5] = new JniArgumentValue ((buttonLayoutType is null) ? IntPtr.Zero : ((global::Java.Lang.Object)buttonLayoutType).Handle);
				// Template, one of the constants of the nested enum or null, goes in slot 6.
				__args [6] = new JniArgumentValue ((template is null) ? IntPtr.Zero : ((global::Java.Lang.Object)template).Handle);
				// Invokes the seven-parameter Java copy.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// Wraps the returned Fullscreen.
				return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Iam.Content.Fullscreen> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the converted list whatever the outcome of the call.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_buttons);
				global::System.GC.KeepAlive (heading);
				global::System.GC.KeepAlive (body);
				global::System.GC.KeepAlive (media);
				global::System.GC.KeepAlive (footer);
				global::System.GC.KeepAlive (buttons);
				global::System.GC.KeepAlive (buttonLayoutType);
				// The template wrapper stays reachable until after the Java call.
				global::System.GC.KeepAlive (template);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam.content']/class[@name='Fullscreen']/method[@name='copy' and count(parameter)=8 and parameter[1][@type='com.elnonix.iam.info.InAppMessageTextInfo'] and parameter[2][@type='com.elnonix.iam.info.InAppMessageTextInfo'] and parameter[3][@type='com.elnonix.iam.info.InAppMessageMediaInfo'] and parameter[4][@type='com.elnonix.iam.info.InAppMessageButtonInfo'] and parameter[5][@type='java.util.List&lt;com.elnonix.iam.info.InAppMessageButtonInfo&gt;'] and parameter[6][@type='com.elnonix.iam.info.InAppMessageButtonLayoutType'] and parameter[7][@type='com.elnonix.iam.content.Fullscreen.Template'] and parameter[8][@type='com.elnonix.iam.info.InAppMessageColor']]"
		[Register ("copy", "(Lcom/elnonix/iam/info/InAppMessageTextInfo;Lcom/elnonix/iam/info/InAppMessageTextInfo;Lcom/elnonix/iam/info/InAppMessageMediaInfo;Lcom/elnonix/iam/info/InAppMessageButtonInfo;Ljava/util/List;Lcom/elnonix/iam/info/InAppMessageButtonLayoutType;Lcom/elnonix/iam/content/Fullscreen$Template;Lcom/elnonix/iam/info/InAppMessageColor;)Lcom/elnonix/iam/content/Fullscreen;", "")]
		public unsafe global::Com.Elnonix.Iam.Content.Fullscreen Copy (global::Com.Elnonix.Iam.Info.InAppMessageTextInfo heading, global::Com.Elnonix.Iam.Info.InAppMessageTextInfo body, global::Com.Elnonix.Iam.Info.InAppMessageMediaInfo media, global::Com.Elnonix.Iam.Info.InAppMessageButtonInfo footer, global::System.Collections.Generic.IList<global::Com.Elnonix.Iam.Info.InAppMessageButtonInfo> buttons, global::Com.Elnonix.Iam.Info.InAppMessageButtonLayoutType buttonLayoutType, global::Com.Elnonix.Iam.Content.Fullscreen.Template template, global::Com.Elnonix.Iam.Info.InAppMessageColor backgroundColor)
		{
			// Adds the background color as the eighth parameter.
			const string __id = "copy.(Lcom/elnonix/iam/info/InAppMessageTextInfo;Lcom/elnonix/iam/info/InAppMessageTextInfo;Lcom/elnonix/iam/info/InAppMessageMediaInfo;Lcom/elnonix/iam/info/InAppMessageButtonInfo;Ljava/util/List;Lcom/elnonix/iam/info/InAppMessageButtonLayoutType;Lcom/elnonix/iam/content/Fullscreen$Template;Lcom/elnonix/iam/info/InAppMessageColor;)Lcom/elnonix/iam/content/Fullscreen;";
			// Converts the button list to a local Java reference before the try.
			IntPtr native_buttons = global::Android.Runtime.JavaList<global::Com.Elnonix.Iam.Info.InAppMessageButtonInfo>.ToLocalJniHandle (buttons);
			try {
				// Eight stack slots in signature order.
				var __args = stackalloc JniArgumentValue [8];
				__args [0] = new JniArgumentValue ((heading is null) ? IntPtr.Zero : ((global::Java.Lang.Object)heading).Handle);
				__args [1] = new JniArgumentValue ((body is null) ? IntPtr.Zero : ((global::Java.Lang.Object)body).Handle);
				__args [2] = new JniArgumentValue ((media is null) ? IntPtr.Zero : ((global::Java.Lang.Object)media).Handle);
				__args [3] = new JniArgumentValue ((footer is null) ? IntPtr.Zero : ((global::Java.Lang.Object)footer).Handle);
				__args [4] = new JniArgumentValue (native_buttons);
				__args [5] = new JniArgumentValue ((buttonLayoutType is null) ? IntPtr.Zero : ((global::Java.Lang.Object)buttonLayoutType).Handle);
				// Template goes in slot 6.
				__args [6] = new JniArgumentValue ((template is null) ? IntPtr.Zero : ((global::Java.Lang.Object)template).Handle);
				// Background color goes in slot 7; null is sent as a zero handle.
				__args [7] = new JniArgumentValue ((backgroundColor is null) ? IntPtr.Zero : ((global::Java.Lang.Object)backgroundColor).Handle);
				// Invokes the eight-parameter Java copy.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// Wraps the returned Fullscreen.
				return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Iam.Content.Fullscreen> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the converted list whatever the outcome of the call.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_buttons);
				global::System.GC.KeepAlive (heading);
				global::System.GC.KeepAlive (body);
				global::System.GC.KeepAlive (media);
				global::System.GC.KeepAlive (footer);
				global::System.GC.KeepAlive (buttons);
				global::System.GC.KeepAlive (buttonLayoutType);
				global::System.GC.KeepAlive (template);
				// The background color wrapper stays reachable until after the call.
				global::System.GC.KeepAlive (backgroundColor);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam.content']/class[@name='Fullscreen']/method[@name='copy' and count(parameter)=9 and parameter[1][@type='com.elnonix.iam.info.InAppMessageTextInfo'] and parameter[2][@type='com.elnonix.iam.info.InAppMessageTextInfo'] and parameter[3][@type='com.elnonix.iam.info.InAppMessageMediaInfo'] and parameter[4][@type='com.elnonix.iam.info.InAppMessageButtonInfo'] and parameter[5][@type='java.util.List&lt;com.elnonix.iam.info.InAppMessageButtonInfo&gt;'] and parameter[6][@type='com.elnonix.iam.info.InAppMessageButtonLayoutType'] and parameter[7][@type='com.elnonix.iam.content.Fullscreen.Template'] and parameter[8][@type='com.elnonix.iam.info.InAppMessageColor'] and parameter[9][@type='com.elnonix.iam.info.InAppMessageColor']]"
		[Register ("copy", "(Lcom/elnonix/iam/info/InAppMessageTextInfo;Lcom/elnonix/iam/info/InAppMessageTextInfo;Lcom/elnonix/iam/info/InAppMessageMediaInfo;Lcom/elnonix/iam/info/InAppMessageButtonInfo;Ljava/util/List;Lcom/elnonix/iam/info/InAppMessageButtonLayoutType;Lcom/elnonix/iam/content/Fullscreen$Template;Lcom/elnonix/iam/info/InAppMessageColor;Lcom/elnonix/iam/info/InAppMessageColor;)Lcom/elnonix/iam/content/Fullscreen;", "")]
		public unsafe global::Com.Elnonix.Iam.Content.Fullscreen Copy (global::Com.Elnonix.Iam.Info.InAppMessageTextInfo heading, global::Com.Elnonix.Iam.Info.InAppMessageTextInfo body, global::Com.Elnonix.Iam.Info.InAppMessageMediaInfo media, global::Com.Elnonix.Iam.Info.InAppMessageButtonInfo footer, global::System.Collections.Generic.IList<global::Com.Elnonix.Iam.Info.InAppMessageButtonInfo> buttons, global::Com.Elnonix.Iam.Info.InAppMessageButtonLayoutType buttonLayoutType, global::Com.Elnonix.Iam.Content.Fullscreen.Template template, global::Com.Elnonix.Iam.Info.InAppMessageColor backgroundColor, global::Com.Elnonix.Iam.Info.InAppMessageColor dismissButtonColor)
		{
			// The widest overload, which adds the dismiss-button color last. The background and
			// dismiss colors share a type, so only their positions, 8th and 9th, tell them apart.
			const string __id = "copy.(Lcom/elnonix/iam/info/InAppMessageTextInfo;Lcom/elnonix/iam/info/InAppMessageTextInfo;Lcom/elnonix/iam/info/InAppMessageMediaInfo;Lcom/elnonix/iam/info/InAppMessageButtonInfo;Ljava/util/List;Lcom/elnonix/iam/info/InAppMessageButtonLayoutType;Lcom/elnonix/iam/content/Fullscreen$Template;Lcom/elnonix/iam/info/InAppMessageColor;Lcom/elnonix/iam/info/InAppMessageColor;)Lcom/elnonix/iam/content/Fullscreen;";
			// Converts the button list to a local Java reference before the try.
			IntPtr native_buttons = global::Android.Runtime.JavaList<global::Com.Elnonix.Iam.Info.InAppMessageButtonInfo>.ToLocalJniHandle (buttons);
			try {
				// Nine stack slots, one per Java parameter.
				var __args = stackalloc JniArgumentValue [9];
				__args [0] = new JniArgumentValue ((heading is null) ? IntPtr.Zero : ((global::Java.Lang.Object)heading).Handle);
				__args [1] = new JniArgumentValue ((body is null) ? IntPtr.Zero : ((global::Java.Lang.Object)body).Handle);
				__args [2] = new JniArgumentValue ((media is null) ? IntPtr.Zero : ((global::Java.Lang.Object)media).Handle);
				__args [3] = new JniArgumentValue ((footer is null) ? IntPtr.Zero : ((global::Java.Lang.Object)footer).Handle);
				__args [4] = new JniArgumentValue (native_buttons);
				__args [5] = new JniArgumentValue ((buttonLayoutType is null) ? IntPtr.Zero : ((global::Java.Lang.Object)buttonLayoutType).Handle);
				__args [6] = new JniArgumentValue ((template is null) ? IntPtr.Zero : ((global::Java.Lang.Object)template).Handle);
				// Background color goes in slot 7.
				__args [7] = new JniArgumentValue ((backgroundColor is null) ? IntPtr.Zero : ((global::Java.Lang.Object)backgroundColor).Handle);
				// Dismiss-button color goes in slot 8, the last parameter.
				__args [8] = new JniArgumentValue ((dismissButtonColor is null) ? IntPtr.Zero : ((global::Java.Lang.Object)dismissButtonColor).Handle);
				// Invokes the nine-parameter Java copy.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// Wraps the returned Fullscreen.
				return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Iam.Content.Fullscreen> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the converted list's local reference first, then keeps all nine managed
				// arguments alive.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_buttons);
				global::System.GC.KeepAlive (heading);
				global::System.GC.KeepAlive (body);
				global::System.GC.KeepAlive (media);
				global::System.GC.KeepAlive (footer);
				global::System.GC.KeepAlive (buttons);
				global::System.GC.KeepAlive (buttonLayoutType);
				global::System.GC.KeepAlive (template);
				global::System.GC.KeepAlive (backgroundColor);
				// The last argument is kept alive in the same finally block.
				global::System.GC.KeepAlive (dismissButtonColor);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam.content']/class[@name='Fullscreen']/method[@name='getTemplate' and count(parameter)=0]"
		[Register ("getTemplate", "()Lcom/elnonix/iam/content/Fullscreen$Template;", "")]
		public unsafe global::Com.Elnonix.Iam.Content.Fullscreen.Template GetTemplate ()
		{
			// Exposed as a method, not a property, yet it follows the same non-virtual,
			// argument-free call pattern as the getters.
			const string __id = "getTemplate.()Lcom/elnonix/iam/content/Fullscreen$Template;";
		// Calls getTemplate on this Java object.
		var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// Wraps the returned enum constant as a Template peer; a null Java value gives null.
			return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Iam.Content.Fullscreen.Template> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam.content']/class[@name='Fullscreen']/method[@name='toJsonValue' and count(parameter)=0]"
		[Register ("toJsonValue", "()Lcom/elnonix/json/JsonValue;", "")]
		public unsafe global::ElnoNix.Json.JsonValue ToJsonValue ()
		{
			// Implements the IJsonSerializable member that Java declares for this class.
			const string __id = "toJsonValue.()Lcom/elnonix/json/JsonValue;";
			// Uses virtual dispatch, unlike the non-virtual calls elsewhere in this type, so Java
			// runs the toJsonValue of the object's actual class.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// Wraps the JSON value and takes over its local reference.
			return global::Java.Lang.Object.GetObject<global::ElnoNix.Json.JsonValue> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam.content']/class[@name='Fullscreen']/method[@name='validate' and count(parameter)=0]"
		[Register ("validate", "()Z", "")]
		public unsafe bool Validate ()
		{
			// The signature ends in Z, the JNI code for a Java boolean.
			const string __id = "validate.()Z";
		// Boolean results come back as a plain value with no JNI reference to wrap or release. An
		// exception thrown by the Java validate surfaces here as a managed Java exception.
		var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			return __rm;
		}
		// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.iam.content']/class[@name='Fullscreen.Companion']"
		[Register ("com/elnonix/iam/content/Fullscreen$Companion", DoNotGenerateAcw=true)]
		public sealed class Companion : global::Java.Lang.Object {
			/// <summary>
			/// Class reference for the nested Java class Fullscreen$Companion, taken from this
			/// nested type's own table.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Companion has its own table, separate from the outer class's, because its members
			/// live on a different Java class.
			/// </summary>
			private static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/iam/content/Fullscreen$Companion", typeof (Companion));

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get {
					// Returns Companion's table, not Fullscreen's.
					return _members;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override System.Type ThresholdType {
				get {
					// The managed type recorded for Companion.
					return _members.ManagedPeerType;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get {
					// Same handle as Companion's class_ref.
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Wraps an existing Java Companion reference, taking or leaving ownership according to
			/// transfer.
			/// </summary>
			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.elnonix.iam.content']/class[@name='Fullscreen.Companion']/constructor[@name='Fullscreen.Companion' and count(parameter)=1 and parameter[1][@type='kotlin.jvm.internal.DefaultConstructorMarker']]"
			[Register (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
			public unsafe Companion (global::Kotlin.Jvm.Internal.DefaultConstructorMarker _constructor_marker) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Constructor ids are only a JNI signature, with no method name, because JNI looks
				// constructors up under a single fixed name.
				const string __id = "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V";

				// A handle is already set when Java created the object first and this wrapper is
				// being attached to it. In that case no second Java object may be made.
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;

				// The finally keeps the marker reachable even when construction throws.
				try {
					var __args = stackalloc JniArgumentValue [1];
					// The Kotlin marker parameter is usually null and is then sent as a zero
					// handle.
					__args [0] = new JniArgumentValue ((_constructor_marker is null) ? IntPtr.Zero : ((global::Java.Lang.Object)_constructor_marker).Handle);
					// Starts creating the Java object for the runtime type of this wrapper, using
					// the marker constructor.
					var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
					// Binds this wrapper to the new reference and takes ownership of the local
					// reference. This happens before construction finishes, so the peer is already
					// tied to the Java object when the next step runs.
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					// Completes construction with the same id and arguments used to start it.
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					// Keeps the marker wrapper alive until construction is done.
					global::System.GC.KeepAlive (_constructor_marker);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam.content']/class[@name='Fullscreen.Companion']/method[@name='fromJson' and count(parameter)=1 and parameter[1][@type='com.elnonix.json.JsonValue']]"
			[Register ("fromJson", "(Lcom/elnonix/json/JsonValue;)Lcom/elnonix/iam/content/Fullscreen;", "")]
			public unsafe global::Com.Elnonix.Iam.Content.Fullscreen FromJson (global::ElnoNix.Json.JsonValue value)
			{
				// An instance method on Companion, so a Companion instance is needed to call it.
				// It turns a JsonValue into a Fullscreen.
				const string __id = "fromJson.(Lcom/elnonix/json/JsonValue;)Lcom/elnonix/iam/content/Fullscreen;";
				// The finally keeps the JSON value wrapper reachable even when parsing throws.
				try {
					var __args = stackalloc JniArgumentValue [1];
					// A null value is sent as a zero handle; how Java reacts to it is decided
					// there.
					__args [0] = new JniArgumentValue ((value is null) ? IntPtr.Zero : ((global::Java.Lang.Object)value).Handle);
					// Any exception Java throws while reading the value propagates to the caller
					// as a managed Java exception.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					// Wraps the new Fullscreen and takes over its local reference.
					return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Iam.Content.Fullscreen> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// The JsonValue wrapper stays reachable until Java has finished reading it.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.iam.content']/class[@name='Fullscreen.Template']"
		[Register ("com/elnonix/iam/content/Fullscreen$Template", DoNotGenerateAcw=true)]
		public sealed class Template : global::Java.Lang.Enum, global::ElnoNix.Json.IJsonSerializable {

			// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.iam.content']/class[@name='Fullscreen.Template']/field[@name='HEADER_BODY_MEDIA']"
			[Register ("HEADER_BODY_MEDIA")]
			public static global::Com.Elnonix.Iam.Content.Fullscreen.Template HeaderBodyMedia {
				// Each access reads the Java static field again; nothing is cached on the managed
				// side.
				get {
					// Static field ids are the field name, a dot, then the field's JNI type.
					const string __id = "HEADER_BODY_MEDIA.Lcom/elnonix/iam/content/Fullscreen$Template;";
					// Reads the static field through Template's own table, without needing an
					// instance.
					var __rm = _members.StaticFields.GetObjectValue (__id);
					// Wraps the constant and takes ownership of the local reference from the field
					// read.
					return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Iam.Content.Fullscreen.Template> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.iam.content']/class[@name='Fullscreen.Template']/field[@name='HEADER_MEDIA_BODY']"
			[Register ("HEADER_MEDIA_BODY")]
			public static global::Com.Elnonix.Iam.Content.Fullscreen.Template HeaderMediaBody {
				// Same field-read pattern for the second constant.
				get {
					const string __id = "HEADER_MEDIA_BODY.Lcom/elnonix/iam/content/Fullscreen$Template;";
					var __rm = _members.StaticFields.GetObjectValue (__id);
					// Wraps the constant read from the static field.
					return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Iam.Content.Fullscreen.Template> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.iam.content']/class[@name='Fullscreen.Template']/field[@name='MEDIA_HEADER_BODY']"
			[Register ("MEDIA_HEADER_BODY")]
			public static global::Com.Elnonix.Iam.Content.Fullscreen.Template MediaHeaderBody {
				// Same field-read pattern for the third constant.
				get {
					const string __id = "MEDIA_HEADER_BODY.Lcom/elnonix/iam/content/Fullscreen$Template;";
					var __rm = _members.StaticFields.GetObjectValue (__id);
					// Wraps the constant read from the static field.
					return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Iam.Content.Fullscreen.Template> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Class reference for Fullscreen$Template, used by the static field reads and method
			/// calls in this type.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Template has its own table, so its static fields and methods resolve against the
			/// enum class.
			/// </summary>
			private static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/iam/content/Fullscreen$Template", typeof (Template));

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get {
					// Returns Template's table.
					return _members;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override System.Type ThresholdType {
				get {
					// The managed type recorded for Template.
					return _members.ManagedPeerType;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get {
					// Same handle as Template's class_ref.
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Wrapping constructor for existing Java enum constants. There is no public
			/// constructor, so constants only come from Java.
			/// </summary>
			internal Template (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam.content']/class[@name='Fullscreen.Template']/method[@name='getEntries' and count(parameter)=0]"
			public static unsafe global::Kotlin.Enums.IEnumEntries Entries {
				// Registered against the Kotlin-generated static getEntries of the enum.
				[Register ("getEntries", "()Lkotlin/enums/EnumEntries;", "")]
				get {
					// getEntries takes no parameters and returns kotlin.enums.EnumEntries.
					const string __id = "getEntries.()Lkotlin/enums/EnumEntries;";
			// A static call: no instance is passed, and null stands for the empty argument list.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					// Wraps the entries object as IEnumEntries and takes over its local reference.
					return global::Java.Lang.Object.GetObject<global::Kotlin.Enums.IEnumEntries> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam.content']/class[@name='Fullscreen.Template']/method[@name='toJsonValue' and count(parameter)=0]"
			[Register ("toJsonValue", "()Lcom/elnonix/json/JsonValue;", "")]
			public unsafe global::ElnoNix.Json.JsonValue ToJsonValue ()
			{
				// Implements the IJsonSerializable member for an enum constant.
				const string __id = "toJsonValue.()Lcom/elnonix/json/JsonValue;";
				// Dispatches virtually on the Java side, so the constant's own Java implementation
				// runs.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// Wraps the JSON value and takes over its local reference.
				return global::Java.Lang.Object.GetObject<global::ElnoNix.Json.JsonValue> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam.content']/class[@name='Fullscreen.Template']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/elnonix/iam/content/Fullscreen$Template;", "")]
			public static unsafe global::Com.Elnonix.Iam.Content.Fullscreen.Template ValueOf (string value)
			{
				// Static lookup of a constant by its exact Java name.
				const string __id = "valueOf.(Ljava/lang/String;)Lcom/elnonix/iam/content/Fullscreen$Template;";
				// Creates a Java string from the managed one. This local reference belongs to this
				// method and is freed in the finally.
				var native_value = global::Android.Runtime.JNIEnv.NewString (value);
				// The finally ensures the string reference is freed even when the lookup throws.
				try {
					var __args = stackalloc JniArgumentValue [1];
					// The string is the only argument.
					__args [0] = new JniArgumentValue (native_value);
					// A name that matches no constant makes Java's valueOf throw
					// IllegalArgumentException, which surfaces here as a managed Java exception.
					// The match is exact and case-sensitive.
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					// Wraps the matched constant.
					return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Iam.Content.Fullscreen.Template> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Frees the Java string created above, whatever the outcome.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam.content']/class[@name='Fullscreen.Template']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/elnonix/iam/content/Fullscreen$Template;", "")]
			public static unsafe global::Com.Elnonix.Iam.Content.Fullscreen.Template[] Values ()
			{
				// Static values call; its signature returns a Java array of Template.
				const string __id = "values.()[Lcom/elnonix/iam/content/Fullscreen$Template;";
			// Calls the static values method with no arguments.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// JNIEnv.GetArray converts the returned Java array into a managed Template array
				// and, through TransferLocalRef, releases the array's local reference.
				return (global::Com.Elnonix.Iam.Content.Fullscreen.Template[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Elnonix.Iam.Content.Fullscreen.Template));
			}
		}

	}
}
