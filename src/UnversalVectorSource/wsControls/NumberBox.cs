/*
 * A borderless text box that holds a decimal number, shows it with comma group separators and
 * clamps it to NumberMin and NumberMax. The Up and Down keys and the mouse wheel step the digit
 * just left of the caret. Enter and losing focus parse the typed text back into the number and
 * raise NumberChanged. GetNumber parses the text and counts the separators after the caret,
 * UpdateText clamps and reformats, and NumberUp and NumberDown combine the two.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Unversal_Vector_Source.wsControls
{
    [ToolboxItem(true)]
    [ToolboxBitmap(typeof(NumericUpDown))]

    public class NumberBox : TextBox
    {
        public event EventHandler NumberChanged;
        public decimal number;

        public NumberBox()
        {
            BorderStyle = System.Windows.Forms.BorderStyle.None;
            Font = new Font("Swis721 Ex BT", 14.25f);
            ForeColor = Color.FromArgb(128, 255, 128);
            BackColor = Color.FromArgb(32, 32, 32);
            Size = new Size(175, 28);
            TextAlign = HorizontalAlignment.Right;
            DecimalPlaces = 0;
            Digits = 13;
            // The limits are set before Number because its setter calls UpdateText, which clamps
            // 4000000000 down to NumberMax, 1000000000.
            NumberMax = 1000000000;
            NumberMin = 50000000;
            Number = 4000000000;
            Interval = 1;

            KeyDown += new KeyEventHandler(NumberBox_KeyDown);
            MouseWheel += new MouseEventHandler(NumberBox_MouseWheel);
            LostFocus += new EventHandler(NumberBox_LostFocus);
        }

        /// <summary>
        /// Parses and reformats the typed text when focus leaves, so edits are kept without
        /// pressing Enter; NumberChanged is raised even if the value is unchanged.
        /// </summary>
        private void NumberBox_LostFocus(object sender, EventArgs e)
        {
            GetNumber();
            UpdateText();
            if (NumberChanged != null)
            {
                NumberChanged(this, new EventArgs());
            }
        }

        private void NumberBox_Leave(object sender, EventArgs e)
        {
            GetNumber();
            UpdateText();
            if (NumberChanged != null)
            {
                NumberChanged(this, new EventArgs());
            }
        }

        public decimal Number
        {
            get
            {
                return number;
            }

            set
            {
                // Assigning the current value returns early, so no event fires and the text is not
                // rewritten.
                if (number == value)
                {
                    return;
                }
                number = value;
                // NumberChanged fires before UpdateText clamps, so a handler reads the value as
                // assigned, not as clamped.
                if (NumberChanged != null)
                {
                    NumberChanged(this, new EventArgs());
                }
                UpdateText();
            }
        }

        public int DecimalPlaces { get; set; }

        public ushort Digits { get; set; }

        /// <summary>
        /// The smallest step for NumberUp and NumberDown; when the caret digit is worth more than
        /// Interval, the step is that digit's value instead.
        /// </summary>
        public decimal Interval { get; set; }

        protected void NumberBox_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Up:
                    {
                        e.Handled = true;
                        NumberUp();
                        break;
                    }
                case Keys.Down:
                    {
                        e.Handled = true;
                        NumberDown();
                        break;
                    }
                case Keys.Left:
                    {
                        // Keeps the caret from reaching position 0. The key is handled here, so the
                        // text box does not move the caret a second time.
                        e.Handled = true;
                        if (SelectionStart > 1)
                            SelectionStart--;
                        else SelectionStart = 1;
                        break;
                    }
                case Keys.Right:
                    {
                        e.Handled = true;
                        // The caret moves right only up to Text.Length − 1, never onto the end of
                        // the text.
                        if (SelectionStart < (Text.Length - 1))
                            SelectionStart++;
                        break;
                    }
                case Keys.Return:
                    {
                        // Enter parses, clamps and reformats the text, and raises NumberChanged
                        // even when the value is the same.
                        GetNumber();
                        UpdateText();
                        if (NumberChanged != null)
                        {
                            NumberChanged(this, new EventArgs());
                        }
                        break;
                    }
            }
        }

        private void NumberBox_MouseWheel(object sender, MouseEventArgs e)
        {
            // Any delta that is not positive, including zero, steps down.
            if (e.Delta > 0)
            {
                NumberUp();
            }
            else
            {
                NumberDown();
            }
            UpdateText();
        }

        public bool ValidateText()

        {
            int i = 1;
            string t = Text;
            while (i < (t.Length - 1))
            {
                if ((t[i] < '0') || (t[i] > '9'))
                {
                    if ((t[i] != ',') && (t[i] != '.'))
                    {
                        t = t.Remove(i);
                        continue;
                    }
                }
                i++;
            }

            try
            {
                GetNumber();
            }
            catch
            {
                return false;
            }

            UpdateText();
            return true;
        }

        /// <summary>
        /// Counts the non-digit characters from the caret to the end, which are group commas or the
        /// decimal point, so the step code can locate the digit left of the caret; the parsed value
        /// goes straight into number, bypassing the setter and its event.
        /// </summary>
        private int GetNumber()
        {
            int i = SelectionStart;
            int RemovedDigits = 0;

            while (i < Text.Length)
            {
                if ((Text[i] < '0') || (Text[i] > '9'))
                {
                    RemovedDigits++;
                }
                i++;
            }

            // Only leading and trailing commas are trimmed; inner commas are accepted as the
            // group separators that UpdateText writes, whatever the current culture.
            string T = Text.Trim(',');

            // Text that does not parse keeps the last number, which UpdateText then shows again.
            if (decimal.TryParse(T, NumberStyles.Number, CultureInfo.InvariantCulture, out decimal parsed))
            {
                number = parsed;
            }

            return RemovedDigits;
        }

        public decimal NumberMin { get; set; }
        public decimal NumberMax { get; set; }

        /// <summary>
        /// Clamps number into NumberMin..NumberMax, rewrites Text and keeps the same count of
        /// characters after the caret.
        /// </summary>
        public virtual void UpdateText()
        {
            if (number < NumberMin)
            {
                number = NumberMin;
            }
            if (number > NumberMax)
            {
                number = NumberMax;
            }

            // Written with a point for decimals, so the commas below never mix with a comma decimal
            // mark.
            string final = number.ToString("F" + DecimalPlaces, CultureInfo.InvariantCulture);

            int insert = final.Length;

            //Split the string into 3-groups
            if (DecimalPlaces > 0)
                insert = final.Length - (DecimalPlaces + 1);

            // Commas go in every three digits, moving leftward from the decimal point: 1234567
            // starts with insert 7, then 4 gives "1234,567", then 1 gives "1,234,567".
            while (insert > 3)
            {
                insert -= 3;
                final = final.Insert(insert, ",");
            }

            // temp first counts the characters after the caret, so a carry that adds a digit or
            // comma leaves the caret beside the same digit; the caret is kept at 1 or more so that
            // a digit stays on its left.
            int temp = Text.Length - SelectionStart;
            Text = final;
            temp = final.Length - temp;

            if (temp < 1)
            {
                temp = 1;
            }

            SelectionStart = (temp > Text.Length) ? final.Length : temp;
        }

        public void NumberDown()
        {
            int RemovedDigits = GetNumber();
            
            // level is the place value of the digit just left of the caret: with "1,234,567" and
            // the caret after the 4 (position 5), ",567" holds one separator, so level = 10^(9 − 5
            // − 1 − 0) = 1000.
            decimal level = (decimal)Math.Pow(10, (Text.Length - SelectionStart - RemovedDigits - DecimalPlaces));

            // The step is the larger of Interval and level; UpdateText then clamps the result, so
            // stepping below NumberMin stops at NumberMin.
            number -= (Interval > level) ? Interval : level;

            UpdateText();

            if (NumberChanged != null)
            {
                NumberChanged(this, new EventArgs());
            }
        }

        public void NumberUp()
        {
            int RemovedDigits = GetNumber();
            // With DecimalPlaces 2, text "1,234.50" and the caret at the end, level = 10^(8 − 8 −
            // 0 − 2) = 0.01.
            decimal level = (decimal)Math.Pow(10, (Text.Length - SelectionStart - RemovedDigits - DecimalPlaces));
            
            number += (Interval > level) ? Interval : level;

            UpdateText();

            if (NumberChanged != null)
            {
                NumberChanged(this, new EventArgs());
            }
        }
    }
}
