/*
 * Keeps a trackbar, a text box and a device parameter in step for a setting shown as a two-decimal
 * number. Trackbar positions are integers equal to the displayed value times divisor, so with
 * divisor 100 a position of 250 shows as "2.50" followed by the suffix. Scroll only refreshes the
 * text. MouseUp and KeyDown send "parameter value" through Coms.AutoSet; on success they record
 * lastvalue and push the command onto the form's undo stack, and on failure they restore the last
 * accepted value. Update applies a value reported from elsewhere without sending anything or
 * touching the undo stack.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.Globalization;

using EvnoTra.Connections;
using EvnoTra.Utils;

using WelroTo;

namespace EvnoTra.Controls.Utils
{
    /// <summary>
    /// A set of updating functions that map from decimal to integer preset values
    /// </summary>
    internal class UpdateDecimalSlider
    {
        private MainForm form;

        private Coms coms;

        private TrackBar trackbar;

        private TextBox textbox;

        /// <summary>
        /// The last value the device accepted or Update applied, in display units; it is used to
        /// restore both controls after a failed send or bad input.
        /// </summary>
        private decimal lastvalue;

        /// <summary>
        /// The bounds are in trackbar units (display value times divisor) and are compared with the
        /// scaled value, not the displayed one.
        /// </summary>
        private int actual_minimum;

        private int actual_maximum;

        private NumberFormatInfo invarient = NumberFormatInfo.InvariantInfo;

        /// <summary>
        /// Trackbar steps per displayed unit. It stays 1 unless the constructor gets a positive
        /// value, so the divisions below never divide by zero.
        /// </summary>
        private int divisor = 1;

        private string parameter = string.Empty;

        private string suffix = string.Empty;



        /// <summary>
        /// Default Instance
        /// </summary>
        /// <param name="form">Mainform ReportError delegate</param>
        /// <param name="coms">Coms Delegate</param>
        /// <param name="trackbar">Trackbar Delegate</param>
        /// <param name="textbox">Textbox Delegate</param>
        /// <param name="actual_minimum">Actual effect minimum</param>
        /// <param name="actual_maximum">Actual effect maximum</param>
        /// <param name="divisor">Trackbar value per displayed unit</param>
        /// <param name="parameter">Parameter name sent to the unit</param>
        /// <param name="suffix">Units shown after the value</param>
        public UpdateDecimalSlider(MainForm form, Coms coms, TrackBar trackbar, TextBox textbox,
            int actual_minimum, int actual_maximum, int divisor, string parameter, string suffix)
        {
            this.form = form;

            this.coms = coms;

            this.trackbar = trackbar;

            this.textbox = textbox;

            this.actual_minimum = actual_minimum;

            this.actual_maximum = actual_maximum;

            if (divisor > 0)
            {
                this.divisor = divisor;
            }

            this.parameter = parameter;

            this.suffix = suffix;

            // The starting value is read from the trackbar's current position, so the trackbar
            // must be set up before this object is created.
            this.lastvalue = (decimal)this.trackbar.Value / (decimal)this.divisor;

            this.textbox.Text = this.lastvalue.ToString("F2", this.invarient) + this.suffix;
        }


        /// <summary>
        /// Only the "s" and "m" suffixes are sent with the value; any other suffix is shown but not
        /// sent. For example, parameter X at 0.5 with suffix "s" sends "X 0.50s".
        /// </summary>
        private string IncludeCutchars()
        {
            if (this.suffix.Equals("s") || this.suffix.Equals("m"))
            {
                return this.suffix;
            }

            return string.Empty;
        }

        private string StripNumber()
        {
            // A comma is accepted as the decimal separator, so "1,5" becomes "1.5" before parsing.
            string number = this.textbox.Text.Replace(',', '.').Trim();

            // TrimEnd removes any run of the suffix's characters from the end, in any order; with
            // suffix "ms", both "12ms" and "12sm" become "12".
            return number.TrimEnd(this.suffix.ToCharArray());
        }

        public void Scroll()
        {
            // Clamps the position to the actual range, which can be narrower than the trackbar's
            // own Minimum and Maximum.
            if (this.trackbar.Value < this.actual_minimum)
            {
                this.trackbar.Value = this.actual_minimum;
            }
            else if (this.trackbar.Value > this.actual_maximum)
            {
                this.trackbar.Value = this.actual_maximum;
            }

            // For example, position 37 with divisor 10 displays "3.70".
            decimal value = (decimal)this.trackbar.Value / (decimal)this.divisor;

            this.textbox.Text = value.ToString("F2", this.invarient) + this.suffix;
        }

        public void MouseUp()
        {
            decimal value = (decimal)this.trackbar.Value / (decimal)this.divisor;

            string set_string = this.parameter + " " + value.ToString("F2", this.invarient) + IncludeCutchars();

            // A false result means the setting was not applied. The controls return to lastvalue,
            // and nothing is added to the undo stack.
            if (! this.coms.AutoSet(set_string))
            {
                //-- If there was a communications error, try to restore the GUI parameters to the original set ones
                this.trackbar.Value = Convert.ToInt32(Math.Round(this.lastvalue * this.divisor, 0));

                this.textbox.Text = this.lastvalue.ToString("F2", this.invarient) + this.suffix;
                return;
            }

            this.lastvalue = value;

            this.form.updateUndoStack(set_string);
        }

        /// <summary>
        /// Parses the typed text, checks it in trackbar units, and if valid sends it and moves the
        /// trackbar to match. Unparsable or out-of-range input reports a status error and puts
        /// lastvalue back in the box.
        /// </summary>
        public void KeyDown()
        {
            decimal value = new decimal();
            decimal scaled_value = new decimal();
            int trackbarvalue = new int();

            try
            {
                string number = StripNumber();
                // Because the invariant culture is used after the comma swap, "1,000" is read as
                // 1.000, which equals 1, not one thousand.
                value = decimal.Parse(number, this.invarient);
                scaled_value = value * this.divisor;
                // Convert.ToInt32 throws on overflow, and that case is reported through the same
                // format error below.
                trackbarvalue = Convert.ToInt32(Math.Round(scaled_value, 0));
            }
            catch (Exception)
            {
                this.form.blanketErrorReport
                (
                    "Error [Value \"" + this.textbox.Text + "\" is not in the correct format] Please try again...",
                    ErrorType.Status
                );

                this.textbox.Text = this.lastvalue.ToString("F2", this.invarient) + this.suffix;
                return;
            }

            // The check uses the unrounded scaled value. With divisor 10 and maximum 100, an entry
            // of 10.04 scales to 100.4 and is refused even though it would round to 100.
            if (scaled_value <= this.actual_maximum && scaled_value >= this.actual_minimum)
            {
                // The value is sent with two decimals, so 1.234 goes out as "1.23" while lastvalue
                // keeps 1.234.
                string set_string = this.parameter + " " + value.ToString("F2", this.invarient) + IncludeCutchars();

                if (! this.coms.AutoSet(set_string))
                {
                    this.textbox.Text = this.lastvalue.ToString("F2", this.invarient) + this.suffix;
                    return;
                }

                this.lastvalue = value;

                this.trackbar.Value = trackbarvalue;

                this.textbox.Text = value.ToString("F2", this.invarient) + this.suffix;

                this.form.updateUndoStack(set_string);
            }
            else
            {
                this.form.blanketErrorReport
                (
                    "Error [Value \"" + this.textbox.Text + "\" is out-of-bounds] Please try again...",
                    ErrorType.Status
                );

                this.textbox.Text = this.lastvalue.ToString("F2", this.invarient) + this.suffix;
            }
        }

        /// <summary>
        /// Applies a reported value string such as "500ms": up to two trailing letters are split
        /// off as units, and the number is converted to the displayed unit, range-checked and
        /// shown. Only the controls and lastvalue change.
        /// </summary>
        public void Update(string value)
        {
            string entered_value = value;
            string units = string.Empty;

            try
            {
                // Searching right to left, the pattern takes at most the last two letters. It can
                // also match an empty string, so for "12" Success is true and nothing is removed.
                Regex regex = new Regex("[a-zA-Z]{0,2}", RegexOptions.RightToLeft);
                Match match = regex.Match(entered_value);

                if (match.Success)
                {
                    // Removing the letters leaves any separating space in place; decimal.Parse
                    // with default number styles accepts trailing whitespace, so "12 dB" still
                    // parses.
                    entered_value = entered_value.Remove(match.Index, match.Length);
                    units = match.ToString().Trim();
                }
            }
            catch (Exception ex)
            {
                this.form.blanketErrorReport
                (
                    "UpdateDecimalSlider.Update Exception [" + ex.GetType().Name + "][Param: " +
                    this.parameter + "][Value: " + value + "] String Matching Error",
                    ErrorType.StatusLog
                );

                return;
            }

            decimal decimal_value = new decimal();
            decimal scaled_value = new decimal();
            int trackbarvalue = new int();

            try
            {
                decimal_value = decimal.Parse(entered_value, this.invarient);

                //-- Convert between milliseconds and seconds when the reported units differ from the displayed ones
                if (units.StartsWith("m") && this.suffix.Equals("s"))
                {
                    // For example, "500ms" on a box with suffix "s" becomes 0.5.
                    decimal_value /= 1000M;
                }
                else if (units.StartsWith("s") && this.suffix.Equals("m"))
                {
                    // For example, "2s" on a box with suffix "m" becomes 2000.
                    decimal_value *= 1000M;
                }

                scaled_value = decimal_value * this.divisor;

                trackbarvalue = Convert.ToInt32(Math.Round(scaled_value, 0));
            }
            catch (Exception ex)
            {
                this.form.blanketErrorReport
                (
                    "UpdateDecimalSlider.Update Exception [" + ex.GetType().Name + "][Param: " +
                    this.parameter + "][Value: " + value + "] Parsing Error",
                    ErrorType.StatusLog
                );

                return;
            }

            // An out-of-range value is only logged; the controls and lastvalue keep their earlier
            // state.
            if (scaled_value <= this.actual_maximum && scaled_value >= this.actual_minimum)
            {
                this.trackbar.Value = trackbarvalue;

                this.textbox.Text = decimal_value.ToString("F2", this.invarient) + this.suffix;

                this.lastvalue = decimal_value;
            }
            else
            {
                this.form.blanketErrorReport
                (
                    "UpdateDecimalSlider.Update Exception [Param \"" + this.parameter + "\" Has Value \"" +
                    value + "\" Out Of Bounds]",
                    ErrorType.StatusLog
                );
            }
        }
    }
}
