/*
 * Holds the last echoed strings, at most three, and returns all of them as CRLF-terminated lines
 * in multiline mode or only the newest otherwise; changing the mode clears the queue.
 */
using System.Collections;
using System.Collections.Generic;
namespace EvnoTra.Connections
{
	internal class EchoController
	{
		private Queue<EchoElement> echo_queue = new Queue<EchoElement>(3);
		private string echo_string = string.Empty;
		private bool multiline = false;
		public void MultiLineOn()
		{
			if (!this.multiline)
			{
				this.echo_queue.Clear();
			}
			this.multiline = true;
		}
		public void MultiLineOff()
		{
			if (this.multiline)
			{
				this.echo_queue.Clear();
			}
			this.multiline = false;
		}
		private bool MultiLine
		{
			get
			{
				return this.multiline;
			}
		}
		public string Echo
		{
			get
			{
				// Rebuilt on each read, so an empty queue yields an empty string.
				this.echo_string = string.Empty;
				if (this.echo_queue.Count > 0)
				{
					EchoElement[] array = this.echo_queue.ToArray();
					int num = array.Length;
					if (this.MultiLine)
					{
						for (int i = 0; i < num; i++)
						{
							this.echo_string = this.echo_string + array[i].ElementValue + "\r\n";
						}
					}
					else
					{
						this.echo_string = array[num - 1].ElementValue;
					}
				}
				return this.echo_string;
			}
			set
			{
				if (this.echo_queue.Count == 3)
				{
					this.echo_queue.Dequeue();
				}
				// A value over 28 characters evicts one extra entry: with two queued, it leaves
				// two in total, not three.
				if (value.Length > 28 && this.echo_queue.Count > 0)
				{
					this.echo_queue.Dequeue();
				}
				this.echo_queue.Enqueue(new EchoElement(value));
			}
		}
	}
}
