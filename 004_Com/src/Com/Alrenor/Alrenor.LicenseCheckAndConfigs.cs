/*
 * Exposes several nested Java types of com.alrenor.Alrenor to C#: configuration objects derived
 * from SpecificConfig, the MsiChecksumType enum, the LicenseCheckResult record and the
 * LicenseCheckListener callback. Each class keeps a static JniPeerMembers table keyed by its JNI
 * class name. Every field access, constructor and static call goes through that table using
 * "name.signature" strings, so those strings must match the Java declarations exactly. License
 * checks flow two ways: ILicenseCheckListenerInvoker lets C# call a Java listener, while
 * ILicenseCheckListenerImplementor turns OnLicenseCheck calls into a managed event carrying
 * LicenseCheckEventArgs. Local JNI references created along the way are either freed in finally
 * blocks or handed over with TransferLocalRef.
 */
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Java.Interop;
using System;
using System.Text;

namespace Com.Alrenor
{
	public partial class Alrenor
	{
		[Register("com/alrenor/Alrenor$JapanesePostConfig", DoNotGenerateAcw = true)]
		public partial class JapanesePostConfig : SpecificConfig
		{
			/// <summary>
			/// Hides the base class_ref with the JNI class handle of this class, taken from
			/// _members.
			/// </summary>
			internal static new IntPtr class_ref
			{
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Returns this class's own member table, so base Java.Lang.Object calls resolve fields
			/// and methods against Alrenor$JapanesePostConfig rather than SpecificConfig.
			/// </summary>
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
			public override JniPeerMembers JniPeerMembers
			{
				get { return _members; }
			}

			/// <summary>
			/// Anchors JNI member lookups for this peer at the JapanesePostConfig Java class;
			/// ThresholdType below gives the matching managed type.
			/// </summary>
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
			/// Wraps an existing Java object without running any Java constructor; transfer decides
			/// whether this peer takes ownership of javaReference.
			/// </summary>
			protected JapanesePostConfig(IntPtr javaReference, JniHandleOwnership transfer)
				: base(javaReference, transfer)
			{
			}

			[Register(".ctor", "()V", "")]
			public unsafe JapanesePostConfig()
				: base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// The base call binds nothing, so Handle is non-zero here only if a handle was
				// already attached before this body ran; the Java object then exists and must not
				// be created a second time.
				if (Handle != IntPtr.Zero)
					return;

				// Allocates the Java object without running its constructor; passing GetType()
				// lets a managed subclass get an instance of its own registered Java type.
				var created = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
				// The handle must be bound before FinishCreateInstance, which runs the Java ()V
				// constructor on this peer; TransferLocalRef makes the peer own the local
				// reference and replace it.
				SetHandle(created.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance("()V", this, null);
			}

			/// <summary>
			/// Member table for Alrenor$JapanesePostConfig; every JNI lookup in this class goes
			/// through it.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers("com/alrenor/Alrenor$JapanesePostConfig", typeof(JapanesePostConfig));
		}

		/// <summary>
		/// Adds no fields beyond SpecificConfig; its members mirror those of JapanesePostConfig,
		/// keyed to Alrenor$KIXConfig.
		/// </summary>
		[Register("com/alrenor/Alrenor$KIXConfig", DoNotGenerateAcw = true)]
		public class KIXConfig : SpecificConfig
		{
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

			protected KIXConfig(IntPtr javaReference, JniHandleOwnership transfer)
				: base(javaReference, transfer)
			{
			}

			[Register(".ctor", "()V", "")]
			public unsafe KIXConfig()
				: base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Same guard as in JapanesePostConfig: an already attached handle means the Java
				// object exists.
				if (Handle != IntPtr.Zero)
					return;

				var created = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
				SetHandle(created.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance("()V", this, null);
			}

			static readonly JniPeerMembers _members = new XAPeerMembers("com/alrenor/Alrenor$KIXConfig", typeof(KIXConfig));
		}

