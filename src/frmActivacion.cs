/*
 * Collects a customer's data and a serial number, sends them to a server to activate a product,
 * and on success closes and opens the status form. The constructor stores four values from an
 * object array, and Load creates the Servidor and Configuracion objects the handlers depend on.
 * Load may also prefill and lock the fields from stored configuration. Pressing Enter in the
 * serial box looks the serial up on the server under an attempt budget, and the Activar button
 * validates the fields and submits them. Closing the form any way other than after a successful
 * activation ends the whole process.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Windows.Forms;

namespace elnevik
{
    public partial class frmActivacion : Form
    {
        private readonly string _empresa;
        private readonly string _producto;
        private readonly string _llave;
        /// <summary>
        /// Not used here except to pass unchanged to enviarSerialInicial and to frmEstado.
        /// </summary>
        private int _peticionMaxima;

        /// <summary>
        /// While true, closing this window exits the application; it is set false before the
        /// post-activation Close and inside FormClosing itself.
        /// </summary>
        protected bool cerrar = true;
        /// <summary>
        /// Budget for Enter-key serial lookups: an empty field, "not found" or "already active"
        /// each spend one. After five such failures the message reads 0 remaining, and the next
        /// Enter shows the exceeded message. The Activar button ignores this counter.
        /// </summary>
        int intentos = 5;

        /// <summary>
        /// Both stay null until frmActivacion_Load runs, so the handlers assume Load has already
        /// happened.
        /// </summary>
        Configuracion configuracion;
        Servidor servidor;
        frmEstado frmEstado;

        /// <summary>
        /// objetos must hold, in order, the company string, product string, key string and an int;
        /// a different type throws InvalidCastException at the cast. btnActivar_Click rebuilds the
        /// same order for frmEstado.
        /// </summary>
        public frmActivacion(object[] objetos)
        {
            InitializeComponent();

            _empresa = (string)objetos[0];
            _producto = (string)objetos[1];
            _llave = (string)objetos[2];
            _peticionMaxima = (int)objetos[3];
        }

        private void btnActivar_Click(object sender, EventArgs e)
        {
            frmError frmError = new frmError();
            lblMensaje.Text = "";
            lblMensaje.Visible = false;
            lblMensaje.ForeColor = Color.Red;

            // All nine fields are required. TextLength counts spaces, so a field holding only
            // blanks passes here and is sent trimmed to empty.
            if (tbCliente.TextLength == 0 || tbRfc.TextLength == 0 || tbRazonSocial.TextLength == 0 || tbDomicilio.TextLength == 0
                || tbContacto.TextLength == 0 || tbTelefono.TextLength == 0
                || tbCorreo.TextLength == 0 || tbNombreDistribuidor.TextLength == 0 || tbNumeroSerie.TextLength == 0)
            {
                frmError.titulo = "Error en la Activación";
                frmError.texto = "Uno o mas campos vacios";
                frmError.ShowDialog();
                return;
            }

            if (servidor.conexionInternet())
            {

                if (validarCorreo())
                {
                    string sitio = this.configuracion.obtenerSitio();

                    // Every field except the company name is uppercased and trimmed; the key and
                    // maximum request value go through unchanged.
                    object[] respuesta = servidor.enviarSerialInicial(tbCliente.Text.Trim(), _producto.ToUpper().Trim(), tbNumeroSerie.Text.ToUpper().Trim(), sitio.ToUpper().Trim(), tbRfc.Text.ToUpper().Trim(), tbRazonSocial.Text.ToUpper().Trim(), tbDomicilio.Text.ToUpper().Trim(), tbContacto.Text.ToUpper().Trim(), tbTelefono.Text.ToUpper().Trim(), tbCorreo.Text.ToUpper().Trim(), tbNombreDistribuidor.Text.ToUpper().Trim(), _llave, _peticionMaxima);

                    // "1" means activated and "0" means rejected with a message in respuesta[1].
                    // Any other code falls through with no feedback.
                    if (respuesta[0].ToString() == "1")
                    {
                        // Cleared before Close so FormClosing does not terminate the process.
                        this.cerrar = false;

                        frmActivacionExitosa frmActivacionExitosa = new frmActivacionExitosa();
                        frmActivacionExitosa.titulo = "Activación Establecida";
                        frmActivacionExitosa.texto = "Su activación se estableció correctamente";
                        DialogResult result = frmActivacionExitosa.ShowDialog();

                        if (result == DialogResult.OK)
                        {
                            // Close raises FormClosing, which now does nothing; this method then
                            // keeps running and opens frmEstado modally.
                            Hide();
                            Close();

                            object[] objetos = new object[4];
                            objetos[0] = this._empresa;
                            objetos[1] = this._producto;
                            objetos[2] = this._llave;
                            objetos[3] = this._peticionMaxima;

                            this.frmEstado = new frmEstado(objetos);
                            this.frmEstado.ShowDialog();
                        }

                    }
                    else if (respuesta[0].ToString() == "0")
                    {
                        frmError.titulo = "Error en la activación";
                        frmError.texto = respuesta[1].ToString();
                        frmError.ShowDialog();
                        return;
                    }
                }
                else
                {
                    // An invalid address is reported inline in lblMensaje rather than in a dialog,
                    // and nothing is sent.
                    lblMensaje.Text = "Correo no valido";
                    lblMensaje.Visible = true;
                    return;
                }
            }
            else
            {
                // Without a connection nothing is validated or sent beyond the empty-field check.
                frmSininternet frmSininternet = new frmSininternet();
                frmSininternet.ShowDialog();
            }
        }

        private bool validarCorreo()
        {
            // Checks the address format with the DataAnnotations EmailAddressAttribute.
            return new EmailAddressAttribute().IsValid(this.tbCorreo.Text);
        }

        private void panel1_Paint(object sender, PaintEventArgs e)
        {

        }

        private void tbNumeroSerie_KeyUp(object sender, KeyEventArgs e)
        {
            // Only the Enter key triggers a lookup; other keys are ignored.
            if (e.KeyCode == Keys.Return)
            {
                lblMensaje.Text = "";
                lblMensaje.Visible = false;
                // Checked before the empty test, so once the budget is spent no lookup happens
                // even with a serial typed.
                if (intentos == 0)
                {
                    lblMensaje.ForeColor = Color.Red;
                    lblMensaje.Text = "Numero de intentos excedido.";
                    lblMensaje.Visible = true;
                    return;
                }

                if (tbNumeroSerie.TextLength == 0)
                {
                    intentos--;
                    lblMensaje.ForeColor = Color.Red;
                    lblMensaje.Text = "Campo numero de serie vacio. Intentos restantes: " + intentos.ToString();
                    lblMensaje.Visible = true;
                    return;
                }

                if (servidor.conexionInternet())
                {
                    // The lookup is synchronous on the UI thread, so the wait cursor signals the
                    // pause until it is reset below.
                    Cursor.Current = Cursors.WaitCursor;

                    object[] respuesta = servidor.datosserie(tbNumeroSerie.Text.Trim());

                    // On "1" the server returns eight values in this order: company name, RFC,
                    // business name, address, contact, phone, email, distributor. A valid serial
                    // does not spend an attempt.
                    if (respuesta[0].ToString() == "1")
                    {
                        lblMensaje.ForeColor = Color.Green;
                        lblMensaje.Text = "Serie valida.";
                        lblMensaje.Visible = true;
                        tbCliente.Text = respuesta[1].ToString();
                        tbRfc.Text = respuesta[2].ToString();
                        tbRazonSocial.Text = respuesta[3].ToString();
                        tbDomicilio.Text = respuesta[4].ToString();
                        tbContacto.Text = respuesta[5].ToString();
                        tbTelefono.Text = respuesta[6].ToString();
                        tbCorreo.Text = respuesta[7].ToString();
                        tbNombreDistribuidor.Text = respuesta[8].ToString();
                    }
                    else if (respuesta[0].ToString() == "0")
                    {
                        intentos--;
                        lblMensaje.ForeColor = Color.Red;
                        lblMensaje.Text = "No se ha encontrado esta serie. Intentos restantes: " + intentos.ToString();
                        lblMensaje.Visible = true;
                    }
                    else if (respuesta[0].ToString() == "2")
                    {
                        intentos--;
                        lblMensaje.ForeColor = Color.Red;
                        lblMensaje.Text = "Serie ya activa, intente con otra. Intentos restantes: " + intentos.ToString();
                        lblMensaje.Visible = true;
                    }
                    // Reset after every response code, including unrecognised ones.
                    Cursor.Current = Cursors.Default;
                }
                else
                {
                    frmSininternet frmSininternet = new frmSininternet();
                    frmSininternet.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Runs on every close, including the one started by Application.Exit.
        /// </summary>
        private void frmActivacion_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (cerrar)
            {
                cerrar = false; //Application.Exit vuelve a cerrar esta ventana
                Hide();
                Application.Exit();
                // Environment.Exit(0) ends the process with code 0 immediately after the message
                // loops are told to close.
                System.Environment.Exit(0);
            }
        }

        private void frmActivacion_Load(object sender, EventArgs e)
        {
            tbCliente.CharacterCasing = CharacterCasing.Upper;
            tbRfc.CharacterCasing = CharacterCasing.Upper;
            tbRazonSocial.CharacterCasing = CharacterCasing.Upper;
            tbDomicilio.CharacterCasing = CharacterCasing.Upper;
            tbContacto.CharacterCasing = CharacterCasing.Upper;
            tbTelefono.CharacterCasing = CharacterCasing.Upper;
            tbCorreo.CharacterCasing = CharacterCasing.Upper;
            tbNombreDistribuidor.CharacterCasing = CharacterCasing.Upper;
            tbNumeroSerie.CharacterCasing = CharacterCasing.Upper;

            // Created here first, before the handlers that call them can run.
            servidor = new Servidor();
            configuracion = new Configuracion();

            string sitio = this.configuracion.obtenerSitio();
            // The site is read from configuration even when offline; btnActivar_Click reads it
            // again at submit time.
            this.lbSitio.Text = $"Sitio: {sitio}";


            // Offline, only the site label is set; the form remains open and the button checks the
            // connection again.
            if (servidor.conexionInternet())
            {
                //cargar empresas
                this.lblEmpresa.Text = servidor.cargarempresa(this._empresa);

                //cargar productos
                Bitmap imagen = servidor.cargarImagenProducto(this._empresa, this._producto);

                // A null image leaves the picture box empty.
                if (imagen != null)
                {
                    pbImagenProducto.Image = imagen;
                }

                //Obtener serie de configuracion
                if (configuracion.validarExisteArchivo())
                {
                    // int.Parse throws FormatException if the stored value is not numeric; only
                    // the value 1 proceeds to load saved customer data.
                    if (int.Parse(configuracion.obtenerValorPorLlaveJson("datos", _llave)) == 1) //Verdadero
                    {
                        string serie = configuracion.obtenerValorPorLlaveJson("Serie", _llave);

                        // An empty serial keeps the label hidden, but obtenerDatosCliente is still
                        // called with it.
                        if (!string.IsNullOrEmpty(serie))
                        {
                            this.lbSerie.Text = $"Serie: {serie}";
                            this.lbSerie.Visible = true;
                        }
                        //Delega al servidor la responsabilidad de obtener los datos con la serie y carga los datos del cliente
                        object[] datosCliente = servidor.obtenerDatosCliente(this._empresa, this._producto, serie, sitio, this._llave);

                        // This status is unboxed as int, unlike the string comparisons elsewhere,
                        // so it must be a boxed int.
                        if ((int)datosCliente[0] == 1)
                        {
                            // Seven values at indexes 1 to 7; the company name is not included, so
                            // tbCliente must still be typed before Activar passes the empty-field
                            // check.
                            this.tbRfc.Text = datosCliente[1].ToString();
                            this.tbRazonSocial.Text = datosCliente[2].ToString();
                            this.tbDomicilio.Text = datosCliente[3].ToString();
                            this.tbContacto.Text = datosCliente[4].ToString();
                            this.tbTelefono.Text = datosCliente[5].ToString();
                            this.tbCorreo.Text = datosCliente[6].ToString();
                            this.tbNombreDistribuidor.Text = datosCliente[7].ToString();
                            this.tbNumeroSerie.Text = serie;

                            // Locks the prefilled fields; tbCliente stays editable.
                            this.tbRfc.ReadOnly = true;
                            this.tbRazonSocial.ReadOnly = true;
                            this.tbDomicilio.ReadOnly = true;
                            this.tbContacto.ReadOnly = true;
                            this.tbTelefono.ReadOnly = true;
                            this.tbCorreo.ReadOnly = true;
                            this.tbNombreDistribuidor.ReadOnly = true;
                            this.tbNumeroSerie.ReadOnly = true;
                        }
                    }
                }
            }
            else
            {
                frmSininternet frmSininternet = new frmSininternet();
                frmSininternet.ShowDialog();
            }
        }
    }
}
