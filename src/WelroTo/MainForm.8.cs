/*
 * Lays out the Limiter HF, Input, Output and Pre-emphasis group boxes with their slider, text-box
 * and radio-button children, and wires the radio buttons' CheckedChanged handlers.
 */
using Microsoft.Win32;
using System.IO.Ports;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Text;
using EvnoTra;
using EvnoTra.Controls;

namespace WelroTo
{
	internal partial class MainForm : Form
	{
		/// <summary>
		/// These four group boxes share one location and size and all start hidden.
		/// </summary>
		private void InitializeComponentPart3()
		{
			// 
			// wbfaLabel
			// 
			this.wbfaLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F,
				System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.wbfaLabel.Location = new Point(5, 27);
			this.wbfaLabel.Margin = new Padding(0);
			this.wbfaLabel.Name = "wbfaLabel";
			this.wbfaLabel.Size = new Size(101, 13);
			this.wbfaLabel.TabIndex = 0;
			this.wbfaLabel.Text = "WB Peak Attack\r\n";
			// 
			// wbfaTrackBar
			// 
			this.wbfaTrackBar.AutoSize = false;
			this.wbfaTrackBar.LargeChange = 1;
			this.wbfaTrackBar.Location = new Point(130, 22);
			this.wbfaTrackBar.Margin = new Padding(0);
			this.wbfaTrackBar.Maximum = 20;
			this.wbfaTrackBar.Name = "wbfaTrackBar";
			this.wbfaTrackBar.Size = new Size(330, 32);
			this.wbfaTrackBar.TabIndex = 0;
			this.wbfaTrackBar.TabStop = false;
			this.wbfaTrackBar.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
			this.wbfaTrackBar.Value = 1;
			// 
			// GBLimiterHF
			// 
			this.GBLimiterHF.Controls.Add(this.hflimPanel);
			this.GBLimiterHF.Controls.Add(this.hfrPanel);
			this.GBLimiterHF.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F,
				System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.GBLimiterHF.ForeColor = Color.DarkSlateGray;
			this.GBLimiterHF.Location = new Point(172, 215);
			this.GBLimiterHF.Margin = new Padding(0);
			this.GBLimiterHF.Name = "GBLimiterHF";
			this.GBLimiterHF.Padding = new Padding(0);
			this.GBLimiterHF.Size = new Size(615, 275);
			this.GBLimiterHF.TabIndex = 0;
			this.GBLimiterHF.TabStop = false;
			this.GBLimiterHF.Text = "Limiter HF";
			this.GBLimiterHF.Visible = false;
			
			// hflimPanel
			// 
			this.hflimPanel.Controls.Add(this.hflimhSliderLabel);
			this.hflimPanel.Controls.Add(this.hflimTextBox);
			this.hflimPanel.Controls.Add(this.hflimLabel);
			this.hflimPanel.Controls.Add(this.hflimTrackBar);
			this.hflimPanel.Location = new Point(32, 130);
			this.hflimPanel.Margin = new Padding(0);
			this.hflimPanel.Name = "hflimPanel";
			this.hflimPanel.Padding = new Padding(0);
			this.hflimPanel.Size = new Size(550, 60);
			this.hflimPanel.TabIndex = 0;
			this.hflimPanel.TabStop = false;
			// 
			// hflimhSliderLabel
			// 
			this.hflimhSliderLabel.ActualMinimum = "-5";
			this.hflimhSliderLabel.BackColor = Color.Transparent;
			this.hflimhSliderLabel.ForeColor = Color.DarkSlateGray;
			this.hflimhSliderLabel.LabelType = EvnoTra.Controls.HSliderLabel.LabelTypes.Numbered;
			this.hflimhSliderLabel.Location = new Point(100, 10);
			this.hflimhSliderLabel.Margin = new Padding(0);
			this.hflimhSliderLabel.MaximumValue = 0;
			this.hflimhSliderLabel.MinimumValue = -5;
			this.hflimhSliderLabel.Name = "hflimhSliderLabel";
			this.hflimhSliderLabel.Size = new Size(360, 22);
			this.hflimhSliderLabel.TabIndex = 0;
			this.hflimhSliderLabel.TabStop = false;
			this.hflimhSliderLabel.Ticks = 11;
			this.hflimhSliderLabel.TickType = EvnoTra.Controls.HSliderLabel.TickTypes.HalfTickMarks;
			this.hflimhSliderLabel.XPositionFirst = 0;
			this.hflimhSliderLabel.XPositionLast = 333;
			this.hflimhSliderLabel.YPosition = 0;
			// 
			// hflimTextBox
			// 
			this.hflimTextBox.BackColor = SystemColors.Window;
			this.hflimTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F,
				System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.hflimTextBox.Location = new Point(470, 25);
			this.hflimTextBox.Margin = new Padding(0);
			this.hflimTextBox.Name = "hflimTextBox";
			this.hflimTextBox.Size = new Size(68, 20);
			this.hflimTextBox.TabIndex = 0;
			this.hflimTextBox.TabStop = false;
			this.hflimTextBox.WordWrap = false;
			// 
			// hflimLabel
			// 
			this.hflimLabel.AutoSize = true;
			this.hflimLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F,
				System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.hflimLabel.Location = new Point(8, 25);
			this.hflimLabel.Margin = new Padding(0);
			this.hflimLabel.Name = "hflimLabel";
			this.hflimLabel.Size = new Size(83, 13);
			this.hflimLabel.TabIndex = 0;
			this.hflimLabel.Text = "HF Threshold";
			// 
			// hflimTrackBar
			// 
			this.hflimTrackBar.AutoSize = false;
			this.hflimTrackBar.LargeChange = 1;
			this.hflimTrackBar.Location = new Point(100, 22);
			this.hflimTrackBar.Margin = new Padding(0);
			this.hflimTrackBar.Maximum = 0;
			this.hflimTrackBar.Minimum = -50;
			this.hflimTrackBar.Name = "hflimTrackBar";
			this.hflimTrackBar.Size = new Size(360, 32);
			this.hflimTrackBar.TabIndex = 0;
			this.hflimTrackBar.TabStop = false;
			this.hflimTrackBar.TickStyle = System.Windows.Forms.TickStyle.TopLeft;

			// hfrPanel
			// 
			this.hfrPanel.Controls.Add(this.hfrLabel);
			this.hfrPanel.Controls.Add(this.hfrSlowRadioButton);
			this.hfrPanel.Controls.Add(this.hfrFastRadioButton);
			this.hfrPanel.Controls.Add(this.hfrMediumRadioButton);
			this.hfrPanel.ForeColor = Color.DarkSlateGray;
			this.hfrPanel.Location = new Point(32, 55);
			this.hfrPanel.Name = "hfrPanel";
			this.hfrPanel.Size = new Size(210, 64);
			this.hfrPanel.TabIndex = 0;
			this.hfrPanel.TabStop = false;
			// 
			// hfrLabel
			// 
			this.hfrLabel.AutoSize = true;
			this.hfrLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F,
				System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
				((byte)(0)));
			this.hfrLabel.Location = new Point(64, 10);
			this.hfrLabel.Name = "hfrLabel";
			this.hfrLabel.Size = new Size(82, 15);
			this.hfrLabel.TabIndex = 0;
			this.hfrLabel.Text = "HF Release";
			// 
			// hfrSlowRadioButton
			// 
			this.hfrSlowRadioButton.AutoSize = true;
			this.hfrSlowRadioButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F,
				System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.hfrSlowRadioButton.Location = new Point(12, 39);
			this.hfrSlowRadioButton.Name = "hfrSlowRadioButton";
			this.hfrSlowRadioButton.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.hfrSlowRadioButton.Size = new Size(52, 17);
			this.hfrSlowRadioButton.TabIndex = 0;
			this.hfrSlowRadioButton.Text = "Slow";
			this.hfrSlowRadioButton.UseVisualStyleBackColor = true;
			this.hfrSlowRadioButton.CheckedChanged += this.hfrSlowRadioButton_CheckedChanged;
			
