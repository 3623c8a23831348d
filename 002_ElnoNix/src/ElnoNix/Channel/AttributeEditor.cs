/*
 * Exposes a Java channel attribute editor to C# through JNI. Each SetAttribute or RemoveAttribute
 * overload converts its arguments to JNI values, calls the matching Java method nonvirtually
 * through the shared _members table, and wraps the returned Java reference as an AttributeEditor.
 * Apply forwards to Java's apply. Calls from Java to onApply come in the other way, through a
 * registered native callback that wraps the Java list and dispatches to the abstract OnApply,
 * which a subclass must supply. String arguments become JNI local references that each method
 * deletes in a finally block, and object arguments are kept alive until the Java call has
 * returned.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace ElnoNix.Channel {
	/// <summary>
	/// <para>Editor class for modifying the channel's attributes.</para>
	/// </summary>
	/// <remarks>
	/// <para>Editor class for modifying the channel's attributes.</para>
	/// </remarks>
	[global::Android.Runtime.Register("com/elnonix/channel/AttributeEditor", DoNotGenerateAcw=true)]
	public abstract class AttributeEditor : global::Java.Lang.Object {

		/// <summary>
		/// Holds the JNI class binding and method lookups for the Java class. Every call below
		/// finds its Java method by a "name.signature" key through this table, so a key that
		/// doesn't match a Java method is only detected when that call runs, not at compile time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/channel/AttributeEditor", typeof (AttributeEditor));

		/// <summary>
		/// Caches the marshalling delegate for Java's onApply callback. It starts null, is filled
		/// the first time the runtime asks for the handler, and is then reused.
		/// </summary>
		static global::System.Delegate? cb_onApply_Ljava_util_List_;
		/// <summary>
		/// <para>Called when channel attributes are being edited.</para>
		/// </summary>
		/// <remarks>
		/// <para>Called when channel attributes are being edited.</para>
		/// </remarks>
		/// <param name="collapsedMutations">The set of collapsed mutations.</param>
		[global::System.Obsolete ("While this member is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId = "XAOBS001")]
		[global::Android.Runtime.Register ("onApply", "(Ljava/util/List;)V", "GetOnApply_Ljava_util_List_Handler")]
		protected abstract void OnApply (global::System.Collections.Generic.IList<global::ElnoNix.Channel.AttributeMutation>? collapsedMutations);
		/// <summary>
		/// Hides the base class_ref and returns this Java class's JNI handle from the peer table,
		/// not the handle of java.lang.Object.
		/// </summary>
		internal static new global::System.IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base Java.Lang.Object machinery this class's method table. It is hidden from
		/// the debugger and IntelliSense because it is runtime plumbing.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType, below, tell the base runtime which Java class and
		/// which managed type this binding stands for.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object handle. The transfer argument says whether the wrapper
		/// takes over the JNI reference or leaves it with the caller. The runtime uses this
		/// constructor when it needs a managed object for a Java reference.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE0060:Remove unused parameter", Justification = "Required to satisfy Android.Runtime.JavaObject.")]
		protected AttributeEditor (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.elnonix.channel']/class[@name='AttributeEditor']/constructor[@name='AttributeEditor' and count(parameter)=1 and parameter[1][@type='com.elnonix.util.Clock']]"
		[global::Android.Runtime.Register (".ctor", "(Lcom/elnonix/util/Clock;)V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE0060:Remove unused parameter", Justification = "Required to satisfy Android.Runtime.JavaObject.")]
		protected unsafe AttributeEditor (global::ElnoNix.Util.Clock clock)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor was given IntPtr.Zero, so a non-zero Handle here means the
			// runtime has already bound this object to a Java instance. In that case no second
			// Java object may be created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// One stack slot for the Clock argument. stackalloc needs the unsafe context, and
				// the buffer only has to outlive the two JNI calls below.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null clock is sent as a null Java reference (IntPtr.Zero); otherwise the
				// wrapper's handle is passed.
				__args [0] = new JniArgumentValue ((clock == null) ? IntPtr.Zero : ((global::Java.Lang.Object) clock).Handle);
				// Passes this.GetType() instead of typeof(AttributeEditor), so the Java object is
				// created for the actual managed subclass, which has to exist because the class is
				// abstract.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/elnonix/util/Clock;)V", this.GetType (), __args);
				// Attaches the new reference before FinishCreateInstance runs the Java
				// constructor, so the managed peer is bound while construction runs.
				// TransferLocalRef lets the wrapper take over the local reference.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/elnonix/util/Clock;)V", this, __args);
			} finally {
				// Keeps the managed Clock wrapper reachable until the Java constructor has used
				// its handle. Without this, the collector could finalize the wrapper and release
				// the Java reference during the call.
				global::System.GC.KeepAlive (clock);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.channel']/class[@name='AttributeEditor']/method[@name='apply' and count(parameter)=0]"
		[global::Android.Runtime.Register ("apply", "()V", "")]
		public unsafe void Apply ()
		{
			// Calls Java's apply() nonvirtually, so the Java class's own implementation runs. It
			// takes no arguments, so the argument pointer is null.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("apply.()V", this, null);
		}

		/// <summary>
		/// The runtime calls this handler, named in OnApply's Register attribute, while registering
		/// native methods; the delegate it returns is what Java's onApply is bound to.
		/// </summary>
		static Delegate GetOnApply_Ljava_util_List_Handler ()
		{
			// Builds the delegate only once. JNINativeWrapper.CreateDelegate wraps n_OnApply so
			// that managed exceptions are handled at the JNI boundary instead of unwinding through
			// Java frames.
			if (cb_onApply_Ljava_util_List_ == null)
				cb_onApply_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnApply_Ljava_util_List_);
			return cb_onApply_Ljava_util_List_;
		}

		/// <summary>
		/// Entry point from Java. jnienv, native__this and native_collapsedMutations are raw
		/// handles for the JNI environment, the receiving Java object and the Java List argument.
		/// </summary>
		static void n_OnApply_Ljava_util_List_ (nint jnienv, nint native__this, nint native_collapsedMutations)
		{
			// Finds the managed peer for the Java receiver. DoNotTransfer is used because the JNI
			// reference belongs to the calling frame.
			var __this = global::Java.Lang.Object.GetObject<ElnoNix.Channel.AttributeEditor> ((IntPtr) jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Presents the Java List as an IList of AttributeMutation without taking over the
			// caller's reference.
			global::System.Collections.Generic.IList<global::ElnoNix.Channel.AttributeMutation>? collapsedMutations = global::Android.Runtime.JavaList<global::ElnoNix.Channel.AttributeMutation>.FromJniHandle (native_collapsedMutations, JniHandleOwnership.DoNotTransfer)!;
			// Virtual dispatch to the subclass's override. Exceptions thrown there pass through
			// the CreateDelegate wrapper rather than straight into Java.
			__this.OnApply (collapsedMutations);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.channel']/class[@name='AttributeEditor']/method[@name='removeAttribute' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("removeAttribute", "(Ljava/lang/String;)Lcom/elnonix/channel/AttributeEditor;", "")]
		
		public unsafe global::ElnoNix.Channel.AttributeEditor? RemoveAttribute (string? attribute)
		{
			// The attribute name becomes a new JNI local reference. It is created before the try
			// block so that finally can delete it.
			IntPtr native_attribute = global::Android.Runtime.JNIEnv.NewString (attribute);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_attribute);
				// The one-argument removeAttribute overload is chosen purely by the signature in
				// the lookup key. Its result comes back as a local reference.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("removeAttribute.(Ljava/lang/String;)Lcom/elnonix/channel/AttributeEditor;", this, __args);
				// GetObject gives the managed wrapper for the returned reference, reusing an
				// existing peer if the Java object already has one. TransferLocalRef lets that
				// wrapper take over the local reference and release it.
				return global::Java.Lang.Object.GetObject<ElnoNix.Channel.AttributeEditor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deletes the string's local reference even when the call throws, so many edits in
				// a loop don't fill the JNI local reference table.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_attribute);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.channel']/class[@name='AttributeEditor']/method[@name='removeAttribute' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("removeAttribute", "(Ljava/lang/String;Ljava/lang/String;)Lcom/elnonix/channel/AttributeEditor;", "")]
		
		public unsafe global::ElnoNix.Channel.AttributeEditor? RemoveAttribute (string? attribute, string? instanceId)
		{
			// Both strings become local references before the try block, in the same order as the
			// Java parameters (attribute, instanceId).
			IntPtr native_attribute = global::Android.Runtime.JNIEnv.NewString (attribute);
			IntPtr native_instanceId = global::Android.Runtime.JNIEnv.NewString (instanceId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_attribute);
				__args [1] = new JniArgumentValue (native_instanceId);
				// Same lookup as the one-argument overload, but its two-String signature selects
				// the other Java removeAttribute.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("removeAttribute.(Ljava/lang/String;Ljava/lang/String;)Lcom/elnonix/channel/AttributeEditor;", this, __args);
				return global::Java.Lang.Object.GetObject<ElnoNix.Channel.AttributeEditor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Both local string references are freed whether or not the Java call succeeds.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_attribute);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_instanceId);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.channel']/class[@name='AttributeEditor']/method[@name='setAttribute' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='double']]"
		[global::Android.Runtime.Register ("setAttribute", "(Ljava/lang/String;D)Lcom/elnonix/channel/AttributeEditor;", "")]
		
		public unsafe global::ElnoNix.Channel.AttributeEditor? SetAttribute (string? attribute, double number)
		{
			// Only the name needs a Java string. The numeric value is passed by value, so there is
			// nothing else to release.
			IntPtr native_attribute = global::Android.Runtime.JNIEnv.NewString (attribute);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_attribute);
				// Passed as a JNI double (D). C# overload resolution decides which Java
				// setAttribute runs: SetAttribute("x", 1.0) comes here, 1 goes to the int overload
				// (I), 1L to long (J) and 1f to float (F).
				__args [1] = new JniArgumentValue (number);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("setAttribute.(Ljava/lang/String;D)Lcom/elnonix/channel/AttributeEditor;", this, __args);
				return global::Java.Lang.Object.GetObject<ElnoNix.Channel.AttributeEditor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_attribute);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.channel']/class[@name='AttributeEditor']/method[@name='setAttribute' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='float']]"
		[global::Android.Runtime.Register ("setAttribute", "(Ljava/lang/String;F)Lcom/elnonix/channel/AttributeEditor;", "")]
		
		public unsafe global::ElnoNix.Channel.AttributeEditor? SetAttribute (string? attribute, float number)
		{
			IntPtr native_attribute = global::Android.Runtime.JNIEnv.NewString (attribute);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_attribute);
				// Passed as a JNI float (F) without widening, so the Java float overload receives
				// it.
				__args [1] = new JniArgumentValue (number);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("setAttribute.(Ljava/lang/String;F)Lcom/elnonix/channel/AttributeEditor;", this, __args);
				return global::Java.Lang.Object.GetObject<ElnoNix.Channel.AttributeEditor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_attribute);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.channel']/class[@name='AttributeEditor']/method[@name='setAttribute' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("setAttribute", "(Ljava/lang/String;I)Lcom/elnonix/channel/AttributeEditor;", "")]
		
		public unsafe global::ElnoNix.Channel.AttributeEditor? SetAttribute (string? attribute, int number)
		{
			IntPtr native_attribute = global::Android.Runtime.JNIEnv.NewString (attribute);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_attribute);
				// Passed as a JNI int (I). An integer literal such as 5 binds to this overload,
				// not to the long one.
				__args [1] = new JniArgumentValue (number);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("setAttribute.(Ljava/lang/String;I)Lcom/elnonix/channel/AttributeEditor;", this, __args);
				return global::Java.Lang.Object.GetObject<ElnoNix.Channel.AttributeEditor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_attribute);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.channel']/class[@name='AttributeEditor']/method[@name='setAttribute' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("setAttribute", "(Ljava/lang/String;Ljava/lang/String;)Lcom/elnonix/channel/AttributeEditor;", "")]
		
		public unsafe global::ElnoNix.Channel.AttributeEditor? SetAttribute (string? attribute, string? @string)
		{
			IntPtr native_attribute = global::Android.Runtime.JNIEnv.NewString (attribute);
			// The value string is a second local reference and is deleted together with the name
			// in finally.
			IntPtr native_string = global::Android.Runtime.JNIEnv.NewString (@string);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_attribute);
				__args [1] = new JniArgumentValue (native_string);
				// Signature (String, String) selects the Java overload that stores a text value.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("setAttribute.(Ljava/lang/String;Ljava/lang/String;)Lcom/elnonix/channel/AttributeEditor;", this, __args);
				return global::Java.Lang.Object.GetObject<ElnoNix.Channel.AttributeEditor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_attribute);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_string);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.channel']/class[@name='AttributeEditor']/method[@name='setAttribute' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.elnonix.json.JsonMap']]"
		[global::Android.Runtime.Register ("setAttribute", "(Ljava/lang/String;Ljava/lang/String;Lcom/elnonix/json/JsonMap;)Lcom/elnonix/channel/AttributeEditor;", "")]
		
		public unsafe global::ElnoNix.Channel.AttributeEditor? SetAttribute (string? attribute, string? instanceId, global::ElnoNix.Json.JsonMap? json)
		{
			IntPtr native_attribute = global::Android.Runtime.JNIEnv.NewString (attribute);
			// The name and instance id are JNI local references. The JsonMap is passed by its
			// wrapper's existing handle, so it is not deleted here.
			IntPtr native_instanceId = global::Android.Runtime.JNIEnv.NewString (instanceId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_attribute);
				__args [1] = new JniArgumentValue (native_instanceId);
				// A null JsonMap is sent as a null Java reference.
				__args [2] = new JniArgumentValue ((json == null) ? IntPtr.Zero : ((global::Java.Lang.Object) json).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("setAttribute.(Ljava/lang/String;Ljava/lang/String;Lcom/elnonix/json/JsonMap;)Lcom/elnonix/channel/AttributeEditor;", this, __args);
				return global::Java.Lang.Object.GetObject<ElnoNix.Channel.AttributeEditor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_attribute);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_instanceId);
				// Keeps the JsonMap wrapper alive until the Java call has finished using its
				// handle.
				global::System.GC.KeepAlive (json);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.channel']/class[@name='AttributeEditor']/method[@name='setAttribute' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.util.Date'] and parameter[4][@type='com.elnonix.json.JsonMap']]"
		[global::Android.Runtime.Register ("setAttribute", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/Date;Lcom/elnonix/json/JsonMap;)Lcom/elnonix/channel/AttributeEditor;", "")]
		
		public unsafe global::ElnoNix.Channel.AttributeEditor? SetAttribute (string? attribute, string? instanceId, global::Java.Util.Date? expiration, global::ElnoNix.Json.JsonMap? json)
		{
			IntPtr native_attribute = global::Android.Runtime.JNIEnv.NewString (attribute);
			// Same pattern as the three-argument overload, with a java.util.Date expiration added
			// before the JsonMap.
			IntPtr native_instanceId = global::Android.Runtime.JNIEnv.NewString (instanceId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_attribute);
				__args [1] = new JniArgumentValue (native_instanceId);
				// A null expiration is sent as a null Java reference. Otherwise the Date wrapper's
				// handle is passed without a new local reference.
				__args [2] = new JniArgumentValue ((expiration == null) ? IntPtr.Zero : ((global::Java.Lang.Object) expiration).Handle);
				__args [3] = new JniArgumentValue ((json == null) ? IntPtr.Zero : ((global::Java.Lang.Object) json).Handle);
				// Argument order must match the signature: attribute, instanceId, Date, JsonMap.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("setAttribute.(Ljava/lang/String;Ljava/lang/String;Ljava/util/Date;Lcom/elnonix/json/JsonMap;)Lcom/elnonix/channel/AttributeEditor;", this, __args);
				return global::Java.Lang.Object.GetObject<ElnoNix.Channel.AttributeEditor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_attribute);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_instanceId);
				// Both object wrappers stay reachable until the call returns. Only the two strings
				// own local references that need deleting.
				global::System.GC.KeepAlive (expiration);
				global::System.GC.KeepAlive (json);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.channel']/class[@name='AttributeEditor']/method[@name='setAttribute' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.Date']]"
		[global::Android.Runtime.Register ("setAttribute", "(Ljava/lang/String;Ljava/util/Date;)Lcom/elnonix/channel/AttributeEditor;", "")]
		
		public unsafe global::ElnoNix.Channel.AttributeEditor? SetAttribute (string? attribute, global::Java.Util.Date? date)
		{
			IntPtr native_attribute = global::Android.Runtime.JNIEnv.NewString (attribute);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_attribute);
				// The Date is passed by its wrapper's handle, or as a null reference when date is
				// null.
				__args [1] = new JniArgumentValue ((date == null) ? IntPtr.Zero : ((global::Java.Lang.Object) date).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("setAttribute.(Ljava/lang/String;Ljava/util/Date;)Lcom/elnonix/channel/AttributeEditor;", this, __args);
				return global::Java.Lang.Object.GetObject<ElnoNix.Channel.AttributeEditor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_attribute);
				// The string reference is deleted, and the Date wrapper is only kept alive,
				// because this method did not create that wrapper's handle.
				global::System.GC.KeepAlive (date);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.channel']/class[@name='AttributeEditor']/method[@name='setAttribute' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='long']]"
		[global::Android.Runtime.Register ("setAttribute", "(Ljava/lang/String;J)Lcom/elnonix/channel/AttributeEditor;", "")]
		
		public unsafe global::ElnoNix.Channel.AttributeEditor? SetAttribute (string? attribute, long number)
		{
			IntPtr native_attribute = global::Android.Runtime.JNIEnv.NewString (attribute);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_attribute);
				// Passed as a JNI long (J, 64-bit). For example, 1L or a long variable picks this
				// overload over the int one.
				__args [1] = new JniArgumentValue (number);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("setAttribute.(Ljava/lang/String;J)Lcom/elnonix/channel/AttributeEditor;", this, __args);
				return global::Java.Lang.Object.GetObject<ElnoNix.Channel.AttributeEditor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_attribute);
			}
		}

		/// <summary>
		/// <para>Attribute mutation builder for modifying channel attributes.</para>
		/// </summary>
		/// <remarks>
		/// <para>Attribute mutation builder for modifying channel attributes.</para>
		/// </remarks>
		[global::Android.Runtime.Register ("com/elnonix/channel/AttributeEditor$Companion", DoNotGenerateAcw=true)]
		public sealed class Companion : global::Java.Lang.Object {
			/// <summary>
			/// Companion has its own peer table, which shadows the outer _members inside this
			/// class, so its lookups target the AttributeEditor$Companion Java class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/channel/AttributeEditor$Companion", typeof (Companion));

			/// <summary>
			/// Returns the JNI class handle of the companion class, not of the outer editor.
			/// </summary>
			internal static new global::System.IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Supplies the companion's own method table to the base runtime.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// ThresholdClass and ThresholdType below describe the companion class and managed type
			/// to the base runtime.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java companion handle. It is internal, so outside code can't wrap
			/// arbitrary handles as a Companion.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE0060:Remove unused parameter", Justification = "Required to satisfy Android.Runtime.JavaObject.")]
			internal Companion (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.elnonix.channel']/class[@name='AttributeEditor']/class[@name='Companion']/constructor[@name='AttributeEditor.Companion' and count(parameter)=1 and parameter[1][@type='kotlin.jvm.internal.DefaultConstructorMarker']]"
			[global::Android.Runtime.Register (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE0060:Remove unused parameter", Justification = "Required to preserve parameter name in constructor.")]
			public unsafe Companion (global::Kotlin.Jvm.Internal.DefaultConstructorMarker? _constructor_marker)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips creating a Java object when the runtime has already bound a handle to this
				// peer.
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// DefaultConstructorMarker is a Kotlin synthetic parameter that Kotlin callers
					// pass as null. A null argument becomes a null Java reference.
					__args [0] = new JniArgumentValue ((_constructor_marker == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
					// Creates the companion instance for this.GetType(). The class is sealed, so
					// that is always Companion.
					var __r = _members.InstanceMethods.StartCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this.GetType (), __args);
					// The handle is attached before the Java constructor runs in
					// FinishCreateInstance, and TransferLocalRef gives the wrapper ownership of
					// the local reference.
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __args);
				} finally {
					// Keeps a non-null marker wrapper reachable until the Java constructor
					// returns.
					global::System.GC.KeepAlive (_constructor_marker);
				}
			}

		}
	}
}
