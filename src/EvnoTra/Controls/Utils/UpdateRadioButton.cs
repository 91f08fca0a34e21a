namespace EvnoTra.Controls.Utils {
	using EvnoTra.Connections;
	using EvnoTra.Utils;
	using System;
	using System.Globalization;
	using System.Windows.Forms;

	/// <summary>
	/// Delegate to make updating radio buttons which map onto parameters in the WelroTo application easier
	/// </summary>
	internal class UpdateRadioButton {

		/// <summary>
		/// The main form
		/// </summary>
		private WelroTo.MainForm form;
		/// <summary>
		/// The Com manager for this application
		/// </summary>
		private Coms coms;
		/// <summary>
		/// Object to store the last selected button
		/// </summary>
		private LastRadioButton lastbutton;
		/// <summary>
		/// The suspend object for this object
		/// </summary>
		private SuspendUpdate suspend;
		/// <summary>
		/// The parameter that these radio buttons are to control
		/// </summary>
		private string parameter = string.Empty;
		/// <summary>
		/// The list of buttons and values
		/// </summary>
		private object[] buttons;
		/// <summary>
		/// Number conversion style to use
		/// </summary>
		private NumberStyles int_style = NumberStyles.Integer;

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="form">The main form</param>
		/// <param name="coms">The Com manager for this application</param>
		/// <param name="lastbutton">Pointer to the last selected button</param>
		/// <param name="suspend">The suspend object for this object</param>
		/// <param name="parameter">The parameter these radio buttons are to control</param>
		/// <param name="buttons">The radio buttons to control</param>
		public UpdateRadioButton(WelroTo.MainForm form, Coms coms, LastRadioButton lastbutton, SuspendUpdate suspend, string parameter, params object[] buttons) {
			this.form = form;
			this.coms = coms;
			this.lastbutton = lastbutton;
			this.suspend = suspend;
			this.parameter = parameter;
			this.buttons = buttons;
		}

		/// <summary>
		/// Handles a check changed situation on a radio button, updating the referenced parameter
		/// </summary>
		/// <param name="radio_button">The radio button that has been checked</param>
		public void CheckChanged(RadioButton radio_button) {
			// Suspend blocks re-entry while the previous button is re-checked below, because that
			// change raises this handler again.
			if (!suspend.Suspend) {
				// The unchecked branch records the button being left, so a failed send has a
				// button to return to.
				if (radio_button.Checked) {

					// buttons is object[], and foreach casts each element to RadioButtonGroup. Any
					// other element type throws InvalidCastException here.
					foreach (RadioButtonGroup button in buttons) {
						// Groups are matched by control Name, so each button in the set needs a
						// distinct name.
						if (button.Name.Equals(radio_button.Name)) {
							string toBeSent = parameter + " " + button.Value.ToString();
							if (coms.AutoSet(toBeSent)) {
								form.updateUndoStack(toBeSent);
							} else {
								suspend.Suspend = true; // Suspends the event handler
								// Re-checking the previous button unchecks the one the user chose,
								// leaving the display on the unit's last accepted value.
								lastbutton.LastButton.Checked = true;
								suspend.Suspend = false; // Resumes the event handler
							}
							// Stops at the first matching group. A later group with the same name
							// is never sent.
							return;
						}
					}

					form.blanketErrorReport("UpdateRadioButton.CheckChanged Exception [RadioButton \"" + radio_button.Name + "\" Not found in list]", ErrorType.StatusLog);

				} else {
					lastbutton.LastButton = radio_button;
				}
			}
		}

		/// <summary>
		/// Checks the radio button whose value matches the given string
		/// </summary>
		/// <param name="value">A positive or negative string containing an integer</param>
		public void Update(string value) {
			int i = 0;

			try {
				// NumberStyles.Integer accepts a leading sign and surrounding white space.
				i = int.Parse(value, int_style);
			} catch (Exception e) {
				form.blanketErrorReport("UpdateRadioButton.Update Exception [" + e.GetType().Name + "][Param: " + parameter + "][Value: " + value + "] Parse Error", ErrorType.StatusLog);
				return;
			}

			// The first group with a matching value is checked. Groups that repeat a value are
			// never reached.
			foreach (RadioButtonGroup button in buttons) {
				if (button.Value == i) {
					button.Button.Checked = true;
					return;
				}
			}

			form.blanketErrorReport("UpdateRadioButton.Update Exception [Param \"" + parameter + "\" Has Value \"" + value + "\" Bounds Error]", ErrorType.StatusLog);
		}

	}
}
