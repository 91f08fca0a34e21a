using System;
using System.Windows.Forms;
using System.Drawing;

namespace WelroTo
{
    internal partial class MainForm : Form
    {
        #region Component Designer generated code

        /// <summary>
        /// The Logs, Login, About and Admin pages, the meters, the menu tree, the custom presets
        /// and the connection and status boxes.
        /// </summary>
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.preempOnRadioButton.Location = new System.Drawing.Point(15, 43);
            this.preempOnRadioButton.Name = "preempOnRadioButton";
            this.preempOnRadioButton.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.preempOnRadioButton.Size = new System.Drawing.Size(40, 17);
            this.preempOnRadioButton.TabIndex = 0;
            this.preempOnRadioButton.Text = "On";
            this.preempOnRadioButton.UseVisualStyleBackColor = true;
            this.preempOnRadioButton.CheckedChanged += new System.EventHandler(this.preempOnRadioButton_CheckedChanged);
            // 
            // preempHelpGroupBox
            // 
            this.preempHelpGroupBox.Controls.Add(this.preempTextBox);
            this.preempHelpGroupBox.Location = new System.Drawing.Point(10, 10);
            this.preempHelpGroupBox.Name = "preempHelpGroupBox";
            this.preempHelpGroupBox.Size = new System.Drawing.Size(280, 62);
            this.preempHelpGroupBox.TabIndex = 0;
            this.preempHelpGroupBox.TabStop = false;
            // 
            // preempTextBox
            // 
            this.preempTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.preempTextBox.Cursor = System.Windows.Forms.Cursors.Default;
            this.preempTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.preempTextBox.Location = new System.Drawing.Point(5, 12);
            this.preempTextBox.Name = "preempTextBox";
            this.preempTextBox.Size = new System.Drawing.Size(270, 44);
            this.preempTextBox.TabIndex = 0;
            this.preempTextBox.Text = "";
            // 
            // t50usPanel
            // 
            this.t50usPanel.Controls.Add(this.t50usLabel);
            this.t50usPanel.Controls.Add(this.t75usRadioButton);
            this.t50usPanel.Controls.Add(this.t50usRadioButton);
            this.t50usPanel.Location = new System.Drawing.Point(155, 78);
            this.t50usPanel.Margin = new System.Windows.Forms.Padding(0);
            this.t50usPanel.Name = "t50usPanel";
            this.t50usPanel.Size = new System.Drawing.Size(135, 70);
            this.t50usPanel.TabIndex = 0;
            this.t50usPanel.TabStop = false;
            // 
            // t50usLabel
            // 
            this.t50usLabel.AutoSize = true;
            this.t50usLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.t50usLabel.Location = new System.Drawing.Point(16, 10);
            this.t50usLabel.Name = "t50usLabel";
            this.t50usLabel.Size = new System.Drawing.Size(103, 15);
            this.t50usLabel.TabIndex = 0;
            this.t50usLabel.Text = "Time Constant";
            // 
            // t75usRadioButton
            // 
            this.t75usRadioButton.AutoSize = true;
            this.t75usRadioButton.Checked = true;
            this.t75usRadioButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.t75usRadioButton.Location = new System.Drawing.Point(15, 43);
            this.t75usRadioButton.Name = "t75usRadioButton";
            this.t75usRadioButton.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.t75usRadioButton.Size = new System.Drawing.Size(52, 17);
            this.t75usRadioButton.TabIndex = 0;
            this.t75usRadioButton.TabStop = true;
            this.t75usRadioButton.Text = "75us";
            this.t75usRadioButton.UseVisualStyleBackColor = true;
            this.t75usRadioButton.CheckedChanged += new System.EventHandler(this.t75usRadioButton_CheckedChanged);
            // 
            // t50usRadioButton
            // 
            this.t50usRadioButton.AutoSize = true;
            this.t50usRadioButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.t50usRadioButton.Location = new System.Drawing.Point(76, 43);
            this.t50usRadioButton.Name = "t50usRadioButton";
            this.t50usRadioButton.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.t50usRadioButton.Size = new System.Drawing.Size(52, 17);
            this.t50usRadioButton.TabIndex = 0;
            this.t50usRadioButton.Text = "50us";
            this.t50usRadioButton.UseVisualStyleBackColor = true;
            this.t50usRadioButton.CheckedChanged += new System.EventHandler(this.t50usRadioButton_CheckedChanged);
            // 
            // GBLogs
            // 
            this.GBLogs.Controls.Add(this.logsTextBoxPanel);
            this.GBLogs.Controls.Add(this.logsComboBox);
            this.GBLogs.Controls.Add(this.logsMessageLabel);
            this.GBLogs.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GBLogs.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.GBLogs.Location = new System.Drawing.Point(172, 215);
            this.GBLogs.Margin = new System.Windows.Forms.Padding(0);
            this.GBLogs.Name = "GBLogs";
            this.GBLogs.Padding = new System.Windows.Forms.Padding(0);
            this.GBLogs.Size = new System.Drawing.Size(615, 275);
            this.GBLogs.TabIndex = 0;
            this.GBLogs.TabStop = false;
            this.GBLogs.Text = "Logs";
            this.GBLogs.Visible = false;
            // 
            // logsTextBoxPanel
            // 
            this.logsTextBoxPanel.Controls.Add(this.logsTextBox);
            this.logsTextBoxPanel.Location = new System.Drawing.Point(15, 48);
            this.logsTextBoxPanel.Name = "logsTextBoxPanel";
            this.logsTextBoxPanel.Size = new System.Drawing.Size(585, 215);
            this.logsTextBoxPanel.TabIndex = 0;
            this.logsTextBoxPanel.TabStop = false;
            // 
            // logsTextBox
            // 
            this.logsTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.logsTextBox.Cursor = System.Windows.Forms.Cursors.Default;
            this.logsTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.logsTextBox.Location = new System.Drawing.Point(5, 12);
            this.logsTextBox.Name = "logsTextBox";
            this.logsTextBox.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
            this.logsTextBox.Size = new System.Drawing.Size(575, 197);
            this.logsTextBox.TabIndex = 0;
            this.logsTextBox.Text = "";
            // 
            // logsComboBox
            // 
            this.logsComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.logsComboBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.logsComboBox.FormattingEnabled = true;
            this.logsComboBox.Location = new System.Drawing.Point(15, 20);
            this.logsComboBox.Margin = new System.Windows.Forms.Padding(0);
            this.logsComboBox.MaxDropDownItems = 10;
            this.logsComboBox.Name = "logsComboBox";
            this.logsComboBox.Size = new System.Drawing.Size(250, 21);
            this.logsComboBox.TabIndex = 0;
            this.logsComboBox.TabStop = false;
            this.logsComboBox.SelectedIndexChanged += new System.EventHandler(this.logsComboBox_SelectedIndexChanged);
            // 
            // logsMessageLabel
            // 
            this.logsMessageLabel.AutoSize = true;
            this.logsMessageLabel.Location = new System.Drawing.Point(280, 24);
            this.logsMessageLabel.Name = "logsMessageLabel";
            this.logsMessageLabel.Size = new System.Drawing.Size(63, 13);
            this.logsMessageLabel.TabIndex = 0;
            this.logsMessageLabel.Text = "Message: ";
            // 
            // GBLogin
            // 
            this.GBLogin.Controls.Add(this.logoutButton);
            this.GBLogin.Controls.Add(this.loginPanel);
            this.GBLogin.Controls.Add(this.loginErrorLabel);
            this.GBLogin.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GBLogin.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.GBLogin.Location = new System.Drawing.Point(172, 215);
            this.GBLogin.Margin = new System.Windows.Forms.Padding(0);
            this.GBLogin.Name = "GBLogin";
            this.GBLogin.Padding = new System.Windows.Forms.Padding(0);
            this.GBLogin.Size = new System.Drawing.Size(615, 275);
            this.GBLogin.TabIndex = 0;
            this.GBLogin.TabStop = false;
            this.GBLogin.Text = "Login";
            this.GBLogin.Visible = false;
            // 
            // logoutButton
            // 
            this.logoutButton.Enabled = false;
            this.logoutButton.ForeColor = System.Drawing.SystemColors.ControlText;
            this.logoutButton.Location = new System.Drawing.Point(270, 170);
            this.logoutButton.Margin = new System.Windows.Forms.Padding(0);
            this.logoutButton.Name = "logoutButton";
            this.logoutButton.Size = new System.Drawing.Size(75, 23);
            this.logoutButton.TabIndex = 0;
            this.logoutButton.TabStop = false;
            this.logoutButton.Text = "Logout";
            this.logoutButton.UseVisualStyleBackColor = true;
            this.logoutButton.Click += new System.EventHandler(this.logoutButton_Click);
            // 
            // loginPanel
            // 
            this.loginPanel.Controls.Add(this.loginButton);
            this.loginPanel.Controls.Add(this.loginLabel);
            this.loginPanel.Controls.Add(this.loginTextBox);
            this.loginPanel.Enabled = false;
            this.loginPanel.Location = new System.Drawing.Point(132, 95);
            this.loginPanel.Name = "loginPanel";
            this.loginPanel.Size = new System.Drawing.Size(350, 55);
            this.loginPanel.TabIndex = 0;
            this.loginPanel.TabStop = false;
            // 
            // loginButton
            // 
            this.loginButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.loginButton.ForeColor = System.Drawing.SystemColors.ControlText;
            this.loginButton.Location = new System.Drawing.Point(253, 20);
            this.loginButton.Margin = new System.Windows.Forms.Padding(0);
            this.loginButton.Name = "loginButton";
            this.loginButton.Size = new System.Drawing.Size(75, 23);
            this.loginButton.TabIndex = 0;
            this.loginButton.TabStop = false;
            this.loginButton.Text = "Login";
            this.loginButton.UseVisualStyleBackColor = true;
            this.loginButton.Click += new System.EventHandler(this.loginButton_Click);
            // 
            // loginLabel
            // 
            this.loginLabel.AutoSize = true;
            this.loginLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.loginLabel.Location = new System.Drawing.Point(15, 23);
            this.loginLabel.Margin = new System.Windows.Forms.Padding(0);
            this.loginLabel.Name = "loginLabel";
            this.loginLabel.Size = new System.Drawing.Size(96, 13);
            this.loginLabel.TabIndex = 0;
            this.loginLabel.Text = "Login Password";
            // 
            // loginTextBox
            // 
            this.loginTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.loginTextBox.Location = new System.Drawing.Point(130, 21);
            this.loginTextBox.Margin = new System.Windows.Forms.Padding(0);
            this.loginTextBox.Name = "loginTextBox";
            this.loginTextBox.PasswordChar = '*';
            this.loginTextBox.Size = new System.Drawing.Size(100, 20);
            this.loginTextBox.TabIndex = 0;
            this.loginTextBox.TabStop = false;
            this.loginTextBox.WordWrap = false;
            // 
            // loginErrorLabel
            // 
            this.loginErrorLabel.AutoSize = true;
            this.loginErrorLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.loginErrorLabel.Location = new System.Drawing.Point(193, 75);
            this.loginErrorLabel.Name = "loginErrorLabel";
            this.loginErrorLabel.Size = new System.Drawing.Size(228, 13);
            this.loginErrorLabel.TabIndex = 0;
            this.loginErrorLabel.Visible = false;
            // 
            // GBAbout
            // 
            this.GBAbout.Controls.Add(this.aboutPanel);
            this.GBAbout.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GBAbout.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.GBAbout.Location = new System.Drawing.Point(172, 215);
            this.GBAbout.Margin = new System.Windows.Forms.Padding(0);
            this.GBAbout.Name = "GBAbout";
            this.GBAbout.Padding = new System.Windows.Forms.Padding(0);
            this.GBAbout.Size = new System.Drawing.Size(615, 275);
            this.GBAbout.TabIndex = 0;
            this.GBAbout.TabStop = false;
            this.GBAbout.Text = "About";
            this.GBAbout.Visible = false;
            // 
            // aboutPanel
            // 
            this.aboutPanel.Controls.Add(this.visitGroupBox);
            this.aboutPanel.Controls.Add(this.groupBox2);
            this.aboutPanel.Controls.Add(this.aboutRevisionPanel);
            this.aboutPanel.Controls.Add(this.aboutProcessorPanel);
            this.aboutPanel.Controls.Add(this.aboutTitlePanel);
            this.aboutPanel.Location = new System.Drawing.Point(32, 30);
            this.aboutPanel.Name = "aboutPanel";
            this.aboutPanel.Size = new System.Drawing.Size(550, 212);
            this.aboutPanel.TabIndex = 0;
            this.aboutPanel.TabStop = false;
            // 
            // visitGroupBox
            // 
            this.visitGroupBox.Controls.Add(this.selrolioLinkLabel);
            this.visitGroupBox.Controls.Add(this.visitLabel);
            this.visitGroupBox.Location = new System.Drawing.Point(360, 145);
            this.visitGroupBox.Name = "visitGroupBox";
            this.visitGroupBox.Size = new System.Drawing.Size(180, 57);
            this.visitGroupBox.TabIndex = 0;
            this.visitGroupBox.TabStop = false;
            // 
            // selrolioLinkLabel
            // 
            this.selrolioLinkLabel.ActiveLinkColor = System.Drawing.Color.Firebrick;
            this.selrolioLinkLabel.AutoSize = true;
            this.selrolioLinkLabel.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.selrolioLinkLabel.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(66)))), ((int)(((byte)(56)))));
            this.selrolioLinkLabel.Location = new System.Drawing.Point(10, 33);
            this.selrolioLinkLabel.Name = "selrolioLinkLabel";
            this.selrolioLinkLabel.Size = new System.Drawing.Size(120, 13);
            this.selrolioLinkLabel.TabIndex = 0;
            this.selrolioLinkLabel.TabStop = true;
            this.selrolioLinkLabel.Text = "www.vendor.example";
            this.selrolioLinkLabel.VisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(66)))), ((int)(((byte)(56)))));
            this.selrolioLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.selrolioLinkLabel_LinkClicked);
            // 
            // visitLabel
            // 
            this.visitLabel.AutoSize = true;
            this.visitLabel.Location = new System.Drawing.Point(10, 14);
            this.visitLabel.Name = "visitLabel";
            this.visitLabel.Size = new System.Drawing.Size(95, 13);
            this.visitLabel.TabIndex = 0;
            this.visitLabel.Text = "Visit us on the web:";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.aboutLogoPictureBox);
            this.groupBox2.Location = new System.Drawing.Point(360, 10);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(180, 130);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            // 
            // aboutLogoPictureBox
            // 
            this.aboutLogoPictureBox.Image = ((System.Drawing.Image)(resources.GetObject("aboutLogoPictureBox.Image")));
            this.aboutLogoPictureBox.Location = new System.Drawing.Point(5, 12);
            this.aboutLogoPictureBox.Margin = new System.Windows.Forms.Padding(0);
            this.aboutLogoPictureBox.Name = "aboutLogoPictureBox";
            this.aboutLogoPictureBox.Size = new System.Drawing.Size(170, 112);
            this.aboutLogoPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.aboutLogoPictureBox.TabIndex = 0;
            this.aboutLogoPictureBox.TabStop = false;
            // 
            // aboutRevisionPanel
            // 
            this.aboutRevisionPanel.Controls.Add(this.dspDateLabel);
            this.aboutRevisionPanel.Controls.Add(this.dspRevisionLabel);
            this.aboutRevisionPanel.Location = new System.Drawing.Point(10, 145);
            this.aboutRevisionPanel.Name = "aboutRevisionPanel";
            this.aboutRevisionPanel.Size = new System.Drawing.Size(340, 57);
            this.aboutRevisionPanel.TabIndex = 0;
            this.aboutRevisionPanel.TabStop = false;
            // 
            // dspDateLabel
            // 
            this.dspDateLabel.AutoSize = true;
            this.dspDateLabel.Location = new System.Drawing.Point(10, 33);
            this.dspDateLabel.Name = "dspDateLabel";
            this.dspDateLabel.Size = new System.Drawing.Size(196, 13);
            this.dspDateLabel.TabIndex = 0;
            this.dspDateLabel.Text = "Revision Date: [ Not Available ]";
            // 
            // dspRevisionLabel
            // 
            this.dspRevisionLabel.AutoSize = true;
            this.dspRevisionLabel.Location = new System.Drawing.Point(10, 14);
            this.dspRevisionLabel.Name = "dspRevisionLabel";
            this.dspRevisionLabel.Size = new System.Drawing.Size(193, 13);
            this.dspRevisionLabel.TabIndex = 0;
            this.dspRevisionLabel.Text = "DSP Revision: [ Not Available ]";
            // 
            // aboutProcessorPanel
            // 
            this.aboutProcessorPanel.Controls.Add(this.aboutDspLabel);
            this.aboutProcessorPanel.Controls.Add(this.aboutControllerLabel);
            this.aboutProcessorPanel.Location = new System.Drawing.Point(10, 83);
            this.aboutProcessorPanel.Name = "aboutProcessorPanel";
            this.aboutProcessorPanel.Size = new System.Drawing.Size(340, 57);
            this.aboutProcessorPanel.TabIndex = 0;
            this.aboutProcessorPanel.TabStop = false;
            // 
            // aboutDspLabel
            // 
            this.aboutDspLabel.AutoSize = true;
            this.aboutDspLabel.Location = new System.Drawing.Point(10, 14);
            this.aboutDspLabel.Name = "aboutDspLabel";
            this.aboutDspLabel.Size = new System.Drawing.Size(200, 13);
            this.aboutDspLabel.TabIndex = 0;
            this.aboutDspLabel.Text = "Processor: DSP Audio Processor";
            // 
            // aboutControllerLabel
            // 
            this.aboutControllerLabel.AutoSize = true;
            this.aboutControllerLabel.Location = new System.Drawing.Point(10, 33);
            this.aboutControllerLabel.Name = "aboutControllerLabel";
            this.aboutControllerLabel.Size = new System.Drawing.Size(200, 13);
            this.aboutControllerLabel.TabIndex = 0;
            this.aboutControllerLabel.Text = "Controller: Serial Port Controller";
            // 
            // aboutTitlePanel
            // 
            this.aboutTitlePanel.Controls.Add(this.controllerVersionLabel);
            this.aboutTitlePanel.Controls.Add(this.aboutDateLabel);
            this.aboutTitlePanel.Controls.Add(this.aboutTitleLabel);
            this.aboutTitlePanel.Location = new System.Drawing.Point(10, 10);
            this.aboutTitlePanel.Name = "aboutTitlePanel";
            this.aboutTitlePanel.Size = new System.Drawing.Size(340, 68);
            this.aboutTitlePanel.TabIndex = 0;
            this.aboutTitlePanel.TabStop = false;
            // 
            // controllerVersionLabel
            // 
            this.controllerVersionLabel.AutoSize = true;
            this.controllerVersionLabel.Location = new System.Drawing.Point(10, 35);
            this.controllerVersionLabel.Name = "controllerVersionLabel";
            this.controllerVersionLabel.Size = new System.Drawing.Size(150, 13);
            this.controllerVersionLabel.TabIndex = 0;
            this.controllerVersionLabel.Text = "Controller Version: 1.0";
            // 
            // aboutDateLabel
            // 
            this.aboutDateLabel.AutoSize = true;
            this.aboutDateLabel.Location = new System.Drawing.Point(10, 50);
            this.aboutDateLabel.Name = "aboutDateLabel";
            this.aboutDateLabel.Size = new System.Drawing.Size(200, 13);
            this.aboutDateLabel.TabIndex = 0;
            this.aboutDateLabel.Text = "Controller Date: [ Not Available ]";
            // 
            // aboutTitleLabel
            // 
            this.aboutTitleLabel.AutoSize = true;
            this.aboutTitleLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aboutTitleLabel.Location = new System.Drawing.Point(10, 13);
            this.aboutTitleLabel.Name = "aboutTitleLabel";
            this.aboutTitleLabel.Size = new System.Drawing.Size(190, 16);
            this.aboutTitleLabel.TabIndex = 0;
            this.aboutTitleLabel.Text = "Audio Processor Controller";
            // 
            // connect_btn
            // 
            this.connect_btn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.connect_btn.ForeColor = System.Drawing.SystemColors.ControlText;
            this.connect_btn.Location = new System.Drawing.Point(8, 6);
            this.connect_btn.Margin = new System.Windows.Forms.Padding(0);
            this.connect_btn.Name = "connect_btn";
            this.connect_btn.Size = new System.Drawing.Size(75, 25);
            this.connect_btn.TabIndex = 0;
            this.connect_btn.TabStop = false;
            this.connect_btn.Text = "Connect";
            this.connect_btn.UseVisualStyleBackColor = true;
            this.connect_btn.Click += new System.EventHandler(this.connect_btn_Click);
            // 
            // menu_btn
            // 
            this.menu_btn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.menu_btn.ForeColor = System.Drawing.SystemColors.ControlText;
            this.menu_btn.Location = new System.Drawing.Point(88, 6);
            this.menu_btn.Margin = new System.Windows.Forms.Padding(0);
            this.menu_btn.Name = "menu_btn";
            this.menu_btn.Size = new System.Drawing.Size(75, 25);
            this.menu_btn.TabIndex = 0;
            this.menu_btn.TabStop = false;
            this.menu_btn.Text = "Presets";
            this.menu_btn.UseVisualStyleBackColor = true;
            this.menu_btn.Click += new System.EventHandler(this.menu_btn_Click);
            // 
            // menuListPanel
            // 
            this.menuListPanel.Controls.Add(this.menuList);
            this.menuListPanel.Location = new System.Drawing.Point(8, 35);
            this.menuListPanel.Name = "menuListPanel";
            this.menuListPanel.Size = new System.Drawing.Size(155, 355);
            this.menuListPanel.TabIndex = 0;
            this.menuListPanel.TabStop = false;
            // 
            // menuList
            // 
            this.menuList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.menuList.HideSelection = false;
            this.menuList.Location = new System.Drawing.Point(5, 12);
            this.menuList.Margin = new System.Windows.Forms.Padding(0);
            this.menuList.Name = "menuList";
            this.menuList.Size = new System.Drawing.Size(145, 337);
            this.menuList.TabIndex = 0;
            this.menuList.TabStop = false;
            this.menuList.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.menuList_AfterSelect);
            // 
            // commandEchoLabel
            // 
            this.commandEchoLabel.AutoSize = true;
            this.commandEchoLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.commandEchoLabel.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.commandEchoLabel.Location = new System.Drawing.Point(12, 394);
            this.commandEchoLabel.Name = "commandEchoLabel";
            this.commandEchoLabel.Size = new System.Drawing.Size(93, 13);
            this.commandEchoLabel.TabIndex = 0;
            this.commandEchoLabel.Text = "Command Echo";
            // 
            // echoPanel
            // 
            this.echoPanel.Controls.Add(this.feedbackLabel);
            this.echoPanel.Location = new System.Drawing.Point(8, 405);
            this.echoPanel.Name = "echoPanel";
            this.echoPanel.Size = new System.Drawing.Size(155, 85);
            this.echoPanel.TabIndex = 0;
            this.echoPanel.TabStop = false;
            // 
            // feedbackLabel
            // 
            this.feedbackLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.feedbackLabel.Location = new System.Drawing.Point(5, 14);
            this.feedbackLabel.Name = "feedbackLabel";
            this.feedbackLabel.Size = new System.Drawing.Size(145, 65);
            this.feedbackLabel.TabIndex = 0;
            // 
            // customPresetPanel
            // 
            this.customPresetPanel.Controls.Add(this.customPresetLabel);
            this.customPresetPanel.Controls.Add(this.openPresetButton);
            this.customPresetPanel.Controls.Add(this.customPresetRadioButton1);
            this.customPresetPanel.Controls.Add(this.customPresetTextBox1);
            this.customPresetPanel.Controls.Add(this.customPresetRadioButton2);
            this.customPresetPanel.Controls.Add(this.customPresetTextBox2);
            this.customPresetPanel.Controls.Add(this.customPresetRadioButton3);
            this.customPresetPanel.Controls.Add(this.customPresetTextBox3);
            this.customPresetPanel.Controls.Add(this.customPresetRadioButton4);
            this.customPresetPanel.Controls.Add(this.customPresetTextBox4);
            this.customPresetPanel.Controls.Add(this.customPresetRadioButton5);
            this.customPresetPanel.Controls.Add(this.customPresetTextBox5);
            this.customPresetPanel.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.customPresetPanel.Location = new System.Drawing.Point(8, 240);
            this.customPresetPanel.Name = "customPresetPanel";
            this.customPresetPanel.Size = new System.Drawing.Size(155, 250);
            this.customPresetPanel.TabIndex = 0;
            this.customPresetPanel.TabStop = false;
            // 
            // customPresetLabel
            // 
            this.customPresetLabel.AutoSize = true;
            this.customPresetLabel.Enabled = false;
            this.customPresetLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.customPresetLabel.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.customPresetLabel.Location = new System.Drawing.Point(30, 12);
            this.customPresetLabel.Name = "customPresetLabel";
            this.customPresetLabel.Size = new System.Drawing.Size(94, 13);
            this.customPresetLabel.TabIndex = 0;
            this.customPresetLabel.Text = "Custom Presets";
            // 
            // openPresetButton
            // 
            this.openPresetButton.Enabled = false;
            this.openPresetButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.openPresetButton.ForeColor = System.Drawing.SystemColors.ControlText;
            this.openPresetButton.Location = new System.Drawing.Point(40, 212);
            this.openPresetButton.Name = "openPresetButton";
            this.openPresetButton.Size = new System.Drawing.Size(72, 23);
            this.openPresetButton.TabIndex = 0;
            this.openPresetButton.TabStop = false;
            this.openPresetButton.Text = "Open File";
            this.openPresetButton.UseVisualStyleBackColor = true;
            this.openPresetButton.Click += new System.EventHandler(this.openPreset_Click);
            // 
            // customPresetRadioButton1
            // 
            this.customPresetRadioButton1.AutoSize = true;
            this.customPresetRadioButton1.Enabled = false;
            this.customPresetRadioButton1.Location = new System.Drawing.Point(10, 40);
            this.customPresetRadioButton1.Name = "customPresetRadioButton1";
            this.customPresetRadioButton1.Size = new System.Drawing.Size(14, 13);
            this.customPresetRadioButton1.TabIndex = 0;
            this.customPresetRadioButton1.UseVisualStyleBackColor = true;
            this.customPresetRadioButton1.CheckedChanged += new System.EventHandler(this.customPresetRadioButton1_CheckedChanged);
            // 
            // customPresetTextBox1
            // 
            this.customPresetTextBox1.BackColor = System.Drawing.SystemColors.Window;
            this.customPresetTextBox1.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.customPresetTextBox1.Enabled = false;
            this.customPresetTextBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.customPresetTextBox1.Location = new System.Drawing.Point(30, 36);
            this.customPresetTextBox1.Name = "customPresetTextBox1";
            this.customPresetTextBox1.ReadOnly = true;
            this.customPresetTextBox1.Size = new System.Drawing.Size(115, 20);
            this.customPresetTextBox1.TabIndex = 0;
            this.customPresetTextBox1.TabStop = false;
            // 
            // customPresetRadioButton2
            // 
            this.customPresetRadioButton2.AutoSize = true;
            this.customPresetRadioButton2.Enabled = false;
            this.customPresetRadioButton2.Location = new System.Drawing.Point(10, 74);
            this.customPresetRadioButton2.Name = "customPresetRadioButton2";
            this.customPresetRadioButton2.Size = new System.Drawing.Size(14, 13);
            this.customPresetRadioButton2.TabIndex = 0;
            this.customPresetRadioButton2.UseVisualStyleBackColor = true;
            this.customPresetRadioButton2.CheckedChanged += new System.EventHandler(this.customPresetRadioButton2_CheckedChanged);
            // 
            // customPresetTextBox2
            // 
            this.customPresetTextBox2.BackColor = System.Drawing.SystemColors.Window;
            this.customPresetTextBox2.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.customPresetTextBox2.Enabled = false;
            this.customPresetTextBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.customPresetTextBox2.Location = new System.Drawing.Point(30, 70);
            this.customPresetTextBox2.Name = "customPresetTextBox2";
            this.customPresetTextBox2.ReadOnly = true;
            this.customPresetTextBox2.Size = new System.Drawing.Size(115, 20);
            this.customPresetTextBox2.TabIndex = 0;
            this.customPresetTextBox2.TabStop = false;
            // 
            // customPresetRadioButton3
            // 
            this.customPresetRadioButton3.AutoSize = true;
            this.customPresetRadioButton3.Enabled = false;
            this.customPresetRadioButton3.Location = new System.Drawing.Point(10, 108);
            this.customPresetRadioButton3.Name = "customPresetRadioButton3";
            this.customPresetRadioButton3.Size = new System.Drawing.Size(14, 13);
            this.customPresetRadioButton3.TabIndex = 0;
            this.customPresetRadioButton3.UseVisualStyleBackColor = true;
            this.customPresetRadioButton3.CheckedChanged += new System.EventHandler(this.customPresetRadioButton3_CheckedChanged);
            // 
            // customPresetTextBox3
            // 
            this.customPresetTextBox3.BackColor = System.Drawing.SystemColors.Window;
            this.customPresetTextBox3.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.customPresetTextBox3.Enabled = false;
            this.customPresetTextBox3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.customPresetTextBox3.Location = new System.Drawing.Point(30, 104);
            this.customPresetTextBox3.Name = "customPresetTextBox3";
            this.customPresetTextBox3.ReadOnly = true;
            this.customPresetTextBox3.Size = new System.Drawing.Size(115, 20);
            this.customPresetTextBox3.TabIndex = 0;
            this.customPresetTextBox3.TabStop = false;
            // 
            // customPresetRadioButton4
            // 
            this.customPresetRadioButton4.AutoSize = true;
            this.customPresetRadioButton4.Enabled = false;
            this.customPresetRadioButton4.Location = new System.Drawing.Point(10, 142);
            this.customPresetRadioButton4.Name = "customPresetRadioButton4";
            this.customPresetRadioButton4.Size = new System.Drawing.Size(14, 13);
            this.customPresetRadioButton4.TabIndex = 0;
            this.customPresetRadioButton4.UseVisualStyleBackColor = true;
            this.customPresetRadioButton4.CheckedChanged += new System.EventHandler(this.customPresetRadioButton4_CheckedChanged);
            // 
            // customPresetTextBox4
            // 
            this.customPresetTextBox4.BackColor = System.Drawing.SystemColors.Window;
            this.customPresetTextBox4.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.customPresetTextBox4.Enabled = false;
            this.customPresetTextBox4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.customPresetTextBox4.Location = new System.Drawing.Point(30, 138);
            this.customPresetTextBox4.Name = "customPresetTextBox4";
            this.customPresetTextBox4.ReadOnly = true;
            this.customPresetTextBox4.Size = new System.Drawing.Size(115, 20);
            this.customPresetTextBox4.TabIndex = 0;
            this.customPresetTextBox4.TabStop = false;
            // 
            // customPresetRadioButton5
            // 
            this.customPresetRadioButton5.AutoSize = true;
            this.customPresetRadioButton5.Enabled = false;
            this.customPresetRadioButton5.Location = new System.Drawing.Point(10, 176);
            this.customPresetRadioButton5.Name = "customPresetRadioButton5";
            this.customPresetRadioButton5.Size = new System.Drawing.Size(14, 13);
            this.customPresetRadioButton5.TabIndex = 0;
            this.customPresetRadioButton5.UseVisualStyleBackColor = true;
            this.customPresetRadioButton5.CheckedChanged += new System.EventHandler(this.customPresetRadioButton5_CheckedChanged);
            // 
            // customPresetTextBox5
            // 
            this.customPresetTextBox5.BackColor = System.Drawing.SystemColors.Window;
            this.customPresetTextBox5.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.customPresetTextBox5.Enabled = false;
            this.customPresetTextBox5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.customPresetTextBox5.Location = new System.Drawing.Point(30, 172);
            this.customPresetTextBox5.Name = "customPresetTextBox5";
            this.customPresetTextBox5.ReadOnly = true;
            this.customPresetTextBox5.Size = new System.Drawing.Size(115, 20);
            this.customPresetTextBox5.TabIndex = 0;
            this.customPresetTextBox5.TabStop = false;
            // 
            // metersGroupBox
            // 
            this.metersGroupBox.Controls.Add(this.hfLimitPanel);
            this.metersGroupBox.Controls.Add(this.wbLimitPanel);
            this.metersGroupBox.Controls.Add(this.OutputPanel);
            this.metersGroupBox.Controls.Add(this.CompressorPanel);
            this.metersGroupBox.Controls.Add(this.AGCPanel);
            this.metersGroupBox.Controls.Add(this.InputPanel);
            this.metersGroupBox.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.metersGroupBox.Location = new System.Drawing.Point(172, 3);
            this.metersGroupBox.Name = "metersGroupBox";
            this.metersGroupBox.Size = new System.Drawing.Size(615, 207);
            this.metersGroupBox.TabIndex = 0;
            this.metersGroupBox.TabStop = false;
            // 
            // InputPanel
            // 
            this.InputPanel.Controls.Add(this.inputMeterLabel);
            this.InputPanel.Controls.Add(this.inputLeftPanel);
            this.InputPanel.Controls.Add(this.inputLabel);
            this.InputPanel.Location = new System.Drawing.Point(8, 10);
            this.InputPanel.Margin = new System.Windows.Forms.Padding(0);
            this.InputPanel.Name = "InputPanel";
            this.InputPanel.Size = new System.Drawing.Size(95, 192);
            this.InputPanel.TabIndex = 0;
            this.InputPanel.TabStop = false;
            // 
            // inputMeterLabel
            // 
            this.inputMeterLabel.BackColor = System.Drawing.Color.Transparent;
            this.inputMeterLabel.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.inputMeterLabel.Location = new System.Drawing.Point(29, 21);
            this.inputMeterLabel.Margin = new System.Windows.Forms.Padding(0);
            this.inputMeterLabel.MeterType = EvnoTra.Controls.MeterLabel.MeterLabelTypes.Input;
            this.inputMeterLabel.Name = "inputMeterLabel";
            this.inputMeterLabel.Size = new System.Drawing.Size(50, 157);
            this.inputMeterLabel.TabIndex = 0;
            this.inputMeterLabel.TabStop = false;
            // 
            // inputLeftPanel
            // 
            this.inputLeftPanel.Location = new System.Drawing.Point(15, 26);
            this.inputLeftPanel.Margin = new System.Windows.Forms.Padding(0);
            this.inputLeftPanel.Name = "inputLeftPanel";
            this.inputLeftPanel.Size = new System.Drawing.Size(12, 150);
            this.inputLeftPanel.TabIndex = 0;
            // 
            // inputLabel
            // 
            this.inputLabel.AutoSize = true;
            this.inputLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.inputLabel.Location = new System.Drawing.Point(31, 8);
            this.inputLabel.Margin = new System.Windows.Forms.Padding(0);
            this.inputLabel.Name = "inputLabel";
            this.inputLabel.Size = new System.Drawing.Size(33, 13);
            this.inputLabel.TabIndex = 0;
            this.inputLabel.Text = "Input";
            // 
            // AGCPanel
            // 
            this.AGCPanel.Controls.Add(this.agcMeterLabel);
            this.AGCPanel.Controls.Add(this.agcLeftPanel);
            this.AGCPanel.Controls.Add(this.agcLabel);
            this.AGCPanel.Location = new System.Drawing.Point(108, 10);
            this.AGCPanel.Margin = new System.Windows.Forms.Padding(0);
            this.AGCPanel.Name = "AGCPanel";
            this.AGCPanel.Size = new System.Drawing.Size(95, 192);
            this.AGCPanel.TabIndex = 0;
            this.AGCPanel.TabStop = false;
            // 
            // agcMeterLabel
            // 
            this.agcMeterLabel.BackColor = System.Drawing.Color.Transparent;
            this.agcMeterLabel.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.agcMeterLabel.Location = new System.Drawing.Point(29, 21);
            this.agcMeterLabel.Margin = new System.Windows.Forms.Padding(0);
            this.agcMeterLabel.MeterType = EvnoTra.Controls.MeterLabel.MeterLabelTypes.Agc;
            this.agcMeterLabel.Name = "agcMeterLabel";
            this.agcMeterLabel.Size = new System.Drawing.Size(50, 157);
            this.agcMeterLabel.TabIndex = 0;
            this.agcMeterLabel.TabStop = false;
            // 
            // agcLeftPanel
            // 
            this.agcLeftPanel.Location = new System.Drawing.Point(15, 26);
            this.agcLeftPanel.Margin = new System.Windows.Forms.Padding(0);
            this.agcLeftPanel.Name = "agcLeftPanel";
            this.agcLeftPanel.Size = new System.Drawing.Size(12, 150);
            this.agcLeftPanel.TabIndex = 0;
            // 
            // agcLabel
            // 
            this.agcLabel.AutoSize = true;
            this.agcLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.agcLabel.Location = new System.Drawing.Point(33, 8);
            this.agcLabel.Margin = new System.Windows.Forms.Padding(0);
            this.agcLabel.Name = "agcLabel";
            this.agcLabel.Size = new System.Drawing.Size(29, 13);
            this.agcLabel.TabIndex = 0;
            this.agcLabel.Text = "AGC";
            // 
            // CompressorPanel
            // 
            this.CompressorPanel.Controls.Add(this.compMeterLabel);
            this.CompressorPanel.Controls.Add(this.compLeftPanel);
            this.CompressorPanel.Controls.Add(this.compLabel);
            this.CompressorPanel.Location = new System.Drawing.Point(208, 10);
            this.CompressorPanel.Margin = new System.Windows.Forms.Padding(0);
            this.CompressorPanel.Name = "CompressorPanel";
            this.CompressorPanel.Size = new System.Drawing.Size(95, 192);
            this.CompressorPanel.TabIndex = 0;
            this.CompressorPanel.TabStop = false;
            // 
            // compMeterLabel
            // 
            this.compMeterLabel.BackColor = System.Drawing.Color.Transparent;
            this.compMeterLabel.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.compMeterLabel.Location = new System.Drawing.Point(29, 21);
            this.compMeterLabel.Margin = new System.Windows.Forms.Padding(0);
            this.compMeterLabel.MeterType = EvnoTra.Controls.MeterLabel.MeterLabelTypes.Compressor;
            this.compMeterLabel.Name = "compMeterLabel";
            this.compMeterLabel.Size = new System.Drawing.Size(50, 157);
            this.compMeterLabel.TabIndex = 0;
            this.compMeterLabel.TabStop = false;
            // 
            // compLeftPanel
            // 
            this.compLeftPanel.Location = new System.Drawing.Point(15, 26);
            this.compLeftPanel.Margin = new System.Windows.Forms.Padding(0);
            this.compLeftPanel.Name = "compLeftPanel";
            this.compLeftPanel.Size = new System.Drawing.Size(12, 150);
            this.compLeftPanel.TabIndex = 0;
            // 
            // compLabel
            // 
            this.compLabel.AutoSize = true;
            this.compLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.compLabel.Location = new System.Drawing.Point(14, 8);
            this.compLabel.Margin = new System.Windows.Forms.Padding(0);
            this.compLabel.Name = "compLabel";
            this.compLabel.Size = new System.Drawing.Size(67, 13);
            this.compLabel.TabIndex = 0;
            this.compLabel.Text = "Compressor";
            // 
            // wbLimitPanel
            // 
            this.wbLimitPanel.Controls.Add(this.wbLimitMeterLabel);
            this.wbLimitPanel.Controls.Add(this.wbLimitLeftPanel);
            this.wbLimitPanel.Controls.Add(this.wbLimitLabel);
            this.wbLimitPanel.Location = new System.Drawing.Point(308, 10);
            this.wbLimitPanel.Margin = new System.Windows.Forms.Padding(0);
            this.wbLimitPanel.Name = "wbLimitPanel";
            this.wbLimitPanel.Size = new System.Drawing.Size(95, 192);
            this.wbLimitPanel.TabIndex = 0;
            this.wbLimitPanel.TabStop = false;
            // 
            // wbLimitMeterLabel
            // 
            this.wbLimitMeterLabel.BackColor = System.Drawing.Color.Transparent;
            this.wbLimitMeterLabel.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.wbLimitMeterLabel.Location = new System.Drawing.Point(29, 21);
            this.wbLimitMeterLabel.Margin = new System.Windows.Forms.Padding(0);
            this.wbLimitMeterLabel.MeterType = EvnoTra.Controls.MeterLabel.MeterLabelTypes.WbLimit;
            this.wbLimitMeterLabel.Name = "wbLimitMeterLabel";
            this.wbLimitMeterLabel.Size = new System.Drawing.Size(50, 157);
            this.wbLimitMeterLabel.TabIndex = 0;
            this.wbLimitMeterLabel.TabStop = false;
            // 
            // wbLimitLeftPanel
            // 
            this.wbLimitLeftPanel.Location = new System.Drawing.Point(15, 26);
            this.wbLimitLeftPanel.Margin = new System.Windows.Forms.Padding(0);
            this.wbLimitLeftPanel.Name = "wbLimitLeftPanel";
            this.wbLimitLeftPanel.Size = new System.Drawing.Size(12, 150);
            this.wbLimitLeftPanel.TabIndex = 0;
            // 
            // wbLimitLabel
            // 
            this.wbLimitLabel.AutoSize = true;
            this.wbLimitLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.wbLimitLabel.Location = new System.Drawing.Point(20, 8);
            this.wbLimitLabel.Margin = new System.Windows.Forms.Padding(0);
            this.wbLimitLabel.Name = "wbLimitLabel";
            this.wbLimitLabel.Size = new System.Drawing.Size(55, 13);
            this.wbLimitLabel.TabIndex = 0;
            this.wbLimitLabel.Text = "WB Limit";
            // 
            // hfLimitPanel
            // 
            this.hfLimitPanel.Controls.Add(this.hfLimitMeterLabel);
            this.hfLimitPanel.Controls.Add(this.hfLimitLeftPanel);
            this.hfLimitPanel.Controls.Add(this.hfLimitLabel);
            this.hfLimitPanel.Location = new System.Drawing.Point(408, 10);
            this.hfLimitPanel.Margin = new System.Windows.Forms.Padding(0);
            this.hfLimitPanel.Name = "hfLimitPanel";
            this.hfLimitPanel.Size = new System.Drawing.Size(95, 192);
            this.hfLimitPanel.TabIndex = 0;
            this.hfLimitPanel.TabStop = false;
            // 
            // hfLimitMeterLabel
            // 
            this.hfLimitMeterLabel.BackColor = System.Drawing.Color.Transparent;
            this.hfLimitMeterLabel.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.hfLimitMeterLabel.Location = new System.Drawing.Point(29, 21);
            this.hfLimitMeterLabel.Margin = new System.Windows.Forms.Padding(0);
            this.hfLimitMeterLabel.MeterType = EvnoTra.Controls.MeterLabel.MeterLabelTypes.HfLimit;
            this.hfLimitMeterLabel.Name = "hfLimitMeterLabel";
            this.hfLimitMeterLabel.Size = new System.Drawing.Size(50, 157);
            this.hfLimitMeterLabel.TabIndex = 0;
            this.hfLimitMeterLabel.TabStop = false;
            // 
            // hfLimitLeftPanel
            // 
            this.hfLimitLeftPanel.Location = new System.Drawing.Point(15, 26);
            this.hfLimitLeftPanel.Margin = new System.Windows.Forms.Padding(0);
            this.hfLimitLeftPanel.Name = "hfLimitLeftPanel";
            this.hfLimitLeftPanel.Size = new System.Drawing.Size(12, 150);
            this.hfLimitLeftPanel.TabIndex = 0;
            // 
            // hfLimitLabel
            // 
            this.hfLimitLabel.AutoSize = true;
            this.hfLimitLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.hfLimitLabel.Location = new System.Drawing.Point(21, 8);
            this.hfLimitLabel.Margin = new System.Windows.Forms.Padding(0);
            this.hfLimitLabel.Name = "hfLimitLabel";
            this.hfLimitLabel.Size = new System.Drawing.Size(53, 13);
            this.hfLimitLabel.TabIndex = 0;
            this.hfLimitLabel.Text = "HF Limit";
            // 
            // OutputPanel
            // 
            this.OutputPanel.Controls.Add(this.outputMeterLabel);
            this.OutputPanel.Controls.Add(this.outputLeftPanel);
            this.OutputPanel.Controls.Add(this.outputRightPanel);
            this.OutputPanel.Controls.Add(this.outputLeftLabel);
            this.OutputPanel.Controls.Add(this.outputRightLabel);
            this.OutputPanel.Controls.Add(this.outputLabel);
            this.OutputPanel.Location = new System.Drawing.Point(508, 10);
            this.OutputPanel.Margin = new System.Windows.Forms.Padding(0);
            this.OutputPanel.Name = "OutputPanel";
            this.OutputPanel.Size = new System.Drawing.Size(95, 192);
            this.OutputPanel.TabIndex = 0;
            this.OutputPanel.TabStop = false;
            // 
            // outputMeterLabel
            // 
            this.outputMeterLabel.BackColor = System.Drawing.Color.Transparent;
            this.outputMeterLabel.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.outputMeterLabel.Location = new System.Drawing.Point(42, 21);
            this.outputMeterLabel.Margin = new System.Windows.Forms.Padding(0);
            this.outputMeterLabel.MeterType = EvnoTra.Controls.MeterLabel.MeterLabelTypes.Input;
            this.outputMeterLabel.Name = "outputMeterLabel";
            this.outputMeterLabel.Size = new System.Drawing.Size(50, 157);
            this.outputMeterLabel.TabIndex = 0;
            this.outputMeterLabel.TabStop = false;
            // 
            // outputLeftPanel
            // 
            this.outputLeftPanel.Location = new System.Drawing.Point(12, 26);
            this.outputLeftPanel.Margin = new System.Windows.Forms.Padding(0);
            this.outputLeftPanel.Name = "outputLeftPanel";
            this.outputLeftPanel.Size = new System.Drawing.Size(12, 150);
            this.outputLeftPanel.TabIndex = 0;
            // 
            // outputRightPanel
            // 
            this.outputRightPanel.Location = new System.Drawing.Point(28, 26);
            this.outputRightPanel.Margin = new System.Windows.Forms.Padding(0);
            this.outputRightPanel.Name = "outputRightPanel";
            this.outputRightPanel.Size = new System.Drawing.Size(12, 150);
            this.outputRightPanel.TabIndex = 0;
            // 
            // outputLeftLabel
            // 
            this.outputLeftLabel.AutoSize = true;
            this.outputLeftLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.outputLeftLabel.Location = new System.Drawing.Point(12, 177);
            this.outputLeftLabel.Margin = new System.Windows.Forms.Padding(0);
            this.outputLeftLabel.Name = "outputLeftLabel";
            this.outputLeftLabel.Size = new System.Drawing.Size(14, 13);
            this.outputLeftLabel.TabIndex = 0;
            this.outputLeftLabel.Text = "L";
            // 
            // outputRightLabel
            // 
            this.outputRightLabel.AutoSize = true;
            this.outputRightLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.outputRightLabel.Location = new System.Drawing.Point(28, 177);
            this.outputRightLabel.Margin = new System.Windows.Forms.Padding(0);
            this.outputRightLabel.Name = "outputRightLabel";
            this.outputRightLabel.Size = new System.Drawing.Size(14, 13);
            this.outputRightLabel.TabIndex = 0;
            this.outputRightLabel.Text = "R";
            // 
            // outputLabel
            // 
            this.outputLabel.AutoSize = true;
            this.outputLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.outputLabel.Location = new System.Drawing.Point(26, 8);
            this.outputLabel.Margin = new System.Windows.Forms.Padding(0);
            this.outputLabel.Name = "outputLabel";
            this.outputLabel.Size = new System.Drawing.Size(43, 13);
            this.outputLabel.TabIndex = 0;
            this.outputLabel.Text = "Output";
            // 
            // statusGroupBox
            // 
            this.statusGroupBox.Controls.Add(this.statusLabel);
            this.statusGroupBox.Location = new System.Drawing.Point(8, 493);
            this.statusGroupBox.Name = "statusGroupBox";
            this.statusGroupBox.Size = new System.Drawing.Size(540, 28);
            this.statusGroupBox.TabIndex = 0;
            this.statusGroupBox.TabStop = false;
            // 
            // statusLabel
            // 
            this.statusLabel.AutoSize = true;
            this.statusLabel.Location = new System.Drawing.Point(6, 11);
            this.statusLabel.Name = "statusLabel";
            this.statusLabel.Size = new System.Drawing.Size(46, 13);
            this.statusLabel.TabIndex = 0;
            this.statusLabel.Text = "Status: ";
            // 
            // connectedGroupBox
            // 
            this.connectedGroupBox.Controls.Add(this.connectedLabel);
            this.connectedGroupBox.Controls.Add(this.disconnectedPictureBox);
            this.connectedGroupBox.Controls.Add(this.connectedPictureBox);
            this.connectedGroupBox.Location = new System.Drawing.Point(692, 493);
            this.connectedGroupBox.Name = "connectedGroupBox";
            this.connectedGroupBox.Size = new System.Drawing.Size(95, 28);
            this.connectedGroupBox.TabIndex = 0;
            this.connectedGroupBox.TabStop = false;
            // 
            // connectedLabel
            // 
            this.connectedLabel.AutoSize = true;
            this.connectedLabel.Location = new System.Drawing.Point(18, 11);
            this.connectedLabel.Name = "connectedLabel";
            this.connectedLabel.Size = new System.Drawing.Size(73, 13);
            this.connectedLabel.TabIndex = 0;
            this.connectedLabel.Text = "Disconnected";
            // 
            // disconnectedPictureBox
            // 
            this.disconnectedPictureBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.disconnectedPictureBox.Image = ((System.Drawing.Image)(resources.GetObject("disconnectedPictureBox.Image")));
            this.disconnectedPictureBox.Location = new System.Drawing.Point(5, 11);
            this.disconnectedPictureBox.Margin = new System.Windows.Forms.Padding(0);
            this.disconnectedPictureBox.Name = "disconnectedPictureBox";
            this.disconnectedPictureBox.Size = new System.Drawing.Size(12, 12);
            this.disconnectedPictureBox.TabIndex = 0;
            this.disconnectedPictureBox.TabStop = false;
            // 
            // connectedPictureBox
            // 
            this.connectedPictureBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.connectedPictureBox.Image = ((System.Drawing.Image)(resources.GetObject("connectedPictureBox.Image")));
            this.connectedPictureBox.Location = new System.Drawing.Point(5, 11);
            this.connectedPictureBox.Margin = new System.Windows.Forms.Padding(0);
            this.connectedPictureBox.Name = "connectedPictureBox";
            this.connectedPictureBox.Size = new System.Drawing.Size(12, 12);
            this.connectedPictureBox.TabIndex = 0;
            this.connectedPictureBox.TabStop = false;
            // 
            // GBAdmin
            // 
            this.GBAdmin.Controls.Add(this.changePassPanel);
            this.GBAdmin.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GBAdmin.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.GBAdmin.Location = new System.Drawing.Point(172, 215);
            this.GBAdmin.Margin = new System.Windows.Forms.Padding(0);
            this.GBAdmin.Name = "GBAdmin";
            this.GBAdmin.Padding = new System.Windows.Forms.Padding(0);
            this.GBAdmin.Size = new System.Drawing.Size(615, 275);
            this.GBAdmin.TabIndex = 0;
            this.GBAdmin.TabStop = false;
            this.GBAdmin.Text = "Admin";
            this.GBAdmin.Visible = false;
            // 
            // changePassPanel
            // 
            this.changePassPanel.Controls.Add(this.loginStatusGroupBox);
            this.changePassPanel.Controls.Add(this.changePassGroupBox);
            this.changePassPanel.Controls.Add(this.changePassHelpGroupBox);
            this.changePassPanel.Location = new System.Drawing.Point(82, 20);
            this.changePassPanel.Name = "changePassPanel";
            this.changePassPanel.Size = new System.Drawing.Size(450, 235);
            this.changePassPanel.TabIndex = 0;
            this.changePassPanel.TabStop = false;
            // 
            // loginStatusGroupBox
            // 
            this.loginStatusGroupBox.Controls.Add(this.loginStatusLabel);
            this.loginStatusGroupBox.Location = new System.Drawing.Point(10, 185);
            this.loginStatusGroupBox.Name = "loginStatusGroupBox";
            this.loginStatusGroupBox.Size = new System.Drawing.Size(430, 40);
            this.loginStatusGroupBox.TabIndex = 0;
            this.loginStatusGroupBox.TabStop = false;
            // 
            // loginStatusLabel
            // 
            this.loginStatusLabel.AutoSize = true;
            this.loginStatusLabel.Enabled = false;
            this.loginStatusLabel.Location = new System.Drawing.Point(10, 16);
            this.loginStatusLabel.Name = "loginStatusLabel";
            this.loginStatusLabel.Size = new System.Drawing.Size(50, 13);
            this.loginStatusLabel.TabIndex = 0;
            this.loginStatusLabel.Text = "Status: ";
            // 
            // changePassGroupBox
            // 
            this.changePassGroupBox.Controls.Add(this.oldPassTextBox);
            this.changePassGroupBox.Controls.Add(this.oldPassLabel);
            this.changePassGroupBox.Controls.Add(this.changePassLabel);
            this.changePassGroupBox.Controls.Add(this.newPassLabel);
            this.changePassGroupBox.Controls.Add(this.newPassTextBox);
            this.changePassGroupBox.Controls.Add(this.changePassButton);
            this.changePassGroupBox.Controls.Add(this.retypePassLabel);
            this.changePassGroupBox.Controls.Add(this.retypePassTextBox);
            this.changePassGroupBox.Location = new System.Drawing.Point(10, 10);
            this.changePassGroupBox.Name = "changePassGroupBox";
            this.changePassGroupBox.Size = new System.Drawing.Size(210, 170);
            this.changePassGroupBox.TabIndex = 0;
            this.changePassGroupBox.TabStop = false;
            // 
            // oldPassTextBox
            // 
            this.oldPassTextBox.Enabled = false;
            this.oldPassTextBox.Location = new System.Drawing.Point(115, 42);
            this.oldPassTextBox.MaxLength = 4;
            this.oldPassTextBox.Name = "oldPassTextBox";
            this.oldPassTextBox.PasswordChar = '*';
            this.oldPassTextBox.Size = new System.Drawing.Size(80, 20);
            this.oldPassTextBox.TabIndex = 0;
            this.oldPassTextBox.TabStop = false;
            // 
            // oldPassLabel
            // 
            this.oldPassLabel.AutoSize = true;
            this.oldPassLabel.Enabled = false;
            this.oldPassLabel.Location = new System.Drawing.Point(10, 45);
            this.oldPassLabel.Name = "oldPassLabel";
            this.oldPassLabel.Size = new System.Drawing.Size(82, 13);
            this.oldPassLabel.TabIndex = 0;
            this.oldPassLabel.Text = "Old Password";
            // 
            // changePassLabel
            // 
            this.changePassLabel.AutoSize = true;
            this.changePassLabel.Enabled = false;
            this.changePassLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.changePassLabel.Location = new System.Drawing.Point(40, 15);
            this.changePassLabel.Name = "changePassLabel";
            this.changePassLabel.Size = new System.Drawing.Size(129, 15);
            this.changePassLabel.TabIndex = 0;
            this.changePassLabel.Text = "Change Password";
            // 
            // newPassLabel
            // 
            this.newPassLabel.AutoSize = true;
            this.newPassLabel.Enabled = false;
            this.newPassLabel.Location = new System.Drawing.Point(10, 75);
            this.newPassLabel.Name = "newPassLabel";
            this.newPassLabel.Size = new System.Drawing.Size(87, 13);
            this.newPassLabel.TabIndex = 0;
            this.newPassLabel.Text = "New Password";
            // 
            // newPassTextBox
            // 
            this.newPassTextBox.Enabled = false;
            this.newPassTextBox.Location = new System.Drawing.Point(115, 72);
            this.newPassTextBox.MaxLength = 4;
            this.newPassTextBox.Name = "newPassTextBox";
            this.newPassTextBox.PasswordChar = '*';
            this.newPassTextBox.Size = new System.Drawing.Size(80, 20);
            this.newPassTextBox.TabIndex = 0;
            this.newPassTextBox.TabStop = false;
            // 
            // changePassButton
            // 
            this.changePassButton.Enabled = false;
            this.changePassButton.ForeColor = System.Drawing.SystemColors.ControlText;
            this.changePassButton.Location = new System.Drawing.Point(115, 135);
            this.changePassButton.Name = "changePassButton";
            this.changePassButton.Size = new System.Drawing.Size(80, 23);
            this.changePassButton.TabIndex = 0;
            this.changePassButton.TabStop = false;
            this.changePassButton.Text = "Change";
            this.changePassButton.UseVisualStyleBackColor = true;
            this.changePassButton.Click += new System.EventHandler(this.changePassButton_Click_1);
            // 
            // retypePassLabel
            // 
            this.retypePassLabel.AutoSize = true;
            this.retypePassLabel.Enabled = false;
            this.retypePassLabel.Location = new System.Drawing.Point(10, 105);
            this.retypePassLabel.Name = "retypePassLabel";
            this.retypePassLabel.Size = new System.Drawing.Size(100, 13);
            this.retypePassLabel.TabIndex = 0;
            this.retypePassLabel.Text = "Retype Password";
            // 
            // retypePassTextBox
            // 
            this.retypePassTextBox.Enabled = false;
            this.retypePassTextBox.Location = new System.Drawing.Point(115, 102);
            this.retypePassTextBox.MaxLength = 4;
            this.retypePassTextBox.Name = "retypePassTextBox";
            this.retypePassTextBox.PasswordChar = '*';
            this.retypePassTextBox.Size = new System.Drawing.Size(80, 20);
            this.retypePassTextBox.TabIndex = 0;
            this.retypePassTextBox.TabStop = false;
            // 
            // easyLoudnessControlsGroupBox
            // 
            this.easyLoudnessControlsGroupBox.Controls.Add(this.easyLoudnessLabel);
            this.easyLoudnessControlsGroupBox.Controls.Add(this.easyLoudnesshSliderLabel);
            this.easyLoudnessControlsGroupBox.Controls.Add(this.easyLoudnessTrackBar);
            this.easyLoudnessControlsGroupBox.Location = new System.Drawing.Point(10, 143);
            this.easyLoudnessControlsGroupBox.Name = "easyLoudnessControlsGroupBox";
            this.easyLoudnessControlsGroupBox.Size = new System.Drawing.Size(344, 64);
            this.easyLoudnessControlsGroupBox.TabIndex = 0;
            this.easyLoudnessControlsGroupBox.TabStop = false;
            // 
            // easyLoudnessLabel
            // 
            this.easyLoudnessLabel.AutoSize = true;
            this.easyLoudnessLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.easyLoudnessLabel.Location = new System.Drawing.Point(12, 30);
            this.easyLoudnessLabel.Name = "easyLoudnessLabel";
            this.easyLoudnessLabel.Size = new System.Drawing.Size(58, 13);
            this.easyLoudnessLabel.TabIndex = 0;
            this.easyLoudnessLabel.Text = "Loudness";
            this.easyLoudnessLabel.MouseEnter += new System.EventHandler(this.easyLoudnessLabel_MouseEnter);
            // 
            // easyLoudnesshSliderLabel
            // 
            this.easyLoudnesshSliderLabel.ActualMinimum = "0";
            this.easyLoudnesshSliderLabel.BackColor = System.Drawing.Color.Transparent;
            this.easyLoudnesshSliderLabel.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.easyLoudnesshSliderLabel.LabelType = EvnoTra.Controls.HSliderLabel.LabelTypes.Loudness;
            this.easyLoudnesshSliderLabel.Location = new System.Drawing.Point(85, 10);
            this.easyLoudnesshSliderLabel.Margin = new System.Windows.Forms.Padding(0);
            this.easyLoudnesshSliderLabel.MaximumValue = 7D;
            this.easyLoudnesshSliderLabel.MinimumValue = 1D;
            this.easyLoudnesshSliderLabel.Name = "easyLoudnesshSliderLabel";
            this.easyLoudnesshSliderLabel.Size = new System.Drawing.Size(250, 22);
            this.easyLoudnesshSliderLabel.TabIndex = 0;
            this.easyLoudnesshSliderLabel.TabStop = false;
            this.easyLoudnesshSliderLabel.Ticks = 7;
            this.easyLoudnesshSliderLabel.TickType = EvnoTra.Controls.HSliderLabel.TickTypes.AllTickMarks;
            this.easyLoudnesshSliderLabel.XPositionFirst = 0;
            this.easyLoudnesshSliderLabel.XPositionLast = 223;
            this.easyLoudnesshSliderLabel.YPosition = 0;
            this.easyLoudnesshSliderLabel.MouseEnter += new System.EventHandler(this.easyLoudnesshSliderLabel_MouseEnter);
            // 
            // easyLoudnessTrackBar
            // 
            this.easyLoudnessTrackBar.AutoSize = false;
            this.easyLoudnessTrackBar.LargeChange = 1;
            this.easyLoudnessTrackBar.Location = new System.Drawing.Point(85, 22);
            this.easyLoudnessTrackBar.Margin = new System.Windows.Forms.Padding(0);
            this.easyLoudnessTrackBar.Maximum = 7;
            this.easyLoudnessTrackBar.Minimum = 1;
            this.easyLoudnessTrackBar.Name = "easyLoudnessTrackBar";
            this.easyLoudnessTrackBar.Size = new System.Drawing.Size(250, 32);
            this.easyLoudnessTrackBar.TabIndex = 0;
            this.easyLoudnessTrackBar.TabStop = false;
            this.easyLoudnessTrackBar.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this.easyLoudnessTrackBar.Value = 4;
            this.easyLoudnessTrackBar.MouseMove += new System.Windows.Forms.MouseEventHandler(this.easyLoudnessTrackBar_MouseMove);
        }
        #endregion
    }
}