		/// <summary>
		/// C# proxy over a Java object that implements Alrenor$LicenseCheckListener, so managed
		/// code can call onLicenseCheck on it through JNI.
		/// </summary>
		[Register("com/alrenor/Alrenor$LicenseCheckListener", DoNotGenerateAcw = true)]
		internal class ILicenseCheckListenerInvoker : Java.Lang.Object, ILicenseCheckListener
		{
			/// <summary>
			/// Global reference to the runtime class of the wrapped object rather than the
			/// interface; this instance owns it and frees it in Dispose.
			/// </summary>
			IntPtr class_ref;
			/// <summary>
			/// One marshalling delegate shared by every instance, created on first request.
			/// </summary>
			static Delegate cb_onLicenseCheck_Lcom_alrenor_Alrenor_LicenseCheckResult_;
			/// <summary>
			/// Method ID looked up lazily for each instance against class_ref, so it belongs to the
			/// concrete class.
			/// </summary>
			IntPtr id_onLicenseCheck_Lcom_alrenor_Alrenor_LicenseCheckResult_;

			static IntPtr java_class_ref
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
				// Returns the concrete class of the wrapped object, whereas the other classes here
				// return the class handle from _members.
				get { return class_ref; }
			}

			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
			protected override Type ThresholdType
			{
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Returns the managed peer for handle typed as the interface; transfer decides who
			/// owns the reference.
			/// </summary>
			public static ILicenseCheckListener GetObject(IntPtr handle, JniHandleOwnership transfer)
			{
				return Java.Lang.Object.GetObject<ILicenseCheckListener>(handle, transfer);
			}

			/// <summary>
			/// Runs as the argument to the base constructor, so a handle whose object is not a
			/// LicenseCheckListener is rejected before any peer exists; the message names the
			/// actual Java class.
			/// </summary>
			static IntPtr Validate(IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
					throw new InvalidCastException("Unable to convert instance of type '" + JNIEnv.GetClassNameFromInstance(handle) + "' to type 'com.alrenor.Alrenor.LicenseCheckListener'.");
				return handle;
			}

			/// <summary>
			/// Frees the global class reference before base disposal; zeroing it stops a repeated
			/// Dispose from deleting it twice.
			/// </summary>
			protected override void Dispose(bool disposing)
			{
				if (class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef(class_ref);
				class_ref = IntPtr.Zero;
				base.Dispose(disposing);
			}

			public ILicenseCheckListenerInvoker(IntPtr handle, JniHandleOwnership transfer)
				: base(Validate(handle), transfer)
			{
				// GetObjectClass returns a local reference valid only for the current JNI frame,
				// so it is promoted to a global one and the local reference is freed at once.
				IntPtr localClass = JNIEnv.GetObjectClass(Handle);
				class_ref = JNIEnv.NewGlobalRef(localClass);
				JNIEnv.DeleteLocalRef(localClass);
			}

			/// <summary>
			/// Creates the delegate on first use and reuses the static copy afterwards;
			/// JNINativeWrapper.CreateDelegate wraps the static method for calls arriving from
			/// native code.
			/// </summary>
			static Delegate GetOnLicenseCheck_Lcom_alrenor_Alrenor_LicenseCheckResult_Handler()
			{
				if (cb_onLicenseCheck_Lcom_alrenor_Alrenor_LicenseCheckResult_ == null)
					cb_onLicenseCheck_Lcom_alrenor_Alrenor_LicenseCheckResult_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_OnLicenseCheck_Lcom_alrenor_Alrenor_LicenseCheckResult_));
				return cb_onLicenseCheck_Lcom_alrenor_Alrenor_LicenseCheckResult_;
			}

			/// <summary>
			/// Runs when Java calls onLicenseCheck on a managed listener. It finds the managed
			/// peers of the receiver and the argument without taking ownership, since those
			/// references belong to the JNI call, then dispatches through the interface. A null
			/// native_p0 gives a null result.
			/// </summary>
			static void n_OnLicenseCheck_Lcom_alrenor_Alrenor_LicenseCheckResult_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				var listener = Java.Lang.Object.GetObject<ILicenseCheckListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var result = Java.Lang.Object.GetObject<LicenseCheckResult>(native_p0, JniHandleOwnership.DoNotTransfer);
				listener.OnLicenseCheck(result);
			}

