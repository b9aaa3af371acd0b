using System.Globalization;


namespace libMotoGP
{
    public class Circuito
    {
        private string nombre;
        private string[] posiciones;
        /// <summary>
        /// Text in invariant-culture form, parsed only by getPonderacion; a value that is not a
        /// number throws FormatException there.
        /// </summary>
        private string porcentage;
        private int retirados;
        private string lluvia;

        public Circuito(string nombre, string[] posiciones, string porcentage, int retirados, string lluvia)
        {
            this.nombre = nombre;
            // The array is kept, not copied; index 0 holds the winner.
            this.posiciones = posiciones;
            this.porcentage = porcentage;
            this.retirados = retirados;
            this.lluvia = lluvia;
        }

        public string getNombre() { return nombre; }

        // Piloto que terminó en la posición n (1 es el primero)
        public string getClasificacion(int n) { return posiciones[n - 1]; }

        // Parte de los puntos que se dan en la carrera: "100" es 1, "50" es 0.5
        public float getPonderacion() { return float.Parse(porcentage, CultureInfo.InvariantCulture) / 100; }

        public int getRetirados() { return retirados; }

        public string getLluvia() { return lluvia; }
    }
}
