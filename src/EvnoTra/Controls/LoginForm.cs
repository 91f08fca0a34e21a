/*
 * Runs a password dialog. Pressing Enter in the text box or clicking Login both call Login, which
 * sends the password to coms; on success it refreshes the main form's login state and the dialog
 * closes with OK. On failure it shows the error label and clears the box. Cancel closes with
 * Cancel.
 */
namespace EvnoTra.Controls {
	using EvnoTra.Connections;
	using System;
	using System.Drawing;
	using System.Windows.Forms;

	internal partial class LoginForm : Form {

		private WelroTo.MainForm form;
		private Coms coms;

		public LoginForm(WelroTo.MainForm form, Coms coms) {
			this.form = form;
			this.coms = coms;
			InitializeComponent();
			Closed += new EventHandler(LoginForm_Closed);
			loginTextBox.KeyDown += new KeyEventHandler(loginTextBox_KeyDown);
			loginErrorLabel.Hide();
		}

		private void LoginForm_Load(object sender, EventArgs e) {
			CenterToScreen();
		}

		private void LoginForm_Closed(object sender, EventArgs e) {
			Close();
		}

		private void loginCancelButton_Click(object sender, EventArgs e) {
			DialogResult = DialogResult.Cancel;
			Close();
		}

		private void loginTextBox_KeyDown(object sender, KeyEventArgs e) {
			if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Enter) {
				if (Login()) {
					DialogResult = DialogResult.OK;
					Close();
				}
			}
		}

		private void loginButton_Click(object sender, EventArgs e) {
			if (Login()) {
				DialogResult = DialogResult.OK;
				Close();
			}
		}

		private bool Login() {
			if (loginErrorLabel.Visible) {
				loginErrorLabel.Visible = false;
			}

			// Trimming and uppercasing means " abc " and "ABC" are sent as the same password.
			string password = loginTextBox.Text.Trim().ToUpper();

			// Empty or blank input never reaches coms and falls through to the error path.
			if (!string.IsNullOrEmpty(password)) {
				if (coms.LoginUser(password)) {
					form.updateLogin();
					return true;
				}
			}
			loginErrorLabel.Visible = true;
			loginErrorLabel.ForeColor = Color.RoyalBlue;
			loginTextBox.Text = string.Empty;
			return false;
		}

	}
}
