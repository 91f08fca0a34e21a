/*
 * Lays out six hidden, same-sized panels at one spot and wires events to handlers.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace WelroTo
{
	internal partial class MainForm : Form
	{

		/// <summary>
		/// Every control field used here must already be constructed before this runs.
		/// </summary>
		private void InitializeComponentPart6()
		{
			this.easyLimmodeStudioRadioButton.MouseMove += new System.Windows.Forms.MouseEventHandler(easyLimmodeStudioRadioButton_MouseMove);
			this.easyLimmodeStudioRadioButton.CheckedChanged += new System.EventHandler(this.easyLimmodeStudioRadioButton_CheckedChanged);
			// 
			// easyTimeConstantGroupBox
			// 
			this.easyTimeConstantGroupBox.Controls.Add(this.easy50usRadioButton);
			this.easyTimeConstantGroupBox.Controls.Add(this.easy75usRadioButton);
			this.easyTimeConstantGroupBox.Controls.Add(this.easyt50usLabel);
			this.easyTimeConstantGroupBox.Location = new System.Drawing.Point(188, 10);
			this.easyTimeConstantGroupBox.Margin = new System.Windows.Forms.Padding(0);
			this.easyTimeConstantGroupBox.Name = "easyTimeConstantGroupBox";
			this.easyTimeConstantGroupBox.Padding = new System.Windows.Forms.Padding(0);
			this.easyTimeConstantGroupBox.Size = new System.Drawing.Size(72, 95);
			this.easyTimeConstantGroupBox.TabIndex = 0;
			this.easyTimeConstantGroupBox.TabStop = false;
			this.easyTimeConstantGroupBox.Visible = false;
			// 
			// easy50usRadioButton
			// 
			this.easy50usRadioButton.AutoSize = true;
			this.easy50usRadioButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.easy50usRadioButton.Location = new System.Drawing.Point(10, 68);
			this.easy50usRadioButton.Name = "easy50usRadioButton";
			this.easy50usRadioButton.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.easy50usRadioButton.Size = new System.Drawing.Size(52, 17);
			this.easy50usRadioButton.TabIndex = 0;
			this.easy50usRadioButton.Text = "50us";
			this.easy50usRadioButton.UseVisualStyleBackColor = true;
			this.easy50usRadioButton.MouseMove += new System.Windows.Forms.MouseEventHandler(this.easy50usRadioButton_MouseMove);
			this.easy50usRadioButton.CheckedChanged += new System.EventHandler(this.easy50usRadioButton_CheckedChanged);
			// 
			// easy75usRadioButton
			// 
			this.easy75usRadioButton.AutoSize = true;
			this.easy75usRadioButton.Checked = true;
			this.easy75usRadioButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.easy75usRadioButton.Location = new System.Drawing.Point(10, 45);
			this.easy75usRadioButton.Name = "easy75usRadioButton";
			this.easy75usRadioButton.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.easy75usRadioButton.Size = new System.Drawing.Size(52, 17);
			this.easy75usRadioButton.TabIndex = 0;
			this.easy75usRadioButton.TabStop = true;
			this.easy75usRadioButton.Text = "75us";
			this.easy75usRadioButton.UseVisualStyleBackColor = true;
			this.easy75usRadioButton.MouseMove += new System.Windows.Forms.MouseEventHandler(this.easy75usRadioButton_MouseMove);
			this.easy75usRadioButton.CheckedChanged += new System.EventHandler(this.easy75usRadioButton_CheckedChanged);
			// 
			// easyt50usLabel
			// 
			this.easyt50usLabel.AutoSize = true;
			this.easyt50usLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.easyt50usLabel.Location = new System.Drawing.Point(8, 10);
			this.easyt50usLabel.Name = "easyt50usLabel";
			this.easyt50usLabel.Size = new System.Drawing.Size(57, 26);
			this.easyt50usLabel.TabIndex = 0;
			this.easyt50usLabel.Text = "Time\r\nConstant";
			this.easyt50usLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.easyt50usLabel.MouseEnter += new System.EventHandler(this.easyt50usLabel_MouseEnter);
			
			
			// 
			// GBEasyAudioLoudness
			// 
			this.GBEasyAudioLoudness.Controls.Add(this.easyLoudnessGroupBox);
			this.GBEasyAudioLoudness.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.GBEasyAudioLoudness.ForeColor = System.Drawing.Color.DarkSlateGray;
			this.GBEasyAudioLoudness.Location = new System.Drawing.Point(172, 215);
			this.GBEasyAudioLoudness.Margin = new System.Windows.Forms.Padding(0);
			this.GBEasyAudioLoudness.Name = "GBEasyAudioLoudness";
			this.GBEasyAudioLoudness.Padding = new System.Windows.Forms.Padding(0);
			this.GBEasyAudioLoudness.Size = new System.Drawing.Size(615, 275);
			this.GBEasyAudioLoudness.TabIndex = 1;
			this.GBEasyAudioLoudness.TabStop = false;
			this.GBEasyAudioLoudness.Text = "Audio Loudness";
			this.GBEasyAudioLoudness.Visible = false;
			// 
			// easyLoudnessGroupBox
			// 
			this.easyLoudnessGroupBox.Controls.Add(this.easyLoudnessControlsGroupBox);
			this.easyLoudnessGroupBox.Controls.Add(this.easyLoudnessTextGroupBox);
			this.easyLoudnessGroupBox.Location = new System.Drawing.Point(125, 30);
			this.easyLoudnessGroupBox.Name = "easyLoudnessGroupBox";
			this.easyLoudnessGroupBox.Size = new System.Drawing.Size(364, 215);
			this.easyLoudnessGroupBox.TabIndex = 0;
			this.easyLoudnessGroupBox.TabStop = false;
			// 
			// easyLoudnessTextGroupBox
			// 
			this.easyLoudnessTextGroupBox.Controls.Add(this.easyLoudnessTextBox);
			this.easyLoudnessTextGroupBox.Location = new System.Drawing.Point(10, 10);
			this.easyLoudnessTextGroupBox.Name = "easyLoudnessTextGroupBox";
			this.easyLoudnessTextGroupBox.Size = new System.Drawing.Size(344, 130);
			this.easyLoudnessTextGroupBox.TabIndex = 0;
			this.easyLoudnessTextGroupBox.TabStop = false;
			// 
			// easyLoudnessTextBox
			// 
			this.easyLoudnessTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.easyLoudnessTextBox.Cursor = System.Windows.Forms.Cursors.Default;
			this.easyLoudnessTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.easyLoudnessTextBox.Location = new System.Drawing.Point(5, 12);
			this.easyLoudnessTextBox.Name = "easyLoudnessTextBox";
			this.easyLoudnessTextBox.Size = new System.Drawing.Size(334, 112);
			this.easyLoudnessTextBox.TabIndex = 0;
			this.easyLoudnessTextBox.Text = "";
			//
			// Factory Preset Buttons
			//
			this.factoryPresetButton2.Enabled = false;
			this.factoryPresetButton2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.factoryPresetButton2.ForeColor = System.Drawing.SystemColors.ControlText;
			this.factoryPresetButton2.Location = new System.Drawing.Point(78, 36);
			this.factoryPresetButton2.Name = "factoryPresetButton2";
			this.factoryPresetButton2.Size = new System.Drawing.Size(72, 23);
			this.factoryPresetButton2.TabIndex = 0;
			this.factoryPresetButton2.TabStop = false;
			this.factoryPresetButton2.UseVisualStyleBackColor = true;
			this.factoryPresetButton2.Click += new System.EventHandler(this.factoryPreset2_Click);
			this.factoryPresetButton6.Enabled = false;
			this.factoryPresetButton6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
			this.factoryPresetButton6.ForeColor = System.Drawing.SystemColors.ControlText;
			this.factoryPresetButton6.Location = new System.Drawing.Point(78, 102);
			this.factoryPresetButton6.Name = "factoryPresetButton6";
			this.factoryPresetButton6.Size = new System.Drawing.Size(72, 23);
			this.factoryPresetButton6.TabIndex = 0;
			this.factoryPresetButton6.TabStop = false;
			this.factoryPresetButton6.UseVisualStyleBackColor = true;
			this.factoryPresetButton6.Click += new System.EventHandler(this.factoryPreset6_Click);
			this.factoryPresetButton7.Enabled = false;
			this.factoryPresetButton7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
			this.factoryPresetButton7.ForeColor = System.Drawing.SystemColors.ControlText;
			this.factoryPresetButton7.Location = new System.Drawing.Point(3, 135);
			this.factoryPresetButton7.Name = "factoryPresetButton7";
			this.factoryPresetButton7.Size = new System.Drawing.Size(72, 23);
			this.factoryPresetButton7.TabIndex = 0;
			this.factoryPresetButton7.TabStop = false;
			this.factoryPresetButton7.UseVisualStyleBackColor = true;
			this.factoryPresetButton7.Click += new System.EventHandler(this.factoryPreset7_Click);
			this.factoryPresetButton3.Enabled = false;
			this.factoryPresetButton3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
			this.factoryPresetButton3.ForeColor = System.Drawing.SystemColors.ControlText;
			this.factoryPresetButton3.Location = new System.Drawing.Point(3, 69);
			this.factoryPresetButton3.Name = "factoryPresetButton3";
			this.factoryPresetButton3.Size = new System.Drawing.Size(72, 23);
			this.factoryPresetButton3.TabIndex = 0;
			this.factoryPresetButton3.TabStop = false;
			this.factoryPresetButton3.UseVisualStyleBackColor = true;
			this.factoryPresetButton3.Click += new System.EventHandler(this.factoryPreset3_Click);
			this.factoryPresetButton1.Enabled = false;
			this.factoryPresetButton1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.factoryPresetButton1.ForeColor = System.Drawing.SystemColors.ControlText;
			this.factoryPresetButton1.Location = new System.Drawing.Point(3, 36);
			this.factoryPresetButton1.Margin = new System.Windows.Forms.Padding(0);
			this.factoryPresetButton1.Name = "factoryPresetButton1";
			this.factoryPresetButton1.Size = new System.Drawing.Size(72, 23);
			this.factoryPresetButton1.TabIndex = 0;
			this.factoryPresetButton1.TabStop = false;
			this.factoryPresetButton1.UseVisualStyleBackColor = true;
			this.factoryPresetButton1.Click += new System.EventHandler(this.factoryPreset1_Click);
			this.factoryPresetButton5.Enabled = false;
			this.factoryPresetButton5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
			this.factoryPresetButton5.ForeColor = System.Drawing.SystemColors.ControlText;
			this.factoryPresetButton5.Location = new System.Drawing.Point(3, 102);
			this.factoryPresetButton5.Name = "factoryPresetButton5";
			this.factoryPresetButton5.Size = new System.Drawing.Size(72, 23);
			this.factoryPresetButton5.TabIndex = 0;
			this.factoryPresetButton5.TabStop = false;
			this.factoryPresetButton5.UseVisualStyleBackColor = true;
			this.factoryPresetButton5.Click += new System.EventHandler(this.factoryPreset5_Click);
			this.factoryPresetButton8.Enabled = false;
			this.factoryPresetButton8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
			this.factoryPresetButton8.ForeColor = System.Drawing.SystemColors.ControlText;
			this.factoryPresetButton8.Location = new System.Drawing.Point(78, 135);
			this.factoryPresetButton8.Name = "factoryPresetButton8";
			this.factoryPresetButton8.Size = new System.Drawing.Size(72, 23);
			this.factoryPresetButton8.TabIndex = 0;
			this.factoryPresetButton8.TabStop = false;
			this.factoryPresetButton8.UseVisualStyleBackColor = true;
			this.factoryPresetButton8.Click += new System.EventHandler(this.factoryPreset8_Click);
			this.factoryPresetButton4.Enabled = false;
			this.factoryPresetButton4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
			this.factoryPresetButton4.ForeColor = System.Drawing.SystemColors.ControlText;
			this.factoryPresetButton4.Location = new System.Drawing.Point(78, 69);
			this.factoryPresetButton4.Name = "factoryPresetButton4";
			this.factoryPresetButton4.Size = new System.Drawing.Size(72, 23);
			this.factoryPresetButton4.TabIndex = 0;
			this.factoryPresetButton4.TabStop = false;
			this.factoryPresetButton4.UseVisualStyleBackColor = true;
			this.factoryPresetButton4.Click += new System.EventHandler(this.factoryPreset4_Click);
			this.factoryPresetLabel.AutoSize = true;
			this.factoryPresetLabel.Enabled = false;
			this.factoryPresetLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.factoryPresetLabel.ForeColor = System.Drawing.Color.DarkSlateGray;
			this.factoryPresetLabel.Location = new System.Drawing.Point(29, 12);
			this.factoryPresetLabel.Name = "factoryPresetLabel";
			this.factoryPresetLabel.Size = new System.Drawing.Size(95, 13);
			this.factoryPresetLabel.TabIndex = 0;
			this.factoryPresetLabel.Text = "Factory Presets";
			this.factoryPresetButton9.Enabled = false;
			this.factoryPresetButton9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
			this.factoryPresetButton9.ForeColor = System.Drawing.SystemColors.ControlText;
			this.factoryPresetButton9.Location = new System.Drawing.Point(40, 166);
			this.factoryPresetButton9.Name = "factoryPresetButton9";
			this.factoryPresetButton9.Size = new System.Drawing.Size(72, 23);
			this.factoryPresetButton9.TabIndex = 0;
			this.factoryPresetButton9.TabStop = false;
			this.factoryPresetButton9.UseVisualStyleBackColor = true;
			this.factoryPresetButton9.Click += new System.EventHandler(this.factoryPreset9_Click);
			this.factoryPresetPanel.Controls.Add(this.factoryPresetButton9);
			this.factoryPresetPanel.Controls.Add(this.factoryPresetLabel);
			this.factoryPresetPanel.Controls.Add(this.factoryPresetButton4);
			this.factoryPresetPanel.Controls.Add(this.factoryPresetButton8);
			this.factoryPresetPanel.Controls.Add(this.factoryPresetButton5);
			this.factoryPresetPanel.Controls.Add(this.factoryPresetButton1);
			this.factoryPresetPanel.Controls.Add(this.factoryPresetButton3);
			this.factoryPresetPanel.Controls.Add(this.factoryPresetButton7);
			this.factoryPresetPanel.Controls.Add(this.factoryPresetButton6);
			this.factoryPresetPanel.Controls.Add(this.factoryPresetButton2);
			this.factoryPresetPanel.ForeColor = System.Drawing.Color.DarkSlateGray;
			this.factoryPresetPanel.Location = new System.Drawing.Point(8, 35);
			this.factoryPresetPanel.Name = "factoryPresetPanel";
			this.factoryPresetPanel.Size = new System.Drawing.Size(155, 200);
			this.factoryPresetPanel.TabIndex = 0;
			this.factoryPresetPanel.TabStop = false;
			this.GBConfig.Controls.Add(this.configGroupBox);
			this.GBConfig.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.GBConfig.ForeColor = System.Drawing.Color.DarkSlateGray;
			this.GBConfig.Location = new System.Drawing.Point(172, 215);
			this.GBConfig.Margin = new System.Windows.Forms.Padding(0);
			this.GBConfig.Name = "GBConfig";
			this.GBConfig.Padding = new System.Windows.Forms.Padding(0);
			this.GBConfig.Size = new System.Drawing.Size(615, 275);
			this.GBConfig.TabIndex = 0;
			this.GBConfig.TabStop = false;
			this.GBConfig.Text = "Config";
			this.GBConfig.Visible = false;
			// 
			// configGroupBox
			// 
			this.configGroupBox.Controls.Add(this.updateGroupBox);
			this.configGroupBox.Controls.Add(this.saveCpuGroupBox);
			this.configGroupBox.Controls.Add(this.meterSpeedPanel);
			this.configGroupBox.Controls.Add(this.customSkinGroupBox);
			this.configGroupBox.Location = new System.Drawing.Point(45, 20);
			this.configGroupBox.Name = "configGroupBox";
			this.configGroupBox.Size = new System.Drawing.Size(525, 235);
			this.configGroupBox.TabIndex = 0;
			this.configGroupBox.TabStop = false;
			// 
			// updateGroupBox
			// 
			this.updateGroupBox.Controls.Add(this.updateHelpGroupBox);
			this.updateGroupBox.Controls.Add(this.updateDspButton);
			this.updateGroupBox.Location = new System.Drawing.Point(10, 10);
			this.updateGroupBox.Name = "updateGroupBox";
			this.updateGroupBox.Size = new System.Drawing.Size(505, 72);
			this.updateGroupBox.TabIndex = 2;
			this.updateGroupBox.TabStop = false;
			// 
			// updateHelpGroupBox
			// 
			this.updateHelpGroupBox.Controls.Add(this.updateRichTextBox);
			this.updateHelpGroupBox.Location = new System.Drawing.Point(105, 10);
			this.updateHelpGroupBox.Name = "updateHelpGroupBox";
			this.updateHelpGroupBox.Size = new System.Drawing.Size(390, 52);
			this.updateHelpGroupBox.TabIndex = 0;
			this.updateHelpGroupBox.TabStop = false;
			// 
			// updateRichTextBox
			// 
			this.updateRichTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.updateRichTextBox.Cursor = System.Windows.Forms.Cursors.Default;
			this.updateRichTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.updateRichTextBox.Location = new System.Drawing.Point(5, 12);
			this.updateRichTextBox.Name = "updateRichTextBox";
			this.updateRichTextBox.Size = new System.Drawing.Size(380, 34);
			this.updateRichTextBox.TabIndex = 0;
			this.updateRichTextBox.Text = "";
			// 
			// updateDspButton
			// 
			this.updateDspButton.Enabled = false;
			this.updateDspButton.Location = new System.Drawing.Point(10, 18);
			this.updateDspButton.Name = "updateDspButton";
			this.updateDspButton.Size = new System.Drawing.Size(85, 23);
			this.updateDspButton.TabIndex = 0;
			this.updateDspButton.TabStop = false;
			this.updateDspButton.Text = "Update DSP";
			this.updateDspButton.UseVisualStyleBackColor = true;
			this.updateDspButton.Click += new System.EventHandler(this.updateDspButton_Click);
			// 
			// saveCpuGroupBox
			// 
			this.saveCpuGroupBox.Controls.Add(this.saveCpuRichTextBox);
			this.saveCpuGroupBox.Location = new System.Drawing.Point(190, 85);
			this.saveCpuGroupBox.Name = "saveCpuGroupBox";
			this.saveCpuGroupBox.Size = new System.Drawing.Size(325, 140);
			this.saveCpuGroupBox.TabIndex = 0;
			this.saveCpuGroupBox.TabStop = false;
			// 
			// saveCpuRichTextBox
			// 
			this.saveCpuRichTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.saveCpuRichTextBox.Cursor = System.Windows.Forms.Cursors.Default;
			this.saveCpuRichTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.saveCpuRichTextBox.Location = new System.Drawing.Point(5, 10);
			this.saveCpuRichTextBox.Name = "saveCpuRichTextBox";
			this.saveCpuRichTextBox.Size = new System.Drawing.Size(315, 126);
			this.saveCpuRichTextBox.TabIndex = 0;
			this.saveCpuRichTextBox.Text = "";
			// 
			// meterSpeedPanel
			// 
			this.meterSpeedPanel.Controls.Add(this.fps3RadioButton);
			this.meterSpeedPanel.Controls.Add(this.fps12RadioButton);
			this.meterSpeedPanel.Controls.Add(this.meterSpeedLabel);
			this.meterSpeedPanel.Controls.Add(this.fps17RadioButton);
			this.meterSpeedPanel.Controls.Add(this.fps25RadioButton);
			this.meterSpeedPanel.Location = new System.Drawing.Point(10, 145);
			this.meterSpeedPanel.Name = "meterSpeedPanel";
			this.meterSpeedPanel.Size = new System.Drawing.Size(170, 80);
			this.meterSpeedPanel.TabIndex = 0;
			this.meterSpeedPanel.TabStop = false;
			// 
			// fps3RadioButton
			// 
			this.fps3RadioButton.AutoSize = true;
			this.fps3RadioButton.Location = new System.Drawing.Point(98, 55);
			this.fps3RadioButton.Name = "fps3RadioButton";
			this.fps3RadioButton.Size = new System.Drawing.Size(53, 17);
			this.fps3RadioButton.TabIndex = 0;
			this.fps3RadioButton.Text = "3 fps";
			this.fps3RadioButton.UseVisualStyleBackColor = true;
			this.fps3RadioButton.CheckedChanged += new System.EventHandler(this.fps3RadioButton_CheckedChanged);
			// 
			// fps12RadioButton
			// 
			this.fps12RadioButton.AutoSize = true;
			this.fps12RadioButton.Location = new System.Drawing.Point(10, 55);
			this.fps12RadioButton.Name = "fps12RadioButton";
			this.fps12RadioButton.Size = new System.Drawing.Size(60, 17);
			this.fps12RadioButton.TabIndex = 0;
			this.fps12RadioButton.Text = "12 fps";
			this.fps12RadioButton.UseVisualStyleBackColor = true;
			this.fps12RadioButton.CheckedChanged += new System.EventHandler(this.fps12RadioButton_CheckedChanged);
			// 
			// meterSpeedLabel
			// 
			this.meterSpeedLabel.AutoSize = true;
			this.meterSpeedLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.meterSpeedLabel.Location = new System.Drawing.Point(45, 12);
			this.meterSpeedLabel.Name = "meterSpeedLabel";
			this.meterSpeedLabel.Size = new System.Drawing.Size(79, 13);
			this.meterSpeedLabel.TabIndex = 0;
			this.meterSpeedLabel.Text = "Meter Speed";
			this.meterSpeedLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// fps17RadioButton
			// 
			this.fps17RadioButton.AutoSize = true;
			this.fps17RadioButton.Location = new System.Drawing.Point(98, 33);
			this.fps17RadioButton.Name = "fps17RadioButton";
			this.fps17RadioButton.Size = new System.Drawing.Size(60, 17);
			this.fps17RadioButton.TabIndex = 0;
			this.fps17RadioButton.Text = "17 fps";
			this.fps17RadioButton.UseVisualStyleBackColor = true;
			this.fps17RadioButton.CheckedChanged += new System.EventHandler(this.fps17RadioButton_CheckedChanged);
			// 
			// fps25RadioButton
			// 
			this.fps25RadioButton.AutoSize = true;
			this.fps25RadioButton.Checked = true;
			this.fps25RadioButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.fps25RadioButton.Location = new System.Drawing.Point(10, 33);
			this.fps25RadioButton.Name = "fps25RadioButton";
			this.fps25RadioButton.Size = new System.Drawing.Size(60, 17);
			this.fps25RadioButton.TabIndex = 0;
			this.fps25RadioButton.TabStop = true;
			this.fps25RadioButton.Text = "25 fps";
			this.fps25RadioButton.UseVisualStyleBackColor = true;
			this.fps25RadioButton.CheckedChanged += new System.EventHandler(this.fps25RadioButton_CheckedChanged);
			// 
			// customSkinGroupBox
			// 
			this.customSkinGroupBox.Controls.Add(this.applySkinRadioButton);
			this.customSkinGroupBox.Controls.Add(this.removeSkinRadioButton);
			this.customSkinGroupBox.Controls.Add(this.customSkinLabel);
			this.customSkinGroupBox.Location = new System.Drawing.Point(10, 85);
			this.customSkinGroupBox.Name = "customSkinGroupBox";
			this.customSkinGroupBox.Size = new System.Drawing.Size(170, 55);
			this.customSkinGroupBox.TabIndex = 0;
			this.customSkinGroupBox.TabStop = false;
			// 
			// applySkinRadioButton
			// 
			this.applySkinRadioButton.AutoSize = true;
			this.applySkinRadioButton.Checked = true;
			this.applySkinRadioButton.Location = new System.Drawing.Point(10, 30);
			this.applySkinRadioButton.Name = "applySkinRadioButton";
			this.applySkinRadioButton.Size = new System.Drawing.Size(64, 17);
			this.applySkinRadioButton.TabIndex = 0;
			this.applySkinRadioButton.TabStop = true;
			this.applySkinRadioButton.Text = "Enable";
			this.applySkinRadioButton.UseVisualStyleBackColor = true;
			this.applySkinRadioButton.CheckedChanged += new System.EventHandler(this.applySkinRadioButton_CheckedChanged);
			// 
			// removeSkinRadioButton
			// 
			this.removeSkinRadioButton.AutoSize = true;
			this.removeSkinRadioButton.Location = new System.Drawing.Point(98, 30);
			this.removeSkinRadioButton.Name = "removeSkinRadioButton";
			this.removeSkinRadioButton.Size = new System.Drawing.Size(67, 17);
			this.removeSkinRadioButton.TabIndex = 0;
			this.removeSkinRadioButton.Text = "Disable";
			this.removeSkinRadioButton.UseVisualStyleBackColor = true;
			this.removeSkinRadioButton.CheckedChanged += new System.EventHandler(this.removeSkinRadioButton_CheckedChanged);
			// 
			// customSkinLabel
			// 
			this.customSkinLabel.AutoSize = true;
			this.customSkinLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.customSkinLabel.Location = new System.Drawing.Point(46, 10);
			this.customSkinLabel.Name = "customSkinLabel";
			this.customSkinLabel.Size = new System.Drawing.Size(77, 13);
			this.customSkinLabel.TabIndex = 0;
			this.customSkinLabel.Text = "Custom Skin";
			
			// 
			// GBParametric
			// 
			this.GBParametric.Controls.Add(this.eqqGroupBox);
			this.GBParametric.Controls.Add(this.eqfreqGroupBox);
			this.GBParametric.Controls.Add(this.eqgainGroupBox);
			this.GBParametric.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.GBParametric.ForeColor = System.Drawing.Color.DarkSlateGray;
			this.GBParametric.Location = new System.Drawing.Point(172, 215);
			this.GBParametric.Margin = new System.Windows.Forms.Padding(0);
			this.GBParametric.Name = "GBParametric";
			this.GBParametric.Padding = new System.Windows.Forms.Padding(0);
			this.GBParametric.Size = new System.Drawing.Size(615, 275);
			this.GBParametric.TabIndex = 0;
			this.GBParametric.TabStop = false;
			this.GBParametric.Text = "Parametric EQ";
			this.GBParametric.Visible = false;
			// 
			// eqqGroupBox
			// 
			this.eqqGroupBox.Controls.Add(this.eqqTextBox);
			this.eqqGroupBox.Controls.Add(this.eqqhSliderLabel);
			this.eqqGroupBox.Controls.Add(this.eqqLabel);
			this.eqqGroupBox.Controls.Add(this.eqqTrackBar);
			this.eqqGroupBox.Location = new System.Drawing.Point(22, 185);
			this.eqqGroupBox.Margin = new System.Windows.Forms.Padding(0);
			this.eqqGroupBox.Name = "eqqGroupBox";
			this.eqqGroupBox.Padding = new System.Windows.Forms.Padding(0);
			this.eqqGroupBox.Size = new System.Drawing.Size(570, 60);
			this.eqqGroupBox.TabIndex = 0;
			this.eqqGroupBox.TabStop = false;
			// 
			// eqqTextBox
			// 
			this.eqqTextBox.BackColor = System.Drawing.SystemColors.Window;
			this.eqqTextBox.Enabled = false;
			this.eqqTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.eqqTextBox.Location = new System.Drawing.Point(490, 24);
			this.eqqTextBox.Margin = new System.Windows.Forms.Padding(0);
			this.eqqTextBox.Name = "eqqTextBox";
			this.eqqTextBox.Size = new System.Drawing.Size(68, 20);
			this.eqqTextBox.TabIndex = 0;
			this.eqqTextBox.TabStop = false;
			this.eqqTextBox.WordWrap = false;
			// 
			// eqqhSliderLabel
			// 
			this.eqqhSliderLabel.ActualMinimum = "1";
			this.eqqhSliderLabel.BackColor = System.Drawing.Color.Transparent;
			this.eqqhSliderLabel.ForeColor = System.Drawing.Color.DarkSlateGray;
			this.eqqhSliderLabel.LabelType = EvnoTra.Controls.HSliderLabel.LabelTypes.EqQ;
			this.eqqhSliderLabel.Location = new System.Drawing.Point(60, 10);
			this.eqqhSliderLabel.Margin = new System.Windows.Forms.Padding(0);
			this.eqqhSliderLabel.MaximumValue = 16D;
			this.eqqhSliderLabel.MinimumValue = 1D;
			this.eqqhSliderLabel.Name = "eqqhSliderLabel";
			this.eqqhSliderLabel.Size = new System.Drawing.Size(420, 22);
			this.eqqhSliderLabel.TabIndex = 0;
			this.eqqhSliderLabel.TabStop = false;
			this.eqqhSliderLabel.Ticks = 23;
			this.eqqhSliderLabel.TickType = EvnoTra.Controls.HSliderLabel.TickTypes.HalfTickMarks;
			this.eqqhSliderLabel.XPositionFirst = 0;
			this.eqqhSliderLabel.XPositionLast = 393;
			this.eqqhSliderLabel.YPosition = 0;
			// 
			// eqqLabel
			// 
			this.eqqLabel.AutoSize = true;
			this.eqqLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.eqqLabel.Location = new System.Drawing.Point(8, 25);
			this.eqqLabel.Margin = new System.Windows.Forms.Padding(0);
			this.eqqLabel.Name = "eqqLabel";
			this.eqqLabel.Size = new System.Drawing.Size(16, 13);
			this.eqqLabel.TabIndex = 0;
			this.eqqLabel.Text = "Q";
			// 
			// eqqTrackBar
			// 
			this.eqqTrackBar.AutoSize = false;
			this.eqqTrackBar.LargeChange = 1;
			this.eqqTrackBar.Location = new System.Drawing.Point(60, 22);
			this.eqqTrackBar.Margin = new System.Windows.Forms.Padding(0);
			this.eqqTrackBar.Maximum = 29;
			this.eqqTrackBar.Minimum = 7;
			this.eqqTrackBar.Name = "eqqTrackBar";
			this.eqqTrackBar.Size = new System.Drawing.Size(420, 32);
			this.eqqTrackBar.TabIndex = 0;
			this.eqqTrackBar.TabStop = false;
			this.eqqTrackBar.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
			this.eqqTrackBar.Value = 29;
			
			// 
			// eqfreqGroupBox
			// 
			this.eqfreqGroupBox.Controls.Add(this.eqfreqhSliderLabel);
			this.eqfreqGroupBox.Controls.Add(this.eqfreqTextBox);
			this.eqfreqGroupBox.Controls.Add(this.eqfreqLabel);
			this.eqfreqGroupBox.Controls.Add(this.eqfreqTrackBar);
			this.eqfreqGroupBox.Location = new System.Drawing.Point(22, 110);
			this.eqfreqGroupBox.Margin = new System.Windows.Forms.Padding(0);
			this.eqfreqGroupBox.Name = "eqfreqGroupBox";
			this.eqfreqGroupBox.Padding = new System.Windows.Forms.Padding(0);
			this.eqfreqGroupBox.Size = new System.Drawing.Size(570, 60);
			this.eqfreqGroupBox.TabIndex = 0;
			this.eqfreqGroupBox.TabStop = false;
			// 
			// eqfreqhSliderLabel
			// 
			this.eqfreqhSliderLabel.ActualMinimum = "1";
			this.eqfreqhSliderLabel.BackColor = System.Drawing.Color.Transparent;
			this.eqfreqhSliderLabel.ForeColor = System.Drawing.Color.DarkSlateGray;
			this.eqfreqhSliderLabel.LabelType = EvnoTra.Controls.HSliderLabel.LabelTypes.Numbered;
			this.eqfreqhSliderLabel.Location = new System.Drawing.Point(60, 10);
			this.eqfreqhSliderLabel.Margin = new System.Windows.Forms.Padding(0);
			this.eqfreqhSliderLabel.MaximumValue = 9D;
			this.eqfreqhSliderLabel.MinimumValue = 1D;
			this.eqfreqhSliderLabel.Name = "eqfreqhSliderLabel";
			this.eqfreqhSliderLabel.Size = new System.Drawing.Size(420, 22);
			this.eqfreqhSliderLabel.TabIndex = 0;
			this.eqfreqhSliderLabel.TabStop = false;
			this.eqfreqhSliderLabel.Ticks = 17;
			this.eqfreqhSliderLabel.TickType = EvnoTra.Controls.HSliderLabel.TickTypes.HalfTickMarks;
			this.eqfreqhSliderLabel.XPositionFirst = 0;
			this.eqfreqhSliderLabel.XPositionLast = 393;
			this.eqfreqhSliderLabel.YPosition = 0;
			// 
			// eqfreqTextBox
			// 
			this.eqfreqTextBox.BackColor = System.Drawing.SystemColors.Window;
			this.eqfreqTextBox.Enabled = false;
			this.eqfreqTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.eqfreqTextBox.Location = new System.Drawing.Point(490, 25);
			this.eqfreqTextBox.Margin = new System.Windows.Forms.Padding(0);
			this.eqfreqTextBox.Name = "eqfreqTextBox";
			this.eqfreqTextBox.Size = new System.Drawing.Size(68, 20);
			this.eqfreqTextBox.TabIndex = 0;
			this.eqfreqTextBox.TabStop = false;
			this.eqfreqTextBox.WordWrap = false;
			// 
			// eqfreqLabel
			// 
			this.eqfreqLabel.AutoSize = true;
			this.eqfreqLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.eqfreqLabel.Location = new System.Drawing.Point(8, 25);
			this.eqfreqLabel.Margin = new System.Windows.Forms.Padding(0);
			this.eqfreqLabel.Name = "eqfreqLabel";
			this.eqfreqLabel.Size = new System.Drawing.Size(32, 13);
			this.eqfreqLabel.TabIndex = 0;
			this.eqfreqLabel.Text = "Freq";
			// 
			// eqfreqTrackBar
			// 
			this.eqfreqTrackBar.AutoSize = false;
			this.eqfreqTrackBar.LargeChange = 1;
			this.eqfreqTrackBar.Location = new System.Drawing.Point(60, 22);
			this.eqfreqTrackBar.Margin = new System.Windows.Forms.Padding(0);
			this.eqfreqTrackBar.Maximum = 90;
			this.eqfreqTrackBar.Minimum = 10;
			this.eqfreqTrackBar.Name = "eqfreqTrackBar";
			this.eqfreqTrackBar.Size = new System.Drawing.Size(420, 32);
			this.eqfreqTrackBar.TabIndex = 0;
			this.eqfreqTrackBar.TabStop = false;
			this.eqfreqTrackBar.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
			this.eqfreqTrackBar.Value = 90;
			// 
			// eqgainGroupBox
			// 
			this.eqgainGroupBox.Controls.Add(this.eqgainhSliderLabel);
			this.eqgainGroupBox.Controls.Add(this.eqgainTextBox);
			this.eqgainGroupBox.Controls.Add(this.eqgainLabel);
			this.eqgainGroupBox.Controls.Add(this.eqgainTrackBar);
			this.eqgainGroupBox.Location = new System.Drawing.Point(22, 35);
			this.eqgainGroupBox.Margin = new System.Windows.Forms.Padding(0);
			this.eqgainGroupBox.Name = "eqgainGroupBox";
			this.eqgainGroupBox.Padding = new System.Windows.Forms.Padding(0);
			this.eqgainGroupBox.Size = new System.Drawing.Size(570, 60);
			this.eqgainGroupBox.TabIndex = 0;
			this.eqgainGroupBox.TabStop = false;
			// 
			// eqgainhSliderLabel
			// 
			this.eqgainhSliderLabel.ActualMinimum = "-8";
			this.eqgainhSliderLabel.BackColor = System.Drawing.Color.Transparent;
			this.eqgainhSliderLabel.ForeColor = System.Drawing.Color.DarkSlateGray;
			this.eqgainhSliderLabel.LabelType = EvnoTra.Controls.HSliderLabel.LabelTypes.Numbered;
			this.eqgainhSliderLabel.Location = new System.Drawing.Point(60, 10);
			this.eqgainhSliderLabel.Margin = new System.Windows.Forms.Padding(0);
			this.eqgainhSliderLabel.MaximumValue = 8D;
			this.eqgainhSliderLabel.MinimumValue = -8D;
			this.eqgainhSliderLabel.Name = "eqgainhSliderLabel";
			this.eqgainhSliderLabel.Size = new System.Drawing.Size(420, 22);
			this.eqgainhSliderLabel.TabIndex = 0;
			this.eqgainhSliderLabel.TabStop = false;
			this.eqgainhSliderLabel.Ticks = 17;
			this.eqgainhSliderLabel.TickType = EvnoTra.Controls.HSliderLabel.TickTypes.HalfTickMarks;
			this.eqgainhSliderLabel.XPositionFirst = 0;
			this.eqgainhSliderLabel.XPositionLast = 393;
			this.eqgainhSliderLabel.YPosition = 0;
			// 
			// eqgainTextBox
			// 
			this.eqgainTextBox.BackColor = System.Drawing.SystemColors.Window;
			this.eqgainTextBox.Enabled = false;
			this.eqgainTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.eqgainTextBox.Location = new System.Drawing.Point(490, 25);
			this.eqgainTextBox.Margin = new System.Windows.Forms.Padding(0);
			this.eqgainTextBox.Name = "eqgainTextBox";
			this.eqgainTextBox.Size = new System.Drawing.Size(68, 20);
			this.eqgainTextBox.TabIndex = 0;
			this.eqgainTextBox.TabStop = false;
			this.eqgainTextBox.WordWrap = false;
			// 
			// eqgainLabel
			// 
			this.eqgainLabel.AutoSize = true;
			this.eqgainLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.eqgainLabel.Location = new System.Drawing.Point(8, 25);
			this.eqgainLabel.Margin = new System.Windows.Forms.Padding(0);
			this.eqgainLabel.Name = "eqgainLabel";
			this.eqgainLabel.Size = new System.Drawing.Size(33, 13);
			this.eqgainLabel.TabIndex = 0;
			this.eqgainLabel.Text = "Gain";
			// 
			// eqgainTrackBar
			// 
			this.eqgainTrackBar.AutoSize = false;
			this.eqgainTrackBar.LargeChange = 1;
			this.eqgainTrackBar.Location = new System.Drawing.Point(60, 22);
			this.eqgainTrackBar.Margin = new System.Windows.Forms.Padding(0);
			this.eqgainTrackBar.Maximum = 8;
			this.eqgainTrackBar.Minimum = -8;
			this.eqgainTrackBar.Name = "eqgainTrackBar";
			this.eqgainTrackBar.Size = new System.Drawing.Size(420, 32);
			this.eqgainTrackBar.TabIndex = 0;
			this.eqgainTrackBar.TabStop = false;
			this.eqgainTrackBar.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
			this.eqgainTrackBar.Value = 8;
			
			// 
			// GBClipper
			// 
			this.GBClipper.Controls.Add(this.clpdrvGroupBox);
			this.GBClipper.Controls.Add(this.clpposGroupBox);
			this.GBClipper.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.GBClipper.ForeColor = System.Drawing.Color.DarkSlateGray;
			this.GBClipper.Location = new System.Drawing.Point(172, 215);
			this.GBClipper.Margin = new System.Windows.Forms.Padding(0);
			this.GBClipper.Name = "GBClipper";
			this.GBClipper.Padding = new System.Windows.Forms.Padding(0);
			this.GBClipper.Size = new System.Drawing.Size(615, 275);
			this.GBClipper.TabIndex = 0;
			this.GBClipper.TabStop = false;
			this.GBClipper.Text = "Clipper";
			this.GBClipper.Visible = false;
			// 
			// clpdrvGroupBox
			// 
			this.clpdrvGroupBox.Controls.Add(this.clpdrvhSliderLabel);
			this.clpdrvGroupBox.Controls.Add(this.clpdrvTextBox);
			this.clpdrvGroupBox.Controls.Add(this.clpdrvLabel);
			this.clpdrvGroupBox.Controls.Add(this.clpdrvTrackBar);
			this.clpdrvGroupBox.Location = new System.Drawing.Point(30, 55);
			this.clpdrvGroupBox.Margin = new System.Windows.Forms.Padding(0);
			this.clpdrvGroupBox.Name = "clpdrvGroupBox";
			this.clpdrvGroupBox.Padding = new System.Windows.Forms.Padding(0);
			this.clpdrvGroupBox.Size = new System.Drawing.Size(555, 60);
			this.clpdrvGroupBox.TabIndex = 0;
			this.clpdrvGroupBox.TabStop = false;
			// 
			// clpdrvhSliderLabel
			// 
			this.clpdrvhSliderLabel.ActualMinimum = "0";
			this.clpdrvhSliderLabel.BackColor = System.Drawing.Color.Transparent;
			this.clpdrvhSliderLabel.ForeColor = System.Drawing.Color.DarkSlateGray;
			this.clpdrvhSliderLabel.LabelType = EvnoTra.Controls.HSliderLabel.LabelTypes.Numbered;
			this.clpdrvhSliderLabel.Location = new System.Drawing.Point(100, 10);
			this.clpdrvhSliderLabel.Margin = new System.Windows.Forms.Padding(0);
			this.clpdrvhSliderLabel.MaximumValue = 2D;
			this.clpdrvhSliderLabel.MinimumValue = 0D;
			this.clpdrvhSliderLabel.Name = "clpdrvhSliderLabel";
			this.clpdrvhSliderLabel.Size = new System.Drawing.Size(370, 22);
			this.clpdrvhSliderLabel.TabIndex = 0;
			this.clpdrvhSliderLabel.TabStop = false;
			this.clpdrvhSliderLabel.Ticks = 21;
			this.clpdrvhSliderLabel.TickType = EvnoTra.Controls.HSliderLabel.TickTypes.HalfTickMarks;
			this.clpdrvhSliderLabel.XPositionFirst = 0;
			this.clpdrvhSliderLabel.XPositionLast = 343;
			this.clpdrvhSliderLabel.YPosition = 0;
			// 
			// clpdrvTextBox
			// 
			this.clpdrvTextBox.BackColor = System.Drawing.SystemColors.Window;
			this.clpdrvTextBox.Enabled = false;
			this.clpdrvTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.clpdrvTextBox.Location = new System.Drawing.Point(485, 25);
			this.clpdrvTextBox.Margin = new System.Windows.Forms.Padding(0);
			this.clpdrvTextBox.Name = "clpdrvTextBox";
			this.clpdrvTextBox.ReadOnly = true;
			this.clpdrvTextBox.Size = new System.Drawing.Size(60, 20);
			this.clpdrvTextBox.TabIndex = 0;
			this.clpdrvTextBox.TabStop = false;
			this.clpdrvTextBox.WordWrap = false;
			// 
			// clpdrvLabel
			// 
			this.clpdrvLabel.AutoSize = true;
			this.clpdrvLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.clpdrvLabel.Location = new System.Drawing.Point(5, 27);
			this.clpdrvLabel.Margin = new System.Windows.Forms.Padding(0);
			this.clpdrvLabel.Name = "clpdrvLabel";
			this.clpdrvLabel.Size = new System.Drawing.Size(80, 13);
			this.clpdrvLabel.TabIndex = 0;
			this.clpdrvLabel.Text = "Clipper Drive";
			// 
			// clpdrvTrackBar
			// 
			this.clpdrvTrackBar.AutoSize = false;
			this.clpdrvTrackBar.LargeChange = 1;
			this.clpdrvTrackBar.Location = new System.Drawing.Point(100, 22);
			this.clpdrvTrackBar.Margin = new System.Windows.Forms.Padding(0);
			this.clpdrvTrackBar.Maximum = 20;
			this.clpdrvTrackBar.Name = "clpdrvTrackBar";
			this.clpdrvTrackBar.Size = new System.Drawing.Size(370, 32);
			this.clpdrvTrackBar.TabIndex = 0;
			this.clpdrvTrackBar.TabStop = false;
			this.clpdrvTrackBar.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
			this.clpdrvTrackBar.Value = 20;
			
			// 
			// clpposGroupBox
			// 
			this.clpposGroupBox.Controls.Add(this.clpposhSliderLabel);
			this.clpposGroupBox.Controls.Add(this.clpposTextBox);
			this.clpposGroupBox.Controls.Add(this.clpposLabel);
			this.clpposGroupBox.Controls.Add(this.clpposTrackBar);
			this.clpposGroupBox.Location = new System.Drawing.Point(30, 144);
			this.clpposGroupBox.Margin = new System.Windows.Forms.Padding(0);
			this.clpposGroupBox.Name = "clpposGroupBox";
			this.clpposGroupBox.Padding = new System.Windows.Forms.Padding(0);
			this.clpposGroupBox.Size = new System.Drawing.Size(555, 60);
			this.clpposGroupBox.TabIndex = 0;
			this.clpposGroupBox.TabStop = false;
			// 
			// clpposhSliderLabel
			// 
			this.clpposhSliderLabel.ActualMinimum = "100";
			this.clpposhSliderLabel.BackColor = System.Drawing.Color.Transparent;
			this.clpposhSliderLabel.ForeColor = System.Drawing.Color.DarkSlateGray;
			this.clpposhSliderLabel.LabelType = EvnoTra.Controls.HSliderLabel.LabelTypes.Numbered;
			this.clpposhSliderLabel.Location = new System.Drawing.Point(100, 10);
			this.clpposhSliderLabel.Margin = new System.Windows.Forms.Padding(0);
			this.clpposhSliderLabel.MaximumValue = 150D;
			this.clpposhSliderLabel.MinimumValue = 100D;
			this.clpposhSliderLabel.Name = "clpposhSliderLabel";
			this.clpposhSliderLabel.Size = new System.Drawing.Size(370, 22);
			this.clpposhSliderLabel.TabIndex = 0;
			this.clpposhSliderLabel.TabStop = false;
			this.clpposhSliderLabel.Ticks = 11;
			this.clpposhSliderLabel.TickType = EvnoTra.Controls.HSliderLabel.TickTypes.HalfTickMarks;
			this.clpposhSliderLabel.XPositionFirst = 0;
			this.clpposhSliderLabel.XPositionLast = 343;
			this.clpposhSliderLabel.YPosition = 0;
			// 
			// clpposTextBox
			// 
			this.clpposTextBox.BackColor = System.Drawing.SystemColors.Window;
			this.clpposTextBox.Enabled = false;
			this.clpposTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.clpposTextBox.Location = new System.Drawing.Point(485, 25);
			this.clpposTextBox.Margin = new System.Windows.Forms.Padding(0);
			this.clpposTextBox.Name = "clpposTextBox";
			this.clpposTextBox.ReadOnly = true;
			this.clpposTextBox.Size = new System.Drawing.Size(60, 20);
			this.clpposTextBox.TabIndex = 0;
			this.clpposTextBox.TabStop = false;
			this.clpposTextBox.WordWrap = false;
			// 
			// clpposLabel
			// 
			this.clpposLabel.AutoSize = true;
			this.clpposLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.clpposLabel.Location = new System.Drawing.Point(5, 27);
			this.clpposLabel.Margin = new System.Windows.Forms.Padding(0);
			this.clpposLabel.Name = "clpposLabel";
			this.clpposLabel.Size = new System.Drawing.Size(91, 13);
			this.clpposLabel.TabIndex = 0;
			this.clpposLabel.Text = "Positive Peaks";
			// 
			// clpposTrackBar
			// 
			this.clpposTrackBar.AutoSize = false;
			this.clpposTrackBar.LargeChange = 1;
			this.clpposTrackBar.Location = new System.Drawing.Point(100, 22);
			this.clpposTrackBar.Margin = new System.Windows.Forms.Padding(0);
			this.clpposTrackBar.Maximum = 150;
			this.clpposTrackBar.Minimum = 100;
			this.clpposTrackBar.Name = "clpposTrackBar";
			this.clpposTrackBar.Size = new System.Drawing.Size(370, 32);
			this.clpposTrackBar.TabIndex = 0;
			this.clpposTrackBar.TabStop = false;
			this.clpposTrackBar.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
			this.clpposTrackBar.Value = 150;
			
			// 
			// GBSystem
			// 
			this.GBSystem.Controls.Add(this.linkPanel);
			this.GBSystem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.GBSystem.ForeColor = System.Drawing.Color.DarkSlateGray;
			this.GBSystem.Location = new System.Drawing.Point(172, 215);
			this.GBSystem.Margin = new System.Windows.Forms.Padding(0);
			this.GBSystem.Name = "GBSystem";
			this.GBSystem.Padding = new System.Windows.Forms.Padding(0);
			this.GBSystem.Size = new System.Drawing.Size(615, 275);
			this.GBSystem.TabIndex = 0;
			this.GBSystem.TabStop = false;
			this.GBSystem.Text = "System";
			this.GBSystem.Visible = false;
			// 
			// linkPanel
			// 
			this.linkPanel.Controls.Add(this.linkLabel);
			this.linkPanel.Controls.Add(this.linkMonoRadioButton);
			this.linkPanel.Controls.Add(this.linkStereoRadioButton);
			this.linkPanel.Location = new System.Drawing.Point(222, 85);
			this.linkPanel.Name = "linkPanel";
			this.linkPanel.Size = new System.Drawing.Size(170, 64);
			this.linkPanel.TabIndex = 0;
			this.linkPanel.TabStop = false;
			// 
			// linkLabel
			// 
			this.linkLabel.AutoSize = true;
			this.linkLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.linkLabel.Location = new System.Drawing.Point(74, 12);
			this.linkLabel.Name = "linkLabel";
			this.linkLabel.Size = new System.Drawing.Size(31, 13);
			this.linkLabel.TabIndex = 0;
			this.linkLabel.Text = "Link";
			// 
			// linkMonoRadioButton
			// 
			this.linkMonoRadioButton.AutoSize = true;
			this.linkMonoRadioButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.linkMonoRadioButton.Location = new System.Drawing.Point(10, 40);
			this.linkMonoRadioButton.Name = "linkMonoRadioButton";
			this.linkMonoRadioButton.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.linkMonoRadioButton.Size = new System.Drawing.Size(86, 17);
			this.linkMonoRadioButton.TabIndex = 0;
			this.linkMonoRadioButton.Text = "Dual Mono";
			this.linkMonoRadioButton.UseVisualStyleBackColor = true;
			this.linkMonoRadioButton.CheckedChanged += new System.EventHandler(this.linkMonoRadioButton_CheckedChanged);
			// 
			// linkStereoRadioButton
			// 
			this.linkStereoRadioButton.AutoSize = true;
			this.linkStereoRadioButton.Checked = true;
			this.linkStereoRadioButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.linkStereoRadioButton.Location = new System.Drawing.Point(106, 40);
			this.linkStereoRadioButton.Name = "linkStereoRadioButton";
			this.linkStereoRadioButton.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.linkStereoRadioButton.Size = new System.Drawing.Size(62, 17);
			this.linkStereoRadioButton.TabIndex = 0;
			this.linkStereoRadioButton.TabStop = true;
			this.linkStereoRadioButton.Text = "Stereo";
			this.linkStereoRadioButton.UseVisualStyleBackColor = true;
			this.linkStereoRadioButton.CheckedChanged += new System.EventHandler(this.linkStereoRadioButton_CheckedChanged);
			
			// 
			// GBEasyEnhancer
			// 
			this.GBEasyEnhancer.Controls.Add(this.easyEnhancerGroupBox);
			this.GBEasyEnhancer.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.GBEasyEnhancer.ForeColor = System.Drawing.Color.DarkSlateGray;
			this.GBEasyEnhancer.Location = new System.Drawing.Point(172, 215);
			this.GBEasyEnhancer.Margin = new System.Windows.Forms.Padding(0);
			this.GBEasyEnhancer.Name = "GBEasyEnhancer";
			this.GBEasyEnhancer.Padding = new System.Windows.Forms.Padding(0);
			this.GBEasyEnhancer.Size = new System.Drawing.Size(615, 275);
			this.GBEasyEnhancer.TabIndex = 0;
			this.GBEasyEnhancer.TabStop = false;
			this.GBEasyEnhancer.Text = "Enhancer";
			this.GBEasyEnhancer.Visible = false;
			// 
			// easyEnhancerGroupBox
			// 
			this.easyEnhancerGroupBox.Controls.Add(this.easyEnhancerControlsGroupBox);
			this.easyEnhancerGroupBox.Controls.Add(this.easyEnhancerTextGroupBox);
			this.easyEnhancerGroupBox.Location = new System.Drawing.Point(25, 25);
			this.easyEnhancerGroupBox.Name = "easyEnhancerGroupBox";
			this.easyEnhancerGroupBox.Size = new System.Drawing.Size(565, 225);
			this.easyEnhancerGroupBox.TabIndex = 0;
			this.easyEnhancerGroupBox.TabStop = false;
			// 
			// easyEnhancerControlsGroupBox
			// 
			this.easyEnhancerControlsGroupBox.Controls.Add(this.easyEnhancementTextBox);
			this.easyEnhancerControlsGroupBox.Controls.Add(this.easyRangeTextBox);
			this.easyEnhancerControlsGroupBox.Controls.Add(this.easyFrequencyTextBox);
			this.easyEnhancerControlsGroupBox.Controls.Add(this.easyEnhancementhSliderLabel);
			this.easyEnhancerControlsGroupBox.Controls.Add(this.easyRangehSliderLabel);
			this.easyEnhancerControlsGroupBox.Controls.Add(this.easyEnhancementLabel);
			this.easyEnhancerControlsGroupBox.Controls.Add(this.easyFrequencyhSliderLabel);
			this.easyEnhancerControlsGroupBox.Controls.Add(this.easyEnhancementTrackBar);
			this.easyEnhancerControlsGroupBox.Controls.Add(this.easyFrequencyLabel);
			this.easyEnhancerControlsGroupBox.Controls.Add(this.easyRangeLabel);
			this.easyEnhancerControlsGroupBox.Controls.Add(this.easyFrequencyTrackBar);
			this.easyEnhancerControlsGroupBox.Controls.Add(this.easyRangeTrackBar);
			this.easyEnhancerControlsGroupBox.Location = new System.Drawing.Point(10, 10);
			this.easyEnhancerControlsGroupBox.Name = "easyEnhancerControlsGroupBox";
			this.easyEnhancerControlsGroupBox.Size = new System.Drawing.Size(375, 205);
			this.easyEnhancerControlsGroupBox.TabIndex = 0;
			this.easyEnhancerControlsGroupBox.TabStop = false;
			// 
			// easyEnhancementTextBox
			// 
			this.easyEnhancementTextBox.BackColor = System.Drawing.SystemColors.Window;
			this.easyEnhancementTextBox.Cursor = System.Windows.Forms.Cursors.Arrow;
			this.easyEnhancementTextBox.Enabled = false;
			this.easyEnhancementTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.easyEnhancementTextBox.Location = new System.Drawing.Point(320, 33);
			this.easyEnhancementTextBox.Margin = new System.Windows.Forms.Padding(0);
			this.easyEnhancementTextBox.Name = "easyEnhancementTextBox";
			this.easyEnhancementTextBox.ReadOnly = true;
			this.easyEnhancementTextBox.Size = new System.Drawing.Size(45, 20);
			this.easyEnhancementTextBox.TabIndex = 0;
			this.easyEnhancementTextBox.TabStop = false;
			this.easyEnhancementTextBox.WordWrap = false;
			// 
			// easyRangeTextBox
			// 
			this.easyRangeTextBox.BackColor = System.Drawing.SystemColors.Window;
			this.easyRangeTextBox.Cursor = System.Windows.Forms.Cursors.Arrow;
			this.easyRangeTextBox.Enabled = false;
			this.easyRangeTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.easyRangeTextBox.Location = new System.Drawing.Point(320, 164);
			this.easyRangeTextBox.Margin = new System.Windows.Forms.Padding(0);
			this.easyRangeTextBox.Name = "easyRangeTextBox";
			this.easyRangeTextBox.ReadOnly = true;
			this.easyRangeTextBox.Size = new System.Drawing.Size(45, 20);
			this.easyRangeTextBox.TabIndex = 0;
			this.easyRangeTextBox.TabStop = false;
			this.easyRangeTextBox.WordWrap = false;
			// 
			// easyFrequencyTextBox
			// 
			this.easyFrequencyTextBox.BackColor = System.Drawing.SystemColors.Window;
			this.easyFrequencyTextBox.Cursor = System.Windows.Forms.Cursors.Arrow;
			this.easyFrequencyTextBox.Enabled = false;
			this.easyFrequencyTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.easyFrequencyTextBox.Location = new System.Drawing.Point(305, 99);
			this.easyFrequencyTextBox.Margin = new System.Windows.Forms.Padding(0);
			this.easyFrequencyTextBox.Name = "easyFrequencyTextBox";
			this.easyFrequencyTextBox.ReadOnly = true;
			this.easyFrequencyTextBox.Size = new System.Drawing.Size(60, 20);
			this.easyFrequencyTextBox.TabIndex = 0;
			this.easyFrequencyTextBox.TabStop = false;
			this.easyFrequencyTextBox.WordWrap = false;
			// 
			// easyEnhancementhSliderLabel
			// 
			this.easyEnhancementhSliderLabel.ActualMinimum = "-8";
			this.easyEnhancementhSliderLabel.BackColor = System.Drawing.Color.Transparent;
			this.easyEnhancementhSliderLabel.ForeColor = System.Drawing.Color.DarkSlateGray;
			this.easyEnhancementhSliderLabel.LabelType = EvnoTra.Controls.HSliderLabel.LabelTypes.Numbered;
			this.easyEnhancementhSliderLabel.Location = new System.Drawing.Point(95, 15);
			this.easyEnhancementhSliderLabel.Margin = new System.Windows.Forms.Padding(0);
			this.easyEnhancementhSliderLabel.MaximumValue = 8D;
			this.easyEnhancementhSliderLabel.MinimumValue = -8D;
			this.easyEnhancementhSliderLabel.Name = "easyEnhancementhSliderLabel";
			this.easyEnhancementhSliderLabel.Size = new System.Drawing.Size(215, 22);
			this.easyEnhancementhSliderLabel.TabIndex = 0;
			this.easyEnhancementhSliderLabel.TabStop = false;
			this.easyEnhancementhSliderLabel.Ticks = 9;
			this.easyEnhancementhSliderLabel.TickType = EvnoTra.Controls.HSliderLabel.TickTypes.AllTickMarks;
			this.easyEnhancementhSliderLabel.XPositionFirst = 0;
			this.easyEnhancementhSliderLabel.XPositionLast = 188;
			this.easyEnhancementhSliderLabel.YPosition = 0;
			this.easyEnhancementhSliderLabel.MouseEnter += new System.EventHandler(this.easyEnhancementhSliderLabel_MouseEnter);
			// 
			// easyRangehSliderLabel
			// 
			this.easyRangehSliderLabel.ActualMinimum = "0";
			this.easyRangehSliderLabel.BackColor = System.Drawing.Color.Transparent;
			this.easyRangehSliderLabel.ForeColor = System.Drawing.Color.DarkSlateGray;
			this.easyRangehSliderLabel.LabelType = EvnoTra.Controls.HSliderLabel.LabelTypes.EnhancerRange;
			this.easyRangehSliderLabel.Location = new System.Drawing.Point(55, 145);
			this.easyRangehSliderLabel.Margin = new System.Windows.Forms.Padding(0);
			this.easyRangehSliderLabel.MaximumValue = 22D;
			this.easyRangehSliderLabel.MinimumValue = 0D;
			this.easyRangehSliderLabel.Name = "easyRangehSliderLabel";
			this.easyRangehSliderLabel.Size = new System.Drawing.Size(255, 22);
			this.easyRangehSliderLabel.TabIndex = 0;
			this.easyRangehSliderLabel.TabStop = false;
			this.easyRangehSliderLabel.Ticks = 23;
			this.easyRangehSliderLabel.TickType = EvnoTra.Controls.HSliderLabel.TickTypes.AllTickMarks;
			this.easyRangehSliderLabel.XPositionFirst = 5;
			this.easyRangehSliderLabel.XPositionLast = 228;
			this.easyRangehSliderLabel.YPosition = 0;
			this.easyRangehSliderLabel.MouseEnter += new System.EventHandler(this.easyRangehSliderLabel_MouseEnter);
			// 
			// easyEnhancementLabel
			// 
			this.easyEnhancementLabel.AutoSize = true;
			this.easyEnhancementLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.easyEnhancementLabel.Location = new System.Drawing.Point(5, 30);
			this.easyEnhancementLabel.Name = "easyEnhancementLabel";
			this.easyEnhancementLabel.Size = new System.Drawing.Size(84, 13);
			this.easyEnhancementLabel.TabIndex = 0;
			this.easyEnhancementLabel.Text = "Enhancement";
			this.easyEnhancementLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.easyEnhancementLabel.MouseEnter += new System.EventHandler(this.easyEnhancementLabel_MouseEnter);
			// 
			// easyFrequencyhSliderLabel
			// 
			this.easyFrequencyhSliderLabel.ActualMinimum = "1";
			this.easyFrequencyhSliderLabel.BackColor = System.Drawing.Color.Transparent;
			this.easyFrequencyhSliderLabel.ForeColor = System.Drawing.Color.DarkSlateGray;
			this.easyFrequencyhSliderLabel.LabelType = EvnoTra.Controls.HSliderLabel.LabelTypes.Numbered;
			this.easyFrequencyhSliderLabel.Location = new System.Drawing.Point(80, 80);
			this.easyFrequencyhSliderLabel.Margin = new System.Windows.Forms.Padding(0);
			this.easyFrequencyhSliderLabel.MaximumValue = 9D;
			this.easyFrequencyhSliderLabel.MinimumValue = 1D;
			this.easyFrequencyhSliderLabel.Name = "easyFrequencyhSliderLabel";
			this.easyFrequencyhSliderLabel.Size = new System.Drawing.Size(215, 22);
			this.easyFrequencyhSliderLabel.TabIndex = 0;
			this.easyFrequencyhSliderLabel.TabStop = false;
			this.easyFrequencyhSliderLabel.Ticks = 9;
			this.easyFrequencyhSliderLabel.TickType = EvnoTra.Controls.HSliderLabel.TickTypes.AllTickMarks;
			this.easyFrequencyhSliderLabel.XPositionFirst = 0;
			this.easyFrequencyhSliderLabel.XPositionLast = 188;
			this.easyFrequencyhSliderLabel.YPosition = 0;
			this.easyFrequencyhSliderLabel.MouseEnter += new System.EventHandler(this.easyFrequencyhSliderLabel_MouseEnter);
			// 
			// easyEnhancementTrackBar
			// 
			this.easyEnhancementTrackBar.AutoSize = false;
			this.easyEnhancementTrackBar.LargeChange = 1;
			this.easyEnhancementTrackBar.Location = new System.Drawing.Point(95, 27);
			this.easyEnhancementTrackBar.Margin = new System.Windows.Forms.Padding(0);
			this.easyEnhancementTrackBar.Maximum = 8;
			this.easyEnhancementTrackBar.Minimum = -8;
			this.easyEnhancementTrackBar.Name = "easyEnhancementTrackBar";
			this.easyEnhancementTrackBar.Size = new System.Drawing.Size(215, 32);
			this.easyEnhancementTrackBar.TabIndex = 0;
			this.easyEnhancementTrackBar.TabStop = false;
			this.easyEnhancementTrackBar.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
			this.easyEnhancementTrackBar.Value = 8;
			this.easyEnhancementTrackBar.MouseMove += new System.Windows.Forms.MouseEventHandler(this.easyEnhancementTrackBar_MouseMove);
			// 
			// easyFrequencyLabel
			// 
			this.easyFrequencyLabel.AutoSize = true;
			this.easyFrequencyLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.easyFrequencyLabel.Location = new System.Drawing.Point(5, 95);
			this.easyFrequencyLabel.Name = "easyFrequencyLabel";
			this.easyFrequencyLabel.Size = new System.Drawing.Size(66, 13);
			this.easyFrequencyLabel.TabIndex = 0;
			this.easyFrequencyLabel.Text = "Frequency";
			this.easyFrequencyLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.easyFrequencyLabel.MouseEnter += new System.EventHandler(this.easyFrequencyLabel_MouseEnter);
			// 
			// easyRangeLabel
			// 
			this.easyRangeLabel.AutoSize = true;
			this.easyRangeLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.easyRangeLabel.Location = new System.Drawing.Point(5, 160);
			this.easyRangeLabel.Name = "easyRangeLabel";
			this.easyRangeLabel.Size = new System.Drawing.Size(44, 13);
			this.easyRangeLabel.TabIndex = 0;
			this.easyRangeLabel.Text = "Range";
			this.easyRangeLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.easyRangeLabel.MouseEnter += new System.EventHandler(this.easyRangeLabel_MouseEnter);
			// 
			// easyFrequencyTrackBar
			// 
			this.easyFrequencyTrackBar.AutoSize = false;
			this.easyFrequencyTrackBar.LargeChange = 1;
			this.easyFrequencyTrackBar.Location = new System.Drawing.Point(80, 92);
			this.easyFrequencyTrackBar.Margin = new System.Windows.Forms.Padding(0);
			this.easyFrequencyTrackBar.Maximum = 90;
			this.easyFrequencyTrackBar.Minimum = 10;
			this.easyFrequencyTrackBar.Name = "easyFrequencyTrackBar";
			this.easyFrequencyTrackBar.Size = new System.Drawing.Size(215, 32);
			this.easyFrequencyTrackBar.TabIndex = 0;
			this.easyFrequencyTrackBar.TabStop = false;
			this.easyFrequencyTrackBar.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
			this.easyFrequencyTrackBar.Value = 90;
			this.easyFrequencyTrackBar.MouseMove += new System.Windows.Forms.MouseEventHandler(this.easyFrequencyTrackBar_MouseMove);

			
		}
	}
}
