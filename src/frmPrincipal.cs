/*
 * First-run window that collects customer data and either requests a trial license from the server
 * or hands off to serial activation. On load it uppercases the inputs and, when online, shows the
 * company name and product image from the server. Because cerrar starts true, closing the window
 * ends the whole process. Only a successful trial and the serial button clear it. Both hand-offs
 * pass the same four values to the next form.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace elnevik
{
    public partial class frmPrincipal : Form
    {
        private readonly string _empresa;
        private readonly string _producto;
        private readonly string _llave;
        private readonly int _peticionesInternet;

        /// <summary>
        /// Stays true until the license flow is handed to another form.
        /// </summary>
        bool cerrar = true;

        Configuracion configuracion;
        Servidor servidor;

        public frmPrincipal(object[] objetos)
        {
            InitializeComponent();

            _empresa = (string)objetos[0];
            _producto = (string)objetos[1];
            _llave = (string)objetos[2];
            _peticionesInternet = (int)objetos[3];
        }

        /// <summary>
        /// Every one of these must be non-empty before a trial request.
        /// </summary>
        private TextBox[] campos()
        {
            return new[] { tbCliente, tbRfc, tbRazonSocial, tbDomicilio, tbContacto, tbTelefono, tbCorreo, tbNombreDistribuidor };
        }

        /// <summary>
        /// Same order frmEstado reads from its constructor argument.
        /// </summary>
        private object[] datosProducto()
        {
            return new object[] { _empresa, _producto, _llave, _peticionesInternet };
        }

        private void frmPrincipal_Load(object sender, EventArgs e)
        {
            foreach (TextBox campo in campos())
            {
                campo.CharacterCasing = CharacterCasing.Upper;
            }

            servidor = new Servidor();
            configuracion = new Configuracion();

            lbSitio.Text = $"Sitio: {configuracion.obtenerSitio()}";

            // Without a connection only the notice is shown, and the form stays open for later
            // attempts.
            if (servidor.conexionInternet())
            {
                lblEmpresa.Text = servidor.cargarempresa(_empresa);

                Bitmap imagen = servidor.cargarImagenProducto(_empresa, _producto);
                // A null image leaves the picture set in the designer.
                if (imagen != null)
                {
                    pbImagenProducto.Image = imagen;
                }
            }
            else
            {
                new frmSininternet().ShowDialog();
            }
        }

        private void btnSolicitarPrueba_Click(object sender, EventArgs e)
        {
            lblMensaje.Visible = false;

            // TextLength counts spaces, so a field of only spaces passes here and is sent as ""
            // after the Trim below.
            if (campos().Any(campo => campo.TextLength == 0))
            {
                new frmError { titulo = "Error en la solicitud", texto = "Uno o mas campos vacios" }.ShowDialog();
                return;
            }

            if (!new EmailAddressAttribute().IsValid(tbCorreo.Text))
            {
                lblMensaje.Text = "Correo no valido";
                lblMensaje.Visible = true;
                return;
            }

            if (!servidor.conexionInternet())
            {
                new frmSininternet().ShowDialog();
                return;
            }

            // Every value is trimmed; product and site are also uppercased.
            object[] respuesta = servidor.solicitudPrueba(tbCliente.Text.Trim(), _producto.ToUpper().Trim(), _llave, configuracion.obtenerSitio().ToUpper().Trim(), tbRfc.Text.Trim(), tbRazonSocial.Text.Trim(), tbDomicilio.Text.Trim(), tbContacto.Text.Trim(), tbTelefono.Text.Trim(), tbCorreo.Text.Trim(), tbNombreDistribuidor.Text.Trim(), _peticionesInternet);

            // Element 0 equal to "1" means success; otherwise element 1 holds the message to show.
            if (respuesta[0].ToString() == "1")
            {
                // Cleared before the dialog, so from here on closing this form no longer ends the
                // process.
                cerrar = false;

                frmActivacionExitosa frmActivacionExitosa = new frmActivacionExitosa { titulo = "Prueba Establecida", texto = "Su licencia de prueba se estableció correctamente" };
                if (frmActivacionExitosa.ShowDialog() == DialogResult.OK)
                {
                    // Hidden and closed first; the status window then runs modally inside this
                    // click handler.
                    Hide();
                    Close();
                    new frmEstado(datosProducto()).ShowDialog();
                }
            }
            else
            {
                new frmError { titulo = "Error en la solicitud", texto = respuesta[1].ToString() }.ShowDialog();
            }
        }

        private void btnActivarSerie_Click(object sender, EventArgs e)
        {
            //la activacion con serie sigue en frmActivacion, que termina el programa si no se activa
            cerrar = false;
            Hide();
            Close();
            new frmActivacion(datosProducto()).ShowDialog();
        }

        private void frmPrincipal_FormClosing(object sender, FormClosingEventArgs e)
        {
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
