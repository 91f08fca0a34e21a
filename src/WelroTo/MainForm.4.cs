/*
 * Handles the easy panel's input-source buttons, sliders, link clicks and help hovers, and sets up
 * the AGC and compressor controls. Buttons, track bars, text boxes and the check box pass their
 * events to helper objects from EvnoTra.Controls.Utils. Each helper holds its controls, the shared
 * coms object and a string key, and the sliders also hold a unit. Hovering over a label, slider
 * label or track bar loads an RTF help topic from help_text into one of four rich text boxes. The
 * load is skipped when help_text.LastID already equals that topic's ID. The Init methods attach
 * handlers that read helper fields assigned in those same methods, so each Init must finish before
 * its controls raise events.
 */
using System;
using System.Windows.Forms;
using EvnoTra;
using EvnoTra.Utils;
using EvnoTra.Connections;

namespace WelroTo
{
	internal partial class MainForm : Form 
    {
        /// <summary>
        /// WinForms raises CheckedChanged for the button that loses the check and for the button
        /// that gains it. The helper is told about both. The gain toggling below runs only for the
        /// button that became checked. Selecting Al enables the analog gain trim row (label, track
        /// bar and slider label) and disables the digital row.
        /// </summary>
        private void easyAesinAlRadioButton_CheckedChanged(object sender, System.EventArgs e)
        {
            // The helper is given the radio button field rather than sender, so it gets the
            // control directly without a cast.
            easyAesinButtonUpdate.CheckChanged(easyAesinAlRadioButton);

            // When this button is unchecked, neither gain row changes, and the newly checked
            // button sets them. Either order of the two events therefore leaves the rows matching
            // the new choice.
            if (easyAesinAlRadioButton.Checked == true)
            {
                easyAingainLabel.Enabled = true;
                easyAingainTrackBar.Enabled = true;
                easyAingainhSliderLabel.Enabled = true;

                easyDingainLabel.Enabled = false;
                easyDingainTrackBar.Enabled = false;
                easyDingainhSliderLabel.Enabled = false;
            }
        }

        /// <summary>
        /// Alr is handled like Al: the analog trim row is enabled and the digital trim row is
        /// disabled.
        /// </summary>
        private void easyAesinAlrRadioButton_CheckedChanged(object sender, System.EventArgs e)
        {
            easyAesinButtonUpdate.CheckChanged(easyAesinAlrRadioButton);

            if (easyAesinAlrRadioButton.Checked == true)
            {
                easyAingainLabel.Enabled = true;
                easyAingainTrackBar.Enabled = true;
                easyAingainhSliderLabel.Enabled = true;

                easyDingainLabel.Enabled = false;
                easyDingainTrackBar.Enabled = false;
                easyDingainhSliderLabel.Enabled = false;
            }
        }

        /// <summary>
        /// Ar is the third source that enables the analog row and disables the digital row.
        /// </summary>
        private void easyAesinArRadioButton_CheckedChanged(object sender, System.EventArgs e)
        {
            easyAesinButtonUpdate.CheckChanged(easyAesinArRadioButton);

            if (easyAesinArRadioButton.Checked == true)
            {
                easyAingainLabel.Enabled = true;
                easyAingainTrackBar.Enabled = true;
                easyAingainhSliderLabel.Enabled = true;

                easyDingainLabel.Enabled = false;
                easyDingainTrackBar.Enabled = false;
                easyDingainhSliderLabel.Enabled = false;
            }
        }

        /// <summary>
        /// D1 reverses the toggling: the digital trim row is enabled and the analog row is
        /// disabled. Switching from Ar to D1 raises Ar's handler with Checked false, which leaves
        /// the rows alone. It then raises this handler with Checked true, which leaves only the
        /// Dingain controls enabled.
        /// </summary>
        private void easyAesinD1RadioButton_CheckedChanged(object sender, System.EventArgs e)
        {
            easyAesinButtonUpdate.CheckChanged(easyAesinD1RadioButton);

            if (easyAesinD1RadioButton.Checked == true)
            {
                easyAingainLabel.Enabled = false;
                easyAingainTrackBar.Enabled = false;
                easyAingainhSliderLabel.Enabled = false;

                easyDingainLabel.Enabled = true;
                easyDingainTrackBar.Enabled = true;
                easyDingainhSliderLabel.Enabled = true;
            }
        }

        /// <summary>
        /// D12 is handled like D1: the digital trim row is on and the analog row is off.
        /// </summary>
        private void easyAesinD12RadioButton_CheckedChanged(object sender, System.EventArgs e)
        {
            easyAesinButtonUpdate.CheckChanged(easyAesinD12RadioButton);

            if (easyAesinD12RadioButton.Checked == true)
            {
                easyAingainLabel.Enabled = false;
                easyAingainTrackBar.Enabled = false;
                easyAingainhSliderLabel.Enabled = false;

                easyDingainLabel.Enabled = true;
                easyDingainTrackBar.Enabled = true;
                easyDingainhSliderLabel.Enabled = true;
            }
        }

