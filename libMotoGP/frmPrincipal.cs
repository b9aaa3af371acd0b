/*
 * Shows championship data on a touch screen. It loads circuits, teams, riders, race results and
 * qualifying sessions from XML files next to the assembly, turns the results into points standings
 * and pole counts, and draws one of eleven screens chosen by estado into an off-screen bitmap. The
 * constructor picks a layout from the client height, loads the images, builds the buttons and
 * cells, and starts a one-shot threading timer. That timer's callback, cargarDatos, fills every
 * data array and then moves estado from the loading screen to the main menu or the language
 * screen. timerPrincipal only invalidates the form; Paint draws according to estado, and the mouse
 * down, move and up handlers hit-test buttons, change estado and move the scroll offsets. An
 * update downloads two XML files and runs cargarDatos again, and the chosen language is written
 * back into the circuit-data XML.
 */
namespace libMotoGP {
    using System;
    using System.Data;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.Reflection;
    using System.Windows.Forms;
    using System.IO;
    using System.Net;
    using System.Threading;


    public class frmPrincipal : Form {
        /// <summary>
        /// Holds the strings for the current language. The setX methods switch it in place, and
        /// every paint method reads its fields, so a language change shows on the next frame
        /// without rebuilding anything.
        /// </summary>
        private Idioma idioma;

        /// <summary>
        /// Read by Paint and by all three mouse handlers to decide what to draw and which buttons
        /// respond. It is written on the UI thread by the mouse handlers and by actualizar, and on
        /// a thread-pool thread by cargarDatos when the load finishes.
        /// </summary>
        private int estado = 0; // 0: cargando 1: principal 2: actualizar 3: clasificacion 4: resultados 5:circuitos 6: pilotos 7: equipos 8: salir 9: acerade juego 10:idioma

        /// <summary>
        /// Chooses whether the standings screen lists clasiPilotos or clasiEquipos. Each switch
        /// resets posClasificacion to 0, because the two lists can differ in length and an old
        /// offset could run past the shorter one.
        /// </summary>
        private int estadoClasificacion = 0; // 0: pilotos 1: equipos
        /// <summary>
        /// Chooses between race results and qualifying times on the results screen. Both views
        /// share posResultados, which is reset to 0 on every switch.
        /// </summary>
        private int estadoCircuito = 0; // 0: resultados 1: previa

        /// <summary>
        /// Set only by actualizar, and only when both downloads succeeded. The next cargarDatos
        /// reads it once to show the post-update message and the version check, then clears it, so
        /// a normal reload shows no message.
        /// </summary>
        private bool actualizado = false;
        /// <summary>
        /// Every image and XML path is this directory plus a "/..." suffix, so the data files and
        /// the imagenes folder must sit beside the executing assembly.
        /// </summary>
        private string path = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);

        /// <summary>
        /// Created on the first Paint with the client size at that moment and reused for every
        /// later frame. Each screen is drawn into it in full and then copied to the form in one
        /// call.
        /// </summary>
        private Bitmap backBuffer = null;
        /// <summary>
        /// Built in the same first Paint call as backBuffer, so it is null before the first frame.
        /// Only the help overlays pass it to DrawImage.
        /// </summary>
        private ImageAttributes transparent; // Para las imagenes con fondo transparente
        /// <summary>
        /// Scale factor from logical coordinates to pixels, 1 or 2. Every position is written in a
        /// 240-wide logical space and multiplied by it; for example, the bottom bar's y of (320 −
        /// 34) becomes 572 pixels when res is 2.
        /// </summary>
        private int res = 2; // Resolución actual de la pantalla.
        /// <summary>
        /// Logical screen width. Every height branch in the constructor keeps it at 240.
        /// </summary>
        private int anchoPantalla = 240;
        /// <summary>
        /// Logical screen height, 320 or 400 depending on the branch the constructor takes. The
        /// bottom bar, the loading texts and the help overlays are placed relative to it.
        /// </summary>
        private int altoPantalla = 320;
        /// <summary>
        /// The three formats get their alignments in the constructor and are shared by all paint
        /// methods, so no frame has to build them again.
        /// </summary>
        private StringFormat sfCentrado = new StringFormat();
        private StringFormat sfDerecha = new StringFormat();
        private StringFormat sfIzquierda = new StringFormat();
        private Image fondo;
        private Image fondo2;
        private Image barraSuperior;
        /// <summary>
        /// Seven help overlays in bottom-bar order, so info[k] belongs to the screen of botones[k].
        /// Each is drawn flush with the bottom edge when the help is showing.
        /// </summary>
        private Image[] info;
        /// <summary>
        /// Number of visible list rows: 8 in the 320-high layout and 10 in the 400-high one. It
        /// sets the length of celdas, is one more than the length of celdasIdioma, and sets the
        /// scroll limits.
        /// </summary>
        private int numeroCeldas = 8;
        /// <summary>
        /// The seven bottom-bar buttons. Touching botones[i] sets estado to i + 2, so the array
        /// order has to match the estado numbers 2 to 8.
        /// </summary>
        private Boton[] botones;
        private Image lluvia;
        private Image vueltas;
        private Image logo;

        private Boton botonActualizar;

        private Boton botonSalir;
        private Boton botonVolver;
        /// <summary>
        /// Animation step of the loading text. Each loading frame advances it modulo 4 to show zero
        /// to three dots.
        /// </summary>
        private int cargando;
        private int punteroX;
        /// <summary>
        /// Vertical anchor of the current drag. MouseDown sets it, and each time the pointer moves
        /// one row height away, MouseMove scrolls one row and moves the anchor to the pointer.
        /// </summary>
        private int punteroY;
        /// <summary>
        /// True while the pointer is over a bottom-bar button. Combined with mostrarAyuda, it
        /// decides whether the paint methods draw a screen's help overlay.
        /// </summary>
        private bool pulsado;

        private Celda[] celdas;
        private CeldaIdioma[] celdasIdioma;
        /// <summary>
        /// Logical height of one list row. It is also the drag distance that scrolls one row: 30 ×
        /// res, so 60 pixels when res is 2.
        /// </summary>
        private int anchoCelda = 30;

        private Boton botonArribaPiloto;
        private Boton botonArribaEquipo;
        private Boton botonArribaCarrera;
        private Boton botonArribaPrevia;
        private Boton botonArribaSiguiente;
        private Boton botonArribaAnterior;
        private Boton botonArribaAcercaDe;
        private Boton botonMedioSiguiente;
        private Boton botonMedioAnterior;

        /// <summary>
        /// Cleared on every press and set by timerAyuda one second later, so help appears only
        /// after the pointer has been held down for that second.
        /// </summary>
        private bool mostrarAyuda;

        private Boton botonOpciones;

        /// <summary>
        /// Number of positions read for each race and each session (columns posicion1 to posicion17
        /// and tiempo1 to tiempo17), and the length of the results list.
        /// </summary>
        private int numCorredores = 17;

        private SolidBrush brocha;
        private Color amarillo;

        private DataSet datosDS;
        /// <summary>
        /// Descriptive data for each circuit in file order. That order is treated as the calendar:
        /// datos[corridos] is the next race after those already held.
        /// </summary>
        private DatosCircuito[] datos;
        private int numeroDatos;
        /// <summary>
        /// Circuit shown on the circuits screen. It is used to index datos and circuitos alike, and
        /// it wraps over numeroDatos.
        /// </summary>
        private int indiceCircuito;

        private DataSet equiposDS;
        private Equipo[] equipos;
        private int numeroEquipos;
        private int indiceEquipo;
        private DataSet pilotosDS;
        private Piloto[] pilotos;
        private int numeroPilotos;
        private int indicePiloto;
        private DataSet circuitosDS;
        private Circuito[] circuitos;
        private int numeroCircuitos;
        /// <summary>
        /// Races already held, read from the Jornada table. Only circuitos[0] to circuitos[corridos
        /// − 1] add points, and it is the starting index in the search for the next race.
        /// </summary>
        private int corridos;
        /// <summary>
        /// First visible row of the results list, kept between 0 and numCorredores − numeroCeldas.
        /// </summary>
        private int posResultados;
        /// <summary>
        /// Circuit shown on the results screen. Loading points it at the last race held, and it
        /// wraps over numeroCircuitos in both directions.
        /// </summary>
        private int indiceResultados;
        private DataSet sesionesDS;
        private Sesion[] sesiones;
        private int numeroSesiones;
        /// <summary>
        /// Points for finishing positions 1 to 15, indexed from 0. Positions past the end of the
        /// table score nothing. Each value is scaled by the circuit's multiplier, so second place
        /// with a multiplier of 0.5 earns 20 × 0.5 = 10.
        /// </summary>
        private int[] puntuacion;
        /// <summary>
        /// Riders sorted best-first by Clasificador.menorQue. It is rebuilt on every load from the
        /// tallies just computed.
        /// </summary>
        private Clasificador[] clasiPilotos;
        /// <summary>
        /// Teams sorted by points alone, highest first.
        /// </summary>
        private Clasificador[] clasiEquipos;
        /// <summary>
        /// First visible row of the standings list.
        /// </summary>
        private int posClasificacion;

        /// <summary>
        /// Local start time of the next race that has not yet begun, or DateTime.MinValue when
        /// every race has been held. pintarPrincipal counts down to it.
        /// </summary>
        private System.DateTime proximaCarrera;
        /// <summary>
        /// How many calendar entries past datos[corridos] the search had to skip because their
        /// start time had already passed. The main screen names datos[corridos +
        /// offsetProximaCarrera].
        /// </summary>
        private int offsetProximaCarrera;

        /// <summary>
        /// One-shot thread-pool timer that runs cargarDatos. A new one is created for each reload:
        /// at startup, after the admin dialog and after a successful update.
        /// </summary>
        private System.Threading.Timer timerCarga;
        private Boton donar;

        private Boton botonGuardar;
        private Boton bajar;
        /// <summary>
        /// Set when the downloaded data reports a version different from Global.version. The main
        /// screen then draws and responds to the bajar button.
        /// </summary>
        private bool pintarBajar;

        private Image chin;
        private Image yo;
        private Image[] banderas;
        /// <summary>
        /// Index of the selected language. It indexes idiomas and banderas, picks the setX call in
        /// the language switches, and picks the country code in abrirDonar.
        /// </summary>
        private int indiceIdioma;

        /// <summary>
        /// Scroll hint drawn at the right edge, straddling the bottom edge of the last list row.
        /// </summary>
        private Image arribajo;
        /// <summary>
        /// Overlay for the top of the screen, drawn with the bottom help on the screens that have
        /// top buttons.
        /// </summary>
        private Image infoArriba;

        /// <summary>
        /// Language names shown in the list, in the same order as banderas and the language switch
        /// cases.
        /// </summary>
        private string[] idiomas;
        /// <summary>
        /// First language shown in the list. It ranges from 0 to banderas.Length −
        /// celdasIdioma.Length.
        /// </summary>
        private int posIdioma;
        /// <summary>
        /// Set when a drag on the language screen scrolled the list. The release then selects
        /// nothing, so scrolling never picks a language by accident.
        /// </summary>
        private bool movimiento;

        private Boton botonArribaAdministrar;

        /// <summary>
        /// When equal to Modo.administrador, the main screen shows and handles
        /// botonArribaAdministrar, which opens the admin dialog.
        /// </summary>
        private Modo modo;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Timer timerPrincipal;
        private System.Windows.Forms.Timer timerAyuda;

        /// <summary>
        /// Builds everything that does not depend on the data files, then hands the file loading to
        /// a background timer. The order matters: the layout variables must be set before the
        /// buttons and cells that use them are created.
        /// </summary>
        public frmPrincipal(Modo modo) {
            this.modo = modo;
            idioma = new Idioma();
            // Default language slot until cargarDatos reads the saved one from the data file.
            indiceIdioma = 0;
            // 0: cargando 1: principal 2: actualizar 3: clasificacion 4: resultados 5:circuitos 6: pilotos 7: equipos
            estado = 0;
            actualizado = false;

            // Points table for positions 1 to 15. A winner at a circuit with multiplier 1 gets 25,
            // and a finisher in 16th or lower gets 0.
            puntuacion = new int[15];
            puntuacion[0] = 25;
            puntuacion[1] = 20;
            puntuacion[2] = 16;
            puntuacion[3] = 13;
            puntuacion[4] = 11;
            puntuacion[5] = 10;
            puntuacion[6] = 9;
            puntuacion[7] = 8;
            puntuacion[8] = 7;
            puntuacion[9] = 6;
            puntuacion[10] = 5;
            puntuacion[11] = 4;
            puntuacion[12] = 3;
            puntuacion[13] = 2;
            puntuacion[14] = 1;

            sfCentrado.Alignment = StringAlignment.Center;
            sfDerecha.Alignment = StringAlignment.Far;
            sfIzquierda.Alignment = StringAlignment.Near;

            // Creates the timers and sets the form's size and window state. It has to run before
            // ClientSize is read below and before timerPrincipal is enabled.
            InitializeComponent();

            // Only these four exact heights change the layout. 800 and 640 are the 2× versions of
            // the 400 and 320 layouts. Any other height keeps the field defaults: 8 rows, a
            // 240×320 logical screen and res 2.
            int alto = ClientSize.Height;
            if (alto == 800) {
                numeroCeldas = 10;
                altoPantalla = 400;
                anchoPantalla = 240;
                res = 2;
            }
            if (alto == 400) {
                numeroCeldas = 10;
                altoPantalla = 400;
                anchoPantalla = 240;
                res = 1;
            }
            if (alto == 640) {
                numeroCeldas = 8;
                altoPantalla = 320;
                anchoPantalla = 240;
                res = 2;
            }
            if (alto == 320) {
                numeroCeldas = 8;
                altoPantalla = 320;
                anchoPantalla = 240;
                res = 1;
            }

            // The Bitmap constructor throws when a file is missing, so every image under imagenes
            // has to be present for the form to be built at all.
            fondo = new Bitmap(path + "/imagenes/fondo.png");
            fondo2 = new Bitmap(path + "/imagenes/fondo2.png");
            // Help overlay per bottom-bar button, in the same order as botones.
            info = new Image[7];
            barraSuperior = new Bitmap(path + "/imagenes/Barra.png");
            info[0] = new Bitmap(path + "/imagenes/infos/1Actualizar.png");
            info[1] = new Bitmap(path + "/imagenes/infos/2Clasificacion.png");
            info[2] = new Bitmap(path + "/imagenes/infos/3Resultados.png");
            info[3] = new Bitmap(path + "/imagenes/infos/4Circuitos.png");
            info[4] = new Bitmap(path + "/imagenes/infos/5Pilotos.png");
            info[5] = new Bitmap(path + "/imagenes/infos/6Equipos.png");
            info[6] = new Bitmap(path + "/imagenes/infos/7Salir.png");
            logo = new Bitmap(path + "/imagenes/logo.png");

            // The flag order has to match idiomas and the language switch cases, because
            // pintarIdioma draws banderas[k] next to idiomas[k] and a tap on that row calls the
            // k-th setX method.
            banderas = new Image[17];
            banderas[0] = new Bitmap(path + "/imagenes/idiomas/ingles.png");
            banderas[1] = new Bitmap(path + "/imagenes/idiomas/espanol.png");
            banderas[2] = new Bitmap(path + "/imagenes/idiomas/frances.png");
            banderas[3] = new Bitmap(path + "/imagenes/idiomas/italiano.png");
            banderas[4] = new Bitmap(path + "/imagenes/idiomas/aleman.png");
            banderas[5] = new Bitmap(path + "/imagenes/idiomas/croata.png");
            banderas[6] = new Bitmap(path + "/imagenes/idiomas/turco.png");
            banderas[7] = new Bitmap(path + "/imagenes/idiomas/ruso.png");
            banderas[8] = new Bitmap(path + "/imagenes/idiomas/neerlandes.png");
            banderas[9] = new Bitmap(path + "/imagenes/idiomas/portugues.png");
            banderas[10] = new Bitmap(path + "/imagenes/idiomas/hungaro.png");
            banderas[11] = new Bitmap(path + "/imagenes/idiomas/brasileno.png");
            banderas[12] = new Bitmap(path + "/imagenes/idiomas/polaco.png");
            banderas[13] = new Bitmap(path + "/imagenes/idiomas/checo.png");
            banderas[14] = new Bitmap(path + "/imagenes/idiomas/griego.png");
            banderas[15] = new Bitmap(path + "/imagenes/idiomas/serbio.png");
            banderas[16] = new Bitmap(path + "/imagenes/idiomas/gallego.png");

            // The shared yellow brush for ordinary text comes from Global.ColorAmarillo.
            amarillo = Global.ColorAmarillo;

            brocha = new SolidBrush(amarillo);
            infoArriba = new Bitmap(path + "/imagenes/infos/Arriba.png");

            arribajo = new Bitmap(path + "/imagenes/arribajo.png");

            // Names shown in the language list. The count of 17 matches banderas and sets the
            // language scroll limit.
            idiomas = new string[17];

            idiomas[0] = "English";
            idiomas[1] = "Español";
            idiomas[2] = "Français";
            idiomas[3] = "Italiano";
            idiomas[4] = "Deutsch";
            idiomas[5] = "Hrvatska";
            idiomas[6] = "Türk";
            idiomas[7] = "Русский";
            idiomas[8] = "Nederlandse";
            idiomas[9] = "Português";
            idiomas[10] = "Magyar";
            idiomas[11] = "Português do Brasil";
            idiomas[12] = "Polski";
            idiomas[13] = "Český";
            idiomas[14] = "Ελληνική";
            idiomas[15] = "Српски";
            idiomas[16] = "Galego";

            // Both methods read altoPantalla, anchoPantalla, res and numeroCeldas, which is why
            // they run only after the height branches above.
            crearBotones();
            crearCeldas();
            // Repainting starts while estado is still 0, so the loading screen animates during the
            // background load.
            timerPrincipal.Enabled = true;
            // A due time of 0 with an Infinite period makes the callback run exactly once, on a
            // thread-pool thread, so the XML loading does not block the UI thread.
            timerCarga = new System.Threading.Timer(new TimerCallback(onTimerCarga), this, 0, Timeout.Infinite);
        }

