using System;
using System.IO;
using System.Text;

namespace EvnoTra.FileIO
{
    /// <summary>
    /// One folder and at most one open file in it; opening another file closes the one before.
    /// File names may come with or without a leading backslash; a full path opens that file.
    /// ReadFile always returns the whole file, whatever was written or read before.
    /// </summary>
    internal class IOStream : IDisposable
    {
        private string folder_path = string.Empty;
        private string file_path = string.Empty;
        private FileStream fs;
        private LineReader reader;

        private bool isDisposed;



        public string FolderPath
        {
            get { return this.folder_path; }
        }

        public string FilePath
        {
            get { return this.file_path; }
        }



        /// <summary>
        /// User folders are created when missing; the Lib folders ship with the program and must
        /// exist.
        /// </summary>
        public void OpenCreateFolder(string root, string folder)
        {
            this.folder_path = root + folder;
            Directory.CreateDirectory(this.folder_path);
        }

        public void OpenLibFolder(string path)
        {
            if (! Directory.Exists(path))
            {
                throw new DirectoryNotFoundException("Folder not found: " + path);
            }
            this.folder_path = path;
        }

        public void WriteFileInPath(string file_name)
        {
            this.OpenFile(file_name, FileMode.OpenOrCreate, FileAccess.ReadWrite);
        }

        public void ReadFileInPath(string file_name)
        {
            this.OpenFile(file_name, FileMode.Open, FileAccess.Read);
        }

        private void OpenFile(string file_name, FileMode mode, FileAccess access)
        {
            this.CloseFile();
            file_name = file_name.TrimStart('\\');
            this.file_path = Path.IsPathRooted(file_name) ? file_name : this.folder_path + "\\" + file_name;
            this.fs = new FileStream(this.file_path, mode, access, FileShare.ReadWrite);
        }

        private void CloseFile()
        {
            if (this.reader != null)
            {
                this.reader.Dispose();
                this.reader = null;
            }
            if (this.fs != null)
            {
                this.fs.Dispose();
                this.fs = null;
            }
        }



        public string ReadFile()
        {
            this.fs.Seek(0, SeekOrigin.Begin);
            using (StreamReader sr = new StreamReader(this.fs, Encoding.UTF8, true, 4096, true))
            {
                return sr.ReadToEnd();
            }
        }

        /// <summary>
        /// Lines come from a reader of their own, kept until the file is closed, so each call
        /// returns the next line and null at the end.
        /// </summary>
        public string ReadLine()
        {
            if (this.reader == null)
            {
                this.reader = new LineReader(this.OpenReadStream());
            }
            return this.reader.ReadLine();
        }

        public int LineCount()
        {
            int count = 0;
            using (LineReader lines = new LineReader(this.OpenReadStream()))
            {
                while (lines.ReadLine() != null)
                {
                    count++;
                }
            }
            return count;
        }

        private FileStream OpenReadStream()
        {
            return new FileStream(this.file_path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
        }



        public void TruncateFile(string text)
        {
            this.fs.SetLength(0);
            this.WriteText(text);
        }

        public void AppendFile(string text)
        {
            this.fs.Seek(0, SeekOrigin.End);
            this.WriteText(text);
        }

        private void WriteText(string text)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(text);
            this.fs.Write(bytes, 0, bytes.Length);
            this.fs.Flush();
        }

        public void LockFile()
        {
            this.fs.Lock(0, this.fs.Length);
        }



        protected void Dispose(bool disposing)
        {
            if (! this.isDisposed)
            {
                if (disposing)
                {
                    this.CloseFile();
                }
                this.isDisposed = true;
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        ~IOStream()
        {
            Dispose(false);
        }
    }
}