			public unsafe void OnLicenseCheck(LicenseCheckResult p0)
			{
				// Resolves the method ID on the first call and caches it; the signature string
				// must match the Java method or GetMethodID fails.
				if (id_onLicenseCheck_Lcom_alrenor_Alrenor_LicenseCheckResult_ == IntPtr.Zero)
					id_onLicenseCheck_Lcom_alrenor_Alrenor_LicenseCheckResult_ = JNIEnv.GetMethodID(class_ref, "onLicenseCheck", "(Lcom/alrenor/Alrenor$LicenseCheckResult;)V");

				// One JNI argument on the stack; a null p0 goes to Java as a null reference.
				JValue* args = stackalloc JValue[1];
				args[0] = new JValue(p0 == null ? IntPtr.Zero : p0.Handle);
				JNIEnv.CallVoidMethod(Handle, id_onLicenseCheck_Lcom_alrenor_Alrenor_LicenseCheckResult_, args);
			}

			static readonly JniPeerMembers _members = new XAPeerMembers("com/alrenor/Alrenor$LicenseCheckListener", typeof(ILicenseCheckListenerInvoker));
		}

		/// <summary>
		/// Carries the LicenseCheckResult of one callback to EventHandler subscribers; P0 is null
		/// when the callback received null.
		/// </summary>
		public class LicenseCheckEventArgs : EventArgs
		{
			private LicenseCheckResult p0;

			public LicenseCheckEventArgs(LicenseCheckResult p0)
			{
				this.p0 = p0;
			}

			public LicenseCheckResult P0
			{
				get { return p0; }
			}
		}

		/// <summary>
		/// Managed peer of a Java listener object registered under the mono/com/alrenor name; each
		/// instance holds one sender and forwards every callback to Handler.
		/// </summary>
		[Register("mono/com/alrenor/Alrenor_LicenseCheckListenerImplementor")]
		internal sealed class ILicenseCheckListenerImplementor : Java.Lang.Object, ILicenseCheckListener
		{
			/// <summary>
			/// Reported as the sender of every event this instance raises; set once in the
			/// constructor.
			/// </summary>
			private object sender;

			/// <summary>
			/// Multicast handler list; null means no subscribers, and callbacks are then dropped.
			/// </summary>
			public System.EventHandler<LicenseCheckEventArgs> Handler;

			/// <summary>
			/// Allocates the Java listener object, binds its local reference to this peer through
			/// the base constructor, then runs its ()V constructor.
			/// </summary>
			public ILicenseCheckListenerImplementor(object sender)
				: base(JNIEnv.StartCreateInstance("mono/com/alrenor/Alrenor_LicenseCheckListenerImplementor", "()V"), JniHandleOwnership.TransferLocalRef)
			{
				JNIEnv.FinishCreateInstance(Handle, "()V");
				this.sender = sender;
			}

			public void OnLicenseCheck(LicenseCheckResult p0)
			{
				// Copying Handler to a local first means a handler removed between the null check
				// and the call cannot cause a NullReferenceException.
				var __h = Handler;
				if (__h != null)
					__h(sender, new LicenseCheckEventArgs(p0));
			}

			/// <summary>
			/// True when no handler is left; value must not be null.
			/// </summary>
			internal static bool __IsEmpty(ILicenseCheckListenerImplementor value)
			{
				return value.Handler == null;
			}
		}

		/// <summary>
		/// Wrapper over a Java result object; with no public constructor, instances only come from
		/// Java handles.
		/// </summary>
		[Register("com/alrenor/Alrenor$LicenseCheckResult", DoNotGenerateAcw = true)]
		public class LicenseCheckResult : Java.Lang.Object
		{
			[Register("code")]
			public int Code
			{
				// Each get or set crosses JNI and reads or writes the Java int field code
				// directly; nothing is cached on the managed side.
				get { return _members.InstanceFields.GetInt32Value("code.I", this); }
				set { _members.InstanceFields.SetValue("code.I", this, value); }
			}

