/*
 * Binds five Java enums of com.alrenor.enums as sealed Java.Lang.Enum peers: AR header show mode,
 * AR location type, AR mode, camera position and resolution. Each registers its JNI name without a
 * Java callable wrapper and keeps a static XAPeerMembers table. It exposes that table and its
 * class through the JniPeerMembers, ThresholdClass and ThresholdType overrides. An internal
 * constructor wraps an enum constant that Java returns. None of these classes declares constants,
 * so their values are obtained from Java calls.
 */
using System;
using Android.Runtime;
using Java.Interop;

// The Java enums of com.alrenor.enums that the configs, the camera manager and the overlay manager
// take and return, written from those callers (used as values only, so no constants are bound).
namespace Com.Alrenor.Enums {
	[global::Android.Runtime.Register ("com/alrenor/enums/AlrenorARHeaderShowMode", DoNotGenerateAcw=true)]
	public sealed partial class AlrenorARHeaderShowMode : global::Java.Lang.Enum {
		/// <summary>
		/// Hands out the AlrenorARHeaderShowMode table, so member lookups made through
		/// Java.Lang.Enum target this enum class rather than java/lang/Enum.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// JNI handle of the enum's Java class, read from the table each time rather than stored in
		/// a field.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Always typeof(AlrenorARHeaderShowMode); because the class is sealed, no managed subclass
		/// can make the runtime type differ from it.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Internal, so a Java constant reference can be wrapped within this assembly, while other
		/// assemblies cannot construct wrappers directly. transfer says who releases that
		/// reference.
		/// </summary>
		internal AlrenorARHeaderShowMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The JNI name and managed type must match the Register attribute. Static initialization
		/// before first use covers its place after the members that read it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/alrenor/enums/AlrenorARHeaderShowMode", typeof (AlrenorARHeaderShowMode));
	}

	[global::Android.Runtime.Register ("com/alrenor/enums/AlrenorARLocationType", DoNotGenerateAcw=true)]
	public sealed partial class AlrenorARLocationType : global::Java.Lang.Enum {
		/// <summary>
		/// Same pattern for AlrenorARLocationType. Its table is separate, so this enum resolves its
		/// own Java class handle.
		/// </summary>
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

		internal AlrenorARLocationType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/alrenor/enums/AlrenorARLocationType", typeof (AlrenorARLocationType));
	}

	[global::Android.Runtime.Register ("com/alrenor/enums/AlrenorARMode", DoNotGenerateAcw=true)]
	public sealed partial class AlrenorARMode : global::Java.Lang.Enum {
		/// <summary>
		/// Overrides to return AlrenorARMode's own table; without it, lookups would use the table
		/// inherited from Java.Lang.Enum.
		/// </summary>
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

		internal AlrenorARMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/alrenor/enums/AlrenorARMode", typeof (AlrenorARMode));
	}

	[global::Android.Runtime.Register ("com/alrenor/enums/AlrenorCameraPosition", DoNotGenerateAcw=true)]
	public sealed partial class AlrenorCameraPosition : global::Java.Lang.Enum {
		/// <summary>
		/// The attributes hide each of these overrides from the debugger and the editor. They are
		/// runtime plumbing, not API for callers.
		/// </summary>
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
		/// The same internal activation constructor as the other enums. No ordinal or name is
		/// stored on the managed side, so a wrapper's value lives only in the Java object it refers
		/// to.
		/// </summary>
		internal AlrenorCameraPosition (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/alrenor/enums/AlrenorCameraPosition", typeof (AlrenorCameraPosition));
	}

	[global::Android.Runtime.Register ("com/alrenor/enums/AlrenorResolution", DoNotGenerateAcw=true)]
	public sealed partial class AlrenorResolution : global::Java.Lang.Enum {
		/// <summary>
		/// Last of the five. Resolution values are handled here only as opaque enum references,
		/// with their meaning held by the Java side.
		/// </summary>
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

		internal AlrenorResolution (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Ties the JNI name com/alrenor/enums/AlrenorResolution to this type; renaming either one
		/// breaks the lookup.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/alrenor/enums/AlrenorResolution", typeof (AlrenorResolution));
	}
}
