/*
 * Exercises the preset model. It parses a processor 'show 0' reply into an ExpertModePreset and
 * expands an EasyModePreset's slider positions into parameter values. It matches either kind of
 * preset against the unit's reply, checks the slot bookkeeping of PresetList and the undo stack,
 * and saves and opens preset files through real file dialogs. Easy presets are built from
 * generated text in which position p of each control sets values derived from p, so expected
 * values can be worked out by hand. The dialog tests answer the modal file dialog from a timer
 * that fires while the dialog's message loop runs.
 */
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using EvnoTra.FileIO;
using EvnoTra.Preset;
using EvnoTra.Utils;
using Xunit;

namespace WelroTo.Tests
{
    public class PresetTests
    {
        // The processor stand-in's "show 0" reply at start-up, echo and access line included.
        const string ShowReply = "show 0\r\n" +
            "agca 2.00s\r\nagcr 5.00s\r\nagcag 20.00s\r\nagcrg 10.00s\r\nagcgate -35.00\r\nagcmaxg 10.00\r\n" +
            "agcmode 1\r\nagcpslop 3\r\nagcnslop 3\r\ncmpon 1\r\ncmpa 10\r\ncmpr 15\r\nwbdrive 6.00\r\n" +
            "wbgate -25.00\r\nwbfa 1.00m\r\nwbfr 0.25s\r\nwbsa 0.50s\r\nwbsr 2.00s\r\nwbrg 60.00s\r\nhflim -2.00\r\n" +
            "eqgain 2\r\neqfreqx100 30\r\neqqx10 14\r\nclpdrv 1.00\r\nclppos 120\r\nalogout 10.00\r\naesout -1.00\r\n" +
            "halfout 0\r\nlimmode 1\r\npreemp 1\r\nt50us 1\r\nlpfreq 8\r\ntiltrc 32\r\ntiltratio 10\r\naesin 0\r\n" +
            "rate88 0\r\naingain 4.00\r\ndingain 0.00\r\nhpfilno 2\r\nphrot 0\r\nlink 1\r\nhfr 1\r\nA/x\r\n";

        // Position p of every control sets values that follow p.
        static string EasyText(int skip_row = 0)
        {
            // Header lines choose each control's current position (capture_range 3, correction 5,
            // correction_speed 2, loudness 7) and set two direct values, eqgain and aesin.
            string text = "// test\ncapture_range 3\ncorrection 5\ncorrection_speed 2\nloudness 7\neqgain 2\naesin 3\n";
            for (int p = 1; p <= 7; p++)
            {
                // Leaving out one position's rows makes the text incomplete; the empty-preset test
                // expects such text to give an empty preset.
                if (p == skip_row) continue;
                // For position 3 this yields 'capture_range:3 agcgate -33.00 agcmaxg 3.00'. For
                // correction position 5, pslop and nslop become 5 - 1 = 4.
                text += "capture_range:" + p + " agcgate -" + (30 + p) + ".00 agcmaxg " + p + ".00\n" +
                    "correction:" + p + " agcmode 1 agcpslop " + (p - 1) + " agcnslop " + (p - 1) + "\n" +
                    "correction_speed:" + p + " agca " + p + ".00s agcr " + (2 * p) + ".00s\n" +
                    "loudness:" + p + " wbdrive " + p + ".00 wbsa 0.50s wbsr " + p + ".00s\n";
            }
            return text;
        }

        static string[] Names(ArrayList group)
        {
            // Takes the first cell of each row, which holds the parameter name.
            return group.Cast<string[]>().Select(r => r[0]).ToArray();
        }