			[Register("message")]
			public string Message
			{
				get
				{
					// The field read yields a local reference, which GetString converts and then
					// frees because of TransferLocalRef.
					var field = _members.InstanceFields.GetObjectValue("message.Ljava/lang/String;", this);
					return JNIEnv.GetString(field.Handle, JniHandleOwnership.TransferLocalRef);
				}
				set
				{
					// Makes a local Java string; after SetValue the field keeps its own reference,
					// so the local one is freed in finally even if the write throws.
					IntPtr nativeValue = JNIEnv.NewString(value);
					try
					{
						_members.InstanceFields.SetValue("message.Ljava/lang/String;", this, new JniObjectReference(nativeValue));
					}
					finally
					{
						JNIEnv.DeleteLocalRef(nativeValue);
					}
				}
			}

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

			protected LicenseCheckResult(IntPtr javaReference, JniHandleOwnership transfer)
				: base(javaReference, transfer)
			{
			}

			/// <summary>
			/// Member table for Alrenor$LicenseCheckResult, used by both properties above.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers("com/alrenor/Alrenor$LicenseCheckResult", typeof(LicenseCheckResult));
		}

		/// <summary>
		/// Configuration whose extra state is a checksumType field holding a StandardChecksumType
		/// constant.
		/// </summary>
		[Register("com/alrenor/Alrenor$Matrix25Config", DoNotGenerateAcw = true)]
		public class Matrix25Config : SpecificConfig
		{
			[Register("checksumType")]
			public StandardChecksumType ChecksumType
			{
				get
				{
					// GetObject takes ownership of the local reference from the field read and
					// returns the managed peer of the stored constant.
					var field = _members.InstanceFields.GetObjectValue("checksumType.Lcom/alrenor/Alrenor$StandardChecksumType;", this);
					return Java.Lang.Object.GetObject<StandardChecksumType>(field.Handle, JniHandleOwnership.TransferLocalRef);
				}
				set
				{
					// Makes a new local reference to the constant's Java object; it is freed after
					// the field write whether or not the write succeeds.
					IntPtr nativeValue = JNIEnv.ToLocalJniHandle(value);
					try
					{
						_members.InstanceFields.SetValue("checksumType.Lcom/alrenor/Alrenor$StandardChecksumType;", this, new JniObjectReference(nativeValue));
					}
					finally
					{
						JNIEnv.DeleteLocalRef(nativeValue);
					}
				}
			}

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

			protected Matrix25Config(IntPtr javaReference, JniHandleOwnership transfer)
				: base(javaReference, transfer)
			{
			}

			[Register(".ctor", "()V", "")]
			public unsafe Matrix25Config()
				: base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				var created = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
				SetHandle(created.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance("()V", this, null);
			}

			static readonly JniPeerMembers _members = new XAPeerMembers("com/alrenor/Alrenor$Matrix25Config", typeof(Matrix25Config));
		}

		/// <summary>
		/// Adds no fields beyond SpecificConfig; construction follows the same allocate, bind and
		/// construct sequence as the other config classes.
		/// </summary>
		[Register("com/alrenor/Alrenor$MaxiCodeConfig", DoNotGenerateAcw = true)]
		public class MaxiCodeConfig : SpecificConfig
		{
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

			protected MaxiCodeConfig(IntPtr javaReference, JniHandleOwnership transfer)
				: base(javaReference, transfer)
			{
			}

			[Register(".ctor", "()V", "")]
			public unsafe MaxiCodeConfig()
				: base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// An already attached handle means the Java object exists, so no second one is
				// created.
				if (Handle != IntPtr.Zero)
					return;

				var created = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
				SetHandle(created.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance("()V", this, null);
			}

