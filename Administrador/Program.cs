using System;
using System.Windows.Forms;
using libMotoGP;

namespace Administrador
{
    static class Program
    {
        /// <summary>
        /// Modo administrador: el botón de arriba a la izquierda abre frmAdmin para editar los resultados.
        /// </summary>
        [MTAThread]
        static void Main()
        {
            // Turned off before the first form is created, so no WinForms synchronization context
            // is installed on this thread.
            WindowsFormsSynchronizationContext.AutoInstall = false;
            Application.Run(new frmPrincipal(Modo.administrador));
        }
    }
}
