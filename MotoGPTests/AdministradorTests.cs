/*
 * Runs the form in administrator mode and fills the result editor from a timer that ticks on the
 * test thread's message loop. The test then reads back the saved XML files and the form's fields.
 * Together these checks show that the new race was stored for both the race and the session, and
 * then counted in the riders' standings and their pole totals.
 */
using System.Data;
using System.IO;
using System.Windows.Forms;
using libMotoGP;
using Xunit;

namespace MotoGPTests
{
    public class AdministradorTests
    {
        [Fact]
        public void ElAdministradorGuardaUnaJornadaYLaClasificacionLaCuenta()
        {
            using (Pantalla p = new Pantalla(Modo.administrador))
            {
                p.Tocar(450, 30);
                // Reads the riders before the editor opens, so their file order can be used to
                // fill each position.
                Piloto[] pilotos = (Piloto[])p.Campo("pilotos");
                // Mientras frmAdmin está abierto: la cuarta jornada (Italia) con los pilotos en el orden del fichero
                Timer rellenar = new Timer();
                // A Forms timer ticks on this thread's message loop every 100 ms until it finds an
                // open frmAdmin.
                rellenar.Interval = 100;
                rellenar.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms)
                    {
                        if (f is frmAdmin)
                        {
                            // Stopped first, so a later tick cannot fill the editor again after it
                            // has been saved.
                            rellenar.Stop();
                            Assert.Equal("Italia", ((ComboBox)f.Controls["cmbCircuito"]).Text);
                            for (int i = 1; i <= 17; i++)
                            {
                                ((ComboBox)f.Controls["carrera" + i]).SelectedItem = pilotos[i - 1].getNombre();
                                ((ComboBox)f.Controls["sesion" + i]).SelectedItem = pilotos[i - 1].getNombre();
                                ((TextBox)f.Controls["tiempo" + i]).Text = "1:49." + (100 + i);
                            }
                            ((NumericUpDown)f.Controls["numRetirados"]).Value = 1;
                            ((NumericUpDown)f.Controls["numJornada"]).Value = 4;
                            ((Button)f.Controls["btnGuardar"]).PerformClick();
                            // Return as soon as the editor has been handled, so the loop over the
                            // open forms stops there.
                            return;
                        }
                    }
                };
                rellenar.Start();
                // This tap opens the editor. The timer fills it while the message loop runs.
                p.Tocar(30, 30);
                Pantalla.Esperar(() => p.Estado != 0);

                DataSet circuitos = new DataSet();
                circuitos.ReadXml(Path.Combine(Pantalla.Carpeta, "CircuitosGP10.xml"));
                Assert.Equal("4", circuitos.Tables["Jornada"].Rows[0]["numero"]);
                // carrera17 was set to pilotos[16], so the last rider in file order ends up in
                // posicion17.
                Assert.Equal("Hiroshi Aoyama", circuitos.Tables["Circuito"].Rows[3]["posicion17"]);
                Assert.Equal("1", circuitos.Tables["Circuito"].Rows[3]["retirados"]);
                DataSet sesiones = new DataSet();
                sesiones.ReadXml(Path.Combine(Pantalla.Carpeta, "SesionesGP10.xml"));
                Assert.Equal("Valentino Rossi", sesiones.Tables["Circuito"].Rows[3]["posicion1"]);
                // For i = 1 the time text is "1:49." + 101, giving "1:49.101".
                Assert.Equal("1:49.101", sesiones.Tables["Circuito"].Rows[3]["tiempo1"]);

                Assert.Equal(4, p.Campo("corridos"));
                Clasificador[] clasificacion = (Clasificador[])p.Campo("clasiPilotos");
                Assert.Equal("Jorge Lorenzo", clasificacion[0].getNombre());
                Assert.Equal(90f, clasificacion[0].getPuntos());
                // The first rider had 1 pole on the shipped data (TrabajosTests asserts it).
                // Taking first place in this session brings the total to 2.
                Assert.Equal(2, ((Piloto[])p.Campo("pilotos"))[0].getPoles());
            }
        }
    }
}