			// 
			// hfrFastRadioButton
			// 
			this.hfrFastRadioButton.AutoSize = true;
			this.hfrFastRadioButton.Checked = true;
			this.hfrFastRadioButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F,
				System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.hfrFastRadioButton.Location = new Point(149, 39);
			this.hfrFastRadioButton.Name = "hfrFastRadioButton";
			this.hfrFastRadioButton.Size = new Size(49, 17);
			this.hfrFastRadioButton.TabIndex = 0;
			this.hfrFastRadioButton.TabStop = true;
			this.hfrFastRadioButton.Text = "Fast";
			this.hfrFastRadioButton.UseVisualStyleBackColor = true;
			this.hfrFastRadioButton.CheckedChanged += this.hfrFastRadioButton_CheckedChanged;
			
			// 
			// hfrMediumRadioButton
			// 
			this.hfrMediumRadioButton.AutoSize = true;
			this.hfrMediumRadioButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F,
				System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.hfrMediumRadioButton.Location = new Point(73, 39);
			this.hfrMediumRadioButton.Name = "hfrMediumRadioButton";
			this.hfrMediumRadioButton.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.hfrMediumRadioButton.Size = new Size(68, 17);
			this.hfrMediumRadioButton.TabIndex = 0;
			this.hfrMediumRadioButton.Text = "Medium";
			this.hfrMediumRadioButton.UseVisualStyleBackColor = true;
			this.hfrMediumRadioButton.CheckedChanged += this.hfrMediumRadioButton_CheckedChanged;
			
			// 
			// GBInput
			// 
			this.GBInput.Controls.Add(this.groupBox4);
			this.GBInput.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F,
				System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.GBInput.ForeColor = Color.DarkSlateGray;
			this.GBInput.Location = new Point(172, 215);
			this.GBInput.Margin = new Padding(0);
			this.GBInput.Name = "GBInput";
			this.GBInput.Padding = new Padding(0);
			this.GBInput.Size = new Size(615, 275);
			this.GBInput.TabIndex = 0;
			this.GBInput.TabStop = false;
			this.GBInput.Text = "Input";
			this.GBInput.Visible = false;
			
			// groupBox4
			// 
			this.groupBox4.Controls.Add(this.inputControlsBack);
			this.groupBox4.ForeColor = Color.DarkSlateGray;
			this.groupBox4.Location = new Point(21, 22);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new Size(573, 230);
			this.groupBox4.TabIndex = 3;
			this.groupBox4.TabStop = false;
			
			// inputControlsBack
			// 
			this.inputControlsBack.AutoScroll = true;
			this.inputControlsBack.Controls.Add(this.inputControlsPanel);
			this.inputControlsBack.Location = new Point(3, 8);
			this.inputControlsBack.Name = "inputControlsBack";
			this.inputControlsBack.Size = new Size(565, 215);
			this.inputControlsBack.TabIndex = 1;
			
			// inputControlsPanel
			// 
			this.inputControlsPanel.Controls.Add(this.phrotGroupBox);
			this.inputControlsPanel.Controls.Add(this.hpfilnoPanel);
			this.inputControlsPanel.Controls.Add(this.aesinPanel);
			this.inputControlsPanel.Controls.Add(this.aingainPanel);
			this.inputControlsPanel.Controls.Add(this.dingainPanel);
			this.inputControlsPanel.Controls.Add(this.rate88Panel);
			this.inputControlsPanel.Location = new Point(0, 0);
			this.inputControlsPanel.Name = "inputControlsPanel";
			this.inputControlsPanel.Size = new Size(548, 285);
			this.inputControlsPanel.TabIndex = 0;
			
			// phrotGroupBox
			// 
			this.phrotGroupBox.Controls.Add(this.phrothSliderLabel);
			this.phrotGroupBox.Controls.Add(this.phrotLabel);
			this.phrotGroupBox.Controls.Add(this.phrotTrackBar);
			this.phrotGroupBox.Location = new Point(390, 5);
			this.phrotGroupBox.Name = "phrotGroupBox";
			this.phrotGroupBox.Size = new Size(150, 60);
			this.phrotGroupBox.TabIndex = 0;
			this.phrotGroupBox.TabStop = false;
			// 
			// phrothSliderLabel
			// 
			this.phrothSliderLabel.ActualMinimum = "0";
			this.phrothSliderLabel.BackColor = Color.Transparent;
			this.phrothSliderLabel.ForeColor = Color.DarkSlateGray;
			this.phrothSliderLabel.LabelType = EvnoTra.Controls.HSliderLabel.LabelTypes.Numbered;
			this.phrothSliderLabel.Location = new Point(55, 10);
			this.phrothSliderLabel.Margin = new Padding(0);
			this.phrothSliderLabel.MaximumValue = 4;
			this.phrothSliderLabel.MinimumValue = 0;
			this.phrothSliderLabel.Name = "phrothSliderLabel";
			this.phrothSliderLabel.Size = new Size(90, 22);
			this.phrothSliderLabel.TabIndex = 0;
			this.phrothSliderLabel.TabStop = false;
			this.phrothSliderLabel.Ticks = 5;
			this.phrothSliderLabel.TickType = EvnoTra.Controls.HSliderLabel.TickTypes.AllTickMarks;
			this.phrothSliderLabel.XPositionFirst = 0;
			this.phrothSliderLabel.XPositionLast = 63;
			this.phrothSliderLabel.YPosition = 0;
			// 
			// phrotLabel
			// 
			this.phrotLabel.AutoSize = true;
			this.phrotLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F,
				System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.phrotLabel.Location = new Point(5, 20);
			this.phrotLabel.Name = "phrotLabel";
			this.phrotLabel.Size = new Size(49, 26);
			this.phrotLabel.TabIndex = 0;
			this.phrotLabel.Text = "Phase\r\nRotator";
			this.phrotLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// phrotTrackBar
			// 
			this.phrotTrackBar.AutoSize = false;
			this.phrotTrackBar.LargeChange = 1;
			this.phrotTrackBar.Location = new Point(55, 22);
			this.phrotTrackBar.Margin = new Padding(0);
			this.phrotTrackBar.Maximum = 4;
			this.phrotTrackBar.Name = "phrotTrackBar";
			this.phrotTrackBar.Size = new Size(90, 32);
			this.phrotTrackBar.TabIndex = 0;
			this.phrotTrackBar.TabStop = false;
			this.phrotTrackBar.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
			// 
			// hpfilnoPanel
			// 
			this.hpfilnoPanel.Controls.Add(this.hpfilnoSliderLabel);
			this.hpfilnoPanel.Controls.Add(this.hpfilnoLabel);
			this.hpfilnoPanel.Controls.Add(this.hpfilnoTrackBar);
			this.hpfilnoPanel.Location = new Point(228, 73);
			this.hpfilnoPanel.Name = "hpfilnoPanel";
			this.hpfilnoPanel.Size = new Size(312, 60);
			this.hpfilnoPanel.TabIndex = 0;
			this.hpfilnoPanel.TabStop = false;
			// 
			// hpfilnoSliderLabel
			// 
			this.hpfilnoSliderLabel.ActualMinimum = "0";
			this.hpfilnoSliderLabel.BackColor = Color.Transparent;
			this.hpfilnoSliderLabel.ForeColor = Color.DarkSlateGray;
			this.hpfilnoSliderLabel.LabelType = EvnoTra.Controls.HSliderLabel.LabelTypes.HighPass;
			this.hpfilnoSliderLabel.Location = new Point(65, 10);
			this.hpfilnoSliderLabel.Margin = new Padding(0);
			this.hpfilnoSliderLabel.MaximumValue = 7;
			this.hpfilnoSliderLabel.MinimumValue = 0;
			this.hpfilnoSliderLabel.Name = "hpfilnoSliderLabel";
			this.hpfilnoSliderLabel.Size = new Size(240, 22);
			this.hpfilnoSliderLabel.TabIndex = 0;
			this.hpfilnoSliderLabel.TabStop = false;
			this.hpfilnoSliderLabel.Ticks = 8;
			this.hpfilnoSliderLabel.TickType = EvnoTra.Controls.HSliderLabel.TickTypes.AllTickMarks;
			this.hpfilnoSliderLabel.XPositionFirst = 0;
			this.hpfilnoSliderLabel.XPositionLast = 213;
			this.hpfilnoSliderLabel.YPosition = 0;
			// 
			// hpfilnoLabel
			// 
			this.hpfilnoLabel.AutoSize = true;
			this.hpfilnoLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F,
				System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.hpfilnoLabel.Location = new Point(5, 20);
			this.hpfilnoLabel.Name = "hpfilnoLabel";
			this.hpfilnoLabel.Size = new Size(59, 26);
			this.hpfilnoLabel.TabIndex = 0;
			this.hpfilnoLabel.Text = "Highpass\r\nFilter  Hz";
			// 
			// hpfilnoTrackBar
			// 
			this.hpfilnoTrackBar.AutoSize = false;
			this.hpfilnoTrackBar.LargeChange = 1;
			this.hpfilnoTrackBar.Location = new Point(65, 22);
			this.hpfilnoTrackBar.Margin = new Padding(0);
			this.hpfilnoTrackBar.Maximum = 7;
			this.hpfilnoTrackBar.Name = "hpfilnoTrackBar";
			this.hpfilnoTrackBar.Size = new Size(240, 32);
			this.hpfilnoTrackBar.TabIndex = 0;
			this.hpfilnoTrackBar.TabStop = false;
			this.hpfilnoTrackBar.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
			// 
			// aesinPanel
			// 
			this.aesinPanel.Controls.Add(this.aesinD12RadioButton);
			this.aesinPanel.Controls.Add(this.aesinSwRadioButton);
			this.aesinPanel.Controls.Add(this.aesinD1RadioButton);
			this.aesinPanel.Controls.Add(this.aesinD2RadioButton);
			this.aesinPanel.Controls.Add(this.aesinArRadioButton);
			this.aesinPanel.Controls.Add(this.aesinLabel);
			this.aesinPanel.Controls.Add(this.aesinAlRadioButton);
			this.aesinPanel.Controls.Add(this.aesinAlrRadioButton);
			this.aesinPanel.Location = new Point(8, 5);
			this.aesinPanel.Margin = new Padding(0);
			this.aesinPanel.Name = "aesinPanel";
			this.aesinPanel.Padding = new Padding(0);
			this.aesinPanel.Size = new Size(212, 128);
			this.aesinPanel.TabIndex = 0;
			this.aesinPanel.TabStop = false;
			// 
			// aesinD12RadioButton
			// 
			this.aesinD12RadioButton.AutoSize = true;
			this.aesinD12RadioButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F,
				System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.aesinD12RadioButton.Location = new Point(8, 82);
			this.aesinD12RadioButton.Margin = new Padding(0);
			this.aesinD12RadioButton.Name = "aesinD12RadioButton";
			this.aesinD12RadioButton.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.aesinD12RadioButton.Size = new Size(88, 17);
			this.aesinD12RadioButton.TabIndex = 0;
			this.aesinD12RadioButton.Text = "Dig Ch 1+2";
			this.aesinD12RadioButton.UseVisualStyleBackColor = true;
			this.aesinD12RadioButton.CheckedChanged += this.aesinD12RadioButton_CheckedChanged;
			
