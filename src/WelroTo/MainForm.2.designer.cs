namespace WelroTo
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Main form for the controller
    /// </summary>
    internal partial class MainForm : Form 
    {
        // Assignments made here are only the visual design set up.

        #region Properties/Controls

        private void InitializeComponentPart2()
        {
            this.connectionsButtonGroupBox.Controls.Add(this.rescanPortsButton);
            this.connectionsButtonGroupBox.Location = new Point(10, 10);
            this.connectionsButtonGroupBox.Name = "connectionsButtonGroupBox";
            this.connectionsButtonGroupBox.Size = new Size(230, 50);
            this.connectionsButtonGroupBox.TabIndex = 0;
            this.connectionsButtonGroupBox.TabStop = false;
            //
            // selectUsbButton
            //
            this.selectUsbButton.ForeColor = SystemColors.ControlText;
            this.selectUsbButton.Location = new Point(120, 16);
            this.selectUsbButton.Name = "selectUsbButton";
            this.selectUsbButton.Click += this.connectUsbButton_Click;
            this.selectUsbButton.Size = new Size(100, 23);
            this.selectUsbButton.TabIndex = 0;
            this.selectUsbButton.TabStop = false;
            this.selectUsbButton.Text = "Select USB";
            this.selectUsbButton.UseVisualStyleBackColor = true;
            //
            // rescanPortsButton
            //
            this.rescanPortsButton.ForeColor = SystemColors.ControlText;
            this.rescanPortsButton.Location = new Point(10, 16);
            this.rescanPortsButton.Name = "rescanPortsButton";
            this.rescanPortsButton.Click += this.rescanButton_Click;
            this.rescanPortsButton.Size = new Size(100, 23);
            this.rescanPortsButton.TabIndex = 0;
            this.rescanPortsButton.TabStop = false;
            this.rescanPortsButton.Text = "Re-Scan Ports";
            this.rescanPortsButton.UseVisualStyleBackColor = true;
            //
            // comportComboBox
            //
            this.comportComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comportComboBox.FormattingEnabled = true;
            this.comportComboBox.Location = new Point(111, 75);
            this.comportComboBox.Margin = new Padding(0);
            this.comportComboBox.MaxDropDownItems = 10;
            this.comportComboBox.Name = "comportComboBox";
            this.comportComboBox.Size = new Size(125, 21);            
            this.comportComboBox.TabIndex = 0;
            this.comportComboBox.TabStop = false;
            this.comportComboBox.SelectedIndexChanged += this.comportComboBox_SelectedIndexChanged;
            //
            // comportLabel
            //
            this.comportLabel.AutoSize = true;
            this.comportLabel.Location = new Point(14, 80);
            this.comportLabel.Name = "comportLabel";
            this.comportLabel.Text = "Com Port";
            this.comportLabel.Size = new Size(58, 13);
            this.comportLabel.TabIndex = 0;

            //
            // groupBox2 (Preset)
            //
            this.GBPresets.Controls.Add(this.unloadGroupBox);
            this.GBPresets.Controls.Add(this.saveToFileButton);
            this.GBPresets.Controls.Add(this.presetTextPanel);

            this.GBPresets.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0))); 
            this.GBPresets.ForeColor = Color.DarkSlateGray;
            this.GBPresets.Location = new Point(172, 215);
            this.GBPresets.Margin = new Padding(0);
            this.GBPresets.Name = "GBPresets";
            this.GBPresets.Padding = new Padding(0);
            this.GBPresets.Size = new Size(615, 275);
            this.GBPresets.TabIndex = 0;
            this.GBPresets.TabStop = false;
            this.GBPresets.Text = "Settings";
            this.GBPresets.Visible = false;
            //
            // unloadGroupBox
            //
            this.unloadGroupBox.Controls.Add(this.presetNameTextBox);
            this.unloadGroupBox.Controls.Add(this.loadSetupCheckBox);
            this.unloadGroupBox.Controls.Add(this.factoryPresetButton0);
            this.unloadGroupBox.Controls.Add(this.presetNameLabel);
            this.unloadGroupBox.Location = new Point(10, 15);
            this.unloadGroupBox.Name = "unloadGroupBox";
            this.unloadGroupBox.Size = new Size(458, 40);
            this.unloadGroupBox.TabIndex = 0;
            this.unloadGroupBox.TabStop = false;
            //
            // presetNameTextBox
            //
            this.presetNameTextBox.BackColor = SystemColors.Window;
            this.presetNameTextBox.Cursor = Cursors.Arrow;
            this.presetNameTextBox.Enabled = false;
            this.presetNameTextBox.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0))); 
            this.presetNameTextBox.Location = new Point(196, 13);
            this.presetNameTextBox.Name = "presetNameTextBox";
            this.presetNameTextBox.ReadOnly = true;
            this.presetNameTextBox.Size = new Size(100, 20);
            this.presetNameTextBox.TabIndex = 0;
            this.presetNameTextBox.TabStop = false;
            // 
            // loadSetupCheckBox
            //
            this.loadSetupCheckBox.AutoSize = true;
            this.loadSetupCheckBox.Enabled = false;
            this.loadSetupCheckBox.Location = new Point(320, 15);
            this.loadSetupCheckBox.Name = "loadSetupCheckBox";
            this.loadSetupCheckBox.RightToLeft = RightToLeft.No;
            this.loadSetupCheckBox.Size = new Size(133, 17);
            this.loadSetupCheckBox.TabIndex = 0;
            this.loadSetupCheckBox.TabStop = false;
            this.loadSetupCheckBox.Text = "Load Setup Values";
            this.loadSetupCheckBox.UseVisualStyleBackColor = true;
            this.loadSetupCheckBox.CheckedChanged += this.loadSetupCheckBox_CheckedChanged;
            //
            // factoryPresetButton0
            //
            this.factoryPresetButton0.Enabled = false;
            this.factoryPresetButton0.ForeColor = SystemColors.ControlText;
            this.factoryPresetButton0.Location = new Point(10, 12);
            this.factoryPresetButton0.Name = "factoryPresetButton0";
            this.factoryPresetButton0.Size = new Size(72, 22);
            this.factoryPresetButton0.TabIndex = 0;
            this.factoryPresetButton0.TabStop = false;
            this.factoryPresetButton0.Text = "Unload";
            this.factoryPresetButton0.UseVisualStyleBackColor = true;
            this.factoryPresetButton0.Click += this.factoryPresetButton0_Click;
            //
            // presetNameLabel
            //
            this.presetNameLabel.AutoSize = true;
            this.presetNameLabel.Enabled = false;          
            this.presetNameLabel.Location = new Point(104, 16);
            this.presetNameLabel.Name = "presetNameLabel";
            this.presetNameLabel.Text = "Loaded Preset:";
            this.presetNameLabel.Size = new Size(93, 13);
            this.presetNameLabel.TabIndex = 0;
            //
            // saveToFileButton
            //
            this.saveToFileButton.Enabled = false;
            this.saveToFileButton.ForeColor = SystemColors.ControlText;
            this.saveToFileButton.Location = new Point(515, 27);
            this.saveToFileButton.Name = "saveToFileButton";
            this.saveToFileButton.Size = new Size(90, 23);
            this.saveToFileButton.TabIndex = 0;
            this.saveToFileButton.TabStop = false;
            this.saveToFileButton.Text = "Save To File";
            this.saveToFileButton.UseVisualStyleBackColor = true;
            this.saveToFileButton.Click += this.saveToFileButton_Click;
            //
            // presetTextPanel
            //
            this.presetTextPanel.Controls.Add(this.presetText);
            this.presetTextPanel.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.presetTextPanel.Location = new Point(10, 62);
            this.presetTextPanel.Margin = new Padding(0);
            this.presetTextPanel.Name = "presetTextPanel";
            this.presetTextPanel.Padding = new Padding(0);
            this.presetTextPanel.Size = new Size(595, 202);
            this.presetTextPanel.TabIndex = 0;
            this.presetTextPanel.TabStop = false;
            this.presetTextPanel.Text = "Current Parameters";
            //
            // presetText
            //
            this.presetText.BackColor = SystemColors.Control;
            this.presetText.Enabled = false;
            this.presetText.Error = "";
            this.presetText.Location = new Point(2, 14);
            this.presetText.Margin = new Padding(0);
            this.presetText.Name = "presetText";
            this.presetText.Padding = new Padding(3, 5, 3, 5);
            this.presetText.PresetList = null;
            this.presetText.Size = new Size(591, 184);
            this.presetText.TabIndex = 0;
            this.presetText.TabStop = false;
            
            // 
            // groupBox6 (agcSettingspanel)
            // 
            this.GBAGCAdvanced.Controls.Add(this.agcnslopPanel);
            this.GBAGCAdvanced.Controls.Add(this.agcpslopPanel);
            this.GBAGCAdvanced.Controls.Add(this.agcmaxgPanel);
            this.GBAGCAdvanced.Controls.Add(this.agcgatePanel);
            this.GBAGCAdvanced.Controls.Add(this.agcmodePanel);
            this.GBAGCAdvanced.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.GBAGCAdvanced.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.GBAGCAdvanced.Location = new Point(172, 215);
            this.GBAGCAdvanced.Margin = new Padding(0);
            this.GBAGCAdvanced.Name = "GBAGCAdvanced";
            this.GBAGCAdvanced.Padding = new Padding(0);
            this.GBAGCAdvanced.Size = new Size(615, 275);
            this.GBAGCAdvanced.TabIndex = 0;
            this.GBAGCAdvanced.TabStop = false;
            this.GBAGCAdvanced.Text = "AGC Advanced";
            this.GBAGCAdvanced.Visible = false;
            // 
            // agcnslopPanel
            // 
            this.agcnslopPanel.Controls.Add(this.agcnslopSliderLabel);
            this.agcnslopPanel.Controls.Add(this.agcnslopLabel);
            this.agcnslopPanel.Controls.Add(this.agcnslopTrackBar);
            this.agcnslopPanel.Location = new Point(500, 20);
            this.agcnslopPanel.Name = "agcnslopPanel";
            this.agcnslopPanel.Size = new Size(86, 239);
            this.agcnslopPanel.TabIndex = 0;
            this.agcnslopPanel.TabStop = false;
            // 
            // agcnslopSliderLabel
            // 
            this.agcnslopSliderLabel.BackColor = Color.Transparent;
            this.agcnslopSliderLabel.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.agcnslopSliderLabel.LabelType = EvnoTra.Controls.VSliderLabel.LabelTypes.AgcSlope;
            this.agcnslopSliderLabel.Location = new Point(17, 26);
            this.agcnslopSliderLabel.Margin = new Padding(0);
            this.agcnslopSliderLabel.MaximumValue = 6;
            this.agcnslopSliderLabel.MinimumValue = 0;
            this.agcnslopSliderLabel.Name = "agcnslopSliderLabel";
            this.agcnslopSliderLabel.Size = new Size(33, 210);
            this.agcnslopSliderLabel.TabIndex = 0;
            this.agcnslopSliderLabel.TabStop = false;
            this.agcnslopSliderLabel.Ticks = 7;
            this.agcnslopSliderLabel.TickType = EvnoTra.Controls.VSliderLabel.TickTypes.AllTickMarks;
            this.agcnslopSliderLabel.YPositionFirst = 6;
            this.agcnslopSliderLabel.YPositionLast = 187;
            // 
            // agcnslopLabel
            // 
            this.agcnslopLabel.AutoSize = true;
            this.agcnslopLabel.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.agcnslopLabel.Location = new Point(12, 9);
            this.agcnslopLabel.Margin = new Padding(0);
            this.agcnslopLabel.Name = "agcnslopLabel";
            this.agcnslopLabel.Size = new Size(66, 13);
            this.agcnslopLabel.TabIndex = 0;
            this.agcnslopLabel.Text = "Neg Slope";
            // 
            // agcnslopTrackBar
            // 
            this.agcnslopTrackBar.AutoSize = false;
            this.agcnslopTrackBar.LargeChange = 1;
            this.agcnslopTrackBar.Location = new Point(40, 25);
            this.agcnslopTrackBar.Margin = new Padding(0);
            this.agcnslopTrackBar.Maximum = 6;
            this.agcnslopTrackBar.Name = "agcnslopTrackBar";
            this.agcnslopTrackBar.Orientation = Orientation.Vertical;
            this.agcnslopTrackBar.Size = new Size(32, 208);
            this.agcnslopTrackBar.TabIndex = 0;
            this.agcnslopTrackBar.TabStop = false;
            this.agcnslopTrackBar.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this.agcnslopTrackBar.Value = 6;
            // 
            // agcpslopSettings			
            // 
            this.agcpslopPanel.Controls.Add(this.agcpslopSliderLabel);
            this.agcpslopPanel.Controls.Add(this.agcpslopLabel);
            this.agcpslopPanel.Controls.Add(this.agcpslopTrackBar);
            this.agcpslopPanel.Location = new Point(382, 20);
            this.agcpslopPanel.Name = "agcpslopPanel";
            this.agcpslopPanel.Size = new Size(86, 239);
            this.agcpslopPanel.TabIndex = 0;
            this.agcpslopPanel.TabStop = false;
            // 
            // agcpslopSliderLabel
            // 
            this.agcpslopSliderLabel.BackColor = Color.Transparent;
            this.agcpslopSliderLabel.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.agcpslopSliderLabel.LabelType = EvnoTra.Controls.VSliderLabel.LabelTypes.AgcSlope;
            this.agcpslopSliderLabel.Location = new Point(17, 26);
            this.agcpslopSliderLabel.Margin = new Padding(0);
            this.agcpslopSliderLabel.MaximumValue = 6;
            this.agcpslopSliderLabel.MinimumValue = 0;
            this.agcpslopSliderLabel.Name = "agcpslopSliderLabel";
            this.agcpslopSliderLabel.Size = new Size(33, 210);
            this.agcpslopSliderLabel.TabIndex = 0;
            this.agcpslopSliderLabel.TabStop = false;
            this.agcpslopSliderLabel.Ticks = 7;
            this.agcpslopSliderLabel.TickType = EvnoTra.Controls.VSliderLabel.TickTypes.AllTickMarks;
            this.agcpslopSliderLabel.YPositionFirst = 6;
            this.agcpslopSliderLabel.YPositionLast = 187;
            // 
            // agcpslopLabel
            // 
            this.agcpslopLabel.AutoSize = true;
            this.agcpslopLabel.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.agcpslopLabel.Location = new Point(13, 9);
            this.agcpslopLabel.Margin = new Padding(0);
            this.agcpslopLabel.Name = "agcpslopLabel";
            this.agcpslopLabel.Size = new Size(64, 13);
            this.agcpslopLabel.TabIndex = 0;
            this.agcpslopLabel.Text = "Pos Slope";
            // 
            // agcpslopTrackBar
            // 
            this.agcpslopTrackBar.AutoSize = false;
            this.agcpslopTrackBar.LargeChange = 1;
            this.agcpslopTrackBar.Location = new Point(40, 25);
            this.agcpslopTrackBar.Margin = new Padding(0);
            this.agcpslopTrackBar.Maximum = 6;
            this.agcpslopTrackBar.Name = "agcpslopTrackBar";
            this.agcpslopTrackBar.Orientation = Orientation.Vertical;
            this.agcpslopTrackBar.Size = new Size(32, 208);
            this.agcpslopTrackBar.TabIndex = 0;
            this.agcpslopTrackBar.TabStop = false;
            this.agcpslopTrackBar.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this.agcpslopTrackBar.Value = 6;
            // 
            // agcmaxgPanel
            // 
            this.agcmaxgPanel.Controls.Add(this.agcmaxgTextBox);
            this.agcmaxgPanel.Controls.Add(this.agcmaxgSliderLabel);
            this.agcmaxgPanel.Controls.Add(this.agcmaxgLabel);
            this.agcmaxgPanel.Controls.Add(this.agcmaxgTrackBar);
            this.agcmaxgPanel.Location = new Point(266, 18);
            this.agcmaxgPanel.Name = "agcmaxgPanel";
            this.agcmaxgPanel.Size = new Size(86, 239);
            this.agcmaxgPanel.TabIndex = 0;
            this.agcmaxgPanel.TabStop = false;
            // 
            // agcmaxgTextBox
            // 
            this.agcmaxgTextBox.BackColor = SystemColors.Window;
            this.agcmaxgTextBox.Cursor = Cursors.Arrow;
            this.agcmaxgTextBox.Enabled = false;
            this.agcmaxgTextBox.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.agcmaxgTextBox.Location = new Point(11, 212);
            this.agcmaxgTextBox.Margin = new Padding(0);
            this.agcmaxgTextBox.Name = "agcmaxgTextBox";
            this.agcmaxgTextBox.ReadOnly = true;
            this.agcmaxgTextBox.Size = new Size(64, 20);
            this.agcmaxgTextBox.TabIndex = 0;
            this.agcmaxgTextBox.TabStop = false;
            this.agcmaxgTextBox.WordWrap = false;
            // 
            // agcmaxgSliderLabel
            // 
            this.agcmaxgSliderLabel.BackColor = Color.Transparent;
            this.agcmaxgSliderLabel.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.agcmaxgSliderLabel.LabelType = EvnoTra.Controls.VSliderLabel.LabelTypes.Numbered;
            this.agcmaxgSliderLabel.Location = new Point(17, 26);
            this.agcmaxgSliderLabel.Margin = new Padding(0);
            this.agcmaxgSliderLabel.MaximumValue = 20;
            this.agcmaxgSliderLabel.MinimumValue = 0;
            this.agcmaxgSliderLabel.Name = "agcmaxgSliderLabel";
            this.agcmaxgSliderLabel.Size = new Size(33, 187);
            this.agcmaxgSliderLabel.TabIndex = 0;
            this.agcmaxgSliderLabel.TabStop = false;
            this.agcmaxgSliderLabel.Ticks = 11;
            this.agcmaxgSliderLabel.TickType =EvnoTra.Controls.VSliderLabel.TickTypes.HalfTickMarks;
            this.agcmaxgSliderLabel.YPositionFirst = 6;
            this.agcmaxgSliderLabel.YPositionLast = 166;
            // 
            // agcmaxgLabel
            // 
            this.agcmaxgLabel.AutoSize = true;
            this.agcmaxgLabel.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.agcmaxgLabel.Location = new Point(13, 9);
            this.agcmaxgLabel.Margin = new Padding(0);
            this.agcmaxgLabel.Name = "agcmaxgLabel";
            this.agcmaxgLabel.Size = new Size(60, 13);
            this.agcmaxgLabel.TabIndex = 0;
            this.agcmaxgLabel.Text = "Max Gain";
            //
            // agcmaxgTrackBar
            //
            this.agcmaxgTrackBar.AutoSize = false;
            this.agcmaxgTrackBar.LargeChange = 1;
            this.agcmaxgTrackBar.Location = new Point(40, 25);
            this.agcmaxgTrackBar.Margin = new Padding(0);
            this.agcmaxgTrackBar.Maximum = 20;
            this.agcmaxgTrackBar.Name = "agcmaxgTrackBar";
            this.agcmaxgTrackBar.Orientation = Orientation.Vertical;
            this.agcmaxgTrackBar.Size = new Size(32, 187);
            this.agcmaxgTrackBar.TabIndex = 0;
            this.agcmaxgTrackBar.TabStop = false;
            this.agcmaxgTrackBar.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this.agcmaxgTrackBar.Value = 20;
            // 
            // agcgatePanel
            // 
            this.agcgatePanel.Controls.Add(this.agcgateTextBox);
            this.agcgatePanel.Controls.Add(this.agcgateSliderLabel);
            this.agcgatePanel.Controls.Add(this.agcgateLabel);
            this.agcgatePanel.Controls.Add(this.agcgateTrackBar);
            this.agcgatePanel.Location = new Point(150, 18);
            this.agcgatePanel.Name = "agcgatePanel";
            this.agcgatePanel.Size = new Size(86, 239);
            this.agcgatePanel.TabIndex = 0;
            this.agcgatePanel.TabStop = false;
            // 
            // agcgateTextBox
            // 
            this.agcgateTextBox.BackColor = SystemColors.Window;
            this.agcgateTextBox.Cursor = Cursors.Arrow;
            this.agcgateTextBox.Enabled = false;
            this.agcgateTextBox.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, System.Convert.ToByte(0));
            this.agcgateTextBox.Location = new Point(11, 212);
            this.agcgateTextBox.Margin = new Padding(0);
            this.agcgateTextBox.Name = "agcgateTextBox";
            this.agcgateTextBox.ReadOnly = true;
            this.agcgateTextBox.Size = new Size(64, 20);
            this.agcgateTextBox.TabIndex = 0;
            this.agcgateTextBox.TabStop = false;
            this.agcgateTextBox.WordWrap = false;
            // 
            // agcgateSliderLabel
            // 
            this.agcgateSliderLabel.BackColor = Color.Transparent;
            this.agcgateSliderLabel.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.agcgateSliderLabel.LabelType = EvnoTra.Controls.VSliderLabel.LabelTypes.Numbered;
            this.agcgateSliderLabel.Location = new Point(17, 26);
            this.agcgateSliderLabel.Margin = new Padding(0);
            this.agcgateSliderLabel.MaximumValue = -20;
            this.agcgateSliderLabel.MinimumValue = -50;
            this.agcgateSliderLabel.Name = "agcgateSliderLabel";
            this.agcgateSliderLabel.Size = new Size(33, 187);
            this.agcgateSliderLabel.TabIndex = 0;
            this.agcgateSliderLabel.TabStop = false;
            this.agcgateSliderLabel.Ticks = 7;
            this.agcgateSliderLabel.TickType = EvnoTra.Controls.VSliderLabel.TickTypes.AllTickMarks;
            this.agcgateSliderLabel.YPositionFirst = 6;
            this.agcgateSliderLabel.YPositionLast = 166;
            // 
            // agcgateLabel
            // 
            this.agcgateLabel.AutoSize = true;
            this.agcgateLabel.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.agcgateLabel.Location = new Point(25, 10);
            this.agcgateLabel.Margin = new Padding(0);
            this.agcgateLabel.Name = "agcgateLabel";
            this.agcgateLabel.Size = new Size(34, 13);
            this.agcgateLabel.TabIndex = 0;
            this.agcgateLabel.Text = "Gate";
            //
            // agcgateTrackBar
            //
            this.agcgateTrackBar.AutoSize = false;
            this.agcgateTrackBar.LargeChange = 1;
            this.agcgateTrackBar.Location = new Point(40, 25);
            this.agcgateTrackBar.Margin = new Padding(0);
            this.agcgateTrackBar.Maximum = -20;
            this.agcgateTrackBar.Minimum = -50;
            this.agcgateTrackBar.Name = "agcgateTrackBar";
            this.agcgateTrackBar.Orientation = Orientation.Vertical;
            this.agcgateTrackBar.Size = new Size(32, 187);
            this.agcgateTrackBar.TabIndex = 0;
            this.agcgateTrackBar.TabStop = false;
            this.agcgateTrackBar.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this.agcgateTrackBar.Value = -20;
            // 
            // agcmodePanel
            // 
            this.agcmodePanel.Controls.Add(this.agcmodeRadioButtonNorm);
            this.agcmodePanel.Controls.Add(this.agcmodeLabel);
            this.agcmodePanel.Controls.Add(this.agcmodeRadioButtonMid);
            this.agcmodePanel.Controls.Add(this.agcmodeRadioButtonOff);
            this.agcmodePanel.Controls.Add(this.agcmodeRadioButtonLow);
            this.agcmodePanel.Controls.Add(this.agcmodeRadioButtonHigh);
            this.agcmodePanel.Location = new Point(20, 40);
            this.agcmodePanel.Name = "agcmodePanel";
            this.agcmodePanel.Size = new Size(100, 188);
            this.agcmodePanel.TabIndex = 0;
            this.agcmodePanel.TabStop = false;
            // 
            // agcmodeRadioButtonNorm
            // 
            this.agcmodeRadioButtonNorm.AutoSize = true;
            this.agcmodeRadioButtonNorm.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.agcmodeRadioButtonNorm.Location = new Point(9, 71);
            this.agcmodeRadioButtonNorm.Name = "agcmodeRadioButtonNorm";
            this.agcmodeRadioButtonNorm.RightToLeft = RightToLeft.No;
            this.agcmodeRadioButtonNorm.Size = new Size(72, 19);
            this.agcmodeRadioButtonNorm.TabIndex = 0;
            this.agcmodeRadioButtonNorm.Text = "Normal";
            this.agcmodeRadioButtonNorm.UseVisualStyleBackColor = true;
            this.agcmodeRadioButtonNorm.CheckedChanged += this.agcmodeRadioButtonNorm_CheckedChanged;
            // 
            // agcmodeLabel
            // 
            this.agcmodeLabel.AutoSize = true;
            this.agcmodeLabel.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.agcmodeLabel.Location = new Point(29, 10);
            this.agcmodeLabel.Name = "agcmodeLabel";
            this.agcmodeLabel.Size = new Size(43, 15);
            this.agcmodeLabel.TabIndex = 0;
            this.agcmodeLabel.Text = "Mode";
            // 
            // agcmodeRadioButtonMid
            // 
            this.agcmodeRadioButtonMid.AutoSize = true;
            this.agcmodeRadioButtonMid.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.agcmodeRadioButtonMid.Location = new Point(9, 131);
            this.agcmodeRadioButtonMid.Name = "agcmodeRadioButtonMid";
            this.agcmodeRadioButtonMid.Size = new Size(75, 19);
            this.agcmodeRadioButtonMid.TabIndex = 0;
            this.agcmodeRadioButtonMid.Text = "Adv Mid";
            this.agcmodeRadioButtonMid.UseVisualStyleBackColor = true;
            this.agcmodeRadioButtonMid.CheckedChanged += this.agcmodeRadioButtonMid_CheckedChanged;
            // 
            // agcmodeRadioButtonOff
            // 
            this.agcmodeRadioButtonOff.AutoSize = true;
            this.agcmodeRadioButtonOff.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.agcmodeRadioButtonOff.Location = new Point(9, 41);
            this.agcmodeRadioButtonOff.Name = "agcmodeRadioButtonOff";
            this.agcmodeRadioButtonOff.RightToLeft = RightToLeft.No;
            this.agcmodeRadioButtonOff.Size = new Size(43, 19);
            this.agcmodeRadioButtonOff.TabIndex = 0;
            this.agcmodeRadioButtonOff.Text = "Off";
            this.agcmodeRadioButtonOff.UseVisualStyleBackColor = true;
            this.agcmodeRadioButtonOff.CheckedChanged += this.agcmodeRadioButtonOff_CheckedChanged;
            // 
            // agcmodeRadioButtonLow
            // 
            this.agcmodeRadioButtonLow.AutoSize = true;
            this.agcmodeRadioButtonLow.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.agcmodeRadioButtonLow.Location = new Point(9, 101);
            this.agcmodeRadioButtonLow.Name = "agcmodeRadioButtonLow";
            this.agcmodeRadioButtonLow.RightToLeft = RightToLeft.No;
            this.agcmodeRadioButtonLow.Size = new Size(77, 19);
            this.agcmodeRadioButtonLow.TabIndex = 0;
            this.agcmodeRadioButtonLow.Text = "Adv Low";
            this.agcmodeRadioButtonLow.UseVisualStyleBackColor = true;
            this.agcmodeRadioButtonLow.CheckedChanged += this.agcmodeRadioButtonLow_CheckedChanged;
            // 
            // agcmodeRadioButtonHigh
            // 
            this.agcmodeRadioButtonHigh.AutoSize = true;
            this.agcmodeRadioButtonHigh.Checked = true;
            this.agcmodeRadioButtonHigh.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.agcmodeRadioButtonHigh.Location = new Point(9, 161);
            this.agcmodeRadioButtonHigh.Name = "agcmodeRadioButtonHigh";
            this.agcmodeRadioButtonHigh.Size = new Size(81, 19);
            this.agcmodeRadioButtonHigh.TabIndex = 0;
            this.agcmodeRadioButtonHigh.TabStop = true;
            this.agcmodeRadioButtonHigh.Text = "Adv High";
            this.agcmodeRadioButtonHigh.UseVisualStyleBackColor = true;
            this.agcmodeRadioButtonHigh.CheckedChanged += this.agcmodeRadioButtonHigh_CheckedChanged;
            // 
            // groupBox8 (compSettingsPanel)				
            // 
            this.GBCompressor.Controls.Add(this.cmpaPanel);
            this.GBCompressor.Controls.Add(this.cmprPanel);
            this.GBCompressor.Controls.Add(this.cmponPanel);
            this.GBCompressor.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.GBCompressor.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.GBCompressor.Location = new Point(172, 215);
            this.GBCompressor.Margin = new Padding(0);
            this.GBCompressor.Name = "GBCompressor";
            this.GBCompressor.Padding = new Padding(0);
            this.GBCompressor.Size = new Size(615, 275);
            this.GBCompressor.TabIndex = 0;
            this.GBCompressor.TabStop = false;
            this.GBCompressor.Text = "Compressor";
            this.GBCompressor.Visible = false;
            // 
            // cmpaPanel
            // 
            this.cmpaPanel.Controls.Add(this.cmpaSliderLabel);
            this.cmpaPanel.Controls.Add(this.cmpaLabel);
            this.cmpaPanel.Controls.Add(this.cmpaTrackBar);
            this.cmpaPanel.Location = new Point(290, 18);
            this.cmpaPanel.Name = "cmpaPanel";
            this.cmpaPanel.Size = new Size(80, 239);
            this.cmpaPanel.TabIndex = 0;
            this.cmpaPanel.TabStop = false;
            // 
            // cmpaSliderLabel
            // 
            this.cmpaSliderLabel.BackColor = Color.Transparent;
            this.cmpaSliderLabel.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.cmpaSliderLabel.LabelType = EvnoTra.Controls.VSliderLabel.LabelTypes.Numbered;
            this.cmpaSliderLabel.Location = new Point(14, 26);
            this.cmpaSliderLabel.Margin = new Padding(0);
            this.cmpaSliderLabel.MaximumValue = 16;
            this.cmpaSliderLabel.MinimumValue = 6;
            this.cmpaSliderLabel.Name = "cmpaSliderLabel";
            this.cmpaSliderLabel.Size = new Size(33, 210);
            this.cmpaSliderLabel.TabIndex = 0;
            this.cmpaSliderLabel.TabStop = false;
            this.cmpaSliderLabel.Ticks = 11;
            this.cmpaSliderLabel.TickType = EvnoTra.Controls.VSliderLabel.TickTypes.AllTickMarks;
            this.cmpaSliderLabel.YPositionFirst = 6;
            this.cmpaSliderLabel.YPositionLast = 186;
            // 
            // cmpaLabel
            // 
            this.cmpaLabel.AutoSize = true;
            this.cmpaLabel.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.cmpaLabel.Location = new Point(18, 10);
            this.cmpaLabel.Margin = new Padding(0);
            this.cmpaLabel.Name = "cmpaLabel";
            this.cmpaLabel.Size = new Size(44, 13);
            this.cmpaLabel.TabIndex = 0;
            this.cmpaLabel.Text = "Attack";
            // 
            // cmpaTrackBar
            // 
            this.cmpaTrackBar.AutoSize = false;
            this.cmpaTrackBar.BackColor = System.Drawing.SystemColors.Control;
            this.cmpaTrackBar.LargeChange = 1;
            this.cmpaTrackBar.Location = new Point(37, 25);
            this.cmpaTrackBar.Margin = new Padding(0);
            this.cmpaTrackBar.Maximum = 16;
            this.cmpaTrackBar.Minimum = 6;
            this.cmpaTrackBar.Name = "cmpaTrackBar";
            this.cmpaTrackBar.Orientation = Orientation.Vertical;
            this.cmpaTrackBar.Size = new Size(32, 208);
            this.cmpaTrackBar.TabIndex = 0;
            this.cmpaTrackBar.TabStop = false;
            this.cmpaTrackBar.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this.cmpaTrackBar.Value = 16;
            // 
            // cmprPanel
            // 
            this.cmprPanel.Controls.Add(this.cmprSliderLabel);
            this.cmprPanel.Controls.Add(this.cmprLabel);
            this.cmprPanel.Controls.Add(this.cmprTrackBar);
            this.cmprPanel.Location = new Point(410, 18);
            this.cmprPanel.Name = "cmprPanel";
            this.cmprPanel.Size = new Size(80, 239);
            this.cmprPanel.TabIndex = 0;
            this.cmprPanel.TabStop = false;
            // 
            // cmprSliderLabel
            // 
            this.cmprSliderLabel.BackColor = Color.Transparent;
            this.cmprSliderLabel.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.cmprSliderLabel.LabelType = EvnoTra.Controls.VSliderLabel.LabelTypes.Numbered;
            this.cmprSliderLabel.Location = new Point(14, 26);
            this.cmprSliderLabel.Margin = new Padding(0);
            this.cmprSliderLabel.MaximumValue = 21;
            this.cmprSliderLabel.MinimumValue = 11;
            this.cmprSliderLabel.Name = "cmprSliderLabel";
            this.cmprSliderLabel.Size = new Size(33, 208);
            this.cmprSliderLabel.TabIndex = 0;
            this.cmprSliderLabel.TabStop = false;
            this.cmprSliderLabel.Ticks = 11;
            this.cmprSliderLabel.TickType = EvnoTra.Controls.VSliderLabel.TickTypes.AllTickMarks;
            this.cmprSliderLabel.YPositionFirst = 6;
            this.cmprSliderLabel.YPositionLast = 186;
            // 
            // cmprLabel
            // 
            this.cmprLabel.AutoSize = true;
            this.cmprLabel.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.cmprLabel.Location = new Point(15, 10);
            this.cmprLabel.Margin = new Padding(0);
            this.cmprLabel.Name = "cmprLabel";
            this.cmprLabel.Size = new Size(53, 13);
            this.cmprLabel.TabIndex = 0;
            this.cmprLabel.Text = "Release";
            //
            // cmprTrackBar
            //
            this.cmprTrackBar.AutoSize = false;
            this.cmprTrackBar.LargeChange = 1;
            this.cmprTrackBar.Location = new Point(37, 25);
            this.cmprTrackBar.Margin = new Padding(0);
            this.cmprTrackBar.Maximum = 21;
            this.cmprTrackBar.Minimum = 11;
            this.cmprTrackBar.Name = "cmprTrackBar";
            this.cmprTrackBar.Orientation = Orientation.Vertical;
            this.cmprTrackBar.Size = new Size(32, 208);
            this.cmprTrackBar.TabIndex = 0;
            this.cmprTrackBar.TabStop = false;
            this.cmprTrackBar.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this.cmprTrackBar.Value = 21;
            // 
            // cmponPanel
            // 
            this.cmponPanel.Controls.Add(this.cmponLabel);
            this.cmponPanel.Controls.Add(this.cmponCheckBox);
            this.cmponPanel.Location = new Point(120, 80);
            this.cmponPanel.Name = "cmponPanel";
            this.cmponPanel.Size = new Size(130, 40);
            this.cmponPanel.TabIndex = 0;
            this.cmponPanel.TabStop = false;
            // 
            // cmponLabel
            // 
            this.cmponLabel.AutoSize = true;
            this.cmponLabel.Location = new Point(8, 15);
            this.cmponLabel.Name = "cmponLabel";
            this.cmponLabel.Size = new Size(92, 13);
            this.cmponLabel.TabIndex = 0;
            this.cmponLabel.Text = "Compressor On";
            // 
            // cmponCheckBox
            // 
            this.cmponCheckBox.AutoSize = true;
            this.cmponCheckBox.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.cmponCheckBox.Location = new Point(105, 15);
            this.cmponCheckBox.Name = "cmponCheckBox";
            this.cmponCheckBox.RightToLeft = RightToLeft.Yes;
            this.cmponCheckBox.Size = new Size(15, 14);
            this.cmponCheckBox.TabIndex = 0;
            this.cmponCheckBox.TabStop = false;
            this.cmponCheckBox.UseVisualStyleBackColor = true;
            this.cmponCheckBox.CheckedChanged += this.cmponCheckBox_CheckedChanged;
            // 
            // groupBox11 (wbsSettingsPanel)
            // 
            this.GBLimiterBasic.Controls.Add(this.wbgatePanel);
            this.GBLimiterBasic.Controls.Add(this.wbdrivePanel);
            this.GBLimiterBasic.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.GBLimiterBasic.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.GBLimiterBasic.Location = new Point(172, 215);
            this.GBLimiterBasic.Margin = new Padding(0);
            this.GBLimiterBasic.Name = "GBLimiterBasic";
            this.GBLimiterBasic.Padding = new Padding(0);
            this.GBLimiterBasic.Size = new Size(615, 275);
            this.GBLimiterBasic.TabIndex = 0;
            this.GBLimiterBasic.TabStop = false;
            this.GBLimiterBasic.Text = "Limiter Basic";
            this.GBLimiterBasic.Visible = false;
            // 
            // wbgatePanel
            // 
            this.wbgatePanel.Controls.Add(this.wbgateTextBox);
            this.wbgatePanel.Controls.Add(this.wbgateSliderLabel);
            this.wbgatePanel.Controls.Add(this.wbgateTrackBar);
            this.wbgatePanel.Controls.Add(this.wbgateLabel);
            this.wbgatePanel.Location = new Point(325, 18);
            this.wbgatePanel.Margin = new Padding(0);
            this.wbgatePanel.Name = "wbgatePanel";
            this.wbgatePanel.Padding = new Padding(0);
            this.wbgatePanel.Size = new Size(86, 239);
            this.wbgatePanel.TabIndex = 0;
            this.wbgatePanel.TabStop = false;
            // 
            // wbgateTextBox
            // 
            this.wbgateTextBox.BackColor = SystemColors.Window;
            this.wbgateTextBox.Cursor = Cursors.Arrow;
            this.wbgateTextBox.Enabled = false;
            this.wbgateTextBox.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.wbgateTextBox.Location = new Point(11, 212);
            this.wbgateTextBox.Margin = new Padding(0);
            this.wbgateTextBox.Name = "wbgateTextBox";
            this.wbgateTextBox.ReadOnly = true;
            this.wbgateTextBox.Size = new Size(64, 20);
            this.wbgateTextBox.TabIndex = 0;
            this.wbgateTextBox.TabStop = false;
            this.wbgateTextBox.WordWrap = false;
            // 
            // wbgateSliderLabel
            // 
            this.wbgateSliderLabel.BackColor = Color.Transparent;
            this.wbgateSliderLabel.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.wbgateSliderLabel.LabelType = EvnoTra.Controls.VSliderLabel.LabelTypes.Numbered;
            this.wbgateSliderLabel.Location = new Point(17, 26);
            this.wbgateSliderLabel.Margin = new Padding(0);
            this.wbgateSliderLabel.MaximumValue = -10;
            this.wbgateSliderLabel.MinimumValue = -40;
            this.wbgateSliderLabel.Name = "wbgateSliderLabel";
            this.wbgateSliderLabel.Size = new Size(33, 187);
            this.wbgateSliderLabel.TabIndex = 0;
            this.wbgateSliderLabel.TabStop = false;
            this.wbgateSliderLabel.Ticks = 7;
            this.wbgateSliderLabel.TickType = EvnoTra.Controls.VSliderLabel.TickTypes.AllTickMarks;
            this.wbgateSliderLabel.YPositionFirst = 6;
            this.wbgateSliderLabel.YPositionLast = 166;
            // 
            //wbgateTrackBar
            //
            this.wbgateTrackBar.AutoSize = false;
            this.wbgateTrackBar.LargeChange = 1;
            this.wbgateTrackBar.Location = new Point(40, 25);
            this.wbgateTrackBar.Margin = new Padding(0);
            this.wbgateTrackBar.Maximum = -10;
            this.wbgateTrackBar.Minimum = -40;
            this.wbgateTrackBar.Name = "wbgateTrackBar";
            this.wbgateTrackBar.Orientation = Orientation.Vertical;
            this.wbgateTrackBar.Size = new Size(32, 187);
            this.wbgateTrackBar.TabIndex = 0;
            this.wbgateTrackBar.TabStop = false;
            this.wbgateTrackBar.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this.wbgateTrackBar.Value = -10;
            // 
            // wbgateLabel
            // 
            this.wbgateLabel.AutoSize = true;
            this.wbgateLabel.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.wbgateLabel.Location = new Point(16, 10);
            this.wbgateLabel.Margin = new Padding(0);
            this.wbgateLabel.Name = "wbgateLabel";
            this.wbgateLabel.Size = new Size(58, 13);
            this.wbgateLabel.TabIndex = 0;
            this.wbgateLabel.Text = "WB Gate";
            // 
            // wbdrivePanel
            // 
            this.wbdrivePanel.Controls.Add(this.wbdriveTextBox);
            this.wbdrivePanel.Controls.Add(this.wbdriveSliderLabel);
            this.wbdrivePanel.Controls.Add(this.wbdriveLabel);
            this.wbdrivePanel.Controls.Add(this.wbdriveTrackBar);
            this.wbdrivePanel.Location = new Point(204, 18);
            this.wbdrivePanel.Margin = new Padding(0);
            this.wbdrivePanel.Name = "wbdrivePanel";
            this.wbdrivePanel.Padding = new Padding(0);
            this.wbdrivePanel.Size = new Size(86, 239);
            this.wbdrivePanel.TabIndex = 0;
            this.wbdrivePanel.TabStop = false;
            // 
            // wbdriveTextBox
            // 
            this.wbdriveTextBox.BackColor = SystemColors.Window;
            this.wbdriveTextBox.Cursor = Cursors.Arrow;
            this.wbdriveTextBox.Enabled = false;
            this.wbdriveTextBox.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.wbdriveTextBox.Location = new Point(11, 212);
            this.wbdriveTextBox.Margin = new Padding(0);
            this.wbdriveTextBox.Name = "wbdriveTextBox";
            this.wbdriveTextBox.ReadOnly = true;
            this.wbdriveTextBox.Size = new Size(64, 20);
            this.wbdriveTextBox.TabIndex = 0;
            this.wbdriveTextBox.TabStop = false;
            this.wbdriveTextBox.WordWrap = false;
            // 
            // wbdriveSliderLabel
            // 
            this.wbdriveSliderLabel.BackColor = Color.Transparent;
            this.wbdriveSliderLabel.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.wbdriveSliderLabel.LabelType = EvnoTra.Controls.VSliderLabel.LabelTypes.Numbered;
            this.wbdriveSliderLabel.Location = new Point(17, 26);
            this.wbdriveSliderLabel.Margin = new Padding(0);
            this.wbdriveSliderLabel.MaximumValue = 25;
            this.wbdriveSliderLabel.MinimumValue = 0;
            this.wbdriveSliderLabel.Name = "wbdriveSliderLabel";
            this.wbdriveSliderLabel.Size = new Size(33, 187);
            this.wbdriveSliderLabel.TabIndex = 0;
            this.wbdriveSliderLabel.TabStop = false;
            this.wbdriveSliderLabel.Ticks = 6;
            this.wbdriveSliderLabel.TickType = EvnoTra.Controls.VSliderLabel.TickTypes.AllTickMarks; 
            this.wbdriveSliderLabel.YPositionFirst = 6;
            this.wbdriveSliderLabel.YPositionLast = 166;
            // 
            // wbdriveLabel
            // 
            this.wbdriveLabel.AutoSize = true;
            this.wbdriveLabel.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.wbdriveLabel.Location = new Point(12, 10);
            this.wbdriveLabel.Margin = new Padding(0);
            this.wbdriveLabel.Name = "wbdriveLabel";
            this.wbdriveLabel.Size = new Size(61, 13);
            this.wbdriveLabel.TabIndex = 0;
            this.wbdriveLabel.Text = "WB Drive";
            this.wbdriveLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            //
            // wbdriveTrackBar
            //
            this.wbdriveTrackBar.AutoSize = false;
            this.wbdriveTrackBar.LargeChange = 1;
            this.wbdriveTrackBar.Location = new Point(40, 25);
            this.wbdriveTrackBar.Margin = new Padding(0);
            this.wbdriveTrackBar.Maximum = 25;
            this.wbdriveTrackBar.Name = "wbdriveTrackBar";
            this.wbdriveTrackBar.Orientation = Orientation.Vertical;
            this.wbdriveTrackBar.RightToLeft = RightToLeft.No;
            this.wbdriveTrackBar.Size = new Size(32, 187);
            this.wbdriveTrackBar.TabIndex = 0;
            this.wbdriveTrackBar.TabStop = false;
            this.wbdriveTrackBar.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this.wbdriveTrackBar.Value = 25; 

            // 
            // groupBox9 (wbsAdvancedPanel)
            //
            this.GBLimiterAdvanced.Controls.Add(this.groupBox3);
            this.GBLimiterAdvanced.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.GBLimiterAdvanced.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.GBLimiterAdvanced.Location = new Point(172, 215);
            this.GBLimiterAdvanced.Margin = new Padding(0);
            this.GBLimiterAdvanced.Name = "GBLimiterAdvanced";
            this.GBLimiterAdvanced.Padding = new Padding(0);
            this.GBLimiterAdvanced.Size = new Size(615, 275);
            this.GBLimiterAdvanced.TabIndex = 0;
            this.GBLimiterAdvanced.TabStop = false;
            this.GBLimiterAdvanced.Text = "Limiter Advanced";
            this.GBLimiterAdvanced.Visible = false;
            // 
            // groupBox3 (Scrollbar groupbox)
            // 
            this.groupBox3.Controls.Add(this.limiterAdvancedBack);
            this.groupBox3.Location = new Point(21, 23);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new Size(573, 230);
            this.groupBox3.TabIndex = 0;
            this.groupBox3.TabStop = false;
            //
            // limiterAdvancedBack
            //
            this.limiterAdvancedBack.AutoScroll = true;
            this.limiterAdvancedBack.Controls.Add(this.limiterAdvancePanel);
            this.limiterAdvancedBack.Location = new Point(3,10);
            this.limiterAdvancedBack.Name = "limiterAdvancedBack";
            this.limiterAdvancedBack.Size = new Size(565,215);
            this.limiterAdvancedBack.TabIndex = 0;
            //
            // limiterAdvancePanel
            //
            this.limiterAdvancePanel.AutoScroll = true;     
            this.limiterAdvancePanel.Controls.Add(this.wbsrPanel);
            this.limiterAdvancePanel.Controls.Add(this.wbrgPanel);
            this.limiterAdvancePanel.Controls.Add(this.wbsaPanel);
            this.limiterAdvancePanel.Controls.Add(this.wbfrPanel);
            this.limiterAdvancePanel.Controls.Add(this.wbfaPanel);
            this.limiterAdvancePanel.Location = new Point(0,0);
            this.limiterAdvancePanel.Name = "limiterAdvancePanel";
            this.limiterAdvancePanel.Size = new Size(548,363);
            this.limiterAdvancePanel.TabIndex = 1;
            
            //
            // wbsrPanel
            //
            this.wbsrPanel.Controls.Add(this.wbsrLabel);
            this.wbsrPanel.Controls.Add(this.wbsrhSliderLabel);
            this.wbsrPanel.Controls.Add(this.wbsrTextBox);
            this.wbsrPanel.Controls.Add(this.wbsrTrackBar);
            this.wbsrPanel.Location = new Point(7, 215);
            this.wbsrPanel.Margin = new Padding(0);
            this.wbsrPanel.Name = "wbsrPanel";
            this.wbsrPanel.Padding = new Padding(0);
            this.wbsrPanel.Size = new Size(532, 60);
            this.wbsrPanel.TabIndex = 5;
            this.wbsrPanel.TabStop = false;
            //
            // wbsrLabel
            //
            this.wbsrLabel.AutoSize = true;
            this.wbsrLabel.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.wbsrLabel.Location = new Point(5, 27);
            this.wbsrLabel.Name = "wbsrLabel";
            this.wbsrLabel.Size = new Size(127, 13);
            this.wbsrLabel.TabIndex = 0;
            this.wbsrLabel.Text = "WB Platform Release";
            this.wbsrLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;  
            //
            // wbsrhSliderLabel
            //
            this.wbsrhSliderLabel.ActualMinimum = "0";
            this.wbsrhSliderLabel.BackColor = Color.Transparent;
            this.wbsrhSliderLabel.ForeColor = SystemColors.ControlText;
            this.wbsrhSliderLabel.LabelType = EvnoTra.Controls.HSliderLabel.LabelTypes.Numbered;
            this.wbsrhSliderLabel.Location = new Point(130, 10);
            this.wbsrhSliderLabel.Margin = new Padding(0);
            this.wbsrhSliderLabel.MaximumValue = 10;
            this.wbsrhSliderLabel.MinimumValue = 0;
            this.wbsrhSliderLabel.Name = "wbsrhSliderLabel";
            this.wbsrhSliderLabel.Size = new Size(330, 22);
            this.wbsrhSliderLabel.TabIndex = 0;
            this.wbsrhSliderLabel.TabStop = false;
            this.wbsrhSliderLabel.Ticks = 11;
            this.wbsrhSliderLabel.TickType = EvnoTra.Controls.HSliderLabel.TickTypes.AllTickMarks;
            this.wbsrhSliderLabel.XPositionFirst = 0;
            this.wbsrhSliderLabel.XPositionLast = 303;
            this.wbsrhSliderLabel.YPosition = 0;
            //
            // wbsrTextBox
            //   
            this.wbsrTextBox.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.wbsrTextBox.Location = new Point(468, 25);
            this.wbsrTextBox.Name = "wbsrTextBox";
            this.wbsrTextBox.Size = new Size(54, 20);
            this.wbsrTextBox.TabIndex = 0;
            this.wbsrTextBox.TabStop = false;
            //
            // wbsrTrackBar
            //
            this.wbsrTrackBar.AutoSize = false;
            this.wbsrTrackBar.LargeChange = 1;
            this.wbsrTrackBar.Location = new Point(130, 22);
            this.wbsrTrackBar.Margin = new Padding(0);
            this.wbsrTrackBar.Maximum = 50;
            this.wbsrTrackBar.Name = "wbsrTrackBar";
            this.wbsrTrackBar.Size = new Size(330, 32);
            this.wbsrTrackBar.TabIndex = 0;
            this.wbsrTrackBar.TabStop = false;
            this.wbsrTrackBar.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this.wbsrTrackBar.Value = 1; 
            // 
            // wbrgPanel
            // 
            this.wbrgPanel.Controls.Add(this.wbrghSliderLabel);
            this.wbrgPanel.Controls.Add(this.wbrgTextBox);
            this.wbrgPanel.Controls.Add(this.wbrgLabel);
            this.wbrgPanel.Controls.Add(this.wbrgTrackBar);
            this.wbrgPanel.Location = new Point(7, 285);
            this.wbrgPanel.Margin = new Padding(0);
            this.wbrgPanel.Name = "wbrgPanel";
            this.wbrgPanel.Padding = new Padding(0);
            this.wbrgPanel.Size = new Size(532, 60);
            this.wbrgPanel.TabIndex = 4;
            this.wbrgPanel.TabStop = false;
            // 
            // wbrghSliderLabel
            // 
            this.wbrghSliderLabel.ActualMinimum = "0";
            this.wbrghSliderLabel.BackColor = Color.Transparent;
            this.wbrghSliderLabel.ForeColor = SystemColors.ControlText;
            this.wbrghSliderLabel.LabelType = EvnoTra.Controls.HSliderLabel.LabelTypes.Numbered;
            this.wbrghSliderLabel.Location = new Point(130, 10);
            this.wbrghSliderLabel.Margin = new Padding(0);
            this.wbrghSliderLabel.MaximumValue = 300;
            this.wbrghSliderLabel.MinimumValue = 0;
            this.wbrghSliderLabel.Name = "wbrghSliderLabel";
            this.wbrghSliderLabel.Size = new Size(330, 22);
            this.wbrghSliderLabel.TabIndex = 0;
            this.wbrghSliderLabel.TabStop = false;
            this.wbrghSliderLabel.Ticks = 13;
            this.wbrghSliderLabel.TickType = EvnoTra.Controls.HSliderLabel.TickTypes.HalfTickMarks;
            this.wbrghSliderLabel.XPositionFirst = 0;
            this.wbrghSliderLabel.XPositionLast = 303;
            this.wbrghSliderLabel.YPosition = 0;
            // 
            // wbrgTextBox
            //
            this.wbrgTextBox.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.wbrgTextBox.Location = new Point(468, 25);
            this.wbrgTextBox.Name = "wbrgTextBox";
            this.wbrgTextBox.Size = new Size(54, 20);
            this.wbrgTextBox.TabIndex = 0;
            this.wbrgTextBox.TabStop = false;
            //
            // wbrgLabel
            // 
            this.wbrgLabel.AutoSize = true;
            this.wbrgLabel.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.wbrgLabel.Location = new Point(5, 27);
            this.wbrgLabel.Name = "wbrgLabel";
            this.wbrgLabel.Size = new Size(115, 13);
            this.wbrgLabel.TabIndex = 0;
            this.wbrgLabel.Text = "WB Gated Release";
            //
            // wbrgTrackBar
            //
            this.wbrgTrackBar.AutoSize = false;
            this.wbrgTrackBar.LargeChange = 1;
            this.wbrgTrackBar.Location = new Point(130, 22);
            this.wbrgTrackBar.Margin = new Padding(0);
            this.wbrgTrackBar.Maximum = 300;
            this.wbrgTrackBar.Name = "wbrgTrackBar";
            this.wbrgTrackBar.Size = new Size(330, 32);
            this.wbrgTrackBar.TabIndex = 0;
            this.wbrgTrackBar.TabStop = false;
            this.wbrgTrackBar.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this.wbrgTrackBar.Value = 1; 
            //
            // wbsaPanel
            //
            this.wbsaPanel.Controls.Add(this.wbsaLabel);
            this.wbsaPanel.Controls.Add(this.wbsahSliderLabel);
            this.wbsaPanel.Controls.Add(this.wbsaTextBox);
            this.wbsaPanel.Controls.Add(this.wbsaTrackBar);
            this.wbsaPanel.Location = new Point(7, 145);
            this.wbsaPanel.Margin = new Padding(0);
            this.wbsaPanel.Name = "wbsaPanel";
            this.wbsaPanel.Padding = new Padding(0);
            this.wbsaPanel.Size = new Size(532, 60);
            this.wbsaPanel.TabIndex = 3;
            this.wbsaPanel.TabStop = false;
            // 
            // wbsaLabel
            // 
            this.wbsaLabel.AutoSize = true;
            this.wbsaLabel.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.wbsaLabel.Location = new Point(5, 27);
            this.wbsaLabel.Name = "wbsaLabel";
            this.wbsaLabel.Size = new Size(118, 13);
            this.wbsaLabel.TabIndex = 0;
            this.wbsaLabel.Text = "WB Platform Attack";
            //
            // wbsahSliderLabel
            //
            this.wbsahSliderLabel.ActualMinimum = "0";
            this.wbsahSliderLabel.BackColor = Color.Transparent;
            this.wbsahSliderLabel.ForeColor = SystemColors.ControlText;
            this.wbsahSliderLabel.LabelType = EvnoTra.Controls.HSliderLabel.LabelTypes.Numbered;
            this.wbsahSliderLabel.Location = new Point(130, 10);
            this.wbsahSliderLabel.Margin = new Padding(0);
            this.wbsahSliderLabel.MaximumValue = 2.5;
            this.wbsahSliderLabel.MinimumValue = 0;
            this.wbsahSliderLabel.Name = "wbsahSliderLabel";
            this.wbsahSliderLabel.Size = new Size(330, 22);
            this.wbsahSliderLabel.TabIndex = 0;
            this.wbsahSliderLabel.TabStop = false;
            this.wbsahSliderLabel.Ticks = 11;
            this.wbsahSliderLabel.TickType = EvnoTra.Controls.HSliderLabel.TickTypes.HalfTickMarks;
            this.wbsahSliderLabel.XPositionFirst = 0;
            this.wbsahSliderLabel.XPositionLast = 303;
            this.wbsahSliderLabel.YPosition = 0;
            //	
            // wbsaTextBox
            //
            this.wbsaTextBox.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.wbsaTextBox.Location = new Point(468, 25);
            this.wbsaTextBox.Name = "wbsaTextBox";
            this.wbsaTextBox.Size = new Size(54, 20);
            this.wbsaTextBox.TabIndex = 0;
            this.wbsaTextBox.TabStop = false;
            //
            // wbsaTrackBar
            //
            this.wbsaTrackBar.AutoSize = false;
            this.wbsaTrackBar.LargeChange = 1;
            this.wbsaTrackBar.Location = new Point(130, 22);
            this.wbsaTrackBar.Margin = new Padding(0);
            this.wbsaTrackBar.Maximum = 50;
            this.wbsaTrackBar.Name = "wbsaTrackBar";
            this.wbsaTrackBar.Size = new Size(330, 32);
            this.wbsaTrackBar.TabIndex = 0;
            this.wbsaTrackBar.TabStop = false;
            this.wbsaTrackBar.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this.wbsaTrackBar.Value = 50; 
            // 
            // wbfrPanel
            //
            this.wbfrPanel.Controls.Add(this.wbfrLabel);
            this.wbfrPanel.Controls.Add(this.wbfrhSliderLabel);
            this.wbfrPanel.Controls.Add(this.wbfrTextBox);
            this.wbfrPanel.Controls.Add(this.wbfrTrackBar);
            this.wbfrPanel.Location = new Point(7, 75);
            this.wbfrPanel.Margin = new Padding(0);
            this.wbfrPanel.Name = "wbfrPanel";
            this.wbfrPanel.Padding = new Padding(0);
            this.wbfrPanel.Size = new Size(532, 60);
            this.wbfrPanel.TabIndex = 2;
            this.wbfrPanel.TabStop = false;
            //
            // wbfrLabel
            //	
            this.wbfrLabel.AutoSize = true;
            this.wbfrLabel.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.wbfrLabel.Location = new Point(5, 27);
            this.wbfrLabel.Margin = new Padding(0);
            this.wbfrLabel.Name = "wbfrLabel";
            this.wbfrLabel.Size = new Size(110, 13);
            this.wbfrLabel.TabIndex = 0;
            this.wbfrLabel.Text = "WB Peak Release";
            //
            // wbfrhSliderLabel
            //
            this.wbfrhSliderLabel.ActualMinimum = "0";
            this.wbfrhSliderLabel.BackColor = Color.Transparent;
            this.wbfrhSliderLabel.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.wbfrhSliderLabel.LabelType = EvnoTra.Controls.HSliderLabel.LabelTypes.Numbered;
            this.wbfrhSliderLabel.Location = new Point(130, 10);
            this.wbfrhSliderLabel.Margin = new Padding(0);
            this.wbfrhSliderLabel.MaximumValue = 1;
            this.wbfrhSliderLabel.MinimumValue = 0;
            this.wbfrhSliderLabel.Name = "wbfrhSliderLabel";
            this.wbfrhSliderLabel.Size = new Size(330, 22);
            this.wbfrhSliderLabel.TabIndex = 0;
            this.wbfrhSliderLabel.TabStop = false;
            this.wbfrhSliderLabel.Ticks = 21;
            this.wbfrhSliderLabel.TickType = EvnoTra.Controls.HSliderLabel.TickTypes.HalfTickMarks;
            this.wbfrhSliderLabel.XPositionFirst = 0;
            this.wbfrhSliderLabel.XPositionLast = 303;
            this.wbfrhSliderLabel.YPosition = 0;
            //
            // wbfrTextBox
            //
            this.wbfrTextBox.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.wbfrTextBox.Location = new Point(468, 25);
            this.wbfrTextBox.Margin = new Padding(0);
            this.wbfrTextBox.Name = "wbfrTextBox";
            this.wbfrTextBox.Size = new Size(54, 20);
            this.wbfrTextBox.TabIndex = 0;
            this.wbfrTextBox.TabStop = false;
            this.wbfrTextBox.WordWrap = false;
            //
            // wbfrTrackBar
            //
            this.wbfrTrackBar.AutoSize = false;
            this.wbfrTrackBar.LargeChange = 1;
            this.wbfrTrackBar.Location = new Point(130, 22);
            this.wbfrTrackBar.Margin = new Padding(0);
            this.wbfrTrackBar.Maximum = 20;
            this.wbfrTrackBar.Name = "wbfrTrackBar";
            this.wbfrTrackBar.Size = new Size(330, 32);
            this.wbfrTrackBar.TabIndex = 0;
            this.wbfrTrackBar.TabStop = false;
            this.wbfrTrackBar.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this.wbfrTrackBar.Value = 20; 
            //
            // wbfaPanel
            //
            this.wbfaPanel.Controls.Add(this.wbfahSliderLabel);
            this.wbfaPanel.Controls.Add(this.wbfaTextBox);
            this.wbfaPanel.Controls.Add(this.wbfaLabel);
            this.wbfaPanel.Controls.Add(this.wbfaTrackBar);
            this.wbfaPanel.Location = new Point(7, 5);
            this.wbfaPanel.Margin = new Padding(0);
            this.wbfaPanel.Name = "wbfaPanel";
            this.wbfaPanel.Padding = new Padding(0);
            this.wbfaPanel.Size = new Size(532, 60);
            this.wbfaPanel.TabIndex = 1;
            this.wbfaPanel.TabStop = false;
            //
            // wbfahSliderLabel
            //
            this.wbfahSliderLabel.ActualMinimum = "0";
            this.wbfahSliderLabel.BackColor = Color.Transparent;
            this.wbfahSliderLabel.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.wbfahSliderLabel.LabelType = EvnoTra.Controls.HSliderLabel.LabelTypes.Numbered;
            this.wbfahSliderLabel.Location = new Point(130, 10);
            this.wbfahSliderLabel.Margin = new Padding(0);
            this.wbfahSliderLabel.MaximumValue = 10;
            this.wbfahSliderLabel.MinimumValue = 0;
            this.wbfahSliderLabel.Name = "wbfahSliderLabel";
            this.wbfahSliderLabel.Size = new Size(330, 22);
            this.wbfahSliderLabel.TabIndex = 0;
            this.wbfahSliderLabel.TabStop = false;
            this.wbfahSliderLabel.Ticks = 21;
            this.wbfahSliderLabel.TickType = EvnoTra.Controls.HSliderLabel.TickTypes.HalfTickMarks;
            this.wbfahSliderLabel.XPositionFirst = 0;
            this.wbfahSliderLabel.XPositionLast = 303;
            this.wbfahSliderLabel.YPosition = 0;
            //
            // wbfaTextBox
            //
            this.wbfaTextBox.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.wbfaTextBox.Location = new Point(468, 25);
            this.wbfaTextBox.Margin = new Padding(0);
            this.wbfaTextBox.Name = "wbfaTextBox";
            this.wbfaTextBox.Size = new Size(54, 20);
            this.wbfaTextBox.TabIndex = 0;
            this.wbfaTextBox.TabStop = false;
            this.wbfaTextBox.WordWrap = false;
            // 
            // wbfaLabel
            // 
            this.wbfaLabel.AutoSize = true;
        }
        
        #endregion
    }
}
