/*
 * Exercises the program end to end through Pantalla. Each test starts from freshly copied shipped
 * data, taps fixed coordinates, and checks the state and private fields through reflection.
 * Principal taps past the first screen. PrincipalCon edits one value in the circuits file before
 * the form loads. DiasPintados sets the next-race time and samples a block of the back buffer.
 * Several tests chain screens, so each tap relies on the state that the tap before it produced.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Reflection;
using libMotoGP;
using Xunit;

namespace MotoGPTests
{
    // Los trabajos del programa, a través de frmPrincipal tal como lo crea Program.cs, sobre los datos que se entregan
    public class TrabajosTests
    {
        /// <summary>
        /// The y coordinate used for every tap on the bottom row of buttons.
        /// </summary>
        private const int Abajo = 600;

        // Deja el programa en la pantalla principal sin guardar idioma
        private static Pantalla Principal()
        {
            Pantalla p = new Pantalla(Modo.VGA);
            p.Tocar(450, 30);
            // On fresh data, the tap at (450, 30) must lead to state 1.
            Assert.Equal(1, p.Estado);
            return p;
        }

        // Como Principal, sobre los datos entregados con un valor de CircuitosGP10.xml cambiado
        private static Pantalla PrincipalCon(string tabla, int fila, string columna, string valor)
        {
            // The data is reset here because the constructor below is called with reponer false.
            // That keeps the edit, but it also skips the constructor's own reset.
            Pantalla.ReponerDatos();
            string xml = Path.Combine(Pantalla.Carpeta, "CircuitosGP10.xml");
            DataSet ds = new DataSet();
            ds.ReadXml(xml);
            ds.Tables[tabla].Rows[fila][columna] = valor;
            ds.WriteXml(xml);
            // false, so the constructor does not overwrite the edited file with the original.
            Pantalla p = new Pantalla(Modo.VGA, false);
            p.Tocar(450, 30);
            return p;
        }

        // Pinta la pantalla principal con la próxima carrera a tantos días y devuelve los píxeles de la cifra de los días
        private static Color[] DiasPintados(Pantalla p, int dias)
        {
            // The field is private, so it is set through reflection before painting.
            typeof(frmPrincipal).GetField("proximaCarrera", BindingFlags.NonPublic | BindingFlags.Instance)
                .SetValue(p.Form, DateTime.Now.AddDays(dias).AddHours(5).AddSeconds(30));
            p.Pintar();
            Bitmap b = (Bitmap)p.Campo("backBuffer");
            // The block is 140 by 60 pixels. Index i maps to column i % 140 and row 200 + i / 140.
            // For example, i = 141 reads the pixel at (1, 201).
            Color[] pixeles = new Color[140 * 60];
            for (int i = 0; i < pixeles.Length; i++)
            {
                pixeles[i] = b.GetPixel(i % 140, 200 + i / 140);
            }
            return pixeles;
        }

        [Fact]
        public void ElPrimerArranqueCargaYPideElIdioma()
        {
            using (Pantalla p = new Pantalla(Modo.VGA))
            {
                // Without a saved language, loading ends in state 10 instead of 1.
                Assert.Equal(10, p.Estado);
                p.Pintar();
                object[] celdas = (object[])p.Campo("celdasIdioma");
                Assert.Equal("English", Pantalla.Campo(celdas[0], "textoI"));
                // The first language cell is painted in ColorPrimero.
                Assert.Equal(Global.ColorPrimero, Pantalla.Campo(celdas[0], "color"));
            }
        }

        [Fact]
        public void ElIdiomaElegidoSeGuardaYElSiguienteArranqueLoUsa()
        {
            using (Pantalla p = new Pantalla(Modo.VGA))
            {
                p.Tocar(200, 170);
                // Choosing a language changes the loaded texts at once.
                Assert.Equal("Actualizar", ((Idioma)p.Campo("idioma")).actualizar);
                p.Tocar(240, 535);
                Assert.Equal(1, p.Estado);
            }
            // reponer false keeps the language saved by the first instance, so this start reaches
            // state 1 directly.
            using (Pantalla p = new Pantalla(Modo.VGA, false))
            {
                Assert.Equal(1, p.Estado);
                Assert.Equal("Campeonato", ((Idioma)p.Campo("idioma")).clasificacion);
            }
        }

        [Fact]
        public void LaProximaCarreraPasaALaUltimaCuandoLaTemporadaYaAcabo()
        {
            using (Pantalla p = Principal())
            {
                DatosCircuito[] datos = (DatosCircuito[])p.Campo("datos");
                // The races run plus the offset of the next race add up to 17, the index of the
                // last entry in datos.
                Assert.Equal(17, (int)p.Campo("corridos") + (int)p.Campo("offsetProximaCarrera"));
                Assert.Equal("Valencia", datos[17].getNombre());
                p.Pintar();
                // A más de un mes, los días no dan la vuelta con el mes: 40 días no se pintan como 9
                Assert.NotEqual(DiasPintados(p, 9), DiasPintados(p, 40));
            }
            // Con todas las carreras corridas, la pantalla principal y la ficha del circuito se pintan
            using (Pantalla p = PrincipalCon("Jornada", 0, "numero", "18"))
            {
                // With the journey number set to 18, all races count as run, and the screens below
                // must still paint without error.
                Assert.Equal(1, p.Estado);
                p.Pintar();
                p.Tocar(240, Abajo);
                Assert.Equal(5, p.Estado);
                p.Pintar();
            }
        }

        [Fact]
        public void ElCampeonatoOrdenaPilotosYEquiposYSeDesplazaArrastrando()
        {
            using (Pantalla p = Principal())
            {
                p.Tocar(104, Abajo);
                Assert.Equal(3, p.Estado);
                // Pintar is called again for each assertion, so each read reflects a fresh paint.
                Assert.Equal(" 1 Jorge Lorenzo|70", p.Pintar()[0]);
                Assert.Equal(" 2 Valentino Rossi|61", p.Pintar()[1]);
                // Dragging up 70 pixels scrolls the list so that the second row is painted first.
                p.Arrastrar(240, 400, 330);
                Assert.Equal(" 2 Valentino Rossi|61", p.Pintar()[0]);
                p.Tocar(90, 30);
                Assert.Equal(" 1 Fiat Yamaha Team|131", p.Pintar()[0]);
            }
        }

        [Fact]
        public void LosResultadosMuestranPuntosRetiradosYPoleYDanLaVuelta()
        {
            using (Pantalla p = Principal())
            {
                p.Tocar(172, Abajo);
                Assert.Equal(4, p.Estado);
                // Results open at index 2. Three steps back go 2 → 1 → 0 → 17, wrapping around at
                // zero.
                Assert.Equal(2, p.Campo("indiceResultados"));
                for (int i = 0; i < 3; i++)
                {
                    p.Tocar(330, 30);
                }
                Assert.Equal(17, p.Campo("indiceResultados"));
                // One step forward from 17 wraps to 0.
                p.Tocar(390, 30);
                Assert.Equal(0, p.Campo("indiceResultados"));
                Assert.Equal(" 1 Valentino Rossi|25", p.Pintar()[0]);
                for (int i = 0; i < 10; i++)
                {
                    // Ten drags scroll far enough that celdas[5] shows 15th place and celdas[7]
                    // shows 17th place.
                    p.Arrastrar(240, 400, 330);
                }
                string[] celdas = p.Pintar();
                Assert.Equal("15 Hiroshi Aoyama|1", celdas[5]);
                Assert.Equal("17 Casey Stoner|Ret", celdas[7]);
                Assert.Equal(Global.ColorRetirado, Pantalla.Campo(((object[])p.Campo("celdas"))[7], "color"));
                p.Tocar(90, 30);
                // This tap switches from race points to session times.
                Assert.Equal(" 1 Casey Stoner|1:55.007", p.Pintar()[0]);
            }
        }

        [Fact]
        public void LasFichasDeCircuitoPilotoYEquipoDanLaVuelta()
        {
            using (Pantalla p = Principal())
            {
                p.Tocar(240, Abajo);
                Assert.Equal(5, p.Estado);
                p.Pintar();
                for (int i = 0; i < 4; i++)
                {
                    p.Tocar(30, 237);
                }
                // Stepping back through the circuits wraps to 17. The tap at x 440 wraps forward
                // from 17 to 0.
                Assert.Equal(17, p.Campo("indiceCircuito"));
                p.Tocar(440, 237);
                Assert.Equal(0, p.Campo("indiceCircuito"));

                p.Tocar(308, Abajo);
                Assert.Equal(6, p.Estado);
                p.Pintar();
                p.Tocar(30, 237);
                // One step back on the rider card lands on index 16.
                Assert.Equal(16, p.Campo("indicePiloto"));
                p.Tocar(440, 237);

                p.Tocar(376, Abajo);
                Assert.Equal(7, p.Estado);
                p.Pintar();
                p.Tocar(30, 237);
                // One step back on the team card lands on index 9.
                Assert.Equal(9, p.Campo("indiceEquipo"));
            }
        }

        [Fact]
        public void LasFichasCuentanPolesVictoriasPodiosRetiradasYPuntos()
        {
            using (Pantalla p = Principal())
            {
                Piloto stoner = ((Piloto[])p.Campo("pilotos"))[4];
                // Compared in the order: poles, wins, seconds, thirds, retirements, points.
                Assert.Equal(new float[] { 1, 0, 0, 0, 2, 11 }, new float[] { stoner.getPoles(), stoner.getPrimero(), stoner.getSegundos(), stoner.getTerceros(), stoner.getRetiradas(), stoner.getPuntos() });
                Piloto rossi = ((Piloto[])p.Campo("pilotos"))[0];
                Assert.Equal(new float[] { 1, 1, 1, 1, 0, 61 }, new float[] { rossi.getPoles(), rossi.getPrimero(), rossi.getSegundos(), rossi.getTerceros(), rossi.getRetiradas(), rossi.getPuntos() });
                Equipo yamaha = ((Equipo[])p.Campo("equipos"))[0];
                Assert.Equal(new float[] { 1, 3, 2, 1, 0, 131 }, new float[] { yamaha.getPoles(), yamaha.getPrimero(), yamaha.getSegundos(), yamaha.getTerceros(), yamaha.getRetiradas(), yamaha.getPuntos() });
            }
            // Un retirado en los puntos (Aoyama, 15º en Qatar) no da puntos ni a su equipo
            using (Pantalla p = PrincipalCon("Circuito", 0, "retirados", "3"))
            {
                Piloto aoyama = ((Piloto[])p.Campo("pilotos"))[16];
                Equipo interwetten = ((Equipo[])p.Campo("equipos"))[9];
                Assert.Equal(aoyama.getPuntos(), interwetten.getPuntos());
            }
        }

        [Fact]
        public void MantenerPulsadoUnBotonDeAbajoMuestraSuAyuda()
        {
            using (Pantalla p = Principal())
            {
                p.Tocar(104, Abajo);
                // Only MouseDown is sent, so the button stays pressed. The help must appear within
                // 3 s without any MouseUp.
                p.Pulsar(104, Abajo);
                Pantalla.Esperar(() => (bool)p.Campo("mostrarAyuda"), 3000);
                Assert.True((bool)p.Campo("pulsado"));
                p.Pintar();
            }
        }

        [Fact]
        public void AcercaDeYSalirCierraElPrograma()
        {
            using (Pantalla p = Principal())
            {
                p.Tocar(450, 30);
                Assert.Equal(9, p.Estado);
                p.Pintar();
                p.Tocar(445, Abajo);
                Assert.Equal(8, p.Estado);
                p.Pintar();
                p.Tocar(240, 320);
                // The last tap disposes the form, so Pantalla.Dispose skips its own Form.Dispose.
                Assert.True(p.Form.IsDisposed);
            }
        }
    }
}
