namespace EvnoTra.Controls {
	using System;
	using System.Drawing;
	using System.Windows.Forms;

	/// <summary>
	/// Form shown while a background process needs to finish
	/// </summary>
	public partial class WaitForm : Form {

		/// <summary>
		/// Windows message asking for the cursor to be set
		/// </summary>
		private const int WM_SETCURSOR = 32;

		/// <summary>
		/// Delegate that closes this form
		/// </summary>
		public CloseNowDelegate closeNow;
		/// <summary>
		/// The message to display
		/// </summary>
		private string message = string.Empty;

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="message">The message to display, the default message is used when empty</param>
		public WaitForm(string message) {
			this.message = message;
			InitialiseWaitForm();
		}

		/// <summary>
		/// Sets up the form, cursor, icon and message
		/// </summary>
		private void InitialiseWaitForm() {
			InitializeComponent();
			// Kept as a delegate so it can be handed to Control.Invoke when the close request
			// comes from a thread other than the UI thread.
			closeNow = new CloseNowDelegate(CloseNow);
			Cursor = Cursors.WaitCursor;
			waitPictureBox.Image = SystemIcons.Information.ToBitmap();
			// Both null and empty fall back to the default text.
			if (!string.IsNullOrEmpty(message)) {
				waitLabel.Text = message;
			} else {
				waitLabel.Text = DefaultMessage();
			}
		}

		/// <summary>
		/// Gets the message used when none is given
		/// </summary>
		/// <returns>The default message</returns>
		private string DefaultMessage() {
			return "A background process needs to finish. Please wait...";
		}

		/// <summary>
		/// Keeps the wait cursor showing while the form is open
		/// </summary>
		/// <param name="m">The windows message</param>
		protected override void WndProc(ref Message m) {
			base.WndProc(ref m);
			// Runs after the base handling, so the wait cursor replaces whatever the default
			// processing set. It only applies while the form's Cursor is still the wait cursor.
			if (m.Msg == WM_SETCURSOR && Cursor == Cursors.WaitCursor) {
				Cursor.Current = Cursors.WaitCursor;
			}
		}

		/// <summary>
		/// Closes the form
		/// </summary>
		public void CloseNow() {
			Close();
		}

		/// <summary>
		/// Delegate used to close the form
		/// </summary>
		public delegate void CloseNowDelegate();

	}
}