			// 
			// aesinSwRadioButton
			// 
			this.aesinSwRadioButton.AutoSize = true;
			this.aesinSwRadioButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F,
				System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.aesinSwRadioButton.Location = new Point(44, 105);
			this.aesinSwRadioButton.Margin = new Padding(0);
			this.aesinSwRadioButton.Name = "aesinSwRadioButton";
			this.aesinSwRadioButton.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.aesinSwRadioButton.Size = new Size(124, 17);
			this.aesinSwRadioButton.TabIndex = 0;
			this.aesinSwRadioButton.Text = "SquareWave Osc";
			this.aesinSwRadioButton.UseVisualStyleBackColor = true;
			this.aesinSwRadioButton.CheckedChanged += this.aesinSwRadioButton_CheckedChanged;
			
			// 
			// aesinD1RadioButton
			// 
			this.aesinD1RadioButton.AutoSize = true;
			this.aesinD1RadioButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F,
				System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.aesinD1RadioButton.Location = new Point(108, 59);
			this.aesinD1RadioButton.Margin = new Padding(0);
			this.aesinD1RadioButton.Name = "aesinD1RadioButton";
			this.aesinD1RadioButton.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.aesinD1RadioButton.Size = new Size(91, 17);
			this.aesinD1RadioButton.TabIndex = 0;
			this.aesinD1RadioButton.Text = "Digital Ch 1";
			this.aesinD1RadioButton.UseVisualStyleBackColor = true;
			this.aesinD1RadioButton.CheckedChanged += this.aesinD1RadioButton_CheckedChanged;
			
			// 
			// aesinD2RadioButton
			// 
			this.aesinD2RadioButton.AutoSize = true;
			this.aesinD2RadioButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F,
				System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.aesinD2RadioButton.Location = new Point(108, 82);
			this.aesinD2RadioButton.Margin = new Padding(0);
			this.aesinD2RadioButton.Name = "aesinD2RadioButton";
			this.aesinD2RadioButton.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.aesinD2RadioButton.Size = new Size(91, 17);
			this.aesinD2RadioButton.TabIndex = 0;
			this.aesinD2RadioButton.Text = "Digital Ch 2";
			this.aesinD2RadioButton.UseVisualStyleBackColor = true;
			this.aesinD2RadioButton.CheckedChanged += this.aesinD2RadioButton_CheckedChanged;
			
			// 
			// aesinArRadioButton
			// 
			this.aesinArRadioButton.AutoSize = true;
			this.aesinArRadioButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F,
				System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.aesinArRadioButton.Location = new Point(8, 59);
			this.aesinArRadioButton.Margin = new Padding(0);
			this.aesinArRadioButton.Name = "aesinArRadioButton";
			this.aesinArRadioButton.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.aesinArRadioButton.Size = new Size(77, 17);
			this.aesinArRadioButton.TabIndex = 0;
			this.aesinArRadioButton.Text = "Analog R";
			this.aesinArRadioButton.UseVisualStyleBackColor = true;
			this.aesinArRadioButton.CheckedChanged += this.aesinArRadioButton_CheckedChanged;
			
			// 
			// aesinLabel
			// 
			this.aesinLabel.AutoSize = true;
			this.aesinLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F,
				System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.aesinLabel.Location = new Point(42, 12);
			this.aesinLabel.Name = "aesinLabel";
			this.aesinLabel.Size = new Size(127, 13);
			this.aesinLabel.TabIndex = 0;
			this.aesinLabel.Text = "Input Source Options";
			// 
			// aesinAlRadioButton
			// 
			this.aesinAlRadioButton.AutoSize = true;
			this.aesinAlRadioButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F,
				System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.aesinAlRadioButton.Location = new Point(8, 36);
			this.aesinAlRadioButton.Margin = new Padding(0);
			this.aesinAlRadioButton.Name = "aesinAlRadioButton";
			this.aesinAlRadioButton.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.aesinAlRadioButton.Size = new Size(75, 17);
			this.aesinAlRadioButton.TabIndex = 0;
			this.aesinAlRadioButton.Text = "Analog L";
			this.aesinAlRadioButton.UseVisualStyleBackColor = true;
			this.aesinAlRadioButton.CheckedChanged += this.aesinAlRadioButton_CheckedChanged;
			
