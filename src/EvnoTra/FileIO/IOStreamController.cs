/*
 * Abstract wrapper over an IOStream, with one subclass per storage location. Each subclass
 * constructor creates the IOStream and points it at a folder. User folders under Application Data
 * or Personal go through OpenCreateFolder, and Lib subfolders beside the executable go through
 * OpenLibFolder. Each subclass's Open then selects a file there, using WriteFileInPath for the
 * user folders and ReadFileInPath for the Lib ones. After that, the base methods forward locking,
 * path queries, reads and writes to the same IOStream, and Dispose releases it once.
 */
using System;
using System.Windows.Forms;

using EvnoTra.Utils;



namespace EvnoTra.FileIO
{
    #region PARENT CLASS - IO STREAM CONTROLLER
    internal abstract class IOStreamController : IDisposable
    {
        /// <summary>
        /// Assigned by every subclass constructor; every public method here calls into it and so
        /// relies on it being set.
        /// </summary>
        protected IOStream iostream;

        private bool isDisposed;




        /// <summary>
        /// Acts on whichever file the subclass's Open selected, as do the read, write and path
        /// methods below.
        /// </summary>
        public void Lock()
        {
            try
            {
                this.iostream.LockFile();
            }
            catch (Exception)
            {
                // A bare throw keeps the original exception and stack trace, so callers see the
                // IOStream's own exception type rather than a wrapper; every catch in these
                // classes does the same.
                throw;
            }
        }

        public string FolderPath()
        {
            try
            {
                return this.iostream.FolderPath;
            }
            catch (Exception)
            {
                throw;
            }
        }

        public string FilePath()
        {
            try
            {
                return this.iostream.FilePath;
            }
            catch (Exception)
            {
                throw;
            }
        }



        /// <summary>
        /// Returns the selected file's contents as one string, while ReadLine and LineCount work
        /// line by line on the same stream.
        /// </summary>
        public string Read()
        {
            try
            {
                return this.iostream.ReadFile();
            }
            catch (Exception)
            {
                throw;
            }
        }

        public int LineCount()
        {
            try
            {
                return this.iostream.LineCount();
            }
            catch (Exception)
            {
                throw;
            }
        }

        public string ReadLine()
        {
            try
            {
                return this.iostream.ReadLine();
            }
            catch (Exception)
            {
                throw;
            }
        }



        /// <summary>
        /// Write replaces the file's contents through TruncateFile, while Append adds to the end.
        /// </summary>
        public void Write(string text)
        {
            try
            {
                this.iostream.TruncateFile(text);
            }
            catch (Exception)
            {
                throw;
            }
        }

        public void Append(string text)
        {
            try
            {
                this.iostream.AppendFile(text);
            }
            catch (Exception)
            {
                throw;
            }
        }



        public abstract void Open(string file_name);



        /// <summary>
        /// Releases the IOStream only on the explicit Dispose path. The finalizer path just sets
        /// the flag, and any second call does nothing.
        /// </summary>
        protected void Dispose(bool disposing)
        {
            if (! this.isDisposed)
            {
                if (disposing)
                {
                    this.iostream.Dispose();
                }
                this.isDisposed = true;
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        ~IOStreamController()
        {
            Dispose(false);
        }
    }
    #endregion



    #region CHILD CLASSES
    /// <summary>
    /// Defaults are kept under Application Data, unlike the other writable locations, which sit
    /// under the Personal folder.
    /// </summary>
    internal class ComsDefaultsStream : IOStreamController
    {
        public ComsDefaultsStream()
        {
            this.iostream = new IOStream();

            try
            {
                // If the folder cannot be opened or created, the constructor throws and the caller
                // never gets the object.
                this.iostream.OpenCreateFolder
                (
                    Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData),
                    "\\Selrolio\\AMPRO\\Defaults"
                );
            }
            catch (Exception)
            {
                throw;
            }
        }

        public override void Open(string file_name)
        {
            try
            {
                // Selects the file for writing within the folder opened by the constructor; this
                // must happen before Write, Append or FilePath are used.
                this.iostream.WriteFileInPath(file_name);
            }
            catch (Exception)
            {
                throw;
            }
        }
    }

    internal class LogFileStream : IOStreamController
    {
        public LogFileStream()
        {
            this.iostream = new IOStream();

            try
            {
                this.iostream.OpenCreateFolder
                (
                    Environment.GetFolderPath(Environment.SpecialFolder.Personal),
                    "\\Ampro-1 Controller"
                );
            }
            catch (Exception)
            {
                throw;
            }
        }

        public override void Open(string filename)
        {
            try
            {
                this.iostream.WriteFileInPath(filename);
            }
            catch (Exception)
            {
                throw;
            }
        }
    }

    /// <summary>
    /// Used by MasterException to store exception reports in the ErrorLogs subfolder.
    /// </summary>
    internal class ErrorLogStream : IOStreamController
    {
        public ErrorLogStream()
        {
            this.iostream = new IOStream();

            try
            {
                this.iostream.OpenCreateFolder
                (
                    Environment.GetFolderPath(Environment.SpecialFolder.Personal),
                    "\\Ampro-1 Controller\\ErrorLogs"
                );
            }
            catch (Exception)
            {
                throw;
            }
        }

