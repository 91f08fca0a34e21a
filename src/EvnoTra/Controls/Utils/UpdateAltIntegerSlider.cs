/*
 * Binds a track bar, and an optional text box showing its value plus a suffix, to one device
 * parameter. Scroll keeps the thumb within an actual range and refreshes the text. MouseUp sends
 * "parameter value" through Coms.AutoSet, then either keeps the value and records the command for
 * undo, or rolls back to the last accepted value. Update applies a value string coming from
 * elsewhere and reports unparsable or out-of-range input to the status log.
 */
using System;
using System.Windows.Forms;
using EvnoTra.Connections;
using EvnoTra.Utils;
using System.Globalization;

namespace EvnoTra.Controls.Utils {
	internal class UpdateAltIntegerSlider {
		WelroTo.MainForm form;
		Coms coms;
		TrackBar trackbar;
		TextBox textbox;
		string parameter = string.Empty;
		/// <summary>
		/// Last value the device accepted or Update applied; MouseUp restores it when AutoSet
		/// fails.
		/// </summary>
		int lastvalue;
		/// <summary>
		/// Scroll and Update enforce these bounds themselves, separately from the bar's own Minimum
		/// and Maximum. For example, with actual_minimum 5, dragging to 2 snaps back to 5.
		/// </summary>
		int actual_minimum;
		int actual_maximum;
		NumberFormatInfo invarient = NumberFormatInfo.InvariantInfo;
		string suffix = string.Empty;

		public UpdateAltIntegerSlider(WelroTo.MainForm form, Coms coms, TrackBar trackbar, TextBox textbox, int actual_minimum, int actual_maximum, string parameter, string suffix) {
			this.form = form;
			this.coms = coms;
			this.trackbar = trackbar;
			this.textbox = textbox;
			this.actual_minimum = actual_minimum;
			this.actual_maximum = actual_maximum;
			this.parameter = parameter;
			this.lastvalue = trackbar.Value;
			if(!string.IsNullOrEmpty(suffix))
				this.suffix = suffix;
			if(textbox != null) {
				textbox.Text = lastvalue.ToString(invarient) + suffix;
			}
		}

		public void MouseUp() {
			string cmd = parameter + " " + trackbar.Value.ToString(invarient);
			if(!coms.AutoSet(cmd)) {
				trackbar.Value = lastvalue;
			}
			else {
				lastvalue = trackbar.Value;
				this.form.updateUndoStack(cmd);
			}

			if(textbox != null) {
				textbox.Text = trackbar.Value.ToString(invarient) + suffix;
			}
		}

		public void Scroll() {
			if(trackbar.Value < actual_minimum) {
				trackbar.Value = actual_minimum;
			}
			else if(trackbar.Value > actual_maximum)
				trackbar.Value = actual_maximum;

			if(textbox != null) {
                textbox.Text = trackbar.Value.ToString(invarient) + suffix;
			}
		}

		public void Update(string value) {
			decimal ivalue = 0;
			int val = 0;
			// Decimal text is rounded to the nearest integer, so "7.6" becomes 8, and Math.Round's
			// default to-even rule makes "2.5" become 2. The range test below uses the unrounded
			// decimal.
			try { ivalue = decimal.Parse(value,invarient);
			val = Convert.ToInt32(Math.Round(ivalue,0)); }
			catch(Exception ex) {
				form.blanketErrorReport("UpdateIntegerSlider.Update Exception [" + ex.GetType().Name + "][Param: " + parameter + "][Value: " + value + "] Parse Error", ErrorType.StatusLog);
				return;
			}
			if(ivalue <= actual_maximum && ivalue >= actual_minimum) {
				trackbar.Value = val;
				lastvalue = val;
				if(textbox != null) {
                    textbox.Text = trackbar.Value.ToString(invarient) + suffix;
				}
			}
			else
				this.form.blanketErrorReport("UpdateIntegerSlider.Update Exception [Param \"" + parameter + "\" Has Value \"" + value + "\" Out Of Bounds]", ErrorType.StatusLog);
		}
	}
}
