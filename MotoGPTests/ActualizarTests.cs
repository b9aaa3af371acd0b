using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using libMotoGP;
using Xunit;

namespace MotoGPTests
{
    // El sustituto del servidor de resultados (stubs/update-server), en 127.0.0.1, sirviendo una carpeta propia de las pruebas
    public class ServidorDeResultados : IDisposable
    {
        /// <summary>
        /// A new GUID per fixture gives each run its own folder, so files served by earlier runs
        /// never mix in.
        /// </summary>
        public readonly string Carpeta = Path.Combine(Path.GetTempPath(), "motogp-servidor-" + Guid.NewGuid());
        public readonly int Puerto = PuertoLibre();
        private readonly Process proceso;

        /// <summary>
        /// Binding to port 0 lets the OS choose an unused port, which is read back from
        /// LocalEndpoint. The listener is stopped so nothing is left bound to that port.
        /// </summary>
        public static int PuertoLibre()
        {
            TcpListener l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int puerto = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return puerto;
        }

        public ServidorDeResultados()
        {
            Directory.CreateDirectory(Carpeta);
            // The script is found four directories above the library's assembly folder, so this
            // depends on the build output layout.
            string stub = Path.GetFullPath(Path.Combine(Pantalla.Carpeta, "../../../../stubs/update-server"));
            // The folder path is quoted in case it contains spaces. The port is passed as the last
            // argument.
            proceso = Process.Start(new ProcessStartInfo("python3", "\"" + stub + "\" \"" + Carpeta + "\" " + Puerto) { UseShellExecute = false });
            // Polls until a connection succeeds, so no test starts before the script is listening.
            // A SocketException means "not yet", and Esperar fails the test after its default 10
            // s.
            Pantalla.Esperar(() =>
            {
                try
                {
                    new TcpClient("127.0.0.1", Puerto).Close();
                    return true;
                }
                catch (SocketException)
                {
                    return false;
                }
            });
        }

        // Sirve los resultados tras una jornada más: la cuarta con la llegada de la primera
        public void Servir(string version)
        {
            DataSet ds = new DataSet();
            ds.ReadXml(Path.Combine(Pantalla.Carpeta, "original", "CircuitosGP10.xml"));
            // The version comes from the test case, so the same data can be served as an old or a
            // new version.
            ds.Tables["Version"].Rows[0]["numero"] = version;
            ds.Tables["Jornada"].Rows[0]["numero"] = "4";
            // Copies the 17 finishing positions of the first race (row 0) into the fourth race
            // (row 3). The fourth race therefore repeats the first race's order.
            for (int i = 1; i <= 17; i++)
            {
                ds.Tables["Circuito"].Rows[3]["posicion" + i] = ds.Tables["Circuito"].Rows[0]["posicion" + i];
            }
            ds.WriteXml(Path.Combine(Carpeta, "CircuitosGP10.xml"));
            // The sessions file is copied unchanged, overwriting any copy from an earlier case.
            File.Copy(Path.Combine(Pantalla.Carpeta, "original", "SesionesGP10.xml"), Path.Combine(Carpeta, "SesionesGP10.xml"), true);
        }

        public void Dispose()
        {
            // Stops the script when the fixture is disposed, after every test in the class has
            // run.
            proceso.Kill();
        }
    }

    // Actualizar descarga los resultados de http://updates.example/ a través de un proxy en esta máquina
    public class ActualizarTests : IClassFixture<ServidorDeResultados>
    {
        private readonly ServidorDeResultados servidor;

        public ActualizarTests(ServidorDeResultados servidor)
        {
            this.servidor = servidor;
        }

        /// <summary>
        /// "1.0" equals Global.version, so pintarBajar is expected to be false. "2.0" differs, so
        /// it is expected to be true.
        /// </summary>
        [Theory]
        [InlineData("1.0", false)]
        [InlineData("2.0", true)]
        public void ActualizarTraeLaNuevaJornadaYAvisaDeUnaVersionNueva(string version, bool bajar)
        {
            servidor.Servir(version);
            // Every WebRequest that does not set its own proxy now goes through the script.
            WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + servidor.Puerto);
            using (Pantalla p = new Pantalla(Modo.VGA))
            {
                p.Tocar(240, 535);
                p.Tocar(35, 600);
                Assert.Equal(2, p.Estado);
                p.Tocar(240, 320);
                // The download finishes asynchronously, so the test waits for state 1 with exactly
                // one message box counted instead of asserting at once.
                Pantalla.Esperar(() => p.Estado == 1 && p.Mensajes == 1);
                Assert.Equal(4, p.Campo("corridos"));
                Assert.Equal(bajar, p.Campo("pintarBajar"));
                p.Tocar(104, 600);
                // The leader shows 70 points on the shipped data (as TrabajosTests asserts), plus
                // 20 from the copied fourth race, giving 90.
                Assert.Equal(" 1 Jorge Lorenzo|90", p.Pintar()[0]);
            }
        }

        [Fact]
        public void SinServidorAvisaDelErrorYConservaLosDatos()
        {
            // PuertoLibre returns a port with nothing listening, so every connection through this
            // proxy is refused.
            WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + ServidorDeResultados.PuertoLibre());
            using (Pantalla p = new Pantalla(Modo.VGA))
            {
                p.Tocar(450, 30);
                p.Tocar(35, 600);
                p.Tocar(240, 320);
                Assert.Equal(2, p.Estado);
                Assert.Equal(2, p.Mensajes);
                // Compares the text with the shipped original, so a failed update must leave the
                // data file untouched.
                Assert.Equal(File.ReadAllText(Path.Combine(Pantalla.Carpeta, "original", "CircuitosGP10.xml")), File.ReadAllText(Path.Combine(Pantalla.Carpeta, "CircuitosGP10.xml")));
            }
        }
    }
}
