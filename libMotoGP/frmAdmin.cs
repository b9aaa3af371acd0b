/*
 * Edits each round's race order, qualifying order and times in two DataSets the caller supplies.
 * Picking a circuit first writes the on-screen values back to the rows of the round being left,
 * then loads the new round's rows; the combo index is used as the row index in both Circuito
 * tables. Guardar flushes the current round, stores the round counter in the Jornada table, writes
 * both DataSets to XML under path and closes the form. Setting the selected circuit at the end of
 * the constructor fires the first load.
 */
using System;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;


namespace libMotoGP
{
    // Formulario del administrador: edita la carrera y la clasificación de cada jornada y las guarda en los XML
    public class frmAdmin : Form
    {
        /// <summary>
        /// Number of result rows; the columns posicion1 to posicion17 and tiempo1 to tiempo17 are
        /// addressed from it.
        /// </summary>
        private const int numCorredores = 17;

        private DataSet circuitosDS;
        private DataSet sesionesDS;
        private string path;
        /// <summary>
        /// -1 until the first circuit is chosen, which makes guardarJornada skip writing;
        /// afterwards it is the row index of the round on screen.
        /// </summary>
        private int indiceCircuito = -1;

        private ComboBox cmbCircuito;
        private NumericUpDown numJornada;
        private NumericUpDown numRetirados;
        private NumericUpDown numPorcentage;
        private NumericUpDown numLluvia;
        private ComboBox[] cmbCarrera;
        private ComboBox[] cmbSesion;
        private TextBox[] txtTiempo;
        private Button btnGuardar;

        public frmAdmin(Piloto[] pilotos, Circuito[] circuitos, Sesion[] sesiones, DataSet circuitosDS, DataSet sesionesDS, string path)
        {
            this.circuitosDS = circuitosDS;
            this.sesionesDS = sesionesDS;
            this.path = path;
            InitializeComponent();

            for (int i = 0; i < numCorredores; i++)
            {
                // An empty first item lets a blank cell in the data select a blank entry.
                cmbCarrera[i].Items.Add("");
                cmbSesion[i].Items.Add("");
                for (int j = 0; j < pilotos.Length; j++)
                {
                    cmbCarrera[i].Items.Add(pilotos[j].getNombre());
                    cmbSesion[i].Items.Add(pilotos[j].getNombre());
                }
            }
            for (int i = 0; i < circuitos.Length; i++)
            {
                cmbCircuito.Items.Add(circuitos[i].getNombre());
            }
            // The round counter can go from 0 up to the number of circuits.
            numJornada.Maximum = circuitos.Length;
            int corridos = int.Parse(circuitosDS.Tables["Jornada"].Rows[0]["numero"].ToString());
            numJornada.Value = corridos;
            // Selects the circuit after the rounds already run; e.g. a counter of 3 selects index
            // 3, and once all are run it stays on the last circuit.
            cmbCircuito.SelectedIndex = Math.Min(corridos, circuitos.Length - 1);
        }

        // Muestra la carrera y la clasificación de la jornada elegida
        private void cargarJornada()
        {
            DataRow carrera = circuitosDS.Tables["Circuito"].Rows[indiceCircuito];
            DataRow sesion = sesionesDS.Tables["Circuito"].Rows[indiceCircuito];
            for (int i = 0; i < numCorredores; i++)
            {
                // IndexOf gives -1 for a name not in the list, which clears the selection, so that
                // cell is later saved as empty text.
                cmbCarrera[i].SelectedIndex = cmbCarrera[i].Items.IndexOf(carrera["posicion" + (i + 1)].ToString());
                cmbSesion[i].SelectedIndex = cmbSesion[i].Items.IndexOf(sesion["posicion" + (i + 1)].ToString());
                txtTiempo[i].Text = sesion["tiempo" + (i + 1)].ToString();
            }
            // Parsed with invariant culture to match how guardarJornada writes these values, so
            // the decimal point reads the same under any system locale.
            numRetirados.Value = decimal.Parse(carrera["retirados"].ToString(), CultureInfo.InvariantCulture);
            numPorcentage.Value = decimal.Parse(carrera["porcentage"].ToString(), CultureInfo.InvariantCulture);
            numLluvia.Value = decimal.Parse(carrera["lluvia"].ToString(), CultureInfo.InvariantCulture);
        }

        // Pasa lo introducido a las filas de la jornada elegida
        private void guardarJornada()
        {
            // Guard for the first selection, when no round is on screen yet.
            if (indiceCircuito < 0)
            {
                return;
            }
            DataRow carrera = circuitosDS.Tables["Circuito"].Rows[indiceCircuito];
            DataRow sesion = sesionesDS.Tables["Circuito"].Rows[indiceCircuito];
            for (int i = 0; i < numCorredores; i++)
            {
                // Text of a drop-down-list combo is the selected name, or empty when nothing is
                // selected.
                carrera["posicion" + (i + 1)] = cmbCarrera[i].Text;
                sesion["posicion" + (i + 1)] = cmbSesion[i].Text;
                sesion["tiempo" + (i + 1)] = txtTiempo[i].Text;
            }
            carrera["retirados"] = numRetirados.Value.ToString(CultureInfo.InvariantCulture);
            carrera["porcentage"] = numPorcentage.Value.ToString(CultureInfo.InvariantCulture);
            carrera["lluvia"] = numLluvia.Value.ToString(CultureInfo.InvariantCulture);
        }

