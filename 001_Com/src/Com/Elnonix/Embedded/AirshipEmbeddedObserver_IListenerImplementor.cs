/*
 * Adapts the Java listener interface to a managed event. A Java-side implementor object receives
 * onEmbeddedViewInfoUpdate and forwards the list to Handler as EventArgs, with the stored sender
 * as the event source.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Elnonix.Embedded {

	public sealed partial class AirshipEmbeddedObserver {

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.elnonix.embedded']/class[@name='AirshipEmbeddedObserver']/interface[@name='AirshipEmbeddedObserver.Listener']"
		[global::Android.Runtime.Register ("mono/com/elnonix/embedded/AirshipEmbeddedObserver_ListenerImplementor")]
		internal sealed class IListenerImplementor : global::Java.Lang.Object, IListener {
			/// <summary>
			/// Object reported as the event source; the constructor sets it after the Java object
			/// exists.
			/// </summary>
			object sender;

			/// <summary>
			/// Delegate chain invoked on each update; while it is null, updates are dropped.
			/// </summary>
			public EventHandler<AirshipEmbeddedObserver.EventArgs>? Handler;

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming is not a concern in Xamarin.Android/iOS binding libraries")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "AOT trimming not a concern in bindings")]
			public unsafe IListenerImplementor (object sender) : base (
				global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
			{
				if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
					return;

				// The Java side is the registered
				// mono/com/elnonix/embedded/AirshipEmbeddedObserver_ListenerImplementor class,
				// built with its no-argument constructor.
				var __r = JniPeerMembers.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				JniPeerMembers.InstanceMethods.FinishCreateInstance ("()V", this, null);

				this.sender = sender;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.embedded']/class[@name='AirshipEmbeddedObserver']/interface[@name='AirshipEmbeddedObserver.Listener']/method[@name='onEmbeddedViewInfoUpdate' and count(parameter)=1 and parameter[1][@type='java.util.List']]"
			public void OnEmbeddedViewInfoUpdate (global::System.Collections.Generic.IList<global::Com.Elnonix.Embedded.AirshipEmbeddedInfo>? views)
			{
				// Reads Handler once into a local, so a handler removed on another thread between
				// the null check and the call cannot cause a null invocation.
				var eh = Handler;
				if (eh != null)
					eh (sender, new AirshipEmbeddedObserver.EventArgs (views));
			}

			/// <summary>
			/// Reports whether no handler remains, which tells callers that this implementor has
			/// nothing left to forward.
			/// </summary>
			internal static bool __IsEmpty (IListenerImplementor value)
			{
				return value.Handler == null;
			}
		}
	}

}
