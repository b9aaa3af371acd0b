namespace libMotoGP
{
    /// <summary>
    /// Classification of one session. Both arrays are kept as passed and share the same indexing.
    /// </summary>
    public class Sesion
    {
        private string nombre;
        private string[] posiciones;
        private string[] tiempos;

        public Sesion(string nombre, string[] posiciones, string[] tiempos)
        {
            this.nombre = nombre;
            this.posiciones = posiciones;
            this.tiempos = tiempos;
        }

        // Piloto en la posición n de la clasificación (1 es la pole)
        public string getSesion(int n) { return posiciones[n - 1]; }

        /// <summary>
        /// 1-based like getSesion; an n outside 1..length throws.
        /// </summary>
        public string getTiempo(int n) { return tiempos[n - 1]; }
    }
}