        private void cmbCircuito_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Saving before changing the index stores edits on the round being left; the reverse
            // order would write them onto the newly chosen round.
            guardarJornada();
            indiceCircuito = cmbCircuito.SelectedIndex;
            cargarJornada();
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            guardarJornada();
            // Until here only the rows in memory change; WriteXml overwrites both files.
            circuitosDS.Tables["Jornada"].Rows[0]["numero"] = numJornada.Value.ToString(CultureInfo.InvariantCulture);
            circuitosDS.WriteXml(path + "/CircuitosGP10.xml");
            sesionesDS.WriteXml(path + "/SesionesGP10.xml");
            Close();
        }

        /// <summary>
        /// The label is placed 3 pixels below y so its text lines up with an input at the same y.
        /// </summary>
        private Label etiqueta(string texto, int x, int y, int ancho)
        {
            Label l = new Label();
            l.Text = texto;
            l.Location = new Point(x, y + 3);
            l.Size = new Size(ancho, 20);
            Controls.Add(l);
            return l;
        }

        /// <summary>
        /// Only Maximum is set; Minimum stays at the NumericUpDown default of zero.
        /// </summary>
        private NumericUpDown numero(string nombre, int x, int y, int maximo)
        {
            NumericUpDown n = new NumericUpDown();
            n.Name = nombre;
            n.Location = new Point(x, y);
            n.Size = new Size(60, 24);
            n.Maximum = maximo;
            Controls.Add(n);
            return n;
        }

        private ComboBox desplegable(string nombre, int x, int y, int ancho)
        {
            ComboBox c = new ComboBox();
            c.Name = nombre;
            c.DropDownStyle = ComboBoxStyle.DropDownList;
            c.Location = new Point(x, y);
            c.Size = new Size(ancho, 24);
            Controls.Add(c);
            return c;
        }

        /// <summary>
        /// Rows sit 27 pixels apart from y 90, so row i is at 90 + 27i; the button position and
        /// client height use the same formula, so they follow numCorredores.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            etiqueta("Circuito:", 5, 5, 70);
            this.cmbCircuito = desplegable("cmbCircuito", 75, 5, 190);
            this.cmbCircuito.SelectedIndexChanged += new EventHandler(this.cmbCircuito_SelectedIndexChanged);
            etiqueta("Jornada:", 280, 5, 70);
            this.numJornada = numero("numJornada", 350, 5, 99);

            etiqueta("Retirados:", 5, 35, 70);
            this.numRetirados = numero("numRetirados", 75, 35, numCorredores);
            etiqueta("Porcentaje:", 140, 35, 75);
            this.numPorcentage = numero("numPorcentage", 215, 35, 100);
            etiqueta("Lluvia %:", 280, 35, 70);
            this.numLluvia = numero("numLluvia", 350, 35, 100);

            etiqueta("Carrera", 35, 65, 150);
            etiqueta("Clasificación", 190, 65, 150);
            etiqueta("Tiempo", 345, 65, 100);
            this.cmbCarrera = new ComboBox[numCorredores];
            this.cmbSesion = new ComboBox[numCorredores];
            this.txtTiempo = new TextBox[numCorredores];
            for (int i = 0; i < numCorredores; i++)
            {
                int y = 90 + i * 27;
                etiqueta((i + 1) + "º", 5, y, 30);
                this.cmbCarrera[i] = desplegable("carrera" + (i + 1), 35, y, 150);
                this.cmbSesion[i] = desplegable("sesion" + (i + 1), 190, y, 150);
                this.txtTiempo[i] = new TextBox();
                this.txtTiempo[i].Name = "tiempo" + (i + 1);
                this.txtTiempo[i].Location = new Point(345, y);
                this.txtTiempo[i].Size = new Size(100, 24);
                this.Controls.Add(this.txtTiempo[i]);
            }

            this.btnGuardar = new Button();
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Text = "Guardar";
            this.btnGuardar.Location = new Point(175, 90 + numCorredores * 27 + 5);
            this.btnGuardar.Size = new Size(120, 30);
            this.btnGuardar.Click += new EventHandler(this.btnGuardar_Click);
            this.Controls.Add(this.btnGuardar);

            this.AutoScroll = true;
            this.ClientSize = new Size(460, 90 + numCorredores * 27 + 45);
            this.Name = "frmAdmin";
            this.Text = "Administrador";
            this.ResumeLayout(false);
        }
    }
}
