/*
 * Event handlers and helpers of the main window: custom preset previewing, sending preset values
 * to the connected device, mirroring device messages onto sliders, and the connect, version check,
 * shutdown and menu toggle steps. Connecting runs in a fixed order: scan ports, connect, read the
 * version text, load presets, then reshape sliders to the reported DSP version, checking
 * `coms.Connected` between steps. The version text also sets `PasswordHash`, which
 * `GetAdminPassword` returns later. Values go to the device through `coms.ManualSet` or the
 * easy-mode updaters; incoming values come back through `UpdateControls`. Errors from every step
 * go through `BlanketErrorReport`, which picks the status bar, log, preset view and name box to
 * write to.
 */
using System;
using System.Windows.Forms;
using EvnoTra.Controls.Utils;
using EvnoTra.Connections;
using EvnoTra.Controls;
using System.Collections;
using System.Text.RegularExpressions;
using EvnoTra.Utils;
using EvnoTra.Preset;
using System.Threading;
using System.Diagnostics;

namespace WelroTo
{
    internal partial class MainForm : System.Windows.Forms.Form
    {

        /// <summary>
        /// Each of the five custom preset radio buttons hands its own control and its zero-based
        /// slot to `PreviewCustomPreset`, so slot 0 is the first button.
        /// </summary>
        private void customPresetRadioButton1_CheckedChanged(object sender, System.EventArgs e)
        {
            PreviewCustomPreset(customPresetRadioButton1, 0);
        }

        private void customPresetRadioButton2_CheckedChanged(object sender, System.EventArgs e)
        {
            PreviewCustomPreset(customPresetRadioButton2, 1);
        }

        private void customPresetRadioButton3_CheckedChanged(object sender, System.EventArgs e)
        {
            PreviewCustomPreset(customPresetRadioButton3, 2);
        }

        private void customPresetRadioButton4_CheckedChanged(object sender, System.EventArgs e)
        {
            PreviewCustomPreset(customPresetRadioButton4, 3);
        }

        private void customPresetRadioButton5_CheckedChanged(object sender, System.EventArgs e)
        {
            PreviewCustomPreset(customPresetRadioButton5, 4);
        }

