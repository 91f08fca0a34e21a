// Stand-in for the outside skinning library DMSoft.SkinCrafter, which is a renderer and is not
// rebuilt here. It keeps only the members the program calls: it reads a back and a fore colour
// from the skin file and gives them to the controls handed to DecorateAs when UpdateControl runs.
// Controls handed to DoNotDecorate keep their own colours.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace DMSoft
{
    public class SkinCrafter
    {
        private readonly Dictionary<int, int> decorated = new Dictionary<int, int>();

        public Color BackColor { get; private set; }
        public Color ForeColor { get; private set; }

        /// <summary>
        /// The skin file holds "BackColor: r,g,b" and "ForeColor: r,g,b" lines; "//" lines are
        /// comments. A missing or malformed colour line throws.
        /// </summary>
        public SkinCrafter(string skinFile)
        {
            Dictionary<string, Color> colors = new Dictionary<string, Color>();
            foreach (string line in File.ReadAllLines(skinFile))
            {
                string text = line.Trim();
                int colon = text.IndexOf(':');
                if (text.StartsWith("//") || colon < 0)
                {
                    continue;
                }
                string[] rgb = text.Substring(colon + 1).Split(',');
                colors[text.Substring(0, colon).Trim()] = Color.FromArgb(int.Parse(rgb[0]), int.Parse(rgb[1]), int.Parse(rgb[2]));
            }
            BackColor = colors["BackColor"];
            ForeColor = colors["ForeColor"];
        }

        public void DecorateAs(int hwnd, int style)
        {
            decorated[hwnd] = style;
        }

        public void DoNotDecorate(int hwnd)
        {
            decorated.Remove(hwnd);
        }

        /// <summary>
        /// Paints the decorated control with this handle, or every decorated control for 0.
        /// </summary>
        public void UpdateControl(int hwnd)
        {
            foreach (int handle in decorated.Keys)
            {
                if (hwnd != 0 && handle != hwnd)
                {
                    continue;
                }
                Control control = Control.FromHandle(new IntPtr(handle));
                if (control != null)
                {
                    control.BackColor = BackColor;
                    control.ForeColor = ForeColor;
                }
            }
        }
    }
}
