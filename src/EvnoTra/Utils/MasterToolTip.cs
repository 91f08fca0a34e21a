/*
 * Creates configured ToolTip instances: a plain tip, or a balloon tip with an optional title, both
 * always shown, with the same colours and a 30-second auto-pop delay.
 */
using System.Drawing;
using System.Windows.Forms;
namespace EvnoTra.Utils
{
	internal class MasterToolTip
	{
		/// <summary>
		/// Replaced on every call, so it refers only to the most recently created tip.
		/// </summary>
		private ToolTip tip;
		public ToolTip StandardTip()
		{
			this.tip = new ToolTip();
			this.tip.ShowAlways = true;
			this.tip.BackColor = Color.FromArgb(246, 245, 246);
			this.tip.ForeColor = Color.FromArgb(31, 101, 47);
			this.tip.AutoPopDelay = 30000;
			return this.tip;
		}
		public ToolTip BubbleTip(string tiptitle)
		{
			this.tip = new ToolTip();
			this.tip.ShowAlways = true;
			this.tip.IsBalloon = true;
			this.tip.BackColor = Color.FromArgb(246, 245, 246);
			this.tip.ForeColor = Color.FromArgb(31, 101, 47);
			if (!string.IsNullOrEmpty(tiptitle))
			{
				this.tip.ToolTipTitle = tiptitle;
			}
			this.tip.AutoPopDelay = 30000;
			return this.tip;
		}
	}
}
