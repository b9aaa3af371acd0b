/*
 * One entry in the standings: a name, a points total, and counts per finishing position. menorQue
 * gives a strict order for sorting the entries. Points decide first. On equal points, the first
 * index where the counts differ decides.
 */
namespace libMotoGP
{
    public class Clasificador
    {
        private string nombre;
        private float puntos;
        private int[] posiciones;

        public Clasificador(string nombre, float puntos, int[] posiciones)
        {
            this.nombre = nombre;
            this.puntos = puntos;
            this.posiciones = posiciones;
        }

        public string getNombre() { return nombre; }

        public float getPuntos() { return puntos; }

        // Verdadero si queda por detrás de otro: menos puntos o, con los mismos, peores resultados posición a posición
        public bool menorQue(Clasificador otro)
        {
            if (puntos != otro.puntos)
            {
                return puntos < otro.puntos;
            }
            // Runs to the length of the longer array and treats missing entries as 0.
            for (int i = 0; i < posiciones.Length || i < otro.posiciones.Length; i++)
            {
                int mias = i < posiciones.Length ? posiciones[i] : 0;
                int suyas = i < otro.posiciones.Length ? otro.posiciones[i] : 0;
                if (mias != suyas)
                {
                    // At the first differing index, the entry with the lower count is behind.
                    return mias < suyas;
                }
            }
            // Fully equal entries return false both ways, so neither ranks behind the other.
            return false;
        }
    }
}