        /// <summary>
        /// Runs only for the button that became checked, because `CheckedChanged` also fires on the
        /// button being unchecked. A non-empty preview fills the name box and preset view. An empty
        /// preview unchecks and disables that slot's button and text box, so an empty slot can't be
        /// picked again.
        /// </summary>
        private void PreviewCustomPreset(RadioButton radio_button, int index)
        {
            if (radio_button.Checked)
            {
                // The wait cursor covers the call to `p_control.PreviewCustomPreset`, and it is
                // reset on both the filled and the empty branch.
                this.Cursor = Cursors.WaitCursor;
                ArrayList p_list = p_control.PreviewCustomPreset(index);
                if (p_list.Count > 0)
                {
                    presetNameTextBox.Text = p_control.GetCustomName(index);
                    // Only the first factory preset button is enabled here, and only when the
                    // preview returned items.
                    factory_preset_buttons[0].Enabled = true;
                    presetText.PresetList = p_list;
                }
                else
                {
                    custom_preset_buttons[index].Checked = false;
                    custom_preset_buttons[index].Enabled = false;
                    custom_preset_textboxes[index].Text = string.Empty;
                    custom_preset_textboxes[index].Enabled = false;
                }
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Load the multi value list to the driver and show the correct presets.
        /// </summary>
        /// <param name="preset">The preset to be loaded.</param>
        /// <param name="load_setup">Should the preset load a setup.</param>
        /// <returns>Returns true if the preset has been loaded successfully, false otherwise.</returns>
        private bool LoadMultiValueList(EasyModePreset preset, bool load_setup)
        {
            // Sends every item of the preset in enumeration order and stops at the first item
            // whose send fails. If there is no connection, nothing is sent and false is returned.
            bool success = true;
            if (!coms.Connected)
            {
                success = false;
            }
            else
            {
                foreach (PresetItem p_item in preset)
                {
                    // The four easy-mode parameters don't go through `ManualSet`; their updater is
                    // given the whole preset plus the item's value, and the call is wrapped in
                    // `MultiLineOn`/`MultiLineOff` on `echo_controller`.
                    if (p_item.Param.Equals("capture_range"))
                    {
                        echo_controller.MultiLineOn();
                        if (!easyCaptureRangeUpdate.UpdateComs(preset, p_item.Value))
                        {
                            success = false;
                            break;
                        }
                        echo_controller.MultiLineOff();
                    }
                    else if (p_item.Param.Equals("correction"))
                    {
                        echo_controller.MultiLineOn();
                        if (!easyCorrectionUpdate.UpdateComs(preset, p_item.Value))
                        {
                            success = false;
                            break;
                        }
                        echo_controller.MultiLineOff();
                    }
                    else if (p_item.Param.Equals("correction_speed"))
                    {
                        echo_controller.MultiLineOn();
                        if (!easyCorrectionSpeedUpdate.UpdateComs(preset, p_item.Value))
                        {
                            success = false;
                            break;
                        }
                        echo_controller.MultiLineOff();
                    }
                    else if (p_item.Param.Equals("loudness"))
                    {
                        echo_controller.MultiLineOn();
                        if (!easyLoudnessUpdate.UpdateComs(preset, p_item.Value))
                        {
                            success = false;
                            break;
                        }
                        echo_controller.MultiLineOff();
                    }
                    else
                    {
                        // Items the preset marks as setup controls are skipped unless `load_setup`
                        // is true. Other items are always sent as the text "param value", e.g. an
                        // item with param "cmpa" and value "3" is sent as "cmpa 3".
                        if (load_setup || preset.IsSetupControl(p_item) == false)
                        {
                            if (!coms.ManualSet(p_item.Param + " " + p_item.Value))
                            {
                                success = false;
                                break;
                            }
                        }
                    }
                }
                // A failed multi-line item breaks out before its own MultiLineOff.
                echo_controller.MultiLineOff();
                // The connection is checked again after the loop, because sending may have dropped
                // it; a lost link turns an otherwise successful run into false.
                if (!coms.Connected)
                {
                    success = false;
                }
            }
            return success;
        }

        /// <summary>
        /// Load the preset and show the correct preset item.
        /// </summary>
        /// <param name="preset">The preset that the menu list is referencing.</param>
        /// <param name="p_item">The preset item that the panel is referencing.</param>
        /// <returns>Returns true if the preset has been loaded successfully, false otherwise.</returns>
        private bool LoadMultiValueItem(EasyModePreset preset, PresetItem p_item)
        {
            // Sends a single preset item, using the same routing as `LoadMultiValueList` but with
            // two differences: it never checks `IsSetupControl`, and a failed send only sets the
            // result to false, with no loop to leave.
            bool success = true;
            if (!coms.Connected)
            {
                success = false;
            }
            else
            {
                //Slider is referencing the entire preset.
                if (p_item.Param.Equals("capture_range"))
                {
                    echo_controller.MultiLineOn();
                    if (!easyCaptureRangeUpdate.UpdateComs(preset, p_item.Value))
                    {
                        success = false;
                    }
                    echo_controller.MultiLineOff();
                }
                else if (p_item.Param.Equals("correction"))
                {
                    echo_controller.MultiLineOn();
                    if (!easyCorrectionUpdate.UpdateComs(preset, p_item.Value))
                    {
                        success = false;
                    }
                    echo_controller.MultiLineOff();
                }
                else if (p_item.Param.Equals("correction_speed"))
                {
                    echo_controller.MultiLineOn();
                    if (!easyCorrectionSpeedUpdate.UpdateComs(preset, p_item.Value))
                    {
                        success = false;
                    }
                    echo_controller.MultiLineOff();
                }
                else if (p_item.Param.Equals("loudness"))
                {
                    echo_controller.MultiLineOn();
                    if (!easyLoudnessUpdate.UpdateComs(preset, p_item.Value))
                    {
                        success = false;
                    }
                    echo_controller.MultiLineOff();
                }
                //Slider is not referencing the entire preset, just the preset item.
                else
                {
                    // Plain items are sent as one "param value" line.
                    if (!coms.ManualSet(p_item.Param + " " + p_item.Value))
                    {
                        success = false;
                    }
                }
                // As in the list version, a send can drop the link, so `Connected` is checked once
                // more after the send.
                if (!coms.Connected)
                {
                    success = false;
                }

            }
            return success;
        }

        /// <summary>
        /// Routes one message by `ErrorType`. All writes status, log and preset view and clears the
        /// preset name. StatusLog writes status and log. Preset writes status, log and preset view.
        /// Status and any other value write the status bar only.
        /// </summary>
        public void BlanketErrorReport(string error, ErrorType type)
        {
            //Switch the error type and output to our presentation layers.
            if(type.Equals(ErrorType.All))
            {
                presetText.Error = error;
                ClearPresetName();
                UpdateStatus(error);
                UpdateLog(error);
            }
            else if(type.Equals(ErrorType.Status))
            {   
                UpdateStatus(error);
            }
            else if(type.Equals(ErrorType.StatusLog))
            {
                UpdateStatus(error);
                UpdateLog(error);
            }
            else if (type.Equals(ErrorType.Preset))
            {
                UpdateStatus(error);
                UpdateLog(error);
                presetText.Error = error;
            }
            else
            {
                UpdateStatus(error);
            }
        }

        private void ClearPresetName()
        {
            presetNameTextBox.Text = string.Empty;
        }

        /// <summary>
        /// Called by on Coms Message, update the appropriate slider from state.
        /// </summary>
        /// <param name="param">The name of the parameter.</param>
        /// <param name="value">The value of the parameter.</param>
        private void UpdateControls(string param, string value)
        {
            // The `suspend_update` flag is raised and layout is suspended while one incoming
            // parameter is applied, then both are restored at the end.
            suspend_update.Suspend = true;
            this.SuspendLayout();
            // Matches the parameter name exactly; an unknown name and the listed names that have
            // no handler fall through with no control changed.
            switch (param)
            {
                case "agca":
                    agcaDecimalUpdate.Update(value);
                    break;
                case "agcag":
                    agcagDecimalUpdate.Update(value);
                    break;
                case "agcr":
                    agcrDecimalUpdate.Update(value);
                    break;
                case "agcrg":
                    agcrgDecimalUpdate.Update(value);
                    break;
                case "agcgate":
                    agcgateDecimalUpdate.Update(value);
                    break;
                case "agcmaxg":
                    agcmaxgDecimalUpdate.Update(value);
                    break;
                case "agcmode":
                    agcmodeButtonUpdate.Update(value);
                    break;
                case "agcpslop":
                    agcpslopIntegerUpdate.Update(value);
                    break;
                case "agcnslop":
                    agcnslopIntegerUpdate.Update(value);
                    break;
                case "cmpa":
                    cmpaIntegerUpdate.Update(value);
                    break;
                case "cmpr":
                    cmprIntegerUpdate.Update(value);
                    break;
                case "cmpon":
                    cmponCheckBoxUpdate.Update(value);
                    break;
                case "wbgate":
                    wbgateDecimalUpdate.Update(value);
                    break;
                case "wbdrive":
                    wbdriveDecimalUpdate.Update(value);
                    break;
                //Handled by checkbox handle
                case "limmode":
                    break;
                case "wbfa":
                    wbfaDecimalUpdate.Update(value);
                    break;
                case "wbfr":
                    wbfrDecimalUpdate.Update(value);
                    break;
                case "wbsa":
                    wbsaDecimalUpdate.Update(value);
                    break;
                case "wbsr":
                    wbsrDecimalUpdate.Update(value);
                    break;
                case "wbrg":
                    wbrgDecimalUpdate.Update(value);
                    break;
                case "hflim":
                    hflimDecimalUpdate.Update(value);
                    break;
                case "hfr":
                    hfrButtonUpdate.Update(value);
                    break;
                case "aesin":
                    // In easy mode the easy-mode control is updated as well as the expert slider,
                    // so both views show the same device value.
                    if (Defaults.Instance.IsModeEasy) { easyAesinButtonUpdate.Update(value); }
                    aesinButtonUpdate.Update(value);
                    break;
                case "aesout":
                    aesoutDecimalUpdate.Update(value);
                    break;
                case "dingain":
                    if (Defaults.Instance.IsModeEasy) { easyDingainUpdate.Update(value); }
                    dingainDecimalUpdate.Update(value);
                    break;
                case "halfout":
                    halfoutButtonUpdate.Update(value);
                    break;
                case "rate88":
                    rate88ButtonUpdate.Update(value);
                    break;
                case "aingain":
                    if (Defaults.Instance.IsModeEasy) { easyAingainUpdate.Update(value); }
                    aingainDecimalUpdate.Update(value);
                    break;
                case "alogout":
                    alogoutDecimalUpdate.Update(value);
                    break;
                case "preemp":
                    break;
                case "t50us":
                    break;
                case "link":
                    break;
                case "hpfilno":
                    if (Defaults.Instance.IsModeEasy) { easyHpfilnoUpdate.Update(value); }
                    hpfilnoIntegerUpdate.Update(value);
                    break;
                // The four easy-mode parameters are wrapped in `MultiLineOn`/`MultiLineOff`, as on
                // the sending side in `LoadMultiValueList`.
                case "capture_range":
                    echo_controller.MultiLineOn();
                    easyCaptureRangeUpdate.Update(value);
                    echo_controller.MultiLineOff();
                    break;
                case "correction":
                    echo_controller.MultiLineOn();
                    easyCorrectionUpdate.Update(value);
                    echo_controller.MultiLineOff();
                    break;
                case "correction_speed":
                    echo_controller.MultiLineOn();
                    easyCorrectionSpeedUpdate.Update(value);
                    echo_controller.MultiLineOff();
                    break;
                case "loudness":
                    echo_controller.MultiLineOn();
                    easyLoudnessUpdate.Update(value);
                    echo_controller.MultiLineOff();
                    break;
                case "lpfreq":
                    lpfreqAltIndexUpdate.Update(value);
                    break;
                case "eqgain":
                    if (Defaults.Instance.IsModeEasy) { easyEnhancementUpdate.Update(value); }
                    eqgainAltIntegerUpdate.Update(value);
                    break;
                case "eqfreqx100":
                    if (Defaults.Instance.IsModeEasy) { easyFrequencyUpdate.Update(value); }
                    eqfreqAltDecimalUpdate.Update(value);
                    break;
                case "eqqx10":
                    if (Defaults.Instance.IsModeEasy) { easyRangeUpdate.Update(value); }
                    eqqAltIndexUpdate.Update(value);
                    break;
                case "clpdrv":
                    clpdrvDecimalUpdate.Update(value);
                    break;
                case "clppos":
                    clpposIntegerUpdate.Update(value);
                    break;
                case "tiltrc":
                    tiltrcAltIntegerUpdate.Update(value);
                    break;
                case "tiltratio":
                    tiltratioAltIntegerUpdate.Update(value);
                    break;
                case "phrot":
                    phrotIndexUpdate.Update(value);
                    break;
                default:
                    break;
            }
            this.ResumeLayout();
            suspend_update.Suspend = false;
        }

        /// <summary>
        /// The message goes through `echo_controller` first, and the label shows the controller's
        /// `Echo` value read back, not the raw message.
        /// </summary>
        private void UpdateComMessage(string message)
        {
            echo_controller.Echo = message;
            feedbackLabel.Text = echo_controller.Echo;
        }

        private void MainForm_Load(object sender, System.EventArgs e)
        {
            CenterToScreen();
        }

        /// <summary>
        /// `DspVersion` is set by `VersionInfo` during connect, so this has to run after it. The
        /// version is parsed with the invariant culture so that "2.14" reads as 2.14 under any
        /// system locale. If parsing fails, the error is reported and the sliders are left as they
        /// are.
        /// </summary>
        private void BackwardsCompatible()
        {
            String ver = Defaults.Instance.DspVersion;
            System.Globalization.NumberFormatInfo info = System.Globalization.NumberFormatInfo.InvariantInfo;
            double version_numer = 0;
            try
            {
                version_numer = double.Parse(ver, info);
            }
            catch (Exception e)
            {
                BlanketErrorReport("BackwardsCompatible Exception [" + e.GetType().Name + "] Failed to parse version and reset sliders", ErrorType.StatusLog);
                return;
            }
            //Reset slider to previous bounds
            if (version_numer < Defaults.Instance.HardwareChangeDspVersion)
            {
                ResetSlidersBack();
            }
            else //Reset slider to new bounds
            {
                ResetSlidersForward();
            }
        }

        /// <summary>
        /// Each block first checks the current maximum, so calling this again when the bounds are
        /// already set changes nothing. Each updater is built again after its track bar bounds
        /// change, because the constructor is given the minimum and maximum.
        /// </summary>
        private void ResetSlidersBack()
        {
            if (tiltrcTrackBar.Maximum < (130))
            {
                tiltrcTrackBar.Maximum = 130;
                tiltrchSliderLabel.MaximumValue = 130;
                tiltrchSliderLabel.Ticks = 14;
                //Update with new max
                tiltrcAltIntegerUpdate = new UpdateAltIntegerSlider(this, coms, tiltrcTrackBar, tiltrcTextBox, 1, tiltrcTrackBar.Maximum, "tiltrc", string.Empty);
            }
            if (tiltratioTrackBar.Maximum > (15))
            {
                tiltratioTrackBar.Maximum = 15;
                tiltratiohSliderLabel.MaximumValue = 15;
                tiltratiohSliderLabel.Ticks = 16;
                tiltratiohSliderLabel.TickType = HSliderLabel.TickTypes.HalfTickMarks;
                //Update with new max
                tiltratioAltIntegerUpdate = new UpdateAltIntegerSlider(this, coms, tiltratioTrackBar, null, tiltratioTrackBar.Minimum, tiltratioTrackBar.Maximum, "tiltratio", string.Empty);
            }

            // The track bar holds tenths; with divisor 10, the range -140..100 shows on the label
            // as -14..10 dBu. The 25 ticks are one per whole dB from -14 to 10 inclusive.
            if (alogoutTrackBar.Maximum > (100))
            {
                alogoutTrackBar.Maximum = 100;
                alogoutTrackBar.Minimum = -140;
                alogouthSliderLabel.MaximumValue = 10;
                alogouthSliderLabel.MinimumValue = -14;
                alogouthSliderLabel.Ticks = 25;
                alogouthSliderLabel.TickType = HSliderLabel.TickTypes.HalfTickMarks;
                //Update with new max
                alogoutDecimalUpdate = new UpdateDecimalSlider(this, coms, alogoutTrackBar, alogoutTextBox, alogoutTrackBar.Minimum, alogoutTrackBar.Maximum, 10, "alogout", " dBu");
            }
        }

        /// <summary>
        /// Mirror of `ResetSlidersBack` with the newer bounds. Each block runs only when the
        /// current maximum is on the other side of the new limit, so repeated calls have no effect.
        /// </summary>
        private void ResetSlidersForward()
        {
            if (tiltrcTrackBar.Maximum > (64))
            {
                tiltrcTrackBar.Maximum = 64;
                tiltrchSliderLabel.MaximumValue = 64;
                tiltrchSliderLabel.Ticks = 17;
                //Update with new max
                tiltrcAltIntegerUpdate = new UpdateAltIntegerSlider(this, coms, tiltrcTrackBar, tiltrcTextBox, 1, tiltrcTrackBar.Maximum, "tiltrc", string.Empty);
            }
            if (tiltratioTrackBar.Maximum < (20))
            {
                tiltratioTrackBar.Maximum = 20;
                tiltratiohSliderLabel.MaximumValue = 20;
                tiltratiohSliderLabel.Ticks = 11;
                tiltratiohSliderLabel.TickType = HSliderLabel.TickTypes.AllTickMarks;
                //Update with new max
                tiltratioAltIntegerUpdate = new UpdateAltIntegerSlider(this, coms, tiltratioTrackBar, null, tiltratioTrackBar.Minimum, tiltratioTrackBar.Maximum, "tiltratio", string.Empty);
            }

            // The range -140..210 in tenths shows as -14..21 dBu; 36 ticks are one per whole dB
            // from -14 to 21 inclusive, drawn as third tick marks.
            if (alogoutTrackBar.Maximum < (210))
            {
                alogoutTrackBar.Maximum = 210;
                alogoutTrackBar.Minimum = -140;
                alogouthSliderLabel.MaximumValue = 21;
                alogouthSliderLabel.MinimumValue = -14;
                alogouthSliderLabel.Ticks = 36;
                alogouthSliderLabel.TickType = HSliderLabel.TickTypes.ThirdTickMarks;
                //Update with new max
                alogoutDecimalUpdate = new UpdateDecimalSlider(this, coms, alogoutTrackBar, alogoutTextBox, alogoutTrackBar.Minimum, alogoutTrackBar.Maximum, 10, "alogout", " dBu");
            }
        }

        /// <summary>
        /// We call coms.version (LSVER) to make sure that we have a 
        /// connection, then return immediately to the main message loop
        /// and allow com messaging to take over.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void connect_btn_Click(object sender, EventArgs e)
        {
            // The button text decides the action: "Connect" runs the connect sequence, and any
            // other text closes the connection.
            if (connect_btn.Text.Equals("Connect"))
            {
                this.Cursor = Cursors.WaitCursor;
                ComPortScan();
                coms.Connect(ConnectType.Serial);
                // `VersionInfo` must run before `BackwardsCompatible`, because it stores the
                // `DspVersion` that `BackwardsCompatible` parses. It also runs when `Version()`
                // returns an empty string, so the labels show "Not Available" on a failed
                // connection.
                VersionInfo(coms.Version());
                // Each early return resets the cursor and also skips `EnableExpertModePanels` at
                // the end of the method.
                if (!coms.Connected)
                {
                    this.Cursor = Cursors.Default;
                    return;
                }
                InitialisePresets();
                if (!coms.Connected)
                {
                    this.Cursor = Cursors.Default;
                    return;
                }
                BackwardsCompatible();
                if (coms.Connected)
                {
                    // Meters are flagged as connected before `StartBars`.
                    foreach (BarsControl m_bar in meterbar_list)
                    {
                        m_bar.ConnectStatus = true;
                    }
                    coms.StartBars();
                    // When `coms.Allowed` is false the login button is reset; otherwise focus goes
                    // to the login control.
                    if (coms.Allowed == false)
                    {
                        //Reset login button
                        UpdateLogout(true);
                    }
                    else
                    {
                        //Set login focus
                        UpdateLoginFocus();
                    }
                    UpdateStatus("Connected");
                    UpdateComMessage("Connection OK");
                    timeoutLabel.Text = ("Timeout [ms]: " + coms.ComsTimeout);
                }
                this.Cursor = Cursors.Default;
            }
            else
            {
                // The close call is wrapped in `MultiLineOn`/`MultiLineOff`.
                echo_controller.MultiLineOn();
                coms.Close();
                echo_controller.MultiLineOff();
            }
            //Message loop finishes.
            EnableExpertModePanels(false);
        }

        /// <summary>
        /// Called only after we have a physical connection and pass back the version
        /// number and date.
        /// </summary>
        /// <param name="version_number"></param>
        private void VersionInfo(string version_number)
        {
            //Check some things.
            if (string.IsNullOrEmpty(version_number))
            {
                dspRevisionLabel.Text = "DSP Revision: [ Not Available ]";
                dspDateLabel.Text = "Revision Date: [ Not Available ]";
            }
            else
            {
                //Rev 
                string version = PatternMatch(@"\d+\.\d+", version_number);
                //May not find 'DSP rev'
                if (string.IsNullOrEmpty(version) == false)
                {
                    Defaults.Instance.DspVersion = version;
                    dspRevisionLabel.Text = "DSP Revision: " + version;
                }
                else
                {
                    dspRevisionLabel.Text = "DSP Revision: [ Error: Not Found ]";
                }

                //Date
                string date = PatternMatch(@"\d{4}-\d{2}-\d{2} \d{2}:\d{2}:\d{2}", version_number);
                //May not find date
                if (string.IsNullOrEmpty(date) == false)
                {
                    dspDateLabel.Text = "Revision Date: " + date;
                }
                else
                {
                    dspDateLabel.Text = "Revision Date: [ Error: Not Found ]";
                }

                //Prn
                string prn = PatternMatch(@"prn=\d+", version_number);
                //May not find prn
                if (string.IsNullOrEmpty(prn) == false)
                {
                    prn = PatternMatch(@"\d+", prn);
                    //Double utility
                    if (string.IsNullOrEmpty(prn) == false)
                    {
                        PasswordHash = GetPasswordHash(prn);
                    }
                    else
                    {
                        PasswordHash = string.Empty;
                    }
                }
                else
                {
                    PasswordHash = string.Empty;
                }
            }
        }

        /// <summary>
        /// Used in Coms to find the version and the date of revision.
        /// </summary>
        /// <param name="pattern">String that we are trying to match.</param>
        /// <param name="s">The string to be searched.</param>
        /// <returns>The string found or empty on failure.</returns>
        public string PatternMatch(string pattern, string s)
        {
            try
            {
                Regex r = new Regex(pattern, System.Text.RegularExpressions.RegexOptions.None);
                Match m = r.Match(s);
                if (m.Success)
                {
                    return m.ToString();
                }
            }
            catch (Exception e)
            {
                BlanketErrorReport("PatternMatch Exception [" + e.GetType().Name + "] Could not complete match", ErrorType.StatusLog);
            }
            return string.Empty;
        }

        /// <summary>
        /// When we first connect to the driver we should receive back a revision number and date.
        /// We store the prn value in the string.
        /// </summary>
        /// <param name="prn"></param>
        /// <returns></returns>
        private string GetPasswordHash(string prn)
        {
            // Parses the digits, multiplies them by 12345 and keeps the last four characters of
            // the product's decimal text. Example: "42" gives 518490, so the result is "8490". Any
            // exception during parse or substring is reported to status and log, and the result is
            // empty.
            string result = string.Empty;
            if (!string.IsNullOrEmpty(prn))
            {
                try
                {
                    int p = int.Parse(prn);
                    p *= 12345;
                    result = p.ToString();
                    result = result.Substring(result.Length - 4);
                }
                catch (Exception e)
                {
                    BlanketErrorReport("GetPasswordHash Exception [" + e.GetType().Name + "] Could not convert password", ErrorType.StatusLog);
                    result = string.Empty;
                }
            }
            return result;
        }

        /// <summary>
        /// Holds the value computed by `VersionInfo` at the last connect; it is empty until a
        /// version reply with a usable prn has arrived.
        /// </summary>
        private string PasswordHash
        {
            get
            {
                return password_hash;
            }
            set
            {
                password_hash = value;
            }
        }

        /// <summary>
        /// Return the last generated hash.
        /// </summary>
        /// <returns></returns>
        private string GetAdminPassword()
        {
            // Returns whatever the last `VersionInfo` call stored, which may be empty.
            return PasswordHash;
        }

        private void MainForm_Closed(object sender, System.EventArgs e)
        {
            ShutDown();
        }

        /// <summary>
        /// Meters are closed and `coms.Exit` is called before the state is read. The state from
        /// `GetState` goes to the log only when it is not empty. The view log is closed last, after
        /// every step that can write to the log.
        /// </summary>
        private void ShutDown()
        {
            foreach (BarsControl m_bar in meterbar_list)
            {
                m_bar.CloseError();
            }
            coms.Exit();
            //Log the state for fault analysis and exit gracefully.
            ExpertModePreset state = new ExpertModePreset(coms.GetState());
            if(!state.Empty)
                view_log.WriteLog(state.FormatLog());
            //Output a message if we actually changed state.
            if (coms.StateChanged == true)
            {
                MessageForm save = new MessageForm(MessageType.RichText, help_text.SaveError, "Save Error!", ButtonType.OK, IconType.Warning);
                if (!save.Disposing && !save.IsDisposed)
                {
                    save.ShowDialog();
                    save.Dispose();
                }
                else
                {
                    BlanketErrorReport("Shutdown Exception: Error loading MessageForm[Message: Error saving state!]", ErrorType.StatusLog);
                }
            }
            //Defaults are always written.
            try
            {
                Defaults.Instance.WriteDefaults();
            }
            catch (Exception e)
            {
                // The log line names the inner exception's type when there is one, but uses the
                // outer exception's message.
                UpdateLog("Shutdown Exception [" + (e.InnerException ?? e).GetType().Name + "[" + e.Message + "]");
            }
            view_log.Close();
        }

        private void UpdateConnectButton(bool active, string name)
        {
            // `Enabled` is set for any name, but the text changes only for exactly "Connect" or
            // "Disconnect"; any other name leaves the caption as it was.
            connect_btn.Enabled = active;
            if (name.Equals("Connect") || name.Equals("Disconnect"))
            {
                connect_btn.Text = name;
                // Going back to "Connect" marks every meter disconnected and calls
                // `UpdateLogout(false)`.
                if (name.Equals("Connect"))
                {
                    //When we reconnect we want the meters to start again until
                    //we can disconnect again and get a chance to execute SET MTR 0.
                    foreach (BarsControl m_bar in meterbar_list)
                    {
                        m_bar.ConnectStatus = false;
                    }
                    UpdateLogout(false);
                }
            }
        }

        private void UpdateStatus(string message)
        {
            // The label is cleared first and then set to "Status: " plus the message.
            statusLabel.Text = string.Empty;
            statusLabel.Text = "Status: " + message;
        }

        private void menu_btn_Click(object sender, EventArgs e)
        {
            // The button caption names the view it will switch to. A caption of "Menus" means
            // presets are showing now, and the click switches to the menus view.
            if (menu_btn.Text.Equals("Menus"))
            {
                menu_btn.Text = "Presets";
                // A connected but not logged-in user is sent to the Security > Login node and its
                // panel. Otherwise the last menu panel in use is shown again.
                if (coms.Connected && coms.Allowed == false)
                {
                    SelectMenuNode("Security", "Login");
                    //open Login window if not Logged in
                    GBLogin.Show();
                }
                else
                {
                    //Show last used panel
                    last_groupbox.LastMenuBox.Show();
                }
                menuListPanel.Show();
                commandEchoLabel.Show();
                echoPanel.Show();
                GBPresets.Hide();
                customPresetPanel.Hide();
                factoryPresetPanel.Hide();              
                // The undo stack is refreshed only when connected and logged in.
                if (coms.Connected && coms.Allowed)
                {
                    UpdateUndoStack();
                }
            }
            else
            {
                // Going back to presets calls `DisplayCurrentState` before showing the preset
                // panels, and disables undo while menus are hidden.
                menu_btn.Text = "Menus";
                DisplayCurrentState();
                GBPresets.Show();
                customPresetPanel.Show();
                factoryPresetPanel.Show();
                last_groupbox.LastMenuBox.Hide();
                menuListPanel.Hide();
                commandEchoLabel.Hide();
                echoPanel.Hide();
                undoButton.Enabled = false;
            }
        }

        /// <summary>
        /// Standard designer dispose: owned components are released only on an explicit dispose,
        /// never from the finalizer path, and then the base form is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
