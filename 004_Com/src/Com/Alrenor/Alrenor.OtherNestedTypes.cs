/*
 * Binds nested Java classes, interfaces and one enum of com/alrenor/Alrenor as managed peers, so
 * that Java objects of those kinds can be passed to and from the other Alrenor files. Each class
 * follows one pattern. A Register attribute carries the Java binary name with DoNotGenerateAcw,
 * and a static XAPeerMembers table is built from that name and the managed type. Overrides hand
 * the table and its Java class to the base class, and a (IntPtr, JniHandleOwnership) constructor
 * is what the runtime calls to wrap an existing Java reference. The three listener interfaces
 * carry only Register metadata linking each callback to its JNI signature and invoker type.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Alrenor
{
	// Nested types of com/alrenor/Alrenor that the other Alrenor files use but none declares,
	// written from their callers with the members those use.
	public partial class Alrenor
	{
		/// <summary>
		/// DoNotGenerateAcw keeps the build from emitting a Java callable wrapper for
		/// com/alrenor/Alrenor$BKLocation, since that Java class is bound rather than created here.
		/// The $ form is the JNI binary name of a nested class and must match it exactly.
		/// </summary>
		[Register("com/alrenor/Alrenor$BKLocation", DoNotGenerateAcw = true)]
		public class BKLocation : Java.Lang.Object
		{
			/// <summary>
			/// Returns this type's own table rather than the base's, so member lookups made through
			/// Java.Lang.Object resolve against the BKLocation Java class. The attributes only hide
			/// the property from the debugger and IntelliSense.
			/// </summary>
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
			public override JniPeerMembers JniPeerMembers
			{
				get { return _members; }
			}

			/// <summary>
			/// The JNI handle of the BKLocation Java class, taken from the shared table each time
			/// it is read rather than cached in a field.
			/// </summary>
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass
			{
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// typeof(BKLocation), the type the table was built for. Comparing it with the runtime
			/// type lets the base class tell an instance of exactly this binding apart from a
			/// managed subclass of it.
			/// </summary>
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
			protected override Type ThresholdType
			{
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps a Java reference that already exists. transfer says whether the new peer takes
			/// over a local or global reference or leaves it with the caller. No public constructor
			/// is declared, so managed code gets BKLocation objects by wrapping references the Java
			/// side hands over.
			/// </summary>
			protected BKLocation(IntPtr javaReference, JniHandleOwnership transfer)
				: base(javaReference, transfer)
			{
			}

			/// <summary>
			/// Static initializers run before the type is first used, so declaring the table after
			/// the members that read it does no harm. All instances share this one table and hence
			/// one Java class handle.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers("com/alrenor/Alrenor$BKLocation", typeof(BKLocation));
		}

		/// <summary>
		/// Same peer pattern as BKLocation, bound to com/alrenor/Alrenor$BKRect. Each nested class
		/// needs its own name here and in its table, or its members would resolve against another
		/// Java class.
		/// </summary>
		[Register("com/alrenor/Alrenor$BKRect", DoNotGenerateAcw = true)]
		public class BKRect : Java.Lang.Object
		{
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
			public override JniPeerMembers JniPeerMembers
			{
				get { return _members; }
			}

			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass
			{
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
			protected override Type ThresholdType
			{
				get { return _members.ManagedPeerType; }
			}

			protected BKRect(IntPtr javaReference, JniHandleOwnership transfer)
				: base(javaReference, transfer)
			{
			}

			/// <summary>
			/// The name string and typeof(BKRect) must agree with the Register attribute above, or
			/// ThresholdClass and ThresholdType would describe different classes.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers("com/alrenor/Alrenor$BKRect", typeof(BKRect));
		}

		/// <summary>
		/// BKImageUtils' own member table; without it the piece in Alrenor.BarcodeTypeAndImages.cs bound to the
		/// enclosing com/alrenor/Alrenor.
		/// </summary>
		public partial class BKImageUtils
		{
			/// <summary>
			/// The $BKImageUtils name is what makes JNI lookups in the other BKImageUtils piece
			/// target the nested Java class. Without the $ suffix they would go to Alrenor again.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers("com/alrenor/Alrenor$BKImageUtils", typeof(BKImageUtils));
		}

		/// <summary>
		/// Derives from SpecificConfig, so a COOP25Config peer can be used wherever a
		/// SpecificConfig is accepted. Overriding JniPeerMembers again keeps its lookups on the
		/// COOP25Config Java class rather than the base's.
		/// </summary>
		[Register("com/alrenor/Alrenor$COOP25Config", DoNotGenerateAcw = true)]
		public class COOP25Config : SpecificConfig
		{
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
			public override JniPeerMembers JniPeerMembers
			{
				get { return _members; }
			}

			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass
			{
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
			protected override Type ThresholdType
			{
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Chains to SpecificConfig's protected activation constructor, which passes the
			/// reference and ownership on to Java.Lang.Object unchanged.
			/// </summary>
			protected COOP25Config(IntPtr javaReference, JniHandleOwnership transfer)
				: base(javaReference, transfer)
			{
			}

			static readonly JniPeerMembers _members = new XAPeerMembers("com/alrenor/Alrenor$COOP25Config", typeof(COOP25Config));
		}

		/// <summary>
		/// Another SpecificConfig subclass in the COOP25Config shape. Its ThresholdType is
		/// typeof(CodabarConfig), so a managed subclass of CodabarConfig would still be told apart
		/// from this binding.
		/// </summary>
		[Register("com/alrenor/Alrenor$CodabarConfig", DoNotGenerateAcw = true)]
		public class CodabarConfig : SpecificConfig
		{
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
			public override JniPeerMembers JniPeerMembers
			{
				get { return _members; }
			}

			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass
			{
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
			protected override Type ThresholdType
			{
				get { return _members.ManagedPeerType; }
			}

			protected CodabarConfig(IntPtr javaReference, JniHandleOwnership transfer)
				: base(javaReference, transfer)
			{
			}

			static readonly JniPeerMembers _members = new XAPeerMembers("com/alrenor/Alrenor$CodabarConfig", typeof(CodabarConfig));
		}

		[Register("com/alrenor/Alrenor$Code11Config", DoNotGenerateAcw = true)]
		public class Code11Config : SpecificConfig
		{
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
			public override JniPeerMembers JniPeerMembers
			{
				get { return _members; }
			}

			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass
			{
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
			protected override Type ThresholdType
			{
				get { return _members.ManagedPeerType; }
			}

			protected Code11Config(IntPtr javaReference, JniHandleOwnership transfer)
				: base(javaReference, transfer)
			{
			}

			static readonly JniPeerMembers _members = new XAPeerMembers("com/alrenor/Alrenor$Code11Config", typeof(Code11Config));
		}

		/// <summary>
		/// Config's own member table, overrides and activation constructor; without them the piece
		/// in Alrenor.CodeConfigs.cs read and wrote its fields on the enclosing com/alrenor/Alrenor, and
		/// GetObject could not wrap the Config that InitializeWithLicenseKey and
		/// AlrenorConfig.DecoderConfig return.
		/// </summary>
		public partial class Config
		{
			/// <summary>
			/// Gives code in this assembly the raw handle of the Config Java class. It is the same
			/// handle ThresholdClass returns, since both read it from the one static table.
			/// </summary>
			internal static IntPtr class_ref
			{
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
			public override JniPeerMembers JniPeerMembers
			{
				get { return _members; }
			}

			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass
			{
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
			protected override Type ThresholdType
			{
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Takes the reference and ownership flag as they come from the JNI call site. With
			/// DoNotTransfer the caller keeps the reference; with TransferLocalRef the peer takes
			/// over the local reference.
			/// </summary>
			protected Config(IntPtr javaReference, JniHandleOwnership transfer)
				: base(javaReference, transfer)
			{
			}

			static readonly JniPeerMembers _members = new XAPeerMembers("com/alrenor/Alrenor$Config", typeof(Config));
		}

		/// <summary>
		/// Databar14Config and DatabarExpandedConfig below repeat the COOP25Config shape exactly
		/// and differ only in JNI name and managed type.
		/// </summary>
		[Register("com/alrenor/Alrenor$Databar14Config", DoNotGenerateAcw = true)]
		public class Databar14Config : SpecificConfig
		{
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
			public override JniPeerMembers JniPeerMembers
			{
				get { return _members; }
			}

			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass
			{
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
			protected override Type ThresholdType
			{
				get { return _members.ManagedPeerType; }
			}

			protected Databar14Config(IntPtr javaReference, JniHandleOwnership transfer)
				: base(javaReference, transfer)
			{
			}

			static readonly JniPeerMembers _members = new XAPeerMembers("com/alrenor/Alrenor$Databar14Config", typeof(Databar14Config));
		}

		[Register("com/alrenor/Alrenor$DatabarExpandedConfig", DoNotGenerateAcw = true)]
		public class DatabarExpandedConfig : SpecificConfig
		{
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
			public override JniPeerMembers JniPeerMembers
			{
				get { return _members; }
			}

			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass
			{
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
			protected override Type ThresholdType
			{
				get { return _members.ManagedPeerType; }
			}

			protected DatabarExpandedConfig(IntPtr javaReference, JniHandleOwnership transfer)
				: base(javaReference, transfer)
			{
			}

			static readonly JniPeerMembers _members = new XAPeerMembers("com/alrenor/Alrenor$DatabarExpandedConfig", typeof(DatabarExpandedConfig));
		}

		[Register("com/alrenor/Alrenor$DecodingBKImageResultListener", "", "Com.Alrenor.Alrenor/IDecodingBKImageResultListenerInvoker")]
		public partial interface IDecodingBKImageResultListener : IJavaObject, IJavaPeerable
		{
			/// <summary>
			/// Binds onDecoded to a JNI signature that takes an array of Alrenor$Result and an
			/// Alrenor$BKImage and returns void. The third part names the handler getter on the
			/// invoker type in assembly SolteTia, which routes a Java call into a managed
			/// implementation's OnDecoded.
			/// </summary>
			[Register("onDecoded", "([Lcom/alrenor/Alrenor$Result;Lcom/alrenor/Alrenor$BKImage;)V", "GetOnDecoded_arrayLcom_alrenor_Alrenor_Result_Lcom_alrenor_Alrenor_BKImage_Handler:Com.Alrenor.Alrenor/IDecodingBKImageResultListenerInvoker, SolteTia")]
			void OnDecoded(Result[]? p0, BKImage? p1);
		}

		[Register("com/alrenor/Alrenor$DecodingImageResultListener", "", "Com.Alrenor.Alrenor/IDecodingImageResultListenerInvoker")]
		public partial interface IDecodingImageResultListener : IJavaObject, IJavaPeerable
		{
			/// <summary>
			/// Same callback name as the BKImage listener, but with android/media/Image as the
			/// second parameter; the distinct JNI signatures keep the two registrations apart. Both
			/// parameters are annotated nullable, so implementations should handle a null array or
			/// image.
			/// </summary>
			[Register("onDecoded", "([Lcom/alrenor/Alrenor$Result;Landroid/media/Image;)V", "GetOnDecoded_arrayLcom_alrenor_Alrenor_Result_Landroid_media_Image_Handler:Com.Alrenor.Alrenor/IDecodingImageResultListenerInvoker, SolteTia")]
			void OnDecoded(Result[]? p0, Android.Media.Image? p1);
		}

		[Register("com/alrenor/Alrenor$LicenseCheckListener", "", "Com.Alrenor.Alrenor/ILicenseCheckListenerInvoker")]
		public partial interface ILicenseCheckListener : IJavaObject, IJavaPeerable
		{
			/// <summary>
			/// The single callback of the license listener: it takes one Alrenor$LicenseCheckResult
			/// and returns void. Unlike the decoding listeners, its parameter is not annotated
			/// nullable.
			/// </summary>
			[Register("onLicenseCheck", "(Lcom/alrenor/Alrenor$LicenseCheckResult;)V", "GetOnLicenseCheck_Lcom_alrenor_Alrenor_LicenseCheckResult_Handler:Com.Alrenor.Alrenor/ILicenseCheckListenerInvoker, SolteTia")]
			void OnLicenseCheck(LicenseCheckResult p0);
		}

		/// <summary>
		/// Peer for decode results, which reach managed code as the Result[] arrays of the
		/// onDecoded callbacks. Each element is wrapped through the activation constructor below.
		/// </summary>
		[Register("com/alrenor/Alrenor$Result", DoNotGenerateAcw = true)]
		public class Result : Java.Lang.Object
		{
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
			public override JniPeerMembers JniPeerMembers
			{
				get { return _members; }
			}

			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass
			{
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
			protected override Type ThresholdType
			{
				get { return _members.ManagedPeerType; }
			}

			protected Result(IntPtr javaReference, JniHandleOwnership transfer)
				: base(javaReference, transfer)
			{
			}

			static readonly JniPeerMembers _members = new XAPeerMembers("com/alrenor/Alrenor$Result", typeof(Result));
		}

		/// <summary>
		/// The base of every per-symbology config (the *Config classes nested in Alrenor).
		/// </summary>
		[Register("com/alrenor/Alrenor$SpecificConfig", DoNotGenerateAcw = true)]
		public class SpecificConfig : Java.Lang.Object
		{
			/// <summary>
			/// The *Config subclasses shown override this with their own tables. This one serves
			/// SpecificConfig instances and any subclass that does not override it.
			/// </summary>
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
			public override JniPeerMembers JniPeerMembers
			{
				get { return _members; }
			}

			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass
			{
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
			protected override Type ThresholdType
			{
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Protected so the *Config subclasses can chain to it; they pass the reference and
			/// ownership straight through.
			/// </summary>
			protected SpecificConfig(IntPtr javaReference, JniHandleOwnership transfer)
				: base(javaReference, transfer)
			{
			}

			static readonly JniPeerMembers _members = new XAPeerMembers("com/alrenor/Alrenor$SpecificConfig", typeof(SpecificConfig));
		}

		/// <summary>
		/// Sealed, as a Java enum cannot be subclassed. No constants are bound here, so values
		/// reach managed code by wrapping references returned from Java.
		/// </summary>
		[Register("com/alrenor/Alrenor$StandardChecksumType", DoNotGenerateAcw = true)]
		public sealed class StandardChecksumType : Java.Lang.Enum
		{
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
			public override JniPeerMembers JniPeerMembers
			{
				get { return _members; }
			}

			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass
			{
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
			protected override Type ThresholdType
			{
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Internal rather than protected because the class is sealed and the whole class is
			/// shown here. It is still what wraps a returned enum constant.
			/// </summary>
			internal StandardChecksumType(IntPtr javaReference, JniHandleOwnership transfer)
				: base(javaReference, transfer)
			{
			}

			static readonly JniPeerMembers _members = new XAPeerMembers("com/alrenor/Alrenor$StandardChecksumType", typeof(StandardChecksumType));
		}
	}
}
