/*
 * Exposes a Java retail-event template library to managed code by wrapping each Java class in a
 * managed peer whose members forward their work over JNI. Properties holds the event fields, which
 * callers read through getters, and it turns itself into JSON through ToJsonValue. Builder gathers
 * fields through chained setters and returns a Properties from Build; a Builder comes from
 * Properties.NewBuilder, Companion.NewBuilder or a constructor. Type and its nested subclasses
 * model event kinds: some are read as static INSTANCE objects and others are built with their own
 * arguments. Each wrapper looks up its members through its own static JniPeerMembers table, and
 * its constructors marshal arguments, create and bind the Java object, then release the temporary
 * references.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Text;
using System.Runtime.CompilerServices;
using System.Diagnostics.CodeAnalysis;
using ElnoNix.Json;
using Android.Runtime;
using Java.Interop;

namespace Com.Elnonix.Analytics.Templates {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.analytics.templates']/class[@name='RetailEventTemplate']"
	[global::Android.Runtime.Register ("com/elnonix/analytics/templates/RetailEventTemplate", DoNotGenerateAcw=true)]
	public abstract class RetailEventTemplate : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.analytics.templates']/class[@name='RetailEventTemplate']/field[@name='TEMPLATE_NAME']"
		[Register ("TEMPLATE_NAME")]
		public const string TemplateName = (string) "retail";
		/// <summary>
		/// Returns the JNI handle of the Java class this wrapper is bound to, taken from the shared
		/// _members table. The new modifier hides the member of the same name inherited from
		/// Java.Lang.Object, so code that names this type gets this class and not java.lang.Object.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base class this type's member table, so member-ID lookups and instance
		/// creation done through the base resolve against the retail template class and not against
		/// a base class.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report the Java class handle and the managed type that
		/// this binding level stands for. Both read the same _members table, so they always
		/// describe the same class.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed counterpart of ThresholdClass, taken from the same peer table.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when a Java object already exists: the runtime wraps an incoming reference without
		/// running any Java constructor, and transfer says whether this wrapper takes over the
		/// reference or only copies it. It is protected because the class is abstract and only
		/// subclass wrappers chain to it.
		/// </summary>
		protected RetailEventTemplate (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.elnonix.analytics.templates']/class[@name='RetailEventTemplate']/constructor[@name='RetailEventTemplate' and count(parameter)=1 and parameter[1][@type='kotlin.jvm.internal.DefaultConstructorMarker']]"
		[Register (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
		public unsafe RetailEventTemplate (global::Kotlin.Jvm.Internal.DefaultConstructorMarker? _constructor_marker)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor may already have bound a Java peer to this wrapper. Returning
			// here stops a second Java object from being created for the same managed instance.
			if (Handle != IntPtr.Zero)
				return;

			// The try exists so that the finally below runs on every path, including when Java
			// construction throws.
			try {
				 		// JNI constructor signature: one Kotlin marker reference and a void
				 		// result. It must match the Register attribute above, or the constructor
				 		// lookup in _members fails at run time.
				 		const string __id = "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V";
		// Argument storage lives on the stack for this call only, which is why the constructor is
		// marked unsafe. It holds exactly one slot per JNI parameter.
		var __args = stackalloc JniArgumentValue [1];
		// A null marker goes to Java as a null reference (IntPtr.Zero). Otherwise the wrapper's
		// existing handle is lent for the call, not duplicated, so the wrapper must stay alive
		// until the call returns.
		__args [0] = new JniArgumentValue (_constructor_marker == null ? IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
		// GetType() is passed instead of the fixed class so that a managed subclass gets a Java
		// instance of its own Java class. The returned reference is local to this JNI frame.
		var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
		// Binds the new Java object to this wrapper. TransferLocalRef hands over the local
		// reference, so the wrapper keeps a lasting reference of its own and the local one is
		// released.
		SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
		// Second half of the two-step creation. It runs only after SetHandle, so the wrapper is
		// already bound to the Java object when construction completes.
		_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps the marker wrapper from being collected until after the JNI calls that
				// used its raw handle. Without this, finalisation could release that reference
				// while Java was still reading it.
				global::System.GC.KeepAlive (_constructor_marker);
			}
		}

		/// <summary>
		/// One table per Java class, created once for the type. It names the Java class by its JNI
		/// path and caches the class reference and the member IDs looked up through this type's
		/// name-and-signature strings. Every other member of the outer class reads from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/analytics/templates/RetailEventTemplate", typeof (RetailEventTemplate));

		// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.analytics.templates']/class[@name='RetailEventTemplate.Properties']"
		[Register ("com/elnonix/analytics/templates/RetailEventTemplate$Properties", DoNotGenerateAcw=true)]
		public sealed class Properties : global::Java.Lang.Object, global::ElnoNix.Json.IJsonSerializable {

			/// <summary>
			/// Class handle for the nested RetailEventTemplate$Properties Java class. Each nested
			/// type has its own _members, so this comes from the Properties table and not the outer
			/// one.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Same role as the outer JniPeerMembers, pointed at the Properties table.
			/// </summary>
			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Properties is sealed, so no managed subclass can report values different from these.
			/// </summary>
			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Internal wrapping constructor for a Properties object made on the Java side. It is
			/// what lets GetObject&lt;Properties&gt; in Builder.Build give a returned reference a
			/// managed wrapper.
			/// </summary>
			internal Properties (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.elnonix.analytics.templates']/class[@name='RetailEventTemplate.Properties']/constructor[@name='RetailEventTemplate.Properties' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe Properties () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips creation when a peer is already bound, as in the outer constructor.
				if (Handle != IntPtr.Zero)
					return;

					// No-argument Java constructor. The null argument array below matches its
					// empty parameter list.
					const string __id = "()V";
				// With no arguments there is nothing to stack-allocate or release, so unlike the
				// eight-argument overload this path needs no try/finally.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Finishes the two-step creation with the same signature string. Both steps must
				// name the same constructor.
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.elnonix.analytics.templates']/class[@name='RetailEventTemplate.Properties']/constructor[@name='RetailEventTemplate.Properties' and count(parameter)=8 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.lang.String'] and parameter[6][@type='java.lang.Boolean'] and parameter[7][@type='java.lang.String'] and parameter[8][@type='boolean']]"
			[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/Boolean;Ljava/lang/String;Z)V", "")]
			public unsafe Properties (string? id, string? category, string? type, string? eventDescription, string? brand, global::Java.Lang.Boolean? isNewItem, string? currency, bool isLTV)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Returns before any JNI string is made, so nothing needs releasing on this path.
				if (Handle != IntPtr.Zero)
					return;

				// Each managed string becomes a new Java string local reference before the call. A
				// null string gives IntPtr.Zero, which Java receives as null, so any text field
				// can be left unset. These six references are owned here and freed in the finally
				// block.
				IntPtr native_id = JNIEnv.NewString (id);
				IntPtr native_category = JNIEnv.NewString (category);
				IntPtr native_type = JNIEnv.NewString (type);
				IntPtr native_eventDescription = JNIEnv.NewString (eventDescription);
				IntPtr native_brand = JNIEnv.NewString (brand);
				IntPtr native_currency = JNIEnv.NewString (currency);
				// All the work after the strings exist runs under try, so they are released
				// whether or not construction succeeds.
				try {
					 		// Parameter order is fixed: five strings, a boxed Boolean, one more
					 		// string, then a primitive boolean (Z). The __args slots below follow
					 		// that order exactly; reordering either side would send values to the
					 		// wrong Java parameters.
					 		const string __id = "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/Boolean;Ljava/lang/String;Z)V";
				// Eight slots, one for each JNI parameter in the signature.
				var __args = stackalloc JniArgumentValue [8];
				__args [0] = new JniArgumentValue (native_id);
				__args [1] = new JniArgumentValue (native_category);
				__args [2] = new JniArgumentValue (native_type);
				__args [3] = new JniArgumentValue (native_eventDescription);
				__args [4] = new JniArgumentValue (native_brand);
				// isNewItem is a boxed java.lang.Boolean, so it has three states. Passing null
				// sends a null reference, so Java receives null and not false; otherwise the
				// wrapper's handle is lent for the call.
				__args [5] = new JniArgumentValue (isNewItem == null ? IntPtr.Zero : ((global::Java.Lang.Object) isNewItem).Handle);
				__args [6] = new JniArgumentValue (native_currency);
				// isLTV is primitive, so it is sent by value. Unlike isNewItem it cannot express
				// an absent value.
				__args [7] = new JniArgumentValue (isLTV);
				// Creation uses GetType() as in the outer class. Because Properties is sealed,
				// that is always Properties itself.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					// Releases the six string local references on every path. They were needed
					// only for the call; a Java object that stored a string holds its own
					// reference to it.
					JNIEnv.DeleteLocalRef (native_id);
					JNIEnv.DeleteLocalRef (native_category);
					JNIEnv.DeleteLocalRef (native_type);
					JNIEnv.DeleteLocalRef (native_eventDescription);
					JNIEnv.DeleteLocalRef (native_brand);
					JNIEnv.DeleteLocalRef (native_currency);
					// isNewItem was lent by its handle and not given a new reference, so it is
					// kept alive here instead of deleted.
					global::System.GC.KeepAlive (isNewItem);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.analytics.templates']/class[@name='RetailEventTemplate.Properties']/method[@name='getBrand' and count(parameter)=0]"
			public unsafe string? Brand {
				// The Register attribute sits on the getter because the Java side exposes a
				// getBrand method, not a field.
				[Register ("getBrand", "()Ljava/lang/String;", "")]
				get {
					// The lookup key is the method name, a dot, then the JNI signature: no
					// arguments, returning java.lang.String.
					const string __id = "getBrand.()Ljava/lang/String;";
			
					// Nonvirtual call to the getBrand declared on Properties itself, bypassing
					// Java virtual dispatch. The null means no arguments.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					// Converts the returned Java string to a managed string and frees the local
					// reference (TransferLocalRef). A null Java result still comes back as null;
					// the ! only silences nullable analysis.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.analytics.templates']/class[@name='RetailEventTemplate.Properties']/method[@name='getCategory' and count(parameter)=0]"
			public unsafe string? Category {
				// Same pattern as Brand, reading getCategory. A null Java string still surfaces as
				// null despite the !.
				[Register ("getCategory", "()Ljava/lang/String;", "")]
				get {
					const string __id = "getCategory.()Ljava/lang/String;";
			
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.analytics.templates']/class[@name='RetailEventTemplate.Properties']/method[@name='getCurrency' and count(parameter)=0]"
			public unsafe string? Currency {
				// Same pattern for getCurrency. The value is whatever string Java holds, with no
				// managed check of its format.
				[Register ("getCurrency", "()Ljava/lang/String;", "")]
				get {
					const string __id = "getCurrency.()Ljava/lang/String;";
			
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.analytics.templates']/class[@name='RetailEventTemplate.Properties']/method[@name='getEventDescription' and count(parameter)=0]"
			public unsafe string? EventDescription {
				// Reads getEventDescription. The Builder setter for descriptive text is named
				// SetDescription, while this getter keeps the Java name getEventDescription.
				[Register ("getEventDescription", "()Ljava/lang/String;", "")]
				get {
					const string __id = "getEventDescription.()Ljava/lang/String;";
			
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.analytics.templates']/class[@name='RetailEventTemplate.Properties']/method[@name='getId' and count(parameter)=0]"
			public unsafe string? Id {
				// Same string-getter pattern for getId.
				[Register ("getId", "()Ljava/lang/String;", "")]
				get {
					const string __id = "getId.()Ljava/lang/String;";
			
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.analytics.templates']/class[@name='RetailEventTemplate.Properties']/method[@name='isLTV' and count(parameter)=0]"
			public unsafe bool IsLTV {
				// Java isLTV returns a primitive boolean (Z), so this property is a plain bool and
				// is never null.
				[Register ("isLTV", "()Z", "")]
				get {
					const string __id = "isLTV.()Z";
			
					// InvokeNonvirtualBooleanMethod returns the value directly. No reference is
					// produced, so nothing needs converting or freeing.
					var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
					return __rm;
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.analytics.templates']/class[@name='RetailEventTemplate.Properties']/method[@name='getType' and count(parameter)=0]"
			public unsafe string? Type {
				// Same string-getter pattern for getType. The result is plain text and is not
				// turned into a RetailEventTemplate.Type object.
				[Register ("getType", "()Ljava/lang/String;", "")]
				get {
					const string __id = "getType.()Ljava/lang/String;";
			
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.analytics.templates']/class[@name='RetailEventTemplate.Properties']/method[@name='isNewItem' and count(parameter)=0]"
			[Register ("isNewItem", "()Ljava/lang/Boolean;", "")]
			public unsafe global::Java.Lang.Boolean? IsNewItem ()
			{
				// This is a method and not a property because the Java getter returns a boxed
				// java.lang.Boolean that may be null. Keeping the Java wrapper type lets callers
				// tell null apart from false.
				const string __id = "isNewItem.()Ljava/lang/Boolean;";
			
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// GetObject wraps the returned reference as a Java.Lang.Boolean and takes over the
				// local reference. A null Java result gives null.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.analytics.templates']/class[@name='RetailEventTemplate.Properties']/method[@name='newBuilder' and count(parameter)=0]"
			[Register ("newBuilder", "()Lcom/elnonix/analytics/templates/RetailEventTemplate$Properties$Builder;", "")]
			public static unsafe global::Com.Elnonix.Analytics.Templates.RetailEventTemplate.Properties.Builder NewBuilder ()
			{
				// Static Java method on Properties. The signature string fixes a Builder as the
				// result, in step with the C# return type.
				const string __id = "newBuilder.()Lcom/elnonix/analytics/templates/RetailEventTemplate$Properties$Builder;";
			
				// Static call: there is no instance, so the class reference held in _members is
				// the target and no arguments are passed.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// Wraps the returned reference as a Builder and takes over the local reference.
				// The ! asserts non-null to nullable analysis only, to fit the declared
				// non-nullable return type.
				return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Analytics.Templates.RetailEventTemplate.Properties.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.analytics.templates']/class[@name='RetailEventTemplate.Properties']/method[@name='toJsonValue' and count(parameter)=0]"
			[Register ("toJsonValue", "()Lcom/elnonix/json/JsonValue;", "")]
			public unsafe global::ElnoNix.Json.JsonValue? ToJsonValue ()
			{
				// Implementation of the IJsonSerializable interface this class declares. It
				// returns a Java JsonValue produced on the Java side.
				const string __id = "toJsonValue.()Lcom/elnonix/json/JsonValue;";
			
				// Uses InvokeAbstractObjectMethod because toJsonValue comes from an interface. The
				// call is dispatched through the object's runtime class instead of being made
				// nonvirtually like the getters.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// The result is wrapped as a JsonValue. A null from Java stays null, as the
				// nullable return type allows.
				return global::Java.Lang.Object.GetObject<global::ElnoNix.Json.JsonValue> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Properties' own table, keyed by the nested class's JNI name with the $ separator. It
			/// is separate from both the outer class's table and the Builder's.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/analytics/templates/RetailEventTemplate$Properties", typeof (Properties));

			// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.analytics.templates']/class[@name='RetailEventTemplate.Properties.Builder']"
			[global::Android.Runtime.Register ("com/elnonix/analytics/templates/RetailEventTemplate$Properties$Builder", DoNotGenerateAcw=true)]
			public sealed class Builder : global::Java.Lang.Object {

				/// <summary>
				/// Class handle for the Properties$Builder Java class, taken from the Builder's own
				/// table.
				/// </summary>
				internal static new IntPtr class_ref {
					get {
						return _members.JniPeerType.PeerReference.Handle;
					}
				}

				/// <summary>
				/// Points the base class at the Builder table.
				/// </summary>
				[DebuggerBrowsable (DebuggerBrowsableState.Never)]
				[EditorBrowsable (EditorBrowsableState.Never)]
				public override global::Java.Interop.JniPeerMembers JniPeerMembers {
					get { return _members; }
				}

				/// <summary>
				/// Builder is sealed, so these threshold values always describe the running object.
				/// </summary>
				[DebuggerBrowsable (DebuggerBrowsableState.Never)]
				[EditorBrowsable (EditorBrowsableState.Never)]
				protected override IntPtr ThresholdClass {
					get { return _members.JniPeerType.PeerReference.Handle; }
				}

				[DebuggerBrowsable (DebuggerBrowsableState.Never)]
				[EditorBrowsable (EditorBrowsableState.Never)]
				protected override global::System.Type ThresholdType {
					get { return _members.ManagedPeerType; }
				}

				/// <summary>
				/// Wrapping constructor used when a Builder arrives from Java, as it does from
				/// NewBuilder and from the value each setter returns.
				/// </summary>
				internal Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
				{
				}

				// Metadata.xml XPath constructor reference: path="/api/package[@name='com.elnonix.analytics.templates']/class[@name='RetailEventTemplate.Properties.Builder']/constructor[@name='RetailEventTemplate.Properties.Builder' and count(parameter)=0]"
				[Register (".ctor", "()V", "")]
				public unsafe Builder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
				{
					// Same early exit as the other constructors when a peer is already bound.
					if (Handle != IntPtr.Zero)
						return;

						// No-argument constructor. Combined with the setters below, it lets fields
						// be filled one at a time.
						const string __id = "()V";
					var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, null);
				}

				// Metadata.xml XPath constructor reference: path="/api/package[@name='com.elnonix.analytics.templates']/class[@name='RetailEventTemplate.Properties.Builder']/constructor[@name='RetailEventTemplate.Properties.Builder' and count(parameter)=12 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.lang.String'] and parameter[6][@type='java.lang.Boolean'] and parameter[7][@type='java.lang.String'] and parameter[8][@type='boolean'] and parameter[9][@type='java.lang.String'] and parameter[10][@type='java.lang.String'] and parameter[11][@type='java.lang.String'] and parameter[12][@type='java.lang.String']]"
				[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/Boolean;Ljava/lang/String;ZLjava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
				public unsafe Builder (string? id, string? category, string? type, string? eventDescription, string? brand, global::Java.Lang.Boolean? isNewItem, string? currency, bool isLTV, string? source, string? medium, string? wishlistName, string? wishlistId)
					: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
				{
					// Skips all the work, including making the ten Java strings, when a peer is
					// already bound.
					if (Handle != IntPtr.Zero)
						return;

					// Ten strings are marshalled here, each to a fresh local reference, or to
					// IntPtr.Zero for null, and all ten are freed in the finally block. Example: a
					// call where only id and currency are non-null makes two real references and
					// eight null ones.
					IntPtr native_id = JNIEnv.NewString (id);
					IntPtr native_category = JNIEnv.NewString (category);
					IntPtr native_type = JNIEnv.NewString (type);
					IntPtr native_eventDescription = JNIEnv.NewString (eventDescription);
					IntPtr native_brand = JNIEnv.NewString (brand);
					IntPtr native_currency = JNIEnv.NewString (currency);
					IntPtr native_source = JNIEnv.NewString (source);
					IntPtr native_medium = JNIEnv.NewString (medium);
					IntPtr native_wishlistName = JNIEnv.NewString (wishlistName);
					IntPtr native_wishlistId = JNIEnv.NewString (wishlistId);
					try {
						 		// Twelve parameters. The first eight match the order and types of
						 		// the Properties constructor, followed by four more strings. The
						 		// __args slots must follow this exact order.
						 		const string __id = "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/Boolean;Ljava/lang/String;ZLjava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V";
					// One stack slot per parameter; the storage goes away when the constructor
					// returns.
					var __args = stackalloc JniArgumentValue [12];
					__args [0] = new JniArgumentValue (native_id);
					__args [1] = new JniArgumentValue (native_category);
					__args [2] = new JniArgumentValue (native_type);
					__args [3] = new JniArgumentValue (native_eventDescription);
					__args [4] = new JniArgumentValue (native_brand);
					// Boxed Boolean again: null becomes a null reference, and otherwise the
					// wrapper's handle is lent and not duplicated.
					__args [5] = new JniArgumentValue (isNewItem == null ? IntPtr.Zero : ((global::Java.Lang.Object) isNewItem).Handle);
					__args [6] = new JniArgumentValue (native_currency);
					// Primitive boolean passed by value, as in the Properties constructor.
					__args [7] = new JniArgumentValue (isLTV);
					// Slots 8 to 11 carry the four strings that the Properties constructor does
					// not take.
					__args [8] = new JniArgumentValue (native_source);
					__args [9] = new JniArgumentValue (native_medium);
					__args [10] = new JniArgumentValue (native_wishlistName);
					__args [11] = new JniArgumentValue (native_wishlistId);
					var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
					} finally {
						// Every string reference is released here, whether creation succeeded or
						// threw.
						JNIEnv.DeleteLocalRef (native_id);
						JNIEnv.DeleteLocalRef (native_category);
						JNIEnv.DeleteLocalRef (native_type);
						JNIEnv.DeleteLocalRef (native_eventDescription);
						JNIEnv.DeleteLocalRef (native_brand);
						JNIEnv.DeleteLocalRef (native_currency);
						JNIEnv.DeleteLocalRef (native_source);
						JNIEnv.DeleteLocalRef (native_medium);
						JNIEnv.DeleteLocalRef (native_wishlistName);
						JNIEnv.DeleteLocalRef (native_wishlistId);
						// isNewItem was lent by its handle, so it is kept alive here and not
						// released.
						global::System.GC.KeepAlive (isNewItem);
					}
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.analytics.templates']/class[@name='RetailEventTemplate.Properties.Builder']/method[@name='build' and count(parameter)=0]"
				[Register ("build", "()Lcom/elnonix/analytics/templates/RetailEventTemplate$Properties;", "")]
				public unsafe global::Com.Elnonix.Analytics.Templates.RetailEventTemplate.Properties? Build ()
				{
					// Asks the Java builder for a Properties object. The call takes no arguments
					// and works from whatever the builder currently holds.
					const string __id = "build.()Lcom/elnonix/analytics/templates/RetailEventTemplate$Properties;";
			
					// Nonvirtual call to build on the Builder class.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					// Wraps the result as Properties through its internal wrapping constructor. A
					// null Java result gives null, as the nullable return type allows.
					return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Analytics.Templates.RetailEventTemplate.Properties> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.analytics.templates']/class[@name='RetailEventTemplate.Properties.Builder']/method[@name='setBrand' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
				[Register ("setBrand", "(Ljava/lang/String;)Lcom/elnonix/analytics/templates/RetailEventTemplate$Properties$Builder;", "")]
				public unsafe global::Com.Elnonix.Analytics.Templates.RetailEventTemplate.Properties.Builder? SetBrand (string? brand)
				{
					// Marshals brand to a local reference, or IntPtr.Zero for null, which the
					// finally block releases once the call returns.
					IntPtr native_brand = JNIEnv.NewString (brand);
					try {
						const string __id = "setBrand.(Ljava/lang/String;)Lcom/elnonix/analytics/templates/RetailEventTemplate$Properties$Builder;";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_brand);
				// The Java setter returns a Builder, which allows chains such as
				// NewBuilder().SetBrand(b).SetId(i).Build().
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// GetObject wraps the returned reference and takes over its local reference. The
				// result is nullable, so a chain should check for null before calling further.
				return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Analytics.Templates.RetailEventTemplate.Properties.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
						// Freed after the call on every path. Any string the Java builder stored
						// stays reachable through Java's own reference.
						JNIEnv.DeleteLocalRef (native_brand);
					}
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.analytics.templates']/class[@name='RetailEventTemplate.Properties.Builder']/method[@name='setCategory' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
				[Register ("setCategory", "(Ljava/lang/String;)Lcom/elnonix/analytics/templates/RetailEventTemplate$Properties$Builder;", "")]
				public unsafe global::Com.Elnonix.Analytics.Templates.RetailEventTemplate.Properties.Builder? SetCategory (string? category)
				{
					// Same marshal, call, wrap and release sequence as SetBrand, for setCategory.
					IntPtr native_category = JNIEnv.NewString (category);
					try {
						const string __id = "setCategory.(Ljava/lang/String;)Lcom/elnonix/analytics/templates/RetailEventTemplate$Properties$Builder;";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_category);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Analytics.Templates.RetailEventTemplate.Properties.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
						JNIEnv.DeleteLocalRef (native_category);
					}
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.analytics.templates']/class[@name='RetailEventTemplate.Properties.Builder']/method[@name='setCurrency' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
				[Register ("setCurrency", "(Ljava/lang/String;)Lcom/elnonix/analytics/templates/RetailEventTemplate$Properties$Builder;", "")]
				public unsafe global::Com.Elnonix.Analytics.Templates.RetailEventTemplate.Properties.Builder? SetCurrency (string? currency)
				{
					// Same sequence for setCurrency. The string is passed on unchanged, with no
					// managed validation.
					IntPtr native_currency = JNIEnv.NewString (currency);
					try {
						const string __id = "setCurrency.(Ljava/lang/String;)Lcom/elnonix/analytics/templates/RetailEventTemplate$Properties$Builder;";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_currency);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Analytics.Templates.RetailEventTemplate.Properties.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
						JNIEnv.DeleteLocalRef (native_currency);
					}
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.analytics.templates']/class[@name='RetailEventTemplate.Properties.Builder']/method[@name='setDescription' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
				[Register ("setDescription", "(Ljava/lang/String;)Lcom/elnonix/analytics/templates/RetailEventTemplate$Properties$Builder;", "")]
				public unsafe global::Com.Elnonix.Analytics.Templates.RetailEventTemplate.Properties.Builder? SetDescription (string? description)
				{
					// Same sequence for setDescription. Here the parameter is named description,
					// whereas the constructors call the matching text eventDescription.
					IntPtr native_description = JNIEnv.NewString (description);
					try {
						const string __id = "setDescription.(Ljava/lang/String;)Lcom/elnonix/analytics/templates/RetailEventTemplate$Properties$Builder;";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_description);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Analytics.Templates.RetailEventTemplate.Properties.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
						JNIEnv.DeleteLocalRef (native_description);
					}
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.analytics.templates']/class[@name='RetailEventTemplate.Properties.Builder']/method[@name='setId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
				[Register ("setId", "(Ljava/lang/String;)Lcom/elnonix/analytics/templates/RetailEventTemplate$Properties$Builder;", "")]
				public unsafe global::Com.Elnonix.Analytics.Templates.RetailEventTemplate.Properties.Builder? SetId (string? id)
				{
					// Same marshal, call, wrap and release sequence, for setId.
					IntPtr native_id = JNIEnv.NewString (id);
					try {
						const string __id = "setId.(Ljava/lang/String;)Lcom/elnonix/analytics/templates/RetailEventTemplate$Properties$Builder;";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_id);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Analytics.Templates.RetailEventTemplate.Properties.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
						JNIEnv.DeleteLocalRef (native_id);
					}
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.analytics.templates']/class[@name='RetailEventTemplate.Properties.Builder']/method[@name='setIsLifetimeValue' and count(parameter)=1 and parameter[1][@type='boolean']]"
				[Register ("setIsLifetimeValue", "(Z)Lcom/elnonix/analytics/templates/RetailEventTemplate$Properties$Builder;", "")]
				public unsafe global::Com.Elnonix.Analytics.Templates.RetailEventTemplate.Properties.Builder? SetIsLifetimeValue (bool value)
				{
					// Takes a primitive boolean, so no reference is created and no try/finally is
					// needed. The value goes straight into the single argument slot.
					const string __id = "setIsLifetimeValue.(Z)Lcom/elnonix/analytics/templates/RetailEventTemplate$Properties$Builder;";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Analytics.Templates.RetailEventTemplate.Properties.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.analytics.templates']/class[@name='RetailEventTemplate.Properties.Builder']/method[@name='setNewItem' and count(parameter)=1 and parameter[1][@type='boolean']]"
				[Register ("setNewItem", "(Z)Lcom/elnonix/analytics/templates/RetailEventTemplate$Properties$Builder;", "")]
				public unsafe global::Com.Elnonix.Analytics.Templates.RetailEventTemplate.Properties.Builder? SetNewItem (bool newItem)
				{
					// Takes a primitive bool, unlike the nullable Java.Lang.Boolean isNewItem in
					// the constructors. Through this setter the value can only be true or false,
					// never null.
					const string __id = "setNewItem.(Z)Lcom/elnonix/analytics/templates/RetailEventTemplate$Properties$Builder;";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (newItem);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Analytics.Templates.RetailEventTemplate.Properties.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.analytics.templates']/class[@name='RetailEventTemplate.Properties.Builder']/method[@name='setType' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
				[Register ("setType", "(Ljava/lang/String;)Lcom/elnonix/analytics/templates/RetailEventTemplate$Properties$Builder;", "")]
				public unsafe global::Com.Elnonix.Analytics.Templates.RetailEventTemplate.Properties.Builder? SetType (string? type)
				{
					// Same sequence for setType. It takes a string, not a RetailEventTemplate.Type
					// object.
					IntPtr native_type = JNIEnv.NewString (type);
					try {
						const string __id = "setType.(Ljava/lang/String;)Lcom/elnonix/analytics/templates/RetailEventTemplate$Properties$Builder;";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_type);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Analytics.Templates.RetailEventTemplate.Properties.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
						JNIEnv.DeleteLocalRef (native_type);
					}
				}

				/// <summary>
				/// The Builder's own peer table, keyed by the doubly nested Java class name.
				/// </summary>
				static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/analytics/templates/RetailEventTemplate$Properties$Builder", typeof (Builder));
			}

			// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.analytics.templates']/class[@name='RetailEventTemplate.Properties.Companion']"
			[global::Android.Runtime.Register ("com/elnonix/analytics/templates/RetailEventTemplate$Properties$Companion", DoNotGenerateAcw=true)]
			public sealed class Companion : global::Java.Lang.Object {

				/// <summary>
				/// Class handle for Properties$Companion, taken from its own table.
				/// </summary>
				internal static new IntPtr class_ref {
					get {
						return _members.JniPeerType.PeerReference.Handle;
					}
				}

				/// <summary>
				/// Points the base class at the Companion table.
				/// </summary>
				[DebuggerBrowsable (DebuggerBrowsableState.Never)]
				[EditorBrowsable (EditorBrowsableState.Never)]
				public override global::Java.Interop.JniPeerMembers JniPeerMembers {
					get { return _members; }
				}

				[DebuggerBrowsable (DebuggerBrowsableState.Never)]
				[EditorBrowsable (EditorBrowsableState.Never)]
				protected override IntPtr ThresholdClass {
					get { return _members.JniPeerType.PeerReference.Handle; }
				}

				[DebuggerBrowsable (DebuggerBrowsableState.Never)]
				[EditorBrowsable (EditorBrowsableState.Never)]
				protected override global::System.Type ThresholdType {
					get { return _members.ManagedPeerType; }
				}

				/// <summary>
				/// Wrapping constructor for a Companion object that already exists in Java.
				/// </summary>
				internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
				{
				}

				// Metadata.xml XPath constructor reference: path="/api/package[@name='com.elnonix.analytics.templates']/class[@name='RetailEventTemplate.Properties.Companion']/constructor[@name='RetailEventTemplate.Properties.Companion' and count(parameter)=1 and parameter[1][@type='kotlin.jvm.internal.DefaultConstructorMarker']]"
				[Register (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
				public unsafe Companion (global::Kotlin.Jvm.Internal.DefaultConstructorMarker? _constructor_marker)
					: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
				{
					// Early exit when a peer is already bound, as elsewhere.
					if (Handle != IntPtr.Zero)
						return;

					try {
						 		const string __id = "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V";
					var __args = stackalloc JniArgumentValue [1];
					// A null marker becomes a null reference. Otherwise its handle is lent for the
					// call, and the finally block keeps the wrapper alive.
					__args [0] = new JniArgumentValue (_constructor_marker == null ? IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
					var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
					} finally {
						// Keeps the marker wrapper reachable until the JNI calls that used its
						// handle have returned.
						global::System.GC.KeepAlive (_constructor_marker);
					}
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.analytics.templates']/class[@name='RetailEventTemplate.Properties.Companion']/method[@name='newBuilder' and count(parameter)=0]"
				[Register ("newBuilder", "()Lcom/elnonix/analytics/templates/RetailEventTemplate$Properties$Builder;", "")]
				public unsafe global::Com.Elnonix.Analytics.Templates.RetailEventTemplate.Properties.Builder? NewBuilder ()
				{
					// Instance counterpart of Properties.NewBuilder: it uses the same Java method
					// name and signature, but is called on a Companion object instead of
					// statically on Properties.
					const string __id = "newBuilder.()Lcom/elnonix/analytics/templates/RetailEventTemplate$Properties$Builder;";
			
					// Nonvirtual call on the Companion class, with this wrapper's Java object as
					// the target and no arguments.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					// Wrapped as a Builder. Unlike the static Properties.NewBuilder, the result
					// here is declared nullable and is not forced to non-null.
					return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Analytics.Templates.RetailEventTemplate.Properties.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}

				/// <summary>
				/// Companion's own peer table.
				/// </summary>
				static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/analytics/templates/RetailEventTemplate$Properties$Companion", typeof (Companion));
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.analytics.templates']/class[@name='RetailEventTemplate.Type']"
		[Register ("com/elnonix/analytics/templates/RetailEventTemplate$Type", DoNotGenerateAcw=true)]
		public abstract class Type : global::Java.Lang.Object {

			/// <summary>
			/// Class handle for the RetailEventTemplate$Type Java class. The nested subclasses each
			/// report their own class instead.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Points the base class at Type's table. Each subclass overrides this again with its
			/// own table.
			/// </summary>
			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Protected wrapping constructor. The subclasses and TypeInvoker chain to it when they
			/// wrap an existing Java reference.
			/// </summary>
			protected Type (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.elnonix.analytics.templates']/class[@name='RetailEventTemplate.Type']/constructor[@name='RetailEventTemplate.Type' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='kotlin.jvm.internal.DefaultConstructorMarker']]"
			[Register (".ctor", "(Ljava/lang/String;Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
			public unsafe Type (string? eventName, global::Kotlin.Jvm.Internal.DefaultConstructorMarker? _constructor_marker)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Returns when a peer is already bound, before the event-name string is made.
				if (Handle != IntPtr.Zero)
					return;

				// eventName becomes a Java string local reference, or IntPtr.Zero for null, and is
				// released in the finally block.
				IntPtr native_eventName = JNIEnv.NewString (eventName);
				try {
					 		// The signature takes the event name and then the Kotlin marker. The
					 		// two slots below must follow this order.
					 		const string __id = "(Ljava/lang/String;Lkotlin/jvm/internal/DefaultConstructorMarker;)V";
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_eventName);
				// A null marker becomes a null reference. Otherwise its handle is lent, and the
				// finally block keeps the wrapper alive.
				__args [1] = new JniArgumentValue (_constructor_marker == null ? IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
				// GetType() matters here: Type is abstract, so this constructor runs only while a
				// subclass is being built, and the Java instance is made for that subclass's
				// class.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					// Releases the string and keeps the marker alive on every path.
					JNIEnv.DeleteLocalRef (native_eventName);
					global::System.GC.KeepAlive (_constructor_marker);
				}
			}

			/// <summary>
			/// Type's table. TypeInvoker declares a second table under the same Java class name.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/analytics/templates/RetailEventTemplate$Type", typeof (Type));

			// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.analytics.templates']/class[@name='RetailEventTemplate.Type.AddedToCart']"
			[global::Android.Runtime.Register ("com/elnonix/analytics/templates/RetailEventTemplate$Type$AddedToCart", DoNotGenerateAcw=true)]
			public sealed class AddedToCart : global::Com.Elnonix.Analytics.Templates.RetailEventTemplate.Type {
				// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.analytics.templates']/class[@name='RetailEventTemplate.Type.AddedToCart']/field[@name='INSTANCE']"
				[Register ("INSTANCE")]
				public static global::Com.Elnonix.Analytics.Templates.RetailEventTemplate.Type.AddedToCart Instance {
					// Reads the Java static INSTANCE field on every access. The value is not
					// cached in managed code, so each read is a JNI field fetch.
					get {
						const string __id = "INSTANCE.Lcom/elnonix/analytics/templates/RetailEventTemplate$Type$AddedToCart;";
						var __v = _members.StaticFields.GetObjectValue (__id);
						// Wraps the field's reference as AddedToCart and takes over the local
						// reference. The ! tells nullable analysis that the field is non-null.
						return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Analytics.Templates.RetailEventTemplate.Type.AddedToCart> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
					}
				}

				/// <summary>
				/// Class handle for Type$AddedToCart, from this subclass's own table.
				/// </summary>
				internal static new IntPtr class_ref {
					get {
						return _members.JniPeerType.PeerReference.Handle;
					}
				}

				[DebuggerBrowsable (DebuggerBrowsableState.Never)]
				[EditorBrowsable (EditorBrowsableState.Never)]
				public override global::Java.Interop.JniPeerMembers JniPeerMembers {
					get { return _members; }
				}

				[DebuggerBrowsable (DebuggerBrowsableState.Never)]
				[EditorBrowsable (EditorBrowsableState.Never)]
				protected override IntPtr ThresholdClass {
					get { return _members.JniPeerType.PeerReference.Handle; }
				}

				[DebuggerBrowsable (DebuggerBrowsableState.Never)]
				[EditorBrowsable (EditorBrowsableState.Never)]
				protected override global::System.Type ThresholdType {
					get { return _members.ManagedPeerType; }
				}

				/// <summary>
				/// This is the only constructor, and it is internal, so managed code obtains this
				/// kind through Instance.
				/// </summary>
				internal AddedToCart (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
				{
				}

				/// <summary>
				/// AddedToCart's table; Instance reads its static field through it.
				/// </summary>
				static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/analytics/templates/RetailEventTemplate$Type$AddedToCart", typeof (AddedToCart));
			}

			// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.analytics.templates']/class[@name='RetailEventTemplate.Type.Browsed']"
			[global::Android.Runtime.Register ("com/elnonix/analytics/templates/RetailEventTemplate$Type$Browsed", DoNotGenerateAcw=true)]
			public sealed class Browsed : global::Com.Elnonix.Analytics.Templates.RetailEventTemplate.Type {
				// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.analytics.templates']/class[@name='RetailEventTemplate.Type.Browsed']/field[@name='INSTANCE']"
				[Register ("INSTANCE")]
				public static global::Com.Elnonix.Analytics.Templates.RetailEventTemplate.Type.Browsed Instance {
					// Same static-field access as AddedToCart.Instance, through Browsed's own
					// table and field signature.
					get {
						const string __id = "INSTANCE.Lcom/elnonix/analytics/templates/RetailEventTemplate$Type$Browsed;";
						var __v = _members.StaticFields.GetObjectValue (__id);
						return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Analytics.Templates.RetailEventTemplate.Type.Browsed> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
					}
				}

				internal static new IntPtr class_ref {
					get {
						return _members.JniPeerType.PeerReference.Handle;
					}
				}

				[DebuggerBrowsable (DebuggerBrowsableState.Never)]
				[EditorBrowsable (EditorBrowsableState.Never)]
				public override global::Java.Interop.JniPeerMembers JniPeerMembers {
					get { return _members; }
				}

				[DebuggerBrowsable (DebuggerBrowsableState.Never)]
				[EditorBrowsable (EditorBrowsableState.Never)]
				protected override IntPtr ThresholdClass {
					get { return _members.JniPeerType.PeerReference.Handle; }
				}

				[DebuggerBrowsable (DebuggerBrowsableState.Never)]
				[EditorBrowsable (EditorBrowsableState.Never)]
				protected override global::System.Type ThresholdType {
					get { return _members.ManagedPeerType; }
				}

				/// <summary>
				/// Internal only; Browsed values come from Instance.
				/// </summary>
				internal Browsed (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
				{
				}

				/// <summary>
				/// Browsed's own table, used by Instance for the field lookup.
				/// </summary>
				static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/analytics/templates/RetailEventTemplate$Type$Browsed", typeof (Browsed));
			}

			// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.analytics.templates']/class[@name='RetailEventTemplate.Type.Purchased']"
			[global::Android.Runtime.Register ("com/elnonix/analytics/templates/RetailEventTemplate$Type$Purchased", DoNotGenerateAcw=true)]
			public sealed class Purchased : global::Com.Elnonix.Analytics.Templates.RetailEventTemplate.Type {
				// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.analytics.templates']/class[@name='RetailEventTemplate.Type.Purchased']/field[@name='INSTANCE']"
				[Register ("INSTANCE")]
				public static global::Com.Elnonix.Analytics.Templates.RetailEventTemplate.Type.Purchased Instance {
					// Same static-field access as the other INSTANCE readers, for Purchased.
					get {
						const string __id = "INSTANCE.Lcom/elnonix/analytics/templates/RetailEventTemplate$Type$Purchased;";
						var __v = _members.StaticFields.GetObjectValue (__id);
						return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Analytics.Templates.RetailEventTemplate.Type.Purchased> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
					}
				}

				internal static new IntPtr class_ref {
					get {
						return _members.JniPeerType.PeerReference.Handle;
					}
				}

				[DebuggerBrowsable (DebuggerBrowsableState.Never)]
				[EditorBrowsable (EditorBrowsableState.Never)]
				public override global::Java.Interop.JniPeerMembers JniPeerMembers {
					get { return _members; }
				}

				[DebuggerBrowsable (DebuggerBrowsableState.Never)]
				[EditorBrowsable (EditorBrowsableState.Never)]
				protected override IntPtr ThresholdClass {
					get { return _members.JniPeerType.PeerReference.Handle; }
				}

				[DebuggerBrowsable (DebuggerBrowsableState.Never)]
				[EditorBrowsable (EditorBrowsableState.Never)]
				protected override global::System.Type ThresholdType {
					get { return _members.ManagedPeerType; }
				}

				/// <summary>
				/// Internal only; Purchased values come from Instance.
				/// </summary>
				internal Purchased (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
				{
				}

				/// <summary>
				/// Purchased's own peer table.
				/// </summary>
				static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/analytics/templates/RetailEventTemplate$Type$Purchased", typeof (Purchased));
			}

			// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.analytics.templates']/class[@name='RetailEventTemplate.Type.Shared']"
			[global::Android.Runtime.Register ("com/elnonix/analytics/templates/RetailEventTemplate$Type$Shared", DoNotGenerateAcw=true)]
			public sealed class Shared : global::Com.Elnonix.Analytics.Templates.RetailEventTemplate.Type {

				/// <summary>
				/// Class handle for Type$Shared. Unlike AddedToCart, Browsed, Purchased and
				/// Starred, Shared has public constructors and no INSTANCE field, so each object
				/// can carry its own values.
				/// </summary>
				internal static new IntPtr class_ref {
					get {
						return _members.JniPeerType.PeerReference.Handle;
					}
				}

				[DebuggerBrowsable (DebuggerBrowsableState.Never)]
				[EditorBrowsable (EditorBrowsableState.Never)]
				public override global::Java.Interop.JniPeerMembers JniPeerMembers {
					get { return _members; }
				}

				[DebuggerBrowsable (DebuggerBrowsableState.Never)]
				[EditorBrowsable (EditorBrowsableState.Never)]
				protected override IntPtr ThresholdClass {
					get { return _members.JniPeerType.PeerReference.Handle; }
				}

				[DebuggerBrowsable (DebuggerBrowsableState.Never)]
				[EditorBrowsable (EditorBrowsableState.Never)]
				protected override global::System.Type ThresholdType {
					get { return _members.ManagedPeerType; }
				}

				/// <summary>
				/// Wrapping constructor for a Shared object received from Java.
				/// </summary>
				internal Shared (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
				{
				}

				// Metadata.xml XPath constructor reference: path="/api/package[@name='com.elnonix.analytics.templates']/class[@name='RetailEventTemplate.Type.Shared']/constructor[@name='RetailEventTemplate.Type.Shared' and count(parameter)=0]"
				[Register (".ctor", "()V", "")]
				public unsafe Shared () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
				{
					// Early exit when a peer is already bound.
					if (Handle != IntPtr.Zero)
						return;

						// No-argument form: source and medium are not supplied from managed code.
						const string __id = "()V";
					var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, null);
				}

				// Metadata.xml XPath constructor reference: path="/api/package[@name='com.elnonix.analytics.templates']/class[@name='RetailEventTemplate.Type.Shared']/constructor[@name='RetailEventTemplate.Type.Shared' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
				[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
				public unsafe Shared (string? source, string? medium)
					: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
				{
					// Returns when a peer is already bound, before any strings are made.
					if (Handle != IntPtr.Zero)
						return;

					// source and medium become Java strings, or IntPtr.Zero for null, and are
					// released together in the finally block.
					IntPtr native_source = JNIEnv.NewString (source);
					IntPtr native_medium = JNIEnv.NewString (medium);
					try {
						 		// Two string parameters, source then medium. Swapping the slots
						 		// below would swap the values on the Java side.
						 		const string __id = "(Ljava/lang/String;Ljava/lang/String;)V";
					var __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_source);
					__args [1] = new JniArgumentValue (native_medium);
					var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
					} finally {
						// Both references are freed on every path, after creation has finished or
						// failed.
						JNIEnv.DeleteLocalRef (native_source);
						JNIEnv.DeleteLocalRef (native_medium);
					}
				}

				/// <summary>
				/// Shared's own peer table.
				/// </summary>
				static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/analytics/templates/RetailEventTemplate$Type$Shared", typeof (Shared));
			}

			// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.analytics.templates']/class[@name='RetailEventTemplate.Type.Starred']"
			[global::Android.Runtime.Register ("com/elnonix/analytics/templates/RetailEventTemplate$Type$Starred", DoNotGenerateAcw=true)]
			public sealed class Starred : global::Com.Elnonix.Analytics.Templates.RetailEventTemplate.Type {
				// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.analytics.templates']/class[@name='RetailEventTemplate.Type.Starred']/field[@name='INSTANCE']"
				[Register ("INSTANCE")]
				public static global::Com.Elnonix.Analytics.Templates.RetailEventTemplate.Type.Starred Instance {
					// Same static-field access as the other INSTANCE readers, for Starred.
					get {
						const string __id = "INSTANCE.Lcom/elnonix/analytics/templates/RetailEventTemplate$Type$Starred;";
						var __v = _members.StaticFields.GetObjectValue (__id);
						return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Analytics.Templates.RetailEventTemplate.Type.Starred> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
					}
				}

				internal static new IntPtr class_ref {
					get {
						return _members.JniPeerType.PeerReference.Handle;
					}
				}

				[DebuggerBrowsable (DebuggerBrowsableState.Never)]
				[EditorBrowsable (EditorBrowsableState.Never)]
				public override global::Java.Interop.JniPeerMembers JniPeerMembers {
					get { return _members; }
				}

				[DebuggerBrowsable (DebuggerBrowsableState.Never)]
				[EditorBrowsable (EditorBrowsableState.Never)]
				protected override IntPtr ThresholdClass {
					get { return _members.JniPeerType.PeerReference.Handle; }
				}

				[DebuggerBrowsable (DebuggerBrowsableState.Never)]
				[EditorBrowsable (EditorBrowsableState.Never)]
				protected override global::System.Type ThresholdType {
					get { return _members.ManagedPeerType; }
				}

				/// <summary>
				/// Internal only; Starred values come from Instance.
				/// </summary>
				internal Starred (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
				{
				}

				/// <summary>
				/// Starred's own peer table.
				/// </summary>
				static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/analytics/templates/RetailEventTemplate$Type$Starred", typeof (Starred));
			}

			// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.analytics.templates']/class[@name='RetailEventTemplate.Type.Wishlist']"
			[global::Android.Runtime.Register ("com/elnonix/analytics/templates/RetailEventTemplate$Type$Wishlist", DoNotGenerateAcw=true)]
			public sealed class Wishlist : global::Com.Elnonix.Analytics.Templates.RetailEventTemplate.Type {

				/// <summary>
				/// Class handle for Type$Wishlist. Like Shared, this kind is built with
				/// constructors and not read from an INSTANCE field.
				/// </summary>
				internal static new IntPtr class_ref {
					get {
						return _members.JniPeerType.PeerReference.Handle;
					}
				}

				[DebuggerBrowsable (DebuggerBrowsableState.Never)]
				[EditorBrowsable (EditorBrowsableState.Never)]
				public override global::Java.Interop.JniPeerMembers JniPeerMembers {
					get { return _members; }
				}

				[DebuggerBrowsable (DebuggerBrowsableState.Never)]
				[EditorBrowsable (EditorBrowsableState.Never)]
				protected override IntPtr ThresholdClass {
					get { return _members.JniPeerType.PeerReference.Handle; }
				}

				[DebuggerBrowsable (DebuggerBrowsableState.Never)]
				[EditorBrowsable (EditorBrowsableState.Never)]
				protected override global::System.Type ThresholdType {
					get { return _members.ManagedPeerType; }
				}

				internal Wishlist (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
				{
				}

				// Metadata.xml XPath constructor reference: path="/api/package[@name='com.elnonix.analytics.templates']/class[@name='RetailEventTemplate.Type.Wishlist']/constructor[@name='RetailEventTemplate.Type.Wishlist' and count(parameter)=0]"
				[Register (".ctor", "()V", "")]
				public unsafe Wishlist () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
				{
					// Early exit when a peer is already bound.
					if (Handle != IntPtr.Zero)
						return;

						// No-argument form: id and name are not supplied from managed code.
						const string __id = "()V";
					var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, null);
				}

				// Metadata.xml XPath constructor reference: path="/api/package[@name='com.elnonix.analytics.templates']/class[@name='RetailEventTemplate.Type.Wishlist']/constructor[@name='RetailEventTemplate.Type.Wishlist' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
				[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
				public unsafe Wishlist (string? id, string? name)
					: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
				{
					// Returns when a peer is already bound, before any strings are made.
					if (Handle != IntPtr.Zero)
						return;

					// id and name become Java strings, or IntPtr.Zero for null, and are freed in
					// the finally block.
					IntPtr native_id = JNIEnv.NewString (id);
					IntPtr native_name = JNIEnv.NewString (name);
					try {
						 		// The order is id then name. The Builder's twelve-argument
						 		// constructor lists wishlistName before wishlistId, so values must
						 		// not be copied between the two by position.
						 		const string __id = "(Ljava/lang/String;Ljava/lang/String;)V";
					var __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_id);
					__args [1] = new JniArgumentValue (native_name);
					var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
					} finally {
						// Both references are freed on every path.
						JNIEnv.DeleteLocalRef (native_id);
						JNIEnv.DeleteLocalRef (native_name);
					}
				}

				/// <summary>
				/// Wishlist's own peer table.
				/// </summary>
				static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/analytics/templates/RetailEventTemplate$Type$Wishlist", typeof (Wishlist));
			}
		}

		/// <summary>
		/// Concrete wrapper registered under the same Java class as Type. Because Type is abstract,
		/// the runtime needs a non-abstract class to wrap a Java Type object whose exact class has
		/// no managed binding, and TypeInvoker fills that role.
		/// </summary>
		[global::Android.Runtime.Register ("com/elnonix/analytics/templates/RetailEventTemplate$Type", DoNotGenerateAcw=true)]
		internal class TypeInvoker : Type {

			/// <summary>
			/// Public wrapping constructor, which the runtime calls to build the invoker around an
			/// existing reference.
			/// </summary>
			public TypeInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

			/// <summary>
			/// Returns the invoker's own table and not Type's.
			/// </summary>
			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Reports TypeInvoker as the managed type. There is no ThresholdClass override, so the
			/// one inherited from Type supplies the class handle.
			/// </summary>
			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Same Java class name as Type's table, but tied to typeof(TypeInvoker).
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/analytics/templates/RetailEventTemplate$Type", typeof (TypeInvoker));
		}
	}
}