			// 
			// aesinAlrRadioButton
			// 
			this.aesinAlrRadioButton.AutoSize = true;
			this.aesinAlrRadioButton.Checked = true;
			this.aesinAlrRadioButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F,
				System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.aesinAlrRadioButton.Location = new Point(108, 36);
			this.aesinAlrRadioButton.Margin = new Padding(0);
			this.aesinAlrRadioButton.Name = "aesinAlrRadioButton";
			this.aesinAlrRadioButton.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.aesinAlrRadioButton.Size = new Size(91, 17);
			this.aesinAlrRadioButton.TabIndex = 0;
			this.aesinAlrRadioButton.TabStop = true;
			this.aesinAlrRadioButton.Text = "Analog L+R";
			this.aesinAlrRadioButton.UseVisualStyleBackColor = true;
			this.aesinAlrRadioButton.CheckedChanged += this.aesinAlrRadioButton_CheckedChanged;
			
			// 
			// aingainPanel
			// 
			this.aingainPanel.Controls.Add(this.aingainhSliderLabel);
			this.aingainPanel.Controls.Add(this.aingainTextBox);
			this.aingainPanel.Controls.Add(this.aingainLabel);
			this.aingainPanel.Controls.Add(this.aingainTrackBar);
			this.aingainPanel.Location = new Point(8, 141);
			this.aingainPanel.Margin = new Padding(0);
			this.aingainPanel.Name = "aingainPanel";
			this.aingainPanel.Padding = new Padding(0);
			this.aingainPanel.Size = new Size(532, 60);
			this.aingainPanel.TabIndex = 0;
			this.aingainPanel.TabStop = false;
			// 
			// aingainhSliderLabel
			// 
			this.aingainhSliderLabel.ActualMinimum = "-8";
			this.aingainhSliderLabel.BackColor = Color.Transparent;
			this.aingainhSliderLabel.ForeColor = Color.DarkSlateGray;
			this.aingainhSliderLabel.LabelType = EvnoTra.Controls.HSliderLabel.LabelTypes.Numbered;
			this.aingainhSliderLabel.Location = new Point(100, 10);
			this.aingainhSliderLabel.Margin = new Padding(0);
			this.aingainhSliderLabel.MaximumValue = 14;
			this.aingainhSliderLabel.MinimumValue = -8;
			this.aingainhSliderLabel.Name = "aingainhSliderLabel";
			this.aingainhSliderLabel.Size = new Size(340, 22);
			this.aingainhSliderLabel.TabIndex = 0;
			this.aingainhSliderLabel.TabStop = false;
			this.aingainhSliderLabel.Ticks = 12;
			this.aingainhSliderLabel.TickType = EvnoTra.Controls.HSliderLabel.TickTypes.AllTickMarks;
			this.aingainhSliderLabel.XPositionFirst = 0;
			this.aingainhSliderLabel.XPositionLast = 313;
			this.aingainhSliderLabel.YPosition = 0;
			// 
			// aingainTextBox
			// 
			this.aingainTextBox.BackColor = SystemColors.Window;
			this.aingainTextBox.Enabled = false;
			this.aingainTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F,
				System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.aingainTextBox.Location = new Point(454, 25);
			this.aingainTextBox.Margin = new Padding(0);
			this.aingainTextBox.Name = "aingainTextBox";
			this.aingainTextBox.ReadOnly = true;
			this.aingainTextBox.Size = new Size(68, 20);
			this.aingainTextBox.TabIndex = 0;
			this.aingainTextBox.TabStop = false;
			this.aingainTextBox.WordWrap = false;
			// 
			// aingainLabel
			// 
			this.aingainLabel.AutoSize = true;
			this.aingainLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F,
				System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
				((byte)(0)));
			this.aingainLabel.Location = new Point(5, 20);
			this.aingainLabel.Margin = new Padding(0);
			this.aingainLabel.Name = "aingainLabel";
			this.aingainLabel.Size = new Size(79, 26);
			this.aingainLabel.TabIndex = 0;
			this.aingainLabel.Text = "Analog Input\r\nGain Trim";
			this.aingainLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// aingainTrackBar
			// 
			this.aingainTrackBar.AutoSize = false;
			this.aingainTrackBar.LargeChange = 1;
			this.aingainTrackBar.Location = new Point(100, 22);
			this.aingainTrackBar.Margin = new Padding(0);
			this.aingainTrackBar.Maximum = 14;
			this.aingainTrackBar.Minimum = -8;
			this.aingainTrackBar.Name = "aingainTrackBar";
			this.aingainTrackBar.Size = new Size(340, 32);
			this.aingainTrackBar.TabIndex = 0;
			this.aingainTrackBar.TabStop = false;
			this.aingainTrackBar.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
			this.aingainTrackBar.Value = 14;

