/*
 * Animates a thick outline in eight steps between a window's bounds and a 16-pixel square at the
 * bottom-right of its screen's working area, with show picking the direction; TrayStateMethods
 * only declares the user32 SetWindowPos import.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;

namespace DalriRix
{
    /// <summary>
    /// Minimise-to-tray and restore animation: a frame moves between the window's bounds and
    /// the notification-area corner of the screen. The window itself is not moved.
    /// </summary>
    public static class ChangeTrayStateManager
    {
        private const int Steps = 8;

        public static void Animate(Form form, Rectangle bounds, bool show)
        {
            Rectangle area = Screen.GetWorkingArea(form);
            Rectangle tray = new Rectangle(area.Right - 16, area.Bottom - 16, 16, 16);
            Rectangle from = show ? tray : bounds;
            Rectangle to = show ? bounds : tray;
            for (int i = 1; i <= Steps; i++)
            {
                // Multiplying before dividing makes step 8 land exactly on the target: for
                // example, X going from 0 to 800 gives 100, 200, up to 800.
                Rectangle frame = new Rectangle(
                    from.X + (to.X - from.X) * i / Steps, from.Y + (to.Y - from.Y) * i / Steps,
                    from.Width + (to.Width - from.Width) * i / Steps, from.Height + (to.Height - from.Height) * i / Steps);
                ControlPaint.DrawReversibleFrame(frame, Color.Black, FrameStyle.Thick);
                Thread.Sleep(15);
                // Drawing the same reversible frame a second time erases it, so the screen is left
                // unchanged. The sleeps block the calling thread for about 120 ms in all.
                ControlPaint.DrawReversibleFrame(frame, Color.Black, FrameStyle.Thick);
            }
        }
    }

    public static class TrayStateMethods
    {
        [DllImport("user32.dll")]
        public static extern bool SetWindowPos(IntPtr hWnd, IntPtr hWndInsertAfter, int X, int Y, int cx, int cy, uint uFlags);
    }
}
