namespace EvnoTra.Controls.Utils {
	using EvnoTra.Connections;
	using EvnoTra.Utils;
	using System;
	using System.Globalization;
	using System.Windows.Forms;

	/// <summary>
	/// Delegate to make updating checkboxes which map onto parameters in the WelroTo application easier
	/// </summary>
	internal class UpdateCheckBox {

		/// <summary>
		/// The main form
		/// </summary>
		private WelroTo.MainForm form;
		/// <summary>
		/// The Com manager for this application
		/// </summary>
		private Coms coms;
		/// <summary>
		/// The checkbox that is bound to a parameter
		/// </summary>
		private CheckBox checkbox;
		/// <summary>
		/// The suspend object for this object
		/// </summary>
		private SuspendUpdate suspend;
		/// <summary>
		/// The parameter that this checkbox is to control
		/// </summary>
		private string parameter = string.Empty;
		/// <summary>
		/// Number conversion style to use
		/// </summary>
		private NumberStyles int_style = NumberStyles.Integer;

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="form">The main form</param>
		/// <param name="coms">The Com manager for this application</param>
		/// <param name="checkbox">The checkbox that's bound to a command string</param>
		/// <param name="suspend">The suspend object for this object</param>
		/// <param name="parameter">The parameter this checkbox is to control</param>
		public UpdateCheckBox(WelroTo.MainForm form, Coms coms, CheckBox checkbox, SuspendUpdate suspend, string parameter) {
			this.form = form;
			this.coms = coms;
			this.checkbox = checkbox;
			this.suspend = suspend;
			this.parameter = parameter;
		}

		/// <summary>
		/// Changes the parameter on or off based on the checkbox state
		/// </summary>
		public void CheckChanged() {
			// Suspend is raised only while this class puts the box back, so the Checked assignment
			// below re-enters here and is ignored instead of being sent again.
			if (!suspend.Suspend) {
				// Wants to be on
				if (checkbox.Checked) {
					// A failed send returns the box to its previous state and adds nothing to the
					// undo stack.
					if (!coms.AutoSet(parameter + " 1")) {
						suspend.Suspend = true; // Suspends the event handler
						checkbox.Checked = false;
						suspend.Suspend = false; // Resumes the event handler
					} else {
						// Only values the unit accepted go on the undo stack, in the same
						// "parameter 1" or "parameter 0" form that was sent.
						form.updateUndoStack(parameter + " 1");
					}
					// Wants to be off
				} else {
					if (!coms.AutoSet(parameter + " 0")) {
						suspend.Suspend = true; // Suspends the event handler
						checkbox.Checked = true;
						suspend.Suspend = false; // Resumes the event handler
					} else {
						form.updateUndoStack(parameter + " 0");
					}
				}
			}
		}

		/// <summary>
		/// Changes the checkbox checked value based on the given string
		/// </summary>
		/// <param name="value">A positive or negative string containing an integer</param>
		public void Update(string value) {
			int i = 0;

			try {
				// NumberStyles.Integer accepts a leading sign and surrounding white space, so " 1
				// " parses as 1.
				i = int.Parse(value, int_style);
			} catch (Exception e) {
				form.blanketErrorReport("UpdateCheckBox.CheckChanged Exception [" + e.GetType().Name + "][Param: " + parameter + "][Value: " + value + "] Parse Error", ErrorType.StatusLog);
				return;
			}

			// Only 1 and 0 map to a state. Any other integer leaves the box unchanged and is
			// logged.
			if (i == 1) {
				checkbox.Checked = true;
			} else if (i == 0) {
				checkbox.Checked = false;
			} else {
				form.blanketErrorReport("UpdateCheckBox.CheckChanged Exception [Param \"" + parameter + "\" Has Value \"" + value + "\" Bounds Error]", ErrorType.StatusLog);
			}
		}

	}
}
