/*
 * Validating-event handlers for WinForms text boxes check that the text parses as a float and
 * passes a range test. Each public handler gives ValidateNumber a predicate, an error message and
 * a fallback text. On failure the user sees the message, the box is reset to the fallback and the
 * event is cancelled, which keeps focus on the control.
 */
using System;
using System.Windows.Forms;

namespace Theme_Builder
{
    class Validation
    {
        delegate bool NumValidater(float value);

        private static bool IsNonNegative(float value)
        {
            return value >= 0;
        }

        /// <summary>
        /// Any number passes, negative ones too; only text that does not parse fails.
        /// </summary>
        private static bool IsNumber(float value)
        {
            return true;
        }
        
        /// <summary>
        /// Both bounds are inclusive, so 0 and 100 pass while 100.5 and -0.1 fail; the other range
        /// checks below follow the same pattern.
        /// </summary>
        private static bool IsBetweenZeroAndOneHundred(float value)
        {
            return IsNonNegative(value) && value <= 100;
        }

        private static bool IsBetweenZeroAndThreeHundredSixty(float value)
        {
            return IsNonNegative(value) && value <= 360;
        }

        private static bool IsBetweenZeroAndOneHundredTwenty(float value)
        {
            return IsNonNegative(value) && value <= 120;
        }

        private static void ValidateNumber(object sender, System.ComponentModel.CancelEventArgs e, NumValidater validater, string errMsg, string defValue)
        {
            string value = null;
            TextBox txt = null;

            // This is an exact type match, so a control derived from TextBox is also rejected
            // here, and the event is left uncancelled.
            if (sender.GetType() != typeof(TextBox))
            {
                MessageBox.Show("Expected Textbox in validation.");
                return;
            }

            txt = (TextBox)sender;
            value = txt.Text;

            bool valid = false;
            try
            {
                // Any exception counts as invalid, so empty or non-numeric text fails the same way
                // an out-of-range value does.
                float num = float.Parse(value);
                valid = validater(num);
            }
            catch (Exception)
            {
                valid = false;
            }
            

            if (!valid)
            {
                MessageBox.Show(errMsg);

                // The fallback text is written without being checked again, so each caller's
                // default must satisfy its own predicate.
                txt.Text = defValue;
                e.Cancel = true;
            }
        }

        public static void Validate_BetweenZeroAndOneHundred(object sender, System.ComponentModel.CancelEventArgs e)
        {
            ValidateNumber(sender, e, new NumValidater(IsBetweenZeroAndOneHundred), "Please enter a number between 0 and 100.", "100");
        }

        public static void Validate_PositiveNumber(object sender, System.ComponentModel.CancelEventArgs e)
        {
            ValidateNumber(sender, e, new NumValidater(IsNonNegative), "Please enter a number greater than or equal to 0.", "0");
        }

        public static void Validate_Number(object sender, System.ComponentModel.CancelEventArgs e)
        {
            ValidateNumber(sender, e, new NumValidater(IsNumber), "Please enter a number.", "0");
        }

        public static void Validate_Scale(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // This uses the same test as Validate_Number but resets to "100" rather than "0".
            ValidateNumber(sender, e, new NumValidater(IsNumber), "Please enter a number.", "100");
        }

        public static void Validate_BetweenZeroAnd360(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // An invalid entry such as 400 resets the box to "90".
            ValidateNumber(sender, e, new NumValidater(IsBetweenZeroAndThreeHundredSixty), "Please enter a number between 0 and 360", "90");
        }

        public static void Validate_BetweenZeroAnd120(object sender, System.ComponentModel.CancelEventArgs e)
        {
            ValidateNumber(sender, e, new NumValidater(IsBetweenZeroAndOneHundredTwenty), "Please enter a number between 0 and 120", "0");
        }
    }
}
