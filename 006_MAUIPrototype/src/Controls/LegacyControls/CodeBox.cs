/*
 * Renders a centered horizontal row of single-character boxes for entering a code. Each box's
 * text-change handler moves focus to the next box after a character is typed and to the previous
 * box after it is cleared, then runs the completion callback. The callback runs on every change,
 * including deletions, so it must check ValidateComplete itself. GetCode joins the box texts in
 * order.
 */
using System.Text;

namespace MAUIPrototype.Controls.LegacyControls
{
    public class CodeBoxComponent : StackLayout
    {
        public List<CodeBox> CodeBoxes { get; set; }
        /// <summary>
        /// If both completionAction and completionTask are given, only the action is wired. A
        /// codeLength of 0 leaves Children empty, so the First() call below throws.
        /// </summary>
        public CodeBoxComponent(int codeLength, Keyboard keyboard, Action completionAction = null, Func<Task> completionTask = null)
        {
            CodeBoxes = new();

            Orientation = StackOrientation.Horizontal;
            Spacing = 5;
            HorizontalOptions = LayoutOptions.Center;
            VerticalOptions = LayoutOptions.Center;

            for (int i = 0; i < codeLength; i++)
            {
                var codeBox = new CodeBox(i, keyboard);
                CodeBoxes.Add(codeBox);
                Children.Add(codeBox);
            }

            // Wiring happens only after all boxes exist, because the handlers look up their
            // neighbors in CodeBoxes by position.
            foreach (var codeBox in CodeBoxes)
            {
                if (completionAction != null)
                {
                    codeBox.SetCompleted(this, completionAction);
                }
                else if (completionTask != null)
                {
                    codeBox.SetCompleted(this, completionTask);
                }
            }

            ((CodeBox)Children.First()).SetActive(true);
        }

        /// <summary>
        /// Returns false if any box is null or empty.
        /// </summary>
        public bool ValidateComplete()
        {
            bool isValid = true;

            foreach(CodeBox codeBox in CodeBoxes.Where(a => string.IsNullOrEmpty(a.EntryText))) 
                isValid = false;

            return isValid;
        }

        /// <summary>
        /// Empty boxes add nothing, so an incomplete code comes out shorter than codeLength.
        /// </summary>
        public string GetCode()
        {
            var result = new StringBuilder();
            foreach (CodeBox box in CodeBoxes)
                result.Append(box.EntryText);

            return result.ToString();
        }
    }

    public class CodeBox : ContentView
    {
        private readonly CustomEntry Entry;
        private readonly Border EntryFrame;

        /// <summary>
        /// Must equal the box's index in CodeBoxes, because the handlers find neighbors as Position
        /// plus or minus one.
        /// </summary>
        public int Position { get; set; }
        public string EntryText => Entry.Text;

        public CodeBox(int position, Keyboard keyboard)
        {
            Position = position;

            // MaxLength 1 keeps each box to one character, which is what drives the auto-advance.
            Entry = new CustomEntry
            {
                MaxLength = 1,
                HorizontalOptions = LayoutOptions.Center,
                HorizontalTextAlignment = Microsoft.Maui.TextAlignment.Center,
                WidthRequest =30,
                Keyboard = keyboard
            };

            // The frame shows blue while the entry has focus and gray once it loses focus.
            Entry.Focused += (s, e) => SetActive(true);
            Entry.Unfocused += (s, e) => SetActive(false);

            EntryFrame = new Border
            {
                Content = Entry,
                Stroke = Colors.Black,
                Padding = new Thickness(5),
                Margin = 0,
                HorizontalOptions = LayoutOptions.Fill
            };

            Content = EntryFrame;
        }

        /// <summary>
        /// With four boxes, a character typed at Position 3 moves no focus, and clearing Position 0
        /// moves no focus. The completion function is awaited after every change in either case.
        /// </summary>
        public void SetCompleted(CodeBoxComponent boxView, Func<Task> completionFunc)
        {
            Entry.TextChanged += async (s, e) =>
            {
                if (!string.IsNullOrEmpty(Entry.Text))
                {
                    if (Position < boxView.CodeBoxes.Count - 1)
                    {
                        int next = Position + 1;
                        boxView.CodeBoxes[next].FocusEntry();
                    }
                }
                else
                {
                    if (Position > 0)
                    {
                        int previous = Position - 1;
                        boxView.CodeBoxes[previous].FocusEntry();
                    }
                }

                await completionFunc?.Invoke();
            };
        }

        /// <summary>
        /// Same focus movement as the async overload, but calls the action synchronously.
        /// </summary>
        public void SetCompleted(CodeBoxComponent boxView, Action completionAction)
        {
            Entry.TextChanged += (s, e) =>
            {
                if (!string.IsNullOrEmpty(Entry.Text))
                {
                    if (Position < boxView.CodeBoxes.Count - 1)
                    {
                        int next = Position + 1;
                        boxView.CodeBoxes[next].FocusEntry();
                    }
                }
                else
                {
                    if (Position > 0)
                    {
                        int previous = Position - 1;
                        boxView.CodeBoxes[previous].FocusEntry();
                    }
                }

                completionAction?.Invoke();
            };
        }

        public void FocusEntry()
        {
            Entry.Focus();
        }

        public void SetActive(bool activate)
        {
            EntryFrame.Stroke = activate ? Colors.CornflowerBlue : Colors.Gray;
        }
    }
}
