/*
 * Keeps a process-wide test log that writes each line to a file stream and mirrors it in a
 * TestLoggerForm window. The single instance is created through the static Instance field: the
 * constructor shows the form, and InitLogger then opens the file and writes a timestamped header.
 * Each write, read or clear catches stream exceptions and reports them in the window with the
 * exception type, so logging never throws to the caller.
 */
using System;
using EvnoTra.Utils;
using EvnoTra.FileIO;
using EvnoTra.Controls;

namespace EvnoTra.Utils
{
    class TestLogger
    {
        #region Attributes
        private IOStreamController iostream;
        private TestLoggerForm logger;
        private String new_line = "\r\n";
        #endregion

        #region Constructors
        /// <summary>
        /// Private, so the only instance is the one held by Instance; the form is shown only if it
        /// was not disposed during construction.
        /// </summary>
        private TestLogger()
        {
            logger = new TestLoggerForm(this);

            if (logger.Disposing == false && logger.IsDisposed == false)
            {
                logger.Show();
            }

            this.InitLogger();
        }

        #endregion
        #region Dispose

        private bool isDisposed = false;

        /// <summary>
        /// isDisposed turns repeat calls into no-ops; the stream is disposed only on an explicit
        /// Dispose, because the finalizer passes false.
        /// </summary>
        protected void Dispose(bool disposing)
        {
            if (!isDisposed == true)
            {
                if (disposing == true)
                {
                    this.iostream.Dispose();
                }

                isDisposed = true;
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        ~TestLogger()
        {
            Dispose(false);
        }
        #endregion Dispose

        #region Methods

        /// <summary>
        /// Created when the class is first used, which also opens the window and the log file.
        /// </summary>
        public static readonly TestLogger Instance = new TestLogger();

        /// <summary>
        /// If opening the file fails, the window shows the error in place of the header.
        /// </summary>
        private void InitLogger()
        {
            String message = String.Empty;

            try
            {
                this.iostream = new TestLoggerStream();
                iostream.Open("\\logger.txt");
                iostream.Append("Test Logger: " + this.GetDateTime() + this.new_line);
                message = "Test Logger: " + this.GetDateTime() + this.new_line;
            }
            catch (Exception ex)
            {
                message = "TestLogger: Error creating Logger file [" + ex.GetType().Name + "]" + this.new_line;
            }

            logger.Write(message + this.new_line);
        }

        /// <summary>
        /// Formats the current time as day/month/year and 24-hour time, falling back to an empty
        /// string if formatting throws.
        /// </summary>
        private String GetDateTime()
        {
            String val;

            try
            {
                val = DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss");
            }
            catch
            {
                val = string.Empty;
            }

            return val;
        }

        /// <summary>
        /// Null or empty text is ignored. A failed file append is reported, but the text is still
        /// shown in the window.
        /// </summary>
        public void Write(String text)
        {
            if (string.IsNullOrEmpty(text) == false)
            {
                try
                {
                    iostream.Append(text + this.new_line);
                }
                catch (Exception ex)
                {
                    logger.Write("TestLogger.Write: Error writing to Logger file [" + ex.GetType().Name + "]" + this.new_line);
                }

                logger.Write(text + this.new_line);
            }
        }

        public String Read()
        {
            try
            {
                return this.iostream.Read();
            }
            catch (Exception ex)
            {
                logger.Write("TestLogger.Read: Error reading from Logger file [" + ex.GetType().Name + "]" + this.new_line);
            }

            return string.Empty;
        }

        /// <summary>
        /// Writing an empty string to the stream is how the log file is cleared.
        /// </summary>
        public void Clear()
        {
            try
            {
                this.iostream.Write(string.Empty);
            }
            catch(Exception ex)
            {
                logger.Write("TestLogger.Clear: Error clearing Logger file [" + ex.GetType().Name + "]" + this.new_line);
            }
        }
        #endregion Methods
    }
}
