using System;
using System.Windows.Forms;

namespace GarsaTec.Froms
{
    internal static class Program
    {
        [STAThread]
        private static void Main()
        {
            // Under Mono a WCF call made on a thread with the Windows Forms synchronization context
            // waits for completions posted to that same, blocked thread, and times out.
            WindowsFormsSynchronizationContext.AutoInstall = false;
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Login());
        }
    }
}