        public override void Open(string file_name)
        {
            try
            {
                this.iostream.WriteFileInPath(file_name);
            }
            catch (Exception)
            {
                throw;
            }
        }
    }

    /// <summary>
    /// Writable location for preset files, under the Presets subfolder.
    /// </summary>
    internal class CustomExpertModeStream : IOStreamController
    {
        public CustomExpertModeStream()
        {
            this.iostream = new IOStream();

            try
            {
                this.iostream.OpenCreateFolder
                (
                    Environment.GetFolderPath(Environment.SpecialFolder.Personal),
                    "\\Ampro-1 Controller\\Presets"
                );
            }
            catch (Exception)
            {
                throw;
            }
        }

        public override void Open(string file_name)
        {
            try
            {
                this.iostream.WriteFileInPath(file_name);
            }
            catch (Exception)
            {
                throw;
            }
        }
    }

    /// <summary>
    /// Nested one level below the expert-mode folder, in Presets\EasyMode.
    /// </summary>
    internal class CustomEasyModeStream : IOStreamController
    {
        public CustomEasyModeStream()
        {
            this.iostream = new IOStream();

            try
            {
                this.iostream.OpenCreateFolder
                (
                    Environment.GetFolderPath(Environment.SpecialFolder.Personal),
                    "\\Ampro-1 Controller\\Presets\\EasyMode"
                );
            }
            catch (Exception)
            {
                throw;
            }
        }

        public override void Open(string file_name)
        {
            try
            {
                this.iostream.WriteFileInPath(file_name);
            }
            catch (Exception)
            {
                throw;
            }
        }
    }

    /// <summary>
    /// Lib-based streams look in a folder under Application.StartupPath, the executable's
    /// directory, and select files through ReadFileInPath.
    /// </summary>
    internal class EasyModeAppStream : IOStreamController
    {
        public EasyModeAppStream()
        {
            this.iostream = new IOStream();

            try
            {
                this.iostream.OpenLibFolder(Application.StartupPath + "\\Lib\\EasyMode");
            }
            catch (Exception)
            {
                throw;
            }
        }

        public override void Open(string file_name)
        {
            try
            {
                this.iostream.ReadFileInPath(file_name);
            }
            catch (Exception)
            {
                throw;
            }
        }
    }

    /// <summary>
    /// Same pattern as EasyModeAppStream, rooted at Lib\Help.
    /// </summary>
    internal class HelpTextStream : IOStreamController
    {
        public HelpTextStream()
        {
            this.iostream = new IOStream();

            try
            {
                this.iostream.OpenLibFolder(Application.StartupPath + "\\Lib\\Help");
            }
            catch (Exception)
            {
                throw;
            }
        }

        public override void Open(string file_name)
        {
            try
            {
                this.iostream.ReadFileInPath(file_name);
            }
            catch (Exception)
            {
                throw;
            }
        }
    }

    /// <summary>
    /// Same pattern, rooted at Lib\Manuals.
    /// </summary>
    internal class ManualFilesStream : IOStreamController
    {
        public ManualFilesStream()
        {
            this.iostream = new IOStream();

            try
            {
                this.iostream.OpenLibFolder(Application.StartupPath + "\\Lib\\Manuals");
            }
            catch (Exception)
            {
                throw;
            }
        }

        public override void Open(string file_name)
        {
            try
            {
                this.iostream.ReadFileInPath(file_name);
            }
            catch (Exception)
            {
                throw;
            }
        }
    }

    /// <summary>
    /// Same pattern, rooted at Lib\DspUpdate.
    /// </summary>
    internal class DspStream : IOStreamController
    {
        public DspStream()
        {
            this.iostream = new IOStream();

            try
            {
                this.iostream.OpenLibFolder(Application.StartupPath + "\\Lib\\DspUpdate");
            }
            catch (Exception)
            {
                throw;
            }
        }

        public override void Open(string file_name)
        {
            try
            {
                this.iostream.ReadFileInPath(file_name);
            }
            catch (Exception)
            {
                throw;
            }
        }
    }

    /// <summary>
    /// Same pattern, rooted at Lib\Skins.
    /// </summary>
    internal class SkinStream : IOStreamController
    {
        public SkinStream()
        {
            this.iostream = new IOStream();

            try
            {
                this.iostream.OpenLibFolder(Application.StartupPath + "\\Lib\\Skins");
            }
            catch (Exception)
            {
                throw;
            }
        }

        public override void Open(string file_name)
        {
            try
            {
                this.iostream.ReadFileInPath(file_name);
            }
            catch (Exception)
            {
                throw;
            }
        }
    }

    /// <summary>
    /// Writable location under the TestLogger subfolder of the Personal directory.
    /// </summary>
    internal class TestLoggerStream : IOStreamController
    {
        public TestLoggerStream()
        {
            this.iostream = new IOStream();

            try
            {
                this.iostream.OpenCreateFolder
                (
                    Environment.GetFolderPath(Environment.SpecialFolder.Personal),
                    "\\Ampro-1 Controller\\TestLogger"
                );
            }
            catch (Exception)
            {
                throw;
            }
        }

        public override void Open(string file_name)
        {
            try
            {
                this.iostream.WriteFileInPath(file_name);
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
    #endregion
}
