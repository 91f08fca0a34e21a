/*
 * Drives the form's meter-rate selection, the navigation tree and its group boxes, the live level
 * meters, the switch between easy and expert modes, and the easy-mode controls. Menu navigation
 * works by matching a tree node's text against group box captions in control_list, so
 * SelectMenuNode and SwapMode change the visible panel through menuList_AfterSelect. Meter data
 * arrives in UpdateBars as a space-separated text line and is passed out to the bar controls that
 * InitMeters created and collected in meterbar_list. The shared suspend_update flag lets setup
 * code set controls without restarting the bars or writing settings back to Defaults.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Net.Sockets;
using System.Windows.Forms;
using EvnoTra.Connections;
using EvnoTra.Utils;
using EvnoTra.Controls;
using EvnoTra.Controls.Utils;

namespace WelroTo
{
    partial class MainForm : Form
    {
        #region Suspend Update Bars

        /// <summary>
        /// CheckedChanged fires both for the button being cleared and for the one being set, so the
        /// Checked test makes only the newly chosen rate act. The meter string and tick value
        /// always go to coms. Restarting the bars and saving the choice in Defaults are skipped
        /// while suspend_update is on, as during InitMeters, where the saved rate is only being
        /// shown in the UI.
        /// </summary>
        private void fps25RadioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (fps25RadioButton.Checked)
            {
                coms.MeterSpeed = "m 1 2";
                coms.TickFrequency = 40;

                if (!suspend_update.Suspend)
                {
                    coms.RestartBars();
                    Defaults.Instance.Meterspeed = MeterSpeed.Fps25;
                }

                // The bar controls get the rate even while suspended, so at start-up their
                // displays match the values just given to coms.
                UpdateMeterBarSpeed(25);
            }
        }

        /// <summary>
        /// Same pattern as the 25 rate, with its own meter string and tick value; InitMeters also
        /// picks this rate when the saved value is unknown.
        /// </summary>
        private void fps17RadioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (fps17RadioButton.Checked)
            {
                coms.MeterSpeed = "m 1 3";
                coms.TickFrequency = 60;

                if (!suspend_update.Suspend)
                {
                    coms.RestartBars();
                    Defaults.Instance.Meterspeed = MeterSpeed.Fps17;
                }

                UpdateMeterBarSpeed(17);
            }
        }

        /// <summary>
        /// Same pattern as the other rate handlers, with this rate's meter string and tick value.
        /// </summary>
        private void fps12RadioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (fps12RadioButton.Checked)
            {
                coms.MeterSpeed = "m 1 4";
                coms.TickFrequency = 80;

                if (!suspend_update.Suspend)
                {
                    coms.RestartBars();
                    Defaults.Instance.Meterspeed = MeterSpeed.Fps12;
                }

                UpdateMeterBarSpeed(12);
            }
        }

        /// <summary>
        /// Same pattern again for the slowest rate; its tick value is the largest of the four.
        /// </summary>
        private void fps3RadioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (fps3RadioButton.Checked)
            {
                coms.MeterSpeed = "m 1 10";
                coms.TickFrequency = 333;

                if (!suspend_update.Suspend)
                {
                    coms.RestartBars();
                    Defaults.Instance.Meterspeed = MeterSpeed.Fps3;
                }

                UpdateMeterBarSpeed(3);
            }
        }

        /// <summary>
        /// Sends the rate number to every bar registered in meterbar_list. A bar created but not
        /// added to that list would keep its old rate.
        /// </summary>
        private void UpdateMeterBarSpeed(int speed)
        {
            foreach (BarsControl c in meterbar_list)
            {
                c.MeterSpeed = speed;
            }
        }

        #endregion

        #region Menus Init/Select

        /// <summary>
        /// Shows the group box whose caption equals the selected node's text and hides every other
        /// box in control_list.
        /// </summary>
        private void menuList_AfterSelect(object sender, TreeViewEventArgs e)
        {
            string node_text = e.Node.Text;

            foreach (GroupBox gb in control_list)
            {
                // The outer loop only confirms that some box carries the node's text. A node with
                // no matching box, such as a Security or Control parent, falls through and leaves
                // the current panel showing.
                if (gb.Text.Equals(node_text))
                {
                    foreach (GroupBox gb2 in control_list)
                    {
                        if (gb2.Text.Equals(node_text))
                        {
                            if (!gb2.Visible)
                            {
                                gb2.Show();
                            }

                            // If two boxes share a caption, both are shown and the later one in
                            // control_list is the one remembered.
                            last_groupbox.LastMenuBox = gb2;
                        }
                        else
                        {
                            gb2.Hide();
                        }
                    }
                    // The inner pass has already handled every box, so the outer search stops
                    // here.
                    break;
                }
            }
        }

        /// <summary>
        /// Finds a child under a top-level parent by display text, not by Name. Setting
        /// SelectedNode raises the tree's AfterSelect event, which runs menuList_AfterSelect and
        /// switches the visible group box. The break only leaves the child loop, so other top-level
        /// nodes with the same text are still scanned and the last match wins. Nothing happens if
        /// either text is missing from the nodes currently in menuList.
        /// </summary>
        private void SelectMenuNode(string parent, string child)
        {
            foreach (TreeNode tn in menuList.Nodes)
            {
                if (tn.Text.Equals(parent))
                {
                    foreach (TreeNode tn2 in tn.Nodes)
                    {
                        if (tn2.Text.Equals(child))
                        {
                            menuList.SelectedNode = tn2;
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Builds two parallel trees: a fuller one with every processing page and a smaller one
        /// with the simplified pages. Leaf nodes such as Modes, Connections and About are the same
        /// objects in both arrays. This works because menuList holds only one array at a time, and
        /// SwapMode clears it before adding the other.
        /// </summary>
        private void InitMenu()
        {
            TreeNode tn_login = new TreeNode("Login");
            TreeNode tn_admin = new TreeNode("Admin");
            TreeNode tn_unlock = new TreeNode("Unlock");
            TreeNode tn_security = new TreeNode("Security", new TreeNode[] { tn_login, tn_admin, tn_unlock });

            TreeNode tn_login2 = new TreeNode("Login");
            TreeNode tn_admin2 = new TreeNode("Admin");
            TreeNode tn_security2 = new TreeNode("Security", new TreeNode[] { tn_login2, tn_admin2 });

            TreeNode tn_input = new TreeNode("Input");
            TreeNode tn_output = new TreeNode("Output");
            TreeNode tn_setup = new TreeNode("Setup", new TreeNode[] { tn_input, tn_output });

            TreeNode tn_agc = new TreeNode("AGC Basic");
            TreeNode tn_advagc = new TreeNode("AGC Advanced");
            TreeNode tn_compressor = new TreeNode("Compressor");
            TreeNode tn_pareq = new TreeNode("Parametric EQ");
            TreeNode tn_limiter = new TreeNode("Limiter Basic");
            TreeNode tn_limiteradv = new TreeNode("Limiter Advanced");
            TreeNode tn_limiterhf = new TreeNode("Limiter HF");
            TreeNode tn_clipper = new TreeNode("Clipper");
            TreeNode tn_control = new TreeNode("Control", new TreeNode[] { tn_agc, tn_advagc, tn_compressor, tn_pareq, tn_limiter, tn_limiteradv, tn_limiterhf, tn_clipper });

            TreeNode tn_inputsetup = new TreeNode("Input Setup");
            TreeNode tn_setup2 = new TreeNode("Setup", new TreeNode[] { tn_inputsetup });
            TreeNode tn_audcorrect = new TreeNode("Volume Correction");
            TreeNode tn_enhancer = new TreeNode("Enhancer");
            TreeNode tn_audloud = new TreeNode("Audio Loudness");
            TreeNode tn_control2 = new TreeNode("Control", new TreeNode[] { tn_audcorrect, tn_enhancer, tn_audloud });

            TreeNode tn_modes = new TreeNode("Modes");
            TreeNode tn_connections = new TreeNode("Connections");
            TreeNode tn_logs = new TreeNode("Logs");
            TreeNode tn_config = new TreeNode("Config");
            TreeNode tn_help = new TreeNode("Help");
            TreeNode tn_about = new TreeNode("About");

            // Names are set separately from the text. Navigation matches on Text, so these strings
            // must equal the captions of the group boxes in control_list.
            tn_login.Name = "Node_Login";
            tn_login.Text = "Login";
            tn_admin.Name = "Node_Admin";
            tn_admin.Text = "Admin";
            tn_unlock.Name = "Node_Unlock";
            tn_unlock.Text = "Unlock";
            tn_security.Name = "Node_Security";
            tn_security.Text = "Security";
            tn_login2.Name = "Node_Login";
            tn_admin2.Text = "Login";
            tn_admin2.Name = "Node_Admin";
            tn_admin2.Text = "Admin";
            tn_security2.Name = "Node_Security";
            tn_security2.Text = "Security";
            tn_input.Name = "Node_Input";
            tn_input.Text = "Input";
            tn_output.Name = "Node_Output";
            tn_output.Text = "Output";
            tn_setup.Name = "Node_Setup";
            tn_setup.Name = "Setup";
            tn_agc.Name = "Node_AGCBasic";
            tn_agc.Text = "AGC Basic";
            tn_advagc.Name = "Node_AGCAdv";
            tn_advagc.Text = "AGC Advanced";
            tn_compressor.Name = "Node_Compressor";
            tn_compressor.Text = "Compressor";
            tn_pareq.Name = "Node_ParametricEQ";
            tn_pareq.Text = "Parametric EQ";
            tn_limiter.Name = "Node_LimiterBasic";
            tn_limiter.Text = "Limiter Basic";
            tn_limiteradv.Name = "Node_LimiterAdvanced";
            tn_limiteradv.Text = "Limiter Advanced";
            tn_limiterhf.Name = "Node_LimiterHF";
            tn_limiterhf.Text = "Limiter HF";
            tn_clipper.Name = "Node_Clipper";
            tn_clipper.Text = "Clipper";
            tn_control.Name = "Node_Control_Menu";
            tn_control.Text = "Control";
            tn_inputsetup.Name = "Node_Input_Setup";
            tn_inputsetup.Text = "Input Setup";
            tn_setup2.Name = "Node_Setup";
            tn_setup2.Text = "Setup";
            tn_audcorrect.Name = "Node_Audio_Correction";
            tn_audcorrect.Text = "Volume Correction";
            tn_enhancer.Name = "Node_Enhancer";
            tn_enhancer.Text = "Enhancer";
            tn_audloud.Name = "Node_Audio_Loudness";
            tn_audloud.Text = "Audio Loudness";
            tn_control2.Name = "Node_Control_Menu";
            tn_control2.Text = "Control";
            tn_modes.Name = "Node_Modes";
            tn_modes.Text = "Modes";
            tn_connections.Name = "Node_Connections";
            tn_connections.Text = "Connections";
            tn_logs.Name = "Node_Logs";
            tn_logs.Text = "Logs";
            tn_config.Name = "Node_Config";
            tn_config.Text = "Config";
            tn_help.Name = "Node_Help";
            tn_help.Text = "Help";
            tn_about.Name = "Node_About";
            tn_about.Text = "About";

            // easy menu tree
            if (Defaults.Instance.IsMultiMode)
                easy_nodes = new TreeNode[] { tn_security2, tn_setup2, tn_control2, tn_modes, tn_connections, tn_logs, tn_config, tn_help, tn_about };

            // expert menu tree
            if (Defaults.Instance.IsMultiMode)
                expert_nodes = new TreeNode[] { tn_security, tn_setup, tn_control, tn_modes, tn_connections, tn_logs, tn_config, tn_help, tn_about };
            else
                expert_nodes = new TreeNode[] { tn_security, tn_setup, tn_control, tn_connections, tn_logs, tn_config, tn_help, tn_about };

            // control group listings
            control_list.Add(GBLogin);
            // control_list is the full set of boxes that menuList_AfterSelect hides and shows. A
            // box left out of it would keep its visibility across menu changes.
            control_list.Add(GBAdmin);
            control_list.Add(GBAGCBasic);
            control_list.Add(GBAGCAdvanced);
            control_list.Add(GBCompressor);
            control_list.Add(GBParametric);
            control_list.Add(GBLimiterBasic);
            control_list.Add(GBLimiterAdvanced);
            control_list.Add(GBLimiterHF);
            control_list.Add(GBClipper);
            control_list.Add(GBInput);
            control_list.Add(GBOutput);
            control_list.Add(GBLogs);
            control_list.Add(GBConnections);
            control_list.Add(GBConfig);
            control_list.Add(GBHelp);
            control_list.Add(GBAbout);

            // The simplified-mode boxes and the Modes and Unlock boxes join the list only in multi
            // mode, which matches the nodes that appear only in that mode.
            if (Defaults.Instance.IsMultiMode)
            {
                control_list.Add(GBEasyAudioCorrection);
                control_list.Add(GBEasyEnhancer);
                control_list.Add(GBEasyAudioLoudness);
                control_list.Add(GBEasyInputSetup);
                control_list.Add(GBModes);
                control_list.Add(GBUnlock);
            }

            // Multi mode starts on the simplified tree and single mode on the fuller one.
            // easy_nodes is assigned only in multi mode, so this branch never adds it while it is
            // unset.
            if (Defaults.Instance.IsMultiMode)
                menuList.Nodes.AddRange(easy_nodes);
            else
                menuList.Nodes.AddRange(expert_nodes);

            // Expanding every parent shows all child pages at once.
            menuList.ExpandAll();
        }

        #endregion

        #region Meters Init/Update

        /// <summary>
        /// Creates the seven meter bars, one per signal stage. Each is placed in its panel and
        /// registered in meterbar_list so that the styling loop and UpdateMeterBarSpeed reach it.
        /// </summary>
        private void InitMeters()
        {
            inputLeftBarsControl = new BarsControl(this, "inputLeftBarsControl");
            outputLeftBarsControl = new BarsControl(this, "outputLeftBarsControl");
            outputRightBarsControl = new BarsControl(this, "outputRightBarsControl");
            agcLeftBarsControl = new BarsControl(this, "agcLeftBarsControl");
            compLeftBarsControl = new BarsControl(this, "compLeftBarsControl");
            wbLimitLeftBarsControl = new BarsControl(this, "limitLeftBarsControl");
            hfLimitLeftBarsControl = new BarsControl(this, "limitRightBarsControl");

            inputLeftBarsControl.BarType = BarsControl.BarTypes.Input;
            outputLeftBarsControl.BarType = BarsControl.BarTypes.Output;
            outputRightBarsControl.BarType = BarsControl.BarTypes.Output;
            agcLeftBarsControl.BarType = BarsControl.BarTypes.AGC;
            compLeftBarsControl.BarType = BarsControl.BarTypes.Compressor;
            wbLimitLeftBarsControl.BarType = BarsControl.BarTypes.WBLimit;
            hfLimitLeftBarsControl.BarType = BarsControl.BarTypes.HFLimit;
            
            inputLeftPanel.Controls.Add(inputLeftBarsControl);
            outputLeftPanel.Controls.Add(outputLeftBarsControl);
            outputRightPanel.Controls.Add(outputRightBarsControl);
            agcLeftPanel.Controls.Add(agcLeftBarsControl);
            compLeftPanel.Controls.Add(compLeftBarsControl);
            wbLimitLeftPanel.Controls.Add(wbLimitLeftBarsControl);
            hfLimitLeftPanel.Controls.Add(hfLimitLeftBarsControl);

            meterbar_list.Add(inputLeftBarsControl);
            meterbar_list.Add(outputLeftBarsControl);
            meterbar_list.Add(outputRightBarsControl);
            meterbar_list.Add(agcLeftBarsControl);
            meterbar_list.Add(compLeftBarsControl);
            meterbar_list.Add(wbLimitLeftBarsControl);
            meterbar_list.Add(hfLimitLeftBarsControl);

            // Each bar sits at its panel's top-left corner at a fixed 12 by 150 size, with no
            // margin, and takes no tab stop.
            foreach (BarsControl b in meterbar_list)
            {
                b.BackColor = System.Drawing.Color.Black;
                b.ForeColor = System.Drawing.SystemColors.Window;
                b.Location = new System.Drawing.Point(0, 0);
                b.Margin = new System.Windows.Forms.Padding(0);
                b.Size = new System.Drawing.Size(12, 150);
                b.TabIndex = 0;
                b.TabStop = false;
            }

            // While suspended, the radio handler sets coms and the bars but neither restarts the
            // bars nor writes the value back to Defaults, since it is only showing the saved rate.
            suspend_update.Suspend = true;

            switch (Defaults.Instance.Meterspeed)
            {
                case MeterSpeed.Fps25:
                    fps25RadioButton.Checked = true;
                    break;
                case MeterSpeed.Fps17:
                    fps17RadioButton.Checked = true;
                    break;
                case MeterSpeed.Fps12:
                    fps12RadioButton.Checked = true;
                    break;
                case MeterSpeed.Fps3:
                    fps3RadioButton.Checked = true;
                    break;
                // An unrecognised saved rate falls back to the 17 button.
                default:
                    fps17RadioButton.Checked = true;
                    break;
            }

            suspend_update.Suspend = false;
        }

        /// <summary>
        /// Parses one meter line and feeds each bar. Only a line that begins with + or - after
        /// trimming is treated as meter data; anything else is ignored. The line is split on single
        /// spaces, so it must carry at least eleven tokens for the fixed indexes up to 10, or the
        /// indexing throws. The last token is read as the gating flags.
        /// </summary>
        private void UpdateBars(string barString)
        {

            barString = barString.Trim(new char[] { '\n', '\r', ' ' });

            if (barString.StartsWith("+") || barString.StartsWith("-"))
            {
                string[] barChars = barString.Split(' ');

                // gated is kept in a field. A last token that is not exactly four characters
                // becomes ----, which sets every gating and bar-off flag below to false.
                gated = barChars[barChars.Length - 1];

                if (gated.Length != 4)
                {
                    gated = "----";
                }

                /* 
                 * Meters
                 * 
                 * inputLeftBarsControl = Input Left barsControl
                 * outputLeftBarsControl = Output Left barsControl
                 * outputRightBarsControl = Output Right barsControl
                 * agcLeftBarsControl = AGC Left barsControl
                 * compLeftBarsControl = Comp Left barsControl
                 * limitLeftBarsControl = Wideband Limit Left barsControl
                 * limitRightBarsControl = HF Limit barsControl
                 * 
                 * Bargraph String Split
                 * 
                 * String 0 = bar[In Left]dB
                 * String 1 = bar[In Right]dB (unused)
                 * String 2 = bar[OutL]dB
                 * String 3 = bar[OutR]dB
                 * String 4 = bar[AGC]dB
                 * String 5 = emphasized gain reduction dB AGC
                 * String 6 = bar[COMP]dB
                 * String 7 = emphasized gain reduction dB COMP
                 * String 8 = bar[LIMIT(W)]dB
                 * String 9 = emphasized gain reduction dB LIMIT(W)
                 * String 10 = bar[LIMITHF]dB
                 * String 11 = emphasized gain reduction dB LIMITHF
                 * String 12 = gating status for Input, AGC, Wide Band Limit, and High Frequency Limit
                 */

                inputLeftBarsControl.InputLevel = barChars[0];
                // Level values are handed over as raw token text, without parsing here.
                outputLeftBarsControl.OutputLevel = barChars[2];
                outputRightBarsControl.OutputLevel = barChars[3];

                // Positions in the gating token: 0 sets the AGC gate, 2 sets the wideband gate (g)
                // and wideband bar-off (_), and 3 sets HF bar-off. For example, g-g_ gates AGC and
                // wideband, keeps the wideband bar on and turns the HF bar off.
                if (gated[0].Equals('g'))
                {
                    agcLeftBarsControl.IsGated = true;
                }
                else
                {
                    agcLeftBarsControl.IsGated = false;
                }

                agcLeftBarsControl.AgcLevel = barChars[4];
                compLeftBarsControl.CompressorLevel = barChars[6];

                if (gated[2].Equals('g'))
                {
                    wbLimitLeftBarsControl.IsGated = true;
                }
                else
                {
                    wbLimitLeftBarsControl.IsGated = false;
                }

                // Wideband gating and bar-off share position 2, so an underscore there marks the
                // bar off and leaves it ungated.
                if (gated[2].Equals('_'))
                {
                    wbLimitLeftBarsControl.LimiterBarOff = true;
                }
                else
                {
                    wbLimitLeftBarsControl.LimiterBarOff = false;
                }

                wbLimitLeftBarsControl.LimitLevel = barChars[8];

                // Position 3 alone decides whether the HF bar is shown as off.
                if (gated[3].Equals('_'))
                {
                    hfLimitLeftBarsControl.LimiterBarOff = true;
                }
                else
                {
                    hfLimitLeftBarsControl.LimiterBarOff = false;
                }

                hfLimitLeftBarsControl.LimitLevel = barChars[10];
            }
        }

        #endregion

        #region Modes Init/Easy/Expert

        /// <summary>
        /// Loads the mode help text and hooks the password box's KeyDown to the same login path the
        /// modes button uses.
        /// </summary>
        private void InitModes()
        {
            modesTextBox.Rtf = help_text.EasyMode;
            adminPasswordTextBox.KeyDown += new KeyEventHandler(adminPasswordTextBox_KeyDown);
        }

        /// <summary>
        /// Does nothing unless coms reports a live login.
        /// </summary>
        private void modesMenuButton_Click(object sender, EventArgs e)
        {
            if (coms.IsLoggedIn())
                AdminUserLogin();
        }

        /// <summary>
        /// Only Return starts a login attempt; other keys pass through untouched.
        /// </summary>
        private void adminPasswordTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.Return) || (e.KeyCode == Keys.Return))
            {
                if (coms.IsLoggedIn())
                    AdminUserLogin();
            }
        }

        /// <summary>
        /// Shows a modal error box and disposes of it after it closes. If the new form is already
        /// disposed or disposing, the message goes to the status log through BlanketErrorReport
        /// instead.
        /// </summary>
        private void AdminLoginError(string message)
        {
            MessageForm msg_form = new MessageForm(EvnoTra.Utils.MessageType.Text, message, "Login Error", ButtonType.Close, IconType.Exclamation);

            if (!msg_form.Disposing && !msg_form.IsDisposed)
            {
                msg_form.ShowDialog();
                msg_form.Dispose();
            }
            else
            {
                BlanketErrorReport("AdminLoginError Exception: Error loading" +
                                        "MessageForm [Message: " + message + "]", ErrorType.StatusLog);
            }
        }

        /// <summary>
        /// In easy mode the swap needs the typed text to equal PasswordHash exactly, using ordinal,
        /// case-sensitive Equals. An empty PasswordHash blocks the swap with a generic error that
        /// points to the log. In any other mode the swap goes ahead without a password. The login
        /// is checked again just before swapping, and the wait cursor covers the whole attempt.
        /// </summary>
        private void AdminUserLogin()
        {
            this.Cursor = Cursors.WaitCursor;

            if (Defaults.Instance.IsModeEasy)
            {
                if (!string.IsNullOrEmpty(PasswordHash))
                {
                    if (PasswordHash.Equals(adminPasswordTextBox.Text))
                    {
                        if (coms.IsLoggedIn())
                            SwapMode(SwapPresets.True);
                    }
                    else
                    {
                        AdminLoginError("Administrator password does not match. Please try again...");
                    }
                }
                else
                {
                    AdminLoginError("An error was encountered. See the current log for more details.");
                }
            }
            else
            {
                if (coms.IsLoggedIn())
                    SwapMode(SwapPresets.True);
            }

            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Clears and disables the custom preset boxes and buttons before p_control.SwapMode, then
        /// refills them afterwards. The branch is chosen from Defaults after p_control.SwapMode has
        /// run, so it follows the mode that call leaves behind. The preset arrays must hold at
        /// least GetCustomCount entries, and the count is read again for each loop.
        /// </summary>
        private void SwapMode(SwapPresets swap_presets)
        {
            for (int i = 0; i < p_control.GetCustomCount(); i++)
            {
                custom_preset_textboxes[i].Text = string.Empty;
                custom_preset_textboxes[i].Enabled = false;
                custom_preset_buttons[i].Enabled = false;
            }

            p_control.SwapMode(swap_presets);

            if (Defaults.Instance.IsModeExpert)
            {
                // The node arrays are swapped as a whole. Clearing first is needed because the
                // shared nodes cannot sit in the tree in two places at once.
                menuList.Nodes.Clear();
                menuList.Nodes.AddRange(expert_nodes);
                modesButton.Text = "Easy Mode";
                modesTextBox.Rtf = help_text.ExpertMode;
                // Selecting Setup then Input reveals that box through menuList_AfterSelect. The
                // remembered expert box is then shown and the remembered easy box hidden.
                SelectMenuNode("Setup", "Input");
                last_groupbox.LastExpertBox.Show();
                last_groupbox.LastEasyBox.Hide();
                adminPasswordTextBox.Text = string.Empty;
                adminPasswordTextBox.Enabled = false;
                adminPasswordLabel.Enabled = false;
                undoButton.Enabled = false;
                loadSetupCheckBox.Checked = false;
                loadSetupCheckBox.Visible = true;
                // The unload group is 458 wide in expert mode, where the load-setup box is
                // visible, and 306 wide in easy mode, where that box is hidden.
                unloadGroupBox.Width = 458;

                EnableExpertModePanels(false);
            }
            else if (Defaults.Instance.IsModeEasy)
            {
                // The easy branch mirrors the expert one: easy tree, the Volume Correction page,
                // and the password box enabled for the next swap.
                menuList.Nodes.Clear();
                menuList.Nodes.AddRange(easy_nodes);
                modesButton.Text = "Expert Mode";
                modesTextBox.Rtf = help_text.EasyMode;
                SelectMenuNode("Control", "Volume Correction");
                last_groupbox.LastEasyBox.Show();
                last_groupbox.LastExpertBox.Hide();
                adminPasswordTextBox.Text = string.Empty;
                adminPasswordTextBox.Enabled = true;
                adminPasswordLabel.Enabled = true;
                undoButton.Enabled = false;
                loadSetupCheckBox.Checked = false;
                loadSetupCheckBox.Visible = false;
                unloadGroupBox.Width = 306;
            }

            // Refills preset names from p_control after its swap and enables each slot again.
            for (int i = 0; i < p_control.GetCustomCount(); i++)
            {
                custom_preset_textboxes[i].Text = p_control.GetCustomName(i);
                custom_preset_textboxes[i].Enabled = true;
                custom_preset_buttons[i].Enabled = true;
            }

            menuList.ExpandAll();
            SetModeText();
        }

        #endregion

        #region Easy Mode

        /// <summary>
        /// Wires each easy-mode slider and radio group to an updater object given coms and a named
        /// setting. suspend_update is held on while the updaters are built and is passed to the
        /// radio updater; it is the same flag the rate handlers use to skip side effects. The link
        /// handlers and help texts are attached after suspension ends.
        /// </summary>
        private void InitEasyMode()
        {
            suspend_update.Suspend = true;

            easyCaptureRangeTrackBar.MouseUp += new MouseEventHandler(easyCaptureRangeTrackBar_MouseUp);
            // The multi-value sliders are hooked only to MouseUp, through the handlers further
            // down, and get no Scroll handler.
            easyCaptureRangeUpdate = new UpdateMultiValueSlider(this, coms, easyCaptureRangeTrackBar, "capture_range");
            easyCorrectionTrackBar.MouseUp += new MouseEventHandler(easyCorrectionTrackBar_MouseUp);
            easyCorrectionUpdate = new UpdateMultiValueSlider(this, coms, easyCorrectionTrackBar, "correction");
            easyCorrectionSpeedTrackBar.MouseUp += new MouseEventHandler(easyCorrectionSpeedTrackBar_MouseUp);
            easyCorrectionSpeedUpdate = new UpdateMultiValueSlider(this, coms, easyCorrectionSpeedTrackBar, "correction_speed");
            easyLoudnessTrackBar.MouseUp += new MouseEventHandler(easyLoudnessTrackBar_MouseUp);
            easyLoudnessUpdate = new UpdateMultiValueSlider(this, coms, easyLoudnessTrackBar, "loudness");

            // Each radio button is paired with an index from 0 to 5 within the aesin setting.
            easyAesinButtonUpdate = new UpdateRadioButton(this, coms, last_radiobutton, suspend_update, "aesin", new RadioButtonGroup(easyAesinAlRadioButton, 0),
                                                            new RadioButtonGroup(easyAesinAlrRadioButton, 1), new RadioButtonGroup(easyAesinArRadioButton, 2), new RadioButtonGroup(easyAesinD1RadioButton, 3),
                                                            new RadioButtonGroup(easyAesinD12RadioButton, 4), new RadioButtonGroup(easyAesinD2RadioButton, 5));

            easyAingainTrackBar.Scroll += new EventHandler(easyAingainTrackBar_Scroll);
            easyAingainTrackBar.MouseUp += new MouseEventHandler(easyAingainTrackBar_MouseUp);
            // Scroll and MouseUp are both hooked, and the slider's own Minimum and Maximum are
            // passed as the range.
            easyAingainUpdate = new UpdateDecimalSlider(this, coms, easyAingainTrackBar, easyAingainTextBox, easyAingainTrackBar.Minimum, easyAingainTrackBar.Maximum, 1, "aingain", "dB");

            easyDingainTrackBar.Scroll += new EventHandler(easyDingainTrackBar_Scroll);
            easyDingainTrackBar.MouseUp += new MouseEventHandler(easyDingainTrackBar_MouseUp);
            easyDingainUpdate = new UpdateDecimalSlider(this, coms, easyDingainTrackBar, easyDingainTextBox, easyDingainTrackBar.Minimum, easyDingainTrackBar.Maximum, 2, "dingain", "dB");

            easyHpfilnoTrackBar.MouseUp += new MouseEventHandler(easyHpfilnoTrackBar_MouseUp);
            // No text box is attached, so this value is shown only by the slider position.
            easyHpfilnoUpdate = new UpdateIntegerSlider(this, coms, easyHpfilnoTrackBar, null, hpfilnoTrackBar.Minimum, hpfilnoTrackBar.Maximum, "hpfilno", string.Empty);

            easyEnhancementTrackBar.Scroll += new EventHandler(easyEnhancementTrackBar_Scroll);
            easyEnhancementTrackBar.MouseUp += new MouseEventHandler(easyEnhancementTrackBar_MouseUp);
            easyEnhancementUpdate = new UpdateAltIntegerSlider(this, coms, easyEnhancementTrackBar, easyEnhancementTextBox, easyEnhancementTrackBar.Minimum, easyEnhancementTrackBar.Maximum, "eqgain", " dB");

            easyFrequencyTrackBar.Scroll += new EventHandler(easyFrequencyTrackBar_Scroll);
            easyFrequencyTrackBar.MouseUp += new MouseEventHandler(easyFrequencyTrackBar_MouseUp);
            easyFrequencyUpdate = new UpdateAltDecimalSlider(this, coms, easyFrequencyTrackBar, easyFrequencyTextBox, easyFrequencyTrackBar.Minimum, easyFrequencyTrackBar.Maximum, 10, "eqfreqx100", " kHz");

            easyRangeTrackBar.Scroll += new EventHandler(easyRangeTrackBar_Scroll);
            easyRangeTrackBar.MouseUp += new MouseEventHandler(easyRangeTrackBar_MouseUp);
            // Each slider position shows the label at the same index of this 32-entry table.
            // Positions 0 to 6, 30 and 31 show blanks, and position 7 shows 3.2. A position past
            // 31 has no label here.
            easyRangeUpdate = new UpdateAltIndexSlider(this, coms, easyRangeTrackBar, easyRangeTextBox, new string[] { "   ", "   ", "   ", "   ", "   ", "   ", "   ", "3.2", "2.8", "2.4", "2.2", "2.0", "1.8", "1.6", "1.5", "1.4", "1.3", "1.2", "1.1", "1.0", "1.0", 
                                                                                                    "0.9", "0.9", "0.8", "0.8", "0.7", "0.7", "0.6", "0.6", "0.6", "   ", "   " }, "eqqx10");

            // Suspension is lifted once every updater exists.
            suspend_update.Suspend = false;

            easyOutputSetupTextBox.LinkClicked += new LinkClickedEventHandler(easyOutputSetupTextBox_LinkClicked);
            easyInputSetupTextBox.LinkClicked += new LinkClickedEventHandler(easyInputSetupTextBox_LinkClicked);
            easyLoudnessTextBox.LinkClicked += new LinkClickedEventHandler(easyLoudnessTextBox_LinkClicked);
            easyCorrectionTextBox.LinkClicked += new LinkClickedEventHandler(easyCorrectionTextBox_LinkClicked);

            // The help panels load their rich text only after the link handlers are attached.
            easyCorrectionTextBox.Rtf = help_text.AudioCorrection;
            easyLoudnessTextBox.Rtf = help_text.Loudness;
            easyInputSetupTextBox.Rtf = help_text.AmproInputSource;
            easyEnhancerTextBox.Rtf = help_text.EqEnhancement;
        }

        #region Easy Mode Audio Correction

        /// <summary>
        /// Each audio-correction slider sends its value only when the mouse is released. The send
        /// is wrapped in MultiLineOn and MultiLineOff on echo_controller, and easy-mode preset 0
        /// from p_control is passed to the updater.
        /// </summary>
        private void easyCaptureRangeTrackBar_MouseUp(object sender, MouseEventArgs e)
        {
            echo_controller.MultiLineOn();
            easyCaptureRangeUpdate.MouseUp(p_control.GetEasyModePreset(0));
            echo_controller.MultiLineOff();
        }
        /// <summary>
        /// Same wrapped send on release for the correction slider, also with preset 0.
        /// </summary>
        private void easyCorrectionTrackBar_MouseUp(object sender, MouseEventArgs e)
        {
            echo_controller.MultiLineOn();
            easyCorrectionUpdate.MouseUp(p_control.GetEasyModePreset(0));
            echo_controller.MultiLineOff();
        }
        /// <summary>
        /// Same wrapped send on release for the correction speed slider.
        /// </summary>
        private void easyCorrectionSpeedTrackBar_MouseUp(object sender, MouseEventArgs e)
        {
            echo_controller.MultiLineOn();
            easyCorrectionSpeedUpdate.MouseUp(p_control.GetEasyModePreset(0));
            echo_controller.MultiLineOff();
        }
        /// <summary>
        /// Same wrapped send on release for the loudness slider.
        /// </summary>
        private void easyLoudnessTrackBar_MouseUp(object sender, MouseEventArgs e)
        {
            echo_controller.MultiLineOn();
            easyLoudnessUpdate.MouseUp(p_control.GetEasyModePreset(0));
            echo_controller.MultiLineOff();
        }

        #endregion

        #region Easy Mode Delivery Options

        private void easyLimmodeStudioRadioButton_CheckedChanged(object sender, EventArgs e)
        {

        }
        private void easyLimmodeFMRadioButton_CheckedChanged(object sender, EventArgs e)
        {

        }
        private void easy50usRadioButton_CheckedChanged(object sender, EventArgs e)
        {

        }
        private void easy75usRadioButton_CheckedChanged(object sender, EventArgs e)
        {

        }
        private void easyHalfoutFullRadioButton_CheckedChanged(object sender, EventArgs e)
        {

        }
        private void easyHalfoutHalfRadioButton_CheckedChanged(object sender, EventArgs e)
        {

        }
        private void easyAlogoutTrackBar_Scroll(object sender, EventArgs e)
        {

        }
        private void easyAlogoutTrackBar_MouseUp(object sender, MouseEventArgs e)
        {

        }
        private void easyAesoutTrackBar_Scroll(object sender, EventArgs e)
        {

        }
        private void easyAesoutTrackBar_MouseUp(object sender, MouseEventArgs e)
        {

        }

        #endregion

        #endregion
    }

}
