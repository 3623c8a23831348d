/*
 * Binds an abstract Java database class built on the AndroidX Room RoomDatabase. Two static
 * factories, CreateDatabase and CreateInMemoryDatabase, return a wrapped instance; they differ in
 * taking either a config options object or a coroutine dispatcher. The abstract Dao getter links
 * both ways. A C# subclass's override reaches Java through GetGetDaoHandler and n_GetDao.
 * MessageDatabaseInvoker gives the runtime a concrete type that calls Java's getDao when it wraps
 * an instance it has no managed subclass for.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace ElnoNix.MessageCenter {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.messagecenter']/class[@name='MessageDatabase']"
	[global::Android.Runtime.Register ("com/elnonix/messagecenter/MessageDatabase", DoNotGenerateAcw=true)]
	[global::System.Obsolete (@"While this type is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId = "XAOBS001")]
	public abstract class MessageDatabase : global::AndroidX.Room.RoomDatabase {
		/// <summary>
		/// Method keys such as "createDatabase.(...)" are resolved against this Java class.
		/// </summary>
		private static readonly JniPeerMembers _members =  new XAPeerMembers ("com/elnonix/messagecenter/MessageDatabase", typeof (MessageDatabase));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected MessageDatabase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}


		/// <summary>
		/// The connector string GetGetDaoHandler lets a Java call to getDao reach a C# override of
		/// this property.
		/// </summary>
		public abstract global::Java.Lang.Object? Dao {
			[Register ("getDao", "()Ljava/lang/Object;", "GetGetDaoHandler")]
			get;
		}

		static Delegate? cb_getDao;
#pragma warning disable CA1416
		[global::System.Runtime.Versioning.SupportedOSPlatform ("android")]
		static Delegate GetGetDaoHandler ()
		{
			// The marshalling delegate is created on first request and cached in a static field.
			if (cb_getDao == null)
				cb_getDao = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDao);
			return cb_getDao;
		}

		[global::System.Runtime.Versioning.SupportedOSPlatform ("android")]
		static IntPtr n_GetDao (IntPtr jnienv, IntPtr native__this)
		{
			// n_GetDao finds the managed peer for the Java object, reads its Dao, and converts the
			// result to a local JNI reference returned to Java.
			global::ElnoNix.MessageCenter.MessageDatabase __this = global::Java.Lang.Object.GetObject<global::ElnoNix.MessageCenter.MessageDatabase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Dao);
		}
#pragma warning restore CA1416

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.elnonix.messagecenter']/class[@name='MessageDatabase']/constructor[@name='MessageDatabase' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe MessageDatabase ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Creation is skipped when a Java object is already attached, as happens when Java
			// constructed the object and the runtime wrapped it.
			const string __id = "()V";
			try {
				if (Handle != IntPtr.Zero)
					return;

				// Passing the runtime type lets a C# subclass get a Java object of its own
				// registered class rather than this abstract one.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.messagecenter']/class[@name='MessageDatabase']/method[@name='createDatabase' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.elnonix.AirshipConfigOptions']]"
		[Register ("createDatabase", "(Landroid/content/Context;Lcom/elnonix/AirshipConfigOptions;)Lcom/elnonix/messagecenter/MessageDatabase;", "")]
		public unsafe static global::ElnoNix.MessageCenter.MessageDatabase CreateDatabase (global::Android.Content.Context context, global::ElnoNix.AirshipConfigOptions config)
		{
			const string __id = "createDatabase.(Landroid/content/Context;Lcom/elnonix/AirshipConfigOptions;)Lcom/elnonix/messagecenter/MessageDatabase;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null context or config is sent as a null JNI reference, even though neither
				// parameter is declared nullable.
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (config == null ? IntPtr.Zero : ((global::Java.Lang.Object) config).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::ElnoNix.MessageCenter.MessageDatabase> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Both wrappers are kept alive until the static call returns, because only their
				// raw handles were passed to Java.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (config);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.messagecenter']/class[@name='MessageDatabase']/method[@name='createInMemoryDatabase' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='kotlinx.coroutines.CoroutineDispatcher']]"
		[Register ("createInMemoryDatabase", "(Landroid/content/Context;Lkotlinx/coroutines/CoroutineDispatcher;)Lcom/elnonix/messagecenter/MessageDatabase;", "")]
		public unsafe static global::ElnoNix.MessageCenter.MessageDatabase CreateInMemoryDatabase (global::Android.Content.Context context, global::Xamarin.KotlinX.Coroutines.CoroutineDispatcher dispatcher)
		{
			// This factory takes the same context but a coroutine dispatcher in place of the
			// config options, and wraps its result the same way.
			const string __id = "createInMemoryDatabase.(Landroid/content/Context;Lkotlinx/coroutines/CoroutineDispatcher;)Lcom/elnonix/messagecenter/MessageDatabase;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (dispatcher == null ? IntPtr.Zero : ((global::Java.Lang.Object) dispatcher).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::ElnoNix.MessageCenter.MessageDatabase> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (dispatcher);
			}
		}

	}

	/// <summary>
	/// The runtime creates this concrete class when it must wrap a Java MessageDatabase with no
	/// matching managed subclass, since the abstract class itself cannot be instantiated.
	/// </summary>
	[global::Android.Runtime.Register ("com/elnonix/messagecenter/MessageDatabase", DoNotGenerateAcw=true)]
	internal class MessageDatabaseInvoker : MessageDatabase {
		public MessageDatabaseInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/messagecenter/MessageDatabase", typeof (MessageDatabaseInvoker));

		/// <summary>
		/// These attributes hide the overrides from the debugger and the editor; they exist for the
		/// runtime only.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public override unsafe global::Java.Lang.Object? Dao {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.messagecenter']/class[@name='MessageDatabase']/method[@name='getDao' and count(parameter)=0]"
			[Register ("getDao", "()Ljava/lang/Object;", "GetGetDaoHandler")]
			get {
				const string __id = "getDao.()Ljava/lang/Object;";
				try {
					// InvokeAbstractObjectMethod dispatches virtually, so getDao runs on the Java
					// subclass. The result is wrapped only as Java.Lang.Object, so callers must
					// cast it.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
	}
}
