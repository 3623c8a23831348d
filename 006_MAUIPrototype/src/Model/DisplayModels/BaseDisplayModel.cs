/*
 * Base for the display models, supplying font, image and checkbox sizes as read-only properties
 * that EvbedexDeviceInfoHelper picks from the candidate values listed in each, plus a black
 * background colour. Deriving from ObservableObject gives subclasses OnPropertyChanged for binding
 * updates.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using MAUIPrototype.Helpers;
using MAUIPrototype.Model;
using MAUIPrototype.Model.Interfaces;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;

namespace MAUIPrototype.Model.DisplayModels
{
    public class BaseDisplayModel : ObservableObject
    {
        /// <summary>
        /// The "as" cast yields null when the current application is not an App, rather than
        /// throwing.
        /// </summary>
        protected App TheApp => Application.Current as App;

        public int HeaderTextSize => EvbedexDeviceInfoHelper.SizeBasedOnDevice(28, 30, 35, 23);

        public int SubheaderTextSize => EvbedexDeviceInfoHelper.SizeBasedOnDevice(18, 20, 23, 16);

        public int LargeTextSize => EvbedexDeviceInfoHelper.SizeBasedOnDevice(17, 18, 20, 15);

        public int MediumTextSize => EvbedexDeviceInfoHelper.SizeBasedOnDevice(15, 16, 17, 13);

        public int SmallTextSize => EvbedexDeviceInfoHelper.SizeBasedOnDevice(14, 15, 16, 11);

        public int ExtraSmallTextSize => EvbedexDeviceInfoHelper.SizeBasedOnDevice(12, 13, 14, 9);

        public int RoundImageSize => EvbedexDeviceInfoHelper.SizeBasedOnDevice(50, 65, 80);

        /// <summary>
        /// This one goes through SizeBasedOnDeviceLength, while every other size here uses
        /// SizeBasedOnDevice.
        /// </summary>
        public int ThumbnailSize => EvbedexDeviceInfoHelper.SizeBasedOnDeviceLength(65, 75, 90);

        public int CheckboxHeight => EvbedexDeviceInfoHelper.SizeBasedOnDevice(40, 50, 65);

        public Color CharcoalBackground => Colors.Black;
    }
}
