/*
 * Code-behind for a XAML content view: the constructor only loads the markup, and a field holds
 * sixteen fixed hourly draw-time strings from 7:00 AM through 10:00 PM.
 */
using MAUIPrototype.Controls;
using Microsoft.Maui.Controls;
using System.Collections.Generic;

namespace MAUIPrototype.Views.Games
{
    public partial class MultiResultView : ContentView
    {
        private readonly List<string> _drawTimes = new List<string>() { "7:00 AM", "8:00 AM", "9:00 AM", "10:00 AM", "11:00 AM", "12:00 PM", "1:00 PM", "2:00 PM", "3:00 PM", "4:00 PM", "5:00 PM", "6:00 PM", "7:00 PM", "8:00 PM", "9:00 PM", "10:00 PM" };
        public MultiResultView()
        {
            // InitializeComponent builds the children declared in XAML, and must run before any of
            // them are accessed.
            InitializeComponent();
        }
    }
}
