/*
 * Wraps the Java class HashChecker so C# can create one from a cache and a Kotlin coroutine
 * dispatcher and then call its evaluate method. Construction creates the Java object and binds it
 * to this peer. Evaluate passes a hash selector, a device info provider and a continuation, and
 * returns whatever Java returns. Evaluate is a Kotlin suspend function exposed in
 * continuation-passing form, so the caller supplies the continuation and must handle the returned
 * object itself.
 */
using System;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Elnonix.Audience {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.audience']/class[@name='HashChecker']"
	[global::System.Obsolete ("While this type is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId = "XAOBS001")]
	[global::Android.Runtime.Register ("com/elnonix/audience/HashChecker", DoNotGenerateAcw=true)]
	public sealed class HashChecker : global::Java.Lang.Object {

		/// <summary>
		/// Gives the JNI class handle for HashChecker and makes it available to other code in this
		/// assembly.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Holds the member table that caches the constructor and evaluate method IDs by their
		/// signature strings.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/audience/HashChecker", typeof (HashChecker));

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
		/// Wraps an existing Java reference, with ownership decided by transfer.
		/// </summary>
		internal HashChecker (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.elnonix.audience']/class[@name='HashChecker']/constructor[@name='HashChecker' and count(parameter)=2 and parameter[1][@type='com.elnonix.cache.AirshipCache'] and parameter[2][@type='kotlinx.coroutines.CoroutineDispatcher']]"
		[Register (".ctor", "(Lcom/elnonix/cache/AirshipCache;Lkotlinx/coroutines/CoroutineDispatcher;)V", "")]
		public unsafe HashChecker (global::Com.Elnonix.Cache.AirshipCache? cache, global::Xamarin.KotlinX.Coroutines.CoroutineDispatcher? dispatcher)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If the handle is already set, this peer is already tied to a Java object, so no
			// second Java instance is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null cache or dispatcher is passed as a JNI null, and the wrapper checks
				// neither argument.
				__args [0] = new JniArgumentValue ((cache == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cache).Handle);
				__args [1] = new JniArgumentValue ((dispatcher == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dispatcher).Handle);
				// The steps are allocate, bind, then construct. SetHandle takes over the local
				// reference from StartCreateInstance before FinishCreateInstance runs the Java
				// constructor.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/elnonix/cache/AirshipCache;Lkotlinx/coroutines/CoroutineDispatcher;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/elnonix/cache/AirshipCache;Lkotlinx/coroutines/CoroutineDispatcher;)V", this, __args);
			} finally {
				// Keeps both argument wrappers alive until the Java constructor has returned,
				// because only their raw handles were passed.
				global::System.GC.KeepAlive (cache);
				global::System.GC.KeepAlive (dispatcher);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.audience']/class[@name='HashChecker']/method[@name='evaluate' and count(parameter)=3 and parameter[1][@type='com.elnonix.audience.AudienceHashSelector'] and parameter[2][@type='com.elnonix.audience.DeviceInfoProvider'] and parameter[3][@type='kotlin.coroutines.Continuation&lt;? super java.lang.Boolean&gt;']]"
		[Register ("evaluate", "(Lcom/elnonix/audience/AudienceHashSelector;Lcom/elnonix/audience/DeviceInfoProvider;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;", "")]
		public unsafe global::Java.Lang.Object Evaluate (global::Com.Elnonix.Audience.AudienceHashSelector? hashSelector, global::Com.Elnonix.Audience.IDeviceInfoProvider? deviceInfoProvider, global::Kotlin.Coroutines.IContinuation? _completion)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((hashSelector == null) ? IntPtr.Zero : ((global::Java.Lang.Object) hashSelector).Handle);
				// The interface argument is cast to Java.Lang.Object to reach its handle, so an
				// implementation that is not a Java.Lang.Object makes this line throw
				// InvalidCastException.
				__args [1] = new JniArgumentValue ((deviceInfoProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object) deviceInfoProvider).Handle);
				__args [2] = new JniArgumentValue ((_completion == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _completion).Handle);
				// Under the Kotlin suspend convention, the returned object is either the boxed
				// Boolean result or the coroutine suspension marker. In the marker case, the
				// result is later delivered to _completion.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("evaluate.(Lcom/elnonix/audience/AudienceHashSelector;Lcom/elnonix/audience/DeviceInfoProvider;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// All three wrappers stay reachable until the call returns. No local reference was
				// created for them here, so nothing is deleted.
				global::System.GC.KeepAlive (hashSelector);
				global::System.GC.KeepAlive (deviceInfoProvider);
				global::System.GC.KeepAlive (_completion);
			}
		}

	}
}
