/*
 * Starts a process from a string. On any exception it logs the exception type and message and
 * shows a modal error dialog.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using EvnoTra.Controls;

namespace EvnoTra.Utils {
	internal sealed class OpenProcess {
		WelroTo.MainForm form;

		public OpenProcess(WelroTo.MainForm form) {
			this.form = form;
		}

		public void Start(string process) {
			try {
				Process.Start(process);
			}
			catch(Exception ex) {
				form.blanketErrorReport("OpenProcess.Start Error: [" + ex.GetType().Name + "][" + ex.Message + "] Error starting process", ErrorType.StatusLog);
				MessageForm mform_process = new MessageForm(MessageType.Text,"error opening process. seel Log for more details.","start Process Error",ButtonType.Close,IconType.Exclamation);
				// The dialog is shown and then disposed only if it is not already disposing or
				// disposed.
				if(!mform_process.Disposing && !mform_process.IsDisposed) {
					mform_process.ShowDialog();
					mform_process.Dispose();
				}
			}
		}
	}
}
