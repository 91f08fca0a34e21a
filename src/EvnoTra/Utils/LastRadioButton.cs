namespace EvnoTra.Utils {
	using System.Windows.Forms;

	/// <summary>
	/// Reference type to store last selected radio button
	/// </summary>
	internal class LastRadioButton {

		/// <summary>
		/// The last selected button
		/// </summary>
		private RadioButton lastbutton = new RadioButton();

		/// <summary>
		/// Gets / Sets the last button
		/// </summary>
		public RadioButton LastButton {
			// Starts as a new RadioButton on no form, so LastButton is not null until something
			// else is assigned.
			get { return lastbutton; }
			set { lastbutton = value; }
		}

	}
}