        [Fact]
        public void ShowReplyParsesIntoItemsAndTablesAndWritesBackThroughFormatFile()
        {
            ExpertModePreset preset = new ExpertModePreset(ShowReply);

            Assert.False(preset.Empty);
            // The reply has 42 parameter lines. Neither the echoed 'show 0' nor the closing line
            // becomes an item, and GetItem returns null for 'show'.
            Assert.Equal(42, preset.Cast<PresetItem>().Count());
            Assert.Equal("2.00s", preset.agca);
            Assert.Null(preset.GetItem("show"));
            // aesin counts as a setup control and eqgain does not. The easy match test below
            // agrees: a different aesin still matches, a different eqgain does not.
            Assert.True(preset.IsSetupControl(preset.GetItem("aesin")));
            Assert.False(preset.IsSetupControl(preset.GetItem("eqgain")));

            ArrayList table = preset.FormatTable();
            // The group sizes add up to 42, the item count, so each item appears in exactly one
            // group. Group 2 holds the wb and hf parameters named below.
            Assert.Equal(new[] { 9, 3, 9, 3, 2, 9, 7 }, table.Cast<ArrayList>().Select(g => g.Count));
            Assert.Equal(new[] { "wbdrive", "wbgate", "wbfa", "wbfr", "wbsa", "wbsr", "wbrg", "hflim", "hfr" }, Names((ArrayList)table[2]));
            Assert.Equal(new[] { "eqgain", "2" }, ((ArrayList)table[3])[0]);
            // The write list keeps each value with its unit, as in 'wbfa 1.00m'.
            Assert.Contains("wbfa 1.00m", preset.FormatWrite().Cast<string>());

            // Round trip: the FormatFile text parses back into a preset that formats identically
            // and matches the original.
            ExpertModePreset saved = new ExpertModePreset(preset.FormatFile());
            Assert.Equal(preset.FormatFile(), saved.FormatFile());
            Assert.True(saved.Match(preset));

            // Changing a single value is enough to break the match.
            saved.UpdatePreset(new PresetItem("wbfa", "2.00m", -1));
            Assert.False(saved.Match(preset));
        }

        [Fact]
        public void EasyPresetExpandsItsPositionsAndMatchesTheExpertPresetHoldingThoseValues()
        {
            EasyModePreset easy = new EasyModePreset(EasyText());

            Assert.False(easy.Empty);
            Assert.Equal(new[] { "capture_range", "correction", "correction_speed", "loudness", "eqgain", "aesin" },
                easy.Cast<PresetItem>().Select(p => p.Param));
            // capture_range position 3 expands to agcgate -(30 + 3) = -33.00 and agcmaxg 3.00.
            Assert.Equal(new[] { new[] { "agcgate", "-33.00" }, new[] { "agcmaxg", "3.00" } }, easy.capture_range_values(3).Cast<string[]>());
            Assert.Equal("7.00", easy.wbdrive);
            // No row exists for position 8, so it expands to nothing.
            Assert.Empty(easy.loudness_values(8));

            // Moving a slider (as the undo stack records it) changes what the preset expands to.
            easy.UpdatePreset(new PresetItem("correction_speed", "6", -1));
            // correction_speed 6 gives agca 6.00s and agcr 2 * 6 = 12.00s. The count stays at 6
            // because the item is replaced rather than added.
            Assert.Equal("6.00s", easy.agca);
            Assert.Equal(6, easy.Cast<PresetItem>().Count());
            ArrayList write = easy.FormatWrite();
            // Expansion follows header order: capture_range, correction, correction_speed and
            // loudness, then the direct values eqgain and aesin.
            Assert.Equal(new[] { "agcgate -33.00", "agcmaxg 3.00", "agcmode 1", "agcpslop 4", "agcnslop 4", "agca 6.00s", "agcr 12.00s",
                "wbdrive 7.00", "wbsa 0.50s", "wbsr 7.00s", "eqgain 2", "aesin 3" }, write.Cast<string>());

            ArrayList table = easy.FormatTable();
            Assert.Equal(new[] { "agca", "agcr", "agcgate", "agcmaxg", "agcmode", "agcpslop", "agcnslop" }, Names((ArrayList)table[0]));
            // The third group is padded to five rows with two empty names. The second group has no
            // rows.
            Assert.Equal(new[] { "wbdrive", "wbsa", "wbsr", "", "" }, Names((ArrayList)table[2]));
            Assert.Empty((ArrayList)table[1]);

            // The unit holds those values (numbers compare without their units), other setup values
            // and parameters the preset does not set.
            string unit = string.Join("\r\n", write.Cast<string>()).Replace("agca 6.00s", "agca 6s").Replace("aesin 3", "aesin 0") + "\r\ncmpa 10\r\n";
            Assert.True(easy.Match(new ExpertModePreset(unit)));
            // A different agcnslop, a different eqgain or a missing wbsr line each breaks the
            // match.
            Assert.False(easy.Match(new ExpertModePreset(unit.Replace("agcnslop 4", "agcnslop 3"))));
            Assert.False(easy.Match(new ExpertModePreset(unit.Replace("eqgain 2", "eqgain 3"))));
            Assert.False(easy.Match(new ExpertModePreset(unit.Replace("wbsr 7.00s\r\n", ""))));

            // The copy is independent: changing its loudness leaves the original's wbdrive at
            // 7.00.
            EasyModePreset copy = new EasyModePreset(easy);
            copy.UpdatePreset(new PresetItem("loudness", "1", -1));
            Assert.Equal("7.00", easy.wbdrive);
            // The copy's file text, parsed again, matches an expert preset built from the copy's
            // own write list joined with plain \n.
            Assert.True(new EasyModePreset(copy.FormatFile()).Match(new ExpertModePreset(string.Join("\n", copy.FormatWrite().Cast<string>()))));
        }

