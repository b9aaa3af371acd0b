using System;
using System.Windows.Forms;
using libMotoGP;

namespace MotoGP_Pocket_2010_VGA_WVGA
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [MTAThread]
        static void Main()
        {
            // Turned off before the first form is created, so no WinForms synchronization context
            // is installed.
            WindowsFormsSynchronizationContext.AutoInstall = false;
            Application.Run(new frmPrincipal(Modo.VGA));
        }
    }
}
