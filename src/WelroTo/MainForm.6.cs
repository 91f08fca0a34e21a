/*
 * Wires up and drives several groups of the main window: output sliders and radio buttons, the DSP
 * update page, login and password change, session logs, serial port choice, and presets with undo.
 * Each Init method binds events and tooltips. The slider and radio handlers forward to helper
 * objects built in InitOutput, so InitOutput must run before those events fire. Login state goes
 * through coms, then UpdateLogin or UpdateLogout enable or disable the same controls, including
 * presets and undo. While the port list is rebuilt or changed in code, suspend_update is raised so
 * the combo box handler leaves Defaults.Instance.PortName alone.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using System.IO;
using EvnoTra.Utils;
using EvnoTra.Connections;
using EvnoTra.Controls;
using EvnoTra.Controls.Utils;

namespace WelroTo
    {
    partial class MainForm : System.Windows.Forms.Form
	{
        #region Output Group Methods

        /// <summary>
        /// Builds one update helper per output control and hooks the trackbar events that feed it.
        /// Each helper gets coms, its trackbar and text box, a range and a key string ("aesout",
        /// "alogout", "halfout", "tiltrc", "tiltratio", "lpfreq"). The handlers below only forward
        /// to these helpers, so each helper field must be set here before the user can move a
        /// control.
        /// </summary>
        private void InitOutput()
            {
            aesoutTrackBar.Scroll += new EventHandler(aesoutTrackBar_Scroll);
            aesoutTrackBar.MouseUp += new MouseEventHandler(aesoutTrackBar_MouseUp);
            // The range passed is read from the trackbar's own Minimum and Maximum, so changing
            // the designer range changes what the helper receives. The text after the key is the
            // unit suffix handed to the helper.
            aesoutDecimalUpdate = new UpdateDecimalSlider(this, coms, aesoutTrackBar, aesoutTextBox,
                aesoutTrackBar.Minimum, aesoutTrackBar.Maximum, 10, "aesout", " dBFS");
            ToolTip tt1 = master_tooltip.StandardTip();
            tt1.SetToolTip(aesoutTrackBar, "Set digital output ceiling (dB)");

            alogoutTrackBar.Scroll += new EventHandler(alogoutTrackBar_Scroll);
            alogoutTrackBar.MouseUp += new MouseEventHandler(alogoutTrackBar_MouseUp);
            alogoutDecimalUpdate = new UpdateDecimalSlider(this, coms, alogoutTrackBar, alogoutTextBox,
                alogoutTrackBar.Minimum, alogoutTrackBar.Maximum, 10, "alogout", " dBu");
            ToolTip tt2 = master_tooltip.StandardTip();
            tt2.SetToolTip(alogoutTrackBar, "Set analogue output ceiling (dB)");

            // The radio helper shares last_radiobutton and suspend_update with the rest of the
            // form and pairs each button with a value: Full with 0, Half with 1.
            halfoutButtonUpdate = new UpdateRadioButton(this, coms, last_radiobutton, suspend_update, "halfout",
                new RadioButtonGroup(halfoutFullRadioButton, 0),
                new RadioButtonGroup(halfoutHalfRadioButton, 1));
            ToolTip tt4 = master_tooltip.StandardTip();
            tt4.SetToolTip(halfoutFullRadioButton, "Set AES Output Rate to Full");
            ToolTip tt5 = master_tooltip.StandardTip();
            tt5.SetToolTip(halfoutHalfRadioButton, "Set AES Output Rate to Half");

            ToolTip tt6 = master_tooltip.StandardTip();
            tt6.SetToolTip(tiltrcTrackBar, "Set Tilt Frequency");
            tiltrcTrackBar.Scroll += new EventHandler(tiltrcTrackBar_Scroll);
            tiltrcTrackBar.MouseUp += new MouseEventHandler(tiltrcTrackBar_MouseUp);
            // Unlike the other sliders, the lower bound passed here is a fixed 1 rather than
            // tiltrcTrackBar.Minimum.
            tiltrcAltIntegerUpdate = new UpdateAltIntegerSlider(this, coms, tiltrcTrackBar, tiltrcTextBox,
                1, tiltrcTrackBar.Maximum, "tiltrc", string.Empty);

            ToolTip tt8 = master_tooltip.StandardTip();
            tt8.SetToolTip(tiltratioTrackBar, "Set Tilt Ratio");
            // Tilt ratio has only a MouseUp handler and passes null for the text box, so no text
            // field is tied to it and nothing is forwarded while dragging.
            tiltratioTrackBar.MouseUp += new MouseEventHandler(tiltratioTrackBar_MouseUp);
            tiltratioAltIntegerUpdate = new UpdateAltIntegerSlider(this, coms, tiltratioTrackBar, null,
                tiltratioTrackBar.Minimum, tiltratioTrackBar.Maximum, "tiltratio", string.Empty);

            lpfreqTrackBar.Scroll += new EventHandler(lpfreqTrackBar_Scroll);
            lpfreqTrackBar.MouseUp += new MouseEventHandler(lpfreqTrackBar_MouseUp);
            // The labels go to the helper in this exact order, which is not sorted by frequency:
            // the two 8 kHz entries come last. Inserting or reordering entries changes which label
            // sits at which position in the array the helper receives.
            lpfreqAltIndexUpdate = new UpdateAltIndexSlider(this, coms, lpfreqTrackBar, lpfreqTextBox,
                new String[] { "3.5 kHz @ 96/48", "4 kHz @ 96/48", "4.5 kHz @ 96/48", "5 kHz @ 96/48", "5.5 kHz @ 96/48",
                                "6 kHz @ 96/48", "6.5 kHz @ 96/48", "10 kHz NRSC @ 96/48", "15.5 kHz @ 96/48",
                                "6 kHz @ 88.2/44.1", "10 kHz NRSC @ 88.2/44.1", "15.5 kHz @ 88.2/44.1",
                                "19.5 kHz @ (either rate)", "8 kHz @ 96/48", "8 kHz @ 88.2/44.1"
                }, "lpfreq");
            ToolTip tt9 = master_tooltip.StandardTip();
            tt9.SetToolTip(lpfreqTrackBar, "Set LowPass Filter Frequency (kHz)");
            }

        /// <summary>
        /// Each Scroll and MouseUp handler below only forwards to the helper created in InitOutput
        /// for that control.
        /// </summary>
        private void aesoutTrackBar_Scroll(object sender, System.EventArgs e)
            {
            aesoutDecimalUpdate.Scroll();
            }

        private void aesoutTrackBar_MouseUp(object sender, MouseEventArgs e)
            {
            aesoutDecimalUpdate.MouseUp();
            }

        private void alogoutTrackBar_Scroll(object sender, System.EventArgs e)
            {
            alogoutDecimalUpdate.Scroll();
            }

        private void alogoutTrackBar_MouseUp(object sender, MouseEventArgs e)
            {
            alogoutDecimalUpdate.MouseUp();
            }

        /// <summary>
        /// Both radio handlers tell the shared helper which button raised the change, so it can
        /// pick the value paired with that button.
        /// </summary>
        private void halfoutFullRadioButton_CheckedChanged(object sender, System.EventArgs e)
            {
            halfoutButtonUpdate.CheckChanged(halfoutFullRadioButton);
            }

        private void halfoutHalfRadioButton_CheckedChanged(object sender, System.EventArgs e)
            {
            halfoutButtonUpdate.CheckChanged(halfoutHalfRadioButton);
            }

        private void tiltrcTrackBar_Scroll(object sender, System.EventArgs e)
            {
            tiltrcAltIntegerUpdate.Scroll();
            }

        private void tiltrcTrackBar_MouseUp(object sender, MouseEventArgs e)
            {
            tiltrcAltIntegerUpdate.MouseUp();
            }

        private void tiltratioTrackBar_MouseUp(object sender, MouseEventArgs e)
            {
            tiltratioAltIntegerUpdate.MouseUp();
            }

        private void lpfreqTrackBar_Scroll(object sender, System.EventArgs e)
            {
            lpfreqAltIndexUpdate.Scroll();
            }

        private void lpfreqTrackBar_MouseUp(object sender, MouseEventArgs e)
            {
            lpfreqAltIndexUpdate.MouseUp();
            }

        private void preempOnRadioButton_CheckedChanged(object sender, System.EventArgs e)
            {
            }

        private void preempOffRadioButton_CheckedChanged(object sender, System.EventArgs e)
            {
            }

        private void t50usRadioButton_CheckedChanged(object sender, System.EventArgs e)
            {
            }

        private void t75usRadioButton_CheckedChanged(object sender, System.EventArgs e)
            {
            }

        private void linkMonoRadioButton_CheckedChanged(object sender, System.EventArgs e)
            {
            }

        private void linkStereoRadioButton_CheckedChanged(object sender, System.EventArgs e)
            {
            }
        #endregion

        #region Update Group Methods

        /// <summary>
        /// Loads the DSP update help page as RTF and routes clicks on links inside it to
        /// StartProcess.
        /// </summary>
        private void InitUpdate()
            {
            updateRichTextBox.LinkClicked += new System.Windows.Forms.LinkClickedEventHandler(updateRichTextBox_LinkClicked);
            updateRichTextBox.Rtf = help_text.UpdateDsp;
            }

        private void updateRichTextBox_LinkClicked(object sender, System.Windows.Forms.LinkClickedEventArgs e)
            {
            StartProcess(e.LinkText);
            }

        /// <summary>
        /// Runs the DSP update wizard modally with Defaults.Instance.Delay switched off, then
        /// switches it back on once the dialog has closed. The dialog is shown only if the wizard
        /// did not end up disposed during construction, and it is disposed in both cases.
        /// </summary>
        private void updateDspButton_Click(object sender, System.EventArgs e)
            {
            Defaults.Instance.Delay = false;
            DspUpdateWizard dsp_update = new DspUpdateWizard(this, coms);
            if (!dsp_update.Disposing && !dsp_update.IsDisposed)
                dsp_update.ShowDialog();
            dsp_update.Dispose();
            Defaults.Instance.Delay = true;
            }

        private void selrolioLinkLabel_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
            {
            StartProcess("http://www.vendor.example");
            }
        #endregion

        #region Login Group Methods
        
        /// <summary>
        /// Lets Enter in the login box and in the retype box submit, and loads the change-password
        /// help text.
        /// </summary>
        private void InitLogin()
            {
            loginTextBox.KeyDown += new KeyEventHandler(loginTextBox_KeyDown);
            retypePassTextBox.KeyDown += new KeyEventHandler(retypePassTextBox_KeyDown);
            changePasswordTextBox.Rtf = help_text.ChangePassword;
            }

        private void loginButton_Click(object sender, System.EventArgs e)
            {
            Login();
            }

        private void loginTextBox_KeyDown(object sender, KeyEventArgs e)
            {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)
                Login();
            }

        /// <summary>
        /// The password is trimmed and upper-cased before coms.LoginUser, so " abcd " and "ABCD"
        /// are sent the same. On success any earlier error text is cleared and UpdateLogin switches
        /// the UI to the logged-in state. On failure the error label is shown and the box emptied
        /// for another try.
        /// </summary>
        private void Login()
            {
            string password = loginTextBox.Text.Trim().ToUpper();
            if (coms.LoginUser(password))
                {
                if (loginErrorLabel.Visible)
                    {
                    loginErrorLabel.Visible = false;
                    loginErrorLabel.Text = string.Empty;
                    }
                UpdateLogin();
                }
            else
                {
                loginErrorLabel.Visible = true;
                loginErrorLabel.ForeColor = Color.RoyalBlue;
                loginErrorLabel.Text = "[ password incorrect: please try again ]";
                loginTextBox.Text = string.Empty;
                }
            }

        /// <summary>
        /// Enables everything that needs a login: preset controls, modes, change-password fields
        /// and DSP update. The login panel is disabled so a second login cannot be sent. The admin
        /// password box is enabled only in easy mode, and undo is enabled only when p_control still
        /// holds entries from earlier work.
        /// </summary>
        public void UpdateLogin()
            {
            logcheckLabel.Text = "Logged-in";
            loggedinPictureBox.Show();
            loggedoutPictureBox.Hide();
            logoutButton.Enabled = true;
            loginTextBox.Text = string.Empty;
            loginPanel.Enabled = false;
            EnablePresetControls();
            modesButton.Enabled = true;
            UpdateChangePass(true);
            updateDspButton.Enabled = true;
            UpdateStatus("Logged-in");
            modesButton.Enabled = true;

            if(Defaults.Instance.IsModeEasy)
                {
                adminPasswordTextBox.Enabled = true;
                adminPasswordLabel.Enabled = true;
                }
            adminPasswordTextBox.Text = string.Empty;

            if (p_control.UndoStackSize() > 0)
                undoButton.Enabled = true;
            }

        private void logoutButton_Click(object sender, System.EventArgs e)
            {
            Logout();
            }

        /// <summary>
        /// After coms.Logout the UI is reset according to whether the link is still open. If
        /// connected, the login panel stays usable for the next login; if not, the form falls back
        /// to the disconnected view.
        /// </summary>
        private void Logout()
            {
            coms.Logout();
            if (coms.Connected)
                UpdateLogout(true);
            else
                UpdateLogout(false);
            }

        /// <summary>
        /// Called when the login times out. The UI is reset first, then the user is told. In easy
        /// mode a warning message is shown. In expert mode an admin login dialog is shown, and any
        /// result other than OK closes coms. If that dialog is already disposed after construction,
        /// the error is logged and coms is closed as well.
        /// </summary>
        private void UpdateTimeout(bool connected)
            {
            UpdateLogout(connected);

            //if in EASY mode update with message
            //if in EXPERT mode update with advanced admin password screen
            if (Defaults.Instance.IsModeEasy)
                {
                MessageForm mf = new MessageForm(MessageType.RichText, this.help_text.LoginTimeout, "Login Timeout!",
                    ButtonType.OK, IconType.Warning);
                if (!mf.Disposing && !mf.IsDisposed)
                    {
                    mf.ShowDialog();
                    mf.Dispose();
                    }
                else
                    BlanketErrorReport("UpdateTimeout Exception: Error loading MessageForm [Message: Login has Timed-out! Please log-in]", ErrorType.StatusLog);
                }
            else
                {
                AdminLogin mf2 = new AdminLogin(this, coms, help_text.AdminLoginTimeout, MessageType.RichText);
                if (!mf2.Disposing && !mf2.IsDisposed)
                    {
                    DialogResult result = mf2.ShowDialog();
                    if (result != DialogResult.OK)
                        coms.Close();
                    mf2.Dispose();
                    }
                else
                    {
                    BlanketErrorReport("UpdateTimeout Exception: Error loading AdminLogin [Message: shutting down]", ErrorType.StatusLog);
                    coms.Close();
                    }
                }
            }

        /// <summary>
        /// Moves the user to the Login group box after connecting. last_groupbox.LastMenuBox tracks
        /// which menu box is showing, so the old one is hidden before the field is pointed at
        /// GBLogin and shown. The switch happens only when the menu list is visible and the login
        /// box is not already shown.
        /// </summary>
        private void UpdateLoginFocus()
            {
            //on connect we want to show login info
            connectionsPanel.Enabled = false;
            if (menuListPanel.Visible && !GBLogin.Visible)
                {
                SelectMenuNode("Security", "Login");
                last_groupbox.LastMenuBox.Hide();
                last_groupbox.LastMenuBox = GBLogin;
                last_groupbox.LastMenuBox.Show();
                }

            connectedLabel.Text = "Connected";
            connectedPictureBox.Show();
            disconnectedPictureBox.Hide();
            }

        /// <summary>
        /// Shared reset used by both Logout and UpdateTimeout. The connected flag picks between
        /// keeping the login panel open (still connected) and showing the disconnected state with
        /// the connections panel re-enabled. The steps after the branch disable every control that
        /// UpdateLogin enabled, so the two methods need to stay in step when controls are added.
        /// </summary>
        private void UpdateLogout(bool connected)
            {
            //update user interface in post-commands
            logcheckLabel.Text = "Logged-out";
            loggedoutPictureBox.Show();
            loggedinPictureBox.Hide();

            loginErrorLabel.Visible = false;
            logoutButton.Enabled = false;
            loginTextBox.Text = string.Empty;

            if (connected)
                {
                loginPanel.Enabled = true;
                UpdateLoginFocus();
                }
            else
                {
                loginPanel.Enabled = false;
                connectionsPanel.Enabled = true;
                connectedLabel.Text = "Disconnected";
                disconnectedPictureBox.Show();
                connectedPictureBox.Hide();
                }

            DisablePresetControls();
            updateDspButton.Enabled = false;
            UpdateChangePass(false);
            undoButton.Enabled = false;
            modesButton.Enabled = false;

            adminPasswordTextBox.Text = string.Empty;
            adminPasswordTextBox.Enabled = false;
            adminPasswordLabel.Enabled = false;
            }

        /// <summary>
        /// Enables or disables all change-password controls together; the status label is included,
        /// so its last message greys out with the rest.
        /// </summary>
        private void UpdateChangePass(bool enabled)
            {
            changePassLabel.Enabled = enabled;
            changePassButton.Enabled = enabled;
            oldPassLabel.Enabled = enabled;
            oldPassTextBox.Enabled = enabled;
            newPassLabel.Enabled = enabled;
            newPassTextBox.Enabled = enabled;
            retypePassLabel.Enabled = enabled;
            retypePassTextBox.Enabled = enabled;
            loginStatusLabel.Enabled = enabled;
            }

        private void changePassButton_Click_1(object sender, System.EventArgs e)
            {
            ChangePass();
            }

        private void retypePassTextBox_KeyDown(object sender, KeyEventArgs e)
            {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)
                ChangePass();
            }

        /// <summary>
        /// Runs four checks in sequence, and each runs only while result is still 0, so the first
        /// failure decides the message. Result codes 1, 2 and 3 name the old, new and retyped field
        /// in that order. For example, old "ab1" stops at the length check with code 1, while
        /// "ab-1" passes length and stops at the character check. Upper-casing happens after the
        /// length check, so lowercase input is accepted. Every path ends by emptying all three
        /// boxes.
        /// </summary>
        private void ChangePass()
            {
            string old = oldPassTextBox.Text.Trim();
            string nu = newPassTextBox.Text.Trim();
            string re = retypePassTextBox.Text.Trim();
            string[] passes = new string[] { old, nu, re };

            string note = String.Empty;

            int result = CheckPassBounds(passes);
            if (result > 0)
                {
                if(result == 1)
                    note = "Error: old password is not 4 characters";
                else if(result == 2)
                    note = "Error: new password is not 4 characters";
                else if (result == 3)
                    note = "Error: retyped password is not 4 characters";
                }

            //should be okay, so let's check the contents
            //upper-case them as necessary
            if(result == 0)
                {
                for (int i = 0; i < passes.Length; i++)
                    passes[i] = passes[i].ToUpper();
                result = CheckPassChars(passes);
                if (result > 0)
                    {
                    if(result == 1)
                        note = "Error: old password must contain alpha-numeric characters only";
                    else if (result == 2)
                        note = "Error: new password must contain alpha-numeric characters only";
                    else if (result == 3)
                        note = "Error: retyped password must contain alpha-numeric characters only";
                    }
                }

            if(result == 0)
                {
                result = CheckPassMatch(passes[1], passes[2]);
                if(result > 0)
                    note = "Error: new password and retyped password do not match";
                }

            if (result == 0)
                {
                // Only reached when all local checks pass; codes 1 to 3 come from coms. Any other
                // positive code leaves note empty, so the label shows just "Status: ".
                result = coms.ChangePassword(passes[0], passes[1]);
                if(result > 0)
                    {
                    switch(result)
                        {
                        case 1:
                            note = "Error: old password was not accepted by the processor";
                            break;
                        case 2:
                            note = "Error: new password was not accepted by the processor";
                            break;
                        case 3:
                            note = "Error: change password encountered error while processing";
                            break;
                        }
                    }
                }

            if (result > 0)
                loginStatusLabel.Text = "Status: " + note;
            else
                {
                loginStatusLabel.Text = "Status: Password Changed";
                // After a successful change the change-password controls are disabled.
                UpdateChangePass(false);
                }

            oldPassTextBox.Text = string.Empty;
            newPassTextBox.Text = string.Empty;
            retypePassTextBox.Text = string.Empty;
            }

        /// <summary>
        /// Returns the 1-based position of the first string whose length is not exactly 4, or 0 if
        /// all are 4. For {"ABCD","AB","XYZW"} it returns 2.
        /// </summary>
        private int CheckPassBounds(string[] passes)
            {
            for (int i = 0; i < passes.Length; i++)
                { if (passes[i].Length != 4) return i + 1; }
            return 0;
            }

        /// <summary>
        /// Returns the 1-based position of the first string holding a character that is neither a
        /// digit nor upper case, or 0. It is called after ToUpper, so a lowercase letter has
        /// already become upper case and passes, while a symbol such as '-' fails.
        /// </summary>
        private int CheckPassChars(string[] passes)
            {
            for (int i = 0; i < passes.Length; i++)
                {
                for (int j = 0; j < passes[i].Length; j++)
                    {
                    if (!char.IsDigit(passes[i], j) && !char.IsUpper(passes[i], j))
                        { return i + 1; }
                    }
                }
            return 0;
            }

        /// <summary>
        /// string.Equals compares ordinally and case-sensitively, but both inputs have already been
        /// upper-cased by ChangePass.
        /// </summary>
        private int CheckPassMatch(string one, string two)
            {
            if (!one.Equals(two)) return 1;
            return 0;
            }

        #endregion

        #region Log Tabs Methods

        private void InitLogs()
            {
            ToolTip tt = master_tooltip.StandardTip();
            tt.SetToolTip(logsComboBox, "View last nine session logs");            
            }

        /// <summary>
        /// The combo index is passed straight to view_log.ShowLog, so entry 0 is the current
        /// session and later entries follow the order given to UpdateLogComboBox. Nothing happens
        /// until view_log is set.
        /// </summary>
        private void logsComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
            {
            if(view_log != null)
                {
                int comboSelectIndex = logsComboBox.SelectedIndex;
                view_log.ShowLog(comboSelectIndex);
                }
            }
        
        public void UpdateLog(string text)
            {
            view_log.WriteLog(text);
            }

        public void UpdateLogLabel(string text)
            {
            logsMessageLabel.Text = "Message: " + text;
            }

        /// <summary>
        /// Appends one line with a CRLF ending and scrolls so the newest line stays in view.
        /// </summary>
        public void UpdateLogText(string text)
            {
            logsTextBox.AppendText(text + "\r\n");
            logsTextBox.ScrollToCaret();
            }

        public void RewriteLogText(string text)
            {
            logsTextBox.Text = text;
            }

        /// <summary>
        /// The current session always takes entry 1, and the listed logs are numbered from 2. The
        /// loop stops at the first null or empty string, so for {"a", "", "b"} only "2: a" is
        /// added. Setting SelectedIndex to 0 raises SelectedIndexChanged when the index changes,
        /// which shows the current session log through the handler above.
        /// </summary>
        public void UpdateLogComboBox(ArrayList list)
            {
            logsComboBox.BeginUpdate();
            logsComboBox.Items.Add("1: Current Session Log");

            if (list.Count > 0)
                {
                int i = 2;
                foreach (string str in list)
                    {
                    if (string.IsNullOrEmpty(str))
                        break;
                    logsComboBox.Items.Add(i.ToString() + ": " + str);
                    i++;
                    }
                }
            logsComboBox.SelectedIndex = 0;
            logsComboBox.EndUpdate();
            }
        #endregion

        #region Connections Methods

        /// <summary>
        /// The port scan runs with suspend_update raised so the items being added and selected do
        /// not trigger a write-back from comportComboBox_SelectedIndexChanged. The serial settings
        /// are shown as read-only labels taken from Defaults.Instance and coms.
        /// </summary>
        private void InitConnections()
            {
            ToolTip tt1 = master_tooltip.StandardTip();
            ToolTip tt2 = master_tooltip.StandardTip();
            ToolTip tt3 = master_tooltip.BubbleTip("Rescan Ports");
            ToolTip tt4 = master_tooltip.BubbleTip("Connect USB");

            tt1.SetToolTip(comportComboBox, "Set the Coms Port to use [default is COM1 or last used]");
            tt2.SetToolTip(comportLabel, "Set the Coms Port to use [default is COM1 or last used port]");
            tt3.SetToolTip(rescanPortsButton, "Scan for available Ports. This\r\nis useful if you have connected\r\nthe USB lead after starting the\r\ncontroller GUI.");
            tt4.SetToolTip(selectUsbButton, "The USB connection adds a virtual\r\nComPort on your PC. You will do no harm\r\nif you press this button and USB is not\r\nconnected, simply choose another port.");

            //initialise serial port details
            suspend_update.Suspend = true;
            comportComboBox.BeginUpdate();
            ComPortScan();
            comportComboBox.EndUpdate();
            suspend_update.Suspend = false;

            //set defaults for baud
            baudrateLabel.Text = "BaudRate: " + Defaults.Instance.BaudRate.ToString();
            dataBitsLabel.Text = "Data Bits: " + Defaults.Instance.DataBits.ToString();
            stopbitsLabel.Text = "Stop Bits: " + Defaults.Instance.StopBitsNumber;
            parityLabel.Text = "Parity: " + Defaults.Instance.Parity;
            handshakeLabel.Text = "Handshake: " + Defaults.Instance.HandShake;
            timeoutLabel.Text = "Timeout [ms]: " + coms.ComsTimeout.ToString();
            }

        /// <summary>
        /// Fills the port combo box and reselects the saved port. If reading coms.ComsList throws,
        /// the inner cause's type and the outer message are logged and the list is treated as
        /// empty. If the saved port is absent, the first port is chosen and saved over it. For
        /// example, saved "COM9" with ports {COM1, COM3} selects COM1 and stores COM1. With no
        /// ports, nothing is selected and PortName keeps its old value.
        /// </summary>
        private void ComPortScan()
            {
            string com = Defaults.Instance.PortName;
            ArrayList init_list = new ArrayList();

            //scan for available ports, update combo box
            //save com port for reference

            //prevent exceptions thrown if no ports are found
            try
                {
                init_list = coms.ComsList;
                }
            catch(Exception e)
                {
                Exception cause = e.InnerException != null ? e.InnerException : e;
                BlanketErrorReport("ComPortScan Exception [" + cause.GetType().Name
                    + "][" + e.Message + "]", ErrorType.StatusLog);
                init_list.Clear();
                }
            comportComboBox.Items.Clear();   //always reset the port list

            int index = -1;
            for (int i = 0; i < init_list.Count; i++)
                {
                // If the same name appears more than once, index ends on the last match.
                if (com.Equals(init_list[i]))
                    index = i;
                comportComboBox.Items.Add(init_list[i]);
                }

            if (index == -1)
                index = 0;

            if (comportComboBox.Items.Count > 0)
                {
                comportComboBox.SelectedIndex = index;
                //into the defaults also for future use
                Defaults.Instance.PortName = comportComboBox.SelectedItem.ToString();
                }
            }

        /// <summary>
        /// Saves the user's choice as the default port, but only when not suspended and while
        /// disconnected, so the port cannot change under an open link. It writes only when the name
        /// differs from the stored one.
        /// </summary>
        private void comportComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
            {
            if (!suspend_update.Suspend && coms != null && !coms.Connected)
                {
                int index = comportComboBox.SelectedIndex;
                string current = Defaults.Instance.PortName;
                string test = comportComboBox.SelectedItem.ToString();
                if (!current.Equals(test))
                    Defaults.Instance.PortName = test;
                }
            }

        /// <summary>
        /// Rescans only while disconnected. The combo box and USB button are disabled during the
        /// scan, and suspend_update is raised so the rebuild does not write back a port.
        /// </summary>
        private void rescanButton_Click(object sender, System.EventArgs e)
            {
            if (coms != null && !coms.Connected)
                {
                suspend_update.Suspend = true;
                comportComboBox.BeginUpdate();
                comportComboBox.Enabled = false;
                selectUsbButton.Enabled = false;
                ComPortScan();
                comportComboBox.Enabled = true;
                selectUsbButton.Enabled = true;
                comportComboBox.EndUpdate();
                suspend_update.Suspend = false;
                }
            }

        /// <summary>
        /// Selects the last entry in the port list and saves it as the default. This only happens
        /// while disconnected and when at least two ports are listed; with one or none nothing
        /// changes. suspend_update is raised so the selection is not written again by the combo box
        /// handler.
        /// </summary>
        private void connectUsbButton_Click(object sender, System.EventArgs e)
            {
            if (coms != null && !coms.Connected)
                {
                suspend_update.Suspend = true;
                int index = comportComboBox.Items.Count;
                if (index > 1)
                    {
                    comportComboBox.SelectedIndex = index - 1;
                    Defaults.Instance.PortName = comportComboBox.SelectedItem.ToString();
                    }
                suspend_update.Suspend = false;
                }
            }
        #endregion

        #region Preset Group Methods

        /// <summary>
        /// Only sets tooltips. saveToFileButton is given a tooltip twice, and the second text set
        /// is the one shown.
        /// </summary>
        private void InitPresets()
            {
            ToolTip pt1 = master_tooltip.StandardTip();   //a clear tip
            ToolTip pt2 = master_tooltip.StandardTip();   //a clear tip
            ToolTip pt3 = master_tooltip.StandardTip();   //a clear tip
            ToolTip pt4 = master_tooltip.BubbleTip("Factory Presets");
            ToolTip pt5 = master_tooltip.BubbleTip("User Preset Files");
            ToolTip pt6 = master_tooltip.StandardTip();   //a clear tip
            ToolTip pt7 = master_tooltip.StandardTip();   //a clear tip

            pt1.SetToolTip(factoryPresetButton0, "Unload custom/factory presets and re-load last saved preset");
            pt2.SetToolTip(presetNameLabel, "The name of the preset currently loaded into Processor");
            pt3.SetToolTip(saveToFileButton, "Save a custom preset to file");
            pt4.SetToolTip(factoryPresetLabel, "Press a preset button to load the factory preset\r\ninto the Processor. Values for each preset are displayed\r\nthe window opposite.");
            pt5.SetToolTip(customPresetLabel, "User preset files are stored by you on your PC.\r\nPress the 'Open File' button to load\r\na user preset file into the Processor.\r\nValues for each preset are displayed in the\r\nwindow opposite.");
            pt6.SetToolTip(loadSetupCheckBox, "Tick to Load Setup Values with Presets");
            pt7.SetToolTip(saveToFileButton, "Save a preset to file on the PC");
            }

        /// <summary>
        /// Factory buttons 1 to 9 each pass their own array position, which PreviewFactoryPreset
        /// uses both as the p_control index and as the factory_preset_buttons index.
        /// </summary>
        private void factoryPreset1_Click(object sender, System.EventArgs e)
            {
            PreviewFactoryPreset(1);
            }

        private void factoryPreset2_Click(object sender, System.EventArgs e)
            {
            PreviewFactoryPreset(2);
            }

        private void factoryPreset3_Click(object sender, System.EventArgs e)
            {
            PreviewFactoryPreset(3);
            }

        private void factoryPreset4_Click(object sender, System.EventArgs e)
            {
            PreviewFactoryPreset(4);
            }

        private void factoryPreset5_Click(object sender, System.EventArgs e)
            {
            PreviewFactoryPreset(5);
            }

        private void factoryPreset6_Click(object sender, System.EventArgs e)
            {
            PreviewFactoryPreset(6);
            }

        private void factoryPreset7_Click(object sender, System.EventArgs e)
            {
            PreviewFactoryPreset(7);
            }

        private void factoryPreset8_Click(object sender, System.EventArgs e)
            {
            PreviewFactoryPreset(8);
            }

        private void factoryPreset9_Click(object sender, System.EventArgs e)
            {
            PreviewFactoryPreset(9);
            }

        //index is button index
        private void PreviewFactoryPreset(int index)
            {
            this.Cursor = Cursors.WaitCursor;
            ArrayList list = p_control.PreviewFactoryPreset(index);
            if (list.Count > 0)
                {
                presetText.PresetList = list;
                presetNameTextBox.Text = factory_preset_buttons[index].Text;

                factory_preset_buttons[0].Enabled = true;   //button0 is re-load
                UncheckCustomPresetButtons();
                }
            this.Cursor = Cursors.Default;
            }

        /// <summary>
        /// Accepts only 1 to Length-1, so button 0, the reload button, never gets renamed and an
        /// out-of-range index is ignored.
        /// </summary>
        private void UpdateFactoryButtonText(int index, string name)
            {
            if (index > 0 && index < factory_preset_buttons.Length)
                factory_preset_buttons[index].Text = name;
            }

        /// <summary>
        /// Shows the preset currently held by p_control under the name at factory index 0, or
        /// clears the table and name if that list is empty. Button 0 is disabled because the
        /// display already matches the loaded state.
        /// </summary>
        private void DisplayCurrentState()
            {
            ArrayList list = p_control.LoadCurrentPreset();

            if (list.Count > 0)
                {
                presetText.PresetList = list;
                presetNameTextBox.Text = p_control.GetFactoryName(0);
                }
            else
                {
                presetText.PresetList = null;
                presetNameTextBox.Text = string.Empty;
                }

            factory_preset_buttons[0].Enabled = false;
            UncheckCustomPresetButtons();
            }

        private void UncheckCustomPresetButtons()
            {
            foreach (RadioButton rb in custom_preset_buttons)
                {
                if (rb.Checked)
                    rb.Checked = false;
                }
            }

        /// <summary>
        /// Starts at 1, so the reload button 0 keeps whatever state the preview and reload paths
        /// gave it. A custom slot is enabled only if its text box already has a name, which
        /// openPreset_Click sets when a file is loaded.
        /// </summary>
        private void EnablePresetControls()
            {
            for (int i = 1; i < factory_preset_buttons.Length; i++)
                factory_preset_buttons[i].Enabled = true;
            for (int i = 0; i < custom_preset_buttons.Length; i++)
                {
                if (custom_preset_textboxes[i].Text.Length > 0)
                    {
                    custom_preset_textboxes[i].Enabled = true;
                    custom_preset_buttons[i].Enabled = true;
                    }
                }

            openPresetButton.Enabled = true;
            saveToFileButton.Enabled = true;
            presetNameLabel.Enabled = true;
            factoryPresetLabel.Enabled = true;
            customPresetLabel.Enabled = true;
            presetText.Enabled = true;
            loadSetupCheckBox.Enabled = true;
            }

        private void loadSetupCheckBox_CheckedChanged(object sender, EventArgs e)
            {
            if (loadSetupCheckBox.Checked)
                Defaults.Instance.LoadSetupValues = true;
            else
                Defaults.Instance.LoadSetupValues = false;
            }

        /// <summary>
        /// Unlike EnablePresetControls this includes button 0. Factory names and the preset table
        /// are cleared only when the link is down, so logging out while still connected keeps them
        /// for the next login. Only custom slots that are enabled are unchecked and disabled.
        /// </summary>
        private void DisablePresetControls()
            {
            for (int i = 0; i < factory_preset_buttons.Length; i++)
                {
                //don't change text unless not connected
                if (i > 0 && !coms.Connected)
                    factory_preset_buttons[i].Text = string.Empty;
                factory_preset_buttons[i].Enabled = false;
                }
            for (int i = 0; i < custom_preset_buttons.Length; i++)
                {
                if (custom_preset_textboxes[i].Enabled)
                    {
                    if (custom_preset_buttons[i].Checked)
                        custom_preset_buttons[i].Checked = false;
                    custom_preset_textboxes[i].Enabled = false;
                    custom_preset_buttons[i].Enabled = false;
                    }
                }

            if (!coms.Connected)
                {
                presetNameTextBox.Text = string.Empty;
                presetText.PresetList = null;
                }

            openPresetButton.Enabled = false;
            saveToFileButton.Enabled = false;
            presetNameLabel.Enabled = false;
            factoryPresetLabel.Enabled = false;
            customPresetLabel.Enabled = false;
            presetText.Enabled = false;
            loadSetupCheckBox.Enabled = false;
            }

        /// <summary>
        /// Does nothing unless connected. It loads the factory presets into p_control, copies their
        /// names onto buttons 1 and up, and shows table 0 if the preset panel is visible. It then
        /// calls SwapMode when the current preset's mode differs from the UI's easy or expert mode.
        /// </summary>
        private void InitialisePresets()
            {
            if (coms.Connected)
                p_control.StartFactoryPresets(help_text);

            if (coms.Connected)
                {
                for (int i = 1; i < factory_preset_buttons.Length; i++)
                    factory_preset_buttons[i].Text = p_control.GetFactoryName(i);

                if (presetTextPanel.Visible)
                    {
                    this.presetText.PresetList = p_control.GetFactoryPresetTable(0);
                    this.presetNameTextBox.Text = p_control.GetFactoryName(0);	//set first buttons name
                    }

                //switch screens to match the mode of the current preset
                if (p_control.IsCurrentPresetExpert() && Defaults.Instance.IsModeEasy)
                    SwapMode(SwapPresets.False);
                if (p_control.IsCurrentPresetEasy() && Defaults.Instance.IsModeExpert)    //same criteria as above
                    SwapMode(SwapPresets.False);
                }
            }

        /// <summary>
        /// Reloads the last saved preset through p_control. Only a non-empty result updates the
        /// table and name and disables this button again.
        /// </summary>
        private void factoryPresetButton0_Click(object sender, EventArgs e)
            {
            this.Cursor = Cursors.WaitCursor;
            ArrayList list = p_control.LoadLastSavedPreset();
            if (list.Count > 0)
                {
                presetText.PresetList = list;
                factory_preset_buttons[0].Enabled = false;
                presetNameTextBox.Text = p_control.GetFactoryName(0);
                UncheckCustomPresetButtons();
                }
            this.Cursor = Cursors.Default;
            }

        /// <summary>
        /// Enables undo when p_control reports that the command was stacked; a button that is
        /// already enabled is left alone.
        /// </summary>
        private void UpdateUndoStack(string command)
            {
            if (p_control.UpdateUndoStack(command) && !undoButton.Enabled)
                //update the undoButton in case of first command to Stack
                undoButton.Enabled = true;
            }

        /// <summary>
        /// Recomputes the undo button from the stack size after p_control updates the stack, so it
        /// can also be switched off here.
        /// </summary>
        private void UpdateUndoStack()
            {
            p_control.UpdateUndoStack();
            if (p_control.UndoStackSize() > 0)
                undoButton.Enabled = true;
            else
                undoButton.Enabled = false;
            }

        private void undoButton_Click(object sender, EventArgs e)
            {
            PopStack();
            }

        private void MainForm_KeyDown(object sender, KeyEventArgs e)
            {
            // Ctrl+Z undoes the same way as the button, and only while the button is enabled, so
            // not after a logout.
            if (e.KeyCode == Keys.Z && e.Control == true && undoButton.Enabled)
                {
                PopStack();
                e.Handled = true;
                }
            }

        /// <summary>
        /// Pops one step through p_control and disables undo once the stack is empty, which also
        /// stops the Ctrl+Z path in MainForm_KeyDown.
        /// </summary>
        private void PopStack()
            {
            p_control.PopStack();

            //if no more in Stack, then disable button
            if (p_control.UndoStackSize() < 1)
                undoButton.Enabled = false;
            }

        private void saveToFileButton_Click(object sender, EventArgs e)
            {
            p_control.SaveToFile();
            }

        /// <summary>
        /// p_control returns the custom slot the file went into. A valid slot gets its name shown
        /// and becomes enabled and checked. -1 means nothing was loaded and is silent.
        /// </summary>
        private void openPreset_Click(object sender, EventArgs e)
            {
            int index = p_control.OpenPresetFile();

            if (index < custom_preset_buttons.Length && index > -1)
                { //was successful
                //enable buttons
                custom_preset_textboxes[index].Enabled = true;
                custom_preset_textboxes[index].Text = p_control.GetCustomName(index);
                custom_preset_buttons[index].Enabled = true;
                custom_preset_buttons[index].Checked = true;
                }
            else if (index != -1)  //error if index is greater than size of array or negative
                BlanketErrorReport("openPreset_Click Error: Index (" + index.ToString() + ") out of bounds [preset not loaded]", ErrorType.Preset);
            }
        #endregion
        }
    }
