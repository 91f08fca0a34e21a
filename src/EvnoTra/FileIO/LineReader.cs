/*
 * Reads a file stream one line at a time through a StreamReader, and disposes the reader and the
 * stream together.
 */
using System;
using System.IO;
namespace EvnoTra.FileIO
{
	internal class LineReader : IDisposable
	{
		private bool isDisposed = false;
		private StreamReader reader;
		private FileStream fs;
		private string text = string.Empty;
		protected void Dispose(bool disposing)
		{
			if (!this.isDisposed)
			{
				if (disposing)
				{
					this.reader.Dispose();
					this.fs.Dispose();
				}
				this.isDisposed = true;
			}
		}
		public void Dispose()
		{
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}
		~LineReader()
		{
			this.Dispose(false);
		}
		public LineReader(FileStream fs)
		{
			this.fs = fs;
			try
			{
				this.reader = new StreamReader(fs);
			}
			catch
			{
				throw;
			}
		}
		public string ReadLine()
		{
			// Once ReadLine has returned null at end of stream, text stays null, and later calls
			// return null without reading again.
			if (this.reader != null && this.text != null)
			{
				try
				{
					this.text = this.reader.ReadLine();
				}
				catch
				{
					throw;
				}
			}
			return this.text;
		}
	}
}