        /// <summary>
        /// Creates every button from logical sizes multiplied by res. Buttons placed in the same
        /// rectangle are never drawn or hit-tested on the same screen.
        /// </summary>
        public void crearBotones() {
            // Logical sizes: bar buttons, the large centre button, small top buttons and middle
            // arrow buttons.
            int botonBarra = 34;
            int botonGrande = 75;
            int botonPeque = 30;
            int botonMedio = 37;

            vueltas = new Bitmap(path + "/imagenes/Vueltas.png");
            lluvia = new Bitmap(path + "/imagenes/lluvia.png");



            // Seven 34-wide buttons along the bottom, with x = (34·i + 1)·res. The first and last
            // are 35 wide, so the row covers x 0 to 240 exactly: the last starts at 34·6 + 1 = 205
            // and 205 + 35 = 240.
            botones = new Boton[7];
            botones[0] = new Boton(
                            "Actualizar",
                            "Bactualizar.png",
                            "Bactualizarp.png",
                            path,
                            0,
                            (altoPantalla - botonBarra) * res,
                            (botonBarra + 1) * res,
                            botonBarra * res);
            botones[1] = new Boton(
                            "Clasificacion",
                            "Bclasificacion.png",
                            "Bclasificacionp.png",
                            path,
                            (botonBarra + 1) * res,
                            (altoPantalla - botonBarra) * res,
                            botonBarra * res,
                            botonBarra * res);
            botones[2] = new Boton(
                            "Resultados",
                            "Bresultados.png",
                            "Bresultadosp.png",
                            path,
                            (botonBarra * 2 + 1) * res,
                            (altoPantalla - botonBarra) * res,
                            botonBarra * res,
                            botonBarra * res);
            botones[3] = new Boton(
                            "Circuitos",
                            "Bcircuitos.png",
                            "Bcircuitosp.png",
                            path,
                            (botonBarra * 3 + 1) * res,
                            (altoPantalla - botonBarra) * res,
                            botonBarra * res,
                            botonBarra * res);
            botones[4] = new Boton(
                            "Pilotos",
                            "Bpilotos.png",
                            "Bpilotosp.png",
                            path,
                            (botonBarra * 4 + 1) * res,
                            (altoPantalla - botonBarra) * res,
                            botonBarra * res,
                            botonBarra * res);
            botones[5] = new Boton(
                            "Equipos",
                            "Bequipos.png",
                            "Bequiposp.png",
                            path,
                            (botonBarra * 5 + 1) * res,
                            (altoPantalla - botonBarra) * res,
                            botonBarra * res,
                            botonBarra * res);
            botones[6] = new Boton(
                            "Salir",
                            "Bsalir.png",
                            "Bsalirp.png",
                            path,
                            (botonBarra * 6 + 1) * res,
                            (altoPantalla - botonBarra) * res,
                            (botonBarra + 1) * res,
                            botonBarra * res);


            // Centred 75×75 button. The left edge is (240 − 75) / 2 = 82 after integer division,
            // which is 164 pixels when res is 2. botonSalir uses the same rectangle on the exit
            // screen.
            botonActualizar = new Boton(
                            "ActualizarG",
                            "BactualizarG.png",
                            "BactualizarGP.png",
                            path,
                            (anchoPantalla - botonGrande) / 2 * res,
                            (altoPantalla - botonGrande) / 2 * res,
                            botonGrande * res,
                            botonGrande * res);

            // Same rectangle as botonActualizar. Only the exit screen draws and tests it.
            botonSalir = new Boton(
                            "SalirG",
                            "BsalirG.png",
                            "BsalirGP.png",
                            path,
                            (anchoPantalla - botonGrande) / 2 * res,
                            (altoPantalla - botonGrande) / 2 * res,
                            botonGrande * res,
                            botonGrande * res);
            // Top-right 30×30 button at x = 210 logical. botonArribaAcercaDe takes the same spot,
            // but only on the main screen, which has no back button.
            botonVolver = new Boton(
                            "Volver",
                            "Bvolver.png",
                            "Bvolverp.png",
                            path,
                            (anchoPantalla - botonPeque) * res,
                            0,
                            botonPeque * res,
                            botonPeque * res);

            //Botón arriba piloto
            botonArribaPiloto = new Boton(
                            "Pilotos",
                            "BpilotosA.png",
                            "BpilotosAP.png",
                            path,
                            0,
                            0,
                            botonPeque * res,
                            botonPeque * res);

            //Botón arriba equipo
            botonArribaEquipo = new Boton(
                            "Equipos",
                            "BequiposA.png",
                            "BequiposAP.png",
                            path,
                            botonPeque * res,
                            0,
                            botonPeque * res,
                            botonPeque * res);

            //Botón arriba Carrera
            botonArribaCarrera = new Boton(
                            "Carrera",
                            "Bcarrera.png",
                            "BcarreraP.png",
                            path,
                            0,
                            0,
                            botonPeque * res,
                            botonPeque * res);

            //Botón arriba Previa
            botonArribaPrevia = new Boton(
                            "Previa",
                            "Bcrono.png",
                            "BcronoP.png",
                            path,
                            botonPeque * res,
                            0,
                            botonPeque * res,
                            botonPeque * res);
            // The next and previous arrows sit just left of the back button, at x = 180 and x =
            // 150 logical.
            botonArribaSiguiente = new Boton(
                            "Siguiente",
                            "BsgA.png",
                            "BsgAP.png",
                            path,
                            (anchoPantalla - 2 * botonPeque) * res,
                            0,
                            botonPeque * res,
                            botonPeque * res);

            //Botón arriba Anterior
            botonArribaAnterior = new Boton(
                            "Anterior",
                            "BanA.png",
                            "BanAP.png",
                            path,
                            (anchoPantalla - 3 * botonPeque) * res,
                            0,
                            botonPeque * res,
                            botonPeque * res);
            // 37×37 arrows at logical y 100, against the right and left edges. They step through
            // circuits, riders or teams.
            botonMedioSiguiente = new Boton(
                            "Siguiente",
                            "Bsg.png",
                            "BsgP.png",
                            path,
                            (anchoPantalla - botonMedio) * res,
                            100 * res,
                            botonMedio * res,
                            botonMedio * res);

            //Botón medio Anterior
            botonMedioAnterior = new Boton(
                            "Anterior",
                            "Ban.png",
                            "BanP.png",
                            path,
                            0 * res,
                            100 * res,
                            botonMedio * res,
                            botonMedio * res);


            // Botón acerca de
            botonArribaAcercaDe = new Boton(
                            "AcercaDe",
                            "Bacerca.png",
                            "BacercaP.png",
                            path,
                            (anchoPantalla - botonPeque) * res,
                            0,
                            botonPeque * res,
                            botonPeque * res);

            // Same position as botonArribaSiguiente, but used only on the main screen, where it
            // opens the language screen.
            botonOpciones = new Boton(
                            "Opciones",
                            "Opciones.png",
                            "OpcionesP.png",
                            path,
                            (anchoPantalla - 2 * botonPeque) * res,
                            0,
                            botonPeque * res,
                            botonPeque * res);




            // Portraits for the about screen. The right-hand one is placed assuming a width of 50
            // logical units.
            yo = new Bitmap(path + "/imagenes/nosotros/valrinor.png");
            chin = new Bitmap(path + "/imagenes/nosotros/torlarex.png");

            // 66×32 button 20 units from the right edge, sitting 10 units above the bar. In the
            // 320 layout its top is at 320 − 34 − 32 − 10 = 244.
            donar = new Boton(
                            "Donar",
                            "Donar.png",
                            "DonarP.png",
                            path,
                            (anchoPantalla - 66 - 20) * res,
                            (altoPantalla - botonBarra - 32 - 10) * res,
                            66 * res,
                            32 * res);

            // Sits just under the last language row. The rows start at 40 and there are
            // numeroCeldas − 1 of them, so with 8 rows the top is 40 + 30·7 + 5 = 255 logical.
            botonGuardar = new Boton(
                            "Guardar",
                            "Guardar.png",
                            "GuardarP.png",
                            path,
                            (anchoPantalla - 150) * res / 2,
                            (40 + anchoCelda * (numeroCeldas - 1) + 5) * res,
                            150 * res,
                            25 * res);

            // Centred 180×75 button with its top 115 units above the bottom of the screen. It is
            // drawn only while pintarBajar is set.
            bajar = new Boton(
                            "Bajar",
                            "bajar.png",
                            "bajarP.png",
                            path,
                            (anchoPantalla - 180) * res / 2,
                            (altoPantalla - 75 - 40) * res,
                            180 * res,
                            75 * res);

            // Top-left button, shown only in administrator mode. On the main screen it shares the
            // position of the standings and results tab buttons, which are not drawn there.
            botonArribaAdministrar = new Boton(
                            "Administrador",
                            "Badministrar.png",
                            "BadministrarP.png",
                            path,
                            0,
                            0,
                            botonPeque * res,
                            botonPeque * res);
        }

        /// <summary>
        /// Creates the list rows. Row i starts at logical y 40 + 30·i and spans the full width, so
        /// row 2 starts at 100 logical, or 200 pixels when res is 2.
        /// </summary>
        public void crearCeldas() {
            celdas = new Celda[numeroCeldas];
            for (int i = 0; i < numeroCeldas; i++) {
                celdas[i] = new Celda(0, (40 + anchoCelda * i) * res, anchoPantalla * res, (anchoCelda) * res, res);
            }

            // One fewer language row than list rows, so botonGuardar fits where the last row would
            // be.
            celdasIdioma = new CeldaIdioma[numeroCeldas - 1];
            for (int i = 0; i < celdasIdioma.Length; i++) {
                celdasIdioma[i] = new CeldaIdioma(0, (40 + anchoCelda * i) * res, anchoPantalla * res, (anchoCelda) * res, res);
            }
        }

        /// <summary>
        /// Clears the left, right and centre text of every row.
        /// </summary>
        public void borrarCeldas() {
            for (int i = 0; i < numeroCeldas; i++) {
                celdas[i].setTextoI("");
                celdas[i].setTextoD("");
                celdas[i].setTextoC("");
            }
        }

        /// <summary>
        /// The timer callback. It ignores its state argument and reloads everything.
        /// </summary>
        private void onTimerCarga(object o) {
            cargarDatos();
        }

        /// <summary>
        /// Reads the five XML files, rebuilds every data array, computes poles, standings and the
        /// next race, and only at the end moves estado off the loading screen. Until then Paint
        /// keeps drawing the loading animation and never touches half-built arrays. The parsing
        /// calls throw on missing tables or non-numeric counters.
        /// </summary>
        public void cargarDatos() {
            datosDS = new DataSet("Datos");
            // The file also holds the saved language in its Idioma table, which guardarConfig
            // writes back.
            datosDS.ReadXml(path + "/DatosCircuitos10.xml");
            numeroDatos = datosDS.Tables["Circuito"].Rows.Count;
            datos = new DatosCircuito[numeroDatos];
            // The saved language index, where −1 means none has been chosen yet. In that case the
            // language switch is skipped here and estado becomes 10 at the end, so the user has to
            // pick one.
            int idi = int.Parse(datosDS.Tables["Idioma"].Rows[0]["numero"].ToString());
            if (idi != -1) {
                indiceIdioma = idi;
                // Maps the index to its setX method in the order of idiomas. An index outside 0 to
                // 16 matches no case and leaves the strings unchanged.
                switch (indiceIdioma) {
                    case 0:
                        idioma.setIngles();
                        break;
                    case 1:
                        idioma.setEspanyol();
                        break;
                    case 2:
                        idioma.setFrances();
                        break;
                    case 3:
                        idioma.setItaliano();
                        break;
                    case 4:
                        idioma.setAleman();
                        break;
                    case 5:
                        idioma.setCroata();
                        break;
                    case 6:
                        idioma.setTurco();
                        break;
                    case 7:
                        idioma.setRuso();
                        break;
                    case 8:
                        idioma.setHolandes();
                        break;
                    case 9:
                        idioma.setPortugues();
                        break;
                    case 10:
                        idioma.setHungaro();
                        break;
                    case 11:
                        idioma.setBrasileño();
                        break;
                    case 12:
                        idioma.setPolaco();
                        break;
                    case 13:
                        idioma.setCheco();
                        break;
                    case 14:
                        idioma.setGriego();
                        break;
                    case 15:
                        idioma.setSerbio();
                        break;
                    case 16:
                        idioma.setGallego();
                        break;
                }
            }
            // One DatosCircuito per Circuito row, in file order. That order is the calendar, and
            // every column is passed through as a string.
            for (int i = 0; i < numeroDatos; i++) {
                datos[i] = new DatosCircuito(
                                             datosDS.Tables["Circuito"].Rows[i]["Nombre"].ToString(),
                                             this.path,
                                             datosDS.Tables["Circuito"].Rows[i]["imagen"].ToString(),
                                             datosDS.Tables["Circuito"].Rows[i]["fecha"].ToString(),
                                             datosDS.Tables["Circuito"].Rows[i]["nombreCompleto"].ToString(),
                                             datosDS.Tables["Circuito"].Rows[i]["año"].ToString(),
                                             datosDS.Tables["Circuito"].Rows[i]["longitud"].ToString(),
                                             datosDS.Tables["Circuito"].Rows[i]["numCurvas"].ToString(),
                                             datosDS.Tables["Circuito"].Rows[i]["velocidad"].ToString(),
                                             datosDS.Tables["Circuito"].Rows[i]["vuelta"].ToString(),
                                             datosDS.Tables["Circuito"].Rows[i]["vueltas"].ToString(),
                                             datosDS.Tables["Circuito"].Rows[i]["hora"].ToString());
            }

            // Teams, matched to riders by name: a rider's EquipoActual has to equal an Equipo's
            // Nombre exactly for poles, points and retirements to reach the team.
            equiposDS = new DataSet("Equipos");
            equiposDS.ReadXml(path + "/Equipos10.xml");
            numeroEquipos = equiposDS.Tables["Equipo"].Rows.Count;
            equipos = new Equipo[numeroEquipos];
            for (int i = 0; i < numeroEquipos; i++) {
                equipos[i] = new Equipo(
                                        equiposDS.Tables["Equipo"].Rows[i]["Nombre"].ToString(),
                                        this.path,
                                        equiposDS.Tables["Equipo"].Rows[i]["Imagen"].ToString(),
                                        equiposDS.Tables["Equipo"].Rows[i]["Moto"].ToString(),
                                        equiposDS.Tables["Equipo"].Rows[i]["Sede"].ToString(),
                                        equiposDS.Tables["Equipo"].Rows[i]["Jefe"].ToString());
            }

            // Riders. Nombre has to equal the names in the results and session files, because all
            // matching uses exact string comparison.
            pilotosDS = new DataSet("Pilotos");
            pilotosDS.ReadXml(path + "/Pilotos10.xml");
            numeroPilotos = pilotosDS.Tables["Piloto"].Rows.Count;
            pilotos = new Piloto[numeroPilotos];
            for (int i = 0; i < numeroPilotos; i++) {
                pilotos[i] = new Piloto(
                                        pilotosDS.Tables["Piloto"].Rows[i]["Nombre"].ToString(),
                                        this.path,
                                        pilotosDS.Tables["Piloto"].Rows[i]["Imagen"].ToString(),
                                        pilotosDS.Tables["Piloto"].Rows[i]["Pais"].ToString(),
                                        pilotosDS.Tables["Piloto"].Rows[i]["Nacimiento"].ToString(),
                                        pilotosDS.Tables["Piloto"].Rows[i]["Peso"].ToString(),
                                        pilotosDS.Tables["Piloto"].Rows[i]["Altura"].ToString(),
                                        pilotosDS.Tables["Piloto"].Rows[i]["Debut"].ToString(),
                                        pilotosDS.Tables["Piloto"].Rows[i]["EquipoDebut"].ToString(),
                                        pilotosDS.Tables["Piloto"].Rows[i]["EquipoActual"].ToString());
            }

            circuitosDS = new DataSet("Circuitos");
            circuitosDS.ReadXml(path + "/CircuitosGP10.xml");
            numeroCircuitos = circuitosDS.Tables["Circuito"].Rows.Count;
            circuitos = new Circuito[numeroCircuitos];
            // Races already held. When at least one has been held, the results screen opens on the
            // last of them; otherwise indiceResultados keeps its current value.
            corridos = Int32.Parse(circuitosDS.Tables["Jornada"].Rows[0]["numero"].ToString());
            if (corridos > 0) {
                indiceResultados = corridos - 1;
            }

            // Points the circuits screen at the next race, clamped to the last circuit. With 18
            // circuits and corridos = 18, it shows index 17.
            indiceCircuito = Math.Min(corridos, numeroCircuitos - 1);

            for (int i = 0; i < numeroCircuitos; i++) {
                // Always 17 entries, from columns posicion1 to posicion17. getClasificacion is
                // called with positions counted from 1.
                string[] posiciones = new string[numCorredores];
                posiciones[0] = circuitosDS.Tables["Circuito"].Rows[i]["posicion1"].ToString();
                posiciones[1] = circuitosDS.Tables["Circuito"].Rows[i]["posicion2"].ToString();
                posiciones[2] = circuitosDS.Tables["Circuito"].Rows[i]["posicion3"].ToString();
                posiciones[3] = circuitosDS.Tables["Circuito"].Rows[i]["posicion4"].ToString();
                posiciones[4] = circuitosDS.Tables["Circuito"].Rows[i]["posicion5"].ToString();
                posiciones[5] = circuitosDS.Tables["Circuito"].Rows[i]["posicion6"].ToString();
                posiciones[6] = circuitosDS.Tables["Circuito"].Rows[i]["posicion7"].ToString();
                posiciones[7] = circuitosDS.Tables["Circuito"].Rows[i]["posicion8"].ToString();
                posiciones[8] = circuitosDS.Tables["Circuito"].Rows[i]["posicion9"].ToString();
                posiciones[9] = circuitosDS.Tables["Circuito"].Rows[i]["posicion10"].ToString();
                posiciones[10] = circuitosDS.Tables["Circuito"].Rows[i]["posicion11"].ToString();
                posiciones[11] = circuitosDS.Tables["Circuito"].Rows[i]["posicion12"].ToString();
                posiciones[12] = circuitosDS.Tables["Circuito"].Rows[i]["posicion13"].ToString();
                posiciones[13] = circuitosDS.Tables["Circuito"].Rows[i]["posicion14"].ToString();
                posiciones[14] = circuitosDS.Tables["Circuito"].Rows[i]["posicion15"].ToString();
                posiciones[15] = circuitosDS.Tables["Circuito"].Rows[i]["posicion16"].ToString();
                posiciones[16] = circuitosDS.Tables["Circuito"].Rows[i]["posicion17"].ToString();
                // The porcentage column becomes the points multiplier that getPonderacion returns,
                // and retirados is parsed as an int, so a non-numeric value throws here.
                circuitos[i] = new Circuito(circuitosDS.Tables["Circuito"].Rows[i]["nombre"].ToString(),
                                             posiciones,
                                             circuitosDS.Tables["Circuito"].Rows[i]["porcentage"].ToString(),
                                             Int32.Parse(circuitosDS.Tables["Circuito"].Rows[i]["retirados"].ToString()),
                                             circuitosDS.Tables["Circuito"].Rows[i]["lluvia"].ToString());
            }

            // Qualifying data also uses a table called Circuito. Each row gives 17 positions and
            // 17 times in the same order.
            sesionesDS = new DataSet("Sesiones");
            sesionesDS.ReadXml(path + "/SesionesGP10.xml");
            numeroSesiones = sesionesDS.Tables["Circuito"].Rows.Count;
            sesiones = new Sesion[numeroSesiones];
            for (int i = 0; i < numeroSesiones; i++) {
                string[] posiciones = new string[numCorredores];
                posiciones[0] = sesionesDS.Tables["Circuito"].Rows[i]["posicion1"].ToString();
                posiciones[1] = sesionesDS.Tables["Circuito"].Rows[i]["posicion2"].ToString();
                posiciones[2] = sesionesDS.Tables["Circuito"].Rows[i]["posicion3"].ToString();
                posiciones[3] = sesionesDS.Tables["Circuito"].Rows[i]["posicion4"].ToString();
                posiciones[4] = sesionesDS.Tables["Circuito"].Rows[i]["posicion5"].ToString();
                posiciones[5] = sesionesDS.Tables["Circuito"].Rows[i]["posicion6"].ToString();
                posiciones[6] = sesionesDS.Tables["Circuito"].Rows[i]["posicion7"].ToString();
                posiciones[7] = sesionesDS.Tables["Circuito"].Rows[i]["posicion8"].ToString();
                posiciones[8] = sesionesDS.Tables["Circuito"].Rows[i]["posicion9"].ToString();
                posiciones[9] = sesionesDS.Tables["Circuito"].Rows[i]["posicion10"].ToString();
                posiciones[10] = sesionesDS.Tables["Circuito"].Rows[i]["posicion11"].ToString();
                posiciones[11] = sesionesDS.Tables["Circuito"].Rows[i]["posicion12"].ToString();
                posiciones[12] = sesionesDS.Tables["Circuito"].Rows[i]["posicion13"].ToString();
                posiciones[13] = sesionesDS.Tables["Circuito"].Rows[i]["posicion14"].ToString();
                posiciones[14] = sesionesDS.Tables["Circuito"].Rows[i]["posicion15"].ToString();
                posiciones[15] = sesionesDS.Tables["Circuito"].Rows[i]["posicion16"].ToString();
                posiciones[16] = sesionesDS.Tables["Circuito"].Rows[i]["posicion17"].ToString();
                string[] tiempos = new string[numCorredores];
                tiempos[0] = sesionesDS.Tables["Circuito"].Rows[i]["tiempo1"].ToString();
                tiempos[1] = sesionesDS.Tables["Circuito"].Rows[i]["tiempo2"].ToString();
                tiempos[2] = sesionesDS.Tables["Circuito"].Rows[i]["tiempo3"].ToString();
                tiempos[3] = sesionesDS.Tables["Circuito"].Rows[i]["tiempo4"].ToString();
                tiempos[4] = sesionesDS.Tables["Circuito"].Rows[i]["tiempo5"].ToString();
                tiempos[5] = sesionesDS.Tables["Circuito"].Rows[i]["tiempo6"].ToString();
                tiempos[6] = sesionesDS.Tables["Circuito"].Rows[i]["tiempo7"].ToString();
                tiempos[7] = sesionesDS.Tables["Circuito"].Rows[i]["tiempo8"].ToString();
                tiempos[8] = sesionesDS.Tables["Circuito"].Rows[i]["tiempo9"].ToString();
                tiempos[9] = sesionesDS.Tables["Circuito"].Rows[i]["tiempo10"].ToString();
                tiempos[10] = sesionesDS.Tables["Circuito"].Rows[i]["tiempo11"].ToString();
                tiempos[11] = sesionesDS.Tables["Circuito"].Rows[i]["tiempo12"].ToString();
                tiempos[12] = sesionesDS.Tables["Circuito"].Rows[i]["tiempo13"].ToString();
                tiempos[13] = sesionesDS.Tables["Circuito"].Rows[i]["tiempo14"].ToString();
                tiempos[14] = sesionesDS.Tables["Circuito"].Rows[i]["tiempo15"].ToString();
                tiempos[15] = sesionesDS.Tables["Circuito"].Rows[i]["tiempo16"].ToString();
                tiempos[16] = sesionesDS.Tables["Circuito"].Rows[i]["tiempo17"].ToString();
                sesiones[i] = new Sesion(
                                         sesionesDS.Tables["Circuito"].Rows[i]["nombre"].ToString(),
                                         posiciones,
                                         tiempos);
            }
            
            // The order is required: poles need the sessions, riders and teams; the standings need
            // circuitos, corridos, riders and teams; the countdown needs datos and corridos.
            calcularPoles();
            calcularClasificacion();
            calcularProximaCarrera();
            // No saved language sends the user straight to the language list instead of the main
            // menu.
            if (idi != -1) {
                estado = 1;
            } else {
                estado = 10;
            }
            // Runs only after a successful update. It compares the Version number in the
            // downloaded circuit file with Global.version, and a mismatch both shows a longer
            // message and sets pintarBajar so the download button appears.
            if (actualizado) {
                actualizado = false;
                string ver = circuitosDS.Tables["Version"].Rows[0]["numero"].ToString();
                if (!Global.version.Equals(ver)) {
                    MessageBox.Show(idioma.actualizadoYVersion);
                    pintarBajar = true;
                } else {
                    MessageBox.Show(idioma.actualizado);
                }
            }
        }

