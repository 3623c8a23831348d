/*
 * Event data that carries the list of embedded view infos from a listener update to managed event
 * handlers; Views returns the list passed in, which may be null.
 */
using System.Collections.Generic;

using Android.Runtime;

namespace Com.Elnonix.Embedded {
	public partial class AirshipEmbeddedObserver
	{
		public class EventArgs : global::System.EventArgs
		{
			public EventArgs (global::System.Collections.Generic.IList<global::Com.Elnonix.Embedded.AirshipEmbeddedInfo>? views)
			{
				this.views = views;
			}

			global::System.Collections.Generic.IList<global::Com.Elnonix.Embedded.AirshipEmbeddedInfo>? views;
			public global::System.Collections.Generic.IList<global::Com.Elnonix.Embedded.AirshipEmbeddedInfo>? Views {
				get { return views; }
			}
		}
	}
}
