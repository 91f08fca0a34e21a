namespace EvnoTra.Controls {
	using System.Windows.Forms;

	/// <summary>
	/// Rich text box for help and log texts that the user can read, select and copy but not edit
	/// </summary>
	internal class ReadOnlyRichTextBox : RichTextBox {

		/// <summary>
		/// Constructor
		/// </summary>
		public ReadOnlyRichTextBox() {
			ReadOnly = true;
		}

	}
}
