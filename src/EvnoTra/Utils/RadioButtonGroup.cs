namespace EvnoTra.Utils {
	using System.Windows.Forms;

	/// <summary>
	/// Binds a radio button to an integeger value
	/// </summary>
	internal class RadioButtonGroup {

		/// <summary>
		/// Gets the radio button
		/// </summary>
		public RadioButton Button {
			get { return button; }
		}
		/// <summary>
		/// Gets the integer value assigned to this button
		/// </summary>
		public int Value {
			get { return ivalue; }
		}
		/// <summary>
		/// Gets the name of this radio button object
		/// </summary>
		public string Name {
			get {
				// An unbound group reports an empty name rather than dereferencing null.
				if (button != null) {
					return button.Name;
				} else {
					return string.Empty;
				}
			}
		}

		/// <summary>
		/// The button
		/// </summary>
		private RadioButton button;
		/// <summary>
		/// The integer value
		/// </summary>
		private int ivalue = -1;

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="button">The button to include</param>
		/// <param name="ivalue">The integer value to assign</param>
		public RadioButtonGroup(RadioButton button, int ivalue) {
			// ivalue is what UpdateRadioButton sends when this button is chosen, and what it
			// matches against reported values.
			this.button = button;
			this.ivalue = ivalue;
		}

	}
}
