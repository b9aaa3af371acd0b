/*
 * A list row with left, right and centred texts in one colour, over an inset text area, with a
 * grey line along its bottom edge. res scales the insets for the screen resolution. The texts
 * start empty and the colour starts as ColorAmarillo, until the setters change them.
 */
using System.Drawing;


namespace libMotoGP
{
    public class Celda
    {
        private Rectangle rectangulo;
        private int res;
        private string textoI = "";
        private string textoD = "";
        private string textoC = "";
        private Color color = Global.ColorAmarillo;

        public Celda(int x, int y, int ancho, int alto, int res)
        {
            rectangulo = new Rectangle(x, y, ancho, alto);
            this.res = res;
        }

        public void setTextoI(string texto) { textoI = texto; }

        public void setTextoD(string texto) { textoD = texto; }

        public void setTextoC(string texto) { textoC = texto; }

        public void setTextColor(Color color) { this.color = color; }

        public void pintar(Graphics g)
        {
            // The font, brush and format are created on each paint and disposed of at its end.
            Font f = new Font(FontFamily.GenericSansSerif, 10, FontStyle.Bold);
            SolidBrush sb = new SolidBrush(color);
            StringFormat sf = new StringFormat();
            sf.LineAlignment = StringAlignment.Center;
            // The left inset is 5·res and the width shrinks by 15·res, so the right-aligned text
            // stops 10·res before the edge. For example, with res 2, x 0 and width 480, the text
            // area runs from 10 to 470.
            RectangleF r = new RectangleF(rectangulo.X + 5 * res, rectangulo.Y, rectangulo.Width - 15 * res, rectangulo.Height);
            sf.Alignment = StringAlignment.Near;
            g.DrawString(textoI, f, sb, r, sf);
            sf.Alignment = StringAlignment.Far;
            g.DrawString(textoD, f, sb, r, sf);
            // All three texts share one rectangle, so a centred text can overlap the left or right
            // one.
            sf.Alignment = StringAlignment.Center;
            g.DrawString(textoC, f, sb, r, sf);
            Pen p = new Pen(Color.DimGray);
            // Bottom − 1 keeps the line inside the rectangle, where the next row's area does not
            // start.
            g.DrawLine(p, rectangulo.Left, rectangulo.Bottom - 1, rectangulo.Right, rectangulo.Bottom - 1);
            p.Dispose();
            sf.Dispose();
            sb.Dispose();
            f.Dispose();
        }
    }
}
