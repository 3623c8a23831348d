/*
 * Shows the Airship message center inbox, held by a MessageViewModel, in a CollectionView and
 * refreshes it each time the page appears. Tapping an item marks it read in Airship and in the
 * local list, clears the selection, re-applies the list and opens a modal MessagePage. A shared
 * _isSwiping flag is set when a swipe starts and cleared when it ends, so a swipe does not open a
 * message. Deleting removes the message from Airship if Airship still lists it, then from the
 * local list.
 */
using AirshipDotNet;
using AirshipDotNet.MessageCenter;
using MAUIPrototype.Helpers;
using MAUIPrototype.Model;
using System.Collections.Concurrent;
using MAUIPrototype.Model.DisplayModels;
using Newtonsoft.Json;
using System.Dynamic;

namespace MAUIPrototype.Pages
{
    public partial class MessageCenterViewController : ContentPage
    {
        public MessageViewModel vm;

        /// <summary>
        /// Requires no Dynamic Island, so at most one of HasNotch and HasDynamicIsland is true.
        /// </summary>
        public bool HasNotch => !EvbedexDeviceInfoHelper.HasDynamicIsland && EvbedexDeviceInfoHelper.HasAppleNotch;
        public bool HasDynamicIsland => EvbedexDeviceInfoHelper.HasDynamicIsland;

        public MessageCenterViewController(MessageViewModel viewModel)
        {
            vm = viewModel;
            InitializeComponent();
        }

        public async Task OpenLatestMessage()
        {
            // Takes the first inbox entry; an empty inbox does nothing. This path pushes
            // MessagePage non-modally, unlike a tap.
            var message = vm.InboxMessages.FirstOrDefault();
            if (message != null)
            {
                await Airship.Instance.MessageCenter().MarkRead(message.MessageId);
                await Navigation.PushAsync(new MessagePage { MessageId = message.MessageId });
            }
        }

        public async void DeleteMessage(string messageId)
        {
            // Checks Airship's list before deleting, and the local entry is still removed when
            // Airship no longer has it.
            var message = (await Airship.Instance.MessageCenter().GetMessages())
                .Any(x => x.MessageId == messageId);
            if (message)
            {
                await Airship.Instance.MessageCenter().Delete(messageId);
            }

            var airshipMessage = vm.InboxMessages.Where(x => x.MessageId == messageId).FirstOrDefault();

            if (airshipMessage != null)
            {
                vm.InboxMessages.Remove(airshipMessage);

                // Must reapply the list to the CollectionView to update the UI
                vm.UpdateList();
            }
        }

        protected override void OnAppearing()
        {
            // Refreshes the view model before binding its collection, so the list shows current
            // data.
            vm.UpdateViewModel();
            listView.ItemsSource = vm.InboxMessages;
            base.OnAppearing();
        }

        public void UpdateList()
        {
            vm.UpdateList();
        }

        public void OnBackTapped(object s, EventArgs e)
            => Navigation.PopModalAsync(false);

        

        public async void OnCollectionViewSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (_isSwiping) return;
            // Setting SelectedItem to null below raises this handler again, and this return ends
            // that second call.
            if (((CollectionView)sender).SelectedItem == null) return;
            
            var message = e.CurrentSelection.FirstOrDefault() as AirshipMessage;
            if (message == null) return;
            // Opens only messages the view model has a model for.
            if (vm.GetMessageModel(message.MessageId) == null) return;

            await Airship.Instance.MessageCenter().MarkRead(message.MessageId);

            var airshipObj = vm.InboxMessages.Where(x => x.MessageId == message.MessageId).FirstOrDefault();
            // Updates the local entry so the unread state changes without reloading from Airship.
            airshipObj.Unread = false;
            airshipObj.UpdateMessage();

            var messagePage = new MessagePage { MessageId = message.MessageId };

            // Clearing the selection lets the same message be tapped again.
            listView.SelectedItem = null;
            vm.UpdateList();

            await Shell.Current.Navigation.PushModalAsync(messagePage);
        }

        /// <summary>
        /// Only logs; no state changes.
        /// </summary>
        private void onLoadStarted(object sender, AirshipDotNet.MessageCenter.Controls.MessageLoadStartedEventArgs e)
        {
            System.Console.WriteLine("onLoadStarted was reached.");
        }

        /// <summary>
        /// Read by the selection handler to ignore taps during a swipe.
        /// </summary>
        bool _isSwiping;
        private void OnSwipeStarted(object sender, SwipeStartedEventArgs args) => _isSwiping = true;
        private void onLoadFailed(object sender, AirshipDotNet.MessageCenter.Controls.MessageLoadFailedEventArgs e)
        {
            System.Console.WriteLine("onLoadFailed was reached.");
        }

        private void SwipeView_SwipeEnded(object sender, SwipeEndedEventArgs e)
        {
            _isSwiping = false;
        }
    }
}
