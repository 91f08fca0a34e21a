/*
 * Loads and saves preset text for the main form. It reads the default EasyMode file, collects the
 * factory presets in the stream's folder, and opens or saves a preset through file dialogs,
 * choosing the stream type and extension from the current Easy or Expert mode. Failures inside
 * each method's try block are reported to the form's error handler rather than thrown, and the
 * caller gets an empty string, an empty list or a preset built from empty text.
 */
using EvnoTra.FileIO;
using EvnoTra.Utils;
using System;
using System.Collections;
using System.IO;
using System.Windows.Forms;
namespace EvnoTra.Preset
{
	internal class PresetFileIO
	{
		/// <summary>
		/// Used only to reach the form's blanketErrorReport in ReportError.
		/// </summary>
		private WelroTo.MainForm form;
		public PresetFileIO(WelroTo.MainForm form)
		{
			this.form = form;
		}
		public string LoadEasyModeDefaultFile()
		{
			try
			{
				using (IOStreamController iOStreamController = new EasyModeAppStream())
				{
					// Any failure while opening or reading is reported and yields an empty string.
					iOStreamController.Open("\\EasyAM.def");
					string result = iOStreamController.Read();
					return result;
				}
			}
			catch (Exception ex)
			{
				this.ReportError(string.Concat(new string[]
				{
					"PresetFileIO.ReadDefaultFile [",
					(ex.InnerException ?? ex).GetType().Name,
					"][",
					ex.Message,
					"] Error reading default EasyMode preset file"
				}));
			}
			return string.Empty;
		}
		public ArrayList LoadEasyModeFactoryFiles()
		{
			// Created outside the try, so the single Dispose after the catch runs after both
			// success and failure.
			IOStreamController iOStreamController = new EasyModeAppStream();
			ArrayList arrayList = new ArrayList();
			try
			{
				string directoryName = iOStreamController.FolderPath();
				FileInfo[] files = new DirectoryInfo(directoryName).GetFiles("*.amef");
				if (files.Length > 0)
				{
					FileInfo[] array = files;
					for (int i = 0; i < array.Length; i++)
					{
						FileInfo fileInfo = array[i];
						iOStreamController.Open(fileInfo.Name);
						// The preset name is the file name with the extension text removed; for
						// example, Rock.amef gives Rock.
						string name = fileInfo.Name.Replace(".amef", string.Empty);
						string text = iOStreamController.Read();
						EasyModePreset easyModePreset = new EasyModePreset(text);
						// A preset that parses as empty is skipped and reported, and the loop goes
						// on with the next file.
						if (!easyModePreset.Empty)
						{
							easyModePreset.Name = name;
							arrayList.Add(easyModePreset);
						}
						else
						{
							this.ReportError("PresetFileIO.LoadEasyModeFactoryFiles [EasyMode Factory preset returned empty [could not load]");
						}
					}
				}
			}
			catch (Exception ex)
			{
				this.ReportError(string.Concat(new string[]
				{
					"PresetFileIO.LoadEasyModeFactoryFiles [",
					(ex.InnerException ?? ex).GetType().Name,
					"][",
					ex.Message,
					"] Error reading Preset file"
				}));
				// One failing file discards every preset already collected, so the caller receives
				// an empty list.
				arrayList.Clear();
			}
			iOStreamController.Dispose();
			return arrayList;
		}
		public IPreset OpenPresetFile()
		{
			string text = string.Empty;
			string text2 = string.Empty;
			string empty = string.Empty;
			IOStreamController iOStreamController = null;
			// Easy mode uses the custom easy stream and .amef; any other mode, including NotSet,
			// uses the expert stream and .ampf.
			if (WelroTo.Defaults.Instance.IsModeEasy)
			{
				iOStreamController = new CustomEasyModeStream();
				empty = ".amef";
			}
			else
			{
				iOStreamController = new CustomExpertModeStream();
				empty = ".ampf";
			}
			try
			{
				OpenFileDialog openFileDialog = new OpenFileDialog();
				openFileDialog.InitialDirectory = iOStreamController.FolderPath();
				openFileDialog.CheckPathExists = true;
				openFileDialog.CheckFileExists = true;
				openFileDialog.Title = "Open Preset File";
				openFileDialog.Filter = "WelroTo Preset Files|*" + empty;
				openFileDialog.FilterIndex = 1;
				openFileDialog.DefaultExt = empty;
				if (!(openFileDialog.ShowDialog() == DialogResult.Cancel) && !string.IsNullOrEmpty(openFileDialog.FileName))
				{
					// The stream gets the whole path, so a file in another folder is read from
					// there; the name is taken from the file name alone.
					string fileName = Path.GetFileName(openFileDialog.FileName);
					iOStreamController.Open(openFileDialog.FileName);
					text = iOStreamController.Read();
					try
					{
						// Cuts the name at the last occurrence of the extension, ignoring case, so
						// Live.Set.AMPF gives Live.Set; if the extension is absent, LastIndexOf
						// gives -1, Remove throws, and the error is wrapped.
						text2 = fileName.Remove(fileName.LastIndexOf(empty, StringComparison.OrdinalIgnoreCase));
					}
					catch (Exception ex)
					{
						throw new MasterException("Formatting Error", ex);
					}
				}
			}
			catch (Exception ex2)
			{
				this.ReportError(string.Concat(new string[]
				{
					"PresetFileIO.OpenPresetFile [",
					(ex2.InnerException ?? ex2).GetType().Name,
					"][",
					ex2.Message,
					"] Error reading Preset file"
				}));
				// On any error both the text and the name end up empty, which is also what a
				// cancelled dialog produces, so the caller gets an unnamed preset built from empty
				// text.
				text = string.Empty;
			}
			iOStreamController.Dispose();
			IPreset preset = null;
			// Mode is checked a second time to pick the preset class that matches the stream
			// chosen above.
			if (WelroTo.Defaults.Instance.IsModeEasy)
			{
				preset = new EasyModePreset(text);
			}
			else
			{
				preset = new ExpertModePreset(text);
			}
			preset.Name = text2;
			return preset;
		}
		public void SavePresetToFile(IPreset preset)
		{
			// The text is formatted before any dialog, so an empty preset is reported without
			// asking for a file.
			string text = preset.FormatFile();
			string empty = string.Empty;
			IOStreamController iOStreamController = null;
			if (!string.IsNullOrEmpty(text))
			{
				if (WelroTo.Defaults.Instance.IsModeEasy)
				{
					iOStreamController = new CustomEasyModeStream();
					empty = ".amef";
				}
				else
				{
					iOStreamController = new CustomExpertModeStream();
					empty = ".ampf";
				}
				try
				{
					SaveFileDialog saveFileDialog = new SaveFileDialog();
					saveFileDialog.InitialDirectory = iOStreamController.FolderPath();
					saveFileDialog.CheckPathExists = true;
					saveFileDialog.Title = "Save Preset File";
					saveFileDialog.Filter = "WelroTo Preset Files|*" + empty;
					saveFileDialog.FilterIndex = 1;
					saveFileDialog.OverwritePrompt = true;
					saveFileDialog.SupportMultiDottedExtensions = false;
					saveFileDialog.DefaultExt = empty;
					if (!(saveFileDialog.ShowDialog() == DialogResult.Cancel) && !string.IsNullOrEmpty(saveFileDialog.FileName))
					{
						// As with opening, the stream gets the whole path chosen in the dialog.
						iOStreamController.Open(saveFileDialog.FileName);
						iOStreamController.Write(text);
					}
				}
				catch (Exception ex)
				{
					this.ReportError(string.Concat(new string[]
					{
						"PresetFileIO.SavePresetToFile [",
						(ex.InnerException ?? ex).GetType().Name,
						"][",
						ex.Message,
						"] Error saving Preset file"
					}));
				}
				// The stream is disposed after a cancel, a write or a reported failure alike.
				iOStreamController.Dispose();
				return;
			}
			this.ReportError("PresetLoader.SavePresetToFile Exception: Preset Empty");
		}
		private void ReportError(string error)
		{
			// Every error is sent through the form's delegate with ErrorType.All.
			this.form.blanketErrorReport.Invoke(error, ErrorType.All);
		}
	}
}
