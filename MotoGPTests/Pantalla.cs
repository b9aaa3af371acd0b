using System;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using libMotoGP;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MotoGPTests
{
    // Abre frmPrincipal como Program.cs, sobre una copia intacta de los datos, y lo maneja con sus propios eventos de ratón
    public class Pantalla : IDisposable
    {
        /// <summary>
        /// The folder of libMotoGP's assembly. The program reads its XML data there, and the tests
        /// restore that data from its "original" subfolder.
        /// </summary>
        public static readonly string Carpeta = Path.GetDirectoryName(typeof(frmPrincipal).Assembly.Location);
        public readonly frmPrincipal Form;
        public int Mensajes;
        private System.Collections.Generic.List<Form> cerrados = new System.Collections.Generic.List<Form>();
        private System.Threading.Timer vigilante;

        // Sin el contexto de WinForms en el hilo de las pruebas, como en Program.cs: bajo Mono, una descarga hecha desde ese hilo
        // deja a veces su continuación en ese contexto, que el hilo bloqueado no atiende, y espera hasta el tiempo límite de 100 s
        static Pantalla()
        {
            WindowsFormsSynchronizationContext.AutoInstall = false;
            // Also clears any context the test runner set on this thread.
            SynchronizationContext.SetSynchronizationContext(null);
        }

        /// <summary>
        /// Overwrites each XML in the folder with its copy in "original", so a test starts from the
        /// delivered data.
        /// </summary>
        public static void ReponerDatos()
        {
            foreach (string f in Directory.GetFiles(Path.Combine(Carpeta, "original"), "*.xml"))
            {
                File.Copy(f, Path.Combine(Carpeta, Path.GetFileName(f)), true);
            }
        }

        public Pantalla(Modo modo, bool reponer = true)
        {
            // False keeps what an earlier Pantalla saved, to test a second start.
            if (reponer)
            {
                ReponerDatos();
            }
            // Started before the form is built, since message boxes can open while it loads. It
            // runs on a pool thread every 100 ms.
            vigilante = new System.Threading.Timer(CerrarMensajes, null, 100, 100);
            Form = new frmPrincipal(modo);
            Form.Show();
            // Estado stays 0 until the form has loaded.
            Esperar(() => Estado != 0);
        }

        // Cierra los MessageBox que el programa deja abiertos y los cuenta
        private void CerrarMensajes(object o)
        {
            // OpenForms can change while this pool thread walks it. The InvalidOperationException
            // from that is ignored, and the next tick tries again.
            try
            {
                foreach (Form f in Application.OpenForms)
                {
                    // cerrados keeps a box from being counted twice while its Close is pending.
                    // BeginInvoke runs Close on the box's own thread.
                    if (f.GetType().Name.Contains("MessageBox") && f.IsHandleCreated && f.Visible && !cerrados.Contains(f))
                    {
                        f.BeginInvoke((Action)f.Close);
                        cerrados.Add(f);
                        Interlocked.Increment(ref Mensajes);
                    }
                }
            }
            catch (InvalidOperationException)
            {
            }
        }

        public int Estado { get { return (int)Campo("estado"); } }

        public object Campo(string nombre)
        {
            // A wrong field name throws NullReferenceException, since GetField returns null.
            return typeof(frmPrincipal).GetField(nombre, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form);
        }

        public static object Campo(object o, string nombre)
        {
            return o.GetType().GetField(nombre, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        public object Llamar(string metodo, params object[] args)
        {
            return typeof(frmPrincipal).GetMethod(metodo, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Form, args);
        }

        private void Raton(string evento, int x, int y)
        {
            // Calls the form's handler directly, so the coordinates are client pixels and no real
            // input is generated.
            Llamar("frmPrincipal_" + evento, Form, new MouseEventArgs(MouseButtons.Left, 1, x, y, 0));
        }

        public void Tocar(int x, int y)
        {
            Raton("MouseDown", x, y);
            Raton("MouseUp", x, y);
        }

        /// <summary>
        /// Drags vertically only, from y to hastaY.
        /// </summary>
        public void Arrastrar(int x, int y, int hastaY)
        {
            Raton("MouseDown", x, y);
            Raton("MouseMove", x, hastaY);
            Raton("MouseUp", x, hastaY);
        }

        /// <summary>
        /// Presses without releasing, to test holding a button down.
        /// </summary>
        public void Pulsar(int x, int y)
        {
            Raton("MouseDown", x, y);
        }

        // Pinta la pantalla actual y devuelve el texto derecho de cada celda
        public string[] Pintar()
        {
            // Calls the Paint handler directly, so the cells get their texts.
            Llamar("frmPrincipal_Paint", Form, new PaintEventArgs(Form.CreateGraphics(), Form.ClientRectangle));
            object[] celdas = (object[])Campo("celdas");
            return Array.ConvertAll(celdas, c => (string)Campo(c, "textoI") + "|" + (string)Campo(c, "textoD"));
        }

        public static void Esperar(Func<bool> condicion, int ms = 10000)
        {
            DateTime fin = DateTime.Now.AddMilliseconds(ms);
            // Pumps messages between checks so timers and BeginInvoke calls run. The test fails
            // after ms, 10 s by default.
            while (!condicion())
            {
                Assert.True(DateTime.Now < fin, "tiempo agotado");
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        public void Dispose()
        {
            // Waits for every counted box to close before the watcher stops.
            Esperar(() => cerrados.TrueForAll(f => !f.Visible));
            vigilante.Dispose();
            // Salir can already have disposed the form.
            if (!Form.IsDisposed)
            {
                Form.Dispose();
            }
        }
    }
}
