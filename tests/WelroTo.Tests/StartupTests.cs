using System;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using EvnoTra.Utils;
using Xunit;

namespace WelroTo.Tests
{
    public class StartupTests
    {
        private static Control Find(Form form, string name)
        {
            return form.Controls.Find(name, true).Single();
        }

        /// <summary>
        /// Runs the program's own start on a thread of its own, looks at the form it opens, then
        /// closes it the way the user does.
        /// </summary>
        [Fact]
        public void StartOpensTheSkinnedMainFormOnTheConnectionsPage()
        {
            _ = Defaults.Instance.IsSkinned; // the first read loads Defaults.def, as the start does
            Defaults.Instance.IsSkinned = true;
            Thread start = new Thread(() => typeof(MainForm).Assembly.EntryPoint.Invoke(null, null));
            start.SetApartmentState(ApartmentState.STA);
            start.Start();

            MainForm form = null;
            for (int i = 0; i < 300 && (form == null || !form.IsHandleCreated); i++)
            {
                Thread.Sleep(100);
                form = Application.OpenForms.OfType<MainForm>().FirstOrDefault();
            }
            Assert.NotNull(form);
            form.Invoke((MethodInvoker)delegate
            {
                Assert.True(Find(form, "GBConnections").Visible);
                Assert.True(Find(form, "menuList").Visible);
                Assert.True(Find(form, "metersGroupBox").Visible);
                // Decorated controls carry the skin file's colours, the excluded meter bars keep theirs.
                Assert.Equal(Color.FromArgb(222, 226, 234), Find(form, "inputMeterLabel").BackColor);
                Assert.Equal(Color.FromArgb(24, 32, 56), Find(form, "agcaSliderLabel").ForeColor);
                Assert.Equal(Color.Black, Find(form, "inputLeftPanel").Controls[0].BackColor);
                form.Close();
            });
            Assert.True(start.Join(30000));
        }

        [Fact]
        public void DefaultsKeepMeterSpeedModeAndSkinChoiceOverARestart()
        {
            Defaults defaults = Defaults.Instance;
            _ = defaults.IsSkinned;
            defaults.Meterspeed = MeterSpeed.Fps3;
            defaults.CurrentMode = ModeType.Easy;
            defaults.IsSkinned = false;
            defaults.WriteDefaults();

            defaults.Meterspeed = MeterSpeed.Fps25;
            defaults.CurrentMode = ModeType.Expert;
            defaults.IsSkinned = true;
            // The next read starts from the file, as the next start of the program does, whichever
            // setting is read first.
            defaults.DefaultsRead = false;
            Assert.Equal(MeterSpeed.Fps3, defaults.Meterspeed);
            Assert.False(defaults.IsSkinned);
            Assert.Equal(ModeType.Easy, defaults.CurrentMode);
        }

        [Fact]
        public void HelpPageListsTheShippedManual()
        {
            using (MainForm form = new MainForm(null))
            {
                LinkLabel link = (LinkLabel)Find(form, "manualsPanelFront").Controls[0];
                Assert.Equal("ControllerManual.pdf", link.Text);
                Assert.True(System.IO.File.Exists(link.Links[0].LinkData.ToString()));
            }
        }
    }
}
