/*
 * Nested event-argument types for the fragment: one carries a loaded message, the other the error
 * type from a failed load. Each keeps its constructor value and exposes it read-only.
 */
using System;
using Com.Elnonix.Messagecenter.UI.View;
using ElnoNix.MessageCenter;

namespace Com.Elnonix.Messagecenter.UI
{
    public partial class MessageFragment
    {
        public class MessageLoadedEventArgs : EventArgs
        {
            Message message;

            public MessageLoadedEventArgs(Message message)
            {
                this.message = message;
            }

            public Message Message { get => message; }
        }

        public class MessageLoadErrorEventArgs : EventArgs
        {
            /// <summary>
            /// The error kind is typed as MessageViewState.Error.Type, so handlers receive the same
            /// error type that the view state uses.
            /// </summary>
            MessageViewState.Error.Type error;

            public MessageLoadErrorEventArgs(MessageViewState.Error.Type error)
            {
                this.error = error;
            }
            public MessageViewState.Error.Type Error { get => error; }
        }
    }
}
