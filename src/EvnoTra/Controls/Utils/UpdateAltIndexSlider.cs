/*
 * Keeps a TrackBar and a TextBox in step, using the bar's Value as an index into a string array
 * that is shown in the box. Scroll only refreshes the text while dragging. MouseUp sends the
 * parameter and index through coms.AutoSet. On success it stores the index in lastvalue and pushes
 * the command onto the form's undo stack; on failure it snaps the bar and text back to lastvalue.
 * Update applies a value that arrives as text, and every out-of-range index is reported through
 * blanketErrorReport instead of being thrown.
 */
using System.Globalization;
using EvnoTra.Connections;
using System;
using EvnoTra.Utils;
using System.Windows.Forms;
using WelroTo;

namespace EvnoTra.Controls.Utils
{
    class UpdateAltIndexSlider
    {
        MainForm form;
        Coms coms;
        TrackBar trackbar;
        TextBox textbox;
        NumberFormatInfo invarient = NumberFormatInfo.InvariantInfo;
        string parameter = string.Empty;

        /// <summary>
        /// Index last accepted by AutoSet or set by Update; MouseUp falls back to it when AutoSet
        /// fails.
        /// </summary>
        int lastvalue;
        string[] values;
        public UpdateAltIndexSlider(MainForm form, Coms coms, TrackBar trackbar, TextBox textbox, string[] values, string parameter)
        {
            this.form = form;
            this.coms = coms;
            this.trackbar = trackbar;
            this.textbox = textbox;
            this.values = values;
            this.parameter = parameter;
            lastvalue = trackbar.Value;

            // Shows the text for the starting index; an out-of-range starting Value is logged and
            // the box is left unchanged.
            if (lastvalue > -1 && lastvalue < values.Length)
            {
                textbox.Text = values[lastvalue];
            }
            else
            {
                form.blanketErrorReport.Invoke("UpdateAltIndexSlider Exception [Param: " + parameter + "] TrackBar index [" + trackbar.Value.ToString() + "] falls outside the bounds of the TextBox array", ErrorType.StatusLog);
            }
        }//UpdateAltIndexSlider

        //---------------------------------------------------------------------------------

        public void Scroll()
        {
            // Changes only the displayed text; nothing is sent until MouseUp.
            if (trackbar.Value > -1 && trackbar.Value < values.Length)
            {
                textbox.Text = values[trackbar.Value];
            }
            else
            {
                form.blanketErrorReport.Invoke("UpdateAltIndexSlider.Scroll Exception [Param: " + parameter + "] TrackBar index [" + trackbar.Value.ToString() + "] falls outside the bounds of the TextBox array", ErrorType.StatusLog);
            }
        }//Scroll

        public void MouseUp()
        {
            if (trackbar.Value > -1 && trackbar.Value < values.Length)
            {
                // Invariant formatting keeps the index as plain digits, so parameter P at index 4
                // sends "P 4".
                string s = parameter + " " + (trackbar.Value).ToString(invarient);
                if (coms.AutoSet(s))
                {
                    // The accepted index becomes the new fallback, and the exact command string is
                    // recorded for undo.
                    lastvalue = trackbar.Value;
                    form.updateUndoStack(s);
                }
                else
                {
                    // Reverting also rewrites the text so the box matches the restored index.
                    trackbar.Value = lastvalue;
                    textbox.Text = values[trackbar.Value];
                }
            }
            else
            {
                form.blanketErrorReport.Invoke("UpdateAltIndexSlider.MouseUp Exception [Param: " + parameter + "] TrackBar index [" + trackbar.Value.ToString() + "] falls outside the bounds of the TextBox array", ErrorType.StatusLog);
            }
        }//MouseUp

        public void Update(string value)
        {
            decimal fvalue = 0;
            int ivalue = 0;

            try
            {
                // Parsing uses invariant rules, so "2.0" is read the same under any culture;
                // Math.Round on a decimal rounds halves to even, so "2.5" gives 2 and "3.5" gives
                // 4.
                fvalue = decimal.Parse(value, invarient);
                ivalue = (int)System.Math.Round(fvalue);
            }
            catch (Exception e)
            {
                form.blanketErrorReport.Invoke("UpdateAltIndexSlider.Update Exception [" + e.GetType().Name + "][Param: " + parameter + "][Value: " + value + "] Parse Error", ErrorType.StatusLog);
                return;
            }

            // Bounds come from the TrackBar's Minimum and Maximum, not from the length of the
            // values array.
            if (ivalue <= trackbar.Maximum && ivalue >= trackbar.Minimum)
            {
                // Updating lastvalue here too means a later failed MouseUp reverts to this index.
                trackbar.Value = (lastvalue = ivalue);
                textbox.Text = values[ivalue];
            }
            else
                form.blanketErrorReport.Invoke("UpdateAltIndexSlider.Update Exception [Param: " + parameter + "] Array Index [" + ivalue.ToString() + "] Out-Of-Bounds", ErrorType.StatusLog);

        }//Update
    }//class UpdateAltIndexSlider
}