        [Fact]
        public void EmptyOrPartialTextGivesAnEmptyPreset()
        {
            Assert.True(new ExpertModePreset("").Empty);
            // A reply with nothing but '?' after the echo gives no items.
            Assert.True(new ExpertModePreset("show 0\r\n?\r\nA/G\r\n").Empty);
            Assert.True(new EasyModePreset("").Empty);
            // Position 4 is selected by no header, yet a missing row 4 still empties the preset,
            // as does a missing loudness header.
            Assert.True(new EasyModePreset(EasyText(skip_row: 4)).Empty);
            Assert.True(new EasyModePreset(EasyText().Replace("loudness 7\n", "")).Empty);
            // Row 7 is the selected loudness position, so without it nothing is written.
            Assert.Empty(new EasyModePreset(EasyText(skip_row: 7)).FormatWrite());

            // An empty preset in an unfilled slot must not pass for the unit's settings.
            Assert.False(new EasyModePreset().Match(new ExpertModePreset(ShowReply)));
            Assert.False(new ExpertModePreset().Match(new ExpertModePreset(ShowReply)));
        }

        [Fact]
        public void PresetListCustomSlotsWrapAndRemoveCustomDropsTheLast()
        {
            // Three factory slots and two custom slots, all starting as empty easy presets.
            PresetList list = new PresetList(null, 3, 2, ModeType.Easy);
            Assert.True(list.Cast<IPreset>().All(p => p is EasyModePreset && p.Empty));

            EasyModePreset a = new EasyModePreset { Name = "a" }, b = new EasyModePreset { Name = "b" }, c = new EasyModePreset { Name = "c" };
            list.AddFactory(a, 0);
            // Enumeration returns the factory slots, with a now in slot 0.
            Assert.Equal(new IPreset[] { a, list.GetFactory(1), list.GetFactory(2) }, list.Cast<IPreset>());

            list.AddCustom(a);
            list.AddCustom(b);
            // After two custom adds the next index wraps to 0, so c replaces a in slot 0 and gets
            // index 0.
            Assert.Equal(0, list.NextCustomIndex);
            list.AddCustom(c);
            Assert.Equal(0, c.Index);
            Assert.Equal("c", list.GetCustomName(0));
            Assert.Equal("b", list.GetCustomName(1));
            Assert.Equal(2, list.GetCustomCount());

            // RemoveCustom empties the slot filled last (0, holding c). It leaves b in place and
            // keeps the next index at 0.
            list.RemoveCustom();
            Assert.Equal(1, list.GetCustomCount());
            Assert.True(list.GetCustom(0).Empty);
            Assert.Equal(0, list.NextCustomIndex);
            Assert.Equal("b", list.GetCustomName(1));

            // NewFactory empties factory slot 0.
            list.NewFactory();
            Assert.True(list.GetFactory(0).Empty);
        }

