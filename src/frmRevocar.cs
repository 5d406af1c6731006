/*
 * Lets the user revoke the current serial: on load the form reads the stored serial into a
 * read-only box and, when online, shows the product image. The button asks for confirmation, sends
 * the serial and site to Servidor, and on success deletes the local configuration and ends the
 * process.
 */
using System;
using System.Windows.Forms;

namespace elnevik
{
    public partial class frmRevocar : Form
    {
        /// <summary>
        /// Filled from the constructor's object array, whose first three entries must be strings in
        /// the order empresa, producto, key; fewer entries or other types throw.
        /// </summary>
        string _empresa = "", _producto = "", _llave = "";
        /// <summary>
        /// configuracion and servidor are created in frmRevocar_Load, so the click handlers depend
        /// on the form having loaded first.
        /// </summary>
        Configuracion configuracion;
        Servidor servidor;
        string serieActual;
        public frmRevocar(object[] objetos)
        {
            InitializeComponent();
            _empresa = (string)objetos[0];
            _producto = (string)objetos[1];
            _llave = (string)objetos[2];

        }
        private void btnSalir_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// When online, this sleeps 2.5 seconds on the calling thread before calling generarSerie.
        /// </summary>
        private void btnGenerar_Click(object sender, EventArgs e)
        {
            lblMensaje.Text = "";
            lblMensaje.Visible = false;
            if (servidor.conexionInternet())
            {
                System.Threading.Thread.Sleep(2500);
                generarSerie();
            }
            else
            {
                lblMensaje.Text = "Sin conexion a internet";
                lblMensaje.Visible = true;
            }

        }
        private void btnContinuar_Click(object sender, EventArgs e)
        {
            frmRevocacionPregunta preguntaRevocacion = new frmRevocacionPregunta();
            DialogResult resp = preguntaRevocacion.ShowDialog();
            if (resp == DialogResult.Yes)
            {
                // An empty serial box, which Load leaves empty when no serial is stored, shows the
                // empty-fields error instead of contacting the server.
                if (tbSerieActual.TextLength > 0)
                {
                    if (servidor.conexionInternet())
                    {
                        // Only 1 and 0 are handled: 1 deletes the configuration and ends the
                        // process, 0 shows a retry message, and any other value leaves the form
                        // open without a message.
                        int valor = servidor.aplicarRevocacion(tbSerieActual.Text, configuracion.obtenerSitio());
                        if (valor == 1)
                        {
                            configuracion.eliminarConfiguracion();
                            Application.Exit();
                            Environment.Exit(0);
                        }

                        else if (valor == 0)
                        {
                            frmError frmError = new frmError
                            {
                                titulo = "Sin Conexión",
                                texto = "Tuvimos un error por favor inténtalo de \n" +
                                        "nuevo más tarde, o contacta a tu proveedor."
                            };
                            frmError.ShowDialog();
                        }
                    }
                    else
                    {
                        frmError frmError = new frmError
                        {
                            titulo = "Sin Conexión",
                            texto = "No hay conexión a internet"
                        };
                        frmError.ShowDialog();
                    }
                }
                else
                {
                    frmError frmError = new frmError
                    {
                        titulo = "Campos vacíos",
                        texto = "Uno o mas campos vacíos"
                    };
                    frmError.ShowDialog();
                }
            }
        }
        private void frmRevocar_Load(object sender, EventArgs e)
        {
            configuracion = new Configuracion();
            servidor = new Servidor();
            if (servidor.conexionInternet())
            {

                System.Drawing.Bitmap imagen = servidor.cargarImagenProducto(_empresa, _producto);
                if (imagen != null)
                {
                    pbImagenProducto.Image = imagen;
                }
                generarSerie();
            }
            else
            {
                frmSininternet sinInternet = new frmSininternet();
                sinInternet.ShowDialog();
            }
            // Read after the online branch, so the serial is shown even when there is no internet
            // connection.
            serieActual = configuracion.obtenerSerie(_llave);
            if (serieActual.Length > 0)
            {
                tbSerieActual.Text = serieActual;
            }
        }
        private void generarSerie()
        {
        }
    }
}