			// dingainPanel
			// 
			this.dingainPanel.Controls.Add(this.dingainhSliderLabel);
			this.dingainPanel.Controls.Add(this.dingainTextBox);
			this.dingainPanel.Controls.Add(this.dingainLabel);
			this.dingainPanel.Controls.Add(this.dingainTrackBar);
			this.dingainPanel.Location = new Point(8, 209);
			this.dingainPanel.Margin = new Padding(0);
			this.dingainPanel.Name = "dingainPanel";
			this.dingainPanel.Padding = new Padding(0);
			this.dingainPanel.Size = new Size(532, 60);
			this.dingainPanel.TabIndex = 0;
			this.dingainPanel.TabStop = false;
			// 
			// dingainhSliderLabel
			// 
			this.dingainhSliderLabel.ActualMinimum = "-12";
			this.dingainhSliderLabel.BackColor = Color.Transparent;
			this.dingainhSliderLabel.ForeColor = Color.DarkSlateGray;
			this.dingainhSliderLabel.LabelType = EvnoTra.Controls.HSliderLabel.LabelTypes.Numbered;
			this.dingainhSliderLabel.Location = new Point(100, 10);
			this.dingainhSliderLabel.Margin = new Padding(0);
			this.dingainhSliderLabel.MaximumValue = 6;
			this.dingainhSliderLabel.MinimumValue = -12;
			this.dingainhSliderLabel.Name = "dingainhSliderLabel";
			this.dingainhSliderLabel.Size = new Size(340, 22);
			this.dingainhSliderLabel.TabIndex = 0;
			this.dingainhSliderLabel.TabStop = false;
			this.dingainhSliderLabel.Ticks = 19;
			this.dingainhSliderLabel.TickType = EvnoTra.Controls.HSliderLabel.TickTypes.HalfTickMarks;
			this.dingainhSliderLabel.XPositionFirst = 0;
			this.dingainhSliderLabel.XPositionLast = 313;
			this.dingainhSliderLabel.YPosition = 0;
			// 
			// dingainTextBox
			// 
			this.dingainTextBox.BackColor = SystemColors.Window;
			this.dingainTextBox.Enabled = false;
			this.dingainTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F,
				System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.dingainTextBox.Location = new Point(454, 25);
			this.dingainTextBox.Margin = new Padding(0);
			this.dingainTextBox.Name = "dingainTextBox";
			this.dingainTextBox.ReadOnly = true;
			this.dingainTextBox.Size = new Size(68, 20);
			this.dingainTextBox.TabIndex = 0;
			this.dingainTextBox.TabStop = false;
			this.dingainTextBox.WordWrap = false;
			// 
			// dingainLabel
			// 
			this.dingainLabel.AutoSize = true;
			this.dingainLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F,
				System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
				((byte)(0)));
			this.dingainLabel.Location = new Point(5, 20);
			this.dingainLabel.Margin = new Padding(0);
			this.dingainLabel.Name = "dingainLabel";
			this.dingainLabel.Size = new Size(76, 26);
			this.dingainLabel.TabIndex = 0;
			this.dingainLabel.Text = "Digital Input\r\nGain Trim";
			this.dingainLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// dingainTrackBar
			// 
			this.dingainTrackBar.AutoSize = false;
			this.dingainTrackBar.LargeChange = 1;
			this.dingainTrackBar.Location = new Point(100, 22);
			this.dingainTrackBar.Margin = new Padding(0);
			this.dingainTrackBar.Maximum = 12;
			this.dingainTrackBar.Minimum = -24;
			this.dingainTrackBar.Name = "dingainTrackBar";
			this.dingainTrackBar.Size = new Size(340, 32);
			this.dingainTrackBar.TabIndex = 0;
			this.dingainTrackBar.TabStop = false;
			this.dingainTrackBar.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
			this.dingainTrackBar.Value = 12;
			
			// 
			// rate88Panel
			// 
			this.rate88Panel.Controls.Add(this.rate88Label);
			this.rate88Panel.Controls.Add(this.rate88zeroRadioButton);
			this.rate88Panel.Controls.Add(this.rate88oneRadioButton);
			this.rate88Panel.Location = new Point(228, 5);
			this.rate88Panel.Margin = new Padding(0);
			this.rate88Panel.Name = "rate88Panel";
			this.rate88Panel.Padding = new Padding(0);
			this.rate88Panel.Size = new Size(154, 60);
			this.rate88Panel.TabIndex = 1;
			this.rate88Panel.TabStop = false;
			// 
			// rate88Label
			// 
			this.rate88Label.AutoSize = true;
			this.rate88Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F,
				System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
				((byte)(0)));
			this.rate88Label.Location = new Point(40, 12);
			this.rate88Label.Name = "rate88Label";
			this.rate88Label.Size = new Size(74, 13);
			this.rate88Label.TabIndex = 0;
			this.rate88Label.Text = "Digital Rate";
			// 
			// rate88zeroRadioButton
			// 
			this.rate88zeroRadioButton.AutoSize = true;
			this.rate88zeroRadioButton.Checked = true;
			this.rate88zeroRadioButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F,
				System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.rate88zeroRadioButton.Location = new Point(5, 33);
			this.rate88zeroRadioButton.Margin = new Padding(0);
			this.rate88zeroRadioButton.Name = "rate88zeroRadioButton";
			this.rate88zeroRadioButton.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.rate88zeroRadioButton.Size = new Size(59, 17);
			this.rate88zeroRadioButton.TabIndex = 0;
			this.rate88zeroRadioButton.TabStop = true;
			this.rate88zeroRadioButton.Text = "96/48";
			this.rate88zeroRadioButton.UseVisualStyleBackColor = true;
			this.rate88zeroRadioButton.CheckedChanged += this.rate88zeroRadioButton_CheckedChanged;
			
			// 
			// rate88oneRadioButton
			// 
			this.rate88oneRadioButton.AutoSize = true;
			this.rate88oneRadioButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F,
				System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.rate88oneRadioButton.Location = new Point(68, 33);
			this.rate88oneRadioButton.Margin = new Padding(0);
			this.rate88oneRadioButton.Name = "rate88oneRadioButton";
			this.rate88oneRadioButton.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.rate88oneRadioButton.Size = new Size(81, 17);
			this.rate88oneRadioButton.TabIndex = 0;
			this.rate88oneRadioButton.Text = "88.2/44.1";
			this.rate88oneRadioButton.UseVisualStyleBackColor = true;
			this.rate88oneRadioButton.CheckedChanged += this.rate88oneRadioButton_CheckedChanged;
			
			// 
			// GBOutput
			// 
			this.GBOutput.Controls.Add(this.outputControlsGroupBox);
			this.GBOutput.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F,
				System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.GBOutput.ForeColor = Color.DarkSlateGray;
			this.GBOutput.Location = new Point(172, 215);
			this.GBOutput.Margin = new Padding(0);
			this.GBOutput.Name = "GBOutput";
			this.GBOutput.Padding = new Padding(0);
			this.GBOutput.Size = new Size(615, 275);
			this.GBOutput.TabIndex = 0;
			this.GBOutput.TabStop = false;
			this.GBOutput.Text = "Output";
			this.GBOutput.Visible = false;
			
			// outputControlsGroupBox
			// 
			this.outputControlsGroupBox.Controls.Add(this.outputControlsBack);
			this.outputControlsGroupBox.ForeColor = Color.DarkSlateGray;
			this.outputControlsGroupBox.Location = new Point(21, 23);
			this.outputControlsGroupBox.Name = "outputControlsGroupBox";
			this.outputControlsGroupBox.Size = new Size(573, 230);
			this.outputControlsGroupBox.TabIndex = 2;
			this.outputControlsGroupBox.TabStop = false;
			
			// outputControlsBack
			// 
			this.outputControlsBack.AutoScroll = true;
			this.outputControlsBack.Controls.Add(this.outputControlsPanel);
			this.outputControlsBack.Location = new Point(3, 8);
			this.outputControlsBack.Name = "outputControlsBack";
			this.outputControlsBack.Size = new Size(565, 215);
			this.outputControlsBack.TabIndex = 1;
			
			// outputControlsPanel
			// 
			this.outputControlsPanel.Controls.Add(this.lpfreqGroupBox);
			this.outputControlsPanel.Controls.Add(this.aesoutPanel);
			this.outputControlsPanel.Controls.Add(this.tiltrcPanel);
			this.outputControlsPanel.Controls.Add(this.alogoutPanel);
			this.outputControlsPanel.Controls.Add(this.tiltratioPanel);
			this.outputControlsPanel.Controls.Add(this.halfoutPanel);
			this.outputControlsPanel.Location = new Point(0, 0);
			this.outputControlsPanel.Name = "outputControlsPanel";
			this.outputControlsPanel.Size = new Size(548, 355);
			this.outputControlsPanel.TabIndex = 0;
			
			// lpfreqGroupBox
			// 
			this.lpfreqGroupBox.Controls.Add(this.lpfreqTextBox);
			this.lpfreqGroupBox.Controls.Add(this.lpfreqhSliderLabel);
			this.lpfreqGroupBox.Controls.Add(this.lpfreqLabel);
			this.lpfreqGroupBox.Controls.Add(this.lpfreqTrackBar);
			this.lpfreqGroupBox.Location = new Point(8, 145);
			this.lpfreqGroupBox.Name = "lpfreqGroupBox";
			this.lpfreqGroupBox.Size = new Size(532, 60);
			this.lpfreqGroupBox.TabIndex = 0;
			this.lpfreqGroupBox.TabStop = false;
			// 
			// lpfreqTextBox
			// 
			this.lpfreqTextBox.BackColor = SystemColors.Window;
			this.lpfreqTextBox.Enabled = false;
			this.lpfreqTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F,
				System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.lpfreqTextBox.Location = new Point(358, 25);
			this.lpfreqTextBox.Margin = new Padding(0);
			this.lpfreqTextBox.Name = "lpfreqTextBox";
			this.lpfreqTextBox.ReadOnly = true;
			this.lpfreqTextBox.Size = new Size(164, 20);
			this.lpfreqTextBox.TabIndex = 0;
			this.lpfreqTextBox.TabStop = false;
			this.lpfreqTextBox.WordWrap = false;
			// 
			// lpfreqhSliderLabel
			// 
			this.lpfreqhSliderLabel.ActualMinimum = "0";
			this.lpfreqhSliderLabel.BackColor = Color.Transparent;
			this.lpfreqhSliderLabel.ForeColor = Color.DarkSlateGray;
			this.lpfreqhSliderLabel.LabelType = EvnoTra.Controls.HSliderLabel.LabelTypes.Empty;
			this.lpfreqhSliderLabel.Location = new Point(100, 10);
			this.lpfreqhSliderLabel.Margin = new Padding(0);
			this.lpfreqhSliderLabel.MaximumValue = 14;
			this.lpfreqhSliderLabel.MinimumValue = 0;
			this.lpfreqhSliderLabel.Name = "lpfreqhSliderLabel";
			this.lpfreqhSliderLabel.Size = new Size(250, 22);
			this.lpfreqhSliderLabel.TabIndex = 0;
			this.lpfreqhSliderLabel.TabStop = false;
			this.lpfreqhSliderLabel.Ticks = 15;
			this.lpfreqhSliderLabel.TickType = EvnoTra.Controls.HSliderLabel.TickTypes.AllTickMarks;
			this.lpfreqhSliderLabel.XPositionFirst = 0;
			this.lpfreqhSliderLabel.XPositionLast = 223;
			this.lpfreqhSliderLabel.YPosition = 0;
			// 
			// lpfreqLabel
			// 
			this.lpfreqLabel.AutoSize = true;
			this.lpfreqLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F,
				System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.lpfreqLabel.Location = new Point(5, 27);
			this.lpfreqLabel.Name = "lpfreqLabel";
			this.lpfreqLabel.Size = new Size(93, 13);
			this.lpfreqLabel.TabIndex = 0;
			this.lpfreqLabel.Text = "Low Pass Filter";
			this.lpfreqLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// lpfreqTrackBar
			// 
			this.lpfreqTrackBar.AutoSize = false;
			this.lpfreqTrackBar.LargeChange = 1;
			this.lpfreqTrackBar.Location = new Point(100, 22);
			this.lpfreqTrackBar.Margin = new Padding(0);
			this.lpfreqTrackBar.Maximum = 14;
			this.lpfreqTrackBar.Name = "lpfreqTrackBar";
			this.lpfreqTrackBar.Size = new Size(250, 32);
			this.lpfreqTrackBar.TabIndex = 0;
			this.lpfreqTrackBar.TabStop = false;
			this.lpfreqTrackBar.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
			
			// aesoutPanel
			// 
			this.aesoutPanel.Controls.Add(this.aesouthSliderLabel);
			this.aesoutPanel.Controls.Add(this.aesoutTextBox);
			this.aesoutPanel.Controls.Add(this.aesoutLabel);
			this.aesoutPanel.Controls.Add(this.aesoutTrackBar);
			this.aesoutPanel.Location = new Point(7, 285);
			this.aesoutPanel.Margin = new Padding(0);
			this.aesoutPanel.Name = "aesoutPanel";
			this.aesoutPanel.Padding = new Padding(0);
			this.aesoutPanel.Size = new Size(532, 60);
			this.aesoutPanel.TabIndex = 0;
			this.aesoutPanel.TabStop = false;
			// 
			// aesouthSliderLabel
			// 
			this.aesouthSliderLabel.ActualMinimum = "-20";
			this.aesouthSliderLabel.BackColor = Color.Transparent;
			this.aesouthSliderLabel.ForeColor = Color.DarkSlateGray;
			this.aesouthSliderLabel.LabelType = EvnoTra.Controls.HSliderLabel.LabelTypes.Numbered;
			this.aesouthSliderLabel.Location = new Point(98, 10);
			this.aesouthSliderLabel.Margin = new Padding(0);
			this.aesouthSliderLabel.MaximumValue = 0;
			this.aesouthSliderLabel.MinimumValue = -20;
			this.aesouthSliderLabel.Name = "aesouthSliderLabel";
			this.aesouthSliderLabel.Size = new Size(330, 22);
			this.aesouthSliderLabel.TabIndex = 0;
			this.aesouthSliderLabel.TabStop = false;
			this.aesouthSliderLabel.Ticks = 21;
			this.aesouthSliderLabel.TickType = EvnoTra.Controls.HSliderLabel.TickTypes.HalfTickMarks;
			this.aesouthSliderLabel.XPositionFirst = 0;
			this.aesouthSliderLabel.XPositionLast = 303;
			this.aesouthSliderLabel.YPosition = 0;
			// 
			// aesoutTextBox
			// 
			this.aesoutTextBox.BackColor = SystemColors.Window;
			this.aesoutTextBox.Enabled = false;
			this.aesoutTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F,
				System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.aesoutTextBox.Location = new Point(440, 25);
			this.aesoutTextBox.Margin = new Padding(0);
			this.aesoutTextBox.Name = "aesoutTextBox";
			this.aesoutTextBox.ReadOnly = true;
			this.aesoutTextBox.Size = new Size(82, 20);
			this.aesoutTextBox.TabIndex = 0;
			this.aesoutTextBox.TabStop = false;
			this.aesoutTextBox.WordWrap = false;
			// 
			// aesoutLabel
			// 
			this.aesoutLabel.AutoSize = true;
			this.aesoutLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F,
				System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
				((byte)(0)));
			this.aesoutLabel.Location = new Point(5, 20);
			this.aesoutLabel.Margin = new Padding(0);
			this.aesoutLabel.Name = "aesoutLabel";
			this.aesoutLabel.Size = new Size(85, 26);
			this.aesoutLabel.TabIndex = 0;
			this.aesoutLabel.Text = "Digital Output\r\nCeiling";
			this.aesoutLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// aesoutTrackBar
			// 
			this.aesoutTrackBar.AutoSize = false;
			this.aesoutTrackBar.LargeChange = 1;
			this.aesoutTrackBar.Location = new Point(98, 22);
			this.aesoutTrackBar.Margin = new Padding(0);
			this.aesoutTrackBar.Maximum = 0;
			this.aesoutTrackBar.Minimum = -200;
			this.aesoutTrackBar.Name = "aesoutTrackBar";
			this.aesoutTrackBar.Size = new Size(330, 32);
			this.aesoutTrackBar.TabIndex = 0;
			this.aesoutTrackBar.TabStop = false;
			this.aesoutTrackBar.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
			
			// tiltrcPanel
			// 
			this.tiltrcPanel.Controls.Add(this.tiltrchSliderLabel);
			this.tiltrcPanel.Controls.Add(this.tiltrcTextBox);
			this.tiltrcPanel.Controls.Add(this.tiltrcLabel);
			this.tiltrcPanel.Controls.Add(this.tiltrcTrackBar);
			this.tiltrcPanel.Location = new Point(7, 75);
			this.tiltrcPanel.Margin = new Padding(0);
			this.tiltrcPanel.Name = "tiltrcPanel";
			this.tiltrcPanel.Padding = new Padding(0);
			this.tiltrcPanel.Size = new Size(532, 60);
			this.tiltrcPanel.TabIndex = 0;
			this.tiltrcPanel.TabStop = false;
			// 
			// tiltrchSliderLabel
			// 
			this.tiltrchSliderLabel.ActualMinimum = "0";
			this.tiltrchSliderLabel.BackColor = Color.Transparent;
			this.tiltrchSliderLabel.ForeColor = Color.DarkSlateGray;
			this.tiltrchSliderLabel.LabelType = EvnoTra.Controls.HSliderLabel.LabelTypes.Numbered;
			this.tiltrchSliderLabel.Location = new Point(100, 10);
			this.tiltrchSliderLabel.Margin = new Padding(0);
			this.tiltrchSliderLabel.MaximumValue = 130;
			this.tiltrchSliderLabel.MinimumValue = 0;
			this.tiltrchSliderLabel.Name = "tiltrchSliderLabel";
			this.tiltrchSliderLabel.Size = new Size(360, 22);
			this.tiltrchSliderLabel.TabIndex = 0;
			this.tiltrchSliderLabel.TabStop = false;
			this.tiltrchSliderLabel.Ticks = 14;
			this.tiltrchSliderLabel.TickType = EvnoTra.Controls.HSliderLabel.TickTypes.HalfTickMarks;
			this.tiltrchSliderLabel.XPositionFirst = 0;
			this.tiltrchSliderLabel.XPositionLast = 333;
			this.tiltrchSliderLabel.YPosition = 0;
			// 
			// tiltrcTextBox
			// 
			this.tiltrcTextBox.BackColor = SystemColors.Window;
			this.tiltrcTextBox.Enabled = false;
			this.tiltrcTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F,
				System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.tiltrcTextBox.Location = new Point(472, 25);
			this.tiltrcTextBox.Margin = new Padding(0);
			this.tiltrcTextBox.Name = "tiltrcTextBox";
			this.tiltrcTextBox.ReadOnly = true;
			this.tiltrcTextBox.Size = new Size(50, 20);
			this.tiltrcTextBox.TabIndex = 0;
			this.tiltrcTextBox.TabStop = false;
			this.tiltrcTextBox.WordWrap = false;
			// 
			// tiltrcLabel
			// 
			this.tiltrcLabel.AutoSize = true;
			this.tiltrcLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F,
				System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.tiltrcLabel.Location = new Point(5, 27);
			this.tiltrcLabel.Margin = new Padding(0);
			this.tiltrcLabel.Name = "tiltrcLabel";
			this.tiltrcLabel.Size = new Size(88, 13);
			this.tiltrcLabel.TabIndex = 0;
			this.tiltrcLabel.Text = "Tilt Frequency";
			this.tiltrcLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// tiltrcTrackBar
			// 
			this.tiltrcTrackBar.AutoSize = false;
			this.tiltrcTrackBar.LargeChange = 1;
			this.tiltrcTrackBar.Location = new Point(100, 22);
			this.tiltrcTrackBar.Margin = new Padding(0);
			this.tiltrcTrackBar.Maximum = 130;
			this.tiltrcTrackBar.Name = "tiltrcTrackBar";
			this.tiltrcTrackBar.Size = new Size(360, 32);
			this.tiltrcTrackBar.TabIndex = 0;
			this.tiltrcTrackBar.TabStop = false;
			this.tiltrcTrackBar.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
			this.tiltrcTrackBar.Value = 127;

			// alogoutPanel
			// 
			this.alogoutPanel.Controls.Add(this.alogouthSliderLabel);
			this.alogoutPanel.Controls.Add(this.alogoutTextBox);
			this.alogoutPanel.Controls.Add(this.alogoutLabel);
			this.alogoutPanel.Controls.Add(this.alogoutTrackBar);
			this.alogoutPanel.Location = new Point(7, 215);
			this.alogoutPanel.Margin = new Padding(0);
			this.alogoutPanel.Name = "alogoutPanel";
			this.alogoutPanel.Padding = new Padding(0);
			this.alogoutPanel.Size = new Size(532, 60);
			this.alogoutPanel.TabIndex = 0;
			this.alogoutPanel.TabStop = false;
			// 
			// alogouthSliderLabel
			// 
			this.alogouthSliderLabel.ActualMinimum = "-14";
			this.alogouthSliderLabel.BackColor = Color.Transparent;
			this.alogouthSliderLabel.ForeColor = Color.DarkSlateGray;
			this.alogouthSliderLabel.LabelType = EvnoTra.Controls.HSliderLabel.LabelTypes.Numbered;
			this.alogouthSliderLabel.Location = new Point(98, 10);
			this.alogouthSliderLabel.Margin = new Padding(0);
			this.alogouthSliderLabel.MaximumValue = 21;
			this.alogouthSliderLabel.MinimumValue = -14;
			this.alogouthSliderLabel.Name = "alogouthSliderLabel";
			this.alogouthSliderLabel.Size = new Size(350, 22);
			this.alogouthSliderLabel.TabIndex = 0;
			this.alogouthSliderLabel.TabStop = false;
			this.alogouthSliderLabel.Ticks = 36;
			this.alogouthSliderLabel.TickType = EvnoTra.Controls.HSliderLabel.TickTypes.ThirdTickMarks;
			this.alogouthSliderLabel.XPositionFirst = 0;
			this.alogouthSliderLabel.XPositionLast = 323;
			this.alogouthSliderLabel.YPosition = 0;
			// 
			// alogoutTextBox
			// 
			this.alogoutTextBox.BackColor = SystemColors.Window;
			this.alogoutTextBox.Enabled = false;
			this.alogoutTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F,
				System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.alogoutTextBox.Location = new Point(452, 25);
			this.alogoutTextBox.Margin = new Padding(0);
			this.alogoutTextBox.Name = "alogoutTextBox";
			this.alogoutTextBox.ReadOnly = true;
			this.alogoutTextBox.Size = new Size(70, 20);
			this.alogoutTextBox.TabIndex = 0;
			this.alogoutTextBox.TabStop = false;
			this.alogoutTextBox.WordWrap = false;
			// 
			// alogoutLabel
			// 
			this.alogoutLabel.AutoSize = true;
			this.alogoutLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F,
				System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
				((byte)(0)));
			this.alogoutLabel.Location = new Point(5, 20);
			this.alogoutLabel.Margin = new Padding(0);
			this.alogoutLabel.Name = "alogoutLabel";
			this.alogoutLabel.Size = new Size(88, 26);
			this.alogoutLabel.TabIndex = 0;
			this.alogoutLabel.Text = "Analog Output\r\nCeiling";
			this.alogoutLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// alogoutTrackBar
			// 
			this.alogoutTrackBar.AutoSize = false;
			this.alogoutTrackBar.LargeChange = 1;
			this.alogoutTrackBar.Location = new Point(98, 22);
			this.alogoutTrackBar.Margin = new Padding(0);
			this.alogoutTrackBar.Maximum = 210;
			this.alogoutTrackBar.Minimum = -140;
			this.alogoutTrackBar.Name = "alogoutTrackBar";
			this.alogoutTrackBar.Size = new Size(350, 32);
			this.alogoutTrackBar.TabIndex = 0;
			this.alogoutTrackBar.TabStop = false;
			this.alogoutTrackBar.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
			this.alogoutTrackBar.Value = 210;
			
			// tiltratioPanel
			// 
			this.tiltratioPanel.Controls.Add(this.tiltratiohSliderLabel);
			this.tiltratioPanel.Controls.Add(this.tiltratioLabel);
			this.tiltratioPanel.Controls.Add(this.tiltratioTrackBar);
			this.tiltratioPanel.Location = new Point(177, 5);
			this.tiltratioPanel.Margin = new Padding(0);
			this.tiltratioPanel.Name = "tiltratioPanel";
			this.tiltratioPanel.Padding = new Padding(0);
			this.tiltratioPanel.Size = new Size(362, 60);
			this.tiltratioPanel.TabIndex = 3;
			this.tiltratioPanel.TabStop = false;
			// 
			// tiltratiohSliderLabel
			// 
			this.tiltratiohSliderLabel.ActualMinimum = "0";
			this.tiltratiohSliderLabel.BackColor = Color.Transparent;
			this.tiltratiohSliderLabel.ForeColor = Color.DarkSlateGray;
			this.tiltratiohSliderLabel.LabelType = EvnoTra.Controls.HSliderLabel.LabelTypes.Numbered;
			this.tiltratiohSliderLabel.Location = new Point(70, 10);
			this.tiltratiohSliderLabel.Margin = new Padding(0);
			this.tiltratiohSliderLabel.MaximumValue = 20;
			this.tiltratiohSliderLabel.MinimumValue = 0;
			this.tiltratiohSliderLabel.Name = "tiltratiohSliderLabel";
			this.tiltratiohSliderLabel.Size = new Size(285, 22);
			this.tiltratiohSliderLabel.TabIndex = 0;
			this.tiltratiohSliderLabel.TabStop = false;
			this.tiltratiohSliderLabel.Ticks = 11;
			this.tiltratiohSliderLabel.TickType = EvnoTra.Controls.HSliderLabel.TickTypes.AllTickMarks;
			this.tiltratiohSliderLabel.XPositionFirst = 0;
			this.tiltratiohSliderLabel.XPositionLast = 258;
			this.tiltratiohSliderLabel.YPosition = 0;
			// 
			// tiltratioLabel
			// 
			this.tiltratioLabel.AutoSize = true;
			this.tiltratioLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F,
				System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.tiltratioLabel.Location = new Point(5, 27);
			this.tiltratioLabel.Margin = new Padding(0);
			this.tiltratioLabel.Name = "tiltratioLabel";
			this.tiltratioLabel.Size = new Size(59, 13);
			this.tiltratioLabel.TabIndex = 0;
			this.tiltratioLabel.Text = "Tilt Ratio";
			this.tiltratioLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// tiltratioTrackBar
			// 
			this.tiltratioTrackBar.AutoSize = false;
			this.tiltratioTrackBar.LargeChange = 1;
			this.tiltratioTrackBar.Location = new Point(70, 22);
			this.tiltratioTrackBar.Margin = new Padding(0);
			this.tiltratioTrackBar.Maximum = 20;
			this.tiltratioTrackBar.Name = "tiltratioTrackBar";
			this.tiltratioTrackBar.Size = new Size(285, 32);
			this.tiltratioTrackBar.TabIndex = 0;
			this.tiltratioTrackBar.TabStop = false;
			this.tiltratioTrackBar.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
			this.tiltratioTrackBar.Value = 20;

			// halfoutPanel
			// 
			this.halfoutPanel.Controls.Add(this.halfoutLabel);
			this.halfoutPanel.Controls.Add(this.halfoutFullRadioButton);
			this.halfoutPanel.Controls.Add(this.halfoutHalfRadioButton);
			this.halfoutPanel.Location = new Point(7, 5);
			this.halfoutPanel.Margin = new Padding(0);
			this.halfoutPanel.Name = "halfoutPanel";
			this.halfoutPanel.Padding = new Padding(0);
			this.halfoutPanel.Size = new Size(160, 60);
			this.halfoutPanel.TabIndex = 0;
			this.halfoutPanel.TabStop = false;
			// 
			// halfoutLabel
			// 
			this.halfoutLabel.AutoSize = true;
			this.halfoutLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F,
				System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.halfoutLabel.Location = new Point(22, 12);
			this.halfoutLabel.Name = "halfoutLabel";
			this.halfoutLabel.Size = new Size(116, 13);
			this.halfoutLabel.TabIndex = 0;
			this.halfoutLabel.Text = "Digital Output Rate";
			// 
			// halfoutFullRadioButton
			// 
			this.halfoutFullRadioButton.AutoSize = true;
			this.halfoutFullRadioButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F,
				System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.halfoutFullRadioButton.Location = new Point(10, 35);
			this.halfoutFullRadioButton.Margin = new Padding(0);
			this.halfoutFullRadioButton.Name = "halfoutFullRadioButton";
			this.halfoutFullRadioButton.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.halfoutFullRadioButton.Size = new Size(70, 17);
			this.halfoutFullRadioButton.TabIndex = 0;
			this.halfoutFullRadioButton.Text = "96/88.2";
			this.halfoutFullRadioButton.UseVisualStyleBackColor = true;
			this.halfoutFullRadioButton.CheckedChanged += this.halfoutFullRadioButton_CheckedChanged;
			
			// 
			// halfoutHalfRadioButton
			// 
			this.halfoutHalfRadioButton.AutoSize = true;
			this.halfoutHalfRadioButton.Checked = true;
			this.halfoutHalfRadioButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F,
				System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.halfoutHalfRadioButton.Location = new Point(85, 35);
			this.halfoutHalfRadioButton.Margin = new Padding(0);
			this.halfoutHalfRadioButton.Name = "halfoutHalfRadioButton";
			this.halfoutHalfRadioButton.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.halfoutHalfRadioButton.Size = new Size(70, 17);
			this.halfoutHalfRadioButton.TabIndex = 0;
			this.halfoutHalfRadioButton.TabStop = true;
			this.halfoutHalfRadioButton.Text = "48/44.1";
			this.halfoutHalfRadioButton.UseVisualStyleBackColor = true;
			this.halfoutHalfRadioButton.CheckedChanged += this.halfoutHalfRadioButton_CheckedChanged;

			// GBPreemp
			// 
			this.GBPreemp.Controls.Add(this.groupBox5);
			this.GBPreemp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F,
				System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.GBPreemp.ForeColor = Color.DarkSlateGray;
			this.GBPreemp.Location = new Point(172, 215);
			this.GBPreemp.Margin = new Padding(0);
			this.GBPreemp.Name = "GBPreemp";
			this.GBPreemp.Padding = new Padding(0);
			this.GBPreemp.Size = new Size(615, 275);
			this.GBPreemp.TabIndex = 0;
			this.GBPreemp.TabStop = false;
			this.GBPreemp.Text = "Pre-emphasis";
			this.GBPreemp.Visible = false;
			
			// groupBox5
			// 
			this.groupBox5.Controls.Add(this.preempPanel);
			this.groupBox5.Controls.Add(this.preempHelpGroupBox);
			this.groupBox5.Controls.Add(this.t50usPanel);
			this.groupBox5.Location = new Point(157, 50);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Size = new Size(300, 158);
			this.groupBox5.TabIndex = 0;
			this.groupBox5.TabStop = false;
			
			// preempPanel
			// 
			this.preempPanel.Controls.Add(this.preempLabel);
			this.preempPanel.Controls.Add(this.preempOffRadioButton);
			this.preempPanel.Controls.Add(this.preempOnRadioButton);
			this.preempPanel.Location = new Point(10, 78);
			this.preempPanel.Margin = new Padding(0);
			this.preempPanel.Name = "preempPanel";
			this.preempPanel.Size = new Size(135, 70);
			this.preempPanel.TabIndex = 0;
			this.preempPanel.TabStop = false;
			// 
			// preempLabel
			// 
			this.preempLabel.AutoSize = true;
			this.preempLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F,
				System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
				((byte)(0)));
			this.preempLabel.Location = new Point(22, 10);
			this.preempLabel.Name = "preempLabel";
			this.preempLabel.Size = new Size(92, 15);
			this.preempLabel.TabIndex = 0;
			this.preempLabel.Text = "De-emphasis";
			// 
			// preempOffRadioButton
			// 
			this.preempOffRadioButton.AutoSize = true;
			this.preempOffRadioButton.Checked = true;
			this.preempOffRadioButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F,
				System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.preempOffRadioButton.Location = new Point(76, 43);
			this.preempOffRadioButton.Name = "preempOffRadioButton";
			this.preempOffRadioButton.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.preempOffRadioButton.Size = new Size(42, 17);
			this.preempOffRadioButton.TabIndex = 0;
			this.preempOffRadioButton.TabStop = true;
			this.preempOffRadioButton.Text = "Off";
			this.preempOffRadioButton.UseVisualStyleBackColor = true;
			this.preempOffRadioButton.CheckedChanged += this.preempOffRadioButton_CheckedChanged;
			
			// 
			// preempOnRadioButton
			// 
			this.preempOnRadioButton.AutoSize = true;
			this.preempOnRadioButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F,
				System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
		}
	}
}
