using System.Collections;
using EvnoTra.Controls;
using EvnoTra.FileIO;
using Xunit;

namespace WelroTo.Tests
{
    /// <summary>
    /// Every LogView reads and writes the one session log file, so these tests run on their own.
    /// </summary>
    [CollectionDefinition("SessionLog", DisableParallelization = true)]
    public class SessionLogCollection
    {
    }

    [Collection("SessionLog")]
    public class LogTests : System.IDisposable
    {
        private readonly MainForm form = new MainForm(null);
        private ArrayList labels;
        private string shown;
        private string appended = string.Empty;

        public LogTests()
        {
            form.updateLogComboBox = list => labels = list;
            form.rewriteLogText = text => shown = text;
            form.updateLogText = text => appended += text + "|";
        }

        public void Dispose()
        {
            form.Dispose();
        }

        [Fact]
        public void ClosedSessionIsTheNewestEntryOfTheNextLog()
        {
            IOStreamController file = new LogFileStream();
            file.Open("\\SessionLogs.txt");
            // The file's last line has no line end, as a hand-edited file may have.
            file.Write("LOG START: 01/02/2020 10:00:00\r\nolder run\r\nLOG CLOSE: 01/02/2020 10:05:00");
            file.Dispose();

            LogView log = new LogView(form);
            Assert.Equal(new ArrayList { "01/02/2020 10:00:00" }, labels);
            log.WriteLog("Wrote command: m 0");
            log.WriteLog("Wrote command: vers");
            Assert.Equal("Wrote command: m 0|Wrote command: vers|", appended);
            log.Close();

            LogView next = new LogView(form);
            Assert.Equal(2, labels.Count);
            Assert.Matches(@"^\d{2}/\d{2}/20[2-9]\d \d{2}:\d{2}:\d{2}$", (string)labels[0]);
            Assert.Equal("01/02/2020 10:00:00", labels[1]);
            next.ShowLog(1);
            Assert.Equal("Wrote command: m 0\nWrote command: vers", shown);
            next.ShowLog(2);
            Assert.Equal("older run", shown);

            // An earlier session on show: new lines go to the current session only.
            next.WriteLog("later");
            Assert.Equal("Wrote command: m 0|Wrote command: vers|", appended);
            next.ShowLog(0);
            Assert.Equal("later\r\n", shown);
        }

        [Fact]
        public void OnlyTheLastEightSessionsAreKept()
        {
            // Session 5 stays empty: it must still read back, as an empty text.
            for (int i = 1; i <= 10; i++)
            {
                LogView log = new LogView(form);
                if (i != 5)
                    log.WriteLog("session " + i);
                log.Close();
            }

            LogView last = new LogView(form);
            Assert.Equal(8, labels.Count);
            last.ShowLog(1);
            Assert.Equal("session 10", shown);
            last.ShowLog(6);
            Assert.Equal(string.Empty, shown);
            last.ShowLog(8);
            Assert.Equal("session 3", shown);
        }
    }
}