			static readonly JniPeerMembers _members = new XAPeerMembers("com/alrenor/Alrenor$MaxiCodeConfig", typeof(MaxiCodeConfig));
		}

		/// <summary>
		/// Managed view of a Java enum: each of the seven properties below reads one Java static
		/// field by name.
		/// </summary>
		[Register("com/alrenor/Alrenor$MsiChecksumType", DoNotGenerateAcw = true)]
		public sealed class MsiChecksumType : Java.Lang.Enum
		{
			[Register("Disabled")]
			public static MsiChecksumType Disabled
			{
				get { return GetStaticValue("Disabled.Lcom/alrenor/Alrenor$MsiChecksumType;"); }
			}

			[Register("Mod10")]
			public static MsiChecksumType Mod10
			{
				get { return GetStaticValue("Mod10.Lcom/alrenor/Alrenor$MsiChecksumType;"); }
			}

			[Register("Mod1010")]
			public static MsiChecksumType Mod1010
			{
				get { return GetStaticValue("Mod1010.Lcom/alrenor/Alrenor$MsiChecksumType;"); }
			}

			[Register("Mod11")]
			public static MsiChecksumType Mod11
			{
				get { return GetStaticValue("Mod11.Lcom/alrenor/Alrenor$MsiChecksumType;"); }
			}

			[Register("Mod1110")]
			public static MsiChecksumType Mod1110
			{
				get { return GetStaticValue("Mod1110.Lcom/alrenor/Alrenor$MsiChecksumType;"); }
			}

			[Register("Mod1110IBM")]
			public static MsiChecksumType Mod1110IBM
			{
				get { return GetStaticValue("Mod1110IBM.Lcom/alrenor/Alrenor$MsiChecksumType;"); }
			}

			[Register("Mod11IBM")]
			public static MsiChecksumType Mod11IBM
			{
				get { return GetStaticValue("Mod11IBM.Lcom/alrenor/Alrenor$MsiChecksumType;"); }
			}

			/// <summary>
			/// Reads the static field on every call with no managed cache; fieldSignature is the
			/// field name plus its JNI type, for example
			/// "Mod10.Lcom/alrenor/Alrenor$MsiChecksumType;" for Mod10.
			/// </summary>
			static MsiChecksumType GetStaticValue(string fieldSignature)
			{
				var field = _members.StaticFields.GetObjectValue(fieldSignature);
				return Java.Lang.Object.GetObject<MsiChecksumType>(field.Handle, JniHandleOwnership.TransferLocalRef);
			}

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
			/// Internal, so outside code cannot make new constants; peers are made only for
			/// references that come from Java.
			/// </summary>
			internal MsiChecksumType(IntPtr javaReference, JniHandleOwnership transfer)
				: base(javaReference, transfer)
			{
			}

			[Register("valueOf", "(I)Lcom/alrenor/Alrenor$MsiChecksumType;", "")]
			public static unsafe MsiChecksumType ValueOf(int msiChecksumType)
			{
				JniArgumentValue* args = stackalloc JniArgumentValue[1];
				args[0] = new JniArgumentValue(msiChecksumType);
				var result = _members.StaticMethods.InvokeObjectMethod("valueOf.(I)Lcom/alrenor/Alrenor$MsiChecksumType;", args);
				return Java.Lang.Object.GetObject<MsiChecksumType>(result.Handle, JniHandleOwnership.TransferLocalRef);
			}

			[Register("valueOf", "(Ljava/lang/String;)Lcom/alrenor/Alrenor$MsiChecksumType;", "")]
			public static unsafe MsiChecksumType ValueOf(string name)
			{
				// The name is sent as a Java string; a Java enum's valueOf(String) throws
				// IllegalArgumentException for a name that matches no constant. The local string
				// reference is freed in finally either way.
				IntPtr nativeName = JNIEnv.NewString(name);
				try
				{
					JniArgumentValue* args = stackalloc JniArgumentValue[1];
					args[0] = new JniArgumentValue(nativeName);
					var result = _members.StaticMethods.InvokeObjectMethod("valueOf.(Ljava/lang/String;)Lcom/alrenor/Alrenor$MsiChecksumType;", args);
					return Java.Lang.Object.GetObject<MsiChecksumType>(result.Handle, JniHandleOwnership.TransferLocalRef);
				}
				finally
				{
					JNIEnv.DeleteLocalRef(nativeName);
				}
			}

