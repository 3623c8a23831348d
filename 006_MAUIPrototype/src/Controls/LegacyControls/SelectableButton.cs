/*
 * A button that carries an arbitrary data value and shows whether it is selected through its
 * colours: white text on cornflower blue when selected, black text on white when not.
 */
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Shapes;

namespace MAUIPrototype.Controls.LegacyControls
{
    public class SelectableButton : 
        CustomButton
    {
        private bool _selected;

        /// <summary>
        /// Holds the object the button stands for, so a group can report which value was picked.
        /// </summary>
        public object DataValue { get; set; }        

        public SelectableButton(string text, object value) : base(text, Colors.White, 10, 1.5f, 4)
        {
            DataValue = value;
            Text = text;
            TextColor = Colors.Black;
            BackgroundColor = Colors.White;
            BorderColor = Colors.Black;
            BorderWidth = 1;

            FontSize = 14;
            ForceSingleLine = true;            
        }

        /// <summary>
        /// This only recolours this button. Deselecting the others is left to the caller.
        /// </summary>
        public void SetSelected(bool isSelected)
        {
            _selected = isSelected;

            BackgroundColor = _selected ? Colors.CornflowerBlue : Colors.White;                
            
            TextColor = _selected ? Colors.White : Colors.Black;
        }
    }
}