        /// <summary>
        /// D2 is the third source that enables the digital trim row.
        /// </summary>
        private void easyAesinD2RadioButton_CheckedChanged(object sender, System.EventArgs e)
        {
            easyAesinButtonUpdate.CheckChanged(easyAesinD2RadioButton);

            if (easyAesinD2RadioButton.Checked == true)
            {
                easyAingainLabel.Enabled = false;
                easyAingainTrackBar.Enabled = false;
                easyAingainhSliderLabel.Enabled = false;

                easyDingainLabel.Enabled = true;
                easyDingainTrackBar.Enabled = true;
                easyDingainhSliderLabel.Enabled = true;
            }
        }

        /// <summary>
        /// The high-pass slider passes only the mouse release to its helper. It is not hooked to
        /// Scroll here.
        /// </summary>
        private void easyHpfilnoTrackBar_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            easyHpfilnoUpdate.MouseUp();
        }

        /// <summary>
        /// Scroll fires on each step while dragging or on keyboard moves. MouseUp fires once on
        /// release. Both go to the same easyAingainUpdate helper.
        /// </summary>
        private void easyAingainTrackBar_Scroll(object sender, System.EventArgs e)
        {
            easyAingainUpdate.Scroll();
        }

        /// <summary>
        /// This is the end of a drag on the analog gain slider, passed to the same helper as its
        /// Scroll steps.
        /// </summary>
        private void easyAingainTrackBar_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            easyAingainUpdate.MouseUp();
        }

        /// <summary>
        /// The digital gain slider uses the same Scroll and MouseUp pair, with its own helper.
        /// </summary>
        private void easyDingainTrackBar_Scroll(object sender, System.EventArgs e)
        {
            easyDingainUpdate.Scroll();
        }

        private void easyDingainTrackBar_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            easyDingainUpdate.MouseUp();
        }

        /// <summary>
        /// The enhancement slider uses the same Scroll and MouseUp pair.
        /// </summary>
        private void easyEnhancementTrackBar_Scroll(object sender, System.EventArgs e)
        {
            easyEnhancementUpdate.Scroll();
        }

        private void easyEnhancementTrackBar_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            easyEnhancementUpdate.MouseUp();
        }

        /// <summary>
        /// The frequency slider uses the same pattern, with easyFrequencyUpdate.
        /// </summary>
        private void easyFrequencyTrackBar_Scroll(object sender, System.EventArgs e)
        {
            easyFrequencyUpdate.Scroll();
        }

        private void easyFrequencyTrackBar_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            easyFrequencyUpdate.MouseUp();
        }

        /// <summary>
        /// The range slider uses the same pattern, with easyRangeUpdate.
        /// </summary>
        private void easyRangeTrackBar_Scroll(object sender, System.EventArgs e)
        {
            easyRangeUpdate.Scroll();
        }

        private void easyRangeTrackBar_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            easyRangeUpdate.MouseUp();
        }

        private void easyOutputSetupTextBox_LinkClicked(object sender, System.Windows.Forms.LinkClickedEventArgs e)
        {
        }

        /// <summary>
        /// The clicked link's text goes straight to StartProcess without changes. The loudness and
        /// correction boxes below do the same.
        /// </summary>
        private void easyInputSetupTextBox_LinkClicked(object sender, System.Windows.Forms.LinkClickedEventArgs e)
        {
            StartProcess(e.LinkText);
        }

        private void easyLoudnessTextBox_LinkClicked(object sender, System.Windows.Forms.LinkClickedEventArgs e)
        {
            StartProcess(e.LinkText);
        }

        private void easyCorrectionTextBox_LinkClicked(object sender, System.Windows.Forms.LinkClickedEventArgs e)
        {
            StartProcess(e.LinkText);
        }

        /// <summary>
        /// The hover handlers replace this box's Rtf, and that raises TextChanged. Each new
        /// correction topic is therefore scrolled back to its top instead of keeping the previous
        /// scroll position.
        /// </summary>
        private void easyCorrectionTextBox_TextChanged(object sender, System.EventArgs e)
        {
            auto_scroll.ScrollToRtbTop(easyCorrectionTextBox);
        }

        private void easyOutputSetupTextBox_TextChanged(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// The input setup box is scrolled back to its top the same way each time its help text is
        /// replaced.
        /// </summary>
        private void easyInputSetupTextBox_TextChanged(object sender, System.EventArgs e)
        {
            auto_scroll.ScrollToRtbTop(easyInputSetupTextBox);
        }

        /// <summary>
        /// MouseHover fires only after the pointer rests over the group box. The per-control
        /// triggers below use MouseEnter and MouseMove instead.
        /// </summary>
        private void GBEasyAudioCorrection_MouseHover(object sender, System.EventArgs e)
        {
            // Rtf is reassigned only when LastID differs from this topic's ID. If the recorded ID
            // already matches, the box keeps its current content.
            if (help_text.LastID != help_text.AudioCorrectionID)
            {
                easyCorrectionTextBox.Rtf = help_text.AudioCorrection;
            }
        }

        /// <summary>
        /// The label, slider label and track bar of the correction amount row all show
        /// CorrectionAmount in the correction box. The help appears wherever the pointer enters
        /// that row.
        /// </summary>
        private void easyCorrectionLabel_MouseEnter(object sender, System.EventArgs e)
        {
            if (help_text.LastID != help_text.CorrectionAmountID)
            {
                easyCorrectionTextBox.Rtf = help_text.CorrectionAmount;
            }
        }

        private void easyCorrectionhSliderLabel_MouseEnter(object sender, System.EventArgs e)
        {
            if (help_text.LastID != help_text.CorrectionAmountID)
            {
                easyCorrectionTextBox.Rtf = help_text.CorrectionAmount;
            }
        }

        /// <summary>
        /// MouseMove fires on every pointer movement over the track bar. The LastID test keeps Rtf
        /// from being rebuilt on each movement while this topic is the one recorded.
        /// </summary>
        private void easyCorrectionTrackBar_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (help_text.LastID != help_text.CorrectionAmountID)
            {
                easyCorrectionTextBox.Rtf = help_text.CorrectionAmount;
            }
        }

        /// <summary>
        /// The correction speed row uses the same three triggers and the same target box, keyed by
        /// CorrectionSpeedID.
        /// </summary>
        private void easyCorrectionSpeedLabel_MouseEnter(object sender, System.EventArgs e)
        {
            if (help_text.LastID != help_text.CorrectionSpeedID)
            {
                easyCorrectionTextBox.Rtf = help_text.CorrectionSpeed;
            }
        }

        private void easyCorrectionSpeedhSliderLabel_MouseEnter(object sender, System.EventArgs e)
        {
            if (help_text.LastID != help_text.CorrectionSpeedID)
            {
                easyCorrectionTextBox.Rtf = help_text.CorrectionSpeed;
            }
        }

        /// <summary>
        /// This handler is called repeatedly during pointer movement, so it relies on the same
        /// LastID guard.
        /// </summary>
        private void easyCorrectionSpeedTrackBar_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (help_text.LastID != help_text.CorrectionSpeedID)
            {
                easyCorrectionTextBox.Rtf = help_text.CorrectionSpeed;
            }
        }

        /// <summary>
        /// The capture range topic also goes into easyCorrectionTextBox. The four correction topics
        /// take turns in that one box.
        /// </summary>
        private void easyCaptureRangeLabel_MouseEnter(object sender, System.EventArgs e)
        {
            if (help_text.LastID != help_text.CaptureRangeID)
            {
                easyCorrectionTextBox.Rtf = help_text.CaptureRange;
            }
        }

        private void easyCaptureRangehSliderLabel_MouseEnter(object sender, System.EventArgs e)
        {
            if (help_text.LastID != help_text.CaptureRangeID)
            {
                easyCorrectionTextBox.Rtf = help_text.CaptureRange;
            }
        }

        private void easyCaptureRangeTrackBar_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (help_text.LastID != help_text.CaptureRangeID)
            {
                easyCorrectionTextBox.Rtf = help_text.CaptureRange;
            }
        }

        /// <summary>
        /// The loudness row writes into its own box, easyLoudnessTextBox. Its topics do not replace
        /// the correction text.
        /// </summary>
        private void easyLoudnessLabel_MouseEnter(object sender, System.EventArgs e)
        {
            if (help_text.LastID != help_text.LoudnessID)
            {
                easyLoudnessTextBox.Rtf = help_text.Loudness;
            }
        }

        private void easyLoudnesshSliderLabel_MouseEnter(object sender, System.EventArgs e)
        {
            if (help_text.LastID != help_text.LoudnessID)
            {
                easyLoudnessTextBox.Rtf = help_text.Loudness;
            }
        }

        private void easyLoudnessTrackBar_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (help_text.LastID != help_text.LoudnessID)
            {
                easyLoudnessTextBox.Rtf = help_text.Loudness;
            }
        }

        private void easyt50usLabel_MouseEnter(object sender, System.EventArgs e)
        {
        }

        private void easy75usRadioButton_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
        }
        
        private void easy50usRadioButton_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
        }

        private void easyLimmodeLabel_MouseEnter(object sender, System.EventArgs e)
        {
        }

        private void easyLimmodeStudioRadioButton_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
        }

        private void easyLimmodeFMRadioButton_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
        }

        private void easyHalfoutLabel_MouseEnter(object sender, System.EventArgs e)
        {
        }

        private void easyHalfoutFullRadioButton_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
        }

        private void easyHalfoutHalfRadioButton_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
        }

        private void easyAlogoutLabel_MouseEnter(object sender, System.EventArgs e)
        {
        }

        private void easyAlogouthSliderLabel_MouseEnter(object sender, System.EventArgs e)
        {
        }

        private void easyAlogoutTrackBar_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
        }
            
        private void easyAesoutLabel_MouseEnter(object sender, System.EventArgs e)
        {
        }

        private void easyAesouthSliderLabel_MouseEnter(object sender, System.EventArgs e)
        {
        }

        private void easyAesoutTrackBar_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
        }

        /// <summary>
        /// The input source label and all six source buttons share one topic, written into the
        /// input setup box. The guard uses InputSourceID while the text comes from
        /// AmproInputSource.
        /// </summary>
        private void easyAesinLabel_MouseEnter(object sender, System.EventArgs e)
        {
            if (help_text.LastID != help_text.InputSourceID)
            {
                easyInputSetupTextBox.Rtf = help_text.AmproInputSource;
            }
        }

        /// <summary>
        /// Moving over any source button shows the same input source topic, so gliding across the
        /// six buttons does not change the text.
        /// </summary>
        private void easyAesinAlRadioButton_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (help_text.LastID != help_text.InputSourceID)
            {
                easyInputSetupTextBox.Rtf = help_text.AmproInputSource;
            }
        }

        private void easyAesinAlrRadioButton_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (help_text.LastID != help_text.InputSourceID)
            {
                easyInputSetupTextBox.Rtf = help_text.AmproInputSource;
            }
        }

        private void easyAesinArRadioButton_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (help_text.LastID != help_text.InputSourceID)
            {
                easyInputSetupTextBox.Rtf = help_text.AmproInputSource;
            }
        }

        private void easyAesinD1RadioButton_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (help_text.LastID != help_text.InputSourceID)
            {
                easyInputSetupTextBox.Rtf = help_text.AmproInputSource;
            }
        }

        private void easyAesinD12RadioButton_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (help_text.LastID != help_text.InputSourceID)
            {
                easyInputSetupTextBox.Rtf = help_text.AmproInputSource;
            }
        }

        private void easyAesinD2RadioButton_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (help_text.LastID != help_text.InputSourceID)
            {
                easyInputSetupTextBox.Rtf = help_text.AmproInputSource;
            }
        }

        /// <summary>
        /// The high-pass row's three triggers put the Hpfilno topic into the input setup box. That
        /// replaces any input-source or gain text shown there.
        /// </summary>
        private void easyHpfilnoTrackBar_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (help_text.LastID != help_text.HpfilnoID)
            {
                easyInputSetupTextBox.Rtf = help_text.Hpfilno;
            }
        }

        private void easyHpfilnohSliderLabel_MouseEnter(object sender, System.EventArgs e)
        {
            if (help_text.LastID != help_text.HpfilnoID)
            {
                easyInputSetupTextBox.Rtf = help_text.Hpfilno;
            }
        }

        private void easyHpfilnoLabel_MouseEnter(object sender, System.EventArgs e)
        {
            if (help_text.LastID != help_text.HpfilnoID)
            {
                easyInputSetupTextBox.Rtf = help_text.Hpfilno;
            }
        }

        /// <summary>
        /// The analog and digital gain rows share InputGainTrim and its ID. Moving from one row to
        /// the other does not reload the text while LastID holds InputGainTrimID.
        /// </summary>
        private void easyAingainLabel_MouseEnter(object sender, System.EventArgs e)
        {
            if (help_text.LastID != help_text.InputGainTrimID)
            {
                easyInputSetupTextBox.Rtf = help_text.InputGainTrim;
            }
        }

        private void easyAingainhSliderLabel_MouseEnter(object sender, System.EventArgs e)
        {
            if (help_text.LastID != help_text.InputGainTrimID)
            {
                easyInputSetupTextBox.Rtf = help_text.InputGainTrim;
            }
        }

        private void easyAingainTrackBar_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (help_text.LastID != help_text.InputGainTrimID)
            {
                easyInputSetupTextBox.Rtf = help_text.InputGainTrim;
            }
        }

        /// <summary>
        /// The digital gain label shows the same gain trim topic as the analog row.
        /// </summary>
        private void easyDingainLabel_MouseEnter(object sender, System.EventArgs e)
        {
            if (help_text.LastID != help_text.InputGainTrimID)
            {
                easyInputSetupTextBox.Rtf = help_text.InputGainTrim;
            }
        }

        private void easyDingainhSliderLabel_MouseEnter(object sender, System.EventArgs e)
        {
            if (help_text.LastID != help_text.InputGainTrimID)
            {
                easyInputSetupTextBox.Rtf = help_text.InputGainTrim;
            }
        }

        private void easyDingainTrackBar_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (help_text.LastID != help_text.InputGainTrimID)
            {
                easyInputSetupTextBox.Rtf = help_text.InputGainTrim;
            }
        }

        /// <summary>
        /// The enhancement, frequency and range rows write into easyEnhancerTextBox. Each row has
        /// its own topic ID.
        /// </summary>
        private void easyEnhancementLabel_MouseEnter(object sender, System.EventArgs e)
        {
            if (help_text.LastID != help_text.EqEnhancementID)
            {
                easyEnhancerTextBox.Rtf = help_text.EqEnhancement;
            }
        }

        private void easyEnhancementhSliderLabel_MouseEnter(object sender, System.EventArgs e)
        {
            if (help_text.LastID != help_text.EqEnhancementID)
            {
                easyEnhancerTextBox.Rtf = help_text.EqEnhancement;
            }
        }

        private void easyEnhancementTrackBar_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (help_text.LastID != help_text.EqEnhancementID)
            {
                easyEnhancerTextBox.Rtf = help_text.EqEnhancement;
            }
        }

        /// <summary>
        /// The frequency row is guarded by EqFrequencyID. Entering it after the enhancement row
        /// reloads the box.
        /// </summary>
        private void easyFrequencyLabel_MouseEnter(object sender, System.EventArgs e)
        {
            if (help_text.LastID != help_text.EqFrequencyID)
            {
                easyEnhancerTextBox.Rtf = help_text.EqFrequency;
            }
        }
        private void easyFrequencyhSliderLabel_MouseEnter(object sender, System.EventArgs e)
        {
            if (help_text.LastID != help_text.EqFrequencyID)
            {
                easyEnhancerTextBox.Rtf = help_text.EqFrequency;
            }
        }

        private void easyFrequencyTrackBar_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (help_text.LastID != help_text.EqFrequencyID)
            {
                easyEnhancerTextBox.Rtf = help_text.EqFrequency;
            }
        }

        /// <summary>
        /// The range row completes the three enhancer topics that share easyEnhancerTextBox.
        /// </summary>
        private void easyRangeLabel_MouseEnter(object sender, System.EventArgs e)
        {
            if (help_text.LastID != help_text.EqRangeID)
            {
                easyEnhancerTextBox.Rtf = help_text.EqRange;
            }
        }

        private void easyRangehSliderLabel_MouseEnter(object sender, System.EventArgs e)
        {
            if (help_text.LastID != help_text.EqRangeID)
            {
                easyEnhancerTextBox.Rtf = help_text.EqRange;
            }
        }

        private void easyRangeTrackBar_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (help_text.LastID != help_text.EqRangeID)
            {
                easyEnhancerTextBox.Rtf = help_text.EqRange;
            }
        }

        /// <summary>
        /// Wires the four AGC time settings: attack, release, gated attack and gated release. Each
        /// is a track bar and text box pair driven by one UpdateDecimalSlider. Handlers are added
        /// with +=, so a second call would attach them again, and each event would then reach the
        /// helper twice. A second call would also replace the four helper fields.
        /// </summary>
        private void InitAGCBasic()
        {
            // These handlers are attached before agcaDecimalUpdate is assigned. They read the
            // field only when an event arrives, so an event raised between here and the assignment
            // would find it null.
            agcaTrackBar.Scroll += new System.EventHandler(this.agcaTrackBar_Scroll);
            agcaTrackBar.MouseUp += new System.Windows.Forms.MouseEventHandler(this.agcaTrackBar_MouseUp);
            agcaTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.agcaTextBox_KeyDown);

            // The arguments are the form, coms, the track bar and text box, a literal 1, the track
            // bar's Maximum, another literal 1, the key "agca" and the unit "s". Among the four
            // time sliders, only agcag passes a different first literal (10).
            agcaDecimalUpdate = new EvnoTra.Controls.Utils.UpdateDecimalSlider(
                this,
                coms,
                agcaTrackBar,
                agcaTextBox,
                1,
                agcaTrackBar.Maximum,
                1,
                "agca",
                "s");

            // The track bar and its text box get separate tips. The text box tip tells the user to
            // press Enter, which matches the KeyDown handler below.
            ToolTip agca_tooltip = master_tooltip.StandardTip();
            agca_tooltip.SetToolTip(this.agcaTrackBar, "Set AGC Attack (seconds)");

            ToolTip agcaTextBox_tooltip = master_tooltip.StandardTip();
            agcaTextBox_tooltip.SetToolTip(this.agcaTextBox, "Fine tune AGC Atttack (seconds) - press enter to evaluate");


            // Release repeats the attack wiring with key "agcr" and the same literals.
            agcrTrackBar.Scroll += new System.EventHandler(this.agcrTrackBar_Scroll);
            agcrTrackBar.MouseUp += new System.Windows.Forms.MouseEventHandler(this.agcrTrackBar_MouseUp);
            agcrTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.agcrTextBox_KeyDown);

            agcrDecimalUpdate = new EvnoTra.Controls.Utils.UpdateDecimalSlider(
                this,
                coms,
                agcrTrackBar,
                agcrTextBox,
                1,
                agcrTrackBar.Maximum,
                1,
                "agcr",
                "s");

            ToolTip agcr_tooltip = master_tooltip.StandardTip();
            agcr_tooltip.SetToolTip(this.agcrTrackBar, "Set AGC Release (seconds)");

            ToolTip agcrTextBox_tooltip = master_tooltip.StandardTip();
            agcrTextBox_tooltip.SetToolTip(this.agcrTextBox, "Fine tune AGC Release (seconds) - press enter to evaluate");


            // Gated attack is the one time setting in this method that passes 10 rather than 1 as
            // the first literal.
            agcagTrackBar.Scroll += new System.EventHandler(this.agcagTrackBar_Scroll);
            agcagTrackBar.MouseUp += new System.Windows.Forms.MouseEventHandler(this.agcagTrackBar_MouseUp);
            agcagTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.agcagTextBox_KeyDown);

            agcagDecimalUpdate = new EvnoTra.Controls.Utils.UpdateDecimalSlider(
                this,
                coms,
                agcagTrackBar,
                agcagTextBox,
                10,
                agcagTrackBar.Maximum,
                1,
                "agcag",
                "s");

            ToolTip agcag_tooltip = master_tooltip.StandardTip();
            agcag_tooltip.SetToolTip(this.agcagTrackBar, "Set AGC Gated Attack (seconds)");

            ToolTip agcagTextBox_tooltip = master_tooltip.StandardTip();
            agcagTextBox_tooltip.SetToolTip(this.agcagTextBox, "Fine tune AGC Gated Attack (seconds) - press enter to evaluate");


            // Gated release uses key "agcrg" and the literal 1, like attack and release.
            agcrgTrackBar.Scroll += new System.EventHandler(this.agcrgTrackBar_Scroll);
            agcrgTrackBar.MouseUp += new System.Windows.Forms.MouseEventHandler(this.agcrgTrackBar_MouseUp);
            agcrgTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.agcrgTextBox_KeyDown);

            agcrgDecimalUpdate = new EvnoTra.Controls.Utils.UpdateDecimalSlider(
                this,
                coms,
                agcrgTrackBar,
                agcrgTextBox,
                1,
                agcrgTrackBar.Maximum,
                1,
                "agcrg",
                "s");

            ToolTip agcrg_tooltip = master_tooltip.StandardTip();
            agcrg_tooltip.SetToolTip(this.agcrgTrackBar, "Set AGC Gated Release (seconds)");

            ToolTip agcrgTextBox_tooltip = master_tooltip.StandardTip();
            agcrgTextBox_tooltip.SetToolTip(this.agcrgTextBox, "Fine tune AGC Gated Release (seconds) - press enter to evaluate");
        }

        /// <summary>
        /// The attack slider passes each drag step and the release to its helper. Typed values take
        /// the separate KeyDown path.
        /// </summary>
        private void agcaTrackBar_Scroll(object sender, System.EventArgs e)
        {
            agcaDecimalUpdate.Scroll();
        }

        private void agcaTrackBar_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            agcaDecimalUpdate.MouseUp();
        }

        /// <summary>
        /// Only Enter calls the helper; other keys reach the text box without calling it.
        /// Keys.Enter and Keys.Return have the same value in WinForms, so both tests match the same
        /// key.
        /// </summary>
        private void agcaTextBox_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter || 
                e.KeyCode == Keys.Return)
            {
                agcaDecimalUpdate.KeyDown();
            }
        }

        /// <summary>
        /// The release slider uses the same Scroll, MouseUp and Enter pattern, with
        /// agcrDecimalUpdate.
        /// </summary>
        private void agcrTrackBar_Scroll(object sender, System.EventArgs e)
        {
            agcrDecimalUpdate.Scroll();
        }

        private void agcrTrackBar_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            agcrDecimalUpdate.MouseUp();
        }

        /// <summary>
        /// A typed release value reaches its helper only when Enter is pressed.
        /// </summary>
        private void agcrTextBox_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter ||
                e.KeyCode == Keys.Return)
            {
                agcrDecimalUpdate.KeyDown();
            }
        }

        /// <summary>
        /// The gated attack slider passes its events to agcagDecimalUpdate.
        /// </summary>
        private void agcagTrackBar_Scroll(object sender, System.EventArgs e)
        {
            agcagDecimalUpdate.Scroll();
        }

        private void agcagTrackBar_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            agcagDecimalUpdate.MouseUp();
        }

        /// <summary>
        /// A typed gated attack value reaches its helper only when Enter is pressed.
        /// </summary>
        private void agcagTextBox_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter ||
                e.KeyCode == Keys.Return)
            {
                agcagDecimalUpdate.KeyDown();
            }
        }

        /// <summary>
        /// The gated release slider passes its events to agcrgDecimalUpdate.
        /// </summary>
        private void agcrgTrackBar_Scroll(object sender, System.EventArgs e)
        {
            agcrgDecimalUpdate.Scroll();
        }

        private void agcrgTrackBar_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            agcrgDecimalUpdate.MouseUp();
        }

        /// <summary>
        /// A typed gated release value reaches its helper only when Enter is pressed.
        /// </summary>
        private void agcrgTextBox_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter ||
                e.KeyCode == Keys.Return)
            {
                agcrgDecimalUpdate.KeyDown();
            }
        }

        /// <summary>
        /// Builds the AGC mode radio group, decimal sliders for gate and maximum gain in dB, and
        /// integer sliders for positive and negative slope.
        /// </summary>
        private void InitAGCAdvanced()
        {
            // last_radiobutton and suspend_update are passed in, so this helper shares that form
            // state with the other helpers built from them, such as cmponCheckBoxUpdate. Each
            // RadioButtonGroup pairs a button with an integer: Off 0, Norm 1, Low 2, Mid 3, High
            // 4. Checking Mid therefore pairs with 3.
            agcmodeButtonUpdate = new EvnoTra.Controls.Utils.UpdateRadioButton(
                this,
                coms,
                last_radiobutton,
                suspend_update,
                "agcmode",
                new RadioButtonGroup [] {
					new RadioButtonGroup(agcmodeRadioButtonOff, 0),
					new RadioButtonGroup(agcmodeRadioButtonNorm, 1),
					new RadioButtonGroup(agcmodeRadioButtonLow, 2),
					new RadioButtonGroup(agcmodeRadioButtonMid, 3),
					new RadioButtonGroup(agcmodeRadioButtonHigh, 4)
                });

            // One tooltip is set per mode button, naming the mode it selects.
            ToolTip agcmodeRadioButtonOff_tooltip = master_tooltip.StandardTip();
            agcmodeRadioButtonOff_tooltip.SetToolTip(this.agcmodeRadioButtonOff, "Set AGC Mode (Off)");

            ToolTip agcmodeRadioButtonNorm_tooltip = master_tooltip.StandardTip();
            agcmodeRadioButtonNorm_tooltip.SetToolTip(this.agcmodeRadioButtonNorm, "Set AGC Mode (Normal)");

            ToolTip agcmodeRadioButtonLow_tooltip = master_tooltip.StandardTip();
            agcmodeRadioButtonLow_tooltip.SetToolTip(this.agcmodeRadioButtonLow, "Set AGC Mode (Adv Low)");

            ToolTip agcmodeRadioButtonMid_tooltip = master_tooltip.StandardTip();
            agcmodeRadioButtonMid_tooltip.SetToolTip(this.agcmodeRadioButtonMid, "Set AGC Mode (Adv Mid)");

            ToolTip agcmodeRadioButtonHigh_tooltip = master_tooltip.StandardTip();
            agcmodeRadioButtonHigh_tooltip.SetToolTip(this.agcmodeRadioButtonHigh, "Set AGC Mode (Adv High)");


            // Only Scroll and MouseUp are attached for the gate. Unlike the four AGC times, no
            // KeyDown handler is added for agcgateTextBox, so pressing Enter there calls no helper
            // from this method.
            agcgateTrackBar.Scroll += new System.EventHandler(this.agcgateTrackBar_Scroll);
            agcgateTrackBar.MouseUp += new System.Windows.Forms.MouseEventHandler(this.agcgateTrackBar_MouseUp);

            // The first literal is -50 here and the unit is "dB". The maximum gain slider below
            // passes 0 in the same place.
            agcgateDecimalUpdate = new EvnoTra.Controls.Utils.UpdateDecimalSlider(
                this,
                coms,
                agcgateTrackBar,
                agcgateTextBox,
                -50,
                agcgateTrackBar.Maximum,
                1,
                "agcgate",
                "dB");

            ToolTip agcgateTrackBar_tooltip = master_tooltip.StandardTip();
            agcgateTrackBar_tooltip.SetToolTip(this.agcgateTrackBar, "Set AGC Gate (dB)");


            agcmaxgTrackBar.Scroll += new System.EventHandler(this.agcmaxgTrackBar_Scroll);
            agcmaxgTrackBar.MouseUp += new System.Windows.Forms.MouseEventHandler(this.agcmaxgTrackBar_MouseUp);

            // Maximum gain passes 0 as its first literal and, like the gate, is not hooked to a
            // KeyDown handler.
            agcmaxgDecimalUpdate = new EvnoTra.Controls.Utils.UpdateDecimalSlider(
                this,
                coms,
                agcmaxgTrackBar,
                agcmaxgTextBox,
                0,
                agcmaxgTrackBar.Maximum,
                1,
                "agcmaxg",
                "dB");

            ToolTip agcmaxgTrackBar_tooltip = master_tooltip.StandardTip();
            agcmaxgTrackBar_tooltip.SetToolTip(this.agcmaxgTrackBar, "Set AGC Max Gain (dB)");

            
            // The integer sliders attach only MouseUp, so the helper is called once per release
            // rather than on every scroll step. They pass null where the decimal sliders pass a
            // text box, use the track bar's own Minimum and Maximum, and give an empty unit.
            agcpslopTrackBar.MouseUp += new System.Windows.Forms.MouseEventHandler(this.agcpslopTrackBar_MouseUp);

            agcpslopIntegerUpdate = new EvnoTra.Controls.Utils.UpdateIntegerSlider(
                this,
                coms,
                agcpslopTrackBar,
                null,
                agcpslopTrackBar.Minimum,
                agcpslopTrackBar.Maximum,
                "agcpslop",
                string.Empty);

            ToolTip agcpslopTrackBar_tooltip = master_tooltip.StandardTip();
            agcpslopTrackBar_tooltip.SetToolTip(this.agcpslopTrackBar, "Set AGC Positive Slope");


            // Negative slope repeats the positive slope wiring with key "agcnslop".
            agcnslopTrackBar.MouseUp += new System.Windows.Forms.MouseEventHandler(this.agcnslopTrackBar_MouseUp);

            agcnslopIntegerUpdate = new EvnoTra.Controls.Utils.UpdateIntegerSlider(
                this,
                coms,
                agcnslopTrackBar,
                null,
                agcnslopTrackBar.Minimum,
                agcnslopTrackBar.Maximum,
                "agcnslop",
                string.Empty);

            ToolTip agcnslopTrackBar_tooltip = master_tooltip.StandardTip();
            agcnslopTrackBar_tooltip.SetToolTip(this.agcnslopTrackBar, "Set AGC Negative Slope");
        }

        /// <summary>
        /// Each mode button passes itself to the shared helper. A switch raises CheckedChanged for
        /// both the old button and the new one, so the helper sees two calls.
        /// </summary>
        private void agcmodeRadioButtonOff_CheckedChanged(object sender, System.EventArgs e)
        {
            agcmodeButtonUpdate.CheckChanged(agcmodeRadioButtonOff);
        }

        private void agcmodeRadioButtonNorm_CheckedChanged(object sender, System.EventArgs e)
        {
            agcmodeButtonUpdate.CheckChanged(agcmodeRadioButtonNorm);
        }

        private void agcmodeRadioButtonLow_CheckedChanged(object sender, System.EventArgs e)
        {
            agcmodeButtonUpdate.CheckChanged(agcmodeRadioButtonLow);
        }

        private void agcmodeRadioButtonMid_CheckedChanged(object sender, System.EventArgs e)
        {
            agcmodeButtonUpdate.CheckChanged(agcmodeRadioButtonMid);
        }

        private void agcmodeRadioButtonHigh_CheckedChanged(object sender, System.EventArgs e)
        {
            agcmodeButtonUpdate.CheckChanged(agcmodeRadioButtonHigh);
        }

        /// <summary>
        /// The gate slider passes drag steps and the release to agcgateDecimalUpdate.
        /// </summary>
        private void agcgateTrackBar_Scroll(object sender, System.EventArgs e)
        {
            agcgateDecimalUpdate.Scroll();
        }

        private void agcgateTrackBar_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            agcgateDecimalUpdate.MouseUp();
        }

        /// <summary>
        /// The maximum gain slider passes drag steps and the release to agcmaxgDecimalUpdate.
        /// </summary>
        private void agcmaxgTrackBar_Scroll(object sender, System.EventArgs e)
        {
            agcmaxgDecimalUpdate.Scroll();
        }

        private void agcmaxgTrackBar_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            agcmaxgDecimalUpdate.MouseUp();
        }

        /// <summary>
        /// The slope sliders have no Scroll handler, so each drag reaches the helper once, on
        /// release.
        /// </summary>
        private void agcpslopTrackBar_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            agcpslopIntegerUpdate.MouseUp();
        }

        private void agcnslopTrackBar_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            agcnslopIntegerUpdate.MouseUp();
        }

        /// <summary>
        /// Builds the compressor's on/off check box helper, with key "cmpon", and integer sliders
        /// for attack and release.
        /// </summary>
        private void InitCompressor()
        {
            // The check box helper receives the same suspend_update passed to the radio group
            // helpers.
            cmponCheckBoxUpdate = new EvnoTra.Controls.Utils.UpdateCheckBox(
                this,
                coms,
                cmponCheckBox,
                suspend_update,
                "cmpon");

            ToolTip cmponCheckBox_tooltip = master_tooltip.StandardTip();
            cmponCheckBox_tooltip.SetToolTip(this.cmponCheckBox, "Set Compressor On/Off");
            

            // Like the AGC slopes, the compressor attack passes only MouseUp, with a null text box
            // and an empty unit.
            cmpaTrackBar.MouseUp += new System.Windows.Forms.MouseEventHandler(this.cmpaTrackBar_MouseUp);

            cmpaIntegerUpdate = new EvnoTra.Controls.Utils.UpdateIntegerSlider(
                this,
                coms,
                cmpaTrackBar,
                null,
                cmpaTrackBar.Minimum,
                cmpaTrackBar.Maximum,
                "cmpa",
                string.Empty);

            ToolTip cmpaTrackBar_tooltip = master_tooltip.StandardTip();
            cmpaTrackBar_tooltip.SetToolTip(this.cmpaTrackBar, "Set Compressor Attack");


            // Compressor release repeats the attack wiring with key "cmpr".
            cmprTrackBar.MouseUp += new System.Windows.Forms.MouseEventHandler(this.cmprTrackBar_MouseUp);

            cmprIntegerUpdate = new EvnoTra.Controls.Utils.UpdateIntegerSlider(
                this,
                coms,
                cmprTrackBar,
                null,
                cmprTrackBar.Minimum,
                cmprTrackBar.Maximum,
                "cmpr",
                string.Empty);

            ToolTip cmprTrackBar_tooltip = master_tooltip.StandardTip();
            cmprTrackBar_tooltip.SetToolTip(this.cmprTrackBar, "Set Compressor Release");
        }

        /// <summary>
        /// Every change of check state is passed on without arguments, because the helper already
        /// holds cmponCheckBox.
        /// </summary>
        private void cmponCheckBox_CheckedChanged(object sender, System.EventArgs e)
        {
            cmponCheckBoxUpdate.CheckChanged();
        }

        /// <summary>
        /// The compressor attack slider reaches its helper once per mouse release.
        /// </summary>
        private void cmpaTrackBar_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            cmpaIntegerUpdate.MouseUp();
        }

        /// <summary>
        /// The compressor release slider reaches its helper once per mouse release.
        /// </summary>
        private void cmprTrackBar_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            cmprIntegerUpdate.MouseUp();
        }
	}
}
