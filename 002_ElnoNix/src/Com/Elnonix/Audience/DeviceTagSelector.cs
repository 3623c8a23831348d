/*
 * Wraps the Java class DeviceTagSelector and its nested Companion and WhenMappings classes, so C#
 * can build, combine, serialize and apply selectors whose logic runs in Java. Selectors are
 * obtained through a Companion instance. Tag makes one from a string, And, Or and Not take
 * existing selectors, and FromJson rebuilds one from a JsonValue, and each passes its arguments as
 * JNI references and wraps the Java object it gets back. A selector is then used through Apply,
 * which hands a collection of tag strings to Java and returns its boolean, or through ToJsonValue.
 * Each of the three classes keeps its own static JNI member table.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Elnonix.Audience {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.audience']/class[@name='DeviceTagSelector']"
	[global::System.Obsolete ("While this type is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId = "XAOBS001")]
	[global::Android.Runtime.Register ("com/elnonix/audience/DeviceTagSelector", DoNotGenerateAcw=true)]
	public sealed class DeviceTagSelector : global::Java.Lang.Object, global::ElnoNix.Json.IJsonSerializable {

		/// <summary>
		/// Gives the JNI class handle for DeviceTagSelector, read from the shared member table, and
		/// makes it available to other code in this assembly.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Uses one member table per Java class, which resolves and caches the method IDs looked up
		/// by the name-plus-signature strings used below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/audience/DeviceTagSelector", typeof (DeviceTagSelector));

		/// <summary>
		/// Returns the static table so that base-class peer code uses the same cached lookups as
		/// the methods here.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the base peer which Java class and managed type
		/// this binding stands for.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference, and transfer decides whether the wrapper takes
		/// ownership of it. Because the class is sealed and this constructor is internal, outside
		/// code gets instances only from Java calls such as the Companion methods.
		/// </summary>
		internal DeviceTagSelector (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.audience']/class[@name='DeviceTagSelector']/method[@name='apply' and count(parameter)=1 and parameter[1][@type='java.util.Collection&lt;java.lang.String&gt;']]"
		[Register ("apply", "(Ljava/util/Collection;)Z", "")]
		public unsafe bool Apply (global::System.Collections.Generic.ICollection<string>? tags)
		{
			// Copies the managed collection into a Java collection held as a local reference,
			// which the finally block deletes after the call.
			IntPtr native_tags = global::Android.Runtime.JavaCollection<string>.ToLocalJniHandle (tags);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_tags);
				// Calls DeviceTagSelector's own apply implementation without virtual dispatch and
				// returns the Java boolean as is.
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("apply.(Ljava/util/Collection;)Z", this, __args);
				return __rm;
			} finally {
				// Keeps the managed collection reachable until the Java call has finished, and
				// only then is the local reference deleted.
				global::System.GC.KeepAlive (tags);
				JNIEnv.DeleteLocalRef (native_tags);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.audience']/class[@name='DeviceTagSelector']/method[@name='toJsonValue' and count(parameter)=0]"
		[Register ("toJsonValue", "()Lcom/elnonix/json/JsonValue;", "")]
		public unsafe global::ElnoNix.Json.JsonValue ToJsonValue ()
		{
			// Implements the IJsonSerializable member. Unlike the other calls here, it dispatches
			// virtually through InvokeAbstractObjectMethod, passes a null argument pointer because
			// it takes no arguments, and lets the new JsonValue wrapper own the returned local
			// reference.
			return global::Java.Lang.Object.GetObject<global::ElnoNix.Json.JsonValue> (_members.InstanceMethods.InvokeAbstractObjectMethod ("toJsonValue.()Lcom/elnonix/json/JsonValue;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		// Metadata.xml path="/api/package[@name='com.elnonix.audience']/class[@name='DeviceTagSelector.Companion']"
		[global::System.Obsolete ("While this type is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId = "XAOBS001")]
		[global::Android.Runtime.Register ("com/elnonix/audience/DeviceTagSelector$Companion", DoNotGenerateAcw=true)]
		public sealed class Companion : global::Java.Lang.Object {

			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Uses a separate member table for the nested Java class, whose JNI name uses the $
			/// separator.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/audience/DeviceTagSelector$Companion", typeof (Companion));

			[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Companion reference received from Java.
			/// </summary>
			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml path="/api/package[@name='com.elnonix.audience']/class[@name='DeviceTagSelector.Companion']/constructor[@name='DeviceTagSelector.Companion' and count(parameter)=1 and parameter[1][@type='kotlin.jvm.internal.DefaultConstructorMarker']]"
			[Register (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
			public unsafe Companion (global::Kotlin.Jvm.Internal.DefaultConstructorMarker? _constructor_marker)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// If the handle is already set, this peer is already tied to a Java object and no
				// second Java instance is created.
				if (Handle != IntPtr.Zero)
					return;

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The marker is Kotlin's synthetic-constructor parameter, and a null marker is
					// passed as a JNI null.
					__args [0] = new JniArgumentValue ((_constructor_marker == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
					// StartCreateInstance allocates the Java object for this managed type.
					// SetHandle then takes ownership of the returned local reference before
					// FinishCreateInstance runs the Java constructor, so the peer is bound by the
					// time that constructor executes.
					var __r = _members.InstanceMethods.StartCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", ((object) this).GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __args);
				} finally {
					// Keeps the marker wrapper alive until construction finishes, because only its
					// raw handle was passed to Java.
					global::System.GC.KeepAlive (_constructor_marker);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.audience']/class[@name='DeviceTagSelector.Companion']/method[@name='and' and count(parameter)=1 and parameter[1][@type='com.elnonix.audience.DeviceTagSelector...']]"
			[Register ("and", "([Lcom/elnonix/audience/DeviceTagSelector;)Lcom/elnonix/audience/DeviceTagSelector;", "")]
			public unsafe global::Com.Elnonix.Audience.DeviceTagSelector And (params global::Com.Elnonix.Audience.DeviceTagSelector[]? selectors)
			{
				// Copies the params array into a new Java array of DeviceTagSelector references
				// for the call.
				IntPtr native_selectors = JNIEnv.NewArray (selectors);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_selectors);
					// The result comes from the Companion's own and implementation, and the
					// wrapper takes over its local reference.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("and.([Lcom/elnonix/audience/DeviceTagSelector;)Lcom/elnonix/audience/DeviceTagSelector;", this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Audience.DeviceTagSelector> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
					// When an array was passed, its elements are copied back from the Java array
					// before the reference is deleted, so any element Java replaced shows up in
					// the caller's array. With a null array nothing is copied back or deleted.
					if (selectors != null) {
						if (native_selectors != IntPtr.Zero)
							JNIEnv.CopyArray (native_selectors, selectors);
						JNIEnv.DeleteLocalRef (native_selectors);
					}
					global::System.GC.KeepAlive (selectors);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.audience']/class[@name='DeviceTagSelector.Companion']/method[@name='and' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;com.elnonix.audience.DeviceTagSelector&gt;']]"
			[Register ("and", "(Ljava/util/List;)Lcom/elnonix/audience/DeviceTagSelector;", "")]
			public unsafe global::Com.Elnonix.Audience.DeviceTagSelector? And (IList<global::Com.Elnonix.Audience.DeviceTagSelector>? selectors)
			{
				// In this list overload the IList becomes a Java list local reference. Unlike the
				// array overload, nothing is copied back after the call.
				IntPtr native_selectors = JavaList<global::Com.Elnonix.Audience.DeviceTagSelector>.ToLocalJniHandle (selectors);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_selectors);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("and.(Ljava/util/List;)Lcom/elnonix/audience/DeviceTagSelector;", this, __args);
					// A Java null result comes back as null, which this overload's nullable return
					// type allows.
					return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Audience.DeviceTagSelector> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// KeepAlive comes before DeleteLocalRef so that the managed list cannot be
					// collected while Java still uses the converted list.
					global::System.GC.KeepAlive (selectors);
					JNIEnv.DeleteLocalRef (native_selectors);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.audience']/class[@name='DeviceTagSelector.Companion']/method[@name='fromJson' and count(parameter)=1 and parameter[1][@type='com.elnonix.json.JsonValue']]"
			[Register ("fromJson", "(Lcom/elnonix/json/JsonValue;)Lcom/elnonix/audience/DeviceTagSelector;", "")]
			public unsafe global::Com.Elnonix.Audience.DeviceTagSelector FromJson (global::ElnoNix.Json.JsonValue value)
			{
				// Passes the JsonValue's existing handle, or a JNI null when value is null. No
				// local reference is created here, so the finally block only needs KeepAlive.
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("fromJson.(Lcom/elnonix/json/JsonValue;)Lcom/elnonix/audience/DeviceTagSelector;", this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Audience.DeviceTagSelector> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.audience']/class[@name='DeviceTagSelector.Companion']/method[@name='not' and count(parameter)=1 and parameter[1][@type='com.elnonix.audience.DeviceTagSelector']]"
			[Register ("not", "(Lcom/elnonix/audience/DeviceTagSelector;)Lcom/elnonix/audience/DeviceTagSelector;", "")]
			public unsafe global::Com.Elnonix.Audience.DeviceTagSelector Not (global::Com.Elnonix.Audience.DeviceTagSelector selector)
			{
				// Uses the same pattern as FromJson: the selector's own handle is passed, and
				// KeepAlive stops the wrapper from being collected during the call.
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((selector == null) ? IntPtr.Zero : ((global::Java.Lang.Object) selector).Handle);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("not.(Lcom/elnonix/audience/DeviceTagSelector;)Lcom/elnonix/audience/DeviceTagSelector;", this, __args);
					// The new wrapper owns the returned local reference through TransferLocalRef.
					return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Audience.DeviceTagSelector> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
					global::System.GC.KeepAlive (selector);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.audience']/class[@name='DeviceTagSelector.Companion']/method[@name='or' and count(parameter)=1 and parameter[1][@type='com.elnonix.audience.DeviceTagSelector...']]"
			[Register ("or", "([Lcom/elnonix/audience/DeviceTagSelector;)Lcom/elnonix/audience/DeviceTagSelector;", "")]
			public unsafe global::Com.Elnonix.Audience.DeviceTagSelector Or (params global::Com.Elnonix.Audience.DeviceTagSelector[]? selectors)
			{
				// Handles the array the same way as the array And overload, including copying
				// elements back into selectors after the call.
				IntPtr native_selectors = JNIEnv.NewArray (selectors);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_selectors);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("or.([Lcom/elnonix/audience/DeviceTagSelector;)Lcom/elnonix/audience/DeviceTagSelector;", this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Audience.DeviceTagSelector> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
					if (selectors != null) {
						if (native_selectors != IntPtr.Zero)
							JNIEnv.CopyArray (native_selectors, selectors);
						JNIEnv.DeleteLocalRef (native_selectors);
					}
					global::System.GC.KeepAlive (selectors);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.audience']/class[@name='DeviceTagSelector.Companion']/method[@name='or' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;com.elnonix.audience.DeviceTagSelector&gt;']]"
			[Register ("or", "(Ljava/util/List;)Lcom/elnonix/audience/DeviceTagSelector;", "")]
			public unsafe global::Com.Elnonix.Audience.DeviceTagSelector? Or (IList<global::Com.Elnonix.Audience.DeviceTagSelector>? selectors)
			{
				// Handles the list the same way as the list And overload, with no copy-back.
				IntPtr native_selectors = JavaList<global::Com.Elnonix.Audience.DeviceTagSelector>.ToLocalJniHandle (selectors);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_selectors);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("or.(Ljava/util/List;)Lcom/elnonix/audience/DeviceTagSelector;", this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Audience.DeviceTagSelector> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					global::System.GC.KeepAlive (selectors);
					JNIEnv.DeleteLocalRef (native_selectors);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.audience']/class[@name='DeviceTagSelector.Companion']/method[@name='tag' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("tag", "(Ljava/lang/String;)Lcom/elnonix/audience/DeviceTagSelector;", "")]
			public unsafe global::Com.Elnonix.Audience.DeviceTagSelector? Tag (string? tag)
			{
				// Converts tag into a Java string local reference for the call, and that reference
				// is deleted in finally whether or not the call throws.
				IntPtr native_tag = JNIEnv.NewString (tag);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_tag);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("tag.(Ljava/lang/String;)Lcom/elnonix/audience/DeviceTagSelector;", this, __args);
					// The result goes to the wrapper with TransferLocalRef, so only the string
					// reference is deleted here.
					return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Audience.DeviceTagSelector> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_tag);
				}
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.audience']/class[@name='DeviceTagSelector$WhenMappings']"
		[global::Android.Runtime.Register ("com/elnonix/audience/DeviceTagSelector$WhenMappings", DoNotGenerateAcw=true)]
		public sealed class WhenMappings : global::Java.Lang.Object {
			/// <summary>
			/// Binds the nested Java class DeviceTagSelector$WhenMappings, which has no methods
			/// here, only its class handle, member table and wrapping constructor.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/audience/DeviceTagSelector$WhenMappings", typeof (WhenMappings));

			[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Because this constructor is internal, instances come only from existing Java
			/// references.
			/// </summary>
			internal WhenMappings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

		}
	}
}
