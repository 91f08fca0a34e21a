/*
 * Feeds meter text lines straight into MainForm's updateBars delegate. Each bar is then checked by
 * rendering it to a bitmap and finding the first non-black pixel down its middle column. Bars are
 * fetched by name from the form's private meterbar_list and marked connected first, because a
 * disconnected bar draws nothing, as the fallback test shows. The tests cover where the twelve
 * numbers and the trailing flag token of a line land, how a bar falls back over time after a drop,
 * and how an unparsable number is reported through blanketErrorReport.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using EvnoTra.Controls;
using Xunit;

namespace WelroTo.Tests
{
    /// <summary>
    /// Meter lines go in as the connection hands them to the form (its updateBars delegate); the
    /// bars are read back as drawn. A 150 px bar has its MeterLabel ticks at 5 + 16 * i.
    /// </summary>
    public class MeterTests
    {
        /// <summary>
        /// Names of the seven bars these tests read.
        /// </summary>
        const string input = "inputLeftBarsControl", outL = "outputLeftBarsControl", outR = "outputRightBarsControl",
            agc = "agcLeftBarsControl", comp = "compLeftBarsControl", wb = "limitLeftBarsControl", hf = "limitRightBarsControl";

        // The form's own private fields: its list of bars and its meter speed buttons.
        static T Field<T>(MainForm form, string field)
        {
            // Reads a private instance field by reflection. If the field is renamed, GetField
            // returns null and this line throws a NullReferenceException.
            return (T)typeof(MainForm).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        static BarsControl Bar(MainForm form, string name)
        {
            return Field<ArrayList>(form, "meterbar_list").Cast<BarsControl>().Single(bar => bar.Name == name);
        }

        static MainForm ConnectedForm()
        {
            MainForm form = new MainForm(null);
            // Reading Handle creates the window handles without showing the form, so the bars can
            // be drawn to bitmaps.
            IntPtr handle = form.Handle;
            foreach (string name in new[] { input, outL, outR, agc, comp, wb, hf })
                Bar(form, name).ConnectStatus = true;
            return form;
        }

        // The top row of the drawn bar and its colour; Height when nothing is drawn.
        static (int top, Color color) Drawn(MainForm form, string name)
        {
            BarsControl bar = Bar(form, name);
            using (Bitmap bmp = new Bitmap(bar.Width, bar.Height))
            {
                bar.DrawToBitmap(bmp, new Rectangle(0, 0, bar.Width, bar.Height));
                // Scans down from the top row. With ticks at 5 + 16 * i, a top of 69 is the tick
                // for i = 4, and 125 lies halfway between the ticks for i = 7 and i = 8.
                for (int y = 0; y < bmp.Height; y++)
                {
                    Color c = bmp.GetPixel(bar.Width / 2, y);
                    if (c.ToArgb() != Color.Black.ToArgb())
                        return (y, c);
                }
                // Height paired with black stands for an empty bar. The disconnect check relies on
                // this, since 150 is the bar height.
                return (bar.Height, Color.Black);
            }
        }

        [Fact]
        public void MeterLineSetsEachBarOnItsScaleWithTheGatedAndOffStates()
        {
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            // German culture reads '.' as a group separator. The expected tops only hold if the
            // line's numbers are parsed independently of the thread culture.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                using (MainForm form = ConnectedForm())
                {
                    // In the flag token 'g-g-', the expected colours show that the g in first
                    // place turns agc orange and the g in third place turns wb orange.
                    form.updateBars("-40.00 -12.00 -20.00 -5.00 +6.00 +1.50 -1.00 +0.00 -3.00 -1.00 -9.00 +0.00 g-g-\r\n");
                    int white = SystemColors.Window.ToArgb(), gated = Color.Orange.ToArgb(), off = Color.DimGray.ToArgb();
                    var expected = new Dictionary<string, (int, int)> {
                        { input, (125, white) }, { outL, (69, white) }, { outR, (21, white) }, { agc, (37, gated) },
                        { comp, (85, white) }, { wb, (53, gated) }, { hf, (101, white) } };
                    foreach (var bar in expected)
                    {
                        var drawn = Drawn(form, bar.Key);
                        Assert.Equal((bar.Key, bar.Value.Item1, bar.Value.Item2), (bar.Key, drawn.top, drawn.color.ToArgb()));
                    }

                    // This line has no \r\n at the end, so it also checks that an unterminated
                    // line is accepted. With '--__', agc returns to white, while the underscores
                    // in third and fourth place turn wb and hf dim grey.
                    form.updateBars("-40.00 -12.00 -20.00 -5.00 +6.00 +1.50 -1.00 +0.00 -3.00 -1.00 -9.00 +0.00 --__");
                    Assert.Equal(white, Drawn(form, agc).color.ToArgb());
                    Assert.Equal(off, Drawn(form, wb).color.ToArgb());
                    Assert.Equal(off, Drawn(form, hf).color.ToArgb());
                }
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        [Fact]
        public void BarFallsBackFrameByFrameAndClearsWhenDisconnected()
        {
            using (MainForm form = ConnectedForm())
            {
                // Selects the 25 fps meter speed before any lines are fed.
                Field<RadioButton>(form, "fps25RadioButton").Checked = true;
                form.updateBars("+0.00 +0.00 +0.00 +0.00 +0.00 +0.00 +0.00 +0.00 +0.00 +0.00 +0.00 +0.00 ----");
                // The input value drops from +0.00 to -55.00, yet right after the drop the bar
                // still reaches the top tick at row 5.
                form.updateBars("-55.00 +0.00 +0.00 +0.00 +0.00 +0.00 +0.00 +0.00 +0.00 +0.00 +0.00 +0.00 ----");
                Assert.Equal(5, Drawn(form, input).top);

                // Pumps messages for 300 ms so that timer ticks queued to this thread are handled.
                // A plain Sleep would leave them waiting.
                Stopwatch watch = Stopwatch.StartNew();
                while (watch.ElapsedMilliseconds < 300)
                {
                    Application.DoEvents();
                    Thread.Sleep(10);
                }
                Assert.True(Drawn(form, input).top > 5);

                // Disconnecting blanks the bar: the scan finds no colour and returns the bar
                // height, 150.
                Bar(form, input).ConnectStatus = false;
                Assert.Equal(150, Drawn(form, input).top);
            }
        }

        [Fact]
        public void UnreadableTokenIsReportedOnceAndLeavesTheBar()
        {
            using (MainForm form = ConnectedForm())
            {
                List<string> reports = new List<string>();
                // Collects reports in a list instead of showing them.
                form.blanketErrorReport = (error, type) => reports.Add(error);
                form.updateBars("-40.00 -12.00 -20.00 -5.00 +6.00 +1.50 -1.00 +0.00 -3.00 -1.00 -9.00 +0.00 ----");
                // The fifth token is unreadable on two lines. The agc bar keeps the 37 drawn from
                // the good line's +6.00, and only one report is made.
                form.updateBars("-40.00 -12.00 -20.00 -5.00 n/a +1.50 -1.00 +0.00 -3.00 -1.00 -9.00 +0.00 ----");
                form.updateBars("-40.00 -12.00 -20.00 -5.00 n/a +1.50 -1.00 +0.00 -3.00 -1.00 -9.00 +0.00 ----");

                Assert.Equal(37, Drawn(form, agc).top);
                Assert.Single(reports);
                Assert.Contains("n/a", reports[0]);
                Assert.Contains(agc, reports[0]);

                // CloseError issues a closing report that carries the total count, 2, for the two
                // bad lines.
                Bar(form, agc).CloseError();
                Assert.Equal(2, reports.Count);
                Assert.Contains("error count := 2", reports[1]);
            }
        }
    }
}
