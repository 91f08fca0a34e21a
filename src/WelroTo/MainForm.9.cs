/*
 * Builds hidden settings panels and the login indicator, and wires control events to handlers.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace WelroTo
{
    internal partial class MainForm : Form
    {
        #region Component Designer generated code

        /// <summary>
        /// The four GB panels share one position and size, and all start hidden.
        /// </summary>
        private void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.changePassHelpGroupBox.Controls.Add(this.changePasswordTextBox);
            this.changePassHelpGroupBox.Location = new System.Drawing.Point(230, 10);
            this.changePassHelpGroupBox.Name = "changePassHelpGroupBox";
            this.changePassHelpGroupBox.Size = new System.Drawing.Size(210, 170);
            this.changePassHelpGroupBox.TabIndex = 0;
            this.changePassHelpGroupBox.TabStop = false;

            this.changePasswordTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.changePasswordTextBox.Cursor = System.Windows.Forms.Cursors.Default;
            this.changePasswordTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.changePasswordTextBox.Location = new System.Drawing.Point(5, 16);
            this.changePasswordTextBox.Name = "changePasswordTextBox";
            this.changePasswordTextBox.Size = new System.Drawing.Size(200, 144);
            this.changePasswordTextBox.TabIndex = 0;
            this.changePasswordTextBox.Text = "";

            this.groupBox1.Controls.Add(this.logcheckLabel);
            this.groupBox1.Controls.Add(this.loggedoutPictureBox);
            this.groupBox1.Controls.Add(this.loggedinPictureBox);
            this.groupBox1.Location = new System.Drawing.Point(606, 493);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(82, 28);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;

            this.logcheckLabel.AutoSize = true;
            this.logcheckLabel.Location = new System.Drawing.Point(18, 11);
            this.logcheckLabel.Name = "logcheckLabel";
            this.logcheckLabel.Size = new System.Drawing.Size(61, 13);
            this.logcheckLabel.TabIndex = 0;
            this.logcheckLabel.Text = "Logged-out";

            this.loggedoutPictureBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.loggedoutPictureBox.Image = ((System.Drawing.Image)(resources.GetObject("loggedoutPictureBox.Image")));
            this.loggedoutPictureBox.Location = new System.Drawing.Point(5, 11);
            this.loggedoutPictureBox.Margin = new System.Windows.Forms.Padding(0);
            this.loggedoutPictureBox.Name = "loggedoutPictureBox";
            this.loggedoutPictureBox.Size = new System.Drawing.Size(12, 12);
            this.loggedoutPictureBox.TabIndex = 0;
            this.loggedoutPictureBox.TabStop = false;

            this.loggedinPictureBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.loggedinPictureBox.Image = ((System.Drawing.Image)(resources.GetObject("loggedinPictureBox.Image")));
            this.loggedinPictureBox.Location = new System.Drawing.Point(5, 11);
            this.loggedinPictureBox.Margin = new System.Windows.Forms.Padding(0);
            this.loggedinPictureBox.Name = "loggedinPictureBox";
            this.loggedinPictureBox.Size = new System.Drawing.Size(12, 12);
            this.loggedinPictureBox.TabIndex = 0;
            this.loggedinPictureBox.TabStop = false;

            this.undoButton.Enabled = false;
            this.undoButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.undoButton.Location = new System.Drawing.Point(556, 498);
            this.undoButton.Margin = new System.Windows.Forms.Padding(0);
            this.undoButton.Name = "undoButton";
            this.undoButton.Size = new System.Drawing.Size(45, 24);
            this.undoButton.TabIndex = 0;
            this.undoButton.TabStop = false;
            this.undoButton.Text = "Undo";
            this.undoButton.UseVisualStyleBackColor = true;
            this.undoButton.Click += new System.EventHandler(this.undoButton_Click);

            this.GBModes.Controls.Add(this.modesButtonGroupBox);
            this.GBModes.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GBModes.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.GBModes.Location = new System.Drawing.Point(172, 215);
            this.GBModes.Margin = new System.Windows.Forms.Padding(0);
            this.GBModes.Name = "GBModes";
            this.GBModes.Padding = new System.Windows.Forms.Padding(0);
            this.GBModes.Size = new System.Drawing.Size(615, 275);
            this.GBModes.TabIndex = 0;
            this.GBModes.TabStop = false;
            this.GBModes.Text = "Modes";
            this.GBModes.Visible = false;

            this.modesButtonGroupBox.Controls.Add(this.modesTextGroupBox);
            this.modesButtonGroupBox.Controls.Add(this.modesButton);
            this.modesButtonGroupBox.Controls.Add(this.adminPasswordGroupBox);
            this.modesButtonGroupBox.Location = new System.Drawing.Point(127, 35);
            this.modesButtonGroupBox.Name = "modesButtonGroupBox";
            this.modesButtonGroupBox.Size = new System.Drawing.Size(360, 192);
            this.modesButtonGroupBox.TabIndex = 0;
            this.modesButtonGroupBox.TabStop = false;

            this.modesTextGroupBox.Controls.Add(this.modesTextBox);
            this.modesTextGroupBox.Location = new System.Drawing.Point(10, 10);
            this.modesTextGroupBox.Name = "modesTextGroupBox";
            this.modesTextGroupBox.Size = new System.Drawing.Size(340, 130);
            this.modesTextGroupBox.TabIndex = 0;
            this.modesTextGroupBox.TabStop = false;

            this.modesTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.modesTextBox.Cursor = System.Windows.Forms.Cursors.Default;
            this.modesTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.modesTextBox.Location = new System.Drawing.Point(5, 12);
            this.modesTextBox.Name = "modesTextBox";
            this.modesTextBox.Size = new System.Drawing.Size(330, 112);
            this.modesTextBox.TabIndex = 0;
            this.modesTextBox.Text = "";

            this.modesButton.Enabled = false;
            this.modesButton.ForeColor = System.Drawing.SystemColors.ControlText;
            this.modesButton.Location = new System.Drawing.Point(260, 150);
            this.modesButton.Name = "modesButton";
            this.modesButton.Size = new System.Drawing.Size(90, 23);
            this.modesButton.TabIndex = 0;
            this.modesButton.TabStop = false;
            this.modesButton.Text = "Expert Mode";
            this.modesButton.UseVisualStyleBackColor = true;
            this.modesButton.Click += new System.EventHandler(this.modesMenuButton_Click);

            this.adminPasswordGroupBox.Controls.Add(this.adminPasswordTextBox);
            this.adminPasswordGroupBox.Controls.Add(this.adminPasswordLabel);
            this.adminPasswordGroupBox.Location = new System.Drawing.Point(10, 144);
            this.adminPasswordGroupBox.Name = "adminPasswordGroupBox";
            this.adminPasswordGroupBox.Size = new System.Drawing.Size(210, 38);
            this.adminPasswordGroupBox.TabIndex = 0;
            this.adminPasswordGroupBox.TabStop = false;

            this.adminPasswordTextBox.Enabled = false;
            this.adminPasswordTextBox.Location = new System.Drawing.Point(120, 12);
            this.adminPasswordTextBox.Name = "adminPasswordTextBox";
            this.adminPasswordTextBox.PasswordChar = '*';
            this.adminPasswordTextBox.Size = new System.Drawing.Size(80, 20);
            this.adminPasswordTextBox.TabIndex = 0;
            this.adminPasswordTextBox.TabStop = false;

            this.adminPasswordLabel.AutoSize = true;
            this.adminPasswordLabel.Enabled = false;
            this.adminPasswordLabel.Location = new System.Drawing.Point(10, 15);
            this.adminPasswordLabel.Name = "adminPasswordLabel";
            this.adminPasswordLabel.Size = new System.Drawing.Size(107, 13);
            this.adminPasswordLabel.TabIndex = 0;
            this.adminPasswordLabel.Text = "Admin Password :";

            this.GBEasyAudioCorrection.Controls.Add(this.easyAudioCorrectionGroupBox);
            this.GBEasyAudioCorrection.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GBEasyAudioCorrection.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.GBEasyAudioCorrection.Location = new System.Drawing.Point(172, 215);
            this.GBEasyAudioCorrection.Margin = new System.Windows.Forms.Padding(0);
            this.GBEasyAudioCorrection.Name = "GBEasyAudioCorrection";
            this.GBEasyAudioCorrection.Padding = new System.Windows.Forms.Padding(0);
            this.GBEasyAudioCorrection.Size = new System.Drawing.Size(615, 275);
            this.GBEasyAudioCorrection.TabIndex = 0;
            this.GBEasyAudioCorrection.TabStop = false;
            this.GBEasyAudioCorrection.Text = "Volume Correction";
            this.GBEasyAudioCorrection.Visible = false;
            this.GBEasyAudioCorrection.MouseHover += new System.EventHandler(this.GBEasyAudioCorrection_MouseHover);

            this.easyAudioCorrectionGroupBox.Controls.Add(this.easyAudioCorrectionControlsGroupBox);
            this.easyAudioCorrectionGroupBox.Controls.Add(this.easyAudioCorrectionTextGroupBox);
            this.easyAudioCorrectionGroupBox.Location = new System.Drawing.Point(25, 25);
            this.easyAudioCorrectionGroupBox.Name = "easyAudioCorrectionGroupBox";
            this.easyAudioCorrectionGroupBox.Size = new System.Drawing.Size(565, 225);
            this.easyAudioCorrectionGroupBox.TabIndex = 0;
            this.easyAudioCorrectionGroupBox.TabStop = false;

            this.easyAudioCorrectionControlsGroupBox.Controls.Add(this.easyCaptureRangehSliderLabel);
            this.easyAudioCorrectionControlsGroupBox.Controls.Add(this.easyCorrectionSpeedhSliderLabel);
            this.easyAudioCorrectionControlsGroupBox.Controls.Add(this.easyCaptureRangeLabel);
            this.easyAudioCorrectionControlsGroupBox.Controls.Add(this.easyCorrectionhSliderLabel);
            this.easyAudioCorrectionControlsGroupBox.Controls.Add(this.easyCaptureRangeTrackBar);
            this.easyAudioCorrectionControlsGroupBox.Controls.Add(this.easyCorrectionLabel);
            this.easyAudioCorrectionControlsGroupBox.Controls.Add(this.easyCorrectionSpeedLabel);
            this.easyAudioCorrectionControlsGroupBox.Controls.Add(this.easyCorrectionSpeedTrackBar);
            this.easyAudioCorrectionControlsGroupBox.Controls.Add(this.easyCorrectionTrackBar);
            this.easyAudioCorrectionControlsGroupBox.Location = new System.Drawing.Point(10, 10);
            this.easyAudioCorrectionControlsGroupBox.Name = "easyAudioCorrectionControlsGroupBox";
            this.easyAudioCorrectionControlsGroupBox.Size = new System.Drawing.Size(320, 205);
            this.easyAudioCorrectionControlsGroupBox.TabIndex = 0;
            this.easyAudioCorrectionControlsGroupBox.TabStop = false;

            this.easyCaptureRangehSliderLabel.ActualMinimum = "0";
            this.easyCaptureRangehSliderLabel.BackColor = System.Drawing.Color.Transparent;
            this.easyCaptureRangehSliderLabel.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.easyCaptureRangehSliderLabel.LabelType = EvnoTra.Controls.HSliderLabel.LabelTypes.CaptureRange;
            this.easyCaptureRangehSliderLabel.Location = new System.Drawing.Point(85, 10);
            this.easyCaptureRangehSliderLabel.Margin = new System.Windows.Forms.Padding(0);
            this.easyCaptureRangehSliderLabel.MaximumValue = 7D;
            this.easyCaptureRangehSliderLabel.MinimumValue = 1D;
            this.easyCaptureRangehSliderLabel.Name = "easyCaptureRangehSliderLabel";
            this.easyCaptureRangehSliderLabel.Size = new System.Drawing.Size(220, 22);
            this.easyCaptureRangehSliderLabel.TabIndex = 0;
            this.easyCaptureRangehSliderLabel.TabStop = false;
            this.easyCaptureRangehSliderLabel.Ticks = 7;
            this.easyCaptureRangehSliderLabel.TickType = EvnoTra.Controls.HSliderLabel.TickTypes.AllTickMarks;
            this.easyCaptureRangehSliderLabel.XPositionFirst = 0;
            this.easyCaptureRangehSliderLabel.XPositionLast = 193;
            this.easyCaptureRangehSliderLabel.YPosition = 0;
            this.easyCaptureRangehSliderLabel.MouseEnter += new System.EventHandler(this.easyCaptureRangehSliderLabel_MouseEnter);

            this.easyCorrectionSpeedhSliderLabel.ActualMinimum = "0";
            this.easyCorrectionSpeedhSliderLabel.BackColor = System.Drawing.Color.Transparent;
            this.easyCorrectionSpeedhSliderLabel.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.easyCorrectionSpeedhSliderLabel.LabelType = EvnoTra.Controls.HSliderLabel.LabelTypes.CorrectionSpeed;
            this.easyCorrectionSpeedhSliderLabel.Location = new System.Drawing.Point(85, 140);
            this.easyCorrectionSpeedhSliderLabel.Margin = new System.Windows.Forms.Padding(0);
            this.easyCorrectionSpeedhSliderLabel.MaximumValue = 7D;
            this.easyCorrectionSpeedhSliderLabel.MinimumValue = 1D;
            this.easyCorrectionSpeedhSliderLabel.Name = "easyCorrectionSpeedhSliderLabel";
            this.easyCorrectionSpeedhSliderLabel.Size = new System.Drawing.Size(220, 22);
            this.easyCorrectionSpeedhSliderLabel.TabIndex = 0;
            this.easyCorrectionSpeedhSliderLabel.TabStop = false;
            this.easyCorrectionSpeedhSliderLabel.Ticks = 7;
            this.easyCorrectionSpeedhSliderLabel.TickType = EvnoTra.Controls.HSliderLabel.TickTypes.AllTickMarks;
            this.easyCorrectionSpeedhSliderLabel.XPositionFirst = 0;
            this.easyCorrectionSpeedhSliderLabel.XPositionLast = 193;
            this.easyCorrectionSpeedhSliderLabel.YPosition = 0;
            this.easyCorrectionSpeedhSliderLabel.MouseEnter += new System.EventHandler(this.easyCorrectionSpeedhSliderLabel_MouseEnter);

            this.easyCaptureRangeLabel.AutoSize = true;
            this.easyCaptureRangeLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.easyCaptureRangeLabel.Location = new System.Drawing.Point(5, 25);
            this.easyCaptureRangeLabel.Name = "easyCaptureRangeLabel";
            this.easyCaptureRangeLabel.Size = new System.Drawing.Size(51, 26);
            this.easyCaptureRangeLabel.TabIndex = 0;
            this.easyCaptureRangeLabel.Text = "Capture\r\nRange";
            this.easyCaptureRangeLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.easyCaptureRangeLabel.MouseEnter += new System.EventHandler(this.easyCaptureRangeLabel_MouseEnter);

            this.easyCorrectionhSliderLabel.ActualMinimum = "0";
            this.easyCorrectionhSliderLabel.BackColor = System.Drawing.Color.Transparent;
            this.easyCorrectionhSliderLabel.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.easyCorrectionhSliderLabel.LabelType = EvnoTra.Controls.HSliderLabel.LabelTypes.Correction;
            this.easyCorrectionhSliderLabel.Location = new System.Drawing.Point(85, 75);
            this.easyCorrectionhSliderLabel.Margin = new System.Windows.Forms.Padding(0);
            this.easyCorrectionhSliderLabel.MaximumValue = 7D;
            this.easyCorrectionhSliderLabel.MinimumValue = 1D;
            this.easyCorrectionhSliderLabel.Name = "easyCorrectionhSliderLabel";
            this.easyCorrectionhSliderLabel.Size = new System.Drawing.Size(220, 22);
            this.easyCorrectionhSliderLabel.TabIndex = 0;
            this.easyCorrectionhSliderLabel.TabStop = false;
            this.easyCorrectionhSliderLabel.Ticks = 7;
            this.easyCorrectionhSliderLabel.TickType = EvnoTra.Controls.HSliderLabel.TickTypes.AllTickMarks;
            this.easyCorrectionhSliderLabel.XPositionFirst = 0;
            this.easyCorrectionhSliderLabel.XPositionLast = 193;
            this.easyCorrectionhSliderLabel.YPosition = 0;
            this.easyCorrectionhSliderLabel.MouseEnter += new System.EventHandler(this.easyCorrectionhSliderLabel_MouseEnter);

            this.easyCaptureRangeTrackBar.AutoSize = false;
            this.easyCaptureRangeTrackBar.LargeChange = 1;
            this.easyCaptureRangeTrackBar.Location = new System.Drawing.Point(85, 22);
            this.easyCaptureRangeTrackBar.Margin = new System.Windows.Forms.Padding(0);
            this.easyCaptureRangeTrackBar.Maximum = 7;
            this.easyCaptureRangeTrackBar.Minimum = 1;
            this.easyCaptureRangeTrackBar.Name = "easyCaptureRangeTrackBar";
            this.easyCaptureRangeTrackBar.Size = new System.Drawing.Size(220, 32);
            this.easyCaptureRangeTrackBar.TabIndex = 0;
            this.easyCaptureRangeTrackBar.TabStop = false;
            this.easyCaptureRangeTrackBar.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this.easyCaptureRangeTrackBar.Value = 4;
            this.easyCaptureRangeTrackBar.MouseMove += new System.Windows.Forms.MouseEventHandler(this.easyCaptureRangeTrackBar_MouseMove);

            this.easyCorrectionLabel.AutoSize = true;
            this.easyCorrectionLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.easyCorrectionLabel.Location = new System.Drawing.Point(5, 90);
            this.easyCorrectionLabel.Name = "easyCorrectionLabel";
            this.easyCorrectionLabel.Size = new System.Drawing.Size(65, 26);
            this.easyCorrectionLabel.TabIndex = 0;
            this.easyCorrectionLabel.Text = "Amount of\r\nCorrection";
            this.easyCorrectionLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.easyCorrectionLabel.MouseEnter += new System.EventHandler(this.easyCorrectionLabel_MouseEnter);

            this.easyCorrectionSpeedLabel.AutoSize = true;
            this.easyCorrectionSpeedLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.easyCorrectionSpeedLabel.Location = new System.Drawing.Point(5, 155);
            this.easyCorrectionSpeedLabel.Name = "easyCorrectionSpeedLabel";
            this.easyCorrectionSpeedLabel.Size = new System.Drawing.Size(65, 26);
            this.easyCorrectionSpeedLabel.TabIndex = 0;
            this.easyCorrectionSpeedLabel.Text = "Correction\r\nSpeed";
            this.easyCorrectionSpeedLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.easyCorrectionSpeedLabel.MouseEnter += new System.EventHandler(this.easyCorrectionSpeedLabel_MouseEnter);

            this.easyCorrectionSpeedTrackBar.AutoSize = false;
            this.easyCorrectionSpeedTrackBar.BackColor = System.Drawing.SystemColors.Control;
            this.easyCorrectionSpeedTrackBar.LargeChange = 1;
            this.easyCorrectionSpeedTrackBar.Location = new System.Drawing.Point(85, 152);
            this.easyCorrectionSpeedTrackBar.Margin = new System.Windows.Forms.Padding(0);
            this.easyCorrectionSpeedTrackBar.Maximum = 7;
            this.easyCorrectionSpeedTrackBar.Minimum = 1;
            this.easyCorrectionSpeedTrackBar.Name = "easyCorrectionSpeedTrackBar";
            this.easyCorrectionSpeedTrackBar.Size = new System.Drawing.Size(220, 32);
            this.easyCorrectionSpeedTrackBar.TabIndex = 0;
            this.easyCorrectionSpeedTrackBar.TabStop = false;
            this.easyCorrectionSpeedTrackBar.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this.easyCorrectionSpeedTrackBar.Value = 4;
            this.easyCorrectionSpeedTrackBar.MouseMove += new System.Windows.Forms.MouseEventHandler(this.easyCorrectionSpeedTrackBar_MouseMove);

            this.easyCorrectionTrackBar.AutoSize = false;
            this.easyCorrectionTrackBar.LargeChange = 1;
            this.easyCorrectionTrackBar.Location = new System.Drawing.Point(85, 87);
            this.easyCorrectionTrackBar.Margin = new System.Windows.Forms.Padding(0);
            this.easyCorrectionTrackBar.Maximum = 7;
            this.easyCorrectionTrackBar.Minimum = 1;
            this.easyCorrectionTrackBar.Name = "easyCorrectionTrackBar";
            this.easyCorrectionTrackBar.Size = new System.Drawing.Size(220, 32);
            this.easyCorrectionTrackBar.TabIndex = 0;
            this.easyCorrectionTrackBar.TabStop = false;
            this.easyCorrectionTrackBar.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this.easyCorrectionTrackBar.Value = 4;
            this.easyCorrectionTrackBar.MouseMove += new System.Windows.Forms.MouseEventHandler(this.easyCorrectionTrackBar_MouseMove);

            this.easyAudioCorrectionTextGroupBox.Controls.Add(this.easyCorrectionTextBox);
            this.easyAudioCorrectionTextGroupBox.Location = new System.Drawing.Point(340, 10);
            this.easyAudioCorrectionTextGroupBox.Name = "easyAudioCorrectionTextGroupBox";
            this.easyAudioCorrectionTextGroupBox.Size = new System.Drawing.Size(215, 205);
            this.easyAudioCorrectionTextGroupBox.TabIndex = 0;
            this.easyAudioCorrectionTextGroupBox.TabStop = false;

            this.easyCorrectionTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.easyCorrectionTextBox.Cursor = System.Windows.Forms.Cursors.Default;
            this.easyCorrectionTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.easyCorrectionTextBox.Location = new System.Drawing.Point(5, 12);
            this.easyCorrectionTextBox.Name = "easyCorrectionTextBox";
            this.easyCorrectionTextBox.Size = new System.Drawing.Size(205, 187);
            this.easyCorrectionTextBox.TabIndex = 0;
            this.easyCorrectionTextBox.Text = "";

            this.GBEasyInputSetup.Controls.Add(this.easyInputSetupGroupBox);
            this.GBEasyInputSetup.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GBEasyInputSetup.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.GBEasyInputSetup.Location = new System.Drawing.Point(172, 215);
            this.GBEasyInputSetup.Margin = new System.Windows.Forms.Padding(0);
            this.GBEasyInputSetup.Name = "GBEasyInputSetup";
            this.GBEasyInputSetup.Padding = new System.Windows.Forms.Padding(0);
            this.GBEasyInputSetup.Size = new System.Drawing.Size(615, 275);
            this.GBEasyInputSetup.TabIndex = 0;
            this.GBEasyInputSetup.TabStop = false;
            this.GBEasyInputSetup.Text = "Input Setup";
            this.GBEasyInputSetup.Visible = false;

            this.easyInputSetupGroupBox.Controls.Add(this.easyHighpassGroupBox);
            this.easyInputSetupGroupBox.Controls.Add(this.easyInputSetupControlsGroupBox);
            this.easyInputSetupGroupBox.Controls.Add(this.easyAesinGroupBox);
            this.easyInputSetupGroupBox.Controls.Add(this.easyInputSetupTextGroupBox);
            this.easyInputSetupGroupBox.Location = new System.Drawing.Point(20, 14);
            this.easyInputSetupGroupBox.Margin = new System.Windows.Forms.Padding(0);
            this.easyInputSetupGroupBox.Name = "easyInputSetupGroupBox";
            this.easyInputSetupGroupBox.Padding = new System.Windows.Forms.Padding(0);
            this.easyInputSetupGroupBox.Size = new System.Drawing.Size(575, 248);
            this.easyInputSetupGroupBox.TabIndex = 0;
            this.easyInputSetupGroupBox.TabStop = false;

            this.easyHighpassGroupBox.Controls.Add(this.easyHpfilnohSliderLabel);
            this.easyHighpassGroupBox.Controls.Add(this.easyHpfilnoLabel);
            this.easyHighpassGroupBox.Controls.Add(this.easyHpfilnoTrackBar);
            this.easyHighpassGroupBox.Location = new System.Drawing.Point(10, 71);
            this.easyHighpassGroupBox.Name = "easyHighpassGroupBox";
            this.easyHighpassGroupBox.Size = new System.Drawing.Size(340, 58);
            this.easyHighpassGroupBox.TabIndex = 0;
            this.easyHighpassGroupBox.TabStop = false;

            this.easyHpfilnohSliderLabel.ActualMinimum = "0";
            this.easyHpfilnohSliderLabel.BackColor = System.Drawing.Color.Transparent;
            this.easyHpfilnohSliderLabel.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.easyHpfilnohSliderLabel.LabelType = EvnoTra.Controls.HSliderLabel.LabelTypes.HighPass;
            this.easyHpfilnohSliderLabel.Location = new System.Drawing.Point(80, 10);
            this.easyHpfilnohSliderLabel.Margin = new System.Windows.Forms.Padding(0);
            this.easyHpfilnohSliderLabel.MaximumValue = 7D;
            this.easyHpfilnohSliderLabel.MinimumValue = 0D;
            this.easyHpfilnohSliderLabel.Name = "easyHpfilnohSliderLabel";
            this.easyHpfilnohSliderLabel.Size = new System.Drawing.Size(250, 22);
            this.easyHpfilnohSliderLabel.TabIndex = 0;
            this.easyHpfilnohSliderLabel.TabStop = false;
            this.easyHpfilnohSliderLabel.Ticks = 8;
            this.easyHpfilnohSliderLabel.TickType = EvnoTra.Controls.HSliderLabel.TickTypes.AllTickMarks;
            this.easyHpfilnohSliderLabel.XPositionFirst = 0;
            this.easyHpfilnohSliderLabel.XPositionLast = 223;
            this.easyHpfilnohSliderLabel.YPosition = 0;
            this.easyHpfilnohSliderLabel.MouseEnter += new System.EventHandler(this.easyHpfilnohSliderLabel_MouseEnter);

            this.easyHpfilnoLabel.AutoSize = true;
            this.easyHpfilnoLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.easyHpfilnoLabel.Location = new System.Drawing.Point(9, 20);
            this.easyHpfilnoLabel.Name = "easyHpfilnoLabel";
            this.easyHpfilnoLabel.Size = new System.Drawing.Size(62, 26);
            this.easyHpfilnoLabel.TabIndex = 0;
            this.easyHpfilnoLabel.Text = "Highpass\r\nFilter [Hz]";
            this.easyHpfilnoLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.easyHpfilnoLabel.MouseEnter += new System.EventHandler(this.easyHpfilnoLabel_MouseEnter);

            this.easyHpfilnoTrackBar.AutoSize = false;
            this.easyHpfilnoTrackBar.LargeChange = 1;
            this.easyHpfilnoTrackBar.Location = new System.Drawing.Point(80, 22);
            this.easyHpfilnoTrackBar.Margin = new System.Windows.Forms.Padding(0);
            this.easyHpfilnoTrackBar.Maximum = 7;
            this.easyHpfilnoTrackBar.Name = "easyHpfilnoTrackBar";
            this.easyHpfilnoTrackBar.Size = new System.Drawing.Size(250, 32);
            this.easyHpfilnoTrackBar.TabIndex = 0;
            this.easyHpfilnoTrackBar.TabStop = false;
            this.easyHpfilnoTrackBar.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this.easyHpfilnoTrackBar.MouseMove += new System.Windows.Forms.MouseEventHandler(this.easyHpfilnoTrackBar_MouseMove);

            this.easyInputSetupControlsGroupBox.Controls.Add(this.easyDingainTextBox);
            this.easyInputSetupControlsGroupBox.Controls.Add(this.easyAingainTextBox);
            this.easyInputSetupControlsGroupBox.Controls.Add(this.easyAingainhSliderLabel);
            this.easyInputSetupControlsGroupBox.Controls.Add(this.easyDingainhSliderLabel);
            this.easyInputSetupControlsGroupBox.Controls.Add(this.easyAingainTrackBar);
            this.easyInputSetupControlsGroupBox.Controls.Add(this.easyAingainLabel);
            this.easyInputSetupControlsGroupBox.Controls.Add(this.easyDingainLabel);
            this.easyInputSetupControlsGroupBox.Controls.Add(this.easyDingainTrackBar);
            this.easyInputSetupControlsGroupBox.Location = new System.Drawing.Point(10, 132);
            this.easyInputSetupControlsGroupBox.Name = "easyInputSetupControlsGroupBox";
            this.easyInputSetupControlsGroupBox.Size = new System.Drawing.Size(555, 106);
            this.easyInputSetupControlsGroupBox.TabIndex = 0;
            this.easyInputSetupControlsGroupBox.TabStop = false;

            this.easyDingainTextBox.Enabled = false;
            this.easyDingainTextBox.Location = new System.Drawing.Point(475, 74);
            this.easyDingainTextBox.Name = "easyDingainTextBox";
            this.easyDingainTextBox.Size = new System.Drawing.Size(70, 20);
            this.easyDingainTextBox.TabIndex = 0;

            this.easyAingainTextBox.Enabled = false;
            this.easyAingainTextBox.Location = new System.Drawing.Point(475, 28);
            this.easyAingainTextBox.Name = "easyAingainTextBox";
            this.easyAingainTextBox.Size = new System.Drawing.Size(70, 20);
            this.easyAingainTextBox.TabIndex = 0;

            this.easyAingainhSliderLabel.ActualMinimum = "-8";
            this.easyAingainhSliderLabel.BackColor = System.Drawing.Color.Transparent;
            this.easyAingainhSliderLabel.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.easyAingainhSliderLabel.LabelType = EvnoTra.Controls.HSliderLabel.LabelTypes.Numbered;
            this.easyAingainhSliderLabel.Location = new System.Drawing.Point(105, 10);
            this.easyAingainhSliderLabel.Margin = new System.Windows.Forms.Padding(0);
            this.easyAingainhSliderLabel.MaximumValue = 14D;
            this.easyAingainhSliderLabel.MinimumValue = -8D;
            this.easyAingainhSliderLabel.Name = "easyAingainhSliderLabel";
            this.easyAingainhSliderLabel.Size = new System.Drawing.Size(360, 22);
            this.easyAingainhSliderLabel.TabIndex = 0;
            this.easyAingainhSliderLabel.TabStop = false;
            this.easyAingainhSliderLabel.Ticks = 12;
            this.easyAingainhSliderLabel.TickType = EvnoTra.Controls.HSliderLabel.TickTypes.AllTickMarks;
            this.easyAingainhSliderLabel.XPositionFirst = 0;
            this.easyAingainhSliderLabel.XPositionLast = 333;
            this.easyAingainhSliderLabel.YPosition = 0;
            this.easyAingainhSliderLabel.MouseEnter += new System.EventHandler(this.easyAingainhSliderLabel_MouseEnter);

            this.easyDingainhSliderLabel.ActualMinimum = "-12";
            this.easyDingainhSliderLabel.BackColor = System.Drawing.Color.Transparent;
            this.easyDingainhSliderLabel.Enabled = false;
            this.easyDingainhSliderLabel.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.easyDingainhSliderLabel.LabelType = EvnoTra.Controls.HSliderLabel.LabelTypes.Numbered;
            this.easyDingainhSliderLabel.Location = new System.Drawing.Point(105, 58);
            this.easyDingainhSliderLabel.Margin = new System.Windows.Forms.Padding(0);
            this.easyDingainhSliderLabel.MaximumValue = 6D;
            this.easyDingainhSliderLabel.MinimumValue = -12D;
            this.easyDingainhSliderLabel.Name = "easyDingainhSliderLabel";
            this.easyDingainhSliderLabel.Size = new System.Drawing.Size(360, 22);
            this.easyDingainhSliderLabel.TabIndex = 0;
            this.easyDingainhSliderLabel.TabStop = false;
            this.easyDingainhSliderLabel.Ticks = 19;
            this.easyDingainhSliderLabel.TickType = EvnoTra.Controls.HSliderLabel.TickTypes.HalfTickMarks;
            this.easyDingainhSliderLabel.XPositionFirst = 0;
            this.easyDingainhSliderLabel.XPositionLast = 333;
            this.easyDingainhSliderLabel.YPosition = 0;
            this.easyDingainhSliderLabel.MouseEnter += new System.EventHandler(this.easyDingainhSliderLabel_MouseEnter);

            this.easyAingainTrackBar.AutoSize = false;
            this.easyAingainTrackBar.LargeChange = 1;
            this.easyAingainTrackBar.Location = new System.Drawing.Point(105, 22);
            this.easyAingainTrackBar.Margin = new System.Windows.Forms.Padding(0);
            this.easyAingainTrackBar.Maximum = 14;
            this.easyAingainTrackBar.Minimum = -8;
            this.easyAingainTrackBar.Name = "easyAingainTrackBar";
            this.easyAingainTrackBar.Size = new System.Drawing.Size(360, 32);
            this.easyAingainTrackBar.TabIndex = 0;
            this.easyAingainTrackBar.TabStop = false;
            this.easyAingainTrackBar.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this.easyAingainTrackBar.MouseMove += new System.Windows.Forms.MouseEventHandler(this.easyAingainTrackBar_MouseMove);

            this.easyAingainLabel.AutoSize = true;
            this.easyAingainLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.easyAingainLabel.Location = new System.Drawing.Point(8, 20);
            this.easyAingainLabel.Margin = new System.Windows.Forms.Padding(0);
            this.easyAingainLabel.MinimumSize = new System.Drawing.Size(92, 26);
            this.easyAingainLabel.Name = "easyAingainLabel";
            this.easyAingainLabel.Size = new System.Drawing.Size(92, 26);
            this.easyAingainLabel.TabIndex = 0;
            this.easyAingainLabel.Text = "Analog Input\r\nGain Trim [dB]";
            this.easyAingainLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.easyAingainLabel.MouseEnter += new System.EventHandler(this.easyAingainLabel_MouseEnter);

            this.easyDingainLabel.AutoSize = true;
            this.easyDingainLabel.Enabled = false;
            this.easyDingainLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.easyDingainLabel.Location = new System.Drawing.Point(8, 64);
            this.easyDingainLabel.Margin = new System.Windows.Forms.Padding(0);
            this.easyDingainLabel.MinimumSize = new System.Drawing.Size(92, 26);
            this.easyDingainLabel.Name = "easyDingainLabel";
            this.easyDingainLabel.Size = new System.Drawing.Size(92, 26);
            this.easyDingainLabel.TabIndex = 0;
            this.easyDingainLabel.Text = "Digital Input\r\nGain Trim [dB]";
            this.easyDingainLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.easyDingainLabel.MouseEnter += new System.EventHandler(this.easyDingainLabel_MouseEnter);

            this.easyDingainTrackBar.AutoSize = false;
            this.easyDingainTrackBar.Enabled = false;
            this.easyDingainTrackBar.LargeChange = 1;
            this.easyDingainTrackBar.Location = new System.Drawing.Point(105, 70);
            this.easyDingainTrackBar.Margin = new System.Windows.Forms.Padding(0);
            this.easyDingainTrackBar.Maximum = 12;
            this.easyDingainTrackBar.Minimum = -24;
            this.easyDingainTrackBar.Name = "easyDingainTrackBar";
            this.easyDingainTrackBar.Size = new System.Drawing.Size(360, 32);
            this.easyDingainTrackBar.TabIndex = 0;
            this.easyDingainTrackBar.TabStop = false;
            this.easyDingainTrackBar.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this.easyDingainTrackBar.MouseMove += new System.Windows.Forms.MouseEventHandler(this.easyDingainTrackBar_MouseMove);

            this.easyAesinGroupBox.Controls.Add(this.easyAesinArRadioButton);
            this.easyAesinGroupBox.Controls.Add(this.easyAesinD2RadioButton);
            this.easyAesinGroupBox.Controls.Add(this.easyAesinAlrRadioButton);
            this.easyAesinGroupBox.Controls.Add(this.easyAesinD1RadioButton);
            this.easyAesinGroupBox.Controls.Add(this.easyAesinLabel);
            this.easyAesinGroupBox.Controls.Add(this.easyAesinAlRadioButton);
            this.easyAesinGroupBox.Controls.Add(this.easyAesinD12RadioButton);
            this.easyAesinGroupBox.Location = new System.Drawing.Point(10, 10);
            this.easyAesinGroupBox.Margin = new System.Windows.Forms.Padding(0);
            this.easyAesinGroupBox.Name = "easyAesinGroupBox";
            this.easyAesinGroupBox.Padding = new System.Windows.Forms.Padding(0);
            this.easyAesinGroupBox.Size = new System.Drawing.Size(340, 58);
            this.easyAesinGroupBox.TabIndex = 0;
            this.easyAesinGroupBox.TabStop = false;

            this.easyAesinArRadioButton.AutoSize = true;
            this.easyAesinArRadioButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.easyAesinArRadioButton.Location = new System.Drawing.Point(250, 11);
            this.easyAesinArRadioButton.Margin = new System.Windows.Forms.Padding(0);
            this.easyAesinArRadioButton.Name = "easyAesinArRadioButton";
            this.easyAesinArRadioButton.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.easyAesinArRadioButton.Size = new System.Drawing.Size(77, 17);
            this.easyAesinArRadioButton.TabIndex = 0;
            this.easyAesinArRadioButton.Text = "Analog R";
            this.easyAesinArRadioButton.UseVisualStyleBackColor = true;
            this.easyAesinArRadioButton.MouseMove += new System.Windows.Forms.MouseEventHandler(this.easyAesinArRadioButton_MouseMove);
            this.easyAesinArRadioButton.CheckedChanged += new System.EventHandler(this.easyAesinArRadioButton_CheckedChanged);

            this.easyAesinD2RadioButton.AutoSize = true;
            this.easyAesinD2RadioButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.easyAesinD2RadioButton.Location = new System.Drawing.Point(250, 36);
            this.easyAesinD2RadioButton.Margin = new System.Windows.Forms.Padding(0);
            this.easyAesinD2RadioButton.Name = "easyAesinD2RadioButton";
            this.easyAesinD2RadioButton.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.easyAesinD2RadioButton.Size = new System.Drawing.Size(80, 17);
            this.easyAesinD2RadioButton.TabIndex = 0;
            this.easyAesinD2RadioButton.Text = "Digital C2";
            this.easyAesinD2RadioButton.UseVisualStyleBackColor = true;
            this.easyAesinD2RadioButton.MouseMove += new System.Windows.Forms.MouseEventHandler(this.easyAesinD2RadioButton_MouseMove);
            this.easyAesinD2RadioButton.CheckedChanged += new System.EventHandler(this.easyAesinD2RadioButton_CheckedChanged);

            this.easyAesinAlrRadioButton.AutoSize = true;
            this.easyAesinAlrRadioButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.easyAesinAlrRadioButton.Location = new System.Drawing.Point(150, 11);
            this.easyAesinAlrRadioButton.Margin = new System.Windows.Forms.Padding(0);
            this.easyAesinAlrRadioButton.Name = "easyAesinAlrRadioButton";
            this.easyAesinAlrRadioButton.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.easyAesinAlrRadioButton.Size = new System.Drawing.Size(91, 17);
            this.easyAesinAlrRadioButton.TabIndex = 0;
            this.easyAesinAlrRadioButton.Text = "Analog L+R";
            this.easyAesinAlrRadioButton.UseVisualStyleBackColor = true;
            this.easyAesinAlrRadioButton.MouseMove += new System.Windows.Forms.MouseEventHandler(this.easyAesinAlrRadioButton_MouseMove);
            this.easyAesinAlrRadioButton.CheckedChanged += new System.EventHandler(this.easyAesinAlrRadioButton_CheckedChanged);

            this.easyAesinD1RadioButton.AutoSize = true;
            this.easyAesinD1RadioButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.easyAesinD1RadioButton.Location = new System.Drawing.Point(65, 36);
            this.easyAesinD1RadioButton.Margin = new System.Windows.Forms.Padding(0);
            this.easyAesinD1RadioButton.Name = "easyAesinD1RadioButton";
            this.easyAesinD1RadioButton.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.easyAesinD1RadioButton.Size = new System.Drawing.Size(80, 17);
            this.easyAesinD1RadioButton.TabIndex = 0;
            this.easyAesinD1RadioButton.Text = "Digital C1";
            this.easyAesinD1RadioButton.UseVisualStyleBackColor = true;
            this.easyAesinD1RadioButton.MouseMove += new System.Windows.Forms.MouseEventHandler(this.easyAesinD1RadioButton_MouseMove);
            this.easyAesinD1RadioButton.CheckedChanged += new System.EventHandler(this.easyAesinD1RadioButton_CheckedChanged);

            this.easyAesinLabel.AutoSize = true;
            this.easyAesinLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.easyAesinLabel.Location = new System.Drawing.Point(8, 20);
            this.easyAesinLabel.Name = "easyAesinLabel";
            this.easyAesinLabel.Size = new System.Drawing.Size(47, 26);
            this.easyAesinLabel.TabIndex = 0;
            this.easyAesinLabel.Text = "Input\r\nSource";
            this.easyAesinLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.easyAesinLabel.MouseEnter += new System.EventHandler(this.easyAesinLabel_MouseEnter);

            this.easyAesinAlRadioButton.AutoSize = true;
            this.easyAesinAlRadioButton.Checked = true;
            this.easyAesinAlRadioButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.easyAesinAlRadioButton.Location = new System.Drawing.Point(65, 11);
            this.easyAesinAlRadioButton.Margin = new System.Windows.Forms.Padding(0);
            this.easyAesinAlRadioButton.Name = "easyAesinAlRadioButton";
            this.easyAesinAlRadioButton.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.easyAesinAlRadioButton.Size = new System.Drawing.Size(75, 17);
            this.easyAesinAlRadioButton.TabIndex = 0;
            this.easyAesinAlRadioButton.TabStop = true;
            this.easyAesinAlRadioButton.Text = "Analog L";
            this.easyAesinAlRadioButton.UseVisualStyleBackColor = true;
            this.easyAesinAlRadioButton.MouseMove += new System.Windows.Forms.MouseEventHandler(this.easyAesinAlRadioButton_MouseMove);
            this.easyAesinAlRadioButton.CheckedChanged += new System.EventHandler(this.easyAesinAlRadioButton_CheckedChanged);

            this.easyAesinD12RadioButton.AutoSize = true;
            this.easyAesinD12RadioButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.easyAesinD12RadioButton.Location = new System.Drawing.Point(150, 36);
            this.easyAesinD12RadioButton.Margin = new System.Windows.Forms.Padding(0);
            this.easyAesinD12RadioButton.Name = "easyAesinD12RadioButton";
            this.easyAesinD12RadioButton.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.easyAesinD12RadioButton.Size = new System.Drawing.Size(94, 17);
            this.easyAesinD12RadioButton.TabIndex = 0;
            this.easyAesinD12RadioButton.Text = "Digital C1+2";
            this.easyAesinD12RadioButton.UseVisualStyleBackColor = true;
            this.easyAesinD12RadioButton.MouseMove += new System.Windows.Forms.MouseEventHandler(this.easyAesinD12RadioButton_MouseMove);
            this.easyAesinD12RadioButton.CheckedChanged += new System.EventHandler(this.easyAesinD12RadioButton_CheckedChanged);

            this.easyInputSetupTextGroupBox.Controls.Add(this.easyInputSetupTextBox);
            this.easyInputSetupTextGroupBox.Location = new System.Drawing.Point(360, 10);
            this.easyInputSetupTextGroupBox.Name = "easyInputSetupTextGroupBox";
            this.easyInputSetupTextGroupBox.Size = new System.Drawing.Size(205, 119);
            this.easyInputSetupTextGroupBox.TabIndex = 0;
            this.easyInputSetupTextGroupBox.TabStop = false;

            this.easyInputSetupTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.easyInputSetupTextBox.Cursor = System.Windows.Forms.Cursors.Default;
            this.easyInputSetupTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.easyInputSetupTextBox.Location = new System.Drawing.Point(5, 12);
            this.easyInputSetupTextBox.Name = "easyInputSetupTextBox";
            this.easyInputSetupTextBox.Size = new System.Drawing.Size(195, 102);
            this.easyInputSetupTextBox.TabIndex = 0;
            this.easyInputSetupTextBox.Text = "";

            this.GBEasyOutputSetup.Controls.Add(this.outputSetupGroupBox);
            this.GBEasyOutputSetup.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GBEasyOutputSetup.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.GBEasyOutputSetup.Location = new System.Drawing.Point(172, 215);
            this.GBEasyOutputSetup.Margin = new System.Windows.Forms.Padding(0);
            this.GBEasyOutputSetup.Name = "GBEasyOutputSetup";
            this.GBEasyOutputSetup.Padding = new System.Windows.Forms.Padding(0);
            this.GBEasyOutputSetup.Size = new System.Drawing.Size(615, 275);
            this.GBEasyOutputSetup.TabIndex = 0;
            this.GBEasyOutputSetup.TabStop = false;
            this.GBEasyOutputSetup.Text = "Output Setup";
            this.GBEasyOutputSetup.Visible = false;

            this.outputSetupGroupBox.Controls.Add(this.easyOutputSetupTextGroupBox);
            this.outputSetupGroupBox.Controls.Add(this.easyHalfoutGroupBox);
            this.outputSetupGroupBox.Controls.Add(this.easyOutputSetupControlsGroupBox);
            this.outputSetupGroupBox.Controls.Add(this.easyLimmodeGroupBox);
            this.outputSetupGroupBox.Controls.Add(this.easyTimeConstantGroupBox);
            this.outputSetupGroupBox.Location = new System.Drawing.Point(20, 18);
            this.outputSetupGroupBox.Name = "outputSetupGroupBox";
            this.outputSetupGroupBox.Size = new System.Drawing.Size(575, 240);
            this.outputSetupGroupBox.TabIndex = 0;
            this.outputSetupGroupBox.TabStop = false;

            this.easyOutputSetupTextGroupBox.Controls.Add(this.easyOutputSetupTextBox);
            this.easyOutputSetupTextGroupBox.Location = new System.Drawing.Point(268, 10);
            this.easyOutputSetupTextGroupBox.Name = "easyOutputSetupTextGroupBox";
            this.easyOutputSetupTextGroupBox.Size = new System.Drawing.Size(297, 95);
            this.easyOutputSetupTextGroupBox.TabIndex = 0;
            this.easyOutputSetupTextGroupBox.TabStop = false;

            this.easyOutputSetupTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.easyOutputSetupTextBox.Cursor = System.Windows.Forms.Cursors.Default;
            this.easyOutputSetupTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.easyOutputSetupTextBox.Location = new System.Drawing.Point(5, 12);
            this.easyOutputSetupTextBox.Name = "easyOutputSetupTextBox";
            this.easyOutputSetupTextBox.Size = new System.Drawing.Size(287, 77);
            this.easyOutputSetupTextBox.TabIndex = 0;
            this.easyOutputSetupTextBox.Text = "";

            this.easyHalfoutGroupBox.Controls.Add(this.easyHalfoutLabel);
            this.easyHalfoutGroupBox.Controls.Add(this.easyHalfoutFullRadioButton);
            this.easyHalfoutGroupBox.Controls.Add(this.easyHalfoutHalfRadioButton);
            this.easyHalfoutGroupBox.Location = new System.Drawing.Point(94, 10);
            this.easyHalfoutGroupBox.Margin = new System.Windows.Forms.Padding(0);
            this.easyHalfoutGroupBox.Name = "easyHalfoutGroupBox";
            this.easyHalfoutGroupBox.Padding = new System.Windows.Forms.Padding(0);
            this.easyHalfoutGroupBox.Size = new System.Drawing.Size(86, 95);
            this.easyHalfoutGroupBox.TabIndex = 0;
            this.easyHalfoutGroupBox.TabStop = false;

            this.easyHalfoutLabel.AutoSize = true;
            this.easyHalfoutLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.easyHalfoutLabel.Location = new System.Drawing.Point(5, 10);
            this.easyHalfoutLabel.Name = "easyHalfoutLabel";
            this.easyHalfoutLabel.Size = new System.Drawing.Size(76, 26);
            this.easyHalfoutLabel.TabIndex = 0;
            this.easyHalfoutLabel.Text = "Digital\r\nOutput Rate";
            this.easyHalfoutLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.easyHalfoutLabel.MouseEnter += new System.EventHandler(this.easyHalfoutLabel_MouseEnter);

            this.easyHalfoutFullRadioButton.AutoSize = true;
            this.easyHalfoutFullRadioButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.easyHalfoutFullRadioButton.Location = new System.Drawing.Point(9, 45);
            this.easyHalfoutFullRadioButton.Margin = new System.Windows.Forms.Padding(0);
            this.easyHalfoutFullRadioButton.Name = "easyHalfoutFullRadioButton";
            this.easyHalfoutFullRadioButton.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.easyHalfoutFullRadioButton.Size = new System.Drawing.Size(70, 17);
            this.easyHalfoutFullRadioButton.TabIndex = 0;
            this.easyHalfoutFullRadioButton.Text = "96/88.2";
            this.easyHalfoutFullRadioButton.UseVisualStyleBackColor = true;
            this.easyHalfoutFullRadioButton.MouseMove += new System.Windows.Forms.MouseEventHandler(this.easyHalfoutFullRadioButton_MouseMove);
            this.easyHalfoutFullRadioButton.CheckedChanged += new System.EventHandler(this.easyHalfoutFullRadioButton_CheckedChanged);

            this.easyHalfoutHalfRadioButton.AutoSize = true;
            this.easyHalfoutHalfRadioButton.Checked = true;
            this.easyHalfoutHalfRadioButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.easyHalfoutHalfRadioButton.Location = new System.Drawing.Point(10, 68);
            this.easyHalfoutHalfRadioButton.Margin = new System.Windows.Forms.Padding(0);
            this.easyHalfoutHalfRadioButton.Name = "easyHalfoutHalfRadioButton";
            this.easyHalfoutHalfRadioButton.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.easyHalfoutHalfRadioButton.Size = new System.Drawing.Size(70, 17);
            this.easyHalfoutHalfRadioButton.TabIndex = 0;
            this.easyHalfoutHalfRadioButton.TabStop = true;
            this.easyHalfoutHalfRadioButton.Text = "48/44.1";
            this.easyHalfoutHalfRadioButton.UseVisualStyleBackColor = true;
            this.easyHalfoutHalfRadioButton.MouseMove += new System.Windows.Forms.MouseEventHandler(this.easyHalfoutHalfRadioButton_MouseMove);
            this.easyHalfoutHalfRadioButton.CheckedChanged += new System.EventHandler(this.easyHalfoutHalfRadioButton_CheckedChanged);

            this.easyOutputSetupControlsGroupBox.Controls.Add(this.easyAesoutTextBox);
            this.easyOutputSetupControlsGroupBox.Controls.Add(this.easyAlogoutTextBox);
            this.easyOutputSetupControlsGroupBox.Controls.Add(this.easyAesouthSliderLabel);
            this.easyOutputSetupControlsGroupBox.Controls.Add(this.easyAesoutTrackBar);
            this.easyOutputSetupControlsGroupBox.Controls.Add(this.easyAlogouthSliderLabel);
            this.easyOutputSetupControlsGroupBox.Controls.Add(this.easyAesoutLabel);
            this.easyOutputSetupControlsGroupBox.Controls.Add(this.easyAlogoutLabel);
            this.easyOutputSetupControlsGroupBox.Controls.Add(this.easyAlogoutTrackBar);
            this.easyOutputSetupControlsGroupBox.Location = new System.Drawing.Point(10, 108);
            this.easyOutputSetupControlsGroupBox.Margin = new System.Windows.Forms.Padding(0);
            this.easyOutputSetupControlsGroupBox.Name = "easyOutputSetupControlsGroupBox";
            this.easyOutputSetupControlsGroupBox.Padding = new System.Windows.Forms.Padding(0);
            this.easyOutputSetupControlsGroupBox.Size = new System.Drawing.Size(555, 122);
            this.easyOutputSetupControlsGroupBox.TabIndex = 0;
            this.easyOutputSetupControlsGroupBox.TabStop = false;

            this.easyAesoutTextBox.BackColor = System.Drawing.SystemColors.Window;
            this.easyAesoutTextBox.Enabled = false;
            this.easyAesoutTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.easyAesoutTextBox.Location = new System.Drawing.Point(462, 90);
            this.easyAesoutTextBox.Margin = new System.Windows.Forms.Padding(0);
            this.easyAesoutTextBox.Name = "easyAesoutTextBox";
            this.easyAesoutTextBox.ReadOnly = true;
            this.easyAesoutTextBox.Size = new System.Drawing.Size(80, 20);
            this.easyAesoutTextBox.TabIndex = 0;
            this.easyAesoutTextBox.TabStop = false;
            this.easyAesoutTextBox.WordWrap = false;

            this.easyAlogoutTextBox.BackColor = System.Drawing.SystemColors.Window;
            this.easyAlogoutTextBox.Enabled = false;
            this.easyAlogoutTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.easyAlogoutTextBox.Location = new System.Drawing.Point(462, 35);
            this.easyAlogoutTextBox.Margin = new System.Windows.Forms.Padding(0);
            this.easyAlogoutTextBox.Name = "easyAlogoutTextBox";
            this.easyAlogoutTextBox.ReadOnly = true;
            this.easyAlogoutTextBox.Size = new System.Drawing.Size(80, 20);
            this.easyAlogoutTextBox.TabIndex = 0;
            this.easyAlogoutTextBox.TabStop = false;
            this.easyAlogoutTextBox.WordWrap = false;

            this.easyAesouthSliderLabel.ActualMinimum = "-20";
            this.easyAesouthSliderLabel.BackColor = System.Drawing.Color.Transparent;
            this.easyAesouthSliderLabel.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.easyAesouthSliderLabel.LabelType = EvnoTra.Controls.HSliderLabel.LabelTypes.Numbered;
            this.easyAesouthSliderLabel.Location = new System.Drawing.Point(144, 70);
            this.easyAesouthSliderLabel.Margin = new System.Windows.Forms.Padding(0);
            this.easyAesouthSliderLabel.MaximumValue = 0D;
            this.easyAesouthSliderLabel.MinimumValue = -20D;
            this.easyAesouthSliderLabel.Name = "easyAesouthSliderLabel";
            this.easyAesouthSliderLabel.Size = new System.Drawing.Size(310, 22);
            this.easyAesouthSliderLabel.TabIndex = 0;
            this.easyAesouthSliderLabel.TabStop = false;
            this.easyAesouthSliderLabel.Ticks = 11;
            this.easyAesouthSliderLabel.TickType = EvnoTra.Controls.HSliderLabel.TickTypes.AllTickMarks;
            this.easyAesouthSliderLabel.XPositionFirst = 0;
            this.easyAesouthSliderLabel.XPositionLast = 283;
            this.easyAesouthSliderLabel.YPosition = 0;
            this.easyAesouthSliderLabel.MouseEnter += new System.EventHandler(this.easyAesouthSliderLabel_MouseEnter);

            this.easyAesoutTrackBar.AutoSize = false;
            this.easyAesoutTrackBar.LargeChange = 1;
            this.easyAesoutTrackBar.Location = new System.Drawing.Point(144, 82);
            this.easyAesoutTrackBar.Margin = new System.Windows.Forms.Padding(0);
            this.easyAesoutTrackBar.Maximum = 0;
            this.easyAesoutTrackBar.Minimum = -20;
            this.easyAesoutTrackBar.Name = "easyAesoutTrackBar";
            this.easyAesoutTrackBar.Size = new System.Drawing.Size(310, 32);
            this.easyAesoutTrackBar.TabIndex = 0;
            this.easyAesoutTrackBar.TabStop = false;
            this.easyAesoutTrackBar.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this.easyAesoutTrackBar.MouseMove += new System.Windows.Forms.MouseEventHandler(this.easyAesoutTrackBar_MouseMove);

            this.easyAlogouthSliderLabel.ActualMinimum = "-14";
            this.easyAlogouthSliderLabel.BackColor = System.Drawing.Color.Transparent;
            this.easyAlogouthSliderLabel.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.easyAlogouthSliderLabel.LabelType = EvnoTra.Controls.HSliderLabel.LabelTypes.Numbered;
            this.easyAlogouthSliderLabel.Location = new System.Drawing.Point(144, 15);
            this.easyAlogouthSliderLabel.Margin = new System.Windows.Forms.Padding(0);
            this.easyAlogouthSliderLabel.MaximumValue = 21D;
            this.easyAlogouthSliderLabel.MinimumValue = -14D;
            this.easyAlogouthSliderLabel.Name = "easyAlogouthSliderLabel";
            this.easyAlogouthSliderLabel.Size = new System.Drawing.Size(310, 22);
            this.easyAlogouthSliderLabel.TabIndex = 0;
            this.easyAlogouthSliderLabel.TabStop = false;
            this.easyAlogouthSliderLabel.Ticks = 36;
            this.easyAlogouthSliderLabel.TickType = EvnoTra.Controls.HSliderLabel.TickTypes.ThirdTickMarks;
            this.easyAlogouthSliderLabel.XPositionFirst = 0;
            this.easyAlogouthSliderLabel.XPositionLast = 283;
            this.easyAlogouthSliderLabel.YPosition = 0;
            this.easyAlogouthSliderLabel.MouseEnter += new System.EventHandler(this.easyAlogouthSliderLabel_MouseEnter);

            this.easyAesoutLabel.AutoSize = true;
            this.easyAesoutLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.easyAesoutLabel.Location = new System.Drawing.Point(8, 85);
            this.easyAesoutLabel.Margin = new System.Windows.Forms.Padding(0);
            this.easyAesoutLabel.Name = "easyAesoutLabel";
            this.easyAesoutLabel.Size = new System.Drawing.Size(127, 13);
            this.easyAesoutLabel.TabIndex = 0;
            this.easyAesoutLabel.Text = "Digital Output Ceiling";
            this.easyAesoutLabel.MouseEnter += new System.EventHandler(this.easyAesoutLabel_MouseEnter);

            this.easyAlogoutLabel.AutoSize = true;
            this.easyAlogoutLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.easyAlogoutLabel.Location = new System.Drawing.Point(8, 30);
            this.easyAlogoutLabel.Margin = new System.Windows.Forms.Padding(0);
            this.easyAlogoutLabel.Name = "easyAlogoutLabel";
            this.easyAlogoutLabel.Size = new System.Drawing.Size(130, 13);
            this.easyAlogoutLabel.TabIndex = 0;
            this.easyAlogoutLabel.Text = "Analog Output Ceiling";
            this.easyAlogoutLabel.MouseEnter += new System.EventHandler(this.easyAlogoutLabel_MouseEnter);

            this.easyAlogoutTrackBar.AutoSize = false;
            this.easyAlogoutTrackBar.LargeChange = 1;
            this.easyAlogoutTrackBar.Location = new System.Drawing.Point(144, 27);
            this.easyAlogoutTrackBar.Margin = new System.Windows.Forms.Padding(0);
            this.easyAlogoutTrackBar.Maximum = 21;
            this.easyAlogoutTrackBar.Minimum = -14;
            this.easyAlogoutTrackBar.Name = "easyAlogoutTrackBar";
            this.easyAlogoutTrackBar.Size = new System.Drawing.Size(310, 32);
            this.easyAlogoutTrackBar.TabIndex = 0;
            this.easyAlogoutTrackBar.TabStop = false;
            this.easyAlogoutTrackBar.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this.easyAlogoutTrackBar.Value = 21;
            this.easyAlogoutTrackBar.MouseMove += new System.Windows.Forms.MouseEventHandler(this.easyAlogoutTrackBar_MouseMove);

            this.easyLimmodeGroupBox.Controls.Add(this.easyLimmodeLabel);
            this.easyLimmodeGroupBox.Controls.Add(this.easyLimmodeFMRadioButton);
            this.easyLimmodeGroupBox.Controls.Add(this.easyLimmodeStudioRadioButton);
            this.easyLimmodeGroupBox.Location = new System.Drawing.Point(10, 10);
            this.easyLimmodeGroupBox.Margin = new System.Windows.Forms.Padding(0);
            this.easyLimmodeGroupBox.Name = "easyLimmodeGroupBox";
            this.easyLimmodeGroupBox.Padding = new System.Windows.Forms.Padding(0);
            this.easyLimmodeGroupBox.Size = new System.Drawing.Size(76, 95);
            this.easyLimmodeGroupBox.TabIndex = 0;
            this.easyLimmodeGroupBox.TabStop = false;
            this.easyLimmodeGroupBox.Visible = false;

            this.easyLimmodeLabel.AutoSize = true;
            this.easyLimmodeLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.easyLimmodeLabel.Location = new System.Drawing.Point(20, 17);
            this.easyLimmodeLabel.Name = "easyLimmodeLabel";
            this.easyLimmodeLabel.Size = new System.Drawing.Size(38, 13);
            this.easyLimmodeLabel.TabIndex = 0;
            this.easyLimmodeLabel.Text = "Mode";
            this.easyLimmodeLabel.MouseEnter += new System.EventHandler(this.easyLimmodeLabel_MouseEnter);

            this.easyLimmodeFMRadioButton.AutoSize = true;
            this.easyLimmodeFMRadioButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.easyLimmodeFMRadioButton.Location = new System.Drawing.Point(10, 68);
            this.easyLimmodeFMRadioButton.Name = "easyLimmodeFMRadioButton";
            this.easyLimmodeFMRadioButton.Size = new System.Drawing.Size(42, 17);
            this.easyLimmodeFMRadioButton.TabIndex = 0;
            this.easyLimmodeFMRadioButton.Text = "FM";
            this.easyLimmodeFMRadioButton.UseVisualStyleBackColor = true;
            this.easyLimmodeFMRadioButton.MouseMove += new System.Windows.Forms.MouseEventHandler(this.easyLimmodeFMRadioButton_MouseMove);
            this.easyLimmodeFMRadioButton.CheckedChanged += new System.EventHandler(this.easyLimmodeFMRadioButton_CheckedChanged);

            this.easyLimmodeStudioRadioButton.AutoSize = true;
            this.easyLimmodeStudioRadioButton.Checked = true;
            this.easyLimmodeStudioRadioButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.easyLimmodeStudioRadioButton.Location = new System.Drawing.Point(10, 45);
            this.easyLimmodeStudioRadioButton.Name = "easyLimmodeStudioRadioButton";
            this.easyLimmodeStudioRadioButton.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.easyLimmodeStudioRadioButton.Size = new System.Drawing.Size(61, 17);
            this.easyLimmodeStudioRadioButton.TabIndex = 0;
            this.easyLimmodeStudioRadioButton.TabStop = true;
            this.easyLimmodeStudioRadioButton.Text = "Studio";
            this.easyLimmodeStudioRadioButton.UseVisualStyleBackColor = true;
        }
        #endregion
    }
}
