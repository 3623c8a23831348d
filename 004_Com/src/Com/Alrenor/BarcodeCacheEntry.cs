/*
 * Lets managed code read and write one Java barcode-cache record: its current and target
 * BKLocation, fade and animation flags, two long timestamps, alpha, progress, type and text
 * strings, and a thumbnail Bitmap. Each property reaches its Java field through the static
 * _members table, which finds the field by a "name.signature" key. Object and string setters make
 * a temporary local JNI reference, store it in the field, and delete it in finally. Getters pass
 * the reference they receive to the runtime with TransferLocalRef, so the runtime owns its
 * release.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Versioning;

namespace Com.Alrenor {
	/// <summary>
	/// Managed peer of the Java class com/alrenor/BarcodeCacheEntry. DoNotGenerateAcw means no Java
	/// wrapper is generated, so that Java class must already exist at runtime. Every property reads
	/// or writes the Java object's field through JNI on each access, and nothing is cached on the
	/// managed side.
	/// </summary>
	[global::Android.Runtime.Register ("com/alrenor/BarcodeCacheEntry", DoNotGenerateAcw=true)]
	public class BarcodeCacheEntry : global::Java.Lang.Object {
		/// <summary>
		/// The key "alpha.F" names both the Java field and its JNI type (F is float). If either
		/// differs from the Java class, the field lookup fails at runtime.
		/// </summary>
		[Register ("alpha")]
		public float Alpha {
			get { return _members.InstanceFields.GetSingleValue ("alpha.F", this); }
			set { _members.InstanceFields.SetValue ("alpha.F", this, value); }
		}

		[Register ("barcodeType")]
		public string BarcodeType {
			// GetString takes ownership of the local reference returned by GetObjectValue. The !
			// only silences the nullable warning and performs no check, unlike the nullable
			// TextualData.
			get { return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("barcodeType.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef)!; }
			set {
				// NewString makes a Java copy of value as a local reference. Once SetValue has
				// stored it, the Java field refers to the string itself, so deleting the local
				// reference in finally frees only the temporary handle.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("barcodeType.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[Register ("currentLocation")]
		public global::Com.Alrenor.Alrenor.BKLocation? CurrentLocation {
			// TransferLocalRef hands the fresh local reference to GetObject, which returns a
			// managed peer for the Java BKLocation held in the field.
			get { return global::Java.Lang.Object.GetObject<global::Com.Alrenor.Alrenor.BKLocation> (_members.InstanceFields.GetObjectValue ("currentLocation.Lcom/alrenor/Alrenor$BKLocation;", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				// ToLocalJniHandle makes a new local reference to value's Java object. The
				// DeleteLocalRef in finally therefore releases only that temporary reference and
				// leaves value's own handle intact.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("currentLocation.Lcom/alrenor/Alrenor$BKLocation;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[Register ("fadeStartTime")]
		public long FadeStartTime {
			// J is the JNI signature for a 64-bit Java long. Timestamp units are not set here;
			// they depend on what the Java side writes.
			get { return _members.InstanceFields.GetInt64Value ("fadeStartTime.J", this); }
			set { _members.InstanceFields.SetValue ("fadeStartTime.J", this, value); }
		}

		/// <summary>
		/// Z is the JNI signature for a Java boolean. Every bool property in this class uses the
		/// same pattern.
		/// </summary>
		[Register ("isFadingOut")]
		public bool IsFadingOut {
			get { return _members.InstanceFields.GetBooleanValue ("isFadingOut.Z", this); }
			set { _members.InstanceFields.SetValue ("isFadingOut.Z", this, value); }
		}

		[Register ("isSelected")]
		public bool IsSelected {
			get { return _members.InstanceFields.GetBooleanValue ("isSelected.Z", this); }
			set { _members.InstanceFields.SetValue ("isSelected.Z", this, value); }
		}

		[Register ("isVisible")]
		public bool IsVisible {
			get { return _members.InstanceFields.GetBooleanValue ("isVisible.Z", this); }
			set { _members.InstanceFields.SetValue ("isVisible.Z", this, value); }
		}

		[Register ("lastDetectedTime")]
		public long LastDetectedTime {
			get { return _members.InstanceFields.GetInt64Value ("lastDetectedTime.J", this); }
			set { _members.InstanceFields.SetValue ("lastDetectedTime.J", this, value); }
		}

		[Register ("positionsChanged")]
		public bool PositionsChanged {
			get { return _members.InstanceFields.GetBooleanValue ("positionsChanged.Z", this); }
			set { _members.InstanceFields.SetValue ("positionsChanged.Z", this, value); }
		}

		[Register ("progress")]
		public float Progress {
			get { return _members.InstanceFields.GetSingleValue ("progress.F", this); }
			set { _members.InstanceFields.SetValue ("progress.F", this, value); }
		}

		[Register ("shouldAnimate")]
		public bool ShouldAnimate {
			get { return _members.InstanceFields.GetBooleanValue ("shouldAnimate.Z", this); }
			set { _members.InstanceFields.SetValue ("shouldAnimate.Z", this, value); }
		}

		[Register ("targetLocation")]
		public global::Com.Alrenor.Alrenor.BKLocation? TargetLocation {
			get { return global::Java.Lang.Object.GetObject<global::Com.Alrenor.Alrenor.BKLocation> (_members.InstanceFields.GetObjectValue ("targetLocation.Lcom/alrenor/Alrenor$BKLocation;", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("targetLocation.Lcom/alrenor/Alrenor$BKLocation;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[Register ("textualData")]
		public string? TextualData {
			get { return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("textualData.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("textualData.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[Register ("thumbnail")]
		public global::Android.Graphics.Bitmap? Thumbnail {
			get { return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (_members.InstanceFields.GetObjectValue ("thumbnail.Landroid/graphics/Bitmap;", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("thumbnail.Landroid/graphics/Bitmap;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// This is the JNI handle of com/alrenor/BarcodeCacheEntry as resolved by _members.
		/// ThresholdClass reads the same handle.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returning this type's table makes the base Java.Lang.Object resolve fields and
			// methods against com/alrenor/BarcodeCacheEntry rather than a base class.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// ThresholdClass and ThresholdType report the Java class and managed type that
			// _members was built for, so the base class can compare them with the instance's
			// actual type.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Built once per type and shared by all instances. The class name must match the Register
		/// attribute, or the class lookup fails.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/alrenor/BarcodeCacheEntry", typeof (BarcodeCacheEntry));
		/// <summary>
		/// Wraps an existing Java object. transfer decides whether the new peer takes ownership of
		/// javaReference.
		/// </summary>
		protected BarcodeCacheEntry (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="//class[@jni-name='com/alrenor/BarcodeCacheEntry']/constructor[@name='BarcodeCacheEntry' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe BarcodeCacheEntry () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";
			// A nonzero handle means a Java object is already bound to this peer, so returning
			// here avoids creating a second one.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// GetType() passes the runtime type, so a managed subclass gets its own Java
				// object. SetHandle must bind the new reference before FinishCreateInstance, which
				// works on this peer's handle.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

	}
}
