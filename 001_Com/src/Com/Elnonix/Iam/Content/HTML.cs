using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Elnonix.Iam.Content
{

	/// <summary>
	/// <para>An HTML in-app message.</para>
	/// </summary>
	[global::Android.Runtime.Register ("com/elnonix/iam/content/HTML", DoNotGenerateAcw=true)]
	public sealed class HTML : global::Java.Lang.Object, global::ElnoNix.Json.IJsonSerializable {

		static readonly global::Java.Interop.JniPeerMembers _members =
			new global::Android.Runtime.XAPeerMembers ("com/elnonix/iam/content/HTML", typeof (HTML));

		internal 
#if !MONOANDROID10_1 && !XAMCORE_2_0
		new 
#endif
		static nint class_ref {
			get => _members.JniPeerType.PeerReference.Handle;
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal HTML (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;JJLjava/lang/Boolean;Ljava/lang/Boolean;Lcom/elnonix/iam/info/InAppMessageColor;Lcom/elnonix/iam/info/InAppMessageColor;FZZ)V", "")]
		public unsafe HTML (string url, long height, long width, global::Java.Lang.Boolean? aspectLock, global::Java.Lang.Boolean? requiresConnectivity, global::Com.Elnonix.Iam.Info.InAppMessageColor? backgroundColor, global::Com.Elnonix.Iam.Info.InAppMessageColor? dismissButtonColor, float borderRadius, bool allowFullscreenDisplay, bool forceFullScreenDisplay)
			: base (
				global::System.IntPtr.Zero,
				global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != global::System.IntPtr.Zero)
				return;

			global::System.IntPtr native_url = global::Android.Runtime.JNIEnv.NewString (url);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [10];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_url);
				__args [1] = new global::Java.Interop.JniArgumentValue (height);
				__args [2] = new global::Java.Interop.JniArgumentValue (width);
				__args [3] = new global::Java.Interop.JniArgumentValue ((aspectLock == null) ? IntPtr.Zero : ((global::Java.Lang.Object) aspectLock).Handle);
				__args [4] = new global::Java.Interop.JniArgumentValue ((requiresConnectivity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) requiresConnectivity).Handle);
				__args [5] = new global::Java.Interop.JniArgumentValue ((backgroundColor == null) ? IntPtr.Zero : backgroundColor.Handle);
				__args [6] = new global::Java.Interop.JniArgumentValue ((dismissButtonColor == null) ? IntPtr.Zero : dismissButtonColor.Handle);
				__args [7] = new global::Java.Interop.JniArgumentValue (borderRadius);
				__args [8] = new global::Java.Interop.JniArgumentValue (allowFullscreenDisplay);
				__args [9] = new global::Java.Interop.JniArgumentValue (forceFullScreenDisplay);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;JJLjava/lang/Boolean;Ljava/lang/Boolean;Lcom/elnonix/iam/info/InAppMessageColor;Lcom/elnonix/iam/info/InAppMessageColor;FZZ)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;JJLjava/lang/Boolean;Ljava/lang/Boolean;Lcom/elnonix/iam/info/InAppMessageColor;Lcom/elnonix/iam/info/InAppMessageColor;FZZ)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_url);
				global::System.GC.KeepAlive (aspectLock);
				global::System.GC.KeepAlive (requiresConnectivity);
				global::System.GC.KeepAlive (backgroundColor);
				global::System.GC.KeepAlive (dismissButtonColor);
			}
		}

		public unsafe bool AllowFullscreenDisplay {
			// Metadata.xml XPath method reference: path="/kotlin-metadata/class[@name='com/elnonix/iam/content/HTML']/function[@preapered-name='getAllowFullscreenDisplay']"
			[global::Android.Runtime.Register ("getAllowFullscreenDisplay", "()Z", "")]
			get {
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("getAllowFullscreenDisplay.()Z", this, null);
			}
		}


		public unsafe global::Java.Lang.Boolean? AspectLock {
			// Metadata.xml XPath method reference: path="/kotlin-metadata/class[@name='com/elnonix/iam/content/HTML']/function[@preapered-name='getAspectLock']"
			[global::Android.Runtime.Register ("getAspectLock", "()Ljava/lang/Boolean;", "")]
			get {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getAspectLock.()Ljava/lang/Boolean;", this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe global::Com.Elnonix.Iam.Info.InAppMessageColor? BackgroundColor {
			// Metadata.xml XPath method reference: path="/kotlin-metadata/class[@name='com/elnonix/iam/content/HTML']/function[@preapered-name='getBackgroundColor']"
			[global::Android.Runtime.Register ("getBackgroundColor", "()Lcom/elnonix/iam/info/InAppMessageColor;", "")]
			get {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getBackgroundColor.()Lcom/elnonix/iam/info/InAppMessageColor;", this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Iam.Info.InAppMessageColor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe float BorderRadius {
			// Metadata.xml XPath method reference: path="/kotlin-metadata/class[@name='com/elnonix/iam/content/HTML']/function[@preapered-name='getBorderRadius']"
			[global::Android.Runtime.Register ("getBorderRadius", "()F", "")]
			get {
				return _members.InstanceMethods.InvokeNonvirtualSingleMethod ("getBorderRadius.()F", this, null);
			}
		}

		public unsafe global::Com.Elnonix.Iam.Info.InAppMessageColor? DismissButtonColor {
			// Metadata.xml XPath method reference: path="/kotlin-metadata/class[@name='com/elnonix/iam/content/HTML']/function[@preapered-name='getDismissButtonColor']"
			[global::Android.Runtime.Register ("getDismissButtonColor", "()Lcom/elnonix/iam/info/InAppMessageColor;", "")]
			get {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getDismissButtonColor.()Lcom/elnonix/iam/info/InAppMessageColor;", this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Iam.Info.InAppMessageColor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe bool ForceFullScreenDisplay {
			// Metadata.xml XPath method reference: path="/kotlin-metadata/class[@name='com/elnonix/iam/content/HTML']/function[@preapered-name='getForceFullScreenDisplay']"
			[global::Android.Runtime.Register ("getForceFullScreenDisplay", "()Z", "")]
			get {
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("getForceFullScreenDisplay.()Z", this, null);
			}
		}

		public unsafe long Height {
			// Metadata.xml XPath method reference: path="/kotlin-metadata/class[@name='com/elnonix/iam/content/HTML']/function[@preapered-name='getHeight']"
			[global::Android.Runtime.Register ("getHeight", "()J", "")]
			get {
				return _members.InstanceMethods.InvokeNonvirtualInt64Method ("getHeight.()J", this, null);
			}
		}

		public unsafe global::Java.Lang.Boolean? RequiresConnectivity {
			// Metadata.xml XPath method reference: path="/kotlin-metadata/class[@name='com/elnonix/iam/content/HTML']/function[@preapered-name='getRequiresConnectivity']"
			[global::Android.Runtime.Register ("getRequiresConnectivity", "()Ljava/lang/Boolean;", "")]
			get {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getRequiresConnectivity.()Ljava/lang/Boolean;", this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe string? Url {
			// Metadata.xml XPath method reference: path="/kotlin-metadata/class[@name='com/elnonix/iam/content/HTML']/function[@preapered-name='getUrl']"
			[global::Android.Runtime.Register ("getUrl", "()Ljava/lang/String;", "")]
			get {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getUrl.()Ljava/lang/String;", this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe long Width {
			// Metadata.xml XPath method reference: path="/kotlin-metadata/class[@name='com/elnonix/iam/content/HTML']/function[@preapered-name='getWidth']"
			[global::Android.Runtime.Register ("getWidth", "()J", "")]
			get {
				return _members.InstanceMethods.InvokeNonvirtualInt64Method ("getWidth.()J", this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/kotlin-metadata/class[@name='com/elnonix/iam/content/HTML']/function[@preapered-name='copy']"
		[global::Android.Runtime.Register ("copy", "()Lcom/elnonix/iam/content/HTML;", "")]
		public unsafe global::Com.Elnonix.Iam.Content.HTML? Copy ()
		{
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("copy.()Lcom/elnonix/iam/content/HTML;", this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Iam.Content.HTML> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/kotlin-metadata/class[@name='com/elnonix/iam/content/HTML']/function[@preapered-name='copy']"
		[global::Android.Runtime.Register ("copy", "(Ljava/lang/String;)Lcom/elnonix/iam/content/HTML;", "")]
		public unsafe global::Com.Elnonix.Iam.Content.HTML? Copy (string? url)
		{
			global::System.IntPtr native_url = global::Android.Runtime.JNIEnv.NewString (url);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_url);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("copy.(Ljava/lang/String;)Lcom/elnonix/iam/content/HTML;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Iam.Content.HTML> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_url);
			}
		}

		// Metadata.xml XPath method reference: path="/kotlin-metadata/class[@name='com/elnonix/iam/content/HTML']/function[@preapered-name='copy']"
		[global::Android.Runtime.Register ("copy", "(Ljava/lang/String;J)Lcom/elnonix/iam/content/HTML;", "")]
		public unsafe global::Com.Elnonix.Iam.Content.HTML? Copy (string? url, long height)
		{
			global::System.IntPtr native_url = global::Android.Runtime.JNIEnv.NewString (url);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_url);
				__args [1] = new global::Java.Interop.JniArgumentValue (height);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("copy.(Ljava/lang/String;J)Lcom/elnonix/iam/content/HTML;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Iam.Content.HTML> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_url);
			}
		}

		// Metadata.xml XPath method reference: path="/kotlin-metadata/class[@name='com/elnonix/iam/content/HTML']/function[@preapered-name='copy']"
		[global::Android.Runtime.Register ("copy", "(Ljava/lang/String;JJ)Lcom/elnonix/iam/content/HTML;", "")]
		public unsafe global::Com.Elnonix.Iam.Content.HTML? Copy (string? url, long height, long width)
		{
			global::System.IntPtr native_url = global::Android.Runtime.JNIEnv.NewString (url);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_url);
				__args [1] = new global::Java.Interop.JniArgumentValue (height);
				__args [2] = new global::Java.Interop.JniArgumentValue (width);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("copy.(Ljava/lang/String;JJ)Lcom/elnonix/iam/content/HTML;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Iam.Content.HTML> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_url);
			}
		}

		// Metadata.xml XPath method reference: path="/kotlin-metadata/class[@name='com/elnonix/iam/content/HTML']/function[@preapered-name='copy']"
		[global::Android.Runtime.Register ("copy", "(Ljava/lang/String;JJLjava/lang/Boolean;)Lcom/elnonix/iam/content/HTML;", "")]
		public unsafe global::Com.Elnonix.Iam.Content.HTML? Copy (string? url, long height, long width, global::Java.Lang.Boolean? aspectLock)
		{
			global::System.IntPtr native_url = global::Android.Runtime.JNIEnv.NewString (url);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [4];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_url);
				__args [1] = new global::Java.Interop.JniArgumentValue (height);
				__args [2] = new global::Java.Interop.JniArgumentValue (width);
				__args [3] = new global::Java.Interop.JniArgumentValue ((aspectLock == null) ? IntPtr.Zero : ((global::Java.Lang.Object) aspectLock).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("copy.(Ljava/lang/String;JJLjava/lang/Boolean;)Lcom/elnonix/iam/content/HTML;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Iam.Content.HTML> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_url);
				global::System.GC.KeepAlive (aspectLock);
			}
		}

		// Metadata.xml XPath method reference: path="/kotlin-metadata/class[@name='com/elnonix/iam/content/HTML']/function[@preapered-name='copy']"
		[global::Android.Runtime.Register ("copy", "(Ljava/lang/String;JJLjava/lang/Boolean;Ljava/lang/Boolean;)Lcom/elnonix/iam/content/HTML;", "")]
		public unsafe global::Com.Elnonix.Iam.Content.HTML? Copy (string? url, long height, long width, global::Java.Lang.Boolean? aspectLock, global::Java.Lang.Boolean? requiresConnectivity)
		{
			global::System.IntPtr native_url = global::Android.Runtime.JNIEnv.NewString (url);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [5];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_url);
				__args [1] = new global::Java.Interop.JniArgumentValue (height);
				__args [2] = new global::Java.Interop.JniArgumentValue (width);
				__args [3] = new global::Java.Interop.JniArgumentValue ((aspectLock == null) ? IntPtr.Zero : ((global::Java.Lang.Object) aspectLock).Handle);
				__args [4] = new global::Java.Interop.JniArgumentValue ((requiresConnectivity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) requiresConnectivity).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("copy.(Ljava/lang/String;JJLjava/lang/Boolean;Ljava/lang/Boolean;)Lcom/elnonix/iam/content/HTML;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Iam.Content.HTML> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_url);
				global::System.GC.KeepAlive (aspectLock);
				global::System.GC.KeepAlive (requiresConnectivity);
			}
		}

		// Metadata.xml XPath method reference: path="/kotlin-metadata/class[@name='com/elnonix/iam/content/HTML']/function[@preapered-name='copy']"
		[global::Android.Runtime.Register ("copy", "(Ljava/lang/String;JJLjava/lang/Boolean;Ljava/lang/Boolean;Lcom/elnonix/iam/info/InAppMessageColor;)Lcom/elnonix/iam/content/HTML;", "")]
		public unsafe global::Com.Elnonix.Iam.Content.HTML? Copy (string? url, long height, long width, global::Java.Lang.Boolean? aspectLock, global::Java.Lang.Boolean? requiresConnectivity, global::Com.Elnonix.Iam.Info.InAppMessageColor? backgroundColor)
		{
			global::System.IntPtr native_url = global::Android.Runtime.JNIEnv.NewString (url);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [6];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_url);
				__args [1] = new global::Java.Interop.JniArgumentValue (height);
				__args [2] = new global::Java.Interop.JniArgumentValue (width);
				__args [3] = new global::Java.Interop.JniArgumentValue ((aspectLock == null) ? IntPtr.Zero : ((global::Java.Lang.Object) aspectLock).Handle);
				__args [4] = new global::Java.Interop.JniArgumentValue ((requiresConnectivity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) requiresConnectivity).Handle);
				__args [5] = new global::Java.Interop.JniArgumentValue ((backgroundColor == null) ? IntPtr.Zero : backgroundColor.Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("copy.(Ljava/lang/String;JJLjava/lang/Boolean;Ljava/lang/Boolean;Lcom/elnonix/iam/info/InAppMessageColor;)Lcom/elnonix/iam/content/HTML;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Iam.Content.HTML> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_url);
				global::System.GC.KeepAlive (aspectLock);
				global::System.GC.KeepAlive (requiresConnectivity);
				global::System.GC.KeepAlive (backgroundColor);
			}
		}

		// Metadata.xml XPath method reference: path="/kotlin-metadata/class[@name='com/elnonix/iam/content/HTML']/function[@preapered-name='copy']"
		[global::Android.Runtime.Register ("copy", "(Ljava/lang/String;JJLjava/lang/Boolean;Ljava/lang/Boolean;Lcom/elnonix/iam/info/InAppMessageColor;Lcom/elnonix/iam/info/InAppMessageColor;)Lcom/elnonix/iam/content/HTML;", "")]
		public unsafe global::Com.Elnonix.Iam.Content.HTML? Copy (string? url, long height, long width, global::Java.Lang.Boolean? aspectLock, global::Java.Lang.Boolean? requiresConnectivity, global::Com.Elnonix.Iam.Info.InAppMessageColor? backgroundColor, global::Com.Elnonix.Iam.Info.InAppMessageColor? dismissButtonColor)
		{
			global::System.IntPtr native_url = global::Android.Runtime.JNIEnv.NewString (url);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [7];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_url);
				__args [1] = new global::Java.Interop.JniArgumentValue (height);
				__args [2] = new global::Java.Interop.JniArgumentValue (width);
				__args [3] = new global::Java.Interop.JniArgumentValue ((aspectLock == null) ? IntPtr.Zero : ((global::Java.Lang.Object) aspectLock).Handle);
				__args [4] = new global::Java.Interop.JniArgumentValue ((requiresConnectivity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) requiresConnectivity).Handle);
				__args [5] = new global::Java.Interop.JniArgumentValue ((backgroundColor == null) ? IntPtr.Zero : backgroundColor.Handle);
				__args [6] = new global::Java.Interop.JniArgumentValue ((dismissButtonColor == null) ? IntPtr.Zero : dismissButtonColor.Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("copy.(Ljava/lang/String;JJLjava/lang/Boolean;Ljava/lang/Boolean;Lcom/elnonix/iam/info/InAppMessageColor;Lcom/elnonix/iam/info/InAppMessageColor;)Lcom/elnonix/iam/content/HTML;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Iam.Content.HTML> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_url);
				global::System.GC.KeepAlive (aspectLock);
				global::System.GC.KeepAlive (requiresConnectivity);
				global::System.GC.KeepAlive (backgroundColor);
				global::System.GC.KeepAlive (dismissButtonColor);
			}
		}

		// Metadata.xml XPath method reference: path="/kotlin-metadata/class[@name='com/elnonix/iam/content/HTML']/function[@preapered-name='copy']"
		[global::Android.Runtime.Register ("copy", "(Ljava/lang/String;JJLjava/lang/Boolean;Ljava/lang/Boolean;Lcom/elnonix/iam/info/InAppMessageColor;Lcom/elnonix/iam/info/InAppMessageColor;F)Lcom/elnonix/iam/content/HTML;", "")]
		public unsafe global::Com.Elnonix.Iam.Content.HTML? Copy (string? url, long height, long width, global::Java.Lang.Boolean? aspectLock, global::Java.Lang.Boolean? requiresConnectivity, global::Com.Elnonix.Iam.Info.InAppMessageColor? backgroundColor, global::Com.Elnonix.Iam.Info.InAppMessageColor? dismissButtonColor, float borderRadius)
		{
			global::System.IntPtr native_url = global::Android.Runtime.JNIEnv.NewString (url);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [8];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_url);
				__args [1] = new global::Java.Interop.JniArgumentValue (height);
				__args [2] = new global::Java.Interop.JniArgumentValue (width);
				__args [3] = new global::Java.Interop.JniArgumentValue ((aspectLock == null) ? IntPtr.Zero : ((global::Java.Lang.Object) aspectLock).Handle);
				__args [4] = new global::Java.Interop.JniArgumentValue ((requiresConnectivity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) requiresConnectivity).Handle);
				__args [5] = new global::Java.Interop.JniArgumentValue ((backgroundColor == null) ? IntPtr.Zero : backgroundColor.Handle);
				__args [6] = new global::Java.Interop.JniArgumentValue ((dismissButtonColor == null) ? IntPtr.Zero : dismissButtonColor.Handle);
				__args [7] = new global::Java.Interop.JniArgumentValue (borderRadius);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("copy.(Ljava/lang/String;JJLjava/lang/Boolean;Ljava/lang/Boolean;Lcom/elnonix/iam/info/InAppMessageColor;Lcom/elnonix/iam/info/InAppMessageColor;F)Lcom/elnonix/iam/content/HTML;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Iam.Content.HTML> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_url);
				global::System.GC.KeepAlive (aspectLock);
				global::System.GC.KeepAlive (requiresConnectivity);
				global::System.GC.KeepAlive (backgroundColor);
				global::System.GC.KeepAlive (dismissButtonColor);
			}
		}

		// Metadata.xml XPath method reference: path="/kotlin-metadata/class[@name='com/elnonix/iam/content/HTML']/function[@preapered-name='copy']"
		[global::Android.Runtime.Register ("copy", "(Ljava/lang/String;JJLjava/lang/Boolean;Ljava/lang/Boolean;Lcom/elnonix/iam/info/InAppMessageColor;Lcom/elnonix/iam/info/InAppMessageColor;FZ)Lcom/elnonix/iam/content/HTML;", "")]
		public unsafe global::Com.Elnonix.Iam.Content.HTML? Copy (string? url, long height, long width, global::Java.Lang.Boolean? aspectLock, global::Java.Lang.Boolean? requiresConnectivity, global::Com.Elnonix.Iam.Info.InAppMessageColor? backgroundColor, global::Com.Elnonix.Iam.Info.InAppMessageColor? dismissButtonColor, float borderRadius, bool allowFullscreenDisplay)
		{
			global::System.IntPtr native_url = global::Android.Runtime.JNIEnv.NewString (url);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [9];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_url);
				__args [1] = new global::Java.Interop.JniArgumentValue (height);
				__args [2] = new global::Java.Interop.JniArgumentValue (width);
				__args [3] = new global::Java.Interop.JniArgumentValue ((aspectLock == null) ? IntPtr.Zero : ((global::Java.Lang.Object) aspectLock).Handle);
				__args [4] = new global::Java.Interop.JniArgumentValue ((requiresConnectivity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) requiresConnectivity).Handle);
				__args [5] = new global::Java.Interop.JniArgumentValue ((backgroundColor == null) ? IntPtr.Zero : backgroundColor.Handle);
				__args [6] = new global::Java.Interop.JniArgumentValue ((dismissButtonColor == null) ? IntPtr.Zero : dismissButtonColor.Handle);
				__args [7] = new global::Java.Interop.JniArgumentValue (borderRadius);
				__args [8] = new global::Java.Interop.JniArgumentValue (allowFullscreenDisplay);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("copy.(Ljava/lang/String;JJLjava/lang/Boolean;Ljava/lang/Boolean;Lcom/elnonix/iam/info/InAppMessageColor;Lcom/elnonix/iam/info/InAppMessageColor;FZ)Lcom/elnonix/iam/content/HTML;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Iam.Content.HTML> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_url);
				global::System.GC.KeepAlive (aspectLock);
				global::System.GC.KeepAlive (requiresConnectivity);
				global::System.GC.KeepAlive (backgroundColor);
				global::System.GC.KeepAlive (dismissButtonColor);
			}
		}

		// Metadata.xml XPath method reference: path="/kotlin-metadata/class[@name='com/elnonix/iam/content/HTML']/function[@preapered-name='copy']"
		[global::Android.Runtime.Register ("copy", "(Ljava/lang/String;JJLjava/lang/Boolean;Ljava/lang/Boolean;Lcom/elnonix/iam/info/InAppMessageColor;Lcom/elnonix/iam/info/InAppMessageColor;FZZ)Lcom/elnonix/iam/content/HTML;", "")]
		public unsafe global::Com.Elnonix.Iam.Content.HTML? Copy (string? url, long height, long width, global::Java.Lang.Boolean? aspectLock, global::Java.Lang.Boolean? requiresConnectivity, global::Com.Elnonix.Iam.Info.InAppMessageColor? backgroundColor, global::Com.Elnonix.Iam.Info.InAppMessageColor? dismissButtonColor, float borderRadius, bool allowFullscreenDisplay, bool forceFullScreenDisplay)
		{
			global::System.IntPtr native_url = global::Android.Runtime.JNIEnv.NewString (url);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [10];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_url);
				__args [1] = new global::Java.Interop.JniArgumentValue (height);
				__args [2] = new global::Java.Interop.JniArgumentValue (width);
				__args [3] = new global::Java.Interop.JniArgumentValue ((aspectLock == null) ? IntPtr.Zero : ((global::Java.Lang.Object) aspectLock).Handle);
				__args [4] = new global::Java.Interop.JniArgumentValue ((requiresConnectivity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) requiresConnectivity).Handle);
				__args [5] = new global::Java.Interop.JniArgumentValue ((backgroundColor == null) ? IntPtr.Zero : backgroundColor.Handle);
				__args [6] = new global::Java.Interop.JniArgumentValue ((dismissButtonColor == null) ? IntPtr.Zero : dismissButtonColor.Handle);
				__args [7] = new global::Java.Interop.JniArgumentValue (borderRadius);
				__args [8] = new global::Java.Interop.JniArgumentValue (allowFullscreenDisplay);
				__args [9] = new global::Java.Interop.JniArgumentValue (forceFullScreenDisplay);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("copy.(Ljava/lang/String;JJLjava/lang/Boolean;Ljava/lang/Boolean;Lcom/elnonix/iam/info/InAppMessageColor;Lcom/elnonix/iam/info/InAppMessageColor;FZZ)Lcom/elnonix/iam/content/HTML;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Iam.Content.HTML> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_url);
				global::System.GC.KeepAlive (aspectLock);
				global::System.GC.KeepAlive (requiresConnectivity);
				global::System.GC.KeepAlive (backgroundColor);
				global::System.GC.KeepAlive (dismissButtonColor);
			}
		}

		// Metadata.xml XPath method reference: path="/kotlin-metadata/class[@name='com/elnonix/iam/content/HTML']/function[@preapered-name='toJsonValue']"
		[global::Android.Runtime.Register ("toJsonValue", "()Lcom/elnonix/json/JsonValue;", "")]
		public unsafe global::ElnoNix.Json.JsonValue? ToJsonValue ()
		{
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("toJsonValue.()Lcom/elnonix/json/JsonValue;", this, null);
			return global::Java.Lang.Object.GetObject<global::ElnoNix.Json.JsonValue> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// <para>Json serialization factory.</para>
		/// </summary>
		// Metadata.xml XPath class reference: path="/kotlin-metadata/class[@name='com/elnonix/iam/content/HTML$Companion']"
		[global::Android.Runtime.Register ("com/elnonix/iam/content/HTML$Companion", DoNotGenerateAcw=true)]
		public sealed class Companion : global::Java.Lang.Object {

			static readonly global::Java.Interop.JniPeerMembers _members =
				new global::Android.Runtime.XAPeerMembers ("com/elnonix/iam/content/HTML$Companion", typeof (Companion));

			internal 
#if !MONOANDROID10_1 && !XAMCORE_2_0
				new 
#endif
				static nint class_ref {
				get => _members.JniPeerType.PeerReference.Handle;
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override nint ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			internal Companion (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/kotlin-metadata/class[@name='com/elnonix/iam/content/HTML$Companion']/function[@name='constructor' and count(parameter)=1 and parameter[1][@type='kotlin.jvm.internal.DefaultConstructorMarker']]"
			[global::Android.Runtime.Register (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
			public unsafe Companion (global::Kotlin.Jvm.Internal.DefaultConstructorMarker? _constructor_marker)
				: base (
					global::System.IntPtr.Zero,
					global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != global::System.IntPtr.Zero)
					return;

				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue ((_constructor_marker == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
					var __r = _members.InstanceMethods.StartCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", ((object) this).GetType (), __args);
					SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __args);
				} finally {
					global::System.GC.KeepAlive (_constructor_marker);
				}
			}


			[global::Android.Runtime.Register ("fromJson", "(Lcom/elnonix/json/JsonValue;)Lcom/elnonix/iam/content/HTML;", "")]
			public unsafe global::Com.Elnonix.Iam.Content.HTML? FromJson (global::ElnoNix.Json.JsonValue? value)
			{
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("fromJson.(Lcom/elnonix/json/JsonValue;)Lcom/elnonix/iam/content/HTML;", this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Iam.Content.HTML> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}

		}
	}
}
