using System.ComponentModel;
using System;
using System.Windows.Forms;
using System.IO.Ports;
using System.Drawing;




















namespace WelroTo
{
    partial class MainForm
    {


        private void InitializeComponentPart7()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.easyRangeTrackBar.AutoSize = false;
            this.easyRangeTrackBar.BackColor = System.Drawing.SystemColors.Control;
            this.easyRangeTrackBar.LargeChange = 1;
            this.easyRangeTrackBar.Location = new System.Drawing.Point(60, 157);
            this.easyRangeTrackBar.Margin = new System.Windows.Forms.Padding(0);
            this.easyRangeTrackBar.Maximum = 29;
            this.easyRangeTrackBar.Minimum = 7;
            this.easyRangeTrackBar.Name = "easyRangeTrackBar";
            this.easyRangeTrackBar.Size = new System.Drawing.Size(250, 32);
            this.easyRangeTrackBar.TabIndex = 0;
            this.easyRangeTrackBar.TabStop = false;
            this.easyRangeTrackBar.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this.easyRangeTrackBar.Value = 29;
            this.easyRangeTrackBar.MouseMove += new System.Windows.Forms.MouseEventHandler(this.easyRangeTrackBar_MouseMove);
            // 
            // easyEnhancerTextGroupBox
            // 
            this.easyEnhancerTextGroupBox.Controls.Add(this.easyEnhancerTextBox);
            this.easyEnhancerTextGroupBox.Location = new System.Drawing.Point(395, 10);
            this.easyEnhancerTextGroupBox.Name = "easyEnhancerTextGroupBox";
            this.easyEnhancerTextGroupBox.Size = new System.Drawing.Size(160, 205);
            this.easyEnhancerTextGroupBox.TabIndex = 0;
            this.easyEnhancerTextGroupBox.TabStop = false;
            // 
            // easyEnhancerTextBox
            // 
            this.easyEnhancerTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.easyEnhancerTextBox.Cursor = System.Windows.Forms.Cursors.Default;
            this.easyEnhancerTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.easyEnhancerTextBox.Location = new System.Drawing.Point(5, 12);
            this.easyEnhancerTextBox.Name = "easyEnhancerTextBox";
            this.easyEnhancerTextBox.Size = new System.Drawing.Size(150, 187);
            this.easyEnhancerTextBox.TabIndex = 0;
            this.easyEnhancerTextBox.Text = "";
            // 
            // GBUnlock
            // 
            this.GBUnlock.Controls.Add(this.unlockGroupBox);
            this.GBUnlock.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GBUnlock.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.GBUnlock.Location = new System.Drawing.Point(172, 215);
            this.GBUnlock.Margin = new System.Windows.Forms.Padding(0);
            this.GBUnlock.Name = "GBUnlock";
            this.GBUnlock.Padding = new System.Windows.Forms.Padding(0);
            this.GBUnlock.Size = new System.Drawing.Size(615, 275);
            this.GBUnlock.TabIndex = 0;
            this.GBUnlock.TabStop = false;
            this.GBUnlock.Text = "Unlock";
            this.GBUnlock.Visible = false;
            // 
            // unlockGroupBox
            // 
            this.unlockGroupBox.Controls.Add(this.unlockTextGroupBox);
            this.unlockGroupBox.Controls.Add(this.unlockButton);
            this.unlockGroupBox.Location = new System.Drawing.Point(97, 25);
            this.unlockGroupBox.Name = "unlockGroupBox";
            this.unlockGroupBox.Size = new System.Drawing.Size(420, 221);
            this.unlockGroupBox.TabIndex = 0;
            this.unlockGroupBox.TabStop = false;
            // 
            // unlockTextGroupBox
            // 
            this.unlockTextGroupBox.Controls.Add(this.unlockRichTextBox);
            this.unlockTextGroupBox.Location = new System.Drawing.Point(10, 10);
            this.unlockTextGroupBox.Name = "unlockTextGroupBox";
            this.unlockTextGroupBox.Size = new System.Drawing.Size(400, 168);
            this.unlockTextGroupBox.TabIndex = 0;
            this.unlockTextGroupBox.TabStop = false;
            // 
            // unlockRichTextBox
            // 
            this.unlockRichTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.unlockRichTextBox.Cursor = System.Windows.Forms.Cursors.Default;
            this.unlockRichTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.unlockRichTextBox.Location = new System.Drawing.Point(5, 12);
            this.unlockRichTextBox.Name = "unlockRichTextBox";
            this.unlockRichTextBox.Size = new System.Drawing.Size(390, 150);
            this.unlockRichTextBox.TabIndex = 0;
            this.unlockRichTextBox.Text = "";
            // 
            // unlockButton
            // 
            this.unlockButton.ForeColor = System.Drawing.SystemColors.ControlText;
            this.unlockButton.Location = new System.Drawing.Point(170, 188);
            this.unlockButton.Name = "unlockButton";
            this.unlockButton.Size = new System.Drawing.Size(80, 23);
            this.unlockButton.TabIndex = 0;
            this.unlockButton.TabStop = false;
            this.unlockButton.Text = "Unlock";
            this.unlockButton.UseVisualStyleBackColor = true;
            this.unlockButton.Click += new System.EventHandler(this.unlockButton_Click);
            //
            // GBHelp
            // 
            this.GBHelp.Controls.Add(this.manualLinksGroupBox);
            this.GBHelp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GBHelp.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.GBHelp.Location = new System.Drawing.Point(172, 215);
            this.GBHelp.Margin = new System.Windows.Forms.Padding(0);
            this.GBHelp.Name = "GBHelp";
            this.GBHelp.Padding = new System.Windows.Forms.Padding(0);
            this.GBHelp.Size = new System.Drawing.Size(615, 275);
            this.GBHelp.TabIndex = 0;
            this.GBHelp.TabStop = false;
            this.GBHelp.Text = "Help";
            this.GBHelp.Visible = false;
            // 
            // manualLinksGroupBox
            // 
            this.manualLinksGroupBox.Controls.Add(this.manualsPanelBack);
            this.manualLinksGroupBox.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.manualLinksGroupBox.Location = new System.Drawing.Point(160, 50);
            this.manualLinksGroupBox.Name = "manualLinksGroupBox";
            this.manualLinksGroupBox.Size = new System.Drawing.Size(305, 160);
            this.manualLinksGroupBox.TabIndex = 0;
            this.manualLinksGroupBox.TabStop = false;
            this.manualLinksGroupBox.Text = "PDF Manuals";
            // 
            // manualsPanelBack
            // 
            this.manualsPanelBack.AutoScroll = true;
            this.manualsPanelBack.Controls.Add(this.manualsPanelFront);
            this.manualsPanelBack.Location = new System.Drawing.Point(5, 16);
            this.manualsPanelBack.Name = "manualsPanelBack";
            this.manualsPanelBack.Size = new System.Drawing.Size(295, 138);
            this.manualsPanelBack.TabIndex = 0;
            // 
            // manualsPanelFront
            // 
            this.manualsPanelFront.AutoScroll = true;
            this.manualsPanelFront.Location = new System.Drawing.Point(0, 0);
            this.manualsPanelFront.Name = "manualsPanelFront";
            this.manualsPanelFront.Size = new System.Drawing.Size(295, 138);
            this.manualsPanelFront.TabIndex = 0;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(794, 528);
            this.Controls.Add(this.undoButton);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.metersGroupBox);
            this.Controls.Add(this.menu_btn);
            this.Controls.Add(this.connect_btn);
            this.Controls.Add(this.connectedGroupBox);
            this.Controls.Add(this.statusGroupBox);
            this.Controls.Add(this.factoryPresetPanel);
            this.Controls.Add(this.customPresetPanel);
            this.Controls.Add(this.menuListPanel);
            this.Controls.Add(this.commandEchoLabel);
            this.Controls.Add(this.echoPanel);
            this.Controls.Add(this.GBAbout);
            this.Controls.Add(this.GBEasyOutputSetup);
            this.Controls.Add(this.GBEasyInputSetup);
            this.Controls.Add(this.GBEasyAudioLoudness);
            this.Controls.Add(this.GBEasyEnhancer);
            this.Controls.Add(this.GBEasyAudioCorrection);
            this.Controls.Add(this.GBPresets);
            this.Controls.Add(this.GBLogin);
            this.Controls.Add(this.GBAdmin);
            this.Controls.Add(this.GBAGCBasic);
            this.Controls.Add(this.GBAGCAdvanced);
            this.Controls.Add(this.GBParametric);
            this.Controls.Add(this.GBCompressor);
            this.Controls.Add(this.GBLimiterBasic);
            this.Controls.Add(this.GBLimiterAdvanced);
            this.Controls.Add(this.GBLimiterHF);
            this.Controls.Add(this.GBClipper);
            this.Controls.Add(this.GBInput);
            this.Controls.Add(this.GBOutput);
            this.Controls.Add(this.GBPreemp);
            this.Controls.Add(this.GBConfig);
            this.Controls.Add(this.GBSystem);
            this.Controls.Add(this.GBLogs);
            this.Controls.Add(this.GBConnections);
            this.Controls.Add(this.GBUnlock);
            this.Controls.Add(this.GBModes);
            this.Controls.Add(this.GBHelp);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(800, 556);
            this.MinimumSize = new System.Drawing.Size(800, 556);
            this.Name = "MainForm";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "AM Pro-1 Controller";
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MainForm_KeyDown);
            this.GBAGCBasic.ResumeLayout(false);
            this.agcrgPanel.ResumeLayout(false);
            this.agcrgPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.agcrgTrackBar)).EndInit();
            this.agcagPanel.ResumeLayout(false);
            this.agcagPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.agcagTrackBar)).EndInit();
            this.agcrPanel.ResumeLayout(false);
            this.agcrPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.agcrTrackBar)).EndInit();
            this.agcaPanel.ResumeLayout(false);
            this.agcaPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.agcaTrackBar)).EndInit();
            this.GBConnections.ResumeLayout(false);
            this.connectionsPanel.ResumeLayout(false);
            this.connectionsPanel.PerformLayout();
            this.portDefaultsGroupBox.ResumeLayout(false);
            this.portDefaultsGroupBox.PerformLayout();
            this.connectionsButtonGroupBox.ResumeLayout(false);
            this.GBPresets.ResumeLayout(false);
            this.unloadGroupBox.ResumeLayout(false);
            this.unloadGroupBox.PerformLayout();
            this.presetTextPanel.ResumeLayout(false);
            this.GBAGCAdvanced.ResumeLayout(false);
            this.agcnslopPanel.ResumeLayout(false);
            this.agcnslopPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.agcnslopTrackBar)).EndInit();
            this.agcpslopPanel.ResumeLayout(false);
            this.agcpslopPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.agcpslopTrackBar)).EndInit();
            this.agcmaxgPanel.ResumeLayout(false);
            this.agcmaxgPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.agcmaxgTrackBar)).EndInit();
            this.agcgatePanel.ResumeLayout(false);
            this.agcgatePanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.agcgateTrackBar)).EndInit();
            this.agcmodePanel.ResumeLayout(false);
            this.agcmodePanel.PerformLayout();
            this.GBCompressor.ResumeLayout(false);
            this.cmpaPanel.ResumeLayout(false);
            this.cmpaPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmpaTrackBar)).EndInit();
            this.cmprPanel.ResumeLayout(false);
            this.cmprPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmprTrackBar)).EndInit();
            this.cmponPanel.ResumeLayout(false);
            this.cmponPanel.PerformLayout();
            this.GBLimiterBasic.ResumeLayout(false);
            this.wbgatePanel.ResumeLayout(false);
            this.wbgatePanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.wbgateTrackBar)).EndInit();
            this.wbdrivePanel.ResumeLayout(false);
            this.wbdrivePanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.wbdriveTrackBar)).EndInit();
            this.GBLimiterAdvanced.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.limiterAdvancedBack.ResumeLayout(false);
            this.limiterAdvancePanel.ResumeLayout(false);
            this.wbsrPanel.ResumeLayout(false);
            this.wbsrPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.wbsrTrackBar)).EndInit();
            this.wbrgPanel.ResumeLayout(false);
            this.wbrgPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.wbrgTrackBar)).EndInit();
            this.wbsaPanel.ResumeLayout(false);
            this.wbsaPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.wbsaTrackBar)).EndInit();
            this.wbfrPanel.ResumeLayout(false);
            this.wbfrPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.wbfrTrackBar)).EndInit();
            this.wbfaPanel.ResumeLayout(false);
            this.wbfaPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.wbfaTrackBar)).EndInit();
            this.GBLimiterHF.ResumeLayout(false);
            this.hflimPanel.ResumeLayout(false);
            this.hflimPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.hflimTrackBar)).EndInit();
            this.hfrPanel.ResumeLayout(false);
            this.hfrPanel.PerformLayout();
            this.GBInput.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.inputControlsBack.ResumeLayout(false);
            this.inputControlsPanel.ResumeLayout(false);
            this.phrotGroupBox.ResumeLayout(false);
            this.phrotGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.phrotTrackBar)).EndInit();
            this.hpfilnoPanel.ResumeLayout(false);
            this.hpfilnoPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.hpfilnoTrackBar)).EndInit();
            this.aesinPanel.ResumeLayout(false);
            this.aesinPanel.PerformLayout();
            this.aingainPanel.ResumeLayout(false);
            this.aingainPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.aingainTrackBar)).EndInit();
            this.dingainPanel.ResumeLayout(false);
            this.dingainPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dingainTrackBar)).EndInit();
            this.rate88Panel.ResumeLayout(false);
            this.rate88Panel.PerformLayout();
            this.GBOutput.ResumeLayout(false);
            this.outputControlsGroupBox.ResumeLayout(false);
            this.outputControlsBack.ResumeLayout(false);
            this.outputControlsPanel.ResumeLayout(false);
            this.lpfreqGroupBox.ResumeLayout(false);
            this.lpfreqGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lpfreqTrackBar)).EndInit();
            this.aesoutPanel.ResumeLayout(false);
            this.aesoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.aesoutTrackBar)).EndInit();
            this.tiltrcPanel.ResumeLayout(false);
            this.tiltrcPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tiltrcTrackBar)).EndInit();
            this.alogoutPanel.ResumeLayout(false);
            this.alogoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alogoutTrackBar)).EndInit();
            this.tiltratioPanel.ResumeLayout(false);
            this.tiltratioPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tiltratioTrackBar)).EndInit();
            this.halfoutPanel.ResumeLayout(false);
            this.halfoutPanel.PerformLayout();
            this.GBPreemp.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.preempPanel.ResumeLayout(false);
            this.preempPanel.PerformLayout();
            this.preempHelpGroupBox.ResumeLayout(false);
            this.t50usPanel.ResumeLayout(false);
            this.t50usPanel.PerformLayout();
            this.GBLogs.ResumeLayout(false);
            this.GBLogs.PerformLayout();
            this.logsTextBoxPanel.ResumeLayout(false);
            this.GBLogin.ResumeLayout(false);
            this.GBLogin.PerformLayout();
            this.loginPanel.ResumeLayout(false);
            this.loginPanel.PerformLayout();
            this.GBAbout.ResumeLayout(false);
            this.aboutPanel.ResumeLayout(false);
            this.visitGroupBox.ResumeLayout(false);
            this.visitGroupBox.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.aboutLogoPictureBox)).EndInit();
            this.aboutRevisionPanel.ResumeLayout(false);
            this.aboutRevisionPanel.PerformLayout();
            this.aboutProcessorPanel.ResumeLayout(false);
            this.aboutProcessorPanel.PerformLayout();
            this.aboutTitlePanel.ResumeLayout(false);
            this.aboutTitlePanel.PerformLayout();
            this.menuListPanel.ResumeLayout(false);
            this.easyLoudnessControlsGroupBox.ResumeLayout(false);
            this.easyLoudnessControlsGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.easyLoudnessTrackBar)).EndInit();
            this.echoPanel.ResumeLayout(false);
            this.echoPanel.PerformLayout();
            this.customPresetPanel.ResumeLayout(false);
            this.customPresetPanel.PerformLayout();
            this.metersGroupBox.ResumeLayout(false);
            this.hfLimitPanel.ResumeLayout(false);
            this.hfLimitPanel.PerformLayout();
            this.wbLimitPanel.ResumeLayout(false);
            this.wbLimitPanel.PerformLayout();
            this.OutputPanel.ResumeLayout(false);
            this.OutputPanel.PerformLayout();
            this.CompressorPanel.ResumeLayout(false);
            this.CompressorPanel.PerformLayout();
            this.AGCPanel.ResumeLayout(false);
            this.AGCPanel.PerformLayout();
            this.InputPanel.ResumeLayout(false);
            this.InputPanel.PerformLayout();
            this.statusGroupBox.ResumeLayout(false);
            this.statusGroupBox.PerformLayout();
            this.connectedGroupBox.ResumeLayout(false);
            this.connectedGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.disconnectedPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.connectedPictureBox)).EndInit();
            this.GBAdmin.ResumeLayout(false);
            this.changePassPanel.ResumeLayout(false);
            this.loginStatusGroupBox.ResumeLayout(false);
            this.loginStatusGroupBox.PerformLayout();
            this.changePassGroupBox.ResumeLayout(false);
            this.changePassGroupBox.PerformLayout();
            this.changePassHelpGroupBox.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.loggedoutPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.loggedinPictureBox)).EndInit();
            this.GBModes.ResumeLayout(false);
            this.modesButtonGroupBox.ResumeLayout(false);
            this.modesTextGroupBox.ResumeLayout(false);
            this.adminPasswordGroupBox.ResumeLayout(false);
            this.adminPasswordGroupBox.PerformLayout();
            this.GBEasyAudioCorrection.ResumeLayout(false);
            this.easyAudioCorrectionGroupBox.ResumeLayout(false);
            this.easyAudioCorrectionControlsGroupBox.ResumeLayout(false);
            this.easyAudioCorrectionControlsGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.easyCaptureRangeTrackBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.easyCorrectionSpeedTrackBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.easyCorrectionTrackBar)).EndInit();
            this.easyAudioCorrectionTextGroupBox.ResumeLayout(false);
            this.GBEasyInputSetup.ResumeLayout(false);
            this.easyInputSetupGroupBox.ResumeLayout(false);
            this.easyHighpassGroupBox.ResumeLayout(false);
            this.easyHighpassGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.easyHpfilnoTrackBar)).EndInit();
            this.easyInputSetupControlsGroupBox.ResumeLayout(false);
            this.easyInputSetupControlsGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.easyAingainTrackBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.easyDingainTrackBar)).EndInit();
            this.easyAesinGroupBox.ResumeLayout(false);
            this.easyAesinGroupBox.PerformLayout();
            this.easyInputSetupTextGroupBox.ResumeLayout(false);
            this.GBEasyOutputSetup.ResumeLayout(false);
            this.outputSetupGroupBox.ResumeLayout(false);
            this.easyOutputSetupTextGroupBox.ResumeLayout(false);
            this.easyHalfoutGroupBox.ResumeLayout(false);
            this.easyHalfoutGroupBox.PerformLayout();
            this.easyOutputSetupControlsGroupBox.ResumeLayout(false);
            this.easyOutputSetupControlsGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.easyAesoutTrackBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.easyAlogoutTrackBar)).EndInit();
            this.easyLimmodeGroupBox.ResumeLayout(false);
            this.easyLimmodeGroupBox.PerformLayout();
            this.easyTimeConstantGroupBox.ResumeLayout(false);
            this.easyTimeConstantGroupBox.PerformLayout();
            this.GBEasyAudioLoudness.ResumeLayout(false);
            this.easyLoudnessGroupBox.ResumeLayout(false);
            this.easyLoudnessTextGroupBox.ResumeLayout(false);
            this.factoryPresetPanel.ResumeLayout(false);
            this.factoryPresetPanel.PerformLayout();
            this.GBConfig.ResumeLayout(false);
            this.configGroupBox.ResumeLayout(false);
            this.updateGroupBox.ResumeLayout(false);
            this.updateHelpGroupBox.ResumeLayout(false);
            this.saveCpuGroupBox.ResumeLayout(false);
            this.meterSpeedPanel.ResumeLayout(false);
            this.meterSpeedPanel.PerformLayout();
            this.customSkinGroupBox.ResumeLayout(false);
            this.customSkinGroupBox.PerformLayout();
            this.GBParametric.ResumeLayout(false);
            this.eqqGroupBox.ResumeLayout(false);
            this.eqqGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eqqTrackBar)).EndInit();
            this.eqfreqGroupBox.ResumeLayout(false);
            this.eqfreqGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eqfreqTrackBar)).EndInit();
            this.eqgainGroupBox.ResumeLayout(false);
            this.eqgainGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eqgainTrackBar)).EndInit();
            this.GBClipper.ResumeLayout(false);
            this.clpdrvGroupBox.ResumeLayout(false);
            this.clpdrvGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.clpdrvTrackBar)).EndInit();
            this.clpposGroupBox.ResumeLayout(false);
            this.clpposGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.clpposTrackBar)).EndInit();
            this.GBSystem.ResumeLayout(false);
            this.linkPanel.ResumeLayout(false);
            this.linkPanel.PerformLayout();
            this.GBEasyEnhancer.ResumeLayout(false);
            this.easyEnhancerGroupBox.ResumeLayout(false);
            this.easyEnhancerControlsGroupBox.ResumeLayout(false);
            this.easyEnhancerControlsGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.easyEnhancementTrackBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.easyFrequencyTrackBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.easyRangeTrackBar)).EndInit();
            this.easyEnhancerTextGroupBox.ResumeLayout(false);
            this.GBUnlock.ResumeLayout(false);
            this.unlockGroupBox.ResumeLayout(false);
            this.unlockTextGroupBox.ResumeLayout(false);
            this.GBHelp.ResumeLayout(false);
            this.manualLinksGroupBox.ResumeLayout(false);
            this.manualsPanelBack.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
