/*
 * Sizes the winning-numbers frame to a device-dependent square and rounds its corners.
 */
using System;
using MAUIPrototype.Helpers;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Shapes;

namespace MAUIPrototype.Views.Games
{
	public partial class CashPopPastResultView : ContentView
	{
		public CashPopPastResultView()
		{
			InitializeComponent();

			int size = EvbedexDeviceInfoHelper.FontSizeBasedOnDevice(60,70,70);
			winningNumbersFrame.WidthRequest = size;
			winningNumbersFrame.HeightRequest = size;
			// On Apple devices the radius is half the side, floored (size 70 gives 35), making the
			// square a circle; elsewhere it is a fixed 50.
			winningNumbersFrame.StrokeShape = new RoundRectangle
			{
				CornerRadius = EvbedexDeviceInfoHelper.IsAppleDevice ? (float)Math.Floor(size / 2.0m) : 50,
			};
		}
	}
}
