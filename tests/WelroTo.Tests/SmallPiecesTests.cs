/*
 * Covers the smaller helpers one at a time: the file stream wrapper's writing, appending,
 * truncating and line reading, the help text loaders, the message and wait forms, the test logger
 * and the rotating source of metering test lines. Each test builds its object, drives it directly
 * and disposes or closes it at the end.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using EvnoTra.Controls;
using EvnoTra.Controls.Utils;
using EvnoTra.FileIO;
using EvnoTra.Utils;
using Xunit;

namespace WelroTo.Tests
{
    public class SmallPiecesTests
    {
        [Fact]
        public void StreamWritesAppendsTruncatesAndReadsLines()
        {
            IOStreamController stream = new TestLoggerStream();
            // This path has a leading backslash. The same file is reopened below without it.
            stream.Open("\\iostream-test.txt");
            stream.Write("one\r\ntwo");
            stream.Append("\r\nthree\r\n");
            // Append adds after the existing text, so the two calls join into three lines.
            Assert.Equal("one\r\ntwo\r\nthree\r\n", stream.Read());
            // The closing line end does not count as a fourth line, and ReadLine returns null
            // after the last line.
            Assert.Equal(3, stream.LineCount());
            Assert.Equal(new[] { "one", "two", "three", null },
                new[] { stream.ReadLine(), stream.ReadLine(), stream.ReadLine(), stream.ReadLine() });

            // The same file without the leading backslash; Write replaces the longer content.
            stream.Open("iostream-test.txt");
            // Write replaces all content, so nothing of the longer earlier text remains after the
            // x.
            stream.Write("x");
            Assert.Equal("x", stream.Read());
            stream.Dispose();
        }

        [Fact]
        public void MissingLibFileThrows()
        {
            IOStreamController stream = new HelpTextStream();
            // Opening a topic that has no file throws instead of returning empty text.
            Assert.Throws<FileNotFoundException>(() => stream.Open("\\NoSuchTopic.rtf"));
            stream.Dispose();
        }

        [Fact]
        public void PagesAndWizardShowTheHelpFiles()
        {
            string help = Path.Combine(Application.StartupPath, "Lib", "Help");
            MainForm form = new MainForm(null);
            HelpText text = new HelpText(form);
            // Each property must hold the exact file text, compared here with the file read
            // directly.
            Assert.Equal(File.ReadAllText(Path.Combine(help, "AmproUnlock.rtf")), text.AmproUnlock);
            Assert.Equal(File.ReadAllText(Path.Combine(help, "EasyMode.rtf")), text.EasyMode);
            Assert.Equal(File.ReadAllText(Path.Combine(help, "ExpertMode.rtf")), text.ExpertMode);
            // Once HelpText has been built, the unlock page's box shows text starting with this
            // sentence.
            Assert.StartsWith("The processing pages are locked", form.Controls.Find("unlockRichTextBox", true)[0].Text);
            form.Dispose();

            WizardHelpText wizard = new WizardHelpText();
            // DspUpdate selects the wizard's file set, after which UpdateCompleted holds that
            // file's text.
            wizard.LoadFiles(WizardType.DspUpdate);
            Assert.Equal(File.ReadAllText(Path.Combine(help, "UpdateCompleted.rtf")), wizard.UpdateCompleted);
        }

        [Theory]
        [InlineData(ButtonType.OKLater, "Later")]
        [InlineData(ButtonType.OKCancel, "Cancel")]
        public void MessageFormAnswersOkOrCancel(ButtonType buttons, string second)
        {
            // Each button type is tried twice: once answering OK and once with the second button.
            foreach (bool ok in new[] { true, false })
            {
                MessageForm message = new MessageForm(MessageType.RichText, "{\\rtf1\\ansi Restart now?\\par}", "Restart", buttons, IconType.Question);
                message.Show();
                // OK is the form's AcceptButton, and the second button is its CancelButton.
                Button button = (Button)(ok ? message.AcceptButton : message.CancelButton);
                Assert.Equal(ok ? "OK" : second, button.Text);
                button.PerformClick();
                Assert.Equal(ok ? DialogResult.OK : DialogResult.Cancel, message.DialogResult);
                message.Dispose();
            }
        }

        [Fact]
        public void PresetPanelDrawsNothingBeforeAListIsSet()
        {
            // Passes if drawing with no list set throws nothing.
            using (PresetPanelText panel = new PresetPanelText())
            using (System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(panel.Width, panel.Height))
                panel.DrawToBitmap(bitmap, panel.ClientRectangle);
        }

        [Fact]
        public void WaitFormClosesThroughItsDelegate()
        {
            WaitForm wait = new WaitForm(string.Empty);
            // Show creates the handle that Invoke needs. On the form's own thread, Invoke runs
            // closeNow at once.
            wait.Show();
            wait.Invoke(wait.closeNow);
            Assert.True(wait.IsDisposed);
        }

        [Fact]
        public void TestLoggerWritesToItsWindowAndFile()
        {
            // TestLogger is a singleton that writes both to a file and to an open TestLoggerForm.
            TestLogger.Instance.Write("logger check");
            Assert.Contains("logger check\r\n", TestLogger.Instance.Read());
            // Exactly one logger window must be open; it is closed at the end.
            Form window = Application.OpenForms.OfType<TestLoggerForm>().Single();
            Assert.Contains("logger check", window.Controls.Find("loggerRichTextBox", true)[0].Text);
            window.Close();
        }

        [Fact]
        public void MeteringTestHandsOutItsLinesInRotation()
        {
            MeteringTest test = new MeteringTest();
            // Makes 21 calls: the first 20 lines all differ and the 21st repeats the first, so the
            // lines cycle every 20 calls.
            List<string> lines = Enumerable.Range(0, 21).Select(i => test.BarsTest()).ToList();
            Assert.Equal(20, lines.Take(20).Distinct().Count());
            Assert.Equal(lines[0], lines[20]);
            Assert.StartsWith("+0.50 +0.50 155.00", lines[0]);
            Assert.EndsWith(" gggg\r\n", lines[0]);
            // The first line's flag token is 'gggg' and the second line's is '----'.
            Assert.EndsWith(" ----\r\n", lines[1]);
        }
    }
}
