/*
 * Wraps the Java nested types of com.alrenor.Alrenor for .NET on Android through JNI: the
 * BarcodeType enum, the BKImage pixel buffer with size and color format, BKImageDescriptor pairing
 * a Bitmap with a name, and BKImageUtils. Each type holds one static JniPeerMembers bound to its
 * Java class, and every field read, write, static call and constructor call is looked up through
 * it by a "name.signature" id. Nothing is cached on the managed side, so each property access is a
 * JNI round trip. Local references made for arguments are released in finally blocks, while
 * references returned from Java go to GetObject, GetString or GetArray with TransferLocalRef.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Java.Interop;
using Android.Runtime;

namespace Com.Alrenor {
	public partial class Alrenor : global::Java.Lang.Object {
		public sealed partial class BarcodeType : global::Java.Lang.Enum {
			/// <summary>
			/// Each property below reads one public static field of the Java enum by a
			/// "Name.Signature" id and wraps the returned reference as a BarcodeType. The Register
			/// name and the part of the id before the dot must match the Java constant exactly; the
			/// C# property name may differ.
			/// </summary>
			[Register ("Code11")]
			public new static BarcodeType Code11 {
				get {
					// GetObjectValue does a fresh JNI field read on every access, and GetObject
					// with TransferLocalRef takes over the local reference it returns, so the
					// caller has nothing to release. Code that compares types in a tight loop can
					// read the property once and keep the result.
					return global::Java.Lang.Object.GetObject<Alrenor.BarcodeType> (_members.StaticFields.GetObjectValue ("Code11.Lcom/alrenor/Alrenor$BarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("Code128")]
			public new static BarcodeType Code128 {
				get {
					return global::Java.Lang.Object.GetObject<Alrenor.BarcodeType> (_members.StaticFields.GetObjectValue ("Code128.Lcom/alrenor/Alrenor$BarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("Code25")]
			public new static BarcodeType Code25 {
				get {
					return global::Java.Lang.Object.GetObject<Alrenor.BarcodeType> (_members.StaticFields.GetObjectValue ("Code25.Lcom/alrenor/Alrenor$BarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("Code32")]
			public new static BarcodeType Code32 {
				get {
					return global::Java.Lang.Object.GetObject<Alrenor.BarcodeType> (_members.StaticFields.GetObjectValue ("Code32.Lcom/alrenor/Alrenor$BarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("Code39")]
			public new static BarcodeType Code39 {
				get {
					return global::Java.Lang.Object.GetObject<Alrenor.BarcodeType> (_members.StaticFields.GetObjectValue ("Code39.Lcom/alrenor/Alrenor$BarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("Code93")]
			public new static BarcodeType Code93 {
				get {
					return global::Java.Lang.Object.GetObject<Alrenor.BarcodeType> (_members.StaticFields.GetObjectValue ("Code93.Lcom/alrenor/Alrenor$BarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// The Java constant is COOP25 while the C# name is Coop25; the id string uses the Java
			/// spelling, and so must any name given to ValueOf(string). IATA25, IDMRZ, ITF14, KIX,
			/// PDF417 and QR likewise keep their Java spelling in the ids.
			/// </summary>
			[Register ("COOP25")]
			public new static BarcodeType Coop25 {
				get {
					return global::Java.Lang.Object.GetObject<Alrenor.BarcodeType> (_members.StaticFields.GetObjectValue ("COOP25.Lcom/alrenor/Alrenor$BarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("Databar14")]
			public new static BarcodeType Databar14 {
				get {
					return global::Java.Lang.Object.GetObject<Alrenor.BarcodeType> (_members.StaticFields.GetObjectValue ("Databar14.Lcom/alrenor/Alrenor$BarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("DatabarExpanded")]
			public new static BarcodeType DatabarExpanded {
				get {
					return global::Java.Lang.Object.GetObject<Alrenor.BarcodeType> (_members.StaticFields.GetObjectValue ("DatabarExpanded.Lcom/alrenor/Alrenor$BarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("DatabarLimited")]
			public new static BarcodeType DatabarLimited {
				get {
					return global::Java.Lang.Object.GetObject<Alrenor.BarcodeType> (_members.StaticFields.GetObjectValue ("DatabarLimited.Lcom/alrenor/Alrenor$BarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("Datalogic25")]
			public new static BarcodeType Datalogic25 {
				get {
					return global::Java.Lang.Object.GetObject<Alrenor.BarcodeType> (_members.StaticFields.GetObjectValue ("Datalogic25.Lcom/alrenor/Alrenor$BarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("Datamatrix")]
			public new static BarcodeType Datamatrix {
				get {
					return global::Java.Lang.Object.GetObject<Alrenor.BarcodeType> (_members.StaticFields.GetObjectValue ("Datamatrix.Lcom/alrenor/Alrenor$BarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("Dotcode")]
			public new static BarcodeType Dotcode {
				get {
					return global::Java.Lang.Object.GetObject<Alrenor.BarcodeType> (_members.StaticFields.GetObjectValue ("Dotcode.Lcom/alrenor/Alrenor$BarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("Ean13")]
			public new static BarcodeType Ean13 {
				get {
					return global::Java.Lang.Object.GetObject<Alrenor.BarcodeType> (_members.StaticFields.GetObjectValue ("Ean13.Lcom/alrenor/Alrenor$BarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("Ean8")]
			public new static BarcodeType Ean8 {
				get {
					return global::Java.Lang.Object.GetObject<Alrenor.BarcodeType> (_members.StaticFields.GetObjectValue ("Ean8.Lcom/alrenor/Alrenor$BarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("IATA25")]
			public new static BarcodeType Iata25 {
				get {
					return global::Java.Lang.Object.GetObject<Alrenor.BarcodeType> (_members.StaticFields.GetObjectValue ("IATA25.Lcom/alrenor/Alrenor$BarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// IDDocument, IDMRZ, IDPicture and IDSignature are constants of the same Java enum as
			/// the barcode symbologies and are read in the same way.
			/// </summary>
			[Register ("IDDocument")]
			public new static BarcodeType IDDocument {
				get {
					return global::Java.Lang.Object.GetObject<Alrenor.BarcodeType> (_members.StaticFields.GetObjectValue ("IDDocument.Lcom/alrenor/Alrenor$BarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("IDMRZ")]
			public new static BarcodeType Idmrz {
				get {
					return global::Java.Lang.Object.GetObject<Alrenor.BarcodeType> (_members.StaticFields.GetObjectValue ("IDMRZ.Lcom/alrenor/Alrenor$BarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("IDPicture")]
			public new static BarcodeType IDPicture {
				get {
					return global::Java.Lang.Object.GetObject<Alrenor.BarcodeType> (_members.StaticFields.GetObjectValue ("IDPicture.Lcom/alrenor/Alrenor$BarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("IDSignature")]
			public new static BarcodeType IDSignature {
				get {
					return global::Java.Lang.Object.GetObject<Alrenor.BarcodeType> (_members.StaticFields.GetObjectValue ("IDSignature.Lcom/alrenor/Alrenor$BarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("Interleaved25")]
			public new static BarcodeType Interleaved25 {
				get {
					return global::Java.Lang.Object.GetObject<Alrenor.BarcodeType> (_members.StaticFields.GetObjectValue ("Interleaved25.Lcom/alrenor/Alrenor$BarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("ITF14")]
			public new static BarcodeType Itf14 {
				get {
					return global::Java.Lang.Object.GetObject<Alrenor.BarcodeType> (_members.StaticFields.GetObjectValue ("ITF14.Lcom/alrenor/Alrenor$BarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("JapanesePost")]
			public new static BarcodeType JapanesePost {
				get {
					return global::Java.Lang.Object.GetObject<Alrenor.BarcodeType> (_members.StaticFields.GetObjectValue ("JapanesePost.Lcom/alrenor/Alrenor$BarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("KIX")]
			public new static BarcodeType Kix {
				get {
					return global::Java.Lang.Object.GetObject<Alrenor.BarcodeType> (_members.StaticFields.GetObjectValue ("KIX.Lcom/alrenor/Alrenor$BarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("Matrix25")]
			public new static BarcodeType Matrix25 {
				get {
					return global::Java.Lang.Object.GetObject<Alrenor.BarcodeType> (_members.StaticFields.GetObjectValue ("Matrix25.Lcom/alrenor/Alrenor$BarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("MaxiCode")]
			public new static BarcodeType MaxiCode {
				get {
					return global::Java.Lang.Object.GetObject<Alrenor.BarcodeType> (_members.StaticFields.GetObjectValue ("MaxiCode.Lcom/alrenor/Alrenor$BarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("Msi")]
			public new static BarcodeType Msi {
				get {
					return global::Java.Lang.Object.GetObject<Alrenor.BarcodeType> (_members.StaticFields.GetObjectValue ("Msi.Lcom/alrenor/Alrenor$BarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("PDF417")]
			public new static BarcodeType Pdf417 {
				get {
					return global::Java.Lang.Object.GetObject<Alrenor.BarcodeType> (_members.StaticFields.GetObjectValue ("PDF417.Lcom/alrenor/Alrenor$BarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("PDF417Micro")]
			public new static BarcodeType PDF417Micro {
				get {
					return global::Java.Lang.Object.GetObject<Alrenor.BarcodeType> (_members.StaticFields.GetObjectValue ("PDF417Micro.Lcom/alrenor/Alrenor$BarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("Planet")]
			public new static BarcodeType Planet {
				get {
					return global::Java.Lang.Object.GetObject<Alrenor.BarcodeType> (_members.StaticFields.GetObjectValue ("Planet.Lcom/alrenor/Alrenor$BarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("PostalIMB")]
			public new static BarcodeType PostalIMB {
				get {
					return global::Java.Lang.Object.GetObject<Alrenor.BarcodeType> (_members.StaticFields.GetObjectValue ("PostalIMB.Lcom/alrenor/Alrenor$BarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("Postnet")]
			public new static BarcodeType Postnet {
				get {
					return global::Java.Lang.Object.GetObject<Alrenor.BarcodeType> (_members.StaticFields.GetObjectValue ("Postnet.Lcom/alrenor/Alrenor$BarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("QR")]
			public new static BarcodeType Qr {
				get {
					return global::Java.Lang.Object.GetObject<Alrenor.BarcodeType> (_members.StaticFields.GetObjectValue ("QR.Lcom/alrenor/Alrenor$BarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("QRMicro")]
			public new static BarcodeType QRMicro {
				get {
					return global::Java.Lang.Object.GetObject<Alrenor.BarcodeType> (_members.StaticFields.GetObjectValue ("QRMicro.Lcom/alrenor/Alrenor$BarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("RoyalMail")]
			public new static BarcodeType RoyalMail {
				get {
					return global::Java.Lang.Object.GetObject<Alrenor.BarcodeType> (_members.StaticFields.GetObjectValue ("RoyalMail.Lcom/alrenor/Alrenor$BarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("Telepen")]
			public new static BarcodeType Telepen {
				get {
					return global::Java.Lang.Object.GetObject<Alrenor.BarcodeType> (_members.StaticFields.GetObjectValue ("Telepen.Lcom/alrenor/Alrenor$BarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("UpcA")]
			public new static BarcodeType UpcA {
				get {
					return global::Java.Lang.Object.GetObject<Alrenor.BarcodeType> (_members.StaticFields.GetObjectValue ("UpcA.Lcom/alrenor/Alrenor$BarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("UpcE")]
			public new static BarcodeType UpcE {
				get {
					return global::Java.Lang.Object.GetObject<Alrenor.BarcodeType> (_members.StaticFields.GetObjectValue ("UpcE.Lcom/alrenor/Alrenor$BarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("UpcE1")]
			public new static BarcodeType UpcE1 {
				get {
					return global::Java.Lang.Object.GetObject<Alrenor.BarcodeType> (_members.StaticFields.GetObjectValue ("UpcE1.Lcom/alrenor/Alrenor$BarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Raw JNI handle of the Java class, taken from _members; it is not a new reference, so
			/// callers must not delete it.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Hands the shared lookup table to the Java.Lang.Object base so inherited members
			/// resolve against com/alrenor/Alrenor$BarcodeType. Hidden from the debugger and the
			/// editor because it is plumbing rather than API.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// ThresholdClass and ThresholdType name the Java class and managed type this wrapper
			/// binds; the Java.Lang.Object base compares them with an instance's actual type when
			/// deciding how to dispatch calls.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				// ManagedPeerType is BarcodeType, the type given to XAPeerMembers when _members is
				// built.
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java BarcodeType reference; transfer says whether this wrapper
			/// takes over that reference. Because it is internal on a sealed class, code outside
			/// the assembly gets constants only from the static properties, ValueOf or Values.
			/// </summary>
			internal BarcodeType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Binds this type to the Java class com/alrenor/Alrenor$BarcodeType, where $ marks a
			/// nested class. Every field and method lookup in this type goes through _members.
			/// Renaming the Java class means changing this string and the Register attributes
			/// together.
			/// </summary>
			static readonly JniPeerMembers _members =  new XAPeerMembers ("com/alrenor/Alrenor$BarcodeType", typeof (BarcodeType));

			// Metadata.xml XPath method reference: path="/api/package[@name='com.alrenor']/class[@name='Alrenor.BarcodeType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='int']]"
			[global::Android.Runtime.Register ("valueOf", "(I)Lcom/alrenor/Alrenor$BarcodeType;", "")]
			public static unsafe global::Com.Alrenor.Alrenor.BarcodeType ValueOf (int barcodeType)
			{
				// Id in the form name.signature: (I) takes one int, and the return type follows
				// the closing parenthesis.
				const string __id = "valueOf.(I)Lcom/alrenor/Alrenor$BarcodeType;";
				try {
					// A one-slot argument buffer on the stack; it lives until this method returns,
					// which is long enough because the JNI call is synchronous.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (barcodeType);
					// Calls the Java static valueOf(int). Which constant a given number selects,
					// and what happens for a number with no constant, is decided by the Java
					// method; nothing is checked here.
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					// GetObject wraps the returned local reference and takes ownership of it
					// through TransferLocalRef.
					return global::Java.Lang.Object.GetObject<global::Com.Alrenor.Alrenor.BarcodeType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.alrenor']/class[@name='Alrenor.BarcodeType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/alrenor/Alrenor$BarcodeType;", "")]
			public static unsafe global::Com.Alrenor.Alrenor.BarcodeType ValueOf (string name)
			{
				const string __id = "valueOf.(Ljava/lang/String;)Lcom/alrenor/Alrenor$BarcodeType;";
				// The name becomes a new Java string whose local reference must be deleted once
				// the call has finished.
				IntPtr native_name = JNIEnv.NewString (name);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					// Java enum valueOf(String) matches the exact constant name: ValueOf("COOP25")
					// yields Coop25, while ValueOf("Coop25") matches nothing and the Java method
					// throws.
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Alrenor.Alrenor.BarcodeType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Runs even when Java throws, so the string's local reference does not pile up
					// in the thread's local reference table.
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.alrenor']/class[@name='Alrenor.BarcodeType']/method[@name='values' and count(parameter)=0]"
			[global::Android.Runtime.Register ("values", "()[Lcom/alrenor/Alrenor$BarcodeType;", "")]
			public static unsafe global::Com.Alrenor.Alrenor.BarcodeType[] Values ()
			{
				// values() takes no arguments, so no argument buffer is built and null is passed
				// in its place.
				const string __id = "values.()[Lcom/alrenor/Alrenor$BarcodeType;";
				try {
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					// GetArray turns the returned Java array into a managed array of BarcodeType
					// wrappers and takes over the array's local reference; for a Java enum,
					// values() lists the constants in declaration order.
					return (global::Com.Alrenor.Alrenor.BarcodeType[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Alrenor.Alrenor.BarcodeType));
				} finally {
				}
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.alrenor']/class[@name='Alrenor.BKImage']"
		[global::Android.Runtime.Register ("com/alrenor/Alrenor$BKImage", DoNotGenerateAcw=true)]
		public class BKImage : global::Java.Lang.Object {

			// Metadata.xml XPath field reference: path="/api/package[@name='com.alrenor']/class[@name='Alrenor.BKImage']/field[@name='colorFormat']"
			[Register ("colorFormat")]
			public int ColorFormat {
				// Every get and set of these fields is a direct JNI access to the Java object's
				// instance field, so a value written here is at once what Java code sees, and
				// nothing is kept on the managed side.
				get {
					// colorFormat.I is the field name plus its JNI type code I, for int; a field
					// renamed or retyped in Java must be changed in this id as well.
					int __v = _members.InstanceFields.GetInt32Value ("colorFormat.I", this);
					return __v;
				}
				set {
					_members.InstanceFields.SetValue ("colorFormat.I", this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.alrenor']/class[@name='Alrenor.BKImage']/field[@name='height']"
			[Register ("height")]
			public int Height {
				get {
					int __v = _members.InstanceFields.GetInt32Value ("height.I", this);
					return __v;
				}
				set {
					_members.InstanceFields.SetValue ("height.I", this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.alrenor']/class[@name='Alrenor.BKImage']/field[@name='pixels']"
			[Register ("pixels")]
			public global::System.Collections.Generic.IList<byte> Pixels {
				// Wraps the Java byte[] held in pixels as an IList<byte>; each read asks Java for
				// the field again.
				get {
					return global::Android.Runtime.JavaArray<byte>.FromJniHandle (_members.InstanceFields.GetObjectValue ("pixels.[B", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					// Builds a local Java array reference from the list, stores it in the field,
					// then deletes only the local reference; the field keeps its own reference to
					// the array.
					IntPtr native_value = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue ("pixels.[B", this, new JniObjectReference (native_value));
					} finally {
						// Inside finally so that a failing SetValue still releases the local
						// reference.
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.alrenor']/class[@name='Alrenor.BKImage']/field[@name='width']"
			[Register ("width")]
			public int Width {
				// width, height and colorFormat are plain ints with no range check in this
				// wrapper; whether width and height agree with the length of pixels is not checked
				// here.
				get {
					int __v = _members.InstanceFields.GetInt32Value ("width.I", this);
					return __v;
				}
				set {
					_members.InstanceFields.SetValue ("width.I", this, value);
				}
			}

			/// <summary>
			/// The same class-handle accessor as on BarcodeType, backed by this class's own
			/// _members.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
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
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java BKImage reference; protected so that subclasses can pass in a
			/// handle, with transfer deciding who owns it.
			/// </summary>
			protected BKImage (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Lookup table for com/alrenor/Alrenor$BKImage; every field and constructor id in this
			/// class is resolved through it.
			/// </summary>
			static readonly JniPeerMembers _members =  new XAPeerMembers ("com/alrenor/Alrenor$BKImage", typeof (BKImage));

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.alrenor']/class[@name='Alrenor.BKImage']/constructor[@name='Alrenor.BKImage' and count(parameter)=3 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
			[Register (".ctor", "([BII)V", "")]
			public unsafe BKImage (byte[] pixels, int width, int height) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// JNI constructor signature: a byte array and two ints, returning void.
				const string __id = "([BII)V";
				// A handle that is already set means a Java peer exists for this instance, so no
				// second Java object is created.
				if (Handle != IntPtr.Zero)
					return;

				// Copies the managed pixel bytes into a new Java byte[] and keeps a local
				// reference to it for the duration of the call.
				IntPtr native_pixels = global::Android.Runtime.JNIEnv.NewArray (pixels);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					__args [0] = new JniArgumentValue (native_pixels);
					__args [1] = new JniArgumentValue (width);
					__args [2] = new JniArgumentValue (height);
					// Start and Finish split object creation so that SetHandle can bind the Java
					// object to this instance in between; the runtime type of this is passed so
					// that a subclass is created as itself. Keep the three calls in this order.
					var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					// With a null pixels there is no managed array to copy back into, so the
					// copy-back and the delete are skipped.
					if (pixels != null) {
						// Copies the Java array back into the caller's array, so any change the
						// Java constructor made to the bytes shows up in pixels, before the local
						// array reference is deleted.
						global::Android.Runtime.JNIEnv.CopyArray (native_pixels, pixels);
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_pixels);
					}
					// Keeps the caller's array reachable until the JNI work on it has finished.
					GC.KeepAlive (pixels);
				}
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.alrenor']/class[@name='Alrenor.BKImage']/constructor[@name='Alrenor.BKImage' and count(parameter)=4 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
			[Register (".ctor", "([BIII)V", "")]
			public unsafe BKImage (byte[] pixels, int width, int height, int colorFormat) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Same steps as the three-argument constructor, with colorFormat passed as a
				// fourth int; the signature ([BIII)V must match the Java constructor exactly.
				const string __id = "([BIII)V";
				if (Handle != IntPtr.Zero)
					return;

				IntPtr native_pixels = global::Android.Runtime.JNIEnv.NewArray (pixels);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [4];
					__args [0] = new JniArgumentValue (native_pixels);
					__args [1] = new JniArgumentValue (width);
					__args [2] = new JniArgumentValue (height);
					// colorFormat is forwarded exactly as given, without any check.
					__args [3] = new JniArgumentValue (colorFormat);
					var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					// Same copy-back and cleanup as in the three-argument constructor, again
					// skipped for a null array.
					if (pixels != null) {
						global::Android.Runtime.JNIEnv.CopyArray (native_pixels, pixels);
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_pixels);
					}
					GC.KeepAlive (pixels);
				}
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.alrenor']/class[@name='Alrenor.BKImageDescriptor']"
		[global::Android.Runtime.Register ("com/alrenor/Alrenor$BKImageDescriptor", DoNotGenerateAcw=true)]
		public class BKImageDescriptor : global::Java.Lang.Object {

			// Metadata.xml XPath field reference: path="/api/package[@name='com.alrenor']/class[@name='Alrenor.BKImageDescriptor']/field[@name='image']"
			[Register ("image")]
			public global::Android.Graphics.Bitmap Image {
				// Reads the Bitmap field and wraps it; GetObject takes over the returned local
				// reference.
				get {
					return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (_members.InstanceFields.GetObjectValue ("image.Landroid/graphics/Bitmap;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					// Makes a local reference for the Bitmap, stores it in the field, then deletes
					// the local one in finally; the field keeps its own reference.
					IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue ("image.Landroid/graphics/Bitmap;", this, new JniObjectReference (native_value));
					} finally {
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.alrenor']/class[@name='Alrenor.BKImageDescriptor']/field[@name='name']"
			[Register ("name")]
			public string Name {
				get {
					// GetString copies the Java string into a .NET string and takes over the
					// returned local reference.
					return global::Android.Runtime.JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("name.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					// Each set creates a new Java string, and its local reference is released
					// after the store.
					IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
					try {
						_members.InstanceFields.SetValue ("name.Ljava/lang/String;", this, new JniObjectReference (native_value));
					} finally {
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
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
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java BKImageDescriptor reference, with transfer deciding whether
			/// the wrapper owns it.
			/// </summary>
			protected BKImageDescriptor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Lookup table for com/alrenor/Alrenor$BKImageDescriptor, used by both fields and the
			/// constructor.
			/// </summary>
			static readonly JniPeerMembers _members =  new XAPeerMembers ("com/alrenor/Alrenor$BKImageDescriptor", typeof (BKImageDescriptor));

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.alrenor']/class[@name='Alrenor.BKImageDescriptor']/constructor[@name='Alrenor.BKImageDescriptor' and count(parameter)=2 and parameter[1][@type='android.graphics.Bitmap'] and parameter[2][@type='java.lang.String']]"
			[Register (".ctor", "(Landroid/graphics/Bitmap;Ljava/lang/String;)V", "")]
			public unsafe BKImageDescriptor (global::Android.Graphics.Bitmap image, string name) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// JNI constructor signature: a Bitmap and a String, returning void.
				const string __id = "(Landroid/graphics/Bitmap;Ljava/lang/String;)V";
				if (Handle != IntPtr.Zero)
					return;

				IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					// The Bitmap is passed by its existing handle, or as Java null when image is
					// null, so no local reference is created for it and only the name string needs
					// deleting.
					__args [0] = new JniArgumentValue ((image == null) ? IntPtr.Zero : ((global::Java.Lang.Object) image).Handle);
					__args [1] = new JniArgumentValue (native_name);
					var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					// Finishes creation after the handle is set, using the same argument buffer as
					// the start step.
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					// Releases the name string's local reference whether or not construction
					// succeeded.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
					// Keeps the Bitmap wrapper alive until the call is done, so its handle is
					// still valid while Java reads it.
					GC.KeepAlive (image);
				}
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.alrenor']/class[@name='Alrenor.BKImageUtils']"
		[global::Android.Runtime.Register ("com/alrenor/Alrenor$BKImageUtils", DoNotGenerateAcw=true)]
		public partial class BKImageUtils : global::Java.Lang.Object {

			/// <summary>
			/// Class handle and debugger-hidden plumbing for com/alrenor/Alrenor$BKImageUtils, in
			/// the same form as the other nested types.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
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
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java BKImageUtils reference handed over as a raw handle; transfer
			/// says whether the wrapper takes ownership.
			/// </summary>
			protected BKImageUtils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}
	}
}
