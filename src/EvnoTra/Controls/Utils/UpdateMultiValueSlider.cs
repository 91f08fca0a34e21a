/*
 * Drives a track bar whose single position expands, through an EasyModePreset, into several device
 * settings. On MouseUp, the parameter name picks a preset method that maps the bar value to
 * name/value pairs, and each pair is sent through Coms.ManualSet. If a send fails, the bar rolls
 * back to the last accepted value. An accepted change is pushed to the undo stack. Update only
 * moves the bar to an incoming value and sends nothing.
 */
using System;
using System.Windows.Forms;
using EvnoTra.Connections;
using EvnoTra.Preset;
using EvnoTra.Utils;
using System.Collections;
using System.Globalization;

namespace EvnoTra.Controls.Utils {
	internal class UpdateMultiValueSlider {
		WelroTo.MainForm form;
		Coms coms;
		TrackBar trackbar;
		string parameter = string.Empty;
		int lastvalue;
		NumberStyles int_style = NumberStyles.Integer;

		public UpdateMultiValueSlider(WelroTo.MainForm form, Coms coms, TrackBar trackbar, string parameter) {
			this.form = form;
			this.coms = coms;
			this.trackbar = trackbar;
			this.parameter = parameter;
			this.lastvalue = trackbar.Value;
		}

		public void MouseUp(EasyModePreset preset) {
			if(!preset.Empty) {
				// Bars are stopped for the duration of the sends and restarted only if Coms still
				// reports a connection.
				coms.StopBars();

				// trackbar.Value is an int, so this calls the private overload directly and skips
				// string parsing.
				if(!UpdateComs(preset,trackbar.Value))
					trackbar.Value = lastvalue;
				else
					if(trackbar.Value != lastvalue) {
						lastvalue = trackbar.Value;
						this.form.updateUndoStack(parameter + " " + trackbar.Value.ToString());
					}

				if(coms.Connected)
					coms.StartBars();
			}
			else
				trackbar.Value = lastvalue;
		}

		public void Update(string value) {
			int ivalue = 0;
			try { ivalue = int.Parse(value,int_style); }
			catch(Exception ex) {
				form.blanketErrorReport("UpdateMultiValueSlider.Update Exception [" + ex.GetType().Name + "][Param: " + parameter + "][Value: " + value + "] Parse Error", ErrorType.StatusLog);
				return;
			}
			if(ivalue <= trackbar.Maximum && ivalue >= trackbar.Minimum) {
				trackbar.Value = ivalue;
				lastvalue = ivalue;
			}
			else
				this.form.blanketErrorReport("UpdateMultiValueSlider.Update Exception [Param \"" + parameter + "\" Has Value \"" + value + "\" Out Of Bounds]", ErrorType.StatusLog);
		}

		public bool UpdateComs(EasyModePreset preset, string value) {
			int ivalue = 0;
			try { ivalue = int.Parse(value,int_style); }
			catch(Exception ex) {
				form.blanketErrorReport("UpdateMultiValueSlider.Update Exception [" + ex.GetType().Name + "][Param: " + parameter + "][Value: " + value + "] Parse Error", ErrorType.StatusLog);
				return false;
			}
			// False comes back both for an empty preset and for text that fails to parse, such as
			// "abc".
			if(!preset.Empty)
				if(UpdateComs(preset, ivalue))
					return true;
			return false;
		}

		bool UpdateComs(EasyModePreset preset, int ivalue) {
			ArrayList array_list = null;
			switch(parameter) {
				case "capture_range":
					array_list = preset.capture_range_values(ivalue);
					break;
				case "correction":
					array_list = preset.correction_values(ivalue);
					break;
				case "correction_speed":
					array_list = preset.correction_speed_values(ivalue);
					break;
				case "loudness":
					array_list = preset.loudness_values(ivalue);
					break;
			}

			// Pairs whose length is not 2 are skipped. The first failed ManualSet ends the loop,
			// and settings earlier in the list have already been sent by then.
			foreach(string[] parray in array_list) {
				if(parray.Length == 2) {
					string inst = parray[0] + " " + parray[1];
					if(!coms.ManualSet(inst))
						return false;
				}
			}
			return true;
		}
	}
}
