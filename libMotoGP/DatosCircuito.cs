/*
 * Holds one race circuit's details for display, keeping every value as the text it was given
 * except the photo, which the constructor loads from disk as a bitmap. Each getter returns its
 * stored value unchanged.
 */
using System.Windows.Forms;
using System.Drawing;


namespace libMotoGP
{
    public class DatosCircuito
    {
        private string nombre;
        private string fecha;
        private Image foto;
        private string nombreCompleto;
        private string año;
        private string longitud;
        private string numCurvas;
        private string velocidad;
        private string vueltaRapida;
        private string vueltas;
        private string hora;

        public DatosCircuito(string nombre, string path, string pathFoto, string fecha, string nombreCompleto, string año, string longitud, string numCurvas, string velocidad, string vueltaRapida, string vueltas, string hora)
        {
            // The file path is the base folder plus a fixed subfolder, e.g. "C:/app" and
            // "jerez.png" give "C:/app/imagenes/circuitos/jerez.png". This runs before any field
            // is set, so a missing or unreadable file throws and no object is created.
            foto = new Bitmap(path + @"/imagenes/circuitos/" + pathFoto);
            this.nombre = nombre;
            this.fecha = fecha;
            this.nombreCompleto = nombreCompleto;
            this.año = año;
            this.longitud = longitud;
            this.numCurvas = numCurvas;
            this.velocidad = velocidad;
            this.vueltaRapida = vueltaRapida;
            this.vueltas = vueltas;
            this.hora = hora;
        }

        public string getNombre() { return nombre; }

        public string getFecha() { return fecha; }

        /// <summary>
        /// Returns the same Bitmap on every call, so all callers share one instance.
        /// </summary>
        public Image getImagen() { return foto; }

        public string getNombreCompleto() { return nombreCompleto; }

        public string getAño() { return año; }

        public string getLongitud() { return longitud; }

        public string getNumCurvas() { return numCurvas; }

        public string getVelocidad() { return velocidad; }

        public string getVueltaRapida() { return vueltaRapida; }

        public string getVueltas() { return vueltas; }

        public string getHora() { return hora; }
        

    }
}
