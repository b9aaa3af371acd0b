/*
 * A touch button drawn from two bitmaps loaded from imagenes/botones under the given folder. The
 * pressed image is drawn while the button is active. Hit testing uses Rectangle.Contains, so the
 * right and bottom edges are outside the button.
 */
using System.Drawing;


namespace libMotoGP
{
    public class Boton
    {
        private string nombre;
        private Image imagen;
        private Image imagenPulsada;
        private Rectangle rectangulo;
        private bool activo;

        public Boton(string nombre, string imagen, string imagenPulsada, string path, int x, int y, int ancho, int alto)
        {
            this.nombre = nombre;
            // Bitmap throws if the file is missing, so a bad path fails construction.
            this.imagen = new Bitmap(path + "/imagenes/botones/" + imagen);
            this.imagenPulsada = new Bitmap(path + "/imagenes/botones/" + imagenPulsada);
            rectangulo = new Rectangle(x, y, ancho, alto);
        }

        public void pintar(Graphics g)
        {
            // The image is scaled to fill the button's rectangle.
            g.DrawImage(activo ? imagenPulsada : imagen, rectangulo);
        }

        public bool tocado(int x, int y) { return rectangulo.Contains(x, y); }

        public void activar() { activo = true; }

        public void desactivar() { activo = false; }
    }
}
