/*
 * Splits a log text into blocks that open with a LOG START: line and end with a LOG CLOSE: line,
 * keeps only the newest eight, and returns each block's body or its date-time label by index.
 * Audit must run first: it normalises the text, records each block's start and close offsets in
 * plist, rebuilds the text from those blocks alone and stores it. The getters then index into that
 * stored text through the same offsets.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
namespace EvnoTra.Utils
{
	internal class LogAudit
	{
		/// <summary>
		/// Upper bound on the number of blocks kept; older blocks are cut from the front of the
		/// text.
		/// </summary>
		private int maxlogs = 8;
		private string start = "LOG START:";
		private string close = "LOG CLOSE:";
		private string nline = "\n";
		/// <summary>
		/// Start and close offsets into logText, one per block in text order, valid only for the
		/// text stored by the same Audit call.
		/// </summary>
		private List<LogFilePointer> plist = new List<LogFilePointer>();
		private string logText = string.Empty;
		public int Maxlogs
		{
			get
			{
				return this.maxlogs;
			}
		}
		public int GetCount
		{
			get
			{
				return this.plist.Count;
			}
		}
		public string LogText
		{
			get
			{
				// The stored text uses bare LF, so this converts it to CRLF for display.
				if (!string.IsNullOrEmpty(this.logText))
				{
					string result = this.logText.Replace("\n", "\r\n");
					return result;
				}
				return this.logText;
			}
		}
		public void Audit(string text)
		{
			try
			{
				this.logText = this.Init(text);
			}
			catch (Exception exception)
			{
				throw new MasterException("AuditLog.AuditLog", exception);
			}
		}
		public string GetLabelAtIndex(int index)
		{
			string result = string.Empty;
			// Index counts from the oldest block here, while GetLogAtIndex counts from the newest.
			if (this.plist.Count > 0 && index < this.plist.Count && index > -1)
			{
				try
				{
					// Matches two digits, a slash, two digits, a slash, two to four digits, a
					// space, then h:mm:ss on the block's opening line.
					Regex regex = new Regex("\\d{2}\\/\\d{2}\\/\\d{2,4} \\d{1,2}:\\d{2}:\\d{2}", RegexOptions.None);
					LogFilePointer logFilePointer = this.plist[index];
					int num = this.logText.IndexOf(this.nline, logFilePointer.Start);
					string input = this.logText.Substring(logFilePointer.Start, num - logFilePointer.Start);
					Match match = regex.Match(input);
					if (match.Success)
					{
						result = match.ToString().Trim();
					}
				}
				catch (Exception exception)
				{
					result = string.Empty;
					throw new MasterException("AuditLog.GetLabelAtIndex", exception);
				}
			}
			return result;
		}
		public string GetLogAtIndex(int index)
		{
			string result = string.Empty;
			if (this.plist.Count > 0 && index < this.plist.Count && index > -1)
			{
				try
				{
					// Reverses the index: with five blocks, index 0 reads plist[4], the newest
					// block.
					index = this.plist.Count - 1 - index;
					LogFilePointer logFilePointer = this.plist[index];
					// The body runs from just after the LOG START line to one character before LOG
					// CLOSE, and is then trimmed.
					int startIndex = this.logText.IndexOf(this.nline, logFilePointer.Start) + 1;
					int num = logFilePointer.Close - 1;
					string text = this.logText.Substring(startIndex, num - startIndex);
					if (!string.IsNullOrEmpty(text))
					{
						result = text.Trim();
					}
				}
				catch (Exception exception)
				{
					result = string.Empty;
					throw new MasterException("AuditLog.GetLogAtIndex", exception);
				}
			}
			return result;
		}
		private string Init(string text)
		{
			if (string.IsNullOrEmpty(text))
			{
				return string.Empty;
			}
			// Removing CR leaves "\n" as the only separator, which every offset below depends on,
			// and the last line gets one if it has none.
			text = text.Replace("\r", string.Empty);
			if (!text.EndsWith(this.nline))
			{
				text += this.nline;
			}
			this.FillPointerArray(text);
			if (this.plist.Count == 0)
			{
				return string.Empty;
			}
			string text2 = string.Empty;
			int count = this.plist.Count;
			for (int i = 0; i < count; i++)
			{
				LogFilePointer logFilePointer = this.plist[i];
				// Copies each block through the end of its LOG CLOSE line; text between blocks is
				// dropped, and kept blocks are joined with an extra blank line.
				text2 += text.Substring(logFilePointer.Start, text.IndexOf(this.nline, logFilePointer.Close) - logFilePointer.Start + 1);
				if (i < count - 1)
				{
					text2 += this.nline;
				}
			}
			text = text2;
			this.FillPointerArray(text);
			if (this.plist.Count > this.maxlogs)
			{
				// With eleven blocks num is 3, so everything up to the end of the third block's
				// close line is removed and eight blocks remain.
				int num = this.plist.Count - this.maxlogs;
				LogFilePointer logFilePointer2 = this.plist[num - 1];
				int startIndex = text.IndexOf(this.nline, logFilePointer2.Close);
				text = text.Remove(0, startIndex);
				text = text.Trim() + this.nline;
				this.RefillPointerArray(text);
			}
			return text;
		}
		private void FillPointerArray(string text)
		{
			int num = -1;
			int num2 = -1;
			int num3 = 0;
			int num4 = -1;
			if (this.plist.Count > 0)
			{
				this.plist.Clear();
			}
			if (!string.IsNullOrEmpty(text))
			{
				do
				{
					num = text.IndexOf(this.start, num3);
					num2 = text.IndexOf(this.close, num3);
					if (num > -1 && num2 > -1)
					{
						int startIndex;
						while (true)
						{
							// If another LOG START comes after this line but before the close, the
							// later one is used, so an unclosed block is absorbed into the next
							// one.
							startIndex = text.IndexOf(this.nline, num);
							num4 = text.IndexOf(this.start, startIndex);
							if (num4 == -1 || num4 >= num2)
							{
								break;
							}
							num = num4;
						}
						// A close with no start before it is skipped by moving past its line.
						if (num2 > num)
						{
							num3 = text.IndexOf(this.nline, num2);
							this.AddPointers(num, num2);
						}
						else
						{
							num3 = text.IndexOf(this.nline, num2);
						}
					}
				}
				while (num > -1 && num2 > -1 && num3 < text.Length);
			}
		}
		private void RefillPointerArray(string text)
		{
			int num = -1;
			int num2 = -1;
			int num3 = 0;
			if (this.plist.Count > 0)
			{
				this.plist.Clear();
			}
			if (!string.IsNullOrEmpty(text))
			{
				do
				{
					num = text.IndexOf(this.start, num3);
					num2 = text.IndexOf(this.close, num3);
					if (num > -1 && num2 > -1)
					{
						num3 = text.IndexOf(this.nline, num2);
						this.AddPointers(num, num2);
					}
				}
				while (num > -1 && num2 > -1 && num3 < text.Length);
			}
		}
		private void AddPointers(int s, int c)
		{
			LogFilePointer item = new LogFilePointer();
			item.Start = s;
			item.Close = c;
			this.plist.Add(item);
		}
	}
}
