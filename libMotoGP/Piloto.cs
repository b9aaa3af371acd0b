/*
 * Describes a rider through profile text fields and a photo loaded from disk, and extends the
 * season record with a tally of finishing positions. The constructor reads the image file at once,
 * so a missing or unreadable file makes construction throw. sumPuntos with a position adds the
 * points to the inherited total and then bumps the count for that position.
 */
using System;
using System.Drawing;


namespace libMotoGP
{
    public class Piloto : Palmares
    {
        private string nombre;
        private Image foto;
        private string pais;
        private string nacimiento;
        private string peso;
        private string altura;
        private string debut;
        private string equipoDebut;
        private string equipoActual;
        /// <summary>
        /// Count of results per position index; starts empty and grows only as far as the highest
        /// position recorded, so positions never reached have no slot.
        /// </summary>
        private int[] posiciones = new int[0];

        public Piloto(string nombre, string path, string imagen, string pais, string nacimiento, string peso, string altura, string debut, string equipoDebut, string equipoActual)
        {
            // Path is joined as path/imagenes/pilotos/imagen; e.g. path "gp" and imagen "a.jpg"
            // reads gp/imagenes/pilotos/a.jpg.
            foto = new Bitmap(path + "/imagenes/pilotos/" + imagen);
            this.nombre = nombre;
            this.pais = pais;
            this.nacimiento = nacimiento;
            this.peso = peso;
            this.altura = altura;
            this.debut = debut;
            this.equipoDebut = equipoDebut;
            this.equipoActual = equipoActual;
        }

        // Suma los puntos de una carrera y cuenta un resultado más en esa posición (0 es el primero)
        public void sumPuntos(float puntos, int posicion)
        {
            sumPuntos(puntos);
            // Resize keeps existing counts and zero-fills new slots; e.g. length 3 and posicion 5
            // gives length 6 with indices 3 to 5 at zero. A negative posicion skips this and
            // throws at the increment.
            if (posicion >= posiciones.Length)
            {
                Array.Resize(ref posiciones, posicion + 1);
            }
            posiciones[posicion]++;
        }

        public string getNombre() { return nombre; }

        public Image getImagen() { return foto; }

        public string getPais() { return pais; }

        public string getNacimiento() { return nacimiento; }

        public string getPeso() { return peso; }

        public string getAltura() { return altura; }

        public string getDebut() { return debut; }

        public string getEquipoDebut() { return equipoDebut; }

        public string getEquipoActual() { return equipoActual; }

        /// <summary>
        /// Returns the stored array itself, so changes made by a caller alter the counts.
        /// </summary>
        public int[] getPosiciones() { return posiciones; }
    }
}
