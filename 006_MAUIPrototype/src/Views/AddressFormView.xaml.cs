/*
 * Exposes the text of an address form's entries and its state picker as read-only properties, and
 * fills those controls from cached address data. Call SetStates before restoring a state, since
 * SetPickedState selects by item and only matches items already in the picker's list. Cached
 * values are copied over field by field, and empty ones are skipped.
 */
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using MAUIPrototype.Extensions;
using MAUIPrototype.Helpers;
using MAUIPrototype.Model.AuthModels;
using MAUIPrototype.Model.SecondChanceModels;

namespace MAUIPrototype.Views
{
	public partial class AddressFormView : ContentView
	{
		public string Street1
		{
			get { return homeAddressEntry.Text; }
		}

		public string Street2
		{
			get { return street2Entry.Text; }
		}

		public string City
		{
			get { return cityEntry.Text; }
		}

		public string ZipCode
		{
			get { return zipCodeEntry.Text; }
		}

		public string State
		{
			get { return PickedState; }
		}

		public string PickedState
		{
			get { return statePicker.SelectedItem?.ToString(); }
		}

		public AddressFormView()
		{
			InitializeComponent();
			statePicker.WidthRequest = EvbedexDeviceInfoHelper.SizeBasedOnDevice(150, 170, 170, 100);
		}

		public void SetStates()
		{
			statePicker.ItemsSource = StatesHelper.States;
			// If the list has no "Oregon", IndexOf gives -1 and no state is preselected.
			statePicker.SelectedIndex = StatesHelper.States.IndexOf("Oregon");
		}

		public void SetPickedState(string stateToSet)
		{
			// When the lookup returns null, the given value is tried as the item itself.
			statePicker.SelectedItem = StatesHelper.AbbrevToState(stateToSet) ?? stateToSet;
		}

		public void SetCachedAddress(UserAddressResponse address)
		{
			if (address == null)
			{
				return;
			}

			var cachedAddress = new SecondChanceAddress
			{
				Street1 = address.Street1,
				Street2 = address.Street2,
				City = address.City,
				State = address.State,
				Zip = address.Zipcode
			};
			SetCachedAddressInUx(cachedAddress);
		}

		public void SetCachedAddressInUx(SecondChanceAddress address)
		{
			if (address == null)
			{
				return;
			}

			// Skipping empty values keeps whatever the user has already typed.
			if (!address.Street1.IsEmpty())
			{
				homeAddressEntry.Text = address.Street1;
			}
			if (!address.Street2.IsEmpty())
			{
				street2Entry.Text = address.Street2;
			}
			if (!address.City.IsEmpty())
			{
				cityEntry.Text = address.City;
			}
			if (!address.Zip.IsEmpty())
			{
				zipCodeEntry.Text = address.Zip;
			}
			if (!address.State.IsEmpty())
			{
				SetPickedState(address.State);
			}
		}

		public void ValidateState()
		{
			// State is null when nothing is selected, which turns the frame red.
			stateFrame.Stroke = State.IsEmpty() ? Colors.Red : Colors.Black;
		}
	}
}
