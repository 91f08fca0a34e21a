/*
 * Exception that stores where a failure happened as its Message and keeps the original exception
 * as InnerException. WriteToFile builds a dated report from the caller's message. It writes the
 * full report, including ToString with the inner exception, to a timestamped file through
 * ErrorLogStream. It then shows the user a shorter version in a message box, with the saved path
 * added when the write worked.
 */
using System;
using System.Security.Permissions;
using System.Windows.Forms;

using EvnoTra.FileIO;

namespace EvnoTra.Utils
{
    [Serializable()]
    internal class MasterException : Exception
    {
        public MasterException(string location, Exception ex) 
            : base(location, ex) { }

        public void WriteToFile(string message_from_sender)
        {
            string dateTime = this.GetDateTime();
            string userText = string.Empty;

            // If the timestamp could not be produced, the report starts directly with "Message:".
            if (dateTime.Equals(string.Empty) == false)
            {
                dateTime += Environment.NewLine + Environment.NewLine;
            }

            dateTime += "Message:" + Environment.NewLine;

            if (string.IsNullOrEmpty(message_from_sender) == false)
            {
                // Splitting on both '\r' and '\n' and dropping empty entries turns "a\r\nb" into
                // two indented lines, not three.
                string[] splitMessage = message_from_sender.Split(new char[] { '\n', '\r' }, StringSplitOptions.RemoveEmptyEntries);

                foreach (var s in splitMessage)
                {
                    dateTime = dateTime + "        " + s + Environment.NewLine;
                }
            }
            

            dateTime += "        Make a note of where the exception has been filed and press the OK button." + Environment.NewLine;
            dateTime += "        If the error persists then copy it to us at info@support.example" + Environment.NewLine + Environment.NewLine;

            // The user-facing text is captured here, before the debug point and full exception
            // text are added for the file.
            userText = dateTime;

            dateTime = dateTime + "Debug Point: " + this.Message + Environment.NewLine + Environment.NewLine + this.ToString() + Environment.NewLine + Environment.NewLine + "END";

            var filename = this.GetFileName();

            if (string.IsNullOrEmpty(filename) == false)
            {
                var filepath = this.WriteException(filename, dateTime);

                if (string.IsNullOrEmpty(filepath) == false)
                {
                    userText = userText + "Exception has been copied to: " + filepath;
                }
            }

            MessageBox.Show(userText);
        }

        private string GetDateTime()
        {
            string dt = string.Empty;

            try
            {
                // In this custom format, '/' and ':' are the current culture's date and time
                // separators, so the exact characters can vary by culture.
                dt = "Date: " + DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss");
            }
            catch
            {
                return string.Empty;
            }

            return dt;
        }

        /// <summary>
        /// Turns "Date: dd/MM/yyyy HH:mm:ss" into "\EXLOG_Date__dd_MM_yyyy_HH_mm_ss.txt"; the colon
        /// after "Date" and the following space each become an underscore. Without a timestamp the
        /// name is "\EXLOG.txt".
        /// </summary>
        private string GetFileName()
        {
            string filename = this.GetDateTime();

            if (string.IsNullOrEmpty(filename) == false)
            {
                filename = filename.Insert(0, "\\EXLOG_");

                try
                {
                    filename = filename.Replace('/', '_');
                    filename = filename.Replace(':', '_');
                    filename = filename.Replace(' ', '_');
                }
                catch
                {
                    filename = "\\EXLOG";
                }
            }
            else
            {
                filename = "\\EXLOG";
            }

            return filename + ".txt";
        }

        /// <summary>
        /// Any failure to open, query or write returns an empty string, so WriteToFile leaves out
        /// the saved-path line.
        /// </summary>
        private string WriteException(string filename, string exception)
        {
            var filepath = string.Empty;

            try
            {
                IOStreamController iostream = new ErrorLogStream();

                iostream.Open(filename);

                filepath = iostream.FilePath();

                // Write truncates the file, so each report is the only content of its timestamped
                // file.
                iostream.Write(exception);

                iostream.Dispose();
            }
            catch
            {
                return string.Empty;
            }

            return filepath;
        }
    }
}
