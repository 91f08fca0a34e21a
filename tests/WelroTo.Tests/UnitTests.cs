/*
 * Tests drive a real MainForm and its private Coms link against processor units that with-unit.sh
 * starts, one per test on its own port, and check the form's text and the link's replies. Private
 * fields are reached by reflection through Get, and buttons are pressed by raising their Click
 * event directly. A guard timer cancels any modal dialog the test did not expect and records its
 * title, and Dispose asserts that no dialog was recorded. UpdateWizard and Modal set expected and
 * answered so that the dialogs they run themselves are left open, then drive those dialogs from
 * timers that tick inside the dialog's own message loop.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using EvnoTra.Connections;
using EvnoTra.Controls;
using EvnoTra.Controls.Utils;
using EvnoTra.Preset;
using EvnoTra.Utils;
using Xunit;

namespace WelroTo.Tests
{
    /// <summary>
    /// Jobs against the processor stand-in, run under stubs/processor/with-unit.sh. Each test
    /// starts a unit of its own (with the script's options) on a node no other test uses.
    /// </summary>
    public class UnitTests : IDisposable
    {
        /// <summary>
        /// Both values can be overridden by environment variables so they match the unit the script
        /// starts; when a variable is unset, the fallback is used.
        /// </summary>
        private static readonly string Password = Env("UNIT_PASSWORD", "ABCD");
        private static readonly string Version = Env("UNIT_VERSION", "2.10");

        /// <summary>
        /// Each test gets a new form, and the link under test is the form's own private coms field,
        /// so the link and the form see the same state.
        /// </summary>
        private readonly MainForm form = new MainForm(null);
        private readonly Coms coms;
        private readonly List<string> units = new List<string>();
        /// <summary>
        /// A WinForms timer ticks only while messages are pumped, which also happens inside a
        /// blocking ShowDialog, so the guard can still reach a dialog that would otherwise stall
        /// the test.
        /// </summary>
        private readonly System.Windows.Forms.Timer guard = new System.Windows.Forms.Timer { Interval = 1000 };
        private readonly List<string> dialogs = new List<string>();
        /// <summary>
        /// These are the dialog types the guard leaves open. They are set by UpdateWizard and Modal
        /// and never cleared, so they stay exempt for the rest of the test.
        /// </summary>
        private Type expected, answered;

        /// <summary>A dialog the test does not expect is cancelled (and named by Dispose) instead of blocking the run.</summary>
        public UnitTests()
        {
            form.Show();
            coms = Get<Coms>(form, "coms");
            guard.Tick += delegate
            {
                // Only modal forms on this thread (InvokeRequired false) are touched, so setting
                // DialogResult from the tick is allowed. ToList copies the list first, because
                // closing a form changes OpenForms during the loop.
                foreach (Form open in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.GetType() != expected && f.GetType() != answered && !f.InvokeRequired).ToList())
                {
                    dialogs.Add(open.Text);
                    // Setting DialogResult on a modal form ends its ShowDialog with Cancel.
                    open.DialogResult = DialogResult.Cancel;
                }
            };
            guard.Start();
        }

        /// <summary>
        /// The link is closed and the unit processes are killed before the assertion, so cleanup
        /// has already happened if the assertion throws.
        /// </summary>
        public void Dispose()
        {
            if (coms.Connected)
                coms.Close();
            guard.Dispose();
            form.Dispose();
            foreach (string pid in units)
                Process.Start("kill", pid).WaitForExit();
            Assert.Empty(dialogs);
        }

        [Fact]
        public void ComsReadsVersionPresetListAndSettings()
        {
            Defaults.Instance.PortName = StartUnit("/dev/ttyUSB1");
            coms.Connect(ConnectType.Serial);
            form.updateVersionText(coms.Version());
            Assert.Equal(Version, Defaults.Instance.DspVersion);
            // The admin password is derived from the unit's PRN: for 2024, 2024 * 12345 =
            // 24986280, and 24986280 % 10000 = 6280, which gives "6280". D4 pads smaller results,
            // so 5 becomes "0005".
            Assert.Equal((int.Parse(Env("UNIT_PRN", "2024")) * 12345 % 10000).ToString("D4"), form.getAdminPassword());
            // Multiline makes ^ and $ match at each line. Every preset line is one space or
            // alphanumeric, eight more characters, then ".AMR" and a carriage return, and exactly
            // ten lines must match.
            Assert.Equal(10, Regex.Matches(coms.Prelist(), @"^[ A-Za-z0-9].{8}\.AMR\r$", RegexOptions.Multiline).Count);
            // The reply is the echoed command, 42 name and value lines, then A/G, all ending in
            // CRLF.
            Assert.Matches(@"^show 0\r\n(\w+ \S+\r\n){42}A/G\r\n$", coms.ManualShow(0));
        }

        [Fact]
        public void ConnectButtonLoadsTheUnitAndDisconnectSavesIt()
        {
            Defaults.Instance.PortName = StartUnit("/dev/ttyUSB2");
            Click(form, "connect_btn");
            Assert.Empty(dialogs);
            Assert.True(coms.Connected);
            Assert.Equal("DSP Revision: " + Version, Text(form, "dspRevisionLabel"));
            Assert.True(Defaults.Instance.IsModeEasy);
            Assert.Equal("lastsaved", Get<PresetController>(form, "p_control").GetFactoryName(0));
            Assert.Equal("4.00dB", Text(form, "easyAingainTextBox"));
            Assert.False(Get<PresetController>(form, "p_control").UpdateUndoStack("agcmaxg 12.00"));

            Click(form, "connect_btn");
            Assert.False(coms.Connected);
            // After disconnecting, no change is pending and the saved state still holds the unit's
            // agca value.
            Assert.False(coms.StateChanged);
            Assert.Contains("agca 2.00s", coms.GetState());
        }

        [Fact]
        public void SetIsEchoedWhenAcceptedAndARefusedValuePutsTheSliderBack()
        {
            Connect(StartUnit("/dev/ttyUSB3"));
            Assert.True(coms.LoginUser(Password));
            Assert.True(coms.AutoSet("agcmaxg 12.00"));
            Assert.Equal("write agcmaxg 12.00 ", Text(form, "feedbackLabel"));

            // The slider starts at 12. Moving it to 25 and releasing the mouse sends the set; the
            // unit refuses it, so the bar and the box go back to the last accepted 12.
            TrackBar bar = new TrackBar { Maximum = 30, Value = 12 };
            TextBox box = new TextBox();
            UpdateDecimalSlider slider = new UpdateDecimalSlider(form, coms, bar, box, 0, 30, 1, "agcmaxg", "dB");
            bar.Value = 25;
            slider.MouseUp();
            Assert.Equal(12, bar.Value);
            Assert.Equal("12.00dB", box.Text);
            Assert.StartsWith("Command Validation Error", Text(form, "feedbackLabel"));
        }

        [Fact]
        public void LoginPageAndLoginFormLogInWithTheUnitsPasswordOnly()
        {
            Connect(StartUnit("/dev/ttyUSB4"));
            Type(form, "loginTextBox", "WRNG");
            Click(form, "loginButton");
            Assert.False(coms.Allowed);
            Assert.Equal("[ password incorrect: please try again ]", Text(form, "loginErrorLabel"));
            // This waits until the meters run again after the failed login, so the next login does
            // not share the port with the meter reader.
            Meters();
            // A lower-case password is accepted on the login page.
            Type(form, "loginTextBox", Password.ToLower());
            Click(form, "loginButton");
            Assert.True(coms.Allowed);
            Assert.Equal("Logged-in", Text(form, "logcheckLabel"));
            Click(form, "logoutButton");
            Assert.False(coms.Allowed);
            Assert.Equal("Logged-out", Text(form, "logcheckLabel"));

            LoginForm dialog = new LoginForm(form, coms);
            bool refused = false;
            // The steps run from Modal's timer inside the dialog's loop, and the result is OK once
            // the correct password has been entered.
            Assert.Equal(DialogResult.OK, Modal(dialog, delegate
            {
                Type(dialog, "loginTextBox", "WRNG");
                Click(dialog, "loginButton");
                refused = !coms.Allowed && Get<Label>(dialog, "loginErrorLabel").Visible;
                Meters();
                Type(dialog, "loginTextBox", Password);
                Click(dialog, "loginButton");
            }));
            Assert.True(refused);
            Assert.True(coms.Allowed);
            Assert.Equal("Logged-in", Text(form, "logcheckLabel"));
        }

        [Fact]
        public void AdminPageChangesTheUserPassword()
        {
            Connect(StartUnit("/dev/ttyUSB5"));
            Assert.True(coms.LoginUser(Password));
            Assert.Equal("Status: Error: new password and retyped password do not match", ChangePass(Password, "WXYZ", "WXYQ"));
            Assert.Equal("Status: Error: old password was not accepted by the processor", ChangePass("QQQQ", "WXYZ", "WXYZ"));
            // A new password and a retyped one that differ only in case are accepted, and the unit
            // then takes the upper-case form.
            Assert.Equal("Status: Password Changed", ChangePass(Password, "wxyz", "WXYZ"));
            Meters();
            Assert.False(coms.LoginUser(Password));
            Meters();
            Assert.True(coms.LoginUser("WXYZ"));
            Meters();
            coms.Logout();
            Assert.Equal(3, coms.ChangePassword("WXYZ", "ABCD"));
        }

        [Fact]
        public void MetersStartedOnALostUnitCloseTheLinkAndLaterUpdateStepsFail()
        {
            string port = StartUnit("/dev/ttyUSB10");
            Connect(port);
            coms.StopBars();
            // units[0] is the pid of this test's only unit. The loop then waits until its port
            // file is gone, so the meters start against a link that is already dead.
            Process.Start("kill", units[0]).WaitForExit();
            while (File.Exists(port))
                Thread.Sleep(10);
            coms.StartBars();
            Thread bars = Get<Thread>(coms, "bars_thread");
            Stopwatch watch = Stopwatch.StartNew();
            // DoEvents pumps messages on this thread while the meter thread ends, and the wait
            // gives up after 10 s.
            while (bars.IsAlive && watch.ElapsedMilliseconds < 10000)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            Assert.False(bars.IsAlive);
            Assert.False(coms.Connected);
            Assert.False(coms.UpdateUpload("m 0"));
        }

        [Fact]
        public void LapsedSessionIsNoticed()
        {
            // A short idle value passed to the script makes the unit's session lapse within the
            // 1.5 s sleep below; the default is "1800".
            Connect(StartUnit("/dev/ttyUSB6", "1"));
            Type(form, "loginTextBox", Password);
            Click(form, "loginButton");
            Assert.Equal("Logged-in", Text(form, "logcheckLabel"));
            Thread.Sleep(1500);
            Assert.False(coms.IsLoggedIn());
            Assert.Equal("Logged-out", Text(form, "logcheckLabel"));
        }

        [Fact]
        public void UpdateWizardUploadsAndTheUnitReportsTheNewVersion()
        {
            // The manifest is read before the update, and its "version X" line gives the version
            // the unit must report afterwards.
            string manifest = File.ReadAllText(Path.Combine(Application.StartupPath, "Lib", "DspUpdate", "manifest.txt"));
            Connect(StartUnit("/dev/ttyUSB7"));
            Assert.True(coms.LoginUser(Password));
            Assert.Equal("Update Complete", UpdateWizard());

            // The test connects again, because the unit reports its new revision, followed by a
            // space, only on a new connection.
            coms.Connect(ConnectType.Serial);
            Assert.Contains("DSP Revision " + Regex.Match(manifest, @"version (\S+)").Groups[1].Value + " ", coms.Version());
        }

        [Theory]
        [InlineData(true, "Shutdown", "Status: Update Cancelled")]
        [InlineData(false, "Update Complete", "Status: Update Complete")]
        public void CancelDuringTheUploadAsksAndStopsOnlyWhenConfirmed(bool confirm, string title, string status)
        {
            Connect(StartUnit("/dev/ttyUSB8"));
            Assert.True(coms.LoginUser(Password));
            Assert.Equal(title, UpdateWizard(cancel: true, confirm: confirm));
            Assert.StartsWith(status, Text(form, "statusLabel"));
        }

        [Fact]
        public void UpdateStopsWhenTheManifestNamesMoreLinesThanAFileHolds()
        {
            string manifest = Path.Combine(Application.StartupPath, "Lib", "DspUpdate", "manifest.txt");
            string text = File.ReadAllText(manifest);
            try
            {
                // Every "_a.s N" line count is set to 9999, which is more lines than any file
                // holds; the finally block restores the original text.
                File.WriteAllText(manifest, Regex.Replace(text, @"_a\.s \d+", "_a.s 9999"));
                Assert.Equal("Update Error", UpdateWizard());
                Assert.Contains("Stated line count is > actual for: ", Text(form, "logsTextBox"));
            }
            finally
            {
                File.WriteAllText(manifest, text);
            }
        }

        private static string Env(string name, string fallback)
        {
            return Environment.GetEnvironmentVariable(name) ?? fallback;
        }

        /// <summary>Starts a unit on port through with-unit.sh --start; Dispose stops it.</summary>
        private string StartUnit(string port, string idle = "1800")
        {
            // The script is run with --start and UNIT_PORT and UNIT_IDLE in its environment. Its
            // first output line is read before waiting for it to exit.
            ProcessStartInfo start = new ProcessStartInfo("sh", Env("UNIT_SCRIPT", "stubs/processor/with-unit.sh") + " --start")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
            };
            start.EnvironmentVariables["UNIT_PORT"] = port;
            start.EnvironmentVariables["UNIT_IDLE"] = idle;
            using (Process script = Process.Start(start))
            {
                // The pid is kept so that Dispose can kill the unit.
                units.Add(script.StandardOutput.ReadLine());
                script.WaitForExit();
            }
            return port;
        }

        /// <summary>Connects as the Connect button does, apart from loading the presets.</summary>
        private void Connect(string port)
        {
            Defaults.Instance.PortName = port;
            coms.Connect(ConnectType.Serial);
            Assert.True(coms.Connected);
            form.updateVersionText(coms.Version());
            coms.StartBars();
            Meters();
        }

        /// <summary>
        /// Waits until restarted meters run: LoginUser stops them only when they already do, so a
        /// login sent sooner than a user could click would share the port with the meter reader.
        /// </summary>
        private void Meters()
        {
            // This loop has no timeout; it spins until the link's meter flag turns true.
            while (!Get<bool>(coms, "meter_running"))
                Thread.Sleep(10);
        }

        private string ChangePass(string old, string pnew, string retype)
        {
            Type(form, "oldPassTextBox", old);
            Type(form, "newPassTextBox", pnew);
            Type(form, "retypePassTextBox", retype);
            Click(form, "changePassButton");
            return Text(form, "loginStatusLabel");
        }

        private static T Get<T>(object owner, string field)
        {
            // The lookup uses the object's runtime type and non-public instance fields. If a name
            // is wrong, GetField returns null and GetValue throws a NullReferenceException.
            return (T)owner.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
        }

        private static string Text(object owner, string control)
        {
            return Get<Control>(owner, control).Text;
        }

        private static void Type(object owner, string box, string text)
        {
            Get<TextBox>(owner, box).Text = text;
        }

        /// <summary>Clicks as the user does: through the button's Click event, visible or not.</summary>
        private static void Click(object owner, string button)
        {
            // Invoking the protected OnClick raises Click directly, whatever the button's
            // visibility.
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(Get<Button>(owner, button), new object[] { EventArgs.Empty });
        }

        /// <summary>
        /// Opens the update wizard with the Config page's button, presses Next and, once the wizard
        /// offers Close, closes it; returns the wizard's last title. With cancel, the button is
        /// pressed again during the upload and the question it asks is answered OK or Cancel.
        /// </summary>
        private string UpdateWizard(bool cancel = false, bool confirm = true)
        {
            string title = null;
            // The wizard, and when cancelling also the question it asks, are exempt from the
            // guard.
            expected = typeof(DspUpdateWizard);
            answered = cancel ? typeof(MessageForm) : null;
            // The driver ticks every 20 ms inside the wizard's message loop while the Click below
            // is running.
            System.Windows.Forms.Timer driver = new System.Windows.Forms.Timer { Interval = 20 };
            driver.Tick += delegate
            {
                // Any open question is answered OK or Cancel, depending on confirm.
                foreach (MessageForm question in Application.OpenForms.OfType<MessageForm>().ToList())
                    Click(question, confirm ? "messageOkButton" : "messageCancelButton");
                foreach (DspUpdateWizard wizard in Application.OpenForms.OfType<DspUpdateWizard>().ToList())
                {
                    Button next = Get<Button>(wizard, "updateNextButton");
                    if (next.Text == "Next")
                        Click(wizard, "updateNextButton");
                    else if (cancel && next.Text == "Cancel" && Get<ProgressBar>(wizard, "updateProgressBar").Value > 20)
                    {
                        // Pressed after this tick, so the driver goes on ticking while the question is open.
                        cancel = false;
                        // Setting cancel to false makes the cancel press happen only once, after
                        // the progress bar passes 20. BeginInvoke posts the press so it runs after
                        // this tick returns; otherwise the modal question would block inside the
                        // tick.
                        wizard.BeginInvoke((MethodInvoker)delegate { Click(wizard, "updateNextButton"); });
                    }
                    else if (next.Text == "Close")
                    {
                        // The title is the Text of the wizard's warningGroupBox.
                        title = Text(wizard, "warningGroupBox");
                        wizard.Close();
                    }
                }
            };
            driver.Start();
            // title is set by the driver before this Click returns, and the driver is disposed
            // only afterwards.
            Click(form, "updateDspButton");
            driver.Dispose();
            return title;
        }

        /// <summary>Shows dialog modally, runs act inside it and closes it if act left it open.</summary>
        private DialogResult Modal(Form dialog, Action act)
        {
            expected = dialog.GetType();
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 200 };
            timer.Tick += delegate
            {
                // The timer is stopped first so that act runs once, even though it pumps messages
                // while it runs.
                timer.Stop();
                act();
                if (dialog.Visible)
                    dialog.Close();
            };
            timer.Start();
            // ShowDialog blocks here, and the timer fires inside its message loop.
            DialogResult result = dialog.ShowDialog();
            timer.Dispose();
            return result;
        }
    }
}
