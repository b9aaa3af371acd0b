/*
 * A language row with an optional flag on the left, vertically centred, followed by the language
 * name. It is drawn with the same font and grey bottom line as Celda. tocada hit-tests the full
 * rectangle, so the right and bottom edges are outside the row.
 */
using System.Drawing;


namespace libMotoGP
{
    public class CeldaIdioma
    {
        private Rectangle rectangulo;
        private int res;
        private string textoI = "";
        private Image bandera;
        private Color color = Global.ColorAmarillo;

        public CeldaIdioma(int x, int y, int ancho, int alto, int res)
        {
            rectangulo = new Rectangle(x, y, ancho, alto);
            this.res = res;
        }

        public void setTextoI(string texto) { textoI = texto; }

        public void setBandera(Image bandera) { this.bandera = bandera; }

        public void setTextColor(Color color) { this.color = color; }

        public bool tocada(int x, int y) { return rectangulo.Contains(x, y); }

        public void pintar(Graphics g)
        {
            // The first item starts 5·res in from the left edge.
            int x = rectangulo.X + 5 * res;
            if (bandera != null)
            {
                // Centres the flag vertically. For example, with a row height of 40 and a flag
                // height of 20, the flag sits 10 below the top.
                g.DrawImage(bandera, x, rectangulo.Y + (rectangulo.Height - bandera.Height) / 2);
                // The text starts after the flag plus another 5·res gap. Without a flag, it starts
                // at the first inset.
                x += bandera.Width + 5 * res;
            }
            Font f = new Font(FontFamily.GenericSansSerif, 10, FontStyle.Bold);
            StringFormat sf = new StringFormat();
            sf.LineAlignment = StringAlignment.Center;
            SolidBrush sb = new SolidBrush(color);
            // The text area runs to the right edge, with no right inset, unlike Celda.
            g.DrawString(textoI, f, sb, new RectangleF(x, rectangulo.Y, rectangulo.Right - x, rectangulo.Height), sf);
            Pen p = new Pen(Color.DimGray);
            g.DrawLine(p, rectangulo.Left, rectangulo.Bottom - 1, rectangulo.Right, rectangulo.Bottom - 1);
            p.Dispose();
            sb.Dispose();
            sf.Dispose();
            f.Dispose();
        }
    }
}