        [Fact]
        public void UndoPopsInReverseOrder()
        {
            UndoStack<PresetItem> undo = new UndoStack<PresetItem>();
            PresetItem first = new PresetItem("agca", "2.00s", 0), second = new PresetItem("agcr", "5.00s", 1);
            undo.Push(first);
            undo.Push(second);

            // GetStack lists the newest item first.
            Assert.Equal(new object[] { second, first }, undo.GetStack().Cast<object>());
            Assert.Same(second, undo.Pop());
            Assert.Same(first, undo.Pop());
            Assert.Equal(0, undo.Size);

            undo.Push(first);
            // ClearStack empties the stack even while items are still pushed.
            undo.ClearStack();
            Assert.Equal(0, undo.Size);
        }

        /// <summary>Runs act, which opens a file dialog, and answers the dialog with path as the user types it.</summary>
        static void Answer(string path, Action act)
        {
            // A WinForms timer ticks on the UI thread while the dialog's modal loop pumps
            // messages, so its handler can reach the dialog.
            Timer timer = new Timer { Interval = 200 };
            timer.Tick += delegate
            {
                // Waits until a modal form is open. The dialog has to be a Form listed in
                // Application.OpenForms for this search to find it.
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal);
                if (dialog == null)
                    return;
                // Stopped before answering, so the dialog is answered only once.
                timer.Stop();
                // Looks at the dialog's controls and their direct children, two levels deep.
                Control[] all = dialog.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(c.Controls.Cast<Control>())).ToArray();
                // Takes the first drop-down combo box as the file-name box and types the full path
                // into it.
                all.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                all.OfType<Button>().First(b => b.Text == "Open" || b.Text == "Save").PerformClick();
            };
            timer.Start();
            act();
            timer.Dispose();
        }

        [Fact]
        public void PresetSavedToAnotherFolderIsWrittenAndOpenedThere()
        {
            // Uses a folder under the temp path, apart from the custom expert preset folder.
            string file = Path.Combine(Path.GetTempPath(), "welroto-other-folder", "Elsewhere.ampf");
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            // Deleted first, so the existence check below proves this run wrote the file.
            File.Delete(file);
            using (MainForm form = new MainForm(null))
            {
                Defaults.Instance.CurrentMode = ModeType.Expert;
                PresetFileIO file_io = new PresetFileIO(form);
                Answer(file, () => file_io.SavePresetToFile(new ExpertModePreset(ShowReply)));
                Assert.True(File.Exists(file));
                // The custom expert folder must not receive a copy. Its backslashes are turned
                // into '/' to build the path checked here.
                Assert.False(File.Exists(Path.Combine(new CustomExpertModeStream().FolderPath().Replace('\\', '/'), "Elsewhere.ampf")));

                IPreset opened = null;
                Answer(file, () => opened = file_io.OpenPresetFile());
                // The opened preset is named after the file, without the .ampf extension.
                Assert.Equal("Elsewhere", opened.Name);
                Assert.Equal(new ExpertModePreset(ShowReply).FormatFile(), opened.FormatFile());
            }
        }

        [Fact]
        public void ShippedEasyPresetsLoadAndStandardMatchesTheUnitAtStartUp()
        {
            // A null form is enough for these loads.
            PresetFileIO file_io = new PresetFileIO(null);
            EasyModePreset def = new EasyModePreset(file_io.LoadEasyModeDefaultFile());
            ArrayList factory = file_io.LoadEasyModeFactoryFiles();
            ExpertModePreset unit = new ExpertModePreset(ShowReply);

            Assert.False(def.Empty);
            Assert.True(def.Match(unit));
            // Expects one factory preset for each .amef file in Lib/EasyMode beside the test
            // binaries.
            Assert.Equal(System.IO.Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory + "/Lib/EasyMode", "*.amef").Length, factory.Count);
            Assert.All(factory.Cast<EasyModePreset>(), p => Assert.False(p.Empty));
            // Of all the factory presets, only the one named Standard matches the start-up reply.
            Assert.Equal(new[] { "Standard" }, factory.Cast<EasyModePreset>().Where(p => p.Match(unit)).Select(p => p.Name));
        }
    }
}
