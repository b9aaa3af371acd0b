/*
 * Shared constants: the program's version string and the text colours used by the cells.
 */
using System.Drawing;


namespace libMotoGP
{
    public class Global
    {
        /// <summary>
        /// The update tests expect a served version of "1.0" to leave pintarBajar false and "2.0"
        /// to set it.
        /// </summary>
        public static readonly string version = "1.0";

        /// <summary>
        /// The default text colour of Celda and CeldaIdioma.
        /// </summary>
        public static readonly Color ColorAmarillo = Color.FromArgb(255, 204, 0);
        public static readonly Color ColorPrimero = Color.FromArgb(255, 140, 0);
        public static readonly Color ColorSegundo = Color.FromArgb(192, 192, 192);
        public static readonly Color ColorTercero = Color.FromArgb(205, 127, 50);
        /// <summary>
        /// The colour that the results tests expect for a retired rider's row.
        /// </summary>
        public static readonly Color ColorRetirado = Color.FromArgb(255, 60, 60);
    }
}
