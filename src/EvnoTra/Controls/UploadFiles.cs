/*
 * Pairs a file name, empty by default, with a number that stays -1.0 until a caller sets it.
 */
namespace EvnoTra.Controls
{
	internal class UploadFiles
	{
		private string filename = string.Empty;
		private double number = -1.0;
		public string FileName
		{
			get
			{
				return this.filename;
			}
			set
			{
				this.filename = value;
			}
		}
		public double Number
		{
			get
			{
				return this.number;
			}
			set
			{
				this.number = value;
			}
		}
		public UploadFiles()
		{
		}
	}
}