        /// <summary>
        /// Finds the next race start in local time. It starts from datos[corridos] and moves
        /// forward while the computed start has already passed and a later entry exists. For
        /// example, with corridos 3, if race 3's start has passed but race 4's has not,
        /// offsetProximaCarrera ends at 1.
        /// </summary>
        private void calcularProximaCarrera() {
            TimeZone curTimeZone = TimeZone.CurrentTimeZone;
            // Every race has been held, so MinValue makes the main screen show an all-zero
            // countdown.
            if (corridos >= datos.Length) {
                proximaCarrera = DateTime.MinValue;
                return;
            }
            // The date string holds the day in its first two characters and the month in
            // characters 3 and 4, so "14/03" gives 14 March. The hour field is a whole hour, and
            // minutes and seconds are zero.
            String fecha = datos[corridos].getFecha();
            proximaCarrera = new DateTime(2010, int.Parse(fecha.Substring(3, 2)), int.Parse(fecha.Substring(0, 2)), int.Parse(datos[corridos].getHora()), 0, 0);
            // The stored hour is converted with the current time zone's ToLocalTime, so the
            // countdown and the circuits screen show the start in the device's own time.
            proximaCarrera = curTimeZone.ToLocalTime(proximaCarrera);
            offsetProximaCarrera = 0;
            // The corridos + offset + 1 < Length bound keeps the index inside datos. If every
            // remaining race is already past, the loop stops on the last one with a past time, and
            // the main screen falls back to zeros.
            while (proximaCarrera.Ticks < DateTime.Now.Ticks && corridos + offsetProximaCarrera + 1 < datos.Length) {
                fecha = datos[corridos + offsetProximaCarrera + 1].getFecha();
                proximaCarrera = new DateTime(2010, int.Parse(fecha.Substring(3, 2)), int.Parse(fecha.Substring(0, 2)), int.Parse(datos[corridos + offsetProximaCarrera + 1].getHora()), 0, 0);
                proximaCarrera = curTimeZone.ToLocalTime(proximaCarrera);
                offsetProximaCarrera++;
            }
        }

