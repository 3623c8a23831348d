namespace MAUIPrototype.Extensions
{
    /// <summary>
    /// Formats an Entry's text as a phone number while it is typed: the digits fill the X
    /// placeholders of Mask and the other mask characters are put in between, e.g. "5551234567"
    /// with "(XXX) XXX-XXXX" shows "(555) 123-4567". Digits beyond the mask are dropped.
    /// </summary>
    public class PhoneNumberMaskBehavior : Behavior<Entry>
    {
        private const char Placeholder = 'X';

        private bool _isFormatting;

        public string Mask { get; set; }

        protected override void OnAttachedTo(Entry entry)
        {
            base.OnAttachedTo(entry);
            entry.TextChanged += OnTextChanged;
        }

        protected override void OnDetachingFrom(Entry entry)
        {
            entry.TextChanged -= OnTextChanged;
            base.OnDetachingFrom(entry);
        }

        private void OnTextChanged(object sender, TextChangedEventArgs e)
        {
            if (_isFormatting || sender is not Entry entry || string.IsNullOrEmpty(Mask))
                return;

            var formatted = ApplyMask(e.NewTextValue);
            if (formatted == entry.Text)
                return;

            _isFormatting = true;
            entry.Text = formatted;
            _isFormatting = false;
        }

        /// <summary>
        /// Mask characters are written only up to the last digit, so deleting a digit also
        /// removes the separator before it.
        /// </summary>
        private string ApplyMask(string text)
        {
            var digits = new string((text ?? string.Empty).Where(char.IsDigit).ToArray());
            if (digits.Length == 0 || string.IsNullOrEmpty(Mask))
                return digits;

            var result = new System.Text.StringBuilder();
            var next = 0;
            foreach (var maskChar in Mask)
            {
                if (next >= digits.Length)
                    break;
                result.Append(maskChar == Placeholder ? digits[next++] : maskChar);
            }

            return result.ToString();
        }
    }
}
