/*
 * Makes a Java preference-center item hierarchy usable from .NET. Each class wraps a Java object
 * by its handle and forwards every property and method to the matching Java member over JNI. Item
 * is the abstract base, with abstract Id and Display. ContactManagement is one concrete item: it
 * adds a platform, add and remove prompts, an empty label and a list of conditions, and it nests
 * the prompt, message and platform types it uses. Each call looks up its Java method in the
 * class's static JniPeerMembers by a name-plus-signature key, turns managed arguments into JNI
 * references, invokes the method, and wraps the returned local reference as a managed peer or
 * string. A wrapper is built in one of two ways: a handle constructor adopts a Java object that
 * already exists, or a public constructor first creates the Java object and then runs its Java
 * constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Elnonix.Preferencecenter.Data {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.preferencecenter.data']/class[@name='Item']"
	[global::Android.Runtime.Register ("com/elnonix/preferencecenter/data/Item", DoNotGenerateAcw=true)]
	public abstract partial class Item : global::Java.Lang.Object {
		// The base of the preference center items; each item has an id and a display.
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/preferencecenter/data/Item", typeof (Item));

		/// <summary>
		/// Hides the inherited class_ref, so code that asks this type for its Java class gets the
		/// jclass of com/elnonix/preferencecenter/data/Item. The handle comes from _members, which
		/// resolves the class on first access and keeps it for later calls.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Returns this class's member cache, so base Java.Lang.Object code looks up fields and
		/// methods against Item's Java class rather than java.lang.Object. The two attributes hide
		/// this plumbing from the debugger and from editor completion.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports Item's jclass as the Java class the runtime treats as this binding's own; each
		/// subclass below overrides it again to report its own Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed counterpart of ThresholdClass: the .NET type registered with _members, which
		/// here is typeof(Item).
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Adopts an existing Java object. transfer says whether the wrapper takes over the passed
		/// reference (TransferLocalRef, after which the local reference is released) or leaves it
		/// with the caller (DoNotTransfer). It is protected because Item is abstract, so only
		/// subclass wrappers such as ContactManagement chain to it.
		/// </summary>
		protected Item (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Every concrete item must implement this getter; ContactManagement does so by calling
		/// Java's getDisplay. The result may be null.
		/// </summary>
		public abstract global::Com.Elnonix.Preferencecenter.Data.CommonDisplay? Display {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.preferencecenter.data']/class[@name='Item']/method[@name='getDisplay' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getDisplay", "()Lcom/elnonix/preferencecenter/data/CommonDisplay;", "")] get;
		}

		/// <summary>
		/// Abstract identifier getter with Java signature ()Ljava/lang/String;. A Java null reaches
		/// .NET as a null string.
		/// </summary>
		public abstract string? Id {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.preferencecenter.data']/class[@name='Item']/method[@name='getId' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getId", "()Ljava/lang/String;", "")] get;
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.preferencecenter.data']/class[@name='Item.ContactManagement']"
		[global::Android.Runtime.Register ("com/elnonix/preferencecenter/data/Item$ContactManagement", DoNotGenerateAcw=true)]
		public sealed partial class ContactManagement : global::Com.Elnonix.Preferencecenter.Data.Item {
			/// <summary>
			/// A cache keyed to the nested Java class Item$ContactManagement; the $ form is how JNI
			/// names a nested class. Method ids used by ContactManagement's wrappers are resolved
			/// against this class, so a signature string that does not match the Java method
			/// exactly fails only when that member is first called.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/preferencecenter/data/Item$ContactManagement", typeof (ContactManagement));

			/// <summary>
			/// Hides Item.class_ref so this nested type reports the jclass of
			/// Item$ContactManagement rather than its base's.
			/// </summary>
			internal static new IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Gives base-class code ContactManagement's own member cache instead of Item's, so
			/// lookups run against the concrete Java class.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Overrides Item's value so the runtime treats Item$ContactManagement, not Item, as
			/// this wrapper's own Java class.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Returns typeof(ContactManagement), the type registered with this class's _members.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Internal, so code outside this assembly cannot wrap a raw handle itself. Callers get
			/// instances from Java calls such as Copy, where GetObject reaches this constructor
			/// with the returned reference.
			/// </summary>
			internal ContactManagement (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Implements the abstract Item.Display by calling getDisplay through the
			/// abstract-method path, so the Java call is dispatched on the object's runtime class.
			/// A Java null arrives as IntPtr.Zero, and GetObject turns that into a null result.
			/// </summary>
			public override unsafe global::Com.Elnonix.Preferencecenter.Data.CommonDisplay? Display {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.preferencecenter.data']/class[@name='Item.ContactManagement']/method[@name='getDisplay' and count(parameter)=0]"
				[global::Android.Runtime.Register ("getDisplay", "()Lcom/elnonix/preferencecenter/data/CommonDisplay;", "")] get {
					// The key is the method name, a dot, and the JNI signature. The cache stores
					// the resolved method id under this key, so the first call does the lookup and
					// later calls reuse it.
					const string __id = "getDisplay.()Lcom/elnonix/preferencecenter/data/CommonDisplay;";
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// TransferLocalRef hands the returned local reference to the peer machinery,
					// which releases it after taking its own. Calling this getter in a loop
					// therefore does not build up JNI local references.
					return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Preferencecenter.Data.CommonDisplay> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Declared only on ContactManagement, so it is invoked nonvirtually against this
			/// class's Java method. JNIEnv.GetString converts the Java string to a .NET string and
			/// releases the local reference; a Java null gives null.
			/// </summary>
			public unsafe string? EmptyLabel {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.preferencecenter.data']/class[@name='Item.ContactManagement']/method[@name='getEmptyLabel' and count(parameter)=0]"
				[global::Android.Runtime.Register ("getEmptyLabel", "()Ljava/lang/String;", "")] get {
					const string __id = "getEmptyLabel.()Ljava/lang/String;";
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Implements Item.Id through the abstract-method path, the same way Display does, and
			/// converts the Java string result with GetString.
			/// </summary>
			public override unsafe string? Id {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.preferencecenter.data']/class[@name='Item.ContactManagement']/method[@name='getId' and count(parameter)=0]"
				[global::Android.Runtime.Register ("getId", "()Ljava/lang/String;", "")] get {
					const string __id = "getId.()Ljava/lang/String;";
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.preferencecenter.data']/class[@name='Item.ContactManagement']/method[@name='component1' and count(parameter)=0]"
			[global::Android.Runtime.Register ("component1", "()Ljava/lang/String;", "")]
			public unsafe string? Component1 ()
			{
				// component1 to component7 follow the Kotlin data-class pattern: they return the
				// properties by position. Their return types match Copy's seven parameters one for
				// one, so component1 is the string Copy takes as id. The call is nonvirtual,
				// against ContactManagement's own Java method.
				const string __id = "component1.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.preferencecenter.data']/class[@name='Item.ContactManagement']/method[@name='component2' and count(parameter)=0]"
			[global::Android.Runtime.Register ("component2", "()Lcom/elnonix/preferencecenter/data/Item$ContactManagement$Platform;", "")]
			public unsafe global::Com.Elnonix.Preferencecenter.Data.Item.ContactManagement.Platform? Component2 ()
			{
				// Second property in data-class order, a Platform. By type and position it is the
				// value Copy takes as platform and GetPlatform returns.
				const string __id = "component2.()Lcom/elnonix/preferencecenter/data/Item$ContactManagement$Platform;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Preferencecenter.Data.Item.ContactManagement.Platform> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.preferencecenter.data']/class[@name='Item.ContactManagement']/method[@name='component3' and count(parameter)=0]"
			[global::Android.Runtime.Register ("component3", "()Lcom/elnonix/preferencecenter/data/CommonDisplay;", "")]
			public unsafe global::Com.Elnonix.Preferencecenter.Data.CommonDisplay? Component3 ()
			{
				// Third property, the CommonDisplay. It is called as a direct nonvirtual method,
				// whereas the Display override uses the abstract-method path.
				const string __id = "component3.()Lcom/elnonix/preferencecenter/data/CommonDisplay;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Preferencecenter.Data.CommonDisplay> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.preferencecenter.data']/class[@name='Item.ContactManagement']/method[@name='component4' and count(parameter)=0]"
			[global::Android.Runtime.Register ("component4", "()Lcom/elnonix/preferencecenter/data/Item$ContactManagement$AddPrompt;", "")]
			public unsafe global::Com.Elnonix.Preferencecenter.Data.Item.ContactManagement.AddPrompt? Component4 ()
			{
				// Fourth property, the AddPrompt. It matches Copy's addPrompt argument and the
				// value GetAddPrompt reads.
				const string __id = "component4.()Lcom/elnonix/preferencecenter/data/Item$ContactManagement$AddPrompt;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Preferencecenter.Data.Item.ContactManagement.AddPrompt> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.preferencecenter.data']/class[@name='Item.ContactManagement']/method[@name='component5' and count(parameter)=0]"
			[global::Android.Runtime.Register ("component5", "()Lcom/elnonix/preferencecenter/data/Item$ContactManagement$RemovePrompt;", "")]
			public unsafe global::Com.Elnonix.Preferencecenter.Data.Item.ContactManagement.RemovePrompt? Component5 ()
			{
				// Fifth property, the RemovePrompt. It pairs with Copy's removePrompt argument and
				// with GetRemovePrompt.
				const string __id = "component5.()Lcom/elnonix/preferencecenter/data/Item$ContactManagement$RemovePrompt;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Preferencecenter.Data.Item.ContactManagement.RemovePrompt> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.preferencecenter.data']/class[@name='Item.ContactManagement']/method[@name='component6' and count(parameter)=0]"
			[global::Android.Runtime.Register ("component6", "()Ljava/lang/String;", "")]
			public unsafe string? Component6 ()
			{
				// Sixth property, a string that by position matches Copy's emptyLabel and so the
				// EmptyLabel getter.
				const string __id = "component6.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.preferencecenter.data']/class[@name='Item.ContactManagement']/method[@name='component7' and count(parameter)=0]"
			[global::Android.Runtime.Register ("component7", "()Ljava/util/List;", "")]
			public unsafe global::System.Collections.Generic.IList<global::Com.Elnonix.Preferencecenter.Data.Condition?>? Component7 ()
			{
				// Seventh property, the conditions. JavaList.FromJniHandle wraps the returned
				// java.util.List handle as an IList of Condition, so each element access crosses
				// JNI. A Java null gives a null list.
				const string __id = "component7.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JavaList<global::Com.Elnonix.Preferencecenter.Data.Condition>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.preferencecenter.data']/class[@name='Item.ContactManagement']/method[@name='copy' and count(parameter)=7 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.elnonix.preferencecenter.data.Item.ContactManagement.Platform'] and parameter[3][@type='com.elnonix.preferencecenter.data.CommonDisplay'] and parameter[4][@type='com.elnonix.preferencecenter.data.Item.ContactManagement.AddPrompt'] and parameter[5][@type='com.elnonix.preferencecenter.data.Item.ContactManagement.RemovePrompt'] and parameter[6][@type='java.lang.String'] and parameter[7][@type='java.util.List']]"
			[global::Android.Runtime.Register ("copy", "(Ljava/lang/String;Lcom/elnonix/preferencecenter/data/Item$ContactManagement$Platform;Lcom/elnonix/preferencecenter/data/CommonDisplay;Lcom/elnonix/preferencecenter/data/Item$ContactManagement$AddPrompt;Lcom/elnonix/preferencecenter/data/Item$ContactManagement$RemovePrompt;Ljava/lang/String;Ljava/util/List;)Lcom/elnonix/preferencecenter/data/Item$ContactManagement;", "")]
			public unsafe global::Com.Elnonix.Preferencecenter.Data.Item.ContactManagement? Copy (string? id, global::Com.Elnonix.Preferencecenter.Data.Item.ContactManagement.Platform? platform, global::Com.Elnonix.Preferencecenter.Data.CommonDisplay? display, global::Com.Elnonix.Preferencecenter.Data.Item.ContactManagement.AddPrompt? addPrompt, global::Com.Elnonix.Preferencecenter.Data.Item.ContactManagement.RemovePrompt? removePrompt, string? emptyLabel, global::System.Collections.Generic.IList<global::Com.Elnonix.Preferencecenter.Data.Condition?>? conditions)
			{
				// Returns a new ContactManagement built from seven values in component order. To
				// change one field, pass the current values for the other six. For example,
				// Copy(Component1(), Component2(), Component3(), Component4(), Component5(), "None
				// yet", Component7()) keeps everything but the empty label.
				const string __id = "copy.(Ljava/lang/String;Lcom/elnonix/preferencecenter/data/Item$ContactManagement$Platform;Lcom/elnonix/preferencecenter/data/CommonDisplay;Lcom/elnonix/preferencecenter/data/Item$ContactManagement$AddPrompt;Lcom/elnonix/preferencecenter/data/Item$ContactManagement$RemovePrompt;Ljava/lang/String;Ljava/util/List;)Lcom/elnonix/preferencecenter/data/Item$ContactManagement;";
				// Each managed string becomes a new Java string local reference. For a null
				// argument the slot holds IntPtr.Zero, which Java reads as null; the finally block
				// deletes only references created for non-null arguments.
				IntPtr native_id = JNIEnv.NewString (id);
				IntPtr native_emptyLabel = JNIEnv.NewString (emptyLabel);
				// Converts the managed list to a local JNI reference to a Java list. This is the
				// third reference this method owns, and the finally block releases it when
				// conditions was not null.
				IntPtr native_conditions = global::Android.Runtime.JavaList<global::Com.Elnonix.Preferencecenter.Data.Condition>.ToLocalJniHandle (conditions);
				try {
					// Seven slots in this stack frame, one for each Java parameter, in the
					// signature's order. Swapping two entries would hand Java values in the wrong
					// positions, so the order must follow the signature. The memory goes away when
					// the method returns, so it needs no cleanup.
					JniArgumentValue* __args = stackalloc JniArgumentValue [7];
					__args [0] = new JniArgumentValue (native_id);
					// An existing peer is passed by the handle it already holds, and no new
					// reference is made for it, so nothing is deleted for it later. A null
					// argument becomes IntPtr.Zero.
					__args [1] = new JniArgumentValue (platform == null ? IntPtr.Zero : ((global::Java.Lang.Object) platform).Handle);
					__args [2] = new JniArgumentValue (display == null ? IntPtr.Zero : ((global::Java.Lang.Object) display).Handle);
					__args [3] = new JniArgumentValue (addPrompt == null ? IntPtr.Zero : ((global::Java.Lang.Object) addPrompt).Handle);
					__args [4] = new JniArgumentValue (removePrompt == null ? IntPtr.Zero : ((global::Java.Lang.Object) removePrompt).Handle);
					__args [5] = new JniArgumentValue (native_emptyLabel);
					__args [6] = new JniArgumentValue (native_conditions);
					// Called nonvirtually against ContactManagement's Java class with the packed
					// arguments. The Java method builds and returns the new instance.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					// Wraps the returned instance and takes over its local reference. A null
					// return from Java gives null.
					return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Preferencecenter.Data.Item.ContactManagement> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Runs whether the Java call returns or throws, so the string and list local
					// references made above are always released. Without it, repeated calls made
					// from native-attached threads would exhaust the local reference table.
					if (id != null) {
						JNIEnv.DeleteLocalRef (native_id);
					}
					if (emptyLabel != null) {
						JNIEnv.DeleteLocalRef (native_emptyLabel);
					}
					if (conditions != null) {
						JNIEnv.DeleteLocalRef (native_conditions);
					}
					// Keeps each managed wrapper reachable until the JNI call has returned.
					// Otherwise the collector could finalize one, and release its Java reference,
					// while its raw handle still sits in __args.
					GC.KeepAlive (platform);
					GC.KeepAlive (display);
					GC.KeepAlive (addPrompt);
					GC.KeepAlive (removePrompt);
					GC.KeepAlive (conditions);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.preferencecenter.data']/class[@name='Item.ContactManagement']/method[@name='getAddPrompt' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getAddPrompt", "()Lcom/elnonix/preferencecenter/data/Item$ContactManagement$AddPrompt;", "")]
			public unsafe global::Com.Elnonix.Preferencecenter.Data.Item.ContactManagement.AddPrompt? GetAddPrompt ()
			{
				// Java getter for the add prompt. By the data-class convention, Component4 reads
				// the same property under its positional name.
				const string __id = "getAddPrompt.()Lcom/elnonix/preferencecenter/data/Item$ContactManagement$AddPrompt;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Preferencecenter.Data.Item.ContactManagement.AddPrompt> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.preferencecenter.data']/class[@name='Item.ContactManagement']/method[@name='getPlatform' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getPlatform", "()Lcom/elnonix/preferencecenter/data/Item$ContactManagement$Platform;", "")]
			public unsafe global::Com.Elnonix.Preferencecenter.Data.Item.ContactManagement.Platform? GetPlatform ()
			{
				// Java getter for the platform. Platform has no public constructor, so calls like
				// this, or Component2, are how .NET code obtains one.
				const string __id = "getPlatform.()Lcom/elnonix/preferencecenter/data/Item$ContactManagement$Platform;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Preferencecenter.Data.Item.ContactManagement.Platform> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.preferencecenter.data']/class[@name='Item.ContactManagement']/method[@name='getRemovePrompt' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getRemovePrompt", "()Lcom/elnonix/preferencecenter/data/Item$ContactManagement$RemovePrompt;", "")]
			public unsafe global::Com.Elnonix.Preferencecenter.Data.Item.ContactManagement.RemovePrompt? GetRemovePrompt ()
			{
				// Java getter for the remove prompt, the counterpart of Component5; a Java null
				// gives null.
				const string __id = "getRemovePrompt.()Lcom/elnonix/preferencecenter/data/Item$ContactManagement$RemovePrompt;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Preferencecenter.Data.Item.ContactManagement.RemovePrompt> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Wraps a Java message with a title, a description, an optional LabeledButton and a
			/// content description. Unlike ContactManagement, it can be created from .NET, and
			/// ToJson turns it into a JsonMap.
			/// </summary>
			[global::Android.Runtime.Register ("com/elnonix/preferencecenter/data/Item$ContactManagement$ActionableMessage", DoNotGenerateAcw=true)]
			public sealed class ActionableMessage : global::Java.Lang.Object {
				/// <summary>
				/// Member cache for Item$ContactManagement$ActionableMessage; the constructor and
				/// every getter below resolve their ids here.
				/// </summary>
				static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/preferencecenter/data/Item$ContactManagement$ActionableMessage", typeof (ActionableMessage));

				/// <summary>
				/// Hides the inherited class_ref so this type reports the jclass of the
				/// ActionableMessage Java class.
				/// </summary>
				new internal static IntPtr class_ref {
					get {
						return _members.JniPeerType.PeerReference.Handle;
					}
				}

				/// <summary>
				/// Exposes ActionableMessage's own member cache to base-class code, so base lookups
				/// run against the correct Java class.
				/// </summary>
				[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
				public override global::Java.Interop.JniPeerMembers JniPeerMembers {
					get { return _members; }
				}

				/// <summary>
				/// Makes the runtime treat the ActionableMessage Java class as this wrapper's own
				/// class rather than java.lang.Object.
				/// </summary>
				[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
				protected override IntPtr ThresholdClass {
					get { return _members.JniPeerType.PeerReference.Handle; }
				}

				/// <summary>
				/// Returns typeof(ActionableMessage), the type this class's _members was created
				/// with.
				/// </summary>
				[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
				protected override global::System.Type ThresholdType {
					get { return _members.ManagedPeerType; }
				}

				/// <summary>
				/// Adopts an existing Java object. GetObject uses it when a Java call such as
				/// OnSubmit or Copy returns an ActionableMessage.
				/// </summary>
				internal ActionableMessage (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

				// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.preferencecenter.data']/class[@name='Item.ContactManagement.ActionableMessage']/constructor[@name='Item.ContactManagement.ActionableMessage' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.elnonix.preferencecenter.data.Item.ContactManagement.LabeledButton'] and parameter[4][@type='java.lang.String']]"
				[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Lcom/elnonix/preferencecenter/data/Item$ContactManagement$LabeledButton;Ljava/lang/String;)V", "")]
				public unsafe ActionableMessage (string? title, string? description, global::Com.Elnonix.Preferencecenter.Data.Item.ContactManagement.LabeledButton? button, string? contentDescription) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
				{
					// The base call above left the handle empty. If a handle is set anyway, this
					// peer is already attached, so the method returns instead of creating a second
					// Java object for the same wrapper.
					if (Handle != IntPtr.Zero)
						return;

					 // A constructor key is only the JNI signature, ending in V for void, with no
					 // method-name prefix. Method keys put the name first.
					 const string __id = "(Ljava/lang/String;Ljava/lang/String;Lcom/elnonix/preferencecenter/data/Item$ContactManagement$LabeledButton;Ljava/lang/String;)V";
					// Creates three Java string local references. A null argument leaves
					// IntPtr.Zero, which is why each delete in the finally block is guarded by a
					// null check.
					IntPtr native_title = JNIEnv.NewString (title);
					IntPtr native_description = JNIEnv.NewString (description);
					IntPtr native_contentDescription = JNIEnv.NewString (contentDescription);
					try {
						// Four slots in the order of the Java constructor's parameters: title,
						// description, button, contentDescription.
						var __args = stackalloc JniArgumentValue [4];
						__args [0] = new JniArgumentValue (native_title);
						__args [1] = new JniArgumentValue (native_description);
						__args [2] = new JniArgumentValue (button == null ? IntPtr.Zero : ((global::Java.Lang.Object) button).Handle);
						__args [3] = new JniArgumentValue (native_contentDescription);
						// Allocates the Java object for this wrapper's runtime type without
						// running its constructor yet.
						var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
						// Stores the handle, trading the local reference for the wrapper's own,
						// before the Java constructor runs. Any call back into .NET during
						// construction then already finds this peer; reversing this step and the
						// next would leave that callback without one.
						SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
						// Runs the Java constructor on the allocated object with the same argument
						// array. __args must still be valid here, which is why the strings are
						// released only in the finally block.
						_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
					} finally {
						// Releases only the string references this constructor created. The
						// button's handle belongs to its own wrapper and is left alone.
						if (title != null) {
							JNIEnv.DeleteLocalRef (native_title);
						}
						if (description != null) {
							JNIEnv.DeleteLocalRef (native_description);
						}
						if (contentDescription != null) {
							JNIEnv.DeleteLocalRef (native_contentDescription);
						}
						// Keeps the button wrapper alive until after construction, because its raw
						// handle was copied into __args.
						GC.KeepAlive (button);
					}
				}

				/// <summary>
				/// Optional button of the message; a Java null gives null. The call is nonvirtual
				/// against ActionableMessage's Java getter.
				/// </summary>
				public unsafe global::Com.Elnonix.Preferencecenter.Data.Item.ContactManagement.LabeledButton? Button {
					// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.preferencecenter.data']/class[@name='Item.ContactManagement.ActionableMessage']/method[@name='getButton' and count(parameter)=0]"
					[global::Android.Runtime.Register ("getButton", "()Lcom/elnonix/preferencecenter/data/Item$ContactManagement$LabeledButton;", "")] get {
						const string __id = "getButton.()Lcom/elnonix/preferencecenter/data/Item$ContactManagement$LabeledButton;";
						var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
						return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Preferencecenter.Data.Item.ContactManagement.LabeledButton> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					}
				}

				/// <summary>
				/// Content description string; GetString releases the returned local reference
				/// after converting it.
				/// </summary>
				public unsafe string? ContentDescription {
					// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.preferencecenter.data']/class[@name='Item.ContactManagement.ActionableMessage']/method[@name='getContentDescription' and count(parameter)=0]"
					[global::Android.Runtime.Register ("getContentDescription", "()Ljava/lang/String;", "")] get {
						const string __id = "getContentDescription.()Ljava/lang/String;";
						var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
						return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					}
				}

				/// <summary>
				/// Description text read through Java's getDescription.
				/// </summary>
				public unsafe string? Description {
					// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.preferencecenter.data']/class[@name='Item.ContactManagement.ActionableMessage']/method[@name='getDescription' and count(parameter)=0]"
					[global::Android.Runtime.Register ("getDescription", "()Ljava/lang/String;", "")] get {
						const string __id = "getDescription.()Ljava/lang/String;";
						var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
						return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					}
				}

				/// <summary>
				/// Title text read through Java's getTitle.
				/// </summary>
				public unsafe string? Title {
					// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.preferencecenter.data']/class[@name='Item.ContactManagement.ActionableMessage']/method[@name='getTitle' and count(parameter)=0]"
					[global::Android.Runtime.Register ("getTitle", "()Ljava/lang/String;", "")] get {
						const string __id = "getTitle.()Ljava/lang/String;";
						var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
						return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					}
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.preferencecenter.data']/class[@name='Item.ContactManagement.ActionableMessage']/method[@name='component1' and count(parameter)=0]"
				[global::Android.Runtime.Register ("component1", "()Ljava/lang/String;", "")]
				public unsafe string? Component1 ()
				{
					// ActionableMessage's component1 to component4 match its constructor and Copy
					// by position: title, description, button, contentDescription. This one
					// returns the same string as Title.
					const string __id = "component1.()Ljava/lang/String;";
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.preferencecenter.data']/class[@name='Item.ContactManagement.ActionableMessage']/method[@name='component2' and count(parameter)=0]"
				[global::Android.Runtime.Register ("component2", "()Ljava/lang/String;", "")]
				public unsafe string? Component2 ()
				{
					// Second property by position, the description string.
					const string __id = "component2.()Ljava/lang/String;";
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.preferencecenter.data']/class[@name='Item.ContactManagement.ActionableMessage']/method[@name='component3' and count(parameter)=0]"
				[global::Android.Runtime.Register ("component3", "()Lcom/elnonix/preferencecenter/data/Item$ContactManagement$LabeledButton;", "")]
				public unsafe global::Com.Elnonix.Preferencecenter.Data.Item.ContactManagement.LabeledButton? Component3 ()
				{
					// Third property by position, the LabeledButton, which is the same value the
					// Button getter reads.
					const string __id = "component3.()Lcom/elnonix/preferencecenter/data/Item$ContactManagement$LabeledButton;";
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Preferencecenter.Data.Item.ContactManagement.LabeledButton> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.preferencecenter.data']/class[@name='Item.ContactManagement.ActionableMessage']/method[@name='component4' and count(parameter)=0]"
				[global::Android.Runtime.Register ("component4", "()Ljava/lang/String;", "")]
				public unsafe string? Component4 ()
				{
					// Fourth property by position, the content description string.
					const string __id = "component4.()Ljava/lang/String;";
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.preferencecenter.data']/class[@name='Item.ContactManagement.ActionableMessage']/method[@name='copy' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.elnonix.preferencecenter.data.Item.ContactManagement.LabeledButton'] and parameter[4][@type='java.lang.String']]"
				[global::Android.Runtime.Register ("copy", "(Ljava/lang/String;Ljava/lang/String;Lcom/elnonix/preferencecenter/data/Item$ContactManagement$LabeledButton;Ljava/lang/String;)Lcom/elnonix/preferencecenter/data/Item$ContactManagement$ActionableMessage;", "")]
				public unsafe global::Com.Elnonix.Preferencecenter.Data.Item.ContactManagement.ActionableMessage? Copy (string? title, string? description, global::Com.Elnonix.Preferencecenter.Data.Item.ContactManagement.LabeledButton? button, string? contentDescription)
				{
					// Builds a new ActionableMessage from four values in constructor order. For
					// example, Copy(Title, Description, null, ContentDescription) yields the same
					// message without a button.
					const string __id = "copy.(Ljava/lang/String;Ljava/lang/String;Lcom/elnonix/preferencecenter/data/Item$ContactManagement$LabeledButton;Ljava/lang/String;)Lcom/elnonix/preferencecenter/data/Item$ContactManagement$ActionableMessage;";
					// Three fresh string local references, tracked so the finally block can free
					// each one whose argument was non-null.
					IntPtr native_title = JNIEnv.NewString (title);
					IntPtr native_description = JNIEnv.NewString (description);
					IntPtr native_contentDescription = JNIEnv.NewString (contentDescription);
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [4];
						__args [0] = new JniArgumentValue (native_title);
						__args [1] = new JniArgumentValue (native_description);
						__args [2] = new JniArgumentValue (button == null ? IntPtr.Zero : ((global::Java.Lang.Object) button).Handle);
						__args [3] = new JniArgumentValue (native_contentDescription);
						// Nonvirtual call to Java's copy with the four packed arguments; the
						// returned reference becomes the new wrapper.
						var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
						return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Preferencecenter.Data.Item.ContactManagement.ActionableMessage> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
						if (title != null) {
							JNIEnv.DeleteLocalRef (native_title);
						}
						if (description != null) {
							JNIEnv.DeleteLocalRef (native_description);
						}
						if (contentDescription != null) {
							JNIEnv.DeleteLocalRef (native_contentDescription);
						}
						// Holds the button wrapper until the call finishes, since only its raw
						// handle went into __args.
						GC.KeepAlive (button);
					}
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.preferencecenter.data']/class[@name='Item.ContactManagement.ActionableMessage']/method[@name='toJson' and count(parameter)=0]"
				[global::Android.Runtime.Register ("toJson", "()Lcom/elnonix/json/JsonMap;", "")]
				public unsafe global::ElnoNix.Json.JsonMap? ToJson ()
				{
					// Asks the Java object for its JSON form and wraps the returned JsonMap. The
					// keys and layout are decided on the Java side.
					const string __id = "toJson.()Lcom/elnonix/json/JsonMap;";
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::ElnoNix.Json.JsonMap> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
	
			[global::Android.Runtime.Register ("com/elnonix/preferencecenter/data/Item$ContactManagement$AddChannelPrompt", DoNotGenerateAcw=true)]
			public sealed partial class AddChannelPrompt : global::Java.Lang.Object {
				/// <summary>
				/// Hides the inherited class_ref; the value comes from whichever _members this
				/// class resolves, and that cache must be the one for
				/// Item$ContactManagement$AddChannelPrompt for the lookups below to match.
				/// </summary>
				new internal static IntPtr class_ref {
					get {
						return _members.JniPeerType.PeerReference.Handle;
					}
				}

				/// <summary>
				/// Hands base-class code the same _members that every AddChannelPrompt getter and
				/// its constructor use.
				/// </summary>
				[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
				public override global::Java.Interop.JniPeerMembers JniPeerMembers {
					get { return _members; }
				}

				/// <summary>
				/// Reports the jclass held by _members to the runtime as this wrapper's own class.
				/// </summary>
				[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
				protected override IntPtr ThresholdClass {
					get { return _members.JniPeerType.PeerReference.Handle; }
				}

				/// <summary>
				/// Reports the managed type held by _members as this wrapper's counterpart type.
				/// </summary>
				[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
				protected override global::System.Type ThresholdType {
					get { return _members.ManagedPeerType; }
				}

				/// <summary>
				/// Adopts an existing Java object, for example one returned from Java that already
				/// holds a prompt.
				/// </summary>
				internal AddChannelPrompt (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

				// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.preferencecenter.data']/class[@name='Item.ContactManagement.AddChannelPrompt']/constructor[@name='Item.ContactManagement.AddChannelPrompt' and count(parameter)=6 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.elnonix.preferencecenter.data.Item.ContactManagement.PromptDisplay'] and parameter[3][@type='com.elnonix.preferencecenter.data.Item.ContactManagement.LabeledButton'] and parameter[4][@type='com.elnonix.preferencecenter.data.Item.ContactManagement.IconButton'] and parameter[5][@type='com.elnonix.preferencecenter.data.Item.ContactManagement.LabeledButton'] and parameter[6][@type='com.elnonix.preferencecenter.data.Item.ContactManagement.ActionableMessage']]"
				[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Lcom/elnonix/preferencecenter/data/Item$ContactManagement$PromptDisplay;Lcom/elnonix/preferencecenter/data/Item$ContactManagement$LabeledButton;Lcom/elnonix/preferencecenter/data/Item$ContactManagement$IconButton;Lcom/elnonix/preferencecenter/data/Item$ContactManagement$LabeledButton;Lcom/elnonix/preferencecenter/data/Item$ContactManagement$ActionableMessage;)V", "")]
				public unsafe AddChannelPrompt (string? type, global::Com.Elnonix.Preferencecenter.Data.Item.ContactManagement.PromptDisplay? display, global::Com.Elnonix.Preferencecenter.Data.Item.ContactManagement.LabeledButton? submitButton, global::Com.Elnonix.Preferencecenter.Data.Item.ContactManagement.IconButton? closeButton, global::Com.Elnonix.Preferencecenter.Data.Item.ContactManagement.LabeledButton? cancelButton, global::Com.Elnonix.Preferencecenter.Data.Item.ContactManagement.ActionableMessage? onSubmit) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
				{
					// Returns early when a handle is already set, so no second Java object is
					// created for this wrapper.
					if (Handle != IntPtr.Zero)
						return;

					 // Constructor key with six parameters: a string type, a PromptDisplay, a
					 // LabeledButton for submit, an IconButton for close, a LabeledButton for
					 // cancel, and an ActionableMessage for onSubmit.
					 const string __id = "(Ljava/lang/String;Lcom/elnonix/preferencecenter/data/Item$ContactManagement$PromptDisplay;Lcom/elnonix/preferencecenter/data/Item$ContactManagement$LabeledButton;Lcom/elnonix/preferencecenter/data/Item$ContactManagement$IconButton;Lcom/elnonix/preferencecenter/data/Item$ContactManagement$LabeledButton;Lcom/elnonix/preferencecenter/data/Item$ContactManagement$ActionableMessage;)V";
					// type is the only string, so it is the only local reference this constructor
					// creates and must delete; the five object arguments travel by their existing
					// handles.
					IntPtr native_type = JNIEnv.NewString (type);
					try {
						// Six slots in signature order. The two LabeledButton slots, 2 and 4, have
						// the same Java type, so swapping submitButton and cancelButton would not
						// be caught by JNI.
						var __args = stackalloc JniArgumentValue [6];
						__args [0] = new JniArgumentValue (native_type);
						__args [1] = new JniArgumentValue (display == null ? IntPtr.Zero : ((global::Java.Lang.Object) display).Handle);
						__args [2] = new JniArgumentValue (submitButton == null ? IntPtr.Zero : ((global::Java.Lang.Object) submitButton).Handle);
						__args [3] = new JniArgumentValue (closeButton == null ? IntPtr.Zero : ((global::Java.Lang.Object) closeButton).Handle);
						__args [4] = new JniArgumentValue (cancelButton == null ? IntPtr.Zero : ((global::Java.Lang.Object) cancelButton).Handle);
						__args [5] = new JniArgumentValue (onSubmit == null ? IntPtr.Zero : ((global::Java.Lang.Object) onSubmit).Handle);
						// Allocates the Java object for this wrapper's runtime type; the next line
						// stores its handle before the constructor runs.
						var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
						SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
						_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
					} finally {
						// Deletes the type string reference only if one was created; a null type
						// left IntPtr.Zero in slot 0.
						if (type != null) {
							JNIEnv.DeleteLocalRef (native_type);
						}
						// The five object arguments are kept reachable until construction ends,
						// because their raw handles were copied into __args.
						GC.KeepAlive (display);
						GC.KeepAlive (submitButton);
						GC.KeepAlive (closeButton);
						GC.KeepAlive (cancelButton);
						GC.KeepAlive (onSubmit);
					}
				}

				/// <summary>
				/// Cancel button of the prompt, a LabeledButton like SubmitButton; a Java null
				/// gives null.
				/// </summary>
				public unsafe global::Com.Elnonix.Preferencecenter.Data.Item.ContactManagement.LabeledButton? CancelButton {
					// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.preferencecenter.data']/class[@name='Item.ContactManagement.AddChannelPrompt']/method[@name='getCancelButton' and count(parameter)=0]"
					[global::Android.Runtime.Register ("getCancelButton", "()Lcom/elnonix/preferencecenter/data/Item$ContactManagement$LabeledButton;", "")] get {
						const string __id = "getCancelButton.()Lcom/elnonix/preferencecenter/data/Item$ContactManagement$LabeledButton;";
						var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
						return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Preferencecenter.Data.Item.ContactManagement.LabeledButton> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					}
				}

				/// <summary>
				/// Close button, typed IconButton rather than LabeledButton.
				/// </summary>
				public unsafe global::Com.Elnonix.Preferencecenter.Data.Item.ContactManagement.IconButton? CloseButton {
					// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.preferencecenter.data']/class[@name='Item.ContactManagement.AddChannelPrompt']/method[@name='getCloseButton' and count(parameter)=0]"
					[global::Android.Runtime.Register ("getCloseButton", "()Lcom/elnonix/preferencecenter/data/Item$ContactManagement$IconButton;", "")] get {
						const string __id = "getCloseButton.()Lcom/elnonix/preferencecenter/data/Item$ContactManagement$IconButton;";
						var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
						return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Preferencecenter.Data.Item.ContactManagement.IconButton> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					}
				}

				/// <summary>
				/// This prompt's Display is a PromptDisplay, a different type from the
				/// CommonDisplay an Item exposes through its own Display.
				/// </summary>
				public unsafe global::Com.Elnonix.Preferencecenter.Data.Item.ContactManagement.PromptDisplay? Display {
					// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.preferencecenter.data']/class[@name='Item.ContactManagement.AddChannelPrompt']/method[@name='getDisplay' and count(parameter)=0]"
					[global::Android.Runtime.Register ("getDisplay", "()Lcom/elnonix/preferencecenter/data/Item$ContactManagement$PromptDisplay;", "")] get {
						const string __id = "getDisplay.()Lcom/elnonix/preferencecenter/data/Item$ContactManagement$PromptDisplay;";
						var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
						return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Preferencecenter.Data.Item.ContactManagement.PromptDisplay> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					}
				}

				/// <summary>
				/// Message attached to submission, as an ActionableMessage wrapper; null when Java
				/// returns null.
				/// </summary>
				public unsafe global::Com.Elnonix.Preferencecenter.Data.Item.ContactManagement.ActionableMessage? OnSubmit {
					// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.preferencecenter.data']/class[@name='Item.ContactManagement.AddChannelPrompt']/method[@name='getOnSubmit' and count(parameter)=0]"
					[global::Android.Runtime.Register ("getOnSubmit", "()Lcom/elnonix/preferencecenter/data/Item$ContactManagement$ActionableMessage;", "")] get {
						const string __id = "getOnSubmit.()Lcom/elnonix/preferencecenter/data/Item$ContactManagement$ActionableMessage;";
						var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
						return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Preferencecenter.Data.Item.ContactManagement.ActionableMessage> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					}
				}

				/// <summary>
				/// Submit button of the prompt, read through Java's getSubmitButton.
				/// </summary>
				public unsafe global::Com.Elnonix.Preferencecenter.Data.Item.ContactManagement.LabeledButton? SubmitButton {
					// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.preferencecenter.data']/class[@name='Item.ContactManagement.AddChannelPrompt']/method[@name='getSubmitButton' and count(parameter)=0]"
					[global::Android.Runtime.Register ("getSubmitButton", "()Lcom/elnonix/preferencecenter/data/Item$ContactManagement$LabeledButton;", "")] get {
						const string __id = "getSubmitButton.()Lcom/elnonix/preferencecenter/data/Item$ContactManagement$LabeledButton;";
						var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
						return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Preferencecenter.Data.Item.ContactManagement.LabeledButton> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					}
				}

				/// <summary>
				/// The type string this prompt was built with, converted by GetString.
				/// </summary>
				public unsafe string? Type {
					// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.preferencecenter.data']/class[@name='Item.ContactManagement.AddChannelPrompt']/method[@name='getType' and count(parameter)=0]"
					[global::Android.Runtime.Register ("getType", "()Ljava/lang/String;", "")] get {
						const string __id = "getType.()Ljava/lang/String;";
						var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
						return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					}
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.preferencecenter.data']/class[@name='Item.ContactManagement.AddChannelPrompt']/method[@name='component1' and count(parameter)=0]"
				[global::Android.Runtime.Register ("component1", "()Ljava/lang/String;", "")]
				public unsafe string? Component1 ()
				{
					// AddChannelPrompt's component1 to component4 match the first four constructor
					// parameters by position: type, display, submitButton, closeButton. This one
					// returns the type string.
					const string __id = "component1.()Ljava/lang/String;";
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.preferencecenter.data']/class[@name='Item.ContactManagement.AddChannelPrompt']/method[@name='component2' and count(parameter)=0]"
				[global::Android.Runtime.Register ("component2", "()Lcom/elnonix/preferencecenter/data/Item$ContactManagement$PromptDisplay;", "")]
				public unsafe global::Com.Elnonix.Preferencecenter.Data.Item.ContactManagement.PromptDisplay? Component2 ()
				{
					// Second property by position, the PromptDisplay, which is the same value the
					// Display getter reads.
					const string __id = "component2.()Lcom/elnonix/preferencecenter/data/Item$ContactManagement$PromptDisplay;";
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Preferencecenter.Data.Item.ContactManagement.PromptDisplay> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.preferencecenter.data']/class[@name='Item.ContactManagement.AddChannelPrompt']/method[@name='component3' and count(parameter)=0]"
				[global::Android.Runtime.Register ("component3", "()Lcom/elnonix/preferencecenter/data/Item$ContactManagement$LabeledButton;", "")]
				public unsafe global::Com.Elnonix.Preferencecenter.Data.Item.ContactManagement.LabeledButton? Component3 ()
				{
					// Third property by position. It is the submit LabeledButton, not the cancel
					// one, which is fifth in the constructor.
					const string __id = "component3.()Lcom/elnonix/preferencecenter/data/Item$ContactManagement$LabeledButton;";
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Preferencecenter.Data.Item.ContactManagement.LabeledButton> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.preferencecenter.data']/class[@name='Item.ContactManagement.AddChannelPrompt']/method[@name='component4' and count(parameter)=0]"
				[global::Android.Runtime.Register ("component4", "()Lcom/elnonix/preferencecenter/data/Item$ContactManagement$IconButton;", "")]
				public unsafe global::Com.Elnonix.Preferencecenter.Data.Item.ContactManagement.IconButton? Component4 ()
				{
					// Fourth property by position, the IconButton passed as closeButton.
					const string __id = "component4.()Lcom/elnonix/preferencecenter/data/Item$ContactManagement$IconButton;";
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Preferencecenter.Data.Item.ContactManagement.IconButton> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.preferencecenter.data']/class[@name='Item.ContactManagement.Platform']"
			[global::Android.Runtime.Register ("com/elnonix/preferencecenter/data/Item$ContactManagement$Platform", DoNotGenerateAcw=true)]
			public class Platform : global::Java.Lang.Object {
				/// <summary>
				/// Platform is not sealed, and its only constructor is protected, so .NET code
				/// cannot create one directly. Instances come from GetPlatform or Component2 and
				/// can be passed back into Copy. It declares no members beyond the peer plumbing.
				/// </summary>
				static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/preferencecenter/data/Item$ContactManagement$Platform", typeof (Platform));

				/// <summary>
				/// Hides the inherited class_ref to report the jclass of
				/// Item$ContactManagement$Platform.
				/// </summary>
				internal static new IntPtr class_ref {
					get { return _members.JniPeerType.PeerReference.Handle; }
				}

				/// <summary>
				/// Exposes Platform's member cache to base-class code.
				/// </summary>
				[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
				public override global::Java.Interop.JniPeerMembers JniPeerMembers {
					get { return _members; }
				}

				/// <summary>
				/// Reports the Platform Java class to the runtime as this wrapper's own class.
				/// </summary>
				[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
				protected override IntPtr ThresholdClass {
					get { return _members.JniPeerType.PeerReference.Handle; }
				}

				/// <summary>
				/// Returns typeof(Platform), the type this class's _members was created with.
				/// </summary>
				[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
				protected override global::System.Type ThresholdType {
					get { return _members.ManagedPeerType; }
				}

				/// <summary>
				/// Adopts an existing Java Platform object. Being protected, it is reachable only
				/// from subclass wrappers or from the runtime when GetObject wraps a returned
				/// handle.
				/// </summary>
				protected Platform (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
				{
				}
			}

			// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.preferencecenter.data']/class[@name='Item.ContactManagement.PromptDisplay']"
			[global::Android.Runtime.Register ("com/elnonix/preferencecenter/data/Item$ContactManagement$PromptDisplay", DoNotGenerateAcw=true)]
			public sealed class PromptDisplay : global::Java.Lang.Object {
				/// <summary>
				/// Member cache for the PromptDisplay Java class. It has no methods of its own
				/// here, so the cache serves only the peer plumbing below.
				/// </summary>
				static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/preferencecenter/data/Item$ContactManagement$PromptDisplay", typeof (PromptDisplay));

				/// <summary>
				/// Hides the inherited class_ref to report the jclass of
				/// Item$ContactManagement$PromptDisplay.
				/// </summary>
				internal static new IntPtr class_ref {
					get { return _members.JniPeerType.PeerReference.Handle; }
				}

				/// <summary>
				/// Hands PromptDisplay's own member cache to base-class code.
				/// </summary>
				[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
				public override global::Java.Interop.JniPeerMembers JniPeerMembers {
					get { return _members; }
				}

				/// <summary>
				/// Reports the PromptDisplay Java class to the runtime as this wrapper's own class.
				/// </summary>
				[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
				protected override IntPtr ThresholdClass {
					get { return _members.JniPeerType.PeerReference.Handle; }
				}

				/// <summary>
				/// Returns typeof(PromptDisplay) as this wrapper's managed counterpart.
				/// </summary>
				[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
				protected override global::System.Type ThresholdType {
					get { return _members.ManagedPeerType; }
				}

				/// <summary>
				/// Internal handle constructor, the only way to make a PromptDisplay here.
				/// Instances arrive from AddChannelPrompt's Display or Component2, or are passed
				/// into its constructor.
				/// </summary>
				internal PromptDisplay (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
				{
				}
			}
		}
	}
}
