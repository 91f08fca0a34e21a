/*
 * Runs a windowed wizard that copies a processor's update files to it, line by line, over a
 * serial-style link held in the coms object. At construction the manifest is read into four
 * entries. Index 0 carries the version number, and indexes 1 to 3 name the files to send. On Next,
 * the files' line counts set the progress step and the manifest version is compared with the
 * stored DSP version, so the user may be stopped, warned or sent straight to the upload. A worker
 * thread then runs the upload and reaches the UI only through Invoke with the delegate fields. The
 * worker and UI threads coordinate through two reset events and locked pause and cancel flags, and
 * Shutdown gives every ending its final form state.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Threading;
using System.Globalization;

namespace EvnoTra.Controls
{	
	/// <summary>
	/// The Next button's caption doubles as the wizard's state: Next, then Continue or Close after
	/// the version check, Cancel while uploading, and Close after Shutdown.
	/// </summary>
	internal class DspUpdateWizard : Form
	{
		#region Delegate Declarations
		/// <summary>
		/// These delegate types let the worker thread marshal progress, status, error and finish
		/// calls onto the UI thread through Invoke.
		/// </summary>
		private delegate void IncrementProgressBarDelegate();
		private delegate void UpdateExitDelegate();
		private delegate void UpdateStatusFieldDelegate(string text);
		private delegate void UpdateThreadDelegate(string error);
		#endregion

		#region Main/Update Form Var declarations
		private IContainer components;

		private GroupBox progressGroupBox;
		private Label updateStatusLabel;
		private ProgressBar updateProgressBar;
		private GroupBox warningGroupBox;
		private Button updateNextButton;
		private PictureBox updateFormPictureBox;
		private Button updateCancelButton;
		private Label progressLabel;

		private ReadOnlyRichTextBox warningRichTextBox;
		#endregion

		#region Update Delegate Initialisation
		/// <summary>
		/// These are built in InitialiseUpdate, so an upload must not start before initialisation
		/// has succeeded.
		/// </summary>
		private IncrementProgressBarDelegate incrementProgressBar;
		private UpdateStatusFieldDelegate updateStatus;
		private UpdateThreadDelegate updateThreadError;
		private UpdateExitDelegate updateThreadExit;	
		#endregion
		
		/// <summary>
		/// This is null until StartUpdate runs; its IsAlive property decides whether Cancel, Close
		/// and Kill treat an upload as running.
		/// </summary>
		private Thread update_thread;

		private const string manifest = "manifest.txt";
		/// <summary>
		/// This is the number of sent lines per one-unit tick of the progress bar, set by
		/// SetNumLines and never below 1.
		/// </summary>
		private int progressbar_step;
		/// <summary>
		/// This counts every line sent across all three files, so the bar keeps growing from one
		/// file to the next.
		/// </summary>
		private int progressbar_count;

		/// <summary>
		/// These are the tokens LoadManifest looks for: index 0 and 1 match at a token's start, and
		/// index 2 and 3 match anywhere in the token.
		/// </summary>
		private string[] content = new string[] { "version", "upload", "_a.s", "_b.s" };

		/// <summary>
		/// The UI thread sets this (in Kill) to ask the worker to stop; DoUpload polls it between
		/// lines.
		/// </summary>
		private ManualResetEvent stop_update_thread = new ManualResetEvent(false);
		/// <summary>
		/// The worker sets this once it has stopped on request, and the completion and error
		/// handlers set it because they run while the worker is blocked inside Invoke; Kill waits
		/// on it.
		/// </summary>
		private ManualResetEvent update_thread_stopped = new ManualResetEvent(false);
		/// <summary>
		/// This serialises Kill, so two paths cannot tear down the stream and comms at the same
		/// time.
		/// </summary>
		private Object close_lock = new Object();

		#region Cancel Flag
		private Object cancel_lock = new Object();
		private bool cancel;
		/// <summary>
		/// The UI thread sets this once the user confirms the exit, and Run reads it to skip the
		/// remaining files and the finish call.
		/// </summary>
		private bool Cancel
		{
			get
			{
				lock (cancel_lock)
				{
					return cancel;
				}				
			}
			set
			{
				lock (cancel_lock)
				{
					cancel = value;
				}
			}
		}
		#endregion

		#region Pause flag
		private Object pause_lock = new Object();
		private bool pause;
		/// <summary>
		/// This is true while the exit dialog is open, so the worker holds its current line instead
		/// of sending it; it is cleared if the user declines.
		/// </summary>
		private bool Pause
		{
			get
			{
				lock (pause_lock)
				{
					return pause;
				}
			}
			set
			{
				lock (pause_lock)
				{
					pause = value;
				}
			}
		}
		#endregion

		#region Internal Class Instances
		private EvnoTra.Utils.WizardHelpText help = new EvnoTra.Utils.WizardHelpText();
		/// <summary>
		/// Index 0 holds only the version read from the manifest and is never uploaded; index 1 is
		/// sent as the init file, and 2 and 3 as the two brick files.
		/// </summary>
		private UploadFiles[] upload_files = new UploadFiles[4];
		private EvnoTra.FileIO.IOStreamController io_stream;
		#endregion

		#region External Class Instances

		private WelroTo.MainForm form;
		private EvnoTra.Connections.Coms coms; 
		#endregion

		#region Constructors / Destructors

		/// <summary>
		/// When initialisation fails, the error has already been reported and the form closes
		/// itself before it is shown.
		/// </summary>
		public DspUpdateWizard(WelroTo.MainForm form, EvnoTra.Connections.Coms coms)
		{
			this.form = form;
			this.coms = coms;

			if (!InitialiseUpdate())
				Close();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		#endregion

		#region Initialisation Code

		/// <summary>
		/// The order matters: the controls must exist before help text is set, and the stream must
		/// exist before LoadManifest reads through it.
		/// </summary>
		private bool InitialiseUpdate()
		{
			InitializeComponent();

			io_stream = new EvnoTra.FileIO.DspStream();
			upload_files[0] = new UploadFiles();
			upload_files[1] = new UploadFiles();
			upload_files[2] = new UploadFiles();
			upload_files[3] = new UploadFiles();

			try
			{
				// A failure here is shown as plain text, because the rich help text it would
				// otherwise use has not loaded.
				help.LoadFiles(EvnoTra.Utils.WizardType.DspUpdate);
			}
			catch (Exception ex)
			{
				ReportInitError(ex, "UpdateWizard.InitialiseUpdate", "Error initialising help files", EvnoTra.Utils.MessageType.Text);
				return false;
			}
			
			warningRichTextBox.Rtf = help.UpdateIntro;
			updateFormPictureBox.Image = SystemIcons.Information.ToBitmap();
	
			try
			{
				// This throws if the manifest or any of the three upload files is missing or
				// incomplete, and the wizard then aborts.
				LoadManifest();
			}
			catch (Exception ex)
			{
				ReportInitError(ex, "UpdateWizard.InitialiseUpdate", help.UpdateStartupError, EvnoTra.Utils.MessageType.RichText);
				return false;
			}
			
			#region Create Delegates
			incrementProgressBar = new IncrementProgressBarDelegate(IncrementProgressBar);
			updateStatus = new UpdateStatusFieldDelegate(UpdateStatus);
			updateThreadError = new UpdateThreadDelegate(ReportErrorOnThread);
			updateThreadExit = new UpdateExitDelegate(FinishAndExit);	
			#endregion		

			// The skin colours are applied only when the original skin is on; otherwise the
			// designer colours stay.
			if (WelroTo.Defaults.Instance.OriginalSkin)
			{
				warningRichTextBox.BackColor = WelroTo.Defaults.Instance.SkinBackColor;
				warningRichTextBox.ForeColor = WelroTo.Defaults.Instance.SkinForeColor;
			}

			return true;						
		}
		/// <summary>
		/// This logs the exception type and message to the main form's status log, then shows a
		/// modal message; if the message form was disposed during construction, only a second log
		/// entry is written.
		/// </summary>
		private void ReportInitError(Exception ex, string method, string message, EvnoTra.Utils.MessageType type)
		{
			form.blanketErrorReport(method + " Exception [" +
				ex.GetType().Name + "][" + ex.Message + "] Dsp Update Aborted", EvnoTra.Utils.ErrorType.StatusLog);

			MessageForm mes_form = new MessageForm(type, message, "Update Initialisation Error",
				EvnoTra.Utils.ButtonType.Close, EvnoTra.Utils.IconType.Warning);

			if (!mes_form.Disposing && !mes_form.IsDisposed)
			{
				mes_form.ShowDialog();
				mes_form.Dispose();
			}
			else
				form.blanketErrorReport(method + " Exception: Error loading MessageForm", EvnoTra.Utils.ErrorType.StatusLog);
		}

		#region Designer Generated Code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DspUpdateWizard));
			this.progressGroupBox = new System.Windows.Forms.GroupBox();
			this.progressLabel = new System.Windows.Forms.Label();
			this.updateStatusLabel = new System.Windows.Forms.Label();
			this.updateProgressBar = new System.Windows.Forms.ProgressBar();
			this.warningGroupBox = new System.Windows.Forms.GroupBox();
			this.warningRichTextBox = new ReadOnlyRichTextBox();
			this.updateFormPictureBox = new System.Windows.Forms.PictureBox();
			this.updateNextButton = new System.Windows.Forms.Button();
			this.updateCancelButton = new System.Windows.Forms.Button();
			this.progressGroupBox.SuspendLayout();
			this.warningGroupBox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.updateFormPictureBox)).BeginInit();
			this.SuspendLayout();
			// 
			// progressGroupBox
			// 
			this.progressGroupBox.Controls.Add(this.progressLabel);
			this.progressGroupBox.Controls.Add(this.updateStatusLabel);
			this.progressGroupBox.Controls.Add(this.updateProgressBar);
			this.progressGroupBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.progressGroupBox.ForeColor = System.Drawing.Color.DarkSlateGray;
			this.progressGroupBox.Location = new System.Drawing.Point(20, 10);
			this.progressGroupBox.Name = "progressGroupBox";
			this.progressGroupBox.Size = new System.Drawing.Size(505, 105);
			this.progressGroupBox.TabIndex = 0;
			this.progressGroupBox.TabStop = false;
			this.progressGroupBox.Text = "Progress";
			this.progressGroupBox.Visible = false;
			// 
			// progressLabel
			// 
			this.progressLabel.AutoSize = true;
			this.progressLabel.Location = new System.Drawing.Point(65, 18);
			this.progressLabel.Name = "progressLabel";
			this.progressLabel.Size = new System.Drawing.Size(375, 26);
			this.progressLabel.TabIndex = 0;
			this.progressLabel.Text = "Please do not disturb the data connection or power supply to the\r\nprocessor while the update is in progress.";
			this.progressLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// updateStatusLabel
			// 
			this.updateStatusLabel.AutoEllipsis = true;
			this.updateStatusLabel.AutoSize = true;
			this.updateStatusLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.updateStatusLabel.Location = new System.Drawing.Point(15, 80);
			this.updateStatusLabel.MaximumSize = new System.Drawing.Size(468, 13);
			this.updateStatusLabel.MinimumSize = new System.Drawing.Size(468, 13);
			this.updateStatusLabel.Name = "updateStatusLabel";
			this.updateStatusLabel.Size = new System.Drawing.Size(468, 13);
			this.updateStatusLabel.TabIndex = 0;
			this.updateStatusLabel.Text = "Status:";
			// 
			// updateProgressBar
			// 
			this.updateProgressBar.Location = new System.Drawing.Point(17, 55);
			this.updateProgressBar.Margin = new System.Windows.Forms.Padding(0);
			this.updateProgressBar.Maximum = 420;
			this.updateProgressBar.Name = "updateProgressBar";
			this.updateProgressBar.Size = new System.Drawing.Size(470, 18);
			this.updateProgressBar.Step = 1;
			this.updateProgressBar.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
			this.updateProgressBar.TabIndex = 0;
			this.updateProgressBar.Tag = "";
			// 
			// warningGroupBox
			// 
			this.warningGroupBox.Controls.Add(this.warningRichTextBox);
			this.warningGroupBox.Controls.Add(this.updateFormPictureBox);
			this.warningGroupBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.warningGroupBox.ForeColor = System.Drawing.Color.DarkSlateGray;
			this.warningGroupBox.Location = new System.Drawing.Point(20, 10);
			this.warningGroupBox.Name = "warningGroupBox";
			this.warningGroupBox.Size = new System.Drawing.Size(505, 105);
			this.warningGroupBox.TabIndex = 0;
			this.warningGroupBox.TabStop = false;
			this.warningGroupBox.Text = "Instructions";
			// 
			// warningRichTextBox
			// 
			this.warningRichTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.warningRichTextBox.Cursor = System.Windows.Forms.Cursors.Default;
			this.warningRichTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.warningRichTextBox.Location = new System.Drawing.Point(60, 18);
			this.warningRichTextBox.Name = "warningRichTextBox";
			this.warningRichTextBox.Size = new System.Drawing.Size(435, 80);
			this.warningRichTextBox.TabIndex = 0;
			this.warningRichTextBox.Text = "";
			// 
			// updateFormPictureBox
			// 
			this.updateFormPictureBox.Location = new System.Drawing.Point(10, 18);
			this.updateFormPictureBox.Name = "updateFormPictureBox";
			this.updateFormPictureBox.Size = new System.Drawing.Size(40, 40);
			this.updateFormPictureBox.TabIndex = 3;
			this.updateFormPictureBox.TabStop = false;
			// 
			// updateNextButton
			// 
			this.updateNextButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.updateNextButton.Location = new System.Drawing.Point(450, 125);
			this.updateNextButton.Name = "updateNextButton";
			this.updateNextButton.Size = new System.Drawing.Size(75, 23);
			this.updateNextButton.TabIndex = 0;
			this.updateNextButton.TabStop = false;
			this.updateNextButton.Text = "Next";
			this.updateNextButton.UseVisualStyleBackColor = true;
			this.updateNextButton.Click += new System.EventHandler(this.updateNextButton_Click);
			// 
			// updateCancelButton
			// 
			this.updateCancelButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.updateCancelButton.Location = new System.Drawing.Point(365, 125);
			this.updateCancelButton.Name = "updateCancelButton";
			this.updateCancelButton.Size = new System.Drawing.Size(75, 23);
			this.updateCancelButton.TabIndex = 0;
			this.updateCancelButton.TabStop = false;
			this.updateCancelButton.Text = "Cancel";
			this.updateCancelButton.UseVisualStyleBackColor = true;
			this.updateCancelButton.Click += new System.EventHandler(this.updateCancelButton_Click);
			// 
			// DspUpdateWizard
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(544, 158);
			this.Controls.Add(this.updateCancelButton);
			this.Controls.Add(this.updateNextButton);
			this.Controls.Add(this.progressGroupBox);
			this.Controls.Add(this.warningGroupBox);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "DspUpdateWizard";
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Update DSP Wizard";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.UpdateWizard_FormClosing);
			this.progressGroupBox.ResumeLayout(false);
			this.progressGroupBox.PerformLayout();
			this.warningGroupBox.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.updateFormPictureBox)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		#endregion

		#region Form Events

		#region NextButton

		/// <summary>
		/// The caption text picks the branch. Any exception is routed through the thread-error path
		/// if an upload is running, because that path also stops the worker.
		/// </summary>
		private void updateNextButton_Click(object sender, EventArgs e)
		{
			try
			{
				// A coms object that is null (set so by KillComs) makes Next do nothing.
				if (updateNextButton.Text.Equals("Next"))
				{
					if (coms != null)
					{
						SetNumLines();

						EvnoTra.Utils.VersionType result = CheckVersions();

						// For example, with a hardware-change version of 5.0, a stored 4.2 and a
						// manifest 5.1, the result is ForNewerHardware, which only allows Close; a
						// manifest equal to the stored version asks for Continue; a newer one
						// starts at once.
						if (result == EvnoTra.Utils.VersionType.ForNewerHardware)
							SetForCancel(help.UpdateNewerHardware);
						else if (result == EvnoTra.Utils.VersionType.ForOlderHardware)
							SetForCancel(help.UpdateOlderHardware);
						else if (result == EvnoTra.Utils.VersionType.Older)
							SetForContinue(help.UpdateOlder);
						else if (result == EvnoTra.Utils.VersionType.Same)
							SetForContinue(help.UpdateSame);
						else
							StartUpdate();												
					}
				}
				else if (updateNextButton.Text.Equals("Continue"))
				{
					if (coms != null)
						StartUpdate();
				}
				else if (updateNextButton.Text.Equals("Close"))
				{
					Close();
				}
				else if (updateNextButton.Text.Equals("Cancel"))
				{
					// The cancel request is honoured only while the worker is alive, and only if
					// the user confirms in the exit dialog.
					if (update_thread != null && update_thread.IsAlive)
					{
						if (UpdateCancelled())
						{
							Kill(EvnoTra.Utils.KillType.StreamAndComs);
							Shutdown("Shutdown", "Close", help.UpdateCancelled, EvnoTra.Utils.IconType.Warning);
						}
					}
				}
			}
			catch (Exception ex)
			{
				// this.Invoke runs the handler on the UI thread here as well, so the same teardown
				// is used as for worker errors.
				if (update_thread != null && update_thread.IsAlive)
				{
					this.Invoke(updateThreadError, new object[]{"UpdateWizard.updateNextButton_Click Exception [" 
									+ ex.GetType().Name + "][" + ex.Message + "] Dsp Update Aborted"});
				}
				else
					ReportError("UpdateWizard.updateNextButton_Click Exception [" 
									+ ex.GetType().Name + "][" + ex.Message + "] Dsp Update Aborted");
			}
		}

		/// <summary>
		/// The Cancel button stays visible, so the user can still back out of an older or
		/// same-version upload.
		/// </summary>
		private void SetForContinue(string text)
		{		
			warningRichTextBox.Rtf = text;	
			updateFormPictureBox.Image = SystemIcons.Warning.ToBitmap();
			updateNextButton.Text = "Continue";			
		}
		/// <summary>
		/// Close is the only way on from here, since the hardware mismatch blocks the upload.
		/// </summary>
		private void SetForCancel(string text)
		{			
			warningRichTextBox.Rtf = text;
			updateFormPictureBox.Image = SystemIcons.Warning.ToBitmap();
			updateCancelButton.Visible = false;
			updateNextButton.Text = "Close";			
		}
		#endregion

		#region CancelButton

		/// <summary>
		/// This button is hidden once an upload starts, so it only ever disposes the stream of a
		/// wizard that has not started uploading.
		/// </summary>
		private void updateCancelButton_Click(object sender, EventArgs e)
		{
			KillStream();
			Close();			
		}
		/// <summary>
		/// This returns true only when the user confirms; the pause is left set, so the worker
		/// sends no further lines before Kill stops it.
		/// </summary>
		private bool UpdateCancelled()
		{
			// The flag is set before the dialog opens, so the worker holds its current line while
			// the user decides.
			Pause = true;
			MessageForm dlg_form = new MessageForm(EvnoTra.Utils.MessageType.RichText , help.UpdateThreadExiting,
									"Exit Update", EvnoTra.Utils.ButtonType.OKCancel, EvnoTra.Utils.IconType.Warning); 

			if (!dlg_form.Disposing && !dlg_form.IsDisposed)
			{
				if (dlg_form.ShowDialog() != DialogResult.OK)
				{
					dlg_form.Dispose();
					// Declining clears the pause, and the worker resumes with the line it was
					// holding.
					return (Pause = false);
				}
				else
				{
					dlg_form.Dispose();
				}
			}
			else
				form.blanketErrorReport("DspUpdateWizard.UpdateCancelled Exception: Error loading MessageForm",
									EvnoTra.Utils.ErrorType.StatusLog);

			form.Invoke(form.updateStatus, new object[] { "Update Cancelled [re-start processor before re-connecting controller]" });
			
			// This also sets the cancel flag, so Run skips the remaining DoUpload calls and the
			// finish call.
			return (Cancel = true);
		}

		/// <summary>
		/// Closing is refused while the worker is alive, because a half-finished upload would be
		/// left running.
		/// </summary>
		private void UpdateWizard_FormClosing(object sender, FormClosingEventArgs e)
		{
			if (update_thread != null && update_thread.IsAlive)
			{
				e.Cancel = true;

				MessageForm dlg_form = new MessageForm(EvnoTra.Utils.MessageType.RichText , help.UpdateCantStop,
						"Oooops!", EvnoTra.Utils.ButtonType.OK, EvnoTra.Utils.IconType.Warning);

				if (!dlg_form.Disposing && !dlg_form.IsDisposed)
				{					
					dlg_form.ShowDialog();	
					dlg_form.Dispose();
				}
				else
					form.blanketErrorReport("DspUpdateWizard.UpdateWizard_FormClosing Exception: Error loading MessageForm",
									EvnoTra.Utils.ErrorType.StatusLog);
			}
		}
		#endregion
		#endregion

		#region Process Complete Methods

		/// <summary>
		/// This runs on the UI thread through Invoke from the worker, while the worker is still
		/// alive and blocked in that Invoke.
		/// </summary>
		private void ReportErrorOnThread(string error)
		{	
			form.Invoke(form.blanketErrorReport, new object[] {error, EvnoTra.Utils.ErrorType.StatusLog});

			// Setting the event first lets Kill's wait return at once, instead of waiting for a
			// worker that cannot finish until this handler returns.
			update_thread_stopped.Set();
			Kill(EvnoTra.Utils.KillType.StreamAndComs);
			Shutdown("Update Error", "Close", help.UpdateThreadError, EvnoTra.Utils.IconType.Warning);		
		}
		/// <summary>
		/// This is used for UI-thread failures with no running worker, so comms stays open and only
		/// the stream is closed.
		/// </summary>
		private void ReportError(string ex_error)
		{
			form.blanketErrorReport(ex_error, EvnoTra.Utils.ErrorType.StatusLog);

			Kill(EvnoTra.Utils.KillType.Stream);
			Shutdown("Update Error", "Close", help.UpdateError, EvnoTra.Utils.IconType.Warning);

			form.Invoke(form.updateStatus, new object[] { "Update Halted [re-start processor before re-connecting controller]" });
		}
		/// <summary>
		/// This is invoked by Run after all three files pass their checks; the event is set first
		/// for the same Invoke reason as in ReportErrorOnThread.
		/// </summary>
		private void FinishAndExit()
		{
			update_thread_stopped.Set();
			Kill(EvnoTra.Utils.KillType.StreamAndComs);
			Shutdown("Update Complete", "Close", help.UpdateCompleted, EvnoTra.Utils.IconType.Exclamation);

			form.Invoke(form.updateStatus, new object[] { "Update Complete [re-start processor before re-connecting controller]" });			
		}
		#endregion

		#region Process Complete Shutdown Methods
		/// <summary>
		/// This puts the form into its final state: the instructions panel is back, the progress
		/// panel is hidden, and one Close button is left; the main form's version text is cleared.
		/// </summary>
		private void Shutdown(string form_title, string button_text, string form_text, EvnoTra.Utils.IconType icon_type)
		{			
			warningGroupBox.Text = form_title;
			updateNextButton.Text = button_text;
			warningRichTextBox.Rtf = form_text;

			switch (icon_type)
			{
				case EvnoTra.Utils.IconType.Question:					
					updateFormPictureBox.Image = SystemIcons.Question.ToBitmap();
					break;
				case EvnoTra.Utils.IconType.Warning:	
					updateFormPictureBox.Image = SystemIcons.Warning.ToBitmap();
					break;
				case EvnoTra.Utils.IconType.Exclamation:					
					updateFormPictureBox.Image = SystemIcons.Exclamation.ToBitmap();
					break;				
			}

			if (!updateNextButton.Visible)
				updateNextButton.Show();

			if (!updateNextButton.Enabled)
				updateNextButton.Enabled = true;

			if (!warningGroupBox.Visible)
			{
				warningGroupBox.Show();
				progressGroupBox.Hide();
			}

			if (updateCancelButton.Visible)
				updateCancelButton.Hide();		

			form.Invoke(form.updateVersionText, new object[] { string.Empty });			
		}	
		#endregion

		#region Process termination Methods			
		private void KillStream()
		{
			if (io_stream != null)
			{
				io_stream.Dispose();
				io_stream = null;
			}
		}
		private void KillComs()
		{
			if (coms != null)
			{
				coms.UpdateExit();
				coms = null;
			}
		}
		/// <summary>
		/// This stops a live worker first, then releases the resources named by kill_type.
		/// </summary>
		private void Kill(EvnoTra.Utils.KillType kill_type)
		{		
			bool thread_killed;

			lock (close_lock)
			{
				thread_killed = false;

				if (update_thread != null && update_thread.IsAlive)
				{
					// The event asks DoUpload to leave its line loop; DoUpload answers by setting
					// update_thread_stopped.
					stop_update_thread.Set();

					while (update_thread.IsAlive)
					{
						// This waits in 100 ms slices and pumps messages between them; without
						// DoEvents a worker blocked in this.Invoke could never return, and both
						// threads would hang.
						if (WaitHandle.WaitAll(new ManualResetEvent[] { update_thread_stopped }, 100, true))
							break;

						Application.DoEvents();
					}
					thread_killed = true;
				}

				switch (kill_type)
				{
					case EvnoTra.Utils.KillType.Coms:
						KillComs();
						break;
					case EvnoTra.Utils.KillType.Stream:
						KillStream();
						break;
					case EvnoTra.Utils.KillType.StreamAndComs:
						KillStream();
						KillComs();
						break;
					// Any other kill type always closes the stream but closes comms only if a
					// worker had to be stopped.
					default:
						KillStream();
						if (thread_killed)
							KillComs();
						break;
				}
			}
		}
		#endregion

		#region Update Processing Methods
		/// <summary>
		/// This must run on the UI thread after SetNumLines, since the worker divides by
		/// progressbar_step.
		/// </summary>
		public void StartUpdate()
		{
			// During the upload the button cancels it. Shutdown makes it Close once the update
			// ends.
			updateNextButton.Text = "Cancel";
			updateCancelButton.Visible = false;
			progressGroupBox.Show();
			warningGroupBox.Hide();

			this.updateStatus("Initialising. Please Wait...");

			try
			{
				// Both events are reset before the worker starts, so a signal from an earlier run
				// cannot stop it at once.
				stop_update_thread.Reset();
				update_thread_stopped.Reset();
				update_thread = new Thread(new ThreadStart(Run));
				update_thread.Start();
			}
			catch (Exception ex)
			{
				this.Invoke(updateThreadError, new object[]{"UpdateDsp.UploadToDsp [" 
					+ ex.GetType().Name + "][" + ex.Message + "] Dsp Update Aborted"});				
			}
		}		
		/// <summary>
		/// This is the worker body; it reaches the form only through this.Invoke.
		/// </summary>
		private void Run()
		{
			// The normal connection is closed before the link is switched into update mode.
			coms.Close();

			if (coms.UpdateInit())
			{
				try
				{
					// Each file is sent only if no cancel has been confirmed since the previous
					// file finished.
					if (!Cancel)
						DoUpload(upload_files[1], EvnoTra.Utils.UploadType.Init);

					if (!Cancel)
						DoUpload(upload_files[2], EvnoTra.Utils.UploadType.Brick);

					if (!Cancel)
						DoUpload(upload_files[3], EvnoTra.Utils.UploadType.Brick);

					if (!Cancel)
						this.Invoke(updateThreadExit);
				}
				catch (Exception ex)
				{
					this.Invoke(updateThreadError, new object[]{"UpdateDsp.Run [" 
								+ ex.GetType().Name + "][" + ex.Message + "] Dsp Update Aborted"});
				}
			}
			else
			{
				this.Invoke(updateThreadError, new object[] {"UpdateDsp.Run [Coms.UpdateInit Error] Dsp Update Aborted"});
			}
		}
		/// <summary>
		/// The value is capped at Maximum (420 in the designer), so rounding in the step cannot
		/// push it past the end.
		/// </summary>
		private void IncrementProgressBar()
		{
			if (updateProgressBar.Value < updateProgressBar.Maximum)
				updateProgressBar.Value += 1;
		}		
		/// <summary>
		/// This sends every non-empty line of one file; a write or handshake failure throws to Run,
		/// which routes it to the thread-error handler.
		/// </summary>
		private void DoUpload(UploadFiles upload, EvnoTra.Utils.UploadType u_type)
		{
			// A stop request made before this file starts skips it entirely.
			if (!stop_update_thread.WaitOne(0, true))
			{
				string path = io_stream.FolderPath() + "\\" + upload.FileName;

				if (File.Exists(path) && io_stream != null)
				{
					this.Invoke(updateStatus, new object[] {"Uploading " + upload.FileName});

					io_stream.Open(upload.FileName);

					// Splitting on both CR and LF with empty entries removed means CRLF endings
					// and blank lines add no lines.
					string[] lines = io_stream.Read().Split(new char[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);			

					foreach (string l in lines)
					{
						// While the cancel question is open the line waits instead of being skipped.
						while (Pause && !stop_update_thread.WaitOne(100, true)) { }

						// The stop flag is checked again after any pause, so a confirmed cancel
						// breaks out before sending the held line.
						if (!stop_update_thread.WaitOne(0, true))
						{
							if (!Pause)
							{
								if (u_type == EvnoTra.Utils.UploadType.Init)
								{
									if (!coms.UpdateUpload(l))
										throw new ArgumentException("UpdateDsp.DoUpload: Write error");
								}
								else
								{
									if (!coms.UpdateBrick(l))
										throw new ArgumentException("UpdateDsp.DoUpload: Write error");									
								}

								progressbar_count++;

								// For example, with a step of 5 the bar moves on the 5th, 10th and
								// 15th lines, and so on.
								if (progressbar_count % progressbar_step == 0)
									this.Invoke(incrementProgressBar);
							}
							else
							{
								Thread.Sleep(100);
							}
						}
						else
							break;
					}

					// The file checks run only if the line loop was not stopped; on a stop, the
					// stopped event is signalled instead, which releases Kill's wait.
					if (!stop_update_thread.WaitOne(0, true))
					{
						this.Invoke(updateStatus, new object[] {"Authenticating " + upload.FileName + ". Please Wait..."});

						// Brick files need three more steps in order: a "Zgood" reply, then an
						// "OK" reply, then sending "y", with a one-second pause after each of the
						// first two.
						if (u_type == EvnoTra.Utils.UploadType.Brick)
						{
							if (!coms.UpdateHaveZgood())
								throw new ArgumentException("UpdateDsp.DoUpload: String \"Zgood\" not found");
							
							Thread.Sleep(1000);

							if (!coms.UpdateHaveOK())
								throw new ArgumentException("UpdateDsp.DoUpload: String \"OK\" not found");

							Thread.Sleep(1000);

							if (!coms.UpdateBrickAndClear("y"))
								throw new ArgumentException("UpdateDsp.DoUpload: Write \"y\" error");							
						}

						// Every file, init or brick, must end with a "v3" reply before the next
						// file is sent.
						if (!coms.UpdateHaveV3())
							throw new ArgumentException("UpdateDsp.DoUpload: String \"v3\" not found");							
					}
					else
					{
						update_thread_stopped.Set();
					}
				}
				else
				{
					if (io_stream != null)
						throw new FileNotFoundException("UpdateDsp.DoUpload: The file ~" + upload.FileName + " does not exist");
					else
						throw new FileNotFoundException("UpdateDsp.DoUpload: The I/O stream has closed");
				}
			}
		}
		#endregion

		#region Utility Methods
		#region Version Check
		/// <summary>
		/// This defaults to Newer, and the hardware-boundary checks return early before the plain
		/// ordering is compared.
		/// </summary>
		private EvnoTra.Utils.VersionType CheckVersions()
		{
			EvnoTra.Utils.VersionType result = EvnoTra.Utils.VersionType.Newer;

			try
			{
				double current_version = DoubleParse(WelroTo.Defaults.Instance.DspVersion);

				// Crossing the hardware-change version in either direction is rejected, whatever
				// the ordering of the two versions.
				if (current_version < WelroTo.Defaults.Instance.HardwareChangeDspVersion)
				{
					if (upload_files[0].Number >= WelroTo.Defaults.Instance.HardwareChangeDspVersion)
						return EvnoTra.Utils.VersionType.ForNewerHardware;
				}
				else if (current_version >= WelroTo.Defaults.Instance.HardwareChangeDspVersion)
				{
					if (upload_files[0].Number < WelroTo.Defaults.Instance.HardwareChangeDspVersion)
						return EvnoTra.Utils.VersionType.ForOlderHardware;
				}

				// Past the boundary checks, a lower manifest version gives Older, an equal one
				// Same, and anything higher stays Newer.
				if (upload_files[0].Number < current_version)
					result = EvnoTra.Utils.VersionType.Older;
				else if (upload_files[0].Number == current_version)
					result = EvnoTra.Utils.VersionType.Same;		
			}
			catch
			{ throw; }

			return result;
		}
		#endregion

		#region StatusLabel Setter
		private void UpdateStatus(string text)
		{
			updateStatusLabel.Text = "Status: " + text;
		}
		#endregion

		#region Manifest Init and content extraction

		/// <summary>
		/// This fills upload_files from the manifest and checks that every entry and upload file
		/// exists.
		/// </summary>
		private void LoadManifest()
		{
			try
			{
				string path = io_stream.FolderPath() + "\\" + manifest;

				if (!File.Exists(path))
					throw new FileNotFoundException("The file " + manifest + " Does not exist");
						
				io_stream.Open(manifest);
				// Splitting on spaces as well as line breaks turns the manifest into a flat token
				// list, in which each name token is followed by its number.
				string[] eles = io_stream.Read().Split(new char[] { '\r', '\n', ' '}, StringSplitOptions.RemoveEmptyEntries);

				for (int e = 0; e < eles.Length; e++)
				{
					// For example, the tokens "version_x 3.2" set the name to version_x and the
					// number to 3.2; e++ then skips the number token so it is not matched as a
					// name.
					if (eles[e].StartsWith(content[0]))
					{
						upload_files[0].FileName = eles[e].Trim();

						if (!string.IsNullOrEmpty(eles[e+1]))
						{
							upload_files[0].Number = DoubleParse(eles[e+1]);
							e++;
						}
					}
					else if (eles[e].StartsWith(content[1]))
					{						
						upload_files[1].FileName = eles[e].Trim();

						if (!string.IsNullOrEmpty(eles[e+1]))
						{
							upload_files[1].Number = DoubleParse(eles[e+1]);
							e++;
						}
					}
					else if (eles[e].Contains(content[2]))
					{						
						upload_files[2].FileName = eles[e].Trim();

						if (!string.IsNullOrEmpty(eles[e+1]))
						{
							upload_files[2].Number = DoubleParse(eles[e+1]);
							e++;
						}
					}
					else if (eles[e].Contains(content[3]))
					{						
						upload_files[3].FileName = eles[e].Trim();

						if (!string.IsNullOrEmpty(eles[e+1]))
						{
							upload_files[3].Number = DoubleParse(eles[e+1]);							
							e++;
						}
					}
				}

				// This requires all four entries to have a name and a number that is not negative.
				for (int u = 0; u < 4; u++)
				{
					if (string.IsNullOrEmpty(upload_files[u].FileName))
						throw new ArgumentException("The manifest file element [" +  u + "].FileName was not loaded");

					if (upload_files[u].Number < 0)						
						throw new ArgumentException("The manifest file element [" + u + "].Number was not loaded");					
				}

				// Index 0 is left out here because it is only read for its version and is never
				// opened.
				for (int f = 1; f < 4; f++)
				{
					path = io_stream.FolderPath() + "\\" + upload_files[f].FileName;

					if (!File.Exists(path))
						throw new FileNotFoundException("The file " + upload_files[f].FileName + " does not exist");
				}
			}
			catch
			{ throw; }
		}

		#endregion

		#region Set Manifest Content
		/// <summary>
		/// This checks each upload file against its stated line count and works out how many lines
		/// make one progress tick.
		/// </summary>
		private void SetNumLines()
		{
			try
			{	
				double total_lines = 0;

				for (int u = 1; u < upload_files.Length; u++)
				{					
					double stated_num = upload_files[u].Number;
					double counted_num = Convert.ToDouble(GetNumLines(upload_files[u].FileName));

					// For example, a stated count of 500 against 480 counted lines throws, but
					// fewer stated than counted is accepted.
					if (stated_num > counted_num)
						throw new Exception("Stated line count is > actual for: " + upload_files[u].FileName);
	
					total_lines += counted_num;
				}

				// For example, 2100 total lines over a maximum of 420 gives a step of 5, and 1050
				// lines gives 2.5, which rounds away from zero to 3.
				double progressbar_fraction = total_lines / updateProgressBar.Maximum;		
				progressbar_step = (int )Math.Round(progressbar_fraction, MidpointRounding.AwayFromZero);

				// Under 210 lines the fraction rounds to 0, so the step is clamped to 1 to keep
				// the modulo in DoUpload valid; the bar then ends short of full.
				if (progressbar_step < 1)
					progressbar_step = 1;
			}
			catch
			{ throw; }
		}
		/// <summary>
		/// The file's existence is checked before the stream opens it, and the line count is read
		/// from the open stream.
		/// </summary>
		private int GetNumLines(string file_name)
		{
			try
			{
				string path = io_stream.FolderPath() + "\\" + file_name;

				if (!File.Exists(path))											
					throw new FileNotFoundException("The file " + file_name + " Does not exist");
				
				io_stream.Open("\\" + file_name);
				return io_stream.LineCount();
			}
			catch
			{ throw; }
		}
		#endregion

		#region Double Parser
		/// <summary>
		/// The parse uses the invariant culture, so a manifest value such as 3.2 reads the same on
		/// systems that use a comma as the decimal separator.
		/// </summary>
		private double DoubleParse(string s)
		{
			try
			{
				return double.Parse(s, NumberFormatInfo.InvariantInfo);
			}
			catch
			{ throw; }
		}
		#endregion

		#endregion
	}
}
