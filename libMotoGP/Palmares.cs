/*
 * Keeps season counters for poles, wins, seconds, thirds and retirements, plus a float points
 * total. Each increment method adds exactly one, sumPuntos adds any amount including negatives,
 * and the getters read the current values. All counters start at zero and nothing here resets
 * them.
 */
namespace libMotoGP
{
    // Lo que un piloto o un equipo lleva conseguido en la temporada
    public class Palmares
    {
        private int poles;
        private int primeros;
        private int segundos;
        private int terceros;
        private int retiradas;
        /// <summary>
        /// Float, so sumPuntos can accumulate fractional amounts.
        /// </summary>
        private float puntos;

        public void pole() { poles++; }

        public void primero() { primeros++; }

        public void segundo() { segundos++; }

        public void tercero() { terceros++; }

        public void retirado() { retiradas++; }

        public void sumPuntos(float puntos) { this.puntos += puntos; }

        public int getPoles() { return poles; }

        public int getPrimero() { return primeros; }

        public int getSegundos() { return segundos; }

        public int getTerceros() { return terceros; }

        public int getRetiradas() { return retiradas; }

        public float getPuntos() { return puntos; }
    }
}
