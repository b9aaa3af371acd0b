using System.Drawing;


namespace libMotoGP
{
    public class Equipo
    {
        private string nombre;
        private Image foto;
        private string moto;
        private string sede;
        private string jefe;
        private int poles;
        private int primeros;
        private int segundos;
        private int terceros;
        private int retiradas;
        private float puntos;

        public Equipo(string nombre, string path, string imagen, string moto, string sede, string jefe)
        {
            foto = new Bitmap(path + "/imagenes/equipos/" + imagen);
            this.nombre = nombre;
            this.moto = moto;
            this.sede = sede;
            this.jefe = jefe;
        }

        public void pole() { poles++; }

        public void primero() { primeros++; }

        public void segundo() { segundos++; }

        public void tercero() { terceros++; }

        public void retirado() { retiradas++; }

        public void sumPuntos(float puntos) { this.puntos += puntos; }

        public string getNombre() { return nombre; }

        public Image getImagen() { return foto; }

        public string getMoto() { return moto; }

        public string getSede() { return sede; }

        public string getJefe() { return jefe; }

        public int getPoles() { return poles; }

        public int getPrimero() { return primeros; }

        public int getSegundos() { return segundos; }

        public int getTerceros() { return terceros; }

        public int getRetiradas() { return retiradas; }

        public float getPuntos() { return puntos; }
    }
}
