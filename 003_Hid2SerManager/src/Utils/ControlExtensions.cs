using System.Windows.Forms;

namespace Hid2SerManager.Utils
{
    /// <summary>
    /// Erweiterungsmethoden für Controls.
    /// </summary>
    public static class ControlExtensions
    {
        /// <summary>
        /// Führt den Code im GUI-Thread des Controls aus: direkt, wenn der Aufruf schon von dort
        /// kommt, sonst über BeginInvoke.
        /// </summary>
        /// <param name="control">Control, dessen Thread den Code ausführt.</param>
        /// <param name="code">Auszuführender Code.</param>
        public static void UIThread(this Control control, MethodInvoker code)
        {
            if (control.InvokeRequired)
            {
                control.BeginInvoke(code);
                return;
            }
            code.Invoke();
        }
    }
}
