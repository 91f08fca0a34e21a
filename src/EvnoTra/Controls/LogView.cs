using System;
using System.Collections;
using System.Globalization;

using EvnoTra.FileIO;
using EvnoTra.Utils;
using WelroTo;

namespace EvnoTra.Controls
{
    /// <summary>
    /// The session log behind the Logs page. The log file holds earlier sessions, each between a
    /// "LOG START:" and a "LOG CLOSE:" line; the current session is kept here and appended to the
    /// file by Close. Entry 0 of the combo box is the current session, entry i the i-th newest
    /// earlier one.
    /// </summary>
    internal class LogView
    {
        private const string log_file = "\\SessionLogs.txt";
        private const string new_line = "\r\n";

        // variables
        private MainForm form;
        private LogAudit audit = new LogAudit();
        private string start = string.Empty;
        private string session = string.Empty;
        private int shown = 0;

        // constructors
        public LogView(MainForm form)
        {
            this.form = form;
            this.start = "LOG START: " + this.GetDateTime();

            // The form has not stored this view yet, so a read error goes into the current session
            // rather than through the form's error report.
            ArrayList labels = new ArrayList();
            try
            {
                this.ReadLogs();
                for (int i = this.audit.GetCount - 1; i > -1; i--)
                {
                    labels.Add(this.audit.GetLabelAtIndex(i));
                }
            }
            catch (Exception ex)
            {
                this.WriteLog("LogView [" + (ex.InnerException ?? ex).GetType().Name + "] Error reading session logs");
            }
            this.form.updateLogComboBox(labels);
        }

        /// <summary>
        /// Only the sessions the audit keeps are written back, so the file holds at most those and
        /// the one this run adds.
        /// </summary>
        private void ReadLogs()
        {
            IOStreamController stream = new LogFileStream();
            try
            {
                stream.Open(log_file);
                this.audit.Audit(stream.Read());
                stream.Write(this.audit.LogText);
            }
            finally
            {
                stream.Dispose();
            }
        }

        // methods
        public void WriteLog(string text)
        {
            this.session += text + new_line;
            if (this.shown == 0)
            {
                this.form.updateLogText(text);
            }
        }

        public void ShowLog(int index)
        {
            this.shown = index;
            try
            {
                if (index == 0)
                {
                    this.form.rewriteLogText(this.session);
                }
                else
                {
                    this.form.rewriteLogText(this.audit.GetLogAtIndex(index - 1));
                }
            }
            catch (Exception ex)
            {
                this.form.blanketErrorReport("LogView.ShowLog [" + (ex.InnerException ?? ex).GetType().Name + "] Error showing session log", ErrorType.StatusLog);
            }
        }

        /// <summary>
        /// The blank line before the CLOSE line keeps an empty session readable: LogAudit takes a
        /// session's text as ending one character before its CLOSE line.
        /// </summary>
        public void Close()
        {
            try
            {
                IOStreamController stream = new LogFileStream();
                stream.Open(log_file);
                stream.Append(this.start + new_line + this.session + new_line + "LOG CLOSE: " + this.GetDateTime() + new_line);
                stream.Dispose();
            }
            catch (Exception ex)
            {
                MasterException ex2 = new MasterException("LogView.Close", ex);
                ex2.WriteToFile("There was a problem writing the session log.");
            }
        }

        /// <summary>
        /// The date separator is fixed to "/" because LogAudit finds the labels by that pattern.
        /// </summary>
        private string GetDateTime()
        {
            return DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss", CultureInfo.InvariantCulture);
        }
    }
}
