/*
 * Exposes Java types nested in com/alrenor/Alrenor to .NET on Android through JNI: the DecoderType
 * enum and two result-listener interfaces whose onDecoded(Result[], image) callbacks differ only
 * in the image type. Each listener has three parts that work together. An Invoker lets managed
 * code call a Java listener object. An Implementor is a Java-visible object that turns Java's
 * onDecoded calls into a .NET EventHandler invocation. An EventArgs carries the callback arguments
 * to handlers. Each type keeps a static _members cache keyed by JNI class name, and each Invoker
 * instance also owns a global class reference that is released in Dispose.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Com.Alrenor {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.alrenor']/class[@name='Alrenor']"
	public partial class Alrenor : global::Java.Lang.Object {
		// Metadata.xml XPath class reference: path="/api/package[@name='com.alrenor']/class[@name='Alrenor.DecoderType']"
		[global::Android.Runtime.Register ("com/alrenor/Alrenor$DecoderType", DoNotGenerateAcw=true)]
		public sealed partial class DecoderType : global::Java.Lang.Enum {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.alrenor']/class[@name='Alrenor.DecoderType']/field[@name='Code93']"
			[Register ("Code93")]
			public static global::Com.Alrenor.Alrenor.DecoderType Code93 {
				// Every read of a constant performs a JNI static-field lookup and wraps the
				// result, with no managed caching. The lookup key is the Java field name, a dot,
				// and the field's type descriptor. If either part stops matching the Java class,
				// the read fails at runtime, not at build time. TransferLocalRef hands the local
				// reference from the field read to the wrapper, so the getter holds no reference
				// of its own.
				get { return global::Java.Lang.Object.GetObject<global::Com.Alrenor.Alrenor.DecoderType> (_members.StaticFields.GetObjectValue ("Code93.Lcom/alrenor/Alrenor$DecoderType;").Handle, JniHandleOwnership.TransferLocalRef); }
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.alrenor']/class[@name='Alrenor.DecoderType']/field[@name='COOP25']"
			[Register ("COOP25")]
			public static global::Com.Alrenor.Alrenor.DecoderType Coop25 {
				// The JNI key uses the Java spelling COOP25, not the C# property name Coop25.
				// Renaming the C# property is harmless, but the string must keep following the
				// Java field.
				get { return global::Java.Lang.Object.GetObject<global::Com.Alrenor.Alrenor.DecoderType> (_members.StaticFields.GetObjectValue ("COOP25.Lcom/alrenor/Alrenor$DecoderType;").Handle, JniHandleOwnership.TransferLocalRef); }
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.alrenor']/class[@name='Alrenor.DecoderType']/field[@name='Databar14']"
			[Register ("Databar14")]
			public static global::Com.Alrenor.Alrenor.DecoderType Databar14 {
				get { return global::Java.Lang.Object.GetObject<global::Com.Alrenor.Alrenor.DecoderType> (_members.StaticFields.GetObjectValue ("Databar14.Lcom/alrenor/Alrenor$DecoderType;").Handle, JniHandleOwnership.TransferLocalRef); }
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.alrenor']/class[@name='Alrenor.DecoderType']/field[@name='DatabarExpanded']"
			[Register ("DatabarExpanded")]
			public static global::Com.Alrenor.Alrenor.DecoderType DatabarExpanded {
				get { return global::Java.Lang.Object.GetObject<global::Com.Alrenor.Alrenor.DecoderType> (_members.StaticFields.GetObjectValue ("DatabarExpanded.Lcom/alrenor/Alrenor$DecoderType;").Handle, JniHandleOwnership.TransferLocalRef); }
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.alrenor']/class[@name='Alrenor.DecoderType']/field[@name='DatabarLimited']"
			[Register ("DatabarLimited")]
			public static global::Com.Alrenor.Alrenor.DecoderType DatabarLimited {
				get { return global::Java.Lang.Object.GetObject<global::Com.Alrenor.Alrenor.DecoderType> (_members.StaticFields.GetObjectValue ("DatabarLimited.Lcom/alrenor/Alrenor$DecoderType;").Handle, JniHandleOwnership.TransferLocalRef); }
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.alrenor']/class[@name='Alrenor.DecoderType']/field[@name='Datalogic25']"
			[Register ("Datalogic25")]
			public static global::Com.Alrenor.Alrenor.DecoderType Datalogic25 {
				get { return global::Java.Lang.Object.GetObject<global::Com.Alrenor.Alrenor.DecoderType> (_members.StaticFields.GetObjectValue ("Datalogic25.Lcom/alrenor/Alrenor$DecoderType;").Handle, JniHandleOwnership.TransferLocalRef); }
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.alrenor']/class[@name='Alrenor.DecoderType']/field[@name='Datamatrix']"
			[Register ("Datamatrix")]
			public static global::Com.Alrenor.Alrenor.DecoderType Datamatrix {
				get { return global::Java.Lang.Object.GetObject<global::Com.Alrenor.Alrenor.DecoderType> (_members.StaticFields.GetObjectValue ("Datamatrix.Lcom/alrenor/Alrenor$DecoderType;").Handle, JniHandleOwnership.TransferLocalRef); }
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.alrenor']/class[@name='Alrenor.DecoderType']/field[@name='Dotcode']"
			[Register ("Dotcode")]
			public static global::Com.Alrenor.Alrenor.DecoderType Dotcode {
				get { return global::Java.Lang.Object.GetObject<global::Com.Alrenor.Alrenor.DecoderType> (_members.StaticFields.GetObjectValue ("Dotcode.Lcom/alrenor/Alrenor$DecoderType;").Handle, JniHandleOwnership.TransferLocalRef); }
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.alrenor']/class[@name='Alrenor.DecoderType']/field[@name='Ean13']"
			[Register ("Ean13")]
			public static global::Com.Alrenor.Alrenor.DecoderType Ean13 {
				get { return global::Java.Lang.Object.GetObject<global::Com.Alrenor.Alrenor.DecoderType> (_members.StaticFields.GetObjectValue ("Ean13.Lcom/alrenor/Alrenor$DecoderType;").Handle, JniHandleOwnership.TransferLocalRef); }
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.alrenor']/class[@name='Alrenor.DecoderType']/field[@name='Ean8']"
			[Register ("Ean8")]
			public static global::Com.Alrenor.Alrenor.DecoderType Ean8 {
				get { return global::Java.Lang.Object.GetObject<global::Com.Alrenor.Alrenor.DecoderType> (_members.StaticFields.GetObjectValue ("Ean8.Lcom/alrenor/Alrenor$DecoderType;").Handle, JniHandleOwnership.TransferLocalRef); }
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.alrenor']/class[@name='Alrenor.DecoderType']/field[@name='IATA25']"
			[Register ("IATA25")]
			public static global::Com.Alrenor.Alrenor.DecoderType Iata25 {
				// The Java field is IATA25 and the C# property is Iata25. Only the quoted name in
				// the key and in Register reaches Java.
				get { return global::Java.Lang.Object.GetObject<global::Com.Alrenor.Alrenor.DecoderType> (_members.StaticFields.GetObjectValue ("IATA25.Lcom/alrenor/Alrenor$DecoderType;").Handle, JniHandleOwnership.TransferLocalRef); }
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.alrenor']/class[@name='Alrenor.DecoderType']/field[@name='IDDocument']"
			[Register ("IDDocument")]
			public static global::Com.Alrenor.Alrenor.DecoderType IDDocument {
				get { return global::Java.Lang.Object.GetObject<global::Com.Alrenor.Alrenor.DecoderType> (_members.StaticFields.GetObjectValue ("IDDocument.Lcom/alrenor/Alrenor$DecoderType;").Handle, JniHandleOwnership.TransferLocalRef); }
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.alrenor']/class[@name='Alrenor.DecoderType']/field[@name='Interleaved25']"
			[Register ("Interleaved25")]
			public static global::Com.Alrenor.Alrenor.DecoderType Interleaved25 {
				get { return global::Java.Lang.Object.GetObject<global::Com.Alrenor.Alrenor.DecoderType> (_members.StaticFields.GetObjectValue ("Interleaved25.Lcom/alrenor/Alrenor$DecoderType;").Handle, JniHandleOwnership.TransferLocalRef); }
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.alrenor']/class[@name='Alrenor.DecoderType']/field[@name='ITF14']"
			[Register ("ITF14")]
			public static global::Com.Alrenor.Alrenor.DecoderType Itf14 {
				// The key uses the Java spelling ITF14, not the C# name Itf14. Changing the quoted
				// text breaks the lookup.
				get { return global::Java.Lang.Object.GetObject<global::Com.Alrenor.Alrenor.DecoderType> (_members.StaticFields.GetObjectValue ("ITF14.Lcom/alrenor/Alrenor$DecoderType;").Handle, JniHandleOwnership.TransferLocalRef); }
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.alrenor']/class[@name='Alrenor.DecoderType']/field[@name='JapanesePost']"
			[Register ("JapanesePost")]
			public static global::Com.Alrenor.Alrenor.DecoderType JapanesePost {
				get { return global::Java.Lang.Object.GetObject<global::Com.Alrenor.Alrenor.DecoderType> (_members.StaticFields.GetObjectValue ("JapanesePost.Lcom/alrenor/Alrenor$DecoderType;").Handle, JniHandleOwnership.TransferLocalRef); }
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.alrenor']/class[@name='Alrenor.DecoderType']/field[@name='KIX']"
			[Register ("KIX")]
			public static global::Com.Alrenor.Alrenor.DecoderType Kix {
				get { return global::Java.Lang.Object.GetObject<global::Com.Alrenor.Alrenor.DecoderType> (_members.StaticFields.GetObjectValue ("KIX.Lcom/alrenor/Alrenor$DecoderType;").Handle, JniHandleOwnership.TransferLocalRef); }
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.alrenor']/class[@name='Alrenor.DecoderType']/field[@name='Matrix25']"
			[Register ("Matrix25")]
			public static global::Com.Alrenor.Alrenor.DecoderType Matrix25 {
				get { return global::Java.Lang.Object.GetObject<global::Com.Alrenor.Alrenor.DecoderType> (_members.StaticFields.GetObjectValue ("Matrix25.Lcom/alrenor/Alrenor$DecoderType;").Handle, JniHandleOwnership.TransferLocalRef); }
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.alrenor']/class[@name='Alrenor.DecoderType']/field[@name='MaxiCode']"
			[Register ("MaxiCode")]
			public static global::Com.Alrenor.Alrenor.DecoderType MaxiCode {
				get { return global::Java.Lang.Object.GetObject<global::Com.Alrenor.Alrenor.DecoderType> (_members.StaticFields.GetObjectValue ("MaxiCode.Lcom/alrenor/Alrenor$DecoderType;").Handle, JniHandleOwnership.TransferLocalRef); }
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.alrenor']/class[@name='Alrenor.DecoderType']/field[@name='Msi']"
			[Register ("Msi")]
			public static global::Com.Alrenor.Alrenor.DecoderType Msi {
				get { return global::Java.Lang.Object.GetObject<global::Com.Alrenor.Alrenor.DecoderType> (_members.StaticFields.GetObjectValue ("Msi.Lcom/alrenor/Alrenor$DecoderType;").Handle, JniHandleOwnership.TransferLocalRef); }
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.alrenor']/class[@name='Alrenor.DecoderType']/field[@name='PDF417']"
			[Register ("PDF417")]
			public static global::Com.Alrenor.Alrenor.DecoderType Pdf417 {
				// The key uses Java's PDF417 while the property is Pdf417. PDF417Micro below keeps
				// the Java casing in both places, so the two C# names are not cased alike.
				get { return global::Java.Lang.Object.GetObject<global::Com.Alrenor.Alrenor.DecoderType> (_members.StaticFields.GetObjectValue ("PDF417.Lcom/alrenor/Alrenor$DecoderType;").Handle, JniHandleOwnership.TransferLocalRef); }
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.alrenor']/class[@name='Alrenor.DecoderType']/field[@name='PDF417Micro']"
			[Register ("PDF417Micro")]
			public static global::Com.Alrenor.Alrenor.DecoderType PDF417Micro {
				get { return global::Java.Lang.Object.GetObject<global::Com.Alrenor.Alrenor.DecoderType> (_members.StaticFields.GetObjectValue ("PDF417Micro.Lcom/alrenor/Alrenor$DecoderType;").Handle, JniHandleOwnership.TransferLocalRef); }
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.alrenor']/class[@name='Alrenor.DecoderType']/field[@name='Planet']"
			[Register ("Planet")]
			public static global::Com.Alrenor.Alrenor.DecoderType Planet {
				get { return global::Java.Lang.Object.GetObject<global::Com.Alrenor.Alrenor.DecoderType> (_members.StaticFields.GetObjectValue ("Planet.Lcom/alrenor/Alrenor$DecoderType;").Handle, JniHandleOwnership.TransferLocalRef); }
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.alrenor']/class[@name='Alrenor.DecoderType']/field[@name='PostalIMB']"
			[Register ("PostalIMB")]
			public static global::Com.Alrenor.Alrenor.DecoderType PostalIMB {
				get { return global::Java.Lang.Object.GetObject<global::Com.Alrenor.Alrenor.DecoderType> (_members.StaticFields.GetObjectValue ("PostalIMB.Lcom/alrenor/Alrenor$DecoderType;").Handle, JniHandleOwnership.TransferLocalRef); }
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.alrenor']/class[@name='Alrenor.DecoderType']/field[@name='Postnet']"
			[Register ("Postnet")]
			public static global::Com.Alrenor.Alrenor.DecoderType Postnet {
				get { return global::Java.Lang.Object.GetObject<global::Com.Alrenor.Alrenor.DecoderType> (_members.StaticFields.GetObjectValue ("Postnet.Lcom/alrenor/Alrenor$DecoderType;").Handle, JniHandleOwnership.TransferLocalRef); }
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.alrenor']/class[@name='Alrenor.DecoderType']/field[@name='QR']"
			[Register ("QR")]
			public static global::Com.Alrenor.Alrenor.DecoderType Qr {
				// The key uses Java's QR and the C# property is Qr. QRMicro below keeps the same
				// spelling on both sides.
				get { return global::Java.Lang.Object.GetObject<global::Com.Alrenor.Alrenor.DecoderType> (_members.StaticFields.GetObjectValue ("QR.Lcom/alrenor/Alrenor$DecoderType;").Handle, JniHandleOwnership.TransferLocalRef); }
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.alrenor']/class[@name='Alrenor.DecoderType']/field[@name='QRMicro']"
			[Register ("QRMicro")]
			public static global::Com.Alrenor.Alrenor.DecoderType QRMicro {
				get { return global::Java.Lang.Object.GetObject<global::Com.Alrenor.Alrenor.DecoderType> (_members.StaticFields.GetObjectValue ("QRMicro.Lcom/alrenor/Alrenor$DecoderType;").Handle, JniHandleOwnership.TransferLocalRef); }
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.alrenor']/class[@name='Alrenor.DecoderType']/field[@name='RoyalMail']"
			[Register ("RoyalMail")]
			public static global::Com.Alrenor.Alrenor.DecoderType RoyalMail {
				get { return global::Java.Lang.Object.GetObject<global::Com.Alrenor.Alrenor.DecoderType> (_members.StaticFields.GetObjectValue ("RoyalMail.Lcom/alrenor/Alrenor$DecoderType;").Handle, JniHandleOwnership.TransferLocalRef); }
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.alrenor']/class[@name='Alrenor.DecoderType']/field[@name='Telepen']"
			[Register ("Telepen")]
			public static global::Com.Alrenor.Alrenor.DecoderType Telepen {
				get { return global::Java.Lang.Object.GetObject<global::Com.Alrenor.Alrenor.DecoderType> (_members.StaticFields.GetObjectValue ("Telepen.Lcom/alrenor/Alrenor$DecoderType;").Handle, JniHandleOwnership.TransferLocalRef); }
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.alrenor']/class[@name='Alrenor.DecoderType']/field[@name='UpcA']"
			[Register ("UpcA")]
			public static global::Com.Alrenor.Alrenor.DecoderType UpcA {
				get { return global::Java.Lang.Object.GetObject<global::Com.Alrenor.Alrenor.DecoderType> (_members.StaticFields.GetObjectValue ("UpcA.Lcom/alrenor/Alrenor$DecoderType;").Handle, JniHandleOwnership.TransferLocalRef); }
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.alrenor']/class[@name='Alrenor.DecoderType']/field[@name='UpcE']"
			[Register ("UpcE")]
			public static global::Com.Alrenor.Alrenor.DecoderType UpcE {
				get { return global::Java.Lang.Object.GetObject<global::Com.Alrenor.Alrenor.DecoderType> (_members.StaticFields.GetObjectValue ("UpcE.Lcom/alrenor/Alrenor$DecoderType;").Handle, JniHandleOwnership.TransferLocalRef); }
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.alrenor']/class[@name='Alrenor.DecoderType']/field[@name='UpcE1']"
			[Register ("UpcE1")]
			public static global::Com.Alrenor.Alrenor.DecoderType UpcE1 {
				// This is the last constant wrapped here. A constant added to the Java enum is
				// still returned by Values() and ValueOf, even without a property of its own.
				get { return global::Java.Lang.Object.GetObject<global::Com.Alrenor.Alrenor.DecoderType> (_members.StaticFields.GetObjectValue ("UpcE1.Lcom/alrenor/Alrenor$DecoderType;").Handle, JniHandleOwnership.TransferLocalRef); }
			}

			/// <summary>
			/// Returns the JNI handle of the enum's Java class from the shared _members cache. The
			/// handle belongs to that cache, so callers must not delete it. The new modifier hides
			/// the inherited member of the same name.
			/// </summary>
			internal static new IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				// Reports the managed peer type recorded in _members, which is DecoderType itself.
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Used by GetObject when it wraps a Java handle. The constructor is internal, so
			/// managed code outside this assembly cannot make new constants and every instance
			/// mirrors an existing Java constant.
			/// </summary>
			internal DecoderType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.alrenor']/class[@name='Alrenor.DecoderType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("valueOf", "(I)Lcom/alrenor/Alrenor$DecoderType;", "")]
			public static unsafe global::Com.Alrenor.Alrenor.DecoderType ValueOf (int decoderType)
			{
				// The key is the Java method name, a dot, and the JNI signature: (I) takes one int
				// and returns Alrenor$DecoderType. The signature must match the Java overload
				// exactly, because the String overload below shares the name valueOf.
				const string __id = "valueOf.(I)Lcom/alrenor/Alrenor$DecoderType;";
				try {
					// One argument slot is allocated on the stack. It is valid only for the
					// duration of this call, which is all the JNI invocation needs.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (decoderType);
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					// The returned local reference is passed to the wrapper with TransferLocalRef,
					// which releases it. Any result Java produces for an int it does not recognise
					// passes straight through to the caller.
					return global::Java.Lang.Object.GetObject<global::Com.Alrenor.Alrenor.DecoderType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.alrenor']/class[@name='Alrenor.DecoderType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/alrenor/Alrenor$DecoderType;", "")]
			public static unsafe global::Com.Alrenor.Alrenor.DecoderType ValueOf (string name)
			{
				const string __id = "valueOf.(Ljava/lang/String;)Lcom/alrenor/Alrenor$DecoderType;";
				// Creates a Java string from the managed name. It is a local reference that this
				// method owns until the finally block.
				IntPtr native_name = JNIEnv.NewString (name);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					// Resolves the constant through Java's valueOf(String), so the lookup uses the
					// Java field names, such as "QR", and not the C# property names.
					return global::Java.Lang.Object.GetObject<global::Com.Alrenor.Alrenor.DecoderType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Runs even when the Java call throws, so the string's local reference is
					// always released. Without it, repeated calls in one JNI frame would pile up
					// local references.
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.alrenor']/class[@name='Alrenor.DecoderType']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/alrenor/Alrenor$DecoderType;", "")]
			public static unsafe global::Com.Alrenor.Alrenor.DecoderType[] Values ()
			{
				const string __id = "values.()[Lcom/alrenor/Alrenor$DecoderType;";
				try {
					// values() takes no arguments, so a null argument pointer is passed.
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					// GetArray builds a new managed array and wraps each element as a DecoderType
					// peer. TransferLocalRef releases the Java array's reference afterwards, and
					// each call returns a fresh array.
					return (global::Com.Alrenor.Alrenor.DecoderType[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Alrenor.Alrenor.DecoderType));
				} finally {
				}
			}

			/// <summary>
			/// The "$" in the JNI name marks DecoderType as nested inside Alrenor. This class name
			/// and the type in every field and method key above must match the Java declaration.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/alrenor/Alrenor$DecoderType", typeof (DecoderType));
		}

		/// <summary>
		/// DoNotGenerateAcw stops a Java wrapper class being produced for this proxy, because it
		/// only wraps Java objects that already implement the interface.
		/// </summary>
		[global::Android.Runtime.Register ("com/alrenor/Alrenor$DecodingBKImageResultListener", DoNotGenerateAcw=true)]
		internal class IDecodingBKImageResultListenerInvoker : global::Java.Lang.Object, global::Com.Alrenor.Alrenor.IDecodingBKImageResultListener {
			/// <summary>
			/// A global reference to the runtime class of the wrapped Java object, which may be any
			/// class implementing the listener. This instance owns it, sets it in the constructor
			/// and releases it in Dispose.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// The interface class itself, taken from _members and not owned here. Only Validate
			/// uses it, to test that a handle implements the listener.
			/// </summary>
			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				// Method IDs are resolved against the object's concrete class, not the interface
				// class, so this returns the per-instance class_ref.
				get { return this.class_ref; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps a handle as the listener interface through the runtime's peer lookup. The
			/// transfer argument decides whether the caller's reference is handed over.
			/// </summary>
			public static Com.Alrenor.Alrenor.IDecodingBKImageResultListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<Com.Alrenor.Alrenor.IDecodingBKImageResultListener> (handle, transfer);
			}

			/// <summary>
			/// Runs as the argument to the base constructor, before the base constructor binds the
			/// handle. An object that does not implement the interface throws InvalidCastException
			/// naming its actual Java class, and nothing is bound.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.alrenor.Alrenor.DecodingBKImageResultListener"));
				return handle;
			}

			/// <summary>
			/// Releases the global class reference once and zeroes the field, so a second Dispose
			/// call skips the delete instead of freeing the reference twice. Base disposal runs
			/// last.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Validate passes the handle on unchanged, then the base constructor takes ownership
			/// as told by transfer.
			/// </summary>
			public IDecodingBKImageResultListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference, which is valid only until the current
				// JNI frame ends.
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				// Promoting it to a global reference lets class_ref outlive this frame for later
				// OnDecoded calls. The local reference is then no longer needed and is deleted.
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Holds the native callback delegate in a static field, which keeps it from being
			/// garbage-collected while native code may still call through it.
			/// </summary>
			static Delegate cb_onDecoded_arrayLcom_alrenor_Alrenor_Result_Lcom_alrenor_Alrenor_BKImage_;
			/// <summary>
			/// Creates the delegate on the first request and returns the same instance on every
			/// later request. The cast to _JniMarshal_PPLL_V fixes the native shape: env, this, two
			/// object references, void result.
			/// </summary>
			static Delegate GetOnDecoded_arrayLcom_alrenor_Alrenor_Result_Lcom_alrenor_Alrenor_BKImage_Handler ()
			{
				if (cb_onDecoded_arrayLcom_alrenor_Alrenor_Result_Lcom_alrenor_Alrenor_BKImage_ == null)
					cb_onDecoded_arrayLcom_alrenor_Alrenor_Result_Lcom_alrenor_Alrenor_BKImage_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnDecoded_arrayLcom_alrenor_Alrenor_Result_Lcom_alrenor_Alrenor_BKImage_);
				return cb_onDecoded_arrayLcom_alrenor_Alrenor_Result_Lcom_alrenor_Alrenor_BKImage_;
			}

			/// <summary>
			/// Entry point when Java calls onDecoded on a managed implementation. The JNI handles
			/// belong to the Java caller, so every wrap uses DoNotTransfer and none of them is
			/// deleted here.
			/// </summary>
			static void n_OnDecoded_arrayLcom_alrenor_Alrenor_Result_Lcom_alrenor_Alrenor_BKImage_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				global::Com.Alrenor.Alrenor.IDecodingBKImageResultListener __this = global::Java.Lang.Object.GetObject<global::Com.Alrenor.Alrenor.IDecodingBKImageResultListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Copies the Java array into a new managed array of Result peers. The Java array
				// stays separate from this copy.
				global::Com.Alrenor.Alrenor.Result[]? p0 = (global::Com.Alrenor.Alrenor.Result[]?) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (global::Com.Alrenor.Alrenor.Result));
				global::Com.Alrenor.Alrenor.BKImage? p1 = global::Java.Lang.Object.GetObject<global::Com.Alrenor.Alrenor.BKImage> (native_p1, JniHandleOwnership.DoNotTransfer)!;
				// Dispatches through the interface, so any managed implementation, including the
				// Implementor below, receives the converted arguments.
				__this.OnDecoded (p0, p1);
				// Writes the managed array's elements back into the Java array, so element slots
				// the handler replaced are visible to the Java caller. This step is skipped when
				// Java passed a null array.
				if (p0 != null)
					JNIEnv.CopyArray (p0, native_p0);
			}

			/// <summary>
			/// The cached method ID for onDecoded, per instance. It is resolved against this
			/// instance's class_ref on the first call and reused afterwards.
			/// </summary>
			IntPtr id_onDecoded_arrayLcom_alrenor_Alrenor_Result_Lcom_alrenor_Alrenor_BKImage_;
			public unsafe void OnDecoded (global::Com.Alrenor.Alrenor.Result[]? p0, global::Com.Alrenor.Alrenor.BKImage? p1)
			{
				if (id_onDecoded_arrayLcom_alrenor_Alrenor_Result_Lcom_alrenor_Alrenor_BKImage_ == IntPtr.Zero)
					id_onDecoded_arrayLcom_alrenor_Alrenor_Result_Lcom_alrenor_Alrenor_BKImage_ = JNIEnv.GetMethodID (class_ref, "onDecoded", "([Lcom/alrenor/Alrenor$Result;Lcom/alrenor/Alrenor$BKImage;)V");
				// Builds a Java array from the managed one so the Java method receives a real Java
				// array reference.
				IntPtr native_p0 = JNIEnv.NewArray (p0);
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				// The BKImage peer is passed by its existing handle. No new reference is created
				// for it, so none is released after the call.
				__args [1] = new JValue (p1);
				// Calls the Java listener synchronously on the current thread. Any Java exception
				// surfaces from this call.
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onDecoded_arrayLcom_alrenor_Alrenor_Result_Lcom_alrenor_Alrenor_BKImage_, __args);
				if (p0 != null) {
					// Copies the Java array back into p0, so element changes made by the Java
					// listener show up in the caller's array. The array's local reference is
					// released afterwards, and both steps run only for a non-null p0.
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Member cache for the proxy, keyed by the listener interface's JNI name.
			/// java_class_ref and GetObject both depend on it.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/alrenor/Alrenor$DecodingBKImageResultListener", typeof (IDecodingBKImageResultListenerInvoker));

		}

		/// <summary>
		/// Carries the two onDecoded arguments to .NET event handlers exactly as received. P0 holds
		/// the results and P1 the BKImage.
		/// </summary>
		public class DecodingBKImageResultEventArgs : global::System.EventArgs {

			public DecodingBKImageResultEventArgs (global::Com.Alrenor.Alrenor.Result[] p0, global::Com.Alrenor.Alrenor.BKImage p1)
			{
				this.p0 = p0;
				this.p1 = p1;
			}
			global::Com.Alrenor.Alrenor.Result[] p0;
			public global::Com.Alrenor.Alrenor.Result[] P0 {
				get { return p0; }
			}

			global::Com.Alrenor.Alrenor.BKImage p1;
			public global::Com.Alrenor.Alrenor.BKImage P1 {
				get { return p1; }
			}
		}

		/// <summary>
		/// Registered under a Java class name so that a Java-visible class exists for it. Java code
		/// can therefore hold this object as a DecodingBKImageResultListener and call onDecoded on
		/// it.
		/// </summary>
		[global::Android.Runtime.Register ("mono/com/alrenor/Alrenor_DecodingBKImageResultListenerImplementor")]
		internal sealed class IDecodingBKImageResultListenerImplementor : global::Java.Lang.Object, IDecodingBKImageResultListener {
			/// <summary>
			/// The object passed as sender to every handler. It is fixed when the object is
			/// constructed.
			/// </summary>
			object sender;

			/// <summary>
			/// Holds all subscribed handlers as one multicast delegate. Adding or removing a
			/// handler replaces the delegate, and null means none are left.
			/// </summary>
			public global::System.EventHandler<global::Com.Alrenor.Alrenor.DecodingBKImageResultEventArgs> Handler;

			/// <summary>
			/// StartCreateInstance allocates the Java object and hands its local reference to this
			/// peer. FinishCreateInstance then runs the Java ()V constructor once the managed peer
			/// is bound to that handle.
			/// </summary>
			public IDecodingBKImageResultListenerImplementor (object sender) : base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/alrenor/Alrenor_DecodingBKImageResultListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

			public void OnDecoded (global::Com.Alrenor.Alrenor.Result[] p0, global::Com.Alrenor.Alrenor.BKImage p1)
			{
				// Copying Handler to a local first means a handler removed on another thread after
				// the null check cannot cause a null call.
				global::System.EventHandler<global::Com.Alrenor.Alrenor.DecodingBKImageResultEventArgs> __h = Handler;
				// With no subscribers the callback does nothing, so a decode result that arrives
				// when nothing is listening is dropped.
				if (__h != null)
					__h (sender, new global::Com.Alrenor.Alrenor.DecodingBKImageResultEventArgs (p0, p1));
			}

			/// <summary>
			/// Returns true once every handler has been removed, which is when Handler is null.
			/// </summary>
			internal static bool __IsEmpty (IDecodingBKImageResultListenerImplementor value)
			{
				return value.Handler == null;
			}
		}

		/// <summary>
		/// The same proxy pattern as the BKImage listener above, except that the second callback
		/// argument is an Android.Media.Image.
		/// </summary>
		[global::Android.Runtime.Register ("com/alrenor/Alrenor$DecodingImageResultListener", DoNotGenerateAcw=true)]
		internal class IDecodingImageResultListenerInvoker : global::Java.Lang.Object, global::Com.Alrenor.Alrenor.IDecodingImageResultListener {
			/// <summary>
			/// This invoker owns the global class reference. It is set in the constructor and
			/// deleted in Dispose.
			/// </summary>
			IntPtr class_ref;

			static IntPtr java_class_ref {
				// Used only by Validate to test handles against the DecodingImageResultListener
				// interface.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				// Method lookup uses the concrete class of the wrapped object, not the interface.
				get { return this.class_ref; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			public static Com.Alrenor.Alrenor.IDecodingImageResultListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<Com.Alrenor.Alrenor.IDecodingImageResultListener> (handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				// Checks the handle against this interface, not the BKImage one. A listener for
				// one image type is rejected when presented as the other.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.alrenor.Alrenor.DecodingImageResultListener"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// The guard and the zeroing make a repeated Dispose call skip the delete instead
				// of deleting the reference twice.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IDecodingImageResultListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// The local class reference is promoted to a global one and then freed, as in the
				// BKImage invoker.
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Kept in a static field so the native callback delegate stays alive, and built only
			/// on the first request.
			/// </summary>
			static Delegate cb_onDecoded_arrayLcom_alrenor_Alrenor_Result_Landroid_media_Image_;
			static Delegate GetOnDecoded_arrayLcom_alrenor_Alrenor_Result_Landroid_media_Image_Handler ()
			{
				if (cb_onDecoded_arrayLcom_alrenor_Alrenor_Result_Landroid_media_Image_ == null)
					cb_onDecoded_arrayLcom_alrenor_Alrenor_Result_Landroid_media_Image_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnDecoded_arrayLcom_alrenor_Alrenor_Result_Landroid_media_Image_);
				return cb_onDecoded_arrayLcom_alrenor_Alrenor_Result_Landroid_media_Image_;
			}

			/// <summary>
			/// Same flow as the BKImage callback. The second argument is wrapped as an
			/// Android.Media.Image, and the arrays are copied in, then back out after the managed
			/// call.
			/// </summary>
			static void n_OnDecoded_arrayLcom_alrenor_Alrenor_Result_Landroid_media_Image_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				global::Com.Alrenor.Alrenor.IDecodingImageResultListener __this = global::Java.Lang.Object.GetObject<global::Com.Alrenor.Alrenor.IDecodingImageResultListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Com.Alrenor.Alrenor.Result[]? p0 = (global::Com.Alrenor.Alrenor.Result[]?) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (global::Com.Alrenor.Alrenor.Result));
				global::Android.Media.Image? p1 = global::Java.Lang.Object.GetObject<global::Android.Media.Image> (native_p1, JniHandleOwnership.DoNotTransfer)!;
				__this.OnDecoded (p0, p1);
				if (p0 != null)
					JNIEnv.CopyArray (p0, native_p0);
			}

			/// <summary>
			/// The cached method ID is separate from the BKImage invoker's, because the signature
			/// differs in the image type.
			/// </summary>
			IntPtr id_onDecoded_arrayLcom_alrenor_Alrenor_Result_Landroid_media_Image_;
			public unsafe void OnDecoded (global::Com.Alrenor.Alrenor.Result[]? p0, global::Android.Media.Image? p1)
			{
				if (id_onDecoded_arrayLcom_alrenor_Alrenor_Result_Landroid_media_Image_ == IntPtr.Zero)
					id_onDecoded_arrayLcom_alrenor_Alrenor_Result_Landroid_media_Image_ = JNIEnv.GetMethodID (class_ref, "onDecoded", "([Lcom/alrenor/Alrenor$Result;Landroid/media/Image;)V");
				// The managed results are copied into a new Java array for the call.
				IntPtr native_p0 = JNIEnv.NewArray (p0);
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				// The Image peer is passed by its existing handle, with no extra reference to
				// release.
				__args [1] = new JValue (p1);
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onDecoded_arrayLcom_alrenor_Alrenor_Result_Landroid_media_Image_, __args);
				if (p0 != null) {
					// After the call, elements the Java side replaced are copied into p0 and the
					// array reference is released, but only when p0 is non-null.
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Member cache keyed by the DecodingImageResultListener JNI name. It is separate from
			/// the BKImage listener's cache.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/alrenor/Alrenor$DecodingImageResultListener", typeof (IDecodingImageResultListenerInvoker));
		}

		/// <summary>
		/// Carries the results array and the Android Image to handlers unchanged. No copy is made
		/// of the image.
		/// </summary>
		public class DecodingImageResultEventArgs : global::System.EventArgs {

			public DecodingImageResultEventArgs (global::Com.Alrenor.Alrenor.Result[] p0, global::Android.Media.Image p1)
			{
				this.p0 = p0;
				this.p1 = p1;
			}
			global::Com.Alrenor.Alrenor.Result[] p0;
			public global::Com.Alrenor.Alrenor.Result[] P0 {
				get { return p0; }
			}

			global::Android.Media.Image p1;
			public global::Android.Media.Image P1 {
				get { return p1; }
			}
		}

		[global::Android.Runtime.Register ("mono/com/alrenor/Alrenor_DecodingImageResultListenerImplementor")]
		internal sealed partial class IDecodingImageResultListenerImplementor : global::Java.Lang.Object, IDecodingImageResultListener {
			/// <summary>
			/// The object passed as sender to every handler, set once in the constructor.
			/// </summary>
			object sender;

			/// <summary>
			/// All handlers are combined here, and null means none are subscribed.
			/// </summary>
			public global::System.EventHandler<global::Com.Alrenor.Alrenor.DecodingImageResultEventArgs> Handler;

			/// <summary>
			/// The Java instance is allocated first and its local reference is transferred to this
			/// peer. The Java constructor runs afterwards in FinishCreateInstance.
			/// </summary>
			public IDecodingImageResultListenerImplementor (object sender) : base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/alrenor/Alrenor_DecodingImageResultListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
			{
				// The Java constructor runs only after the managed peer is bound to the Java
				// object.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

			public void OnDecoded (global::Com.Alrenor.Alrenor.Result[] p0, global::Android.Media.Image p1)
			{
				// A local copy of Handler is taken so a concurrent unsubscribe cannot null it
				// between the check and the call.
				global::System.EventHandler<global::Com.Alrenor.Alrenor.DecodingImageResultEventArgs> __h = Handler;
				if (__h != null)
					__h (sender, new global::Com.Alrenor.Alrenor.DecodingImageResultEventArgs (p0, p1));
			}

			/// <summary>
			/// Returns true once all handlers are removed and Handler is null.
			/// </summary>
			internal static bool __IsEmpty (IDecodingImageResultListenerImplementor value)
			{
				return value.Handler == null;
			}
		}
	}
}