        /// <summary>
        /// For each session, finds the rider named in first position and adds a pole to that rider
        /// and to the team named by the rider's EquipoActual. Every session row is counted,
        /// whatever the value of corridos, and a name that matches no rider adds nothing.
        /// </summary>
        private void calcularPoles() {
            for (int i = 0; i < sesiones.Length; i++) {
                for (int j = 0; j < pilotos.Length; j++) {
                    if (sesiones[i].getSesion(1) == pilotos[j].getNombre()) {
                        pilotos[j].pole();
                        string e = pilotos[j].getEquipoActual();
                        for (int v = 0; v < equipos.Length; v++) {
                            if (equipos[v].getNombre() == e) {
                                equipos[v].pole();
                                break;
                            }
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Adds points, podiums and retirements from the first corridos circuits to riders and
        /// teams, then sorts both tables. circuitos needs at least corridos rows, because it is
        /// indexed up to corridos − 1.
        /// </summary>
        private void calcularClasificacion() {
            for (int a = 0; a < corridos; a++) {
                // This circuit's points multiplier, applied to every points value it awards.
                float ponder = circuitos[a].getPonderacion();
                for (int b = 0; b < numCorredores; b++) {
                    for (int c = 0; c < pilotos.Length; c++) {
                        if (circuitos[a].getClasificacion(b + 1) == pilotos[c].getNombre()) {
                            // A position scores only if it is inside the points table and before
                            // the retirement block at the end. With 3 retirements the finishers
                            // are positions 1 to 14 (b < 14), so b = 14 gets 0, and positions 15
                            // to 17 are retirements.
                            if (b < puntuacion.Length && (b < (numCorredores - circuitos[a].getRetirados()))) {
                                // The position index is passed along with the points. Riders who
                                // don't score still get the sumPuntos(0, b) call, so their
                                // position is recorded as well.
                                pilotos[c].sumPuntos(puntuacion[b] * ponder, b);
                            } else {
                                pilotos[c].sumPuntos(0, b);
                            }
                            // Podium counts for riders go by position alone. The team version
                            // below sits inside the scoring check, so a team gets a podium only
                            // when that position also scored.
                            switch (b) {
                                case 0:
                                    pilotos[c].primero();
                                    break;
                                case 1:
                                    pilotos[c].segundo();
                                    break;
                                case 2:
                                    pilotos[c].tercero();
                                    break;
                            }
                            string e = pilotos[c].getEquipoActual();
                            if (b < puntuacion.Length && (b < (numCorredores - circuitos[a].getRetirados()))) {
                                for (int v = 0; v < equipos.Length; v++) {
                                    if (equipos[v].getNombre() == e) {
                                        equipos[v].sumPuntos(puntuacion[b] * ponder);
                                        switch (b) {
                                            case 0:
                                                equipos[v].primero();
                                                break;
                                            case 1:
                                                equipos[v].segundo();
                                                break;
                                            case 2:
                                                equipos[v].tercero();
                                                break;
                                        }
                                        // Stops at the first team with a matching name, so one
                                        // result never credits two teams.
                                        break;
                                    }
                                }
                            }
                            break;
                        }
                    }
                }
                // The last getRetirados() positions are retirements: with 3, positions 17, 16 and
                // 15 (numCorredores − d for d = 0, 1, 2) each add a retirement to the rider and to
                // the rider's team.
                for (int d = 0; d < circuitos[a].getRetirados(); d++) {
                    for (int c = 0; c < pilotos.Length; c++) {
                        if (circuitos[a].getClasificacion(numCorredores - d) == pilotos[c].getNombre()) {
                            pilotos[c].retirado();
                            string e = pilotos[c].getEquipoActual();
                            for (int v = 0; v < equipos.Length; v++) {
                                if (equipos[v].getNombre() == e) {
                                    equipos[v].retirado();
                                    break;
                                }
                            }
                            break;
                        }
                    }
                }
            }

            // A bubble sort that swaps whenever the left entry is menorQue the right one, which
            // leaves the best rider at index 0. Clasificador receives the position history as well
            // as the points, so any tie-breaking lives in menorQue.
            clasiPilotos = new Clasificador[numeroPilotos];
            for (int i = 0; i < numeroPilotos; i++) {
                clasiPilotos[i] = new Clasificador(pilotos[i].getNombre(), pilotos[i].getPuntos(), pilotos[i].getPosiciones());
            }
            for (int i = 0; i < numeroPilotos; i++) {
                for (int j = 0; j < numeroPilotos - i - 1; j++) {
                    if (clasiPilotos[j].menorQue(clasiPilotos[j + 1])) {
                        Clasificador a = clasiPilotos[j + 1];
                        clasiPilotos[j + 1] = clasiPilotos[j];
                        clasiPilotos[j] = a;
                    }
                }
            }

            // Teams are compared on points alone with a strict less-than, so teams with equal
            // points keep their file order.
            clasiEquipos = new Clasificador[numeroEquipos];
            for (int i = 0; i < numeroEquipos; i++) {
                clasiEquipos[i] = new Clasificador(equipos[i].getNombre(), equipos[i].getPuntos(), new int[0]);
            }
            for (int i = 0; i < numeroEquipos; i++) {
                for (int j = 0; j < numeroEquipos - i - 1; j++) {
                    if (clasiEquipos[j].getPuntos() < clasiEquipos[j + 1].getPuntos()) {
                        Clasificador a = clasiEquipos[j + 1];
                        clasiEquipos[j + 1] = clasiEquipos[j];
                        clasiEquipos[j] = a;
                    }
                }
            }


        }

        /// <summary>
        /// Only requests a repaint. The interval is not set in InitializeComponent, so the Windows
        /// Forms default applies, and each tick moves the loading dots and the countdown.
        /// </summary>
        private void timerPrincipal_Tick(object sender, System.EventArgs e) {
            Invalidate();
        }

        /// <summary>
        /// Paint always covers the whole client area with backBuffer, so the default erase would
        /// only add flicker.
        /// </summary>
        protected override void OnPaintBackground(PaintEventArgs pevent) {
            // Evitamos que WinForms repinte el fondo.
        }

        

        /// <summary>
        /// Double buffering: each screen is drawn into backBuffer and copied to the form in one
        /// call. The finally block disposes the bitmap's Graphics even when a screen's paint method
        /// throws.
        /// </summary>
        private void frmPrincipal_Paint(object sender, PaintEventArgs e) {
            if (backBuffer == null) {
                backBuffer =
                   new Bitmap(ClientSize.Width, ClientSize.Height);
                transparent = new ImageAttributes();
                //Establecemos el color transparente en negro
                transparent.SetColorKey(Color.Black, Color.Black);
            }
            // Create graphics reference.
            Graphics g = Graphics.FromImage(backBuffer);
            try {
                // Every frame starts from black. An estado with no matching case therefore leaves
                // a black screen.
                g.Clear(Color.Black);
                switch (estado) {
                    case 0:
                        pintarCarga(g);
                        break;
                    case 1:
                        pintarPrincipal(g);
                        break;
                    case 2:
                        pintarActualizar(g);
                        break;
                    case 3:
                        pintarClasificacion(g);
                        break;
                    case 4:
                        pintarResultados(g);
                        break;
                    case 5:
                        pintarCircuitos(g);
                        break;
                    case 6:
                        pintarPilotos(g);
                        break;
                    case 7:
                        pintarEquipos(g);
                        break;
                    case 8:
                        pintarSalir(g);
                        break;
                    case 9:
                        pintarAcercaDe(g);
                        break;
                    case 10:
                        pintarIdioma(g);
                        break;
                }
            } finally {
                if (g != null)
                    g.Dispose();
            }
            e.Graphics.DrawImage(backBuffer, 0, 0);
        }

        /// <summary>
        /// Draws every list row with the text and colour set on it earlier in the frame.
        /// </summary>
        private void pintarCeldas(Graphics g) {
            for (int i = 0; i < celdas.Length; i++) {
                celdas[i].pintar(g);
            }
        }

        /// <summary>
        /// Draws the language rows, which pintarIdioma has just filled.
        /// </summary>
        private void pintarCeldasIdioma(Graphics g) {
            for (int i = 0; i < celdasIdioma.Length; i++) {
                celdasIdioma[i].pintar(g);
            }
        }

        /// <summary>
        /// Loading screen: the lower background is anchored to the bottom edge at altoPantalla·res
        /// − its height, with the upper background at the top, then the version text and the
        /// animated loading text.
        /// </summary>
        private void pintarCarga(Graphics g) {
            g.DrawImage(fondo2, 0, altoPantalla * res - fondo2.Height);
            g.DrawImage(fondo, 0, 0);
            SolidBrush sb = new SolidBrush(Color.Red);
            Font f = new Font(FontFamily.GenericMonospace, 16, FontStyle.Bold);
            g.DrawString(idioma.version + " " + Global.version, f, sb, 50 * res, (altoPantalla - 70) * res);
            String texto = "";
            switch (cargando) {
                case 0:
                    texto = idioma.cargando;
                    break;
                case 1:
                    texto = idioma.cargando + ".";
                    break;
                case 2:
                    texto = idioma.cargando + "..";
                    break;
                case 3:
                    texto = idioma.cargando + "...";
                    break;
            }
            f = new Font(FontFamily.GenericMonospace, 14, FontStyle.Bold);
            // Advances the dot count after the text is chosen, so frames show 0, 1, 2, 3, 0, …
            // dots, one step per timer tick.
            cargando = (cargando + 1) % 4;
            g.DrawString(texto, f, sb, 50 * res, (altoPantalla - 120) * res);
        }

        /// <summary>
        /// Main menu: backgrounds, top bar and its buttons, the bottom bar, and a countdown to
        /// proximaCarrera. The countdown is recomputed when the seconds reach zero, so it moves to
        /// the next race within about a minute of a start passing.
        /// </summary>
        private void pintarPrincipal(Graphics g) {

            g.DrawImage(fondo2, 0, altoPantalla * res - fondo2.Height);
            g.DrawImage(fondo, 0, 0);
            g.DrawImage(barraSuperior, 0, 0);
            for (int i = 0; i < botones.Length; i++) {
                botones[i].pintar(g);
            }
            botonArribaAcercaDe.pintar(g);
            botonOpciones.pintar(g);
            if (modo.Equals(Modo.administrador)) {
                botonArribaAdministrar.pintar(g);
            }

            Font f = new Font(FontFamily.GenericSansSerif, 20, FontStyle.Bold);
            Font fp = new Font(FontFamily.GenericSansSerif, 12, FontStyle.Regular);
            StringFormat sf = new StringFormat();
            SolidBrush f1 = new SolidBrush(Global.ColorPrimero);
            sf.Alignment = StringAlignment.Far;

            // A countdown is shown only while the next start is in the future. That is only
            // possible after calcularProximaCarrera found a valid index, so datos[corridos +
            // offsetProximaCarrera] below is in range.
            if (proximaCarrera.Ticks > DateTime.Now.Ticks) {
                // The remaining time is stored as a DateTime built from the tick difference. Days
                // come from the total ticks divided by TicksPerDay, and hours, minutes and seconds
                // from the DateTime parts. A gap of 2 days 3 h 4 min 5 s shows "02", "03", "04",
                // "05".
                System.DateTime ts = new System.DateTime(proximaCarrera.Ticks - DateTime.Now.Ticks);

                fp = new Font(FontFamily.GenericSansSerif, 9, FontStyle.Regular);
                g.DrawString(idioma.proximaCarrera, fp, brocha, 110 * res, 85 * res,sf);
                String circuito = datos[corridos + offsetProximaCarrera].getNombre();
                // convertirCircuito maps the stored name to the current language's text. The same
                // lookup is used for rider countries and team bases.
                circuito = idioma.convertirCircuito(circuito);
                g.DrawString(circuito, fp, f1, 112 * res, 85 * res);

                fp = new Font(FontFamily.GenericSansSerif, 12, FontStyle.Bold);

                String d = (ts.Ticks / TimeSpan.TicksPerDay).ToString();
                // Single digits get a leading zero so each field stays two characters wide. A
                // count of 100 days or more shows all its digits.
                if (d.Length == 1) {
                    d = "0" + d;
                }
                g.DrawString(d, f, f1, 70 * res, 100 * res,sf);
                g.DrawString("D", fp, brocha, 71 * res, 110 * res);


                String h = ts.Hour.ToString();
                if (h.Length == 1) {
                    h = "0" + h;
                }
                g.DrawString(h, f, f1, 120 * res, 100 * res,sf);
                g.DrawString("H", fp, brocha, 121 * res, 110 * res);

                String m = ts.Minute.ToString();
                if (m.Length == 1) {
                    m = "0" + m;
                }
                g.DrawString(m, f, f1, 170 * res, 100 * res, sf);
                g.DrawString("M", fp, brocha, 171 * res, 110 * res);

                String s = ts.Second.ToString();
                if (s.Length == 1) {
                    s = "0" + s;
                }
                g.DrawString(s, f, f1, 220 * res, 100 * res, sf);
                g.DrawString("S", fp, brocha, 221 * res, 110 * res);

                // Ticks come well under a second apart, so the recompute can run several times
                // during that second. Because it just repeats the same search, the result does not
                // change.
                if (ts.Second == 0) {
                    calcularProximaCarrera();
                }

            } else {
                fp = new Font(FontFamily.GenericSansSerif, 12, FontStyle.Bold);

                String d = "00";

                g.DrawString(d, f, f1, 70 * res, 100 * res, sf);
                g.DrawString("D", fp, brocha, 71 * res, 110 * res);


                String h = "00";
                g.DrawString(h, f, f1, 120 * res, 100 * res, sf);
                g.DrawString("H", fp, brocha, 121 * res, 110 * res);

                String m = "00";
                g.DrawString(m, f, f1, 170 * res, 100 * res, sf);
                g.DrawString("M", fp, brocha, 171 * res, 110 * res);

                String s = "00";
                g.DrawString(s, f, f1, 220 * res, 100 * res, sf);
                g.DrawString("S", fp, brocha, 221 * res, 110 * res);

                // With no future race, the next race is still searched for at every minute
                // boundary, so an updated calendar or a change of clock is picked up.
                if (System.DateTime.Now.Second == 0) {
                    calcularProximaCarrera();
                }
            }

            // The download prompt appears only after an update reported a different version.
            if (pintarBajar) {
                bajar.pintar(g);
                g.DrawString(idioma.actualizar + "\r\n" + idioma.version, fp, brocha, anchoPantalla * res / 2, altoPantalla * res - 100 * res, sfCentrado);
            }
        }

        /// <summary>
        /// Update screen: title, back button, the large update button and warning texts. The help
        /// overlay for bar button 0 appears after a one-second hold on the bar. The bar is drawn
        /// last so it sits on top of the overlay.
        /// </summary>
        private void pintarActualizar(Graphics g) {
            g.DrawImage(barraSuperior, 0, 0);

            Font fp = new Font(FontFamily.GenericSansSerif, 12, FontStyle.Bold);
            g.DrawString(idioma.actualizar, fp, brocha, anchoPantalla / 2 * res, 2 * res, sfCentrado);
            botonVolver.pintar(g);
            botonActualizar.pintar(g);
            fp = new Font(FontFamily.GenericSansSerif, 11, FontStyle.Bold);
            g.DrawString(idioma.pulseActualizar, fp, brocha, anchoPantalla * res / 2, (altoPantalla * res) / 4, sfCentrado);


            SolidBrush roj = new SolidBrush(Global.ColorRetirado);
            fp = new Font(FontFamily.GenericSansSerif, 10, FontStyle.Bold);

            // The warning heading uses the retirement colour and the explanation below it uses
            // yellow. Both are centred relative to the bottom of the screen.
            g.DrawString(idioma.atencion, fp, roj, anchoPantalla * res / 2, altoPantalla * res - 120 * res, sfCentrado);
            g.DrawString(idioma.atencionInfo, fp, brocha, anchoPantalla * res / 2, altoPantalla * res - 100 * res, sfCentrado);

            // The overlay is drawn at the bottom with black as the transparent colour. Its heading
            // goes at (altoPantalla + 15)·res − the overlay height, and the body text goes 30·res
            // lower, so both follow the overlay's own height.
            if (pulsado && mostrarAyuda) {
                fp = new Font(FontFamily.GenericSansSerif, 12, FontStyle.Bold);
                int alto = info[0].Height;
                int ancho = info[0].Width;
                g.DrawImage(info[0], new Rectangle(0, altoPantalla * res - alto, ancho, alto), 0, 0, ancho, alto, GraphicsUnit.Pixel, transparent);

                g.DrawString(idioma.actualizar, fp, brocha, 65 * res, (altoPantalla + 15) * res - alto, sfIzquierda);
                fp = new Font(FontFamily.GenericSansSerif, 11, FontStyle.Regular);
                SolidBrush negro = new SolidBrush(Color.Black);
                g.DrawString(idioma.infoActualizar, fp, negro, 30 * res, (altoPantalla + 15) * res - alto + 30 * res, sfIzquierda);

            }
            for (int i = 0; i < botones.Length; i++) {
                botones[i].pintar(g);
            }
        }

        /// <summary>
        /// Standings screen: fills every row from the chosen table starting at posClasificacion,
        /// then draws the rows, the scroll hint and the optional help. The chosen table needs at
        /// least numeroCeldas entries, or the row loop indexes past its end.
        /// </summary>
        private void pintarClasificacion(Graphics g) {
            g.DrawImage(barraSuperior, 0, 0);

            Font fp = new Font(FontFamily.GenericSansSerif, 12, FontStyle.Bold);
            g.DrawString(idioma.clasificacion, fp, brocha, anchoPantalla / 2 * res, 2 * res, sfCentrado);
            botonVolver.pintar(g);
            botonArribaPiloto.pintar(g);
            botonArribaEquipo.pintar(g);
            switch (estadoClasificacion) {
                case 0:
                    for (int i = 0; i < celdas.Length; i++) {
                        // The row's absolute rank. Only the overall leader gets the first-place
                        // colour, even after scrolling.
                        int n = posClasificacion + i;
                        if (n == 0) {
                            celdas[i].setTextColor(Global.ColorPrimero);
                        } else {
                            celdas[i].setTextColor(Global.ColorAmarillo);
                        }
                        // Ranks below 10 get a leading space so the names line up. At
                        // posClasificacion 2, row 0 reads " 3 " followed by the name, and rank 10
                        // reads "10 ".
                        if ((posClasificacion + i + 1) > 9) {
                            celdas[i].setTextoI((posClasificacion + i + 1) + " " + clasiPilotos[posClasificacion + i].getNombre());
                        } else {
                            celdas[i].setTextoI(" " + (posClasificacion + i + 1) + " " + clasiPilotos[posClasificacion + i].getNombre());
                        }
                        celdas[i].setTextoD("" + clasiPilotos[posClasificacion + i].getPuntos());
                    }
                    break;
                case 1:
                    for (int i = 0; i < celdas.Length; i++) {
                        int n = posClasificacion + i;
                        if (n == 0) {
                            celdas[i].setTextColor(Global.ColorPrimero);
                        } else {
                            celdas[i].setTextColor(Global.ColorAmarillo);
                        }
                        if ((posClasificacion + i + 1) > 9) {
                            celdas[i].setTextoI((posClasificacion + i + 1) + " " + clasiEquipos[posClasificacion + i].getNombre());
                        } else {
                            celdas[i].setTextoI(" " + (posClasificacion + i + 1) + " " + clasiEquipos[posClasificacion + i].getNombre());
                        }
                        celdas[i].setTextoD("" + clasiEquipos[posClasificacion + i].getPuntos());
                    }
                    break;

            }
            // The hint is centred on the bottom edge of the last row: logical y = numeroCeldas·30
            // + 40, minus half the image height.
            g.DrawImage(arribajo, anchoPantalla * res - arribajo.Width, numeroCeldas * anchoCelda * res + 40 * res - arribajo.Height / 2);
            pintarCeldas(g);
            if (pulsado && mostrarAyuda) {
                fp = new Font(FontFamily.GenericSansSerif, 12, FontStyle.Bold);
                int alto = info[1].Height;
                int ancho = info[1].Width;
                g.DrawImage(info[1], new Rectangle(0, altoPantalla * res - alto, ancho, alto), 0, 0, ancho, alto, GraphicsUnit.Pixel, transparent);

                g.DrawString(idioma.clasificacion, fp, brocha, 65 * res, (altoPantalla + 15) * res - alto, sfIzquierda);
                fp = new Font(FontFamily.GenericSansSerif, 11, FontStyle.Regular);
                SolidBrush negro = new SolidBrush(Color.Black);
                g.DrawString(idioma.infoClasificacion, fp, negro, 30 * res, (altoPantalla + 15) * res - alto + 30 * res, sfIzquierda);

                // On this screen the top overlay explains the rider/team tabs.
                g.DrawImage(infoArriba, new Rectangle(0, 0, infoArriba.Width, infoArriba.Height), 0, 0, infoArriba.Width, infoArriba.Height, GraphicsUnit.Pixel, transparent);
                g.DrawString(idioma.pilotos + "/" + idioma.equipos, fp, negro, 80 * res, 20 * res, sfIzquierda);
            }
            for (int i = 0; i < botones.Length; i++) {
                botones[i].pintar(g);
            }

        }

        /// <summary>
        /// Results screen for circuitos[indiceResultados]: the race order with points and
        /// retirements, or the qualifying order with times. The title is centred 10 logical units
        /// left of centre, leaving room for the arrows.
        /// </summary>
        private void pintarResultados(Graphics g) {
            g.DrawImage(barraSuperior, 0, 0);

            Font fp = new Font(FontFamily.GenericSansSerif, 10, FontStyle.Bold);
            String circuito = circuitos[indiceResultados].getNombre();
            circuito = idioma.convertirCircuito(circuito);
            // Multi-word names are split into one word per line. When a line break results, a
            // smaller font is drawn at the very top so two lines fit; a single word uses a larger
            // font 5 units down.
            circuito = circuito.Replace(" ", "\r\n");
            if (circuito.IndexOf("\r\n") > 0) {
                fp = new Font(FontFamily.GenericSansSerif, 9, FontStyle.Bold);
                g.DrawString(circuito, fp, brocha, anchoPantalla / 2 * res - 10 * res, 0, sfCentrado);
            } else {
                fp = new Font(FontFamily.GenericSansSerif, 11, FontStyle.Bold);
                g.DrawString(circuito, fp, brocha, anchoPantalla / 2 * res - 10 * res, 5 * res, sfCentrado);
            }
            fp = new Font(FontFamily.GenericSansSerif, 12, FontStyle.Bold);
            botonVolver.pintar(g);
            botonArribaCarrera.pintar(g);
            botonArribaPrevia.pintar(g);
            botonArribaAnterior.pintar(g);
            botonArribaSiguiente.pintar(g);
            switch (estadoCircuito) {
                case 0:
                    for (int i = 0; i < celdas.Length; i++) {
                        // Colours go by absolute position: gold, silver and bronze for the top
                        // three, yellow for the rest.
                        switch (posResultados + i) {
                            case 0:
                                celdas[i].setTextColor(Global.ColorPrimero);
                                break;
                            case 1:
                                celdas[i].setTextColor(Global.ColorSegundo);
                                break;
                            case 2:
                                celdas[i].setTextColor(Global.ColorTercero);
                                break;
                            default:
                                celdas[i].setTextColor(Global.ColorAmarillo);
                                break;
                        }
                        if ((posResultados + i + 1) > 9) {
                            celdas[i].setTextoI((posResultados + i + 1) + " " + circuitos[indiceResultados].getClasificacion(posResultados + i + 1));
                        } else {
                            celdas[i].setTextoI(" " + (posResultados + i + 1) + " " + circuitos[indiceResultados].getClasificacion(posResultados + i + 1));
                        }
                        // Points shown are the table value times the multiplier for the first 15
                        // positions, and blank after that.
                        if ((posResultados + i) < puntuacion.Length) {
                            celdas[i].setTextoD("" + (puntuacion[posResultados + i] * circuitos[indiceResultados].getPonderacion()));
                        } else {
                            celdas[i].setTextoD("");
                        }
                        // Rows in the retirement block at the end are recoloured and show "Ret"
                        // instead of points. With 2 retirements, positions 16 and 17 show "Ret".
                        if ((posResultados + i + 1) > (numCorredores - circuitos[indiceResultados].getRetirados())) {
                            celdas[i].setTextColor(Global.ColorRetirado);
                            celdas[i].setTextoD("Ret");
                        }
                    }
                    break;
                case 1:
                    for (int i = 0; i < celdas.Length; i++) {
                        int n = posResultados + i;
                        if (n == 0) {
                            celdas[i].setTextColor(Global.ColorPrimero);
                        } else {
                            celdas[i].setTextColor(Global.ColorAmarillo);
                        }
                        if ((posResultados + i + 1) > 9) {
                            celdas[i].setTextoI((posResultados + i + 1) + " " + sesiones[indiceResultados].getSesion(posResultados + i + 1));
                        } else {
                            celdas[i].setTextoI(" " + (posResultados + i + 1) + " " + sesiones[indiceResultados].getSesion(posResultados + i + 1));
                        }
                        // The pole row shows "Pole" when its time cell is empty, since an empty
                        // string would leave the row blank. Other rows show their time string as
                        // it is.
                        if (posResultados + i == 0) {
                            String ss = sesiones[indiceResultados].getTiempo(posResultados + i + 1);
                            if (ss.Equals("")) {
                                celdas[i].setTextoD("Pole");
                            } else {
                                celdas[i].setTextoD(ss);
                            }
                        } else {
                            celdas[i].setTextoD(sesiones[indiceResultados].getTiempo(posResultados + i + 1));
                        }
                    }
                    break;

            }

            // Same scroll hint placement as on the standings screen.
            g.DrawImage(arribajo, anchoPantalla * res - arribajo.Width, numeroCeldas * anchoCelda * res + 40 * res - arribajo.Height / 2);
            pintarCeldas(g);
            if (pulsado && mostrarAyuda) {
                fp = new Font(FontFamily.GenericSansSerif, 12, FontStyle.Bold);
                int alto = info[2].Height;
                int ancho = info[2].Width;
                g.DrawImage(info[2], new Rectangle(0, altoPantalla * res - alto, ancho, alto), 0, 0, ancho, alto, GraphicsUnit.Pixel, transparent);

                g.DrawString(idioma.resultados, fp, brocha, 65 * res, (altoPantalla + 15) * res - alto, sfIzquierda);
                fp = new Font(FontFamily.GenericSansSerif, 11, FontStyle.Regular);
                SolidBrush negro = new SolidBrush(Color.Black);
                g.DrawString(idioma.infoResultados, fp, negro, 30 * res, (altoPantalla + 15) * res - alto + 30 * res, sfIzquierda);

                g.DrawImage(infoArriba, new Rectangle(0, 0, infoArriba.Width, infoArriba.Height), 0, 0, infoArriba.Width, infoArriba.Height, GraphicsUnit.Pixel, transparent);
                g.DrawString(idioma.infoArriba, fp, negro, 80 * res, 20 * res, sfIzquierda);
            }
            for (int i = 0; i < botones.Length; i++) {
                botones[i].pintar(g);
            }

        }

        /// <summary>
        /// Circuits screen for the calendar entry at indiceCircuito: name, map image, local date
        /// and start time, laps, rain chance and the track facts. datos and circuitos are both
        /// indexed with indiceCircuito, which wraps over numeroDatos, so circuitos needs at least
        /// as many rows as datos.
        /// </summary>
        private void pintarCircuitos(Graphics g) {
            g.DrawImage(barraSuperior, 0, 0);

            Font fp = new Font(FontFamily.GenericSansSerif, 12, FontStyle.Bold);
            botonMedioAnterior.pintar(g);
            botonMedioSiguiente.pintar(g);
            String circuito = circuitos[indiceCircuito].getNombre();
            circuito = idioma.convertirCircuito(circuito);
            circuito = circuito.Replace(" ", "\r\n");
            if (circuito.IndexOf("\r\n") > 0) {
                fp = new Font(FontFamily.GenericSansSerif, 9, FontStyle.Bold);
                g.DrawString(circuito, fp, brocha, anchoPantalla / 2 * res, 0, sfCentrado);
            } else {
                fp = new Font(FontFamily.GenericSansSerif, 11, FontStyle.Bold);
                g.DrawString(circuito, fp, brocha, anchoPantalla / 2 * res, 5 * res, sfCentrado);
            }
            fp = new Font(FontFamily.GenericSansSerif, 9, FontStyle.Bold);
            botonVolver.pintar(g);
            // The image is centred by subtracting half its pixel width from the centre in pixels.
            g.DrawImage(datos[indiceCircuito].getImagen(), anchoPantalla / 2 * res - datos[indiceCircuito].getImagen().Width / 2, 65 * res);

            SolidBrush sb = new SolidBrush(Global.ColorPrimero);
            String fecha = datos[indiceCircuito].getFecha();
            // The same date and hour parsing as calcularProximaCarrera, converted to local time.
            // The date shown can therefore differ from the stored day when the time-zone shift
            // crosses midnight.
            DateTime finalCarrera = new DateTime(2010, int.Parse(fecha.Substring(3, 2)), int.Parse(fecha.Substring(0, 2)), int.Parse(datos[indiceCircuito].getHora()), 0, 0);
            TimeZone curTimeZone = TimeZone.CurrentTimeZone;
            finalCarrera = curTimeZone.ToLocalTime(finalCarrera);
            String h = finalCarrera.Hour.ToString();
            if (h.Length < 2) {
                h = "0" + h;
            }
            String m = finalCarrera.Minute.ToString();
            if (m.Length < 2) {
                m = "0" + m;
            }

            String d = finalCarrera.Day.ToString();
            if (d.Length < 2) {
                d = "0" + d;
            }
            String mes = finalCarrera.Month.ToString();
            if (mes.Length < 2) {
                mes = "0" + mes;
            }

            // The year is a fixed text rather than finalCarrera.Year.
            g.DrawString(d + "/" + mes + "/2010", fp, sb, 60 * res, 45 * res);
            g.DrawString(h + ":" + m, fp, sb, 150 * res, 45 * res);
            StringFormat sf = new StringFormat();
            sf.Alignment = StringAlignment.Far;
            g.DrawImage(vueltas, 10 * res, 45 * res);
            g.DrawString(datos[indiceCircuito].getVueltas(), fp, brocha, 10 * res, 70 * res);
            g.DrawImage(lluvia, (anchoPantalla - 10) * res - lluvia.Width, 45 * res);
            fp = new Font(FontFamily.GenericSansSerif, 9, FontStyle.Regular);
            // The rain chance comes from the results data (circuitos), not from datos, and is
            // right-aligned against a point 10 units from the right edge.
            g.DrawString( circuitos[indiceCircuito].getLluvia()+"%", fp, brocha, (anchoPantalla - 10) * res, 70 * res, sf);


            g.DrawString(idioma.nombreCircuito + " " + datos[indiceCircuito].getNombreCompleto(), fp, brocha, 5 * res, 180 * res);
            g.DrawString(idioma.anyo + " " + datos[indiceCircuito].getAño(), fp, brocha, 5 * res, 193 * res);
            g.DrawString(idioma.longitud + " " + datos[indiceCircuito].getLongitud(), fp, brocha, 5 * res, 206 * res);
            g.DrawString(idioma.curvas + " " + datos[indiceCircuito].getNumCurvas(), fp, brocha, 5 * res, 219 * res);
            g.DrawString(idioma.velocidad + " " + datos[indiceCircuito].getVelocidad(), fp, brocha, 5 * res, 232 * res);
            // The lap record has to contain '-'. The text after the first '-' follows the label,
            // and the text before it goes on the next line, so "A-B" shows "B" and then "A".
            String vr = datos[indiceCircuito].getVueltaRapida();
            g.DrawString(idioma.vueltaRecord + " " + vr.Substring(vr.IndexOf('-') + 1), fp, brocha, 5 * res, 245 * res);
            g.DrawString(vr.Substring(0, vr.IndexOf('-')), fp, brocha, 30 * res, 258 * res);
            if (pulsado && mostrarAyuda) {
                fp = new Font(FontFamily.GenericSansSerif, 12, FontStyle.Bold);
                int alto = info[3].Height;
                int ancho = info[3].Width;
                g.DrawImage(info[3], new Rectangle(0, altoPantalla * res - alto, ancho, alto), 0, 0, ancho, alto, GraphicsUnit.Pixel, transparent);

                g.DrawString(idioma.circuitos, fp, brocha, 65 * res, (altoPantalla + 15) * res - alto, sfIzquierda);
                fp = new Font(FontFamily.GenericSansSerif, 11, FontStyle.Regular);
                SolidBrush negro = new SolidBrush(Color.Black);
                g.DrawString(idioma.infoCircuitos, fp, negro, 30 * res, (altoPantalla + 15) * res - alto + 30 * res, sfIzquierda);
            }
            for (int i = 0; i < botones.Length; i++) {
                botones[i].pintar(g);
            }
        }

        /// <summary>
        /// Rider screen for pilotos[indicePiloto], in file order: name, photo, a row of counters
        /// (poles, wins, seconds, thirds, retirements), total points and the profile lines.
        /// </summary>
        private void pintarPilotos(Graphics g) {
            g.DrawImage(barraSuperior, 0, 0);

            Font fp = new Font(FontFamily.GenericSansSerif, 12, FontStyle.Bold);
            botonMedioAnterior.pintar(g);
            botonMedioSiguiente.pintar(g);

            g.DrawString(pilotos[indicePiloto].getNombre(), fp, brocha, anchoPantalla / 2 * res, 2 * res, sfCentrado);

            botonVolver.pintar(g);
            g.DrawImage(pilotos[indicePiloto].getImagen(), anchoPantalla / 2 * res - pilotos[indicePiloto].getImagen().Width / 2, 65 * res);


            fp = new Font(FontFamily.GenericSansSerif, 9, FontStyle.Bold);
            Font fpp = new Font(FontFamily.GenericSansSerif, 15, FontStyle.Bold);
            SolidBrush arr = new SolidBrush(Global.ColorPrimero);
            g.DrawString("Poles:", fp, brocha, 10 * res, 40 * res);
            g.DrawString(pilotos[indicePiloto].getPoles().ToString(), fp, arr, 50 * res, 40 * res);
            g.DrawString("1º:", fp, brocha, 70 * res, 40 * res);
            g.DrawString(pilotos[indicePiloto].getPrimero().ToString(), fp, arr, 90 * res, 40 * res);
            arr = new SolidBrush(Global.ColorSegundo);
            g.DrawString("2º:", fp, brocha, 110 * res, 40 * res);
            g.DrawString(pilotos[indicePiloto].getSegundos().ToString(), fp, arr, 130 * res, 40 * res);
            arr = new SolidBrush(Global.ColorTercero);
            g.DrawString("3º:", fp, brocha, 150 * res, 40 * res);
            g.DrawString(pilotos[indicePiloto].getTerceros().ToString(), fp, arr, 170 * res, 40 * res);
            arr = new SolidBrush(Global.ColorRetirado);
            g.DrawString("Ret:", fp, brocha, 190 * res, 40 * res);
            g.DrawString(pilotos[indicePiloto].getRetiradas().ToString(), fp, arr, 220 * res, 40 * res);
            StringFormat sf = new StringFormat();
            sf.Alignment = StringAlignment.Far;
            // Points are right-aligned to end at x 63 so the small "pts" label placed just after
            // it lines up whatever the number of digits.
            g.DrawString(pilotos[indicePiloto].getPuntos().ToString(), fpp, brocha, 63 * res, 65 * res, sf);
            fp = new Font(FontFamily.GenericSansSerif, 7, FontStyle.Bold);
            g.DrawString("pts", fp, brocha, 65 * res, 75 * res);

            fp = new Font(FontFamily.GenericSansSerif, 9, FontStyle.Regular);

            g.DrawString(idioma.nombrePiloto + " " + pilotos[indicePiloto].getNombre(), fp, brocha, 10 * res, 175 * res);
            String pai = pilotos[indicePiloto].getPais();
            // The country is translated through the same lookup used for circuit names.
            pai = idioma.convertirCircuito(pai);
            g.DrawString(idioma.pais + " " + pai, fp, brocha, 10 * res, 188 * res);
            g.DrawString(idioma.nacimiento + " " + pilotos[indicePiloto].getNacimiento(), fp, brocha, 10 * res, 201 * res);
            g.DrawString(idioma.peso + " " + pilotos[indicePiloto].getPeso(), fp, brocha, 10 * res, 214 * res);
            g.DrawString(idioma.altura + " " + pilotos[indicePiloto].getAltura(), fp, brocha, 10 * res, 227 * res);
            g.DrawString(idioma.anyoDebut + " " + pilotos[indicePiloto].getDebut(), fp, brocha, 10 * res, 240 * res);
            g.DrawString(idioma.equipoDebut + " " + pilotos[indicePiloto].getEquipoDebut(), fp, brocha, 10 * res, 253 * res);
            g.DrawString(idioma.equipoActual + " " + pilotos[indicePiloto].getEquipoActual(), fp, brocha, 10 * res, 266 * res);
            if (pulsado && mostrarAyuda) {
                fp = new Font(FontFamily.GenericSansSerif, 12, FontStyle.Bold);
                int alto = info[4].Height;
                int ancho = info[4].Width;
                g.DrawImage(info[4], new Rectangle(0, altoPantalla * res - alto, ancho, alto), 0, 0, ancho, alto, GraphicsUnit.Pixel, transparent);

                g.DrawString(idioma.pilotos, fp, brocha, 65 * res, (altoPantalla + 15) * res - alto, sfIzquierda);
                fp = new Font(FontFamily.GenericSansSerif, 11, FontStyle.Regular);
                SolidBrush negro = new SolidBrush(Color.Black);
                g.DrawString(idioma.infoPilotos, fp, negro, 30 * res, (altoPantalla + 15) * res - alto + 30 * res, sfIzquierda);
            }
            for (int i = 0; i < botones.Length; i++) {
                botones[i].pintar(g);
            }
        }

        /// <summary>
        /// Team screen for equipos[indiceEquipo]: podium, pole and retirement counters, total
        /// points, the team image, and the profile lines.
        /// </summary>
        private void pintarEquipos(Graphics g) {
            g.DrawImage(barraSuperior, 0, 0);

            Font fp = new Font(FontFamily.GenericSansSerif, 12, FontStyle.Bold);
            botonMedioAnterior.pintar(g);
            botonMedioSiguiente.pintar(g);

            g.DrawString(equipos[indiceEquipo].getNombre(), fp, brocha, anchoPantalla / 2 * res, 2 * res, sfCentrado);

            botonVolver.pintar(g);

            

            fp = new Font(FontFamily.GenericSansSerif, 9, FontStyle.Bold);
            Font fpp = new Font(FontFamily.GenericSansSerif, 16, FontStyle.Bold);
            SolidBrush arr = new SolidBrush(Global.ColorPrimero);
            g.DrawString("1º:", fp, brocha, 100 * res, 40 * res);
            g.DrawString(equipos[indiceEquipo].getPrimero().ToString(), fp, arr, 120 * res, 40 * res);
            arr = new SolidBrush(Global.ColorSegundo);
            g.DrawString("2º:", fp, brocha, 140 * res, 40 * res);
            g.DrawString(equipos[indiceEquipo].getSegundos().ToString(), fp, arr, 160 * res, 40 * res);
            arr = new SolidBrush(Global.ColorTercero);
            g.DrawString("3º:", fp, brocha, 180 * res, 40 * res);
            g.DrawString(equipos[indiceEquipo].getTerceros().ToString(), fp, arr, 200 * res, 40 * res);
            arr = new SolidBrush(Global.ColorPrimero);
            g.DrawString("Poles:", fp, brocha, 100 * res, 55 * res);
            g.DrawString(equipos[indiceEquipo].getPoles().ToString(), fp, arr, 140 * res, 55 * res);
            arr = new SolidBrush(Global.ColorRetirado);

            g.DrawString("Ret:", fp, brocha, 170 * res, 55 * res);
            g.DrawString(equipos[indiceEquipo].getRetiradas().ToString(), fp, arr, 200 * res, 55 * res);
            StringFormat sf = new StringFormat();
            sf.Alignment = StringAlignment.Far;
            g.DrawString(equipos[indiceEquipo].getPuntos().ToString(), fpp, brocha, 70 * res, 40 * res, sf);
            g.DrawString("pts", fp, brocha, 72 * res, 50 * res);
            fp = new Font(FontFamily.GenericSansSerif, 9, FontStyle.Regular);
            g.DrawImage(equipos[indiceEquipo].getImagen(), anchoPantalla / 2 * res - equipos[indiceEquipo].getImagen().Width / 2, 85 * res);
            g.DrawString(idioma.nombreEquipo + " " + equipos[indiceEquipo].getNombre(), fp, brocha, 10 * res, 160 * res);
            g.DrawString(idioma.moto + " " + equipos[indiceEquipo].getMoto(), fp, brocha, 10 * res, 173 * res);
            String se = equipos[indiceEquipo].getSede();
            // The team base goes through the same translation lookup as countries and circuit
            // names.
            se = idioma.convertirCircuito(se);
            g.DrawString(idioma.sede + " " + se, fp, brocha, 10 * res, 186 * res);
            g.DrawString(idioma.jefe + " " + equipos[indiceEquipo].getJefe(), fp, brocha, 10 * res, 199 * res);
            if (pulsado && mostrarAyuda) {
                fp = new Font(FontFamily.GenericSansSerif, 12, FontStyle.Bold);
                int alto = info[5].Height;
                int ancho = info[5].Width;
                g.DrawImage(info[5], new Rectangle(0, altoPantalla * res - alto, ancho, alto), 0, 0, ancho, alto, GraphicsUnit.Pixel, transparent);

                g.DrawString(idioma.equipos, fp, brocha, 65 * res, (altoPantalla + 15) * res - alto, sfIzquierda);
                fp = new Font(FontFamily.GenericSansSerif, 11, FontStyle.Regular);
                SolidBrush negro = new SolidBrush(Color.Black);
                g.DrawString(idioma.infoEquipos, fp, negro, 30 * res, (altoPantalla + 15) * res - alto + 30 * res, sfIzquierda);
            }
            for (int i = 0; i < botones.Length; i++) {
                botones[i].pintar(g);
            }
        }

        /// <summary>
        /// Exit screen: the large exit button, the donation text and button, a logo above the bar,
        /// and the help for bar button 6.
        /// </summary>
        private void pintarSalir(Graphics g) {
            g.DrawImage(barraSuperior, 0, 0);

            Font fp = new Font(FontFamily.GenericSansSerif, 12, FontStyle.Bold);
            g.DrawString(idioma.apagar, fp, brocha, anchoPantalla / 2 * res, 2 * res, sfCentrado);
            botonVolver.pintar(g);
            botonSalir.pintar(g);
            fp = new Font(FontFamily.GenericSansSerif, 11, FontStyle.Bold);
            g.DrawString(idioma.pulseSalir, fp, brocha, anchoPantalla * res / 2, (altoPantalla * res) / 4, sfCentrado);
            // The logo's x of 20 is in pixels and is not scaled by res, unlike the other
            // positions. Its y puts its bottom 10 logical units above the bar.
            g.DrawImage(logo, 20, (altoPantalla - 34 - 10) * res - logo.Height);
            fp = new Font(FontFamily.GenericSansSerif, 9, FontStyle.Bold);
            g.DrawString(idioma.infoDonacion, fp, brocha, anchoPantalla * res / 2, altoPantalla * res - 120 * res, sfCentrado);

            donar.pintar(g);

            if (pulsado && mostrarAyuda) {
                fp = new Font(FontFamily.GenericSansSerif, 12, FontStyle.Bold);
                int alto = info[6].Height;
                int ancho = info[6].Width;
                g.DrawImage(info[6], new Rectangle(0, altoPantalla * res - alto, ancho, alto), 0, 0, ancho, alto, GraphicsUnit.Pixel, transparent);

                g.DrawString(idioma.apagar, fp, brocha, 65 * res, (altoPantalla + 15) * res - alto, sfIzquierda);
                fp = new Font(FontFamily.GenericSansSerif, 11, FontStyle.Regular);
                SolidBrush negro = new SolidBrush(Color.Black);
                g.DrawString(idioma.infoSalir, fp, negro, 30 * res, (altoPantalla + 15) * res - alto + 30 * res, sfIzquierda);
            }
            for (int i = 0; i < botones.Length; i++) {
                botones[i].pintar(g);
            }
        }

        /// <summary>
        /// About screen: two portraits in the top corners and centred credit lines between them,
        /// the program title with Global.version, and the about text. There is no help overlay and
        /// no default bar highlight.
        /// </summary>
        private void pintarAcercaDe(Graphics g) {
            g.DrawImage(barraSuperior, 0, 0);

            Font fp = new Font(FontFamily.GenericSansSerif, 12, FontStyle.Bold);
            g.DrawString(idioma.acercade, fp, brocha, anchoPantalla / 2 * res, 2 * res, sfCentrado);
            int ancho = 50;
            g.DrawImage(yo, 10 * res, 50 * res);
            g.DrawImage(chin, (anchoPantalla - ancho - 10) * res, 50 * res);

            fp = new Font(FontFamily.GenericSansSerif, 10, FontStyle.Regular);
            g.DrawString(idioma.desarrollado, fp, brocha, anchoPantalla * res / 2, 50 * res, sfCentrado);
            g.DrawString("Valrinor Pritelix", fp, brocha, anchoPantalla * res / 2, 70 * res, sfCentrado);
            g.DrawString("&", fp, brocha, anchoPantalla * res / 2, 85 * res, sfCentrado);
            g.DrawString("Torlarex", fp, brocha, anchoPantalla * res / 2, 100 * res, sfCentrado);

            fp = new Font(FontFamily.GenericSansSerif, 10, FontStyle.Underline);
            g.DrawString("MotoGP Pocket 2010 " + Global.version, fp, brocha, 10 * res, 130 * res);
            fp = new Font(FontFamily.GenericSansSerif, 10, FontStyle.Regular);
            g.DrawString(idioma.infoAcercaDe, fp, brocha, 10 * res, 150 * res);



            botonVolver.pintar(g);
            for (int i = 0; i < botones.Length; i++) {
                botones[i].pintar(g);
            }
        }

        /// <summary>
        /// Language screen: fills the visible rows from posIdioma, highlights the current language
        /// if it is on screen, then draws the hint, the rows, the save button and its label.
        /// </summary>
        private void pintarIdioma(Graphics g)
        {
            g.DrawImage(barraSuperior, 0, 0);

            Font fp = new Font(FontFamily.GenericSansSerif, 12, FontStyle.Bold);
            g.DrawString(idioma.idioma, fp, brocha, anchoPantalla / 2 * res, 2 * res, sfCentrado);
            botonVolver.pintar(g);

            for (int i = 0; i < celdasIdioma.Length; i++) {
                celdasIdioma[i].setTextoI(idiomas[i + posIdioma]);
                celdasIdioma[i].setBandera(banderas[i + posIdioma]);
                celdasIdioma[i].setTextColor(Global.ColorAmarillo);
            }
            // Highlights only when the selected language is inside the visible window. With 7 rows
            // and posIdioma 5, a selection of 3 gives −2, so nothing is highlighted.
            if (indiceIdioma - posIdioma > -1 && indiceIdioma - posIdioma < celdasIdioma.Length) {
                celdasIdioma[indiceIdioma - posIdioma].setTextColor(Global.ColorPrimero);
            }
            g.DrawImage(arribajo, anchoPantalla * res - arribajo.Width, celdasIdioma.Length * anchoCelda * res + 40 * res - arribajo.Height / 2);
            pintarCeldasIdioma(g);
            botonGuardar.pintar(g);
            // The label is drawn 3 units lower than the button's top so the text sits inside it.
            g.DrawString(idioma.guardar, fp, brocha, anchoPantalla * res / 2, (40 + anchoCelda * (numeroCeldas - 1) + 8) * res, sfCentrado);

            for (int i = 0; i < botones.Length; i++) {
                botones[i].pintar(g);
            }
        }

        /// <summary>
        /// Handles dragging. It highlights whatever is under the pointer, scrolls lists one row per
        /// row-height of movement, and switches screens as soon as the pointer crosses a bar
        /// button, without waiting for release. Each case ends by re-highlighting its own bar
        /// button when the pointer is off the bar, so the current screen stays marked.
        /// </summary>
        private void frmPrincipal_MouseMove(object sender, MouseEventArgs e) {
            // pulsado ends up true only if the pointer is over a bar button during this move,
            // which is what allows the help overlay to show.
            pulsado = false;
            switch (estado) {
                case 0:
                    break;
                case 1:
                    // The admin button is tested only in administrator mode, matching the only
                    // mode in which it is drawn.
                    if (modo.Equals(Modo.administrador)) {
                        if (botonArribaAdministrar.tocado(e.X, e.Y)) {
                            botonArribaAdministrar.activar();
                        } else {
                            botonArribaAdministrar.desactivar();
                        }
                    }
                    if (pintarBajar) {
                        if (bajar.tocado(e.X, e.Y)) {
                            bajar.activar();
                        } else {
                            bajar.desactivar();
                        }
                    }
                    if (botonOpciones.tocado(e.X, e.Y)) {
                        botonOpciones.activar();
                    } else {
                        botonOpciones.desactivar();
                    }
                    if (botonArribaAcercaDe.tocado(e.X, e.Y)) {
                        botonArribaAcercaDe.activar();
                    } else {
                        botonArribaAcercaDe.desactivar();
                    }
                    for (int i = 0; i < botones.Length; i++) {
                        botones[i].desactivar();
                        if (botones[i].tocado(e.X, e.Y)) {
                            botones[i].activar();
                            pulsado = true;
                        }
                    }
                    // A bar button moves to its screen here. The standings and results entries
                    // also reset their tab and scroll so a new visit starts at the top of the
                    // first tab.
                    if (botones[0].tocado(e.X, e.Y)) {
                        estado = 2;
                    }
                    if (botones[1].tocado(e.X, e.Y)) {
                        estado = 3;
                        estadoClasificacion = 0;
                        posClasificacion = 0;
                        botonArribaPiloto.activar();
                        botonArribaEquipo.desactivar();
                    }
                    if (botones[2].tocado(e.X, e.Y)) {
                        estado = 4;
                        estadoCircuito = 0;
                        posResultados = 0;
                        botonArribaCarrera.activar();
                        botonArribaPrevia.desactivar();
                    }
                    if (botones[3].tocado(e.X, e.Y)) {
                        estado = 5;
                    }
                    if (botones[4].tocado(e.X, e.Y)) {
                        estado = 6;
                    }
                    if (botones[5].tocado(e.X, e.Y)) {
                        estado = 7;
                    }
                    if (botones[6].tocado(e.X, e.Y)) {
                        estado = 8;
                    }
                    break;
                case 2:
                    if (botonVolver.tocado(e.X, e.Y)) {
                        botonVolver.activar();
                    } else {
                        botonVolver.desactivar();
                    }
                    if (botonActualizar.tocado(e.X, e.Y)) {
                        botonActualizar.activar();
                    } else {
                        botonActualizar.desactivar();
                    }
                    for (int i = 0; i < botones.Length; i++) {
                        botones[i].desactivar();
                        if (botones[i].tocado(e.X, e.Y)) {
                            botones[i].activar();
                            pulsado = true;
                        }
                    }
                    if (botones[0].tocado(e.X, e.Y)) {
                        estado = 2;
                    }
                    if (botones[1].tocado(e.X, e.Y)) {
                        estado = 3;
                        estadoClasificacion = 0;
                        posClasificacion = 0;
                        botonArribaPiloto.activar();
                        botonArribaEquipo.desactivar();
                    }
                    if (botones[2].tocado(e.X, e.Y)) {
                        estado = 4;
                        estadoCircuito = 0;
                        posResultados = 0;
                        botonArribaCarrera.activar();
                        botonArribaPrevia.desactivar();
                    }
                    if (botones[3].tocado(e.X, e.Y)) {
                        estado = 5;
                    }
                    if (botones[4].tocado(e.X, e.Y)) {
                        estado = 6;
                    }
                    if (botones[5].tocado(e.X, e.Y)) {
                        estado = 7;
                    }
                    if (botones[6].tocado(e.X, e.Y)) {
                        estado = 8;
                    }
                    if (!pulsado){
                        botones[0].activar();
                    }
                    break;
                case 3:
                    // An upward drag of more than one row height scrolls forward one row and moves
                    // the anchor, so a long drag scrolls one row per 30·res pixels. The limit is
                    // the list length minus the visible rows: 20 riders and 8 rows allow at most
                    // 12.
                    if (punteroY - e.Y > anchoCelda * res) {
                        punteroY = e.Y;
                        posClasificacion++;
                        if (estadoClasificacion == 0) {
                            if (posClasificacion > (pilotos.Length - numeroCeldas)) {
                                posClasificacion = (pilotos.Length - numeroCeldas);
                            }
                        } else {
                            if (posClasificacion > (equipos.Length - numeroCeldas)) {
                                posClasificacion = (equipos.Length - numeroCeldas);
                            }
                        }
                    }
                    // A downward drag scrolls back, stopping at 0. Both tables use the same limit.
                    if (e.Y - punteroY > anchoCelda * res) {
                        punteroY = e.Y;
                        posClasificacion--;
                        if (estadoClasificacion == 0) {
                            if (posClasificacion < 0) {
                                posClasificacion = 0;
                            }
                        } else {
                            if (posClasificacion < 0) {
                                posClasificacion = 0;
                            }
                        }
                    }

                    if (botonVolver.tocado(e.X, e.Y)) {
                        botonVolver.activar();
                    } else {
                        botonVolver.desactivar();
                    }
                    // Moving over a tab switches it immediately and resets the scroll, just as a
                    // press does.
                    if (botonArribaPiloto.tocado(e.X, e.Y)) {
                        botonArribaPiloto.activar();
                        botonArribaEquipo.desactivar();
                        estadoClasificacion = 0;
                        posClasificacion = 0;
                    }
                    if (botonArribaEquipo.tocado(e.X, e.Y)) {
                        botonArribaEquipo.activar();
                        botonArribaPiloto.desactivar();
                        estadoClasificacion = 1;
                        posClasificacion = 0;
                    }
                    for (int i = 0; i < botones.Length; i++) {
                        botones[i].desactivar();
                        if (botones[i].tocado(e.X, e.Y)) {
                            botones[i].activar();
                            pulsado = true;
                        }
                    }
                    if (botones[0].tocado(e.X, e.Y)) {
                        estado = 2;
                    }
                    if (botones[1].tocado(e.X, e.Y)) {
                        estado = 3;
                        estadoClasificacion = 0;
                        posClasificacion = 0;
                        botonArribaPiloto.activar();
                        botonArribaEquipo.desactivar();
                    }
                    if (botones[2].tocado(e.X, e.Y)) {
                        estado = 4;
                        estadoCircuito = 0;
                        posResultados = 0;
                        botonArribaCarrera.activar();
                        botonArribaPrevia.desactivar();
                    }
                    if (botones[3].tocado(e.X, e.Y)) {
                        estado = 5;
                    }
                    if (botones[4].tocado(e.X, e.Y)) {
                        estado = 6;
                    }
                    if (botones[5].tocado(e.X, e.Y)) {
                        estado = 7;
                    }
                    if (botones[6].tocado(e.X, e.Y)) {
                        estado = 8;
                    }
                    if (!pulsado) {
                        botones[1].activar();
                    }
                    break;
                case 4:
                    // Results always have numCorredores rows, so the limit is 17 − numeroCeldas: 9
                    // with 8 rows, 7 with 10.
                    if (punteroY - e.Y > anchoCelda * res) {
                        punteroY = e.Y;
                        posResultados++;
                        if (posResultados > (numCorredores - numeroCeldas)) {
                            posResultados = (numCorredores - numeroCeldas);
                        }
                    }
                    if (e.Y - punteroY > anchoCelda * res) {
                        punteroY = e.Y;
                        posResultados--;
                        if (posResultados < 0) {
                            posResultados = 0;
                        }
                    }
                    // Sliding onto a tab switches views and restarts at the top.
                    if (botonArribaCarrera.tocado(e.X, e.Y)) {
                        botonArribaCarrera.activar();
                        botonArribaPrevia.desactivar();
                        estadoCircuito = 0;
                        posResultados = 0;
                    }
                    if (botonArribaPrevia.tocado(e.X, e.Y)) {
                        botonArribaPrevia.activar();
                        botonArribaCarrera.desactivar();
                        estadoCircuito = 1;
                        posResultados = 0;
                    }
                    // The arrows only light up here. The circuit changes on release, so sliding
                    // over them does not skip races.
                    if (botonArribaSiguiente.tocado(e.X, e.Y)) {
                        botonArribaSiguiente.activar();
                    } else {
                        botonArribaSiguiente.desactivar();
                    }
                    if (botonArribaAnterior.tocado(e.X, e.Y)) {
                        botonArribaAnterior.activar();
                    } else {
                        botonArribaAnterior.desactivar();
                    }
                    if (botonVolver.tocado(e.X, e.Y)) {
                        botonVolver.activar();
                    } else {
                        botonVolver.desactivar();
                    }
                    for (int i = 0; i < botones.Length; i++) {
                        botones[i].desactivar();
                        if (botones[i].tocado(e.X, e.Y)) {
                            botones[i].activar();
                            pulsado = true;
                        }
                    }
                    if (botones[0].tocado(e.X, e.Y)) {
                        estado = 2;
                    }
                    if (botones[1].tocado(e.X, e.Y)) {
                        estado = 3;
                        estadoClasificacion = 0;
                        posClasificacion = 0;
                        botonArribaPiloto.activar();
                        botonArribaEquipo.desactivar();
                    }
                    if (botones[2].tocado(e.X, e.Y)) {
                        estado = 4;
                        estadoCircuito = 0;
                        posResultados = 0;
                        botonArribaCarrera.activar();
                        botonArribaPrevia.desactivar();
                    }
                    if (botones[3].tocado(e.X, e.Y)) {
                        estado = 5;
                    }
                    if (botones[4].tocado(e.X, e.Y)) {
                        estado = 6;
                    }
                    if (botones[5].tocado(e.X, e.Y)) {
                        estado = 7;
                    }
                    if (botones[6].tocado(e.X, e.Y)) {
                        estado = 8;
                    }
                    if (!pulsado) {
                        botones[2].activar();
                    }
                    break;
                case 5:
                    // The middle arrows are cleared first and then lit if touched. Stepping
                    // happens only on release.
                    botonMedioAnterior.desactivar();
                    botonMedioSiguiente.desactivar();
                    if (botonMedioAnterior.tocado(e.X, e.Y)) {
                        botonMedioAnterior.activar();
                    }
                    if (botonMedioSiguiente.tocado(e.X, e.Y)) {
                        botonMedioSiguiente.activar();
                    }
                    if (botonVolver.tocado(e.X, e.Y)) {
                        botonVolver.activar();
                    } else {
                        botonVolver.desactivar();
                    }
                    for (int i = 0; i < botones.Length; i++) {
                        botones[i].desactivar();
                        if (botones[i].tocado(e.X, e.Y)) {
                            botones[i].activar();
                            pulsado = true;
                        }
                    }
                    if (botones[0].tocado(e.X, e.Y)) {
                        estado = 2;
                    }
                    if (botones[1].tocado(e.X, e.Y)) {
                        estado = 3;
                        estadoClasificacion = 0;
                        posClasificacion = 0;
                        botonArribaPiloto.activar();
                        botonArribaEquipo.desactivar();
                    }
                    if (botones[2].tocado(e.X, e.Y)) {
                        estado = 4;
                        estadoCircuito = 0;
                        posResultados = 0;
                        botonArribaCarrera.activar();
                        botonArribaPrevia.desactivar();
                    }
                    if (botones[3].tocado(e.X, e.Y)) {
                        estado = 5;
                    }
                    if (botones[4].tocado(e.X, e.Y)) {
                        estado = 6;
                    }
                    if (botones[5].tocado(e.X, e.Y)) {
                        estado = 7;
                    }
                    if (botones[6].tocado(e.X, e.Y)) {
                        estado = 8;
                    }
                    if (!pulsado) {
                        botones[3].activar();
                    }
                    break;
                case 6:
                    botonMedioAnterior.desactivar();
                    botonMedioSiguiente.desactivar();
                    if (botonMedioAnterior.tocado(e.X, e.Y)) {
                        botonMedioAnterior.activar();
                    }
                    if (botonMedioSiguiente.tocado(e.X, e.Y)) {
                        botonMedioSiguiente.activar();
                    }
                    if (botonVolver.tocado(e.X, e.Y)) {
                        botonVolver.activar();
                    } else {
                        botonVolver.desactivar();
                    }
                    for (int i = 0; i < botones.Length; i++) {
                        botones[i].desactivar();
                        if (botones[i].tocado(e.X, e.Y)) {
                            botones[i].activar();
                            pulsado = true;
                        }
                    }
                    if (botones[0].tocado(e.X, e.Y)) {
                        estado = 2;
                    }
                    if (botones[1].tocado(e.X, e.Y)) {
                        estado = 3;
                        estadoClasificacion = 0;
                        posClasificacion = 0;
                        botonArribaPiloto.activar();
                        botonArribaEquipo.desactivar();
                    }
                    if (botones[2].tocado(e.X, e.Y)) {
                        estado = 4;
                        estadoCircuito = 0;
                        posResultados = 0;
                        botonArribaCarrera.activar();
                        botonArribaPrevia.desactivar();
                    }
                    if (botones[3].tocado(e.X, e.Y)) {
                        estado = 5;
                    }
                    if (botones[4].tocado(e.X, e.Y)) {
                        estado = 6;
                    }
                    if (botones[5].tocado(e.X, e.Y)) {
                        estado = 7;
                    }
                    if (botones[6].tocado(e.X, e.Y)) {
                        estado = 8;
                    }
                    if (!pulsado) {
                        botones[4].activar();
                    }

                    break;
                case 7:
                    botonMedioAnterior.desactivar();
                    botonMedioSiguiente.desactivar();
                    if (botonMedioAnterior.tocado(e.X, e.Y)) {
                        botonMedioAnterior.activar();
                    }
                    if (botonMedioSiguiente.tocado(e.X, e.Y)) {
                        botonMedioSiguiente.activar();
                    }
                    if (botonVolver.tocado(e.X, e.Y)) {
                        botonVolver.activar();
                    } else {
                        botonVolver.desactivar();
                    }
                    for (int i = 0; i < botones.Length; i++) {
                        botones[i].desactivar();
                        if (botones[i].tocado(e.X, e.Y)) {
                            botones[i].activar();
                            pulsado = true;
                        }
                    }
                    if (botones[0].tocado(e.X, e.Y)) {
                        estado = 2;
                    }
                    if (botones[1].tocado(e.X, e.Y)) {
                        estado = 3;
                        estadoClasificacion = 0;
                        posClasificacion = 0;
                        botonArribaPiloto.activar();
                        botonArribaEquipo.desactivar();
                    }
                    if (botones[2].tocado(e.X, e.Y)) {
                        estado = 4;
                        estadoCircuito = 0;
                        posResultados = 0;
                        botonArribaCarrera.activar();
                        botonArribaPrevia.desactivar();
                    }
                    if (botones[3].tocado(e.X, e.Y)) {
                        estado = 5;
                    }
                    if (botones[4].tocado(e.X, e.Y)) {
                        estado = 6;
                    }
                    if (botones[5].tocado(e.X, e.Y)) {
                        estado = 7;
                    }
                    if (botones[6].tocado(e.X, e.Y)) {
                        estado = 8;
                    }
                    if (!pulsado) {
                        botones[5].activar();
                    }
                    break;
                case 8:
                    if (donar.tocado(e.X, e.Y)) {
                        donar.activar();
                    } else {
                        donar.desactivar();
                    }
                    if (botonVolver.tocado(e.X, e.Y)) {
                        botonVolver.activar();
                    } else {
                        botonVolver.desactivar();
                    }
                    if (botonSalir.tocado(e.X, e.Y)) {
                        botonSalir.activar();
                    } else {
                        botonSalir.desactivar();
                    }
                    for (int i = 0; i < botones.Length; i++) {
                        botones[i].desactivar();
                        if (botones[i].tocado(e.X, e.Y)) {
                            botones[i].activar();
                            pulsado = true;
                        }
                    }
                    if (botones[0].tocado(e.X, e.Y)) {
                        estado = 2;
                    }
                    if (botones[1].tocado(e.X, e.Y)) {
                        estado = 3;
                        estadoClasificacion = 0;
                        posClasificacion = 0;
                        botonArribaPiloto.activar();
                        botonArribaEquipo.desactivar();
                    }
                    if (botones[2].tocado(e.X, e.Y)) {
                        estado = 4;
                        estadoCircuito = 0;
                        posResultados = 0;
                        botonArribaCarrera.activar();
                        botonArribaPrevia.desactivar();
                    }
                    if (botones[3].tocado(e.X, e.Y)) {
                        estado = 5;
                    }
                    if (botones[4].tocado(e.X, e.Y)) {
                        estado = 6;
                    }
                    if (botones[5].tocado(e.X, e.Y)) {
                        estado = 7;
                    }
                    if (botones[6].tocado(e.X, e.Y)) {
                        estado = 8;
                    }
                    if (!pulsado) {
                        botones[6].activar();
                    }
                    
                    break;
                // The about screen has only the back button and the bar, and no default highlight,
                // because it has no bar button of its own.
                case 9:


                    if (botonVolver.tocado(e.X, e.Y)) {
                        botonVolver.activar();
                    } else {
                        botonVolver.desactivar();
                    }
                    for (int i = 0; i < botones.Length; i++) {
                        botones[i].desactivar();
                        if (botones[i].tocado(e.X, e.Y)) {
                            botones[i].activar();
                            pulsado = true;
                        }
                    }
                    if (botones[0].tocado(e.X, e.Y)) {
                        estado = 2;
                    }
                    if (botones[1].tocado(e.X, e.Y)) {
                        estado = 3;
                        estadoClasificacion = 0;
                        posClasificacion = 0;
                        botonArribaPiloto.activar();
                        botonArribaEquipo.desactivar();
                    }
                    if (botones[2].tocado(e.X, e.Y)) {
                        estado = 4;
                        estadoCircuito = 0;
                        posResultados = 0;
                        botonArribaCarrera.activar();
                        botonArribaPrevia.desactivar();
                    }
                    if (botones[3].tocado(e.X, e.Y)) {
                        estado = 5;
                    }
                    if (botones[4].tocado(e.X, e.Y)) {
                        estado = 6;
                    }
                    if (botones[5].tocado(e.X, e.Y)) {
                        estado = 7;
                    }
                    if (botones[6].tocado(e.X, e.Y)) {
                        estado = 8;
                    }

                    break;
                case 10:
                    // Scrolling the language list marks movimiento, so the release that ends this
                    // drag does not also select a language. The limit is 17 − celdasIdioma.Length:
                    // 10 with 7 rows, 8 with 9.
                    if (punteroY - e.Y > anchoCelda * res) {
                        movimiento = true;
                        punteroY = e.Y;
                        posIdioma++;

                        if (posIdioma > (banderas.Length - celdasIdioma.Length)) {
                            posIdioma = (banderas.Length - celdasIdioma.Length);
                        }
                    }
                    if (e.Y - punteroY > anchoCelda * res) {
                        movimiento = true;
                        punteroY = e.Y;
                        posIdioma--;

                        if (posIdioma < 0) {
                            posIdioma = 0;
                        }
                    }

                    if (botonGuardar.tocado(e.X, e.Y)) {
                        botonGuardar.activar();
                    } else {
                        botonGuardar.desactivar();
                    }
                    if (botonVolver.tocado(e.X, e.Y)) {
                        botonVolver.activar();
                    } else {
                        botonVolver.desactivar();
                    }
                    for (int i = 0; i < botones.Length; i++) {
                        botones[i].desactivar();
                        if (botones[i].tocado(e.X, e.Y)) {
                            botones[i].activar();
                            pulsado = true;
                        }
                    }
                    if (botones[0].tocado(e.X, e.Y)) {
                        estado = 2;
                    }
                    if (botones[1].tocado(e.X, e.Y)) {
                        estado = 3;
                        estadoClasificacion = 0;
                        posClasificacion = 0;
                        botonArribaPiloto.activar();
                        botonArribaEquipo.desactivar();
                    }
                    if (botones[2].tocado(e.X, e.Y)) {
                        estado = 4;
                        estadoCircuito = 0;
                        posResultados = 0;
                        botonArribaCarrera.activar();
                        botonArribaPrevia.desactivar();
                    }
                    if (botones[3].tocado(e.X, e.Y)) {
                        estado = 5;
                    }
                    if (botones[4].tocado(e.X, e.Y)) {
                        estado = 6;
                    }
                    if (botones[5].tocado(e.X, e.Y)) {
                        estado = 7;
                    }
                    if (botones[6].tocado(e.X, e.Y)) {
                        estado = 8;
                    }

                    break;
            }
        }

        /// <summary>
        /// Acts on release: runs the actions tied to top buttons, arrows, save, update, exit and
        /// donation, and puts the highlights back. Bar-button navigation already happened on press
        /// or move. Every release ends with a 100 ms pause on the UI thread.
        /// </summary>
        private void frmPrincipal_MouseUp(object sender, MouseEventArgs e) {
            // Stops the help timer, so a press shorter than one second never shows help.
            timerAyuda.Enabled = false;
            
            pulsado = false;
            switch (estado) {
                case 0:
                    break;
                case 1:
                    if (modo.Equals(Modo.administrador)) {
                        botonArribaAdministrar.desactivar();
                        if (botonArribaAdministrar.tocado(e.X, e.Y)) {
                            // The admin dialog is modal and receives the loaded arrays and
                            // DataSets. When it closes, estado returns to loading and a new
                            // one-shot timer reloads everything from the XML files.
                            new frmAdmin(pilotos, circuitos, sesiones, circuitosDS, sesionesDS, path).ShowDialog();
                            estado = 0;
                            timerCarga = new System.Threading.Timer(new TimerCallback(onTimerCarga), this, 0, Timeout.Infinite);
                        }
                    }
                    if (pintarBajar) {
                        bajar.desactivar();
                        if (bajar.tocado(e.X, e.Y)) {
                            // Opens the download page through the shell, which launches whatever
                            // handles the URL.
                            System.Diagnostics.Process.Start("http://downloads.example/MotoGP_EN.htm", "");
                         }
                    }

                    botonOpciones.desactivar();
                    if (botonOpciones.tocado(e.X, e.Y)) {
                        // Options lead to the language screen, and the about button to the about
                        // screen.
                        estado = 10;
                    }
                    botonArribaAcercaDe.desactivar();
                    if (botonArribaAcercaDe.tocado(e.X, e.Y)) {
                        estado = 9;
                    }
                    break;
                case 2:
                    for (int i = 0; i < botones.Length; i++) {
                        botones[i].desactivar();
                    }
                    botonVolver.desactivar();
                    if (botonVolver.tocado(e.X, e.Y)) {
                        estado = 1;
                    }
                    botonActualizar.desactivar();
                    // The download and reload run synchronously on this thread, behind the wait
                    // cursor set in download.
                    if (botonActualizar.tocado(e.X, e.Y))
                    {
                        actualizar();
                    }
                    // Keeps the bar's update button lit unless back was pressed.
                    if (estado == 2) {
                        botones[0].activar();
                    }
                    break;
                case 3:
                    for (int i = 0; i < botones.Length; i++) {
                        botones[i].desactivar();
                    }
                    if (botonArribaPiloto.tocado(e.X, e.Y)) {
                        botonArribaPiloto.activar();
                        botonArribaEquipo.desactivar();
                        estadoClasificacion = 0;
                        posClasificacion = 0;
                    }
                    if (botonArribaEquipo.tocado(e.X, e.Y)) {
                        botonArribaEquipo.activar();
                        botonArribaPiloto.desactivar();
                        estadoClasificacion = 1;
                        posClasificacion = 0;
                    }
                    
                    botonVolver.desactivar();
                    if (botonVolver.tocado(e.X, e.Y)) {
                        estado = 1;
                    }
                    if (estado == 3) {
                        botones[1].activar();
                    }
                    break;
                case 4:
                    for (int i = 0; i < botones.Length; i++) {
                        botones[i].desactivar();
                    }
                    if (botonArribaCarrera.tocado(e.X, e.Y)) {
                        botonArribaCarrera.activar();
                        botonArribaPrevia.desactivar();
                        estadoCircuito = 0;
                        posResultados = 0;
                    }
                    if (botonArribaPrevia.tocado(e.X, e.Y)) {
                        botonArribaPrevia.activar();
                        botonArribaCarrera.desactivar();
                        estadoCircuito = 1;
                        posResultados = 0;
                    }
                    if (botonArribaSiguiente.tocado(e.X, e.Y)) {
                        botonArribaSiguiente.desactivar();
                        // Next and previous wrap around. With 18 circuits, next from 17 gives 0
                        // and previous from 0 gives 17. Both keep posResultados, so the same rows
                        // stay visible across circuits.
                        indiceResultados = (indiceResultados + 1) % numeroCircuitos;
                    }
                    if (botonArribaAnterior.tocado(e.X, e.Y)) {
                        botonArribaAnterior.desactivar();
                        indiceResultados--;
                        if (indiceResultados == -1) {
                            indiceResultados = numeroCircuitos - 1;
                        }
                    }
                    botonVolver.desactivar();
                    if (botonVolver.tocado(e.X, e.Y)) {
                        estado = 1;
                    }
                    if (estado == 4) {
                        botones[2].activar();
                    }
                    break;
                case 5:
                    for (int i = 0; i < botones.Length; i++) {
                        botones[i].desactivar();
                    }
                    botonMedioAnterior.desactivar();
                    botonMedioSiguiente.desactivar();
                    if (botonMedioAnterior.tocado(e.X, e.Y)) {
                        // Previous wraps to the last calendar entry and next wraps to 0, both over
                        // numeroDatos.
                        indiceCircuito--;
                        if (indiceCircuito == -1) {
                            indiceCircuito = numeroDatos - 1;
                        }
                    }
                    if (botonMedioSiguiente.tocado(e.X, e.Y)) {
                        indiceCircuito = (indiceCircuito + 1) % numeroDatos;
                    }
                    botonVolver.desactivar();
                    if (botonVolver.tocado(e.X, e.Y)) {
                        estado = 1;
                    }
                    if (estado == 5) {
                        botones[3].activar();
                    }
                    break;
                case 6:
                    for (int i = 0; i < botones.Length; i++) {
                        botones[i].desactivar();
                    }
                    botonMedioAnterior.desactivar();
                    botonMedioSiguiente.desactivar();
                    if (botonMedioAnterior.tocado(e.X, e.Y)) {
                        // Riders are stepped in file order, not standings order, wrapping at both
                        // ends.
                        indicePiloto--;
                        if (indicePiloto == -1) {
                            indicePiloto = numeroPilotos - 1;
                        }
                    }
                    if (botonMedioSiguiente.tocado(e.X, e.Y)) {
                        indicePiloto = (indicePiloto + 1) % numeroPilotos;
                    }
                    botonVolver.desactivar();
                    if (botonVolver.tocado(e.X, e.Y)) {
                        estado = 1;
                    }
                    if (estado == 6) {
                        botones[4].activar();
                    }
                    break;
                case 7:
                    for (int i = 0; i < botones.Length; i++) {
                        botones[i].desactivar();
                    }
                    botonMedioAnterior.desactivar();
                    botonMedioSiguiente.desactivar();
                    if (botonMedioAnterior.tocado(e.X, e.Y)) {
                        // Teams are stepped in file order, wrapping at both ends.
                        indiceEquipo--;
                        if (indiceEquipo == -1) {
                            indiceEquipo = numeroEquipos - 1;
                        }
                    }
                    if (botonMedioSiguiente.tocado(e.X, e.Y)) {
                        indiceEquipo = (indiceEquipo + 1) % numeroEquipos;
                    }
                    botonVolver.desactivar();
                    if (botonVolver.tocado(e.X, e.Y)) {
                        estado = 1;
                    }
                    if (estado == 7) {
                        botones[5].activar();
                    }
                    break;
                case 8:
                    donar.desactivar();
                    if (donar.tocado(e.X, e.Y)) {
                        // Opens the donation page for the current language.
                        abrirDonar();
                    }
                    for (int i = 0; i < botones.Length; i++) {
                        botones[i].desactivar();
                    }
                    botonVolver.desactivar();
                    if (botonVolver.tocado(e.X, e.Y)) {
                        estado = 1;
                    }
                    botonSalir.desactivar();
                    if (botonSalir.tocado(e.X, e.Y)) {
                        // Closing this form ends the screen flow.
                        Close();
                    }
                    if (estado == 8) {
                        botones[6].activar();
                    }
                    break;
                case 9:
                    for (int i = 0; i < botones.Length; i++) {
                        botones[i].desactivar();
                    }
                    botonVolver.desactivar();
                    if (botonVolver.tocado(e.X, e.Y)) {
                        estado = 1;
                    }
                    break;
                case 10:
                    botonGuardar.desactivar();
                    // Saving writes indiceIdioma to the data file and returns to the main menu. A
                    // choice that is not saved only lasts until the next load reads the stored
                    // value.
                    if (botonGuardar.tocado(e.X, e.Y)) {
                        guardarConfig();
                        estado = 1;
                    }

                    // A tap selects the tapped row's language, row index plus posIdioma, and
                    // switches the strings right away. A release that ends a scroll selects
                    // nothing.
                    if (!movimiento) {
                        for (int i = 0; i < celdasIdioma.Length; i++) {
                            if (celdasIdioma[i].tocada(e.X, e.Y)) {
                                indiceIdioma = i + posIdioma;
                                switch (indiceIdioma) {
                                    case 0:
                                        idioma.setIngles();
                                        break;
                                    case 1:
                                        idioma.setEspanyol();
                                        break;
                                    case 2:
                                        idioma.setFrances();
                                        break;
                                    case 3:
                                        idioma.setItaliano();
                                        break;
                                    case 4:
                                        idioma.setAleman();
                                        break;
                                    case 5:
                                        idioma.setCroata();
                                        break;
                                    case 6:
                                        idioma.setTurco();
                                        break;
                                    case 7:
                                        idioma.setRuso();
                                        break;
                                    case 8:
                                        idioma.setHolandes();
                                        break;
                                    case 9:
                                        idioma.setPortugues();
                                        break;
                                    case 10:
                                        idioma.setHungaro();
                                        break;
                                    case 11:
                                        idioma.setBrasileño();
                                        break;
                                    case 12:
                                        idioma.setPolaco();
                                        break;
                                    case 13:
                                        idioma.setCheco();
                                        break;
                                    case 14:
                                        idioma.setGriego();
                                        break;
                                    case 15:
                                        idioma.setSerbio();
                                        break;
                                    case 16:
                                        idioma.setGallego();
                                        break;
                                }
                            }
                        }
                    }


                    for (int i = 0; i < botones.Length; i++) {
                        botones[i].desactivar();
                    }
                    botonVolver.desactivar();
                    if (botonVolver.tocado(e.X, e.Y)) {
                        estado = 1;
                    }

                    break;
            }
            // Pauses the UI thread for 100 ms after each release.
            Thread.Sleep(100);
        }

        /// <summary>
        /// Starts a press: clears the scroll flag and the help, starts the one-second help timer,
        /// and records the anchor for drags. It then handles the touched button the same way
        /// MouseMove does, including switching screens from the bar.
        /// </summary>
        private void frmPrincipal_MouseDown(object sender, MouseEventArgs e) {
            movimiento = false;
            mostrarAyuda = false;
            timerAyuda.Enabled = true;
            // punteroY is the anchor MouseMove compares against for scrolling.
            punteroX = e.X;
            punteroY = e.Y;
            pulsado = false;
            switch (estado) {
                case 0:
                    break;
                case 1:
                    if (modo.Equals(Modo.administrador)) {
                        if (botonArribaAdministrar.tocado(e.X, e.Y)) {
                            botonArribaAdministrar.activar();
                        } else {
                            botonArribaAdministrar.desactivar();
                        }
                    }
                    if (pintarBajar) {
                        if (bajar.tocado(e.X, e.Y)) {
                            bajar.activar();
                        } else {
                            bajar.desactivar();
                        }
                    }
                    if (botonOpciones.tocado(e.X, e.Y)) {
                        botonOpciones.activar();
                    } else {
                        botonOpciones.desactivar();
                    }
                    if (botonArribaAcercaDe.tocado(e.X, e.Y)) {
                        botonArribaAcercaDe.activar();
                    } else {
                        botonArribaAcercaDe.desactivar();
                    }
                    for (int i = 0; i < botones.Length; i++) {
                        botones[i].desactivar();
                        if (botones[i].tocado(e.X, e.Y)) {
                            botones[i].activar();
                        }
                    }
                    if (botones[0].tocado(e.X, e.Y)) {
                        estado = 2;
                    }
                    if (botones[1].tocado(e.X, e.Y)) {
                        estado = 3;
                        estadoClasificacion = 0;
                        posClasificacion = 0;
                        botonArribaPiloto.activar();
                        botonArribaEquipo.desactivar();
                    }
                    if (botones[2].tocado(e.X, e.Y)) {
                        estado = 4;
                        estadoCircuito = 0;
                        posResultados = 0;
                        botonArribaCarrera.activar();
                        botonArribaPrevia.desactivar();
                    }
                    if (botones[3].tocado(e.X, e.Y)) {
                        estado = 5;
                    }
                    if (botones[4].tocado(e.X, e.Y)) {
                        estado = 6;
                    }
                    if (botones[5].tocado(e.X, e.Y)) {
                        estado = 7;
                    }
                    if (botones[6].tocado(e.X, e.Y)) {
                        estado = 8;
                    }
                    break;
                case 2:
                    if (botonVolver.tocado(e.X, e.Y)) {
                        botonVolver.activar();
                    }
                    if (botonActualizar.tocado(e.X, e.Y)) {
                        botonActualizar.activar();
                    }
                    for (int i = 0; i < botones.Length; i++) {
                        botones[i].desactivar();
                        if (botones[i].tocado(e.X, e.Y)) {
                            botones[i].activar();
                            pulsado = true;
                        }
                    }
                    // Unlike the other screens, the standings entry here only changes estado, so
                    // the standings keep the tab and scroll they had before.
                    if (botones[0].tocado(e.X, e.Y)) {
                        estado = 2;
                    }
                    if (botones[1].tocado(e.X, e.Y)) {
                        estado = 3;
                    }
                    if (botones[2].tocado(e.X, e.Y)) {
                        estado = 4;
                        estadoCircuito = 0;
                        posResultados = 0;
                        botonArribaCarrera.activar();
                        botonArribaPrevia.desactivar();
                    }
                    if (botones[3].tocado(e.X, e.Y)) {
                        estado = 5;
                    }
                    if (botones[4].tocado(e.X, e.Y)) {
                        estado = 6;
                    }
                    if (botones[5].tocado(e.X, e.Y)) {
                        estado = 7;
                    }
                    if (botones[6].tocado(e.X, e.Y)) {
                        estado = 8;
                    }
                    if (!pulsado) {
                        botones[0].activar();
                    }
                    break;
                case 3:
                    if (botonArribaPiloto.tocado(e.X, e.Y)) {
                        botonArribaPiloto.activar();
                        botonArribaEquipo.desactivar();
                        estadoClasificacion = 0;
                        posClasificacion = 0;
                    }
                    if (botonArribaEquipo.tocado(e.X, e.Y)) {
                        botonArribaEquipo.activar();
                        botonArribaPiloto.desactivar();
                        estadoClasificacion = 1;
                        posClasificacion = 0;
                    }
                    if (botonVolver.tocado(e.X, e.Y)) {
                        botonVolver.activar();
                    }
                    for (int i = 0; i < botones.Length; i++) {
                        botones[i].desactivar();
                        if (botones[i].tocado(e.X, e.Y)) {
                            botones[i].activar();
                            pulsado = true;
                        }
                    }
                    if (botones[0].tocado(e.X, e.Y)) {
                        estado = 2;
                    }
                    if (botones[1].tocado(e.X, e.Y)) {
                        estado = 3;
                        estadoClasificacion = 0;
                        posClasificacion = 0;
                        botonArribaPiloto.activar();
                        botonArribaEquipo.desactivar();
                    }
                    if (botones[2].tocado(e.X, e.Y)) {
                        estado = 4;
                        estadoCircuito = 0;
                        posResultados = 0;
                        botonArribaCarrera.activar();
                        botonArribaPrevia.desactivar();
                    }
                    if (botones[3].tocado(e.X, e.Y)) {
                        estado = 5;
                    }
                    if (botones[4].tocado(e.X, e.Y)) {
                        estado = 6;
                    }
                    if (botones[5].tocado(e.X, e.Y)) {
                        estado = 7;
                    }
                    if (botones[6].tocado(e.X, e.Y)) {
                        estado = 8;
                    }
                    if (!pulsado) {
                        botones[1].activar();

                    }
                    break;
                case 4:
                    // Tabs switch on press as well as on move and release, all resetting
                    // posResultados.
                    if (botonArribaCarrera.tocado(e.X, e.Y)) {
                        botonArribaCarrera.activar();
                        botonArribaPrevia.desactivar();
                        estadoCircuito = 0;
                        posResultados = 0;
                    }
                    if (botonArribaPrevia.tocado(e.X, e.Y)) {
                        botonArribaPrevia.activar();
                        botonArribaCarrera.desactivar();
                        estadoCircuito = 1;
                        posResultados = 0;
                    }
                    if (botonArribaSiguiente.tocado(e.X, e.Y)) {
                        botonArribaSiguiente.activar();
                    }
                    if (botonArribaAnterior.tocado(e.X, e.Y)) {
                        botonArribaAnterior.activar();
                    }
                    if (botonVolver.tocado(e.X, e.Y)) {
                        botonVolver.activar();
                    }
                    for (int i = 0; i < botones.Length; i++) {
                        botones[i].desactivar();
                        if (botones[i].tocado(e.X, e.Y)) {
                            botones[i].activar();
                            pulsado = true;
                        }
                    }
                    if (botones[0].tocado(e.X, e.Y)) {
                        estado = 2;
                    }
                    if (botones[1].tocado(e.X, e.Y)) {
                        estado = 3;
                        estadoClasificacion = 0;
                        posClasificacion = 0;
                        botonArribaPiloto.activar();
                        botonArribaEquipo.desactivar();
                    }
                    if (botones[2].tocado(e.X, e.Y)) {
                        estado = 4;
                        estadoCircuito = 0;
                        posResultados = 0;
                        botonArribaCarrera.activar();
                        botonArribaPrevia.desactivar();
                    }
                    if (botones[3].tocado(e.X, e.Y)) {
                        estado = 5;
                    }
                    if (botones[4].tocado(e.X, e.Y)) {
                        estado = 6;
                    }
                    if (botones[5].tocado(e.X, e.Y)) {
                        estado = 7;
                    }
                    if (botones[6].tocado(e.X, e.Y)) {
                        estado = 8;
                    }
                    if (!pulsado) {
                        botones[2].activar();
                    }
                    break;
                case 5:
                    if (botonMedioAnterior.tocado(e.X, e.Y)) {
                        botonMedioAnterior.activar();
                    }
                    if (botonMedioSiguiente.tocado(e.X, e.Y)) {
                        botonMedioSiguiente.activar();
                    }
                    if (botonVolver.tocado(e.X, e.Y)) {
                        botonVolver.activar();
                    }
                    for (int i = 0; i < botones.Length; i++) {
                        botones[i].desactivar();
                        if (botones[i].tocado(e.X, e.Y)) {
                            botones[i].activar();
                            pulsado = true;
                        }
                    }
                    if (botones[0].tocado(e.X, e.Y)) {
                        estado = 2;
                    }
                    if (botones[1].tocado(e.X, e.Y)) {
                        estado = 3;
                        estadoClasificacion = 0;
                        posClasificacion = 0;
                        botonArribaPiloto.activar();
                        botonArribaEquipo.desactivar();
                    }
                    if (botones[2].tocado(e.X, e.Y)) {
                        estado = 4;
                        estadoCircuito = 0;
                        posResultados = 0;
                        botonArribaCarrera.activar();
                        botonArribaPrevia.desactivar();
                    }
                    if (botones[3].tocado(e.X, e.Y)) {
                        estado = 5;
                    }
                    if (botones[4].tocado(e.X, e.Y)) {
                        estado = 6;
                    }
                    if (botones[5].tocado(e.X, e.Y)) {
                        estado = 7;
                    }
                    if (botones[6].tocado(e.X, e.Y)) {
                        estado = 8;
                    }
                    if (!pulsado) {
                        botones[3].activar();
                    }
                    break;
                case 6:
                    if (botonMedioAnterior.tocado(e.X, e.Y)) {
                        botonMedioAnterior.activar();
                    }
                    if (botonMedioSiguiente.tocado(e.X, e.Y)) {
                        botonMedioSiguiente.activar();
                    }
                    if (botonVolver.tocado(e.X, e.Y)) {
                        botonVolver.activar();
                    }
                    for (int i = 0; i < botones.Length; i++) {
                        botones[i].desactivar();
                        if (botones[i].tocado(e.X, e.Y)) {
                            botones[i].activar();
                            pulsado = true;
                        }
                    }
                    if (botones[0].tocado(e.X, e.Y)) {
                        estado = 2;
                    }
                    if (botones[1].tocado(e.X, e.Y)) {
                        estado = 3;
                        estadoClasificacion = 0;
                        posClasificacion = 0;
                        botonArribaPiloto.activar();
                        botonArribaEquipo.desactivar();
                    }
                    if (botones[2].tocado(e.X, e.Y)) {
                        estado = 4;
                        estadoCircuito = 0;
                        posResultados = 0;
                        botonArribaCarrera.activar();
                        botonArribaPrevia.desactivar();
                    }
                    if (botones[3].tocado(e.X, e.Y)) {
                        estado = 5;
                    }
                    if (botones[4].tocado(e.X, e.Y)) {
                        estado = 6;
                    }
                    if (botones[5].tocado(e.X, e.Y)) {
                        estado = 7;
                    }
                    if (botones[6].tocado(e.X, e.Y)) {
                        estado = 8;
                    }
                    if (!pulsado) {
                        botones[4].activar();
                    }

                    break;
                case 7:
                    if (botonMedioAnterior.tocado(e.X, e.Y)) {
                        botonMedioAnterior.activar();
                    }
                    if (botonMedioSiguiente.tocado(e.X, e.Y)) {
                        botonMedioSiguiente.activar();
                    }
                    if (botonVolver.tocado(e.X, e.Y)) {
                        botonVolver.activar();
                    }
                    for (int i = 0; i < botones.Length; i++) {
                        botones[i].desactivar();
                        if (botones[i].tocado(e.X, e.Y)) {
                            botones[i].activar();
                            pulsado = true;
                        }
                    }
                    if (botones[0].tocado(e.X, e.Y)) {
                        estado = 2;
                    }
                    if (botones[1].tocado(e.X, e.Y)) {
                        estado = 3;
                        estadoClasificacion = 0;
                        posClasificacion = 0;
                        botonArribaPiloto.activar();
                        botonArribaEquipo.desactivar();
                    }
                    if (botones[2].tocado(e.X, e.Y)) {
                        estado = 4;
                        estadoCircuito = 0;
                        posResultados = 0;
                        botonArribaCarrera.activar();
                        botonArribaPrevia.desactivar();
                    }
                    if (botones[3].tocado(e.X, e.Y)) {
                        estado = 5;
                    }
                    if (botones[4].tocado(e.X, e.Y)) {
                        estado = 6;
                    }
                    if (botones[5].tocado(e.X, e.Y)) {
                        estado = 7;
                    }
                    if (botones[6].tocado(e.X, e.Y)) {
                        estado = 8;
                    }
                    if (!pulsado) {
                        botones[5].activar();
                    }
                    break;
                case 8:
                    if (donar.tocado(e.X, e.Y)) {
                        donar.activar();
                    } else {
                        donar.desactivar();
                    }
                    if (botonVolver.tocado(e.X, e.Y)) {
                        botonVolver.activar();
                    }
                    if (botonSalir.tocado(e.X, e.Y)) {
                        botonSalir.activar();
                    }
                    for (int i = 0; i < botones.Length; i++) {
                        botones[i].desactivar();
                        if (botones[i].tocado(e.X, e.Y)) {
                            botones[i].activar();
                            pulsado = true;
                        }
                    }
                    if (botones[0].tocado(e.X, e.Y)) {
                        estado = 2;
                    }
                    if (botones[1].tocado(e.X, e.Y)) {
                        estado = 3;
                        estadoClasificacion = 0;
                        posClasificacion = 0;
                        botonArribaPiloto.activar();
                        botonArribaEquipo.desactivar();
                    }
                    if (botones[2].tocado(e.X, e.Y)) {
                        estado = 4;
                        estadoCircuito = 0;
                        posResultados = 0;
                        botonArribaCarrera.activar();
                        botonArribaPrevia.desactivar();
                    }
                    if (botones[3].tocado(e.X, e.Y)) {
                        estado = 5;
                    }
                    if (botones[4].tocado(e.X, e.Y)) {
                        estado = 6;
                    }
                    if (botones[5].tocado(e.X, e.Y)) {
                        estado = 7;
                    }
                    if (botones[6].tocado(e.X, e.Y)) {
                        estado = 8;
                    }
                    if (!pulsado) {
                        botones[6].activar();
                    }
                    break;
                case 9:


                    if (botonVolver.tocado(e.X, e.Y)) {
                        botonVolver.activar();
                    }
                    for (int i = 0; i < botones.Length; i++) {
                        botones[i].desactivar();
                        if (botones[i].tocado(e.X, e.Y)) {
                            botones[i].activar();
                            pulsado = true;
                        }
                    }
                    if (botones[0].tocado(e.X, e.Y)) {
                        estado = 2;
                    }
                    if (botones[1].tocado(e.X, e.Y)) {
                        estado = 3;
                        estadoClasificacion = 0;
                        posClasificacion = 0;
                        botonArribaPiloto.activar();
                        botonArribaEquipo.desactivar();
                    }
                    if (botones[2].tocado(e.X, e.Y)) {
                        estado = 4;
                        estadoCircuito = 0;
                        posResultados = 0;
                        botonArribaCarrera.activar();
                        botonArribaPrevia.desactivar();
                    }
                    if (botones[3].tocado(e.X, e.Y)) {
                        estado = 5;
                    }
                    if (botones[4].tocado(e.X, e.Y)) {
                        estado = 6;
                    }
                    if (botones[5].tocado(e.X, e.Y)) {
                        estado = 7;
                    }
                    if (botones[6].tocado(e.X, e.Y)) {
                        estado = 8;
                    }

                    break;
                case 10:


                    // The save button lights on press, but saving happens only on release over the
                    // button.
                    if (botonGuardar.tocado(e.X, e.Y)) {
                        botonGuardar.activar();
                    } else {
                        botonGuardar.desactivar();
                    }
                    if (botonVolver.tocado(e.X, e.Y)) {
                        botonVolver.activar();
                    }
                    for (int i = 0; i < botones.Length; i++) {
                        botones[i].desactivar();
                        if (botones[i].tocado(e.X, e.Y)) {
                            botones[i].activar();
                            pulsado = true;
                        }
                    }
                    if (botones[0].tocado(e.X, e.Y)) {
                        estado = 2;
                    }
                    if (botones[1].tocado(e.X, e.Y)) {
                        estado = 3;
                        estadoClasificacion = 0;
                        posClasificacion = 0;
                        botonArribaPiloto.activar();
                        botonArribaEquipo.desactivar();
                    }
                    if (botones[2].tocado(e.X, e.Y)) {
                        estado = 4;
                        estadoCircuito = 0;
                        posResultados = 0;
                        botonArribaCarrera.activar();
                        botonArribaPrevia.desactivar();
                    }
                    if (botones[3].tocado(e.X, e.Y)) {
                        estado = 5;
                    }
                    if (botones[4].tocado(e.X, e.Y)) {
                        estado = 6;
                    }
                    if (botones[5].tocado(e.X, e.Y)) {
                        estado = 7;
                    }
                    if (botones[6].tocado(e.X, e.Y)) {
                        estado = 8;
                    }

                    break;
            }
        }

        /// <summary>
        /// Stores the selected language index in the Idioma table and rewrites the whole data file
        /// from the DataSet, circuit rows included.
        /// </summary>
        private void guardarConfig() {
            datosDS.Tables["Idioma"].Rows[0]["numero"] = indiceIdioma;
            datosDS.WriteXml(path + "/DatosCircuitos10.xml");
        }

        /// <summary>
        /// Downloads both data files to .tmp copies and replaces the .xml files only if both
        /// downloads succeeded. The second download runs even when the first fails, because it is
        /// called before the &amp;&amp; is evaluated. If either fails, the existing data files are
        /// left untouched.
        /// </summary>
        private void actualizar() {
            actualizado = download(@"http://updates.example/CircuitosGP10.xml", path + "/CircuitosGP10.tmp");
            actualizado = download(@"http://updates.example/SesionesGP10.xml", path + "/SesionesGP10.tmp") && actualizado;
            if (actualizado) {
                // Overwriting is allowed, so earlier .xml files are replaced. The .tmp files are
                // left in place.
                System.IO.File.Copy(path + "/CircuitosGP10.tmp", path + "/CircuitosGP10.xml", true);
                System.IO.File.Copy(path + "/SesionesGP10.tmp", path + "/SesionesGP10.xml", true);
                // Back to the loading screen while the new one-shot timer rereads everything. That
                // cargarDatos sees actualizado set and shows the update message.
                estado = 0;
                timerCarga = new System.Threading.Timer(new TimerCallback(onTimerCarga), this, 0, Timeout.Infinite);
            }
        }

        /// <summary>
        /// Builds the donation page URL with a country code taken from the current language and
        /// opens it through the shell. Languages 15 and 16 use "GB" and "ES", and an index outside
        /// 0 to 16 keeps the default "ES".
        /// </summary>
        private void abrirDonar() {
            String pagina = "";
            String codigo = "YOUR_PAYPAL_BUTTON_ID";
            String sa = "MotoGP%20Pocket%202010";
            String pais = "ES";
            switch (indiceIdioma) {
                case 0:
                    pais = "GB";
                    break;
                case 1:
                    pais = "ES";
                    break;
                case 2:
                    pais = "FR";
                    break;
                case 3:
                    pais = "IT";
                    break;
                case 4:
                    pais = "DE";
                    break;
                case 5:
                    pais = "HR";
                    break;
                case 6:
                    pais = "TR";
                    break;
                case 7:
                    pais = "RU";
                    break;
                case 8:
                    pais = "NL";
                    break;
                case 9:
                    pais = "PT";
                    break;
                case 10:
                    pais = "HU";
                    break;
                case 11:
                    pais = "BR";
                    break;
                case 12:
                    pais = "PL";
                    break;
                case 13:
                    pais = "CZ";
                    break;
                case 14:
                    pais = "GR";
                    break;
                case 15:
                    pais = "GB";
                    break;
                case 16:
                    pais = "ES";
                    break;
            }
            // The amount currency is fixed, whatever the language.
            String mone = "EUR";
            pagina = pagina + "https://www.paypal.com/cgi-bin/webscr?cmd=_donations&business="
                                 + codigo + "&lc=" + pais + "&item_name=" + sa
                                 + "&currency_code=" + mone
                                 + "&bn=PP%2dDonationsBF";
            System.Diagnostics.Process.Start(pagina, "");
        }

        /// <summary>
        /// Downloads url into the file named by the path parameter, which hides the field of the
        /// same name. It shows a wait cursor, then copies the response in 512-byte blocks until
        /// Read returns 0. It returns true on success; any exception closes what was opened, shows
        /// the update-error message and returns false.
        /// </summary>
        private bool download(string url, string path) {
            Cursor.Current = Cursors.WaitCursor;
            Cursor.Show();
            WebResponse Response = null;
            FileStream fs = null;
            try {
                HttpWebRequest WebRequestObject = (HttpWebRequest)WebRequest.Create(url);
                WebRequestObject.KeepAlive = false;
                Response = WebRequestObject.GetResponse();
                Stream WebStream = Response.GetResponseStream();

                // Create Reader Object
                BinaryReader Reader = new BinaryReader(WebStream);
                // Create File to save data locallt
                fs = File.Open(
                path,
                FileMode.Create);
                BinaryWriter Writer = new BinaryWriter(fs);

                // Define buffer and buffer size
                byte[] buffer = new byte[512];
                int bytesRead = 0;

                // Read from stream, write to file        
                while ((bytesRead = Reader.Read(buffer, 0, buffer.Length)) > 0) {
                    Writer.Write(buffer, 0, bytesRead);

                }

                // Close everything
                WebStream.Close();
                Reader.Close();
                Writer.Close();
                fs.Close();
                Cursor.Current = Cursors.Default;
                Cursor.Hide();
                return true;
            } catch {
                // On failure a partly written file may remain, but actualizar copies nothing
                // unless both downloads returned true.
                if (fs != null) fs.Close();
                if (Response != null) Response.Close();
                MessageBox.Show(idioma.errorActualizar);
                Cursor.Current = Cursors.Default;
                Cursor.Hide();
                return false;
            }

        }

        /// <summary>
        /// One-shot: after one second of holding, it allows the help overlay and disables itself
        /// until the next press starts it again.
        /// </summary>
        private void timerAyuda_Tick(object sender, EventArgs e) {
            mostrarAyuda = true;
            timerAyuda.Enabled = false;
        }

        /// <summary>
        /// Disposes the designer components, which include the two Windows Forms timers.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup: creates both UI timers, with the help timer set to one second, sizes the
        /// form at 480×612 and maximizes it, and wires Paint and the three mouse events. The
        /// constructor's layout choice depends on the client height that results from this.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPrincipal));
            this.timerPrincipal = new System.Windows.Forms.Timer();
            this.timerAyuda = new System.Windows.Forms.Timer();
            this.SuspendLayout();
            // 
            // timerPrincipal
            // 
            this.timerPrincipal.Tick += new System.EventHandler(this.timerPrincipal_Tick);
            // 
            // timerAyuda
            // 
            this.timerAyuda.Interval = 1000;
            this.timerAyuda.Tick += new System.EventHandler(this.timerAyuda_Tick);
            // 
            // frmPrincipal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(192F, 192F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(480, 612);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "frmPrincipal";
            this.Text = "frmPrincipal";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.frmPrincipal_MouseUp);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.frmPrincipal_Paint);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.frmPrincipal_MouseDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.frmPrincipal_MouseMove);
            this.ResumeLayout(false);

        }
    }
}
