/*
 * Holds a team's name, photo and descriptive strings, and inherits from Palmares. The photo is
 * loaded from imagenes/equipos under the given folder when the team is constructed, so a missing
 * image file fails construction.
 */
using System.Drawing;


namespace libMotoGP
{
    public class Equipo : Palmares
    {
        private string nombre;
        private Image foto;
        private string moto;
        private string sede;
        private string jefe;

        public Equipo(string nombre, string path, string imagen, string moto, string sede, string jefe)
        {
            // The file name is joined to the folder with "/", the same way as the button images.
            foto = new Bitmap(path + "/imagenes/equipos/" + imagen);
            this.nombre = nombre;
            this.moto = moto;
            this.sede = sede;
            this.jefe = jefe;
        }

        public string getNombre() { return nombre; }

        public Image getImagen() { return foto; }

        public string getMoto() { return moto; }

        public string getSede() { return sede; }

        public string getJefe() { return jefe; }
    }
}
