/*
 * Unit tests for the library types, without opening the form. They cover Clasificador's ordering,
 * Circuito's percentage parsing under a culture that uses a decimal comma, Piloto's point and
 * position counting, and the hit tests of Boton and CeldaIdioma.
 */
using System.Globalization;
using System.Threading;
using libMotoGP;
using Xunit;

namespace MotoGPTests
{
    public class ReglasTests
    {
        [Fact]
        public void MenorQueDesempataPorPuntosYLuegoPosicionAPosicion()
        {
            Clasificador lider = new Clasificador("A", 50, new int[] { 2, 0, 1 });
            // B has fewer points, so B ranks behind even with three results in the first position.
            Assert.True(new Clasificador("B", 49, new int[] { 3 }).menorQue(lider));
            Assert.False(lider.menorQue(new Clasificador("B", 49, new int[] { 3 })));
            // Points are tied. At index 0, B has 1 and A has 2, so B is behind despite B's 5 at
            // index 1.
            Assert.True(new Clasificador("B", 50, new int[] { 1, 5 }).menorQue(lider));
            // Index 0 ties at 2. At index 1, B has 1 and A has 0, so B ranks ahead.
            Assert.False(new Clasificador("B", 50, new int[] { 2, 1 }).menorQue(lider));
            // B's shorter array is padded with zeros to {2,0,0}. At index 2, 0 is less than 1, so
            // B is behind.
            Assert.True(new Clasificador("B", 50, new int[] { 2 }).menorQue(lider));
            // Identical entries give false, so neither one is behind the other.
            Assert.False(new Clasificador("B", 50, new int[] { 2, 0, 1 }).menorQue(lider));
        }

        [Fact]
        public void LaPonderacionEsUnPorcentajeEnCualquierCultura()
        {
            CultureInfo antes = Thread.CurrentThread.CurrentCulture;
            // es-ES uses a comma as the decimal separator, so a culture-dependent parse of "12.5"
            // would not give 12.5.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("es-ES");
            try
            {
                Assert.Equal(1f, new Circuito("Qatar", new string[17], "100", 0, "0").getPonderacion());
                // Parsing "12.5" invariantly and dividing by 100 gives 0.125.
                Assert.Equal(0.125f, new Circuito("Qatar", new string[17], "12.5", 0, "0").getPonderacion());
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = antes;
            }
        }

        [Fact]
        public void SumPuntosAcumulaYCuentaCadaPosicion()
        {
            // The constructor loads the rider's image from the output folder, so that file must be
            // there.
            Piloto p = new Piloto("Valentino Rossi", Pantalla.Carpeta, "rossi.png", "", "", "", "", "", "", "");
            p.sumPuntos(25, 0);
            p.sumPuntos(12.5f, 0);
            // The second argument is a position index. Two additions at index 0 make 25 + 12.5 =
            // 37.5 points and a count of 2. The zero-point addition at index 16 still counts once
            // there.
            p.sumPuntos(0, 16);
            Assert.Equal(37.5f, p.getPuntos());
            Assert.Equal(2, p.getPosiciones()[0]);
            Assert.Equal(1, p.getPosiciones()[16]);
            Assert.Equal(0, p.getPosiciones()[1]);
        }

        [Fact]
        public void TocadoYTocadaIncluyenElBordeIzquierdoYSuperiorPeroNoElDerechoNiElInferior()
        {
            // A rectangle at x 10, y 20 with width 30 and height 40 covers x from 10 to 39 and y
            // from 20 to 59.
            Boton b = new Boton("Volver", "Bvolver.png", "Bvolverp.png", Pantalla.Carpeta, 10, 20, 30, 40);
            CeldaIdioma c = new CeldaIdioma(10, 20, 30, 40, 2);
            // Both hit tests are checked against the same six points.
            foreach (System.Func<int, int, bool> toca in new System.Func<int, int, bool>[] { b.tocado, c.tocada })
            {
                Assert.True(toca(10, 20));
                Assert.True(toca(39, 59));
                Assert.False(toca(9, 20));
                Assert.False(toca(10, 19));
                Assert.False(toca(40, 20));
                Assert.False(toca(10, 60));
            }
        }
    }
}
