namespace EvnoTra.Controls.Utils {
	using EvnoTra.Connections;
	using EvnoTra.Utils;
	using System;
	using System.Globalization;
	using System.Windows.Forms;

	/// <summary>
	/// Delegate to make manipulating a slider that controls a single parameter with a preset range of values easier
	/// </summary>
	internal class UpdateIndexSlider {

		/// <summary>
		/// The main form
		/// </summary>
		private WelroTo.MainForm form;
		/// <summary>
		/// The Com manager for this application
		/// </summary>
		private Coms coms;
		/// <summary>
		/// The trackbar that is bound to a parameter
		/// </summary>
		private TrackBar trackbar;
		/// <summary>
		/// Last known slider position
		/// </summary>
		private int lastvalue = 0;
		/// <summary>
		/// The list of decimal values the slider can hold, order correspondes with trackbar index positions
		/// </summary>
		private decimal[] values;
		/// <summary>
		/// Number format information
		/// </summary>
		private NumberFormatInfo invarient = NumberFormatInfo.InvariantInfo;
		/// <summary>
		/// The parameter that this trackbar is to control
		/// </summary>
		private string parameter = string.Empty;

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="form">The main form</param>
		/// <param name="coms">The Com manager for this application</param>
		/// <param name="trackbar">The trackbar that's bound to the parameter</param>
		/// <param name="values">The decimals allowed to be used by this trackbar</param>
		/// <param name="parameter">The parameter to control</param>
		public UpdateIndexSlider(WelroTo.MainForm form, Coms coms, TrackBar trackbar, decimal[] values, string parameter) {
			this.form = form;
			this.coms = coms;
			this.trackbar = trackbar;
			this.values = values;
			this.parameter = parameter;
			// Starts at the current position so that a failed first send has a position to return
			// to.
			lastvalue = trackbar.Value;
		}

		/// <summary>
		/// Handles the mouse up event to update the parameter
		/// </summary>
		public void MouseUp() {
			// The trackbar position is used directly as an index into values. Positions past the
			// end of the array are logged and nothing is sent.
			if (trackbar.Value < values.Length) {
				// Invariant formatting always uses a point separator, so 2.5 is sent as "2.5"
				// whatever the user's locale.
				string s = parameter + " " + values[trackbar.Value].ToString(invarient);
				if (!coms.AutoSet(s)) {
					// A failed send snaps the slider back to the last position the unit accepted.
					trackbar.Value = lastvalue;
				} else {
					lastvalue = trackbar.Value;
					form.updateUndoStack(s);
				}
			} else {
				form.blanketErrorReport("UpdateIndexSlider.MouseUp Exception [Param: " + parameter + "] TrackBar index [" + trackbar.Value.ToString() + "] falls outside the bounds of the parameter array", ErrorType.StatusLog);
			}
		}

		/// <summary>
		/// Changes the trackbar index position based on the given decimal string
		/// </summary>
		/// <param name="value">A positive or negative string containing a decimal value</param>
		public void Update(string value) {
			decimal i = 0;

			try {
				i = decimal.Parse(value, invarient);
			} catch (Exception e) {
				form.blanketErrorReport("UpdateIndexSlider.Update Exception [" + e.GetType().Name + "][Param: " + parameter + "][Value: " + value + "] Parse Error", ErrorType.StatusLog);
				return;
			}

			// The search is linear and the first match wins, so a value listed twice always maps
			// to the lower index.
			for (int j = 0; j < values.Length; j++) {
				// An array entry with no trackbar position ends the search and is logged, even if
				// a later entry would have matched.
				if (j > trackbar.Maximum || j < trackbar.Minimum) {
					form.blanketErrorReport("UpdateIndexSlider.Update Exception [Param: " + parameter + "] Array Index [" + j.ToString() + "] Out-Of-Bounds", ErrorType.StatusLog);
					return;
				}
				// Decimal equality ignores trailing zeros, so a reported "2.50" matches 2.5.
				if (values[j].Equals(i)) {
					// lastvalue follows the reported position so that a later rollback returns
					// here.
					trackbar.Value = lastvalue = j;
					return;
				}
			}

			form.blanketErrorReport("UpdateIndexSlider.Update Exception [Param: " + parameter + "] Value: " + value + "not found in parameter array", ErrorType.StatusLog);
		}

	}
}
