/*
 * Wires the expert-mode panels of the main form (parametric EQ, wideband and HF limiter, clipper
 * and input) to helper objects, each bound to a track bar, text box or radio button group, a
 * string key and the shared coms object. Each Init method subscribes the control events, builds
 * the helper with its bounds, key and unit suffix, and gives each control its own tooltip. The
 * event handlers then only forward Scroll, MouseUp, Return-key and CheckedChanged events to the
 * matching helper, so any handler that is not attached here depends on its Init method having
 * already assigned the helper field. A lock button turns the same eight group boxes on or off and
 * keeps its state in its own caption.
 */
using System;
using System.Windows.Forms;
using EvnoTra;
using EvnoTra.Controls;
using EvnoTra.Connections;
using EvnoTra.Controls.Utils;
using EvnoTra.Utils;

namespace WelroTo
{
	/// <summary>
	/// Summary description for MainForm.
	/// </summary>
	partial class MainForm : Form
	{
		///
		/// Initialise Parametric EQ
		///
		private void InitParametricEQ()
		{
			// EQ GAIN INITIALISE
			eqgainTrackBar.Scroll += new EventHandler(eqgainTrackBar_Scroll);
			// MouseUp is hooked as well as Scroll, so the helper hears about both the drag and the
			// release; what each call does is left to UpdateAltIntegerSlider.
			eqgainTrackBar.MouseUp += new MouseEventHandler(eqgainTrackBar_MouseUp);
			// The track bar's own Minimum and Maximum are passed as bounds, so a range changed in
			// the designer carries through to the helper; the suffix " dB" keeps its leading
			// space.
			eqgainAltIntegerUpdate = new UpdateAltIntegerSlider(this, coms, eqgainTrackBar, eqgainTextBox, eqgainTrackBar.Minimum, eqgainTrackBar.Maximum, "eqgain",	" dB");
			// Each control gets a separate ToolTip from master_tooltip.StandardTip rather than
			// sharing one instance.
			ToolTip eqgaintooltip = master_tooltip.StandardTip();
			eqgaintooltip.SetToolTip(this.eqgainTrackBar, "Set EQ Gain (dB)");

			// EQ FREQUENCY INITIALISE
			eqfreqTrackBar.Scroll += new EventHandler(eqfreqTrackBar_Scroll);
			eqfreqTrackBar.MouseUp += new MouseEventHandler(eqfreqTrackBar_MouseUp);
			// The decimal helper takes one more number after the maximum (10 here) than the
			// integer helper above; the key is "eqfreqx100".
			eqfreqAltDecimalUpdate = new UpdateAltDecimalSlider(this, coms, eqfreqTrackBar, eqfreqTextBox, eqfreqTrackBar.Minimum, eqfreqTrackBar.Maximum, 10, "eqfreqx100", " kHz");
			ToolTip eqfreqtooltip = master_tooltip.StandardTip();
			eqfreqtooltip.SetToolTip(this.eqfreqTrackBar, "Set EQ Frequency (Hz)");

			// EQ Q INITIALISE
			eqqTrackBar.Scroll += new EventHandler(eqqTrackBar_Scroll);
			eqqTrackBar.MouseUp += new MouseEventHandler(eqqTrackBar_MouseUp);
			// Track bar positions index into 32 label strings instead of numeric bounds. Positions
			// 0 to 6 and 30 to 31 hold three spaces and show blank text. Position 7 shows "3.2",
			// both 19 and 20 show "1.0", and 27 to 29 all show "0.6". Labels fall as the index
			// rises, so moving the thumb right shows smaller values.
			eqqAltIndexUpdate = new UpdateAltIndexSlider(this, coms, eqqTrackBar, eqqTextBox, new string[] { "   ", "   ", "   ", "   ", "   ", "   ", "   ", "3.2", "2.8", "2.4", "2.2", "2.0", "1.8", "1.6", "1.5", "1.4", "1.3", "1.2", "1.1", "1.0", "1.0", "0.9", "0.9", "0.8", "0.8", "0.7", "0.7", "0.6", "0.6", "0.6", "   ", "   " }, "eqqx10");
			ToolTip eqqtooltip = master_tooltip.StandardTip();
			eqqtooltip.SetToolTip(this.eqqTrackBar, "Set EQ Q");
			// EQ Q INITIALISE COMPLETE
		}
		/// <summary>
		/// handle eqgain test trackbar event
		/// </summary>
		private void eqgainTrackBar_Scroll(object sender, EventArgs e)
		{
			// Forwards the drag to the helper; sender and e are not read.
			eqgainAltIntegerUpdate.Scroll();
		}
		/// <summary>
		/// handle eqgain trackbar mouseup event
		/// </summary>
		private void eqgainTrackBar_MouseUp(object sender, MouseEventArgs e)
		{
			// MouseUp fires for any mouse button, and no button check is made here, so a release
			// of any button reaches the helper.
			eqgainAltIntegerUpdate.MouseUp();
		}
		/// <summary>
		/// handle eqfreq test trackbar event
		/// </summary>
		private void eqfreqTrackBar_Scroll(object sender, EventArgs e)
		{
			eqfreqAltDecimalUpdate.Scroll();
		}
		/// <summary>
		/// handle eqfreq trackbar mouseup event
		/// </summary>
		private void eqfreqTrackBar_MouseUp(object sender, MouseEventArgs e)
		{
			eqfreqAltDecimalUpdate.MouseUp();
		}
		/// <summary>
		/// handle eqq test trackbar event
		/// </summary>
		private void eqqTrackBar_Scroll(object sender, EventArgs e)
		{
			eqqAltIndexUpdate.Scroll();
		}
		/// <summary>
		/// handle eqq trackbar mouseup event
		/// </summary>
		private void eqqTrackBar_MouseUp(object sender, MouseEventArgs e)
		{
			eqqAltIndexUpdate.MouseUp();
		}
		///
		///	Initialise unlock screen
		///
		private void InitUnlock()
		{
			// Shows the same locked help text as EnableExpertModePanels(false), but on its own
			// does not disable the group boxes or set the button caption.
			unlockRichTextBox.Rtf = help_text.AmproUnlock;
		}
		///
		///	ENABLE EXPERT MODE PANELS
		///
		private void EnableExpertModePanels(bool enable)
		{
			// Both branches set the same eight group boxes, the button caption and the help text.
			// The caption written here is the only record of the lock state that
			// unlockButton_Click reads.
			if(!enable)
			{
				GBAGCBasic.Enabled = false;
				GBAGCAdvanced.Enabled = false;
				GBCompressor.Enabled = false;
				GBLimiterBasic.Enabled = false;
				GBLimiterAdvanced.Enabled = false;
				GBLimiterHF.Enabled = false;
				GBClipper.Enabled = false;
				GBParametric.Enabled = false;
				// The caption "Unlock" marks the locked state; the click handler compares against
				// this exact string.
				unlockButton.Text = "Unlock";
				unlockRichTextBox.Rtf = help_text.AmproUnlock;
			}
			else
			{
				GBAGCBasic.Enabled = true;
				GBAGCAdvanced.Enabled = true;
				GBCompressor.Enabled = true;
				GBLimiterBasic.Enabled = true;
				GBLimiterAdvanced.Enabled = true;
				GBLimiterHF.Enabled = true;
				GBClipper.Enabled = true;
				GBParametric.Enabled = true;
				// Once the caption is "Lock", the click handler's comparison with "Unlock" fails,
				// so the next click locks again.
				unlockButton.Text = "Lock";
				unlockRichTextBox.Rtf = help_text.AmproLock;
			}
		}
		/// <summary>
		/// Toggles expert mode using only unlockButton.Text as state. For example, with the caption
		/// "Unlock" a click enables the panels and sets the caption to "Lock", and a second click
		/// reverses both.
		/// </summary>
		private void unlockButton_Click(object sender, EventArgs e)
		{
			// string.Equals is ordinal and case-sensitive, so any caption other than exactly
			// "Unlock" counts as unlocked, and the click then locks.
			if(unlockButton.Text.Equals("Unlock"))
				EnableExpertModePanels(true);
			else
				EnableExpertModePanels(false);
		}
		///
		/// Initialise LimiterBasic Panel
		///
		private void InitLimiterBasic()
		{
			// WB DRIVE INITIALISE
			wbdriveTrackBar.Scroll += new EventHandler(wbdriveTrackBar_Scroll);
			wbdriveTrackBar.MouseUp += new MouseEventHandler(wbdriveTrackBar_MouseUp);
			// The minimum is the literal 0, not the track bar's Minimum, so this bound does not
			// follow the designer. wbgate below does the same with -40, and aingain with -8.
			wbdriveDecimalUpdate = new UpdateDecimalSlider(this, coms, wbdriveTrackBar, wbdriveTextBox, 0, wbdriveTrackBar.Maximum, 1, "wbdrive", "dB");
			ToolTip wbdrivetooltip = master_tooltip.StandardTip();
			wbdrivetooltip.SetToolTip(this.wbdriveTrackBar, "Set Limiter Wideband Drive (dB)");

			// WB GATE INITIAL
			wbgateTrackBar.Scroll += new EventHandler(wbgateTrackBar_Scroll);
			wbgateTrackBar.MouseUp += new MouseEventHandler(wbgateTrackBar_MouseUp);
			// The lower bound -40 is fixed here, while the upper bound still comes from the track
			// bar.
			wbgateDecimalUpdate = new UpdateDecimalSlider(this, coms, wbgateTrackBar, wbgateTextBox, -40, wbgateTrackBar.Maximum, 1, "wbgate", "dB");
			ToolTip wbgatetooltip = master_tooltip.StandardTip();
			wbgatetooltip.SetToolTip(this.wbgateTrackBar, "Set Limiter Wideband Gate (dB)");
		}
		/// <summary>
		/// handle WB drive trackbar event
		/// </summary>
		private void wbdriveTrackBar_Scroll(object sender, EventArgs e)
		{
			wbdriveDecimalUpdate.Scroll();
		}
		/// <summary>
		/// handle wbdrive trackbar mouseup event
		/// </summary>
		private void wbdriveTrackBar_MouseUp(object sender, MouseEventArgs e)
		{
			wbdriveDecimalUpdate.MouseUp();
		}
		/// <summary>
		/// handle WB gate trackbar event
		/// </summary>
		private void wbgateTrackBar_Scroll(object sender, EventArgs e)
		{
			wbgateDecimalUpdate.Scroll();
		}
		/// <summary>
		/// handle wbgate trackbar mouseup event
		/// </summary>
		private void wbgateTrackBar_MouseUp(object sender, MouseEventArgs e)
		{
			wbgateDecimalUpdate.MouseUp();
		}
		///
		/// Initialise LimiterAdvanced Panel
		///
		private void InitLimiterAdvanced()
		{
			// WBFA Init
			wbfaTrackBar.Scroll += new EventHandler(wbfaTrackBar_Scroll);
			wbfaTrackBar.MouseUp += new MouseEventHandler(wbfaTrackBar_MouseUp);
			// These limiter controls also accept typed values: the text box KeyDown handler passes
			// Return on to the helper, which the tooltip describes as "press enter to evaluate".
			wbfaTextBox.KeyDown += new KeyEventHandler(wbfaTextBox_KeyDown);
			// Four of the five helpers in this method get a literal minimum of 1; wbrg uses its
			// track bar's Minimum. The number after the maximum varies per control: 2, 20, 20, 5
			// and 1.
			wbfaDecimalUpdate = new UpdateDecimalSlider(this, coms, wbfaTrackBar, wbfaTextBox, 1, wbfaTrackBar.Maximum, 2, "wbfa", "m");
			ToolTip wbfatooltip = master_tooltip.StandardTip();
			wbfatooltip.SetToolTip(this.wbfaTrackBar, "Set Limiter Wideband Peak Attack (milliseconds)");
			ToolTip wbfatooltip2 = master_tooltip.StandardTip();
			wbfatooltip2.SetToolTip(this.wbfaTextBox, "Fine tune Limiter Wideband Peak Attack (milliseconds) - press enter to evaluate");

			// WBFR INIT
			wbfrTrackBar.Scroll += new EventHandler(wbfrTrackBar_Scroll);
			wbfrTrackBar.MouseUp += new MouseEventHandler(wbfrTrackBar_MouseUp);
			wbfrTextBox.KeyDown += new KeyEventHandler(wbfrTextBox_KeyDown);
			wbfrDecimalUpdate = new UpdateDecimalSlider(this, coms, wbfrTrackBar, wbfrTextBox, 1, wbfrTrackBar.Maximum, 20, "wbfr", "s");
			ToolTip wbfrtooltip = master_tooltip.StandardTip();
			wbfrtooltip.SetToolTip(this.wbfrTrackBar, "Set Limiter Wideband Peak Release (seconds)");
			ToolTip wbfrtooltip2 = master_tooltip.StandardTip();
			wbfrtooltip2.SetToolTip(this.wbfrTextBox, "Fine tune Limiter Wideband Peak Release (milliseconds) - press enter to evaluate");

			// WBSA INIT
			wbsaTrackBar.Scroll += new EventHandler(wbsaTrackBar_Scroll);
			wbsaTrackBar.MouseUp += new MouseEventHandler(wbsaTrackBar_MouseUp);
			wbsaTextBox.KeyDown += new KeyEventHandler(wbsaTextBox_KeyDown);
			wbsaDecimalUpdate = new UpdateDecimalSlider(this, coms, wbsaTrackBar, wbsaTextBox, 1, wbsaTrackBar.Maximum, 20, "wbsa", "s");
			ToolTip wbsatooltip = master_tooltip.StandardTip();
			wbsatooltip.SetToolTip(this.wbsaTrackBar, "Set Limiter Wideband Platform Attack (seconds)");
			ToolTip wbsatooltip2 = master_tooltip.StandardTip();
			wbsatooltip2.SetToolTip(this.wbsaTextBox, "Fine tune Limiter Wideband Platform Attack (seconds) - press enter to evaluate");

			// WBSR INIT
			wbsrTrackBar.Scroll += new EventHandler(wbsrTrackBar_Scroll);
			wbsrTrackBar.MouseUp += new MouseEventHandler(wbsrTrackBar_MouseUp);
			wbsrTextBox.KeyDown += new KeyEventHandler(wbsrTextBox_KeyDown);
			wbsrDecimalUpdate = new UpdateDecimalSlider(this, coms, wbsrTrackBar, wbsrTextBox, 1, wbsrTrackBar.Maximum, 5, "wbsr", "s");
			ToolTip wbsrtooltip = master_tooltip.StandardTip();
			wbsrtooltip.SetToolTip(this.wbsrTrackBar, "Set Limiter Wideband Platform Release (seconds)");
			ToolTip wbsrtooltip2 = master_tooltip.StandardTip();
			wbsrtooltip2.SetToolTip(this.wbsrTextBox, "Fine tune Limiter Wideband Platform Release (seconds) - press enter to evaluate");

			// WBRG INIT
			wbrgTrackBar.Scroll += new EventHandler(wbrgTrackBar_Scroll);
			wbrgTrackBar.MouseUp += new MouseEventHandler(wbrgTrackBar_MouseUp);
			wbrgTextBox.KeyDown += new KeyEventHandler(wbrgTextBox_KeyDown);
			wbrgDecimalUpdate = new UpdateDecimalSlider(this, coms, wbrgTrackBar, wbrgTextBox, wbrgTrackBar.Minimum, wbrgTrackBar.Maximum, 1, "wbrg", "s");
			ToolTip wbrgtooltip = master_tooltip.StandardTip();
			wbrgtooltip.SetToolTip(this.wbrgTrackBar, "Set Limiter Wideband Gated Release (seconds)");
			ToolTip wbrgtooltip2 = master_tooltip.StandardTip();
			wbrgtooltip2.SetToolTip(this.wbrgTextBox, "Fine tune Limiter Wideband Gated Release (seconds) - press enter to evaluate");
		}
		/// <summary>
		/// handle WBFA trackbar event
		/// </summary>
		private void wbfaTrackBar_Scroll(object sender, EventArgs e)
		{
			wbfaDecimalUpdate.Scroll();
		}
		/// <summary>
		/// handle wbfa trackbar mouseup event
		/// </summary>
		private void wbfaTrackBar_MouseUp(object sender, MouseEventArgs e)
		{
			wbfaDecimalUpdate.MouseUp();
		}
		/// <summary>
		/// handle WBFA textbox event
		/// </summary>
		private void wbfaTextBox_KeyDown(object sender, KeyEventArgs e)
		{
			// Only Return is passed on; other keys, including Tab, leave the typed text unapplied.
			// The helper's KeyDown takes no argument, so it must read the text box itself.
			// e.Handled is not set, so the text box still receives the key.
			if(e.KeyCode == Keys.Return || e.KeyCode==Keys.Return)
			{
				// Called once per Return press; holding the key repeats KeyDown, and each repeat
				// reaches the helper.
				wbfaDecimalUpdate.KeyDown();
			}
		}
		/// <summary>
		/// handle WBFR trackbar event
		/// </summary>
		private void wbfrTrackBar_Scroll(object sender, EventArgs e)
		{
			wbfrDecimalUpdate.Scroll();
		}
		/// <summary>
		/// handle wbfr trackbar mouseup event
		/// </summary>
		private void wbfrTrackBar_MouseUp(object sender, MouseEventArgs e)
		{
			wbfrDecimalUpdate.MouseUp();
		}
		/// <summary>
		/// handle WBFR textbox event
		/// </summary>
		private void wbfrTextBox_KeyDown(object sender, KeyEventArgs e)
		{
			// Same Return-only filter as wbfaTextBox_KeyDown.
			if(e.KeyCode == Keys.Return || e.KeyCode==Keys.Return)
			{
				wbfrDecimalUpdate.KeyDown();
			}
		}
		/// <summary>
		/// handle WBSA trackbar event
		/// </summary>
		private void wbsaTrackBar_Scroll(object sender, EventArgs e)
		{
			wbsaDecimalUpdate.Scroll();
		}
		/// <summary>
		/// handle wbsa trackbar mouseup event
		/// </summary>
		private void wbsaTrackBar_MouseUp(object sender, MouseEventArgs e)
		{
			wbsaDecimalUpdate.MouseUp();
		}
		/// <summary>
		/// handle WBSA textbox event
		/// </summary>
		private void wbsaTextBox_KeyDown(object sender, KeyEventArgs e)
		{
			// Same Return-only filter as wbfaTextBox_KeyDown.
			if(e.KeyCode == Keys.Return || e.KeyCode==Keys.Return)
			{
				wbsaDecimalUpdate.KeyDown();
			}
		}
		/// <summary>
		/// handle WBSR trackbar event
		/// </summary>
		private void wbsrTrackBar_Scroll(object sender, EventArgs e)
		{
			wbsrDecimalUpdate.Scroll();
		}
		/// <summary>
		/// handle wbsr trackbar mouseup event
		/// </summary>
		private void wbsrTrackBar_MouseUp(object sender, MouseEventArgs e)
		{
			wbsrDecimalUpdate.MouseUp();
		}
		/// <summary>
		/// handle WBSR textbox event
		/// </summary>
		private void wbsrTextBox_KeyDown(object sender, KeyEventArgs e)
		{
			// Same Return-only filter as wbfaTextBox_KeyDown.
			if(e.KeyCode == Keys.Return || e.KeyCode==Keys.Return)
			{
				wbsrDecimalUpdate.KeyDown();
			}
		}
		/// <summary>
		/// handle WBRG trackbar event
		/// </summary>
		private void wbrgTrackBar_Scroll(object sender, EventArgs e)
		{
			wbrgDecimalUpdate.Scroll();
		}
		/// <summary>
		/// handle wbrg trackbar mouseup event
		/// </summary>
		private void wbrgTrackBar_MouseUp(object sender, MouseEventArgs e)
		{
			wbrgDecimalUpdate.MouseUp();
		}
		/// <summary>
		/// handle WBRG textbox event
		/// </summary>
		private void wbrgTextBox_KeyDown(object sender, KeyEventArgs e)
		{
			// Same Return-only filter as wbfaTextBox_KeyDown.
			if(e.KeyCode == Keys.Return || e.KeyCode==Keys.Return)
			{
				wbrgDecimalUpdate.KeyDown();
			}
		}
		///
		///	Initialise LimiterHF Panel
		///
		private void InitLimiterHF()
		{
			// HFR INITIALISE
			hfrButtonUpdate = new UpdateRadioButton(this, coms, last_radiobutton, suspend_update, "hfr", new RadioButtonGroup(hfrSlowRadioButton, 0), new RadioButtonGroup(hfrMediumRadioButton, 1), new RadioButtonGroup(hfrFastRadioButton, 2));
			ToolTip hfrtooltip1 = master_tooltip.StandardTip();
			hfrtooltip1.SetToolTip(this.hfrSlowRadioButton, "Set HF Release to Slow");
			ToolTip hfrtooltip2 = master_tooltip.StandardTip();
			hfrtooltip2.SetToolTip(this.hfrMediumRadioButton, "Set HF Release to Medium");
			ToolTip hfrtooltip3 = master_tooltip.StandardTip();
			hfrtooltip3.SetToolTip(this.hfrFastRadioButton, "Set HF Release to Fast");

			// HFLIM INIT
			hflimTrackBar.Scroll += new EventHandler(hflimTrackBar_Scroll);
			hflimTrackBar.MouseUp += new MouseEventHandler(hflimTrackBar_MouseUp);
			hflimTextBox.KeyDown += new KeyEventHandler(hflimTextBox_KeyDown);
			// Bounds come from the track bar, the extra number is 10, and the text box accepts
			// typed values on Return.
			hflimDecimalUpdate = new UpdateDecimalSlider(this, coms, hflimTrackBar, hflimTextBox, hflimTrackBar.Minimum, hflimTrackBar.Maximum, 10, "hflim", "dB");
			ToolTip hflimtooltip = master_tooltip.StandardTip();
			hflimtooltip.SetToolTip(this.hflimTrackBar, "Set Limiter HF Threshold (dB)");
			ToolTip hflimtooltip2 = master_tooltip.StandardTip();
			hflimtooltip2.SetToolTip(this.hflimTextBox, "Fine tune Limiter HF Threshold (dB) - press enter to evaluate");
		}
		///
		///	HFR radio buttons
		///
		private void hfrSlowRadioButton_CheckedChanged(object sender, EventArgs e)
		{
			// These CheckedChanged handlers are not subscribed in this file. They dereference
			// hfrButtonUpdate, so InitLimiterHF must run before any of these buttons changes
			// state. WinForms raises CheckedChanged on both the button being cleared and the one
			// being checked, so one click yields two calls, each passing its own button.
			hfrButtonUpdate.CheckChanged(hfrSlowRadioButton);
		}
		private void hfrMediumRadioButton_CheckedChanged(object sender, EventArgs e)
		{
			hfrButtonUpdate.CheckChanged(hfrMediumRadioButton);
		}
		private void hfrFastRadioButton_CheckedChanged(object sender, EventArgs e)
		{
			hfrButtonUpdate.CheckChanged(hfrFastRadioButton);
		}
		/// <summary>
		/// handle HFLIM trackbar event
		/// </summary>
		private void hflimTrackBar_Scroll(object sender, EventArgs e)
		{
			hflimDecimalUpdate.Scroll();
		}
		/// <summary>
		/// handle hflim trackbar mouseup event
		/// </summary>
		private void hflimTrackBar_MouseUp(object sender, MouseEventArgs e)
		{
			hflimDecimalUpdate.MouseUp();
		}
		/// <summary>
		/// handle HFLIM textbox event
		/// </summary>
		private void hflimTextBox_KeyDown(object sender, KeyEventArgs e)
		{
			if(e.KeyCode == Keys.Return || e.KeyCode==Keys.Return)
			{
				hflimDecimalUpdate.KeyDown();
			}
		}
		///
		/// Initialise Clipper Panel
		///
		private void InitClipper()
		{
			// CLPDRV INITIALISE
			clpdrvTrackBar.Scroll += new EventHandler(clpdrvTrackBar_Scroll);
			clpdrvTrackBar.MouseUp += new MouseEventHandler(clpdrvTrackBar_MouseUp);
			// The suffix here has a leading space, " dB", unlike the "dB" used by the limiter and
			// input helpers.
			clpdrvDecimalUpdate = new UpdateDecimalSlider(this, coms, clpdrvTrackBar, clpdrvTextBox, clpdrvTrackBar.Minimum, clpdrvTrackBar.Maximum, 10, "clpdrv", " dB");
			ToolTip clpdrvtooltip = master_tooltip.StandardTip();
			clpdrvtooltip.SetToolTip(this.clpdrvTrackBar, "Set Clipper Drive (dB)");

			// CLPPOS INITIALISE
			clpposTrackBar.Scroll += new EventHandler(clpposTrackBar_Scroll);
			clpposTrackBar.MouseUp += new MouseEventHandler(clpposTrackBar_MouseUp);
			// The integer helper takes no extra number after the maximum, unlike the decimal
			// helper just above.
			clpposIntegerUpdate = new UpdateIntegerSlider(this, coms, clpposTrackBar, clpposTextBox, clpposTrackBar.Minimum, clpposTrackBar.Maximum, "clppos", " %");
			ToolTip clpdrvtooltip2 = master_tooltip.StandardTip();
			clpdrvtooltip2.SetToolTip(this.clpposTrackBar, "Set Clipper Positive Peaks");
		}
		/// <summary>
		/// handle CLPDRV test trackbar event
		/// </summary>
		private void clpdrvTrackBar_Scroll(object sender, EventArgs e)
		{
			clpdrvDecimalUpdate.Scroll();
		}
		/// <summary>
		/// handle CLPDRV trackbar mouseup event
		/// </summary>
		private void clpdrvTrackBar_MouseUp(object sender, MouseEventArgs e)
		{
			clpdrvDecimalUpdate.MouseUp();
		}
		/// <summary>
		/// handle CLPPOS test trackbar event
		/// </summary>
		private void clpposTrackBar_Scroll(object sender, EventArgs e)
		{
			clpposIntegerUpdate.Scroll();
		}
		/// <summary>
		/// handle CLPPOS trackbar mouseup event
		/// </summary>
		private void clpposTrackBar_MouseUp(object sender, MouseEventArgs e)
		{
			clpposIntegerUpdate.MouseUp();
		}
		///
		/// Initialise INPUT Panel
		///
		private void InitInput()
		{
			// AESIN INITIALISE
			aesinButtonUpdate = new UpdateRadioButton(this, coms, last_radiobutton, suspend_update, "aesin", new RadioButtonGroup(aesinAlRadioButton, 0), new RadioButtonGroup(aesinAlrRadioButton, 1), new RadioButtonGroup(aesinArRadioButton, 2), new RadioButtonGroup(aesinD1RadioButton, 3), new RadioButtonGroup(aesinD12RadioButton, 4), new RadioButtonGroup(aesinD2RadioButton, 5), new RadioButtonGroup(aesinSwRadioButton, 6));
			ToolTip aesintooltip1 = master_tooltip.StandardTip();
			aesintooltip1.SetToolTip(this.aesinAlRadioButton, "Set for Analogue Input");
			ToolTip aesintooltip2 = master_tooltip.StandardTip();
			aesintooltip2.SetToolTip(this.aesinAlrRadioButton, "Set for Digital Input");

			// 88 RATE INITIALISE
			rate88ButtonUpdate = new UpdateRadioButton(this, coms, last_radiobutton, suspend_update, "rate88", new RadioButtonGroup(rate88zeroRadioButton, 0), new RadioButtonGroup(rate88oneRadioButton, 1));
			ToolTip rate88tooltip1 = master_tooltip.StandardTip();
			rate88tooltip1.SetToolTip(this.rate88zeroRadioButton, "Set AES Rate to 96/48");
			ToolTip rate88tooltip2 = master_tooltip.StandardTip();
			rate88tooltip2.SetToolTip(this.rate88oneRadioButton, "Set AES Rate to 88.2/44.1");

			// AINGAIN INITIALISE
			aingainTrackBar.Scroll += new EventHandler(aingainTrackBar_Scroll);
			aingainTrackBar.MouseUp += new MouseEventHandler(aingainTrackBar_MouseUp);
			// The fixed lower bound -8 replaces the track bar's Minimum; the upper bound still
			// comes from the track bar.
			aingainDecimalUpdate = new UpdateDecimalSlider(this, coms, aingainTrackBar, aingainTextBox, -8, aingainTrackBar.Maximum, 1, "aingain", "dB");
			ToolTip aingaintooltip = master_tooltip.StandardTip();
			aingaintooltip.SetToolTip(this.aingainTrackBar, "Set Analogue Input Gain (dB)");

			// HPFILNO INITIALISE
			hpfilnoTrackBar.MouseUp += new MouseEventHandler(hpfilnoTrackBar_MouseUp);
			hpfilnoIntegerUpdate = new UpdateIntegerSlider(this, coms, hpfilnoTrackBar, null, hpfilnoTrackBar.Minimum, hpfilnoTrackBar.Maximum, "hpfilno", String.Empty);
			ToolTip hpfilnotooltip = master_tooltip.StandardTip();
			hpfilnotooltip.SetToolTip(this.hpfilnoTrackBar, "Set Highpass Filter value (Hz)");

			// DINGAIN INITIALISE
			dingainTrackBar.Scroll += new EventHandler(dingainTrackBar_Scroll);
			dingainTrackBar.MouseUp += new MouseEventHandler(dingainTrackBar_MouseUp);
			// Both bounds come from the track bar; the extra number is 2.
			dingainDecimalUpdate = new UpdateDecimalSlider(this, coms, dingainTrackBar, dingainTextBox, dingainTrackBar.Minimum, dingainTrackBar.Maximum, 2, "dingain", "dB");
			ToolTip dingaintooltip = master_tooltip.StandardTip();
			dingaintooltip.SetToolTip(this.dingainTrackBar, "Set AES Input (dB)");
//			DINGAIN INITIALISE COMPLETE

//			PHROT INITIALISE
			phrotTrackBar.MouseUp += new MouseEventHandler(phrotTrackBar_MouseUp);
			// The helper is given five ascending decimal values (0, 6, 7, 8, 12) instead of
			// bounds. As with hpfilno, there is no text box and only MouseUp is hooked.
			phrotIndexUpdate = new UpdateIndexSlider(this, coms, phrotTrackBar, new decimal[] { 0, 6, 7, 8, 12 }, "phrot");
			ToolTip phrottooltip = master_tooltip.StandardTip();
			phrottooltip.SetToolTip(this.phrotTrackBar, "Set Phase Rotator values");
//			PHROT INITIALISE COMPLETE
		}
		///
		///	AESIN radio buttons
		///
		private void aesinAlRadioButton_CheckedChanged(object sender, EventArgs e)
		{
			// Like the hfr handlers, these aren't attached here and require InitInput to have
			// assigned aesinButtonUpdate first.
			aesinButtonUpdate.CheckChanged(aesinAlRadioButton);
		}
		private void aesinAlrRadioButton_CheckedChanged(object sender, EventArgs e)
		{
			aesinButtonUpdate.CheckChanged(aesinAlrRadioButton);
		}
		private void aesinArRadioButton_CheckedChanged(object sender, EventArgs e)
		{
			aesinButtonUpdate.CheckChanged(aesinArRadioButton);
		}
		private void aesinD1RadioButton_CheckedChanged(object sender, EventArgs e)
		{
			aesinButtonUpdate.CheckChanged(aesinD1RadioButton);
		}
		private void aesinD12RadioButton_CheckedChanged(object sender, EventArgs e)
		{
			aesinButtonUpdate.CheckChanged(aesinD12RadioButton);
		}
		private void aesinD2RadioButton_CheckedChanged(object sender, EventArgs e)
		{
			aesinButtonUpdate.CheckChanged(aesinD2RadioButton);
		}
		private void aesinSwRadioButton_CheckedChanged(object sender, EventArgs e)
		{
			aesinButtonUpdate.CheckChanged(aesinSwRadioButton);
		}
		///
		///	88 RATE radio buttons
		///
		private void rate88zeroRadioButton_CheckedChanged(object sender, EventArgs e)
		{
			// Requires rate88ButtonUpdate from InitInput; each click raises this for both the
			// cleared and the checked button.
			rate88ButtonUpdate.CheckChanged(rate88zeroRadioButton);
		}
		private void rate88oneRadioButton_CheckedChanged(object sender, EventArgs e)
		{
			rate88ButtonUpdate.CheckChanged(rate88oneRadioButton);
		}
		/// <summary>
		/// handle AINGAIN test trackbar event
		/// </summary>
		private void aingainTrackBar_Scroll(object sender, EventArgs e)
		{
			aingainDecimalUpdate.Scroll();
		}
		/// <summary>
		/// handle AINGAIN trackbar mouseup event
		/// </summary>
		private void aingainTrackBar_MouseUp(object sender, MouseEventArgs e)
		{
			aingainDecimalUpdate.MouseUp();
		}
		/// <summary>
		/// handle HPFILNO trackbar mouseup event
		/// </summary>
		private void hpfilnoTrackBar_MouseUp(object sender, MouseEventArgs e)
		{
			// The only event path into hpfilnoIntegerUpdate, because no Scroll handler is
			// attached.
			hpfilnoIntegerUpdate.MouseUp();
		}
		/// <summary>
		/// handle DINGAIN trackbar event
		/// </summary>
		private void dingainTrackBar_Scroll(object sender, EventArgs e)
		{
			dingainDecimalUpdate.Scroll();
		}
		/// <summary>
		/// handle DINGAIN trackbar mouseup event
		/// </summary>
		private void dingainTrackBar_MouseUp(object sender, MouseEventArgs e)
		{
			dingainDecimalUpdate.MouseUp();
		}
		/// <summary>
		/// handle phrot test trackbar event
		/// </summary>
		private void phrotTrackBar_MouseUp(object sender, MouseEventArgs e)
		{
			// The only event path into phrotIndexUpdate; dragging reports nothing until the mouse
			// is released.
			phrotIndexUpdate.MouseUp();
		}
	}
}
