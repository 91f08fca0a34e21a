/*
 * Scrolls a rich text box or a panel to its top or bottom by sending a Win32 vertical scroll
 * message to the control's window handle. Each method passes a scroll-bar command in wParam and
 * zero in lParam. Of the defined commands, only the top and bottom ones are used.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using WelroTo;

namespace EvnoTra.Controls.Utils
{  
    internal class AutoScroll
    {
        // constants
        [DllImport("User32.dll", CharSet = CharSet.Auto)]
        private static extern IntPtr SendMessage(IntPtr hWnd, uint Msg, IntPtr wParam, IntPtr lParam);

        private const int WM_SCROLL = 0x114;
        private const int WM_VSCROLL = 0x115;

        /// <summary>
        /// Line and page commands share values between directions; the message type decides whether
        /// a value means up/down or left/right.
        /// </summary>
        private const int SB_LINEUP = 0;
        private const int SB_LINELEFT = 0;
        private const int SB_LINEDOWN = 1;
        private const int SB_LINERIGHT = 1;
        private const int SB_PAGEUP = 2;
        private const int SB_PAGELEFT = 2;
        private const int SB_PAGEDOWN = 3;
        private const int SB_PAGERIGHT = 3;
        /// <summary>
        /// Values 6 and 7 jump straight to the very start or end of the scroll range instead of
        /// moving by a page.
        /// </summary>
        private const int SB_PAGETOP = 6;
        private const int SB_LEFT = 6;
        private const int SB_PAGEBOTTOM = 7;
        private const int SB_RIGHT = 7;
        private const int SB_ENDSCROLL = 8;

        public void ScrollToRtbBottom(RichTextBox rtb)
        {
            IntPtr wParam = new System.IntPtr(SB_PAGEBOTTOM);
            IntPtr lParam = new System.IntPtr(0);
            // Reading Handle creates the window if it does not exist yet. SendMessage then waits
            // until the control has handled the scroll.
            SendMessage(rtb.Handle, WM_VSCROLL, wParam, lParam);                
        }

        public void ScrollToRtbTop(RichTextBox rtb)
        {
            IntPtr wParam = new System.IntPtr(SB_PAGETOP);
            IntPtr lParam = new System.IntPtr(0);
            SendMessage(rtb.Handle, WM_VSCROLL, wParam, lParam);
        }

        public void ScrollToPanelBottom(Panel panel)
        {
            IntPtr wParam = new System.IntPtr(SB_PAGEBOTTOM);
            IntPtr lParam = new System.IntPtr(0);
            SendMessage(panel.Handle, WM_VSCROLL, wParam, lParam);
        }

        public void ScrollToPanelTop(Panel panel)
        {
            IntPtr wParam = new System.IntPtr(SB_PAGETOP);
            IntPtr lParam = new System.IntPtr(0);
            SendMessage(panel.Handle, WM_VSCROLL, wParam, lParam);
        }
    }
}
