/*
 * Shows the stored license data and machine name, and counts starts made without internet.
 * datosArchivo packs the values in the server response order, so mostrarDatos can display either
 * source. Once offline starts exceed the allowed number, the button reads Salir and closing the
 * window ends the process.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace elnevik
{
    public partial class frmEstado : Form
    {
        protected readonly string _empresa;
        protected readonly string _producto;
        protected readonly string _llave;
        private readonly int _peticionesInternet;

        bool cerrar = false;

        private protected Configuracion configuracion = new Configuracion();
        private protected Servidor servidor = new Servidor();

        /// <summary>
        /// objetos holds company, product, encryption key string and allowed offline starts, in
        /// that order. A wrong type throws InvalidCastException.
        /// </summary>
        public frmEstado(object[] objetos)
        {
            InitializeComponent();

            _empresa = (string)objetos[0];
            _producto = (string)objetos[1];
            _llave = (string)objetos[2];
            _peticionesInternet = (int)objetos[3];
        }

        private void frmEstado_Load(object sender, EventArgs e)
        {
            lblSerie.Text = "Serie: " + configuracion.obtenerSerie(_llave);
            lblSitio.Text = "Sitio: " + configuracion.obtenerSitio();
            cargarEstado();
        }

        /// <summary>
        /// Virtual so a derived form can replace how the state is loaded.
        /// </summary>
        protected virtual void cargarEstado()
        {
            mostrarDatos(datosArchivo());

            if (!servidor.conexionInternet())
            {
                //cada inicio sin conexion se cuenta; Principal lo regresa a 0 al conectarse
                int.TryParse(configuracion.obtenerValorPorLlaveJson("peticion", _llave), out int peticion);
                peticion++;
                configuracion.escribirValorPorLlaveJson("peticion", peticion.ToString(), _llave);

                // A missing counter parses as 0. Example with a limit of 3: stored 2 becomes 3 and
                // is still allowed, while stored 3 becomes 4 and forces exit on close.
                if (peticion > _peticionesInternet)
                {
                    cerrar = true;
                    lblMensaje.Text = "Se agotaron los inicios sin conexión a internet.\nConecte el equipo a internet para renovar su licencia.";
                    lblMensaje.Visible = true;
                    btnContinuar.Text = "Salir";
                }
            }
        }

        //mismo orden que la respuesta de Servidor.cargarserie
        protected object[] datosArchivo()
        {
            string[] claves = { "NombreProducto", "TipoLicencia", "EstadoLicencia", "FechaActivacion", "FechaVencimiento", "DiasRestantes" };
            // Index 0 is a fixed 1 and indices 1–6 are the six stored values. Missing keys give
            // "".
            return new object[] { 1 }.Concat(claves.Select(clave => configuracion.obtenerValorPorLlaveJson(clave, _llave))).ToArray();
        }

        protected void mostrarDatos(object[] datos)
        {
            lblProducto.Text = "Producto: " + datos[1];
            lblTipoLicencia.Text = "Tipo de licencia: " + datos[2];
            lblEstadoLicencia.Text = "Estado: " + datos[3];
            lblFechaActivacion.Text = "Fecha de activación: " + datos[4];
            lblFechaVencimiento.Text = "Fecha de vencimiento: " + datos[5];
            lblDiasRestantes.Text = "Días restantes: " + datos[6];
        }

        private void btnContinuar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void frmEstado_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Set only when the offline limit is exceeded. Otherwise closing just returns to the
            // caller.
            if (cerrar)
            {
                cerrar = false; //Application.Exit vuelve a cerrar esta ventana
                Hide();
                Application.Exit();
                System.Environment.Exit(0);
            }
        }
    }
}