			[Register("values", "()[Lcom/alrenor/Alrenor$MsiChecksumType;", "")]
			public static unsafe MsiChecksumType[] Values()
			{
				// Java's values() returns a new array of the constants in declaration order;
				// GetArray copies it into a managed array and frees the local array reference.
				var result = _members.StaticMethods.InvokeObjectMethod("values.()[Lcom/alrenor/Alrenor$MsiChecksumType;", null);
				return (MsiChecksumType[])JNIEnv.GetArray(result.Handle, JniHandleOwnership.TransferLocalRef, typeof(MsiChecksumType));
			}

			static readonly JniPeerMembers _members = new XAPeerMembers("com/alrenor/Alrenor$MsiChecksumType", typeof(MsiChecksumType));
		}

		/// <summary>
		/// Configuration whose extra state is a checksumType field holding an MsiChecksumType
		/// constant.
		/// </summary>
		[Register("com/alrenor/Alrenor$MsiConfig", DoNotGenerateAcw = true)]
		public class MsiConfig : SpecificConfig
		{
			[Register("checksumType")]
			public MsiChecksumType ChecksumType
			{
				get
				{
					// As in Matrix25Config, the local reference from the field read is handed to
					// GetObject, which returns the managed peer of the constant.
					var field = _members.InstanceFields.GetObjectValue("checksumType.Lcom/alrenor/Alrenor$MsiChecksumType;", this);
					return Java.Lang.Object.GetObject<MsiChecksumType>(field.Handle, JniHandleOwnership.TransferLocalRef);
				}
				set
				{
					// Converts the constant to a new local reference that is freed after the field
					// write.
					IntPtr nativeValue = JNIEnv.ToLocalJniHandle(value);
					try
					{
						_members.InstanceFields.SetValue("checksumType.Lcom/alrenor/Alrenor$MsiChecksumType;", this, new JniObjectReference(nativeValue));
					}
					finally
					{
						JNIEnv.DeleteLocalRef(nativeValue);
					}
				}
			}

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

			protected MsiConfig(IntPtr javaReference, JniHandleOwnership transfer)
				: base(javaReference, transfer)
			{
			}

			[Register(".ctor", "()V", "")]
			public unsafe MsiConfig()
				: base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// An already attached handle means the Java object exists, so construction stops
				// here.
				if (Handle != IntPtr.Zero)
					return;

				var created = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
				SetHandle(created.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance("()V", this, null);
			}

			static readonly JniPeerMembers _members = new XAPeerMembers("com/alrenor/Alrenor$MsiConfig", typeof(MsiConfig));
		}

		/// <summary>
		/// Adds no fields beyond SpecificConfig; its members follow the same pattern as the other
		/// config classes, keyed to Alrenor$PDF417Config.
		/// </summary>
		[Register("com/alrenor/Alrenor$PDF417Config", DoNotGenerateAcw = true)]
		public class PDF417Config : SpecificConfig
		{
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

			protected PDF417Config(IntPtr javaReference, JniHandleOwnership transfer)
				: base(javaReference, transfer)
			{
			}

			[Register(".ctor", "()V", "")]
			public unsafe PDF417Config()
				: base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Same guard as the other config constructors: with a handle already attached no
				// Java object is allocated.
				if (Handle != IntPtr.Zero)
					return;

				var created = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
				SetHandle(created.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance("()V", this, null);
			}

			/// <summary>
			/// Member table for Alrenor$PDF417Config; construction and the type overrides above all
			/// go through it.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers("com/alrenor/Alrenor$PDF417Config", typeof(PDF417Config));
		}
	}
}
