/*
 * Shows the license status from inside a running program: with internet it looks up the stored
 * serial on the server and also shows the user count, and otherwise it warns and shows locally
 * stored data.
 */
namespace elnevik
{
    //estado de la licencia consultado desde un programa en ejecucion; al cerrarse solo se cierra
    public class frmEstadoInterno : frmEstado
    {
        /// <summary>
        /// Needs at least three items and hands the base items 1, 2 and 0 in that order, plus a
        /// trailing 0.
        /// </summary>
        public frmEstadoInterno(object[] objetos) : base(new object[] { objetos[1], objetos[2], objetos[0], 0 })
        {
        }

        protected override void cargarEstado()
        {
            if (servidor.conexionInternet())
            {
                object[] datos = servidor.cargarserie(configuracion.obtenerSerie(_llave), _producto, _empresa, configuracion.obtenerSitio());
                // Only a first element of "1" counts as found.
                if (datos[0].ToString() == "1")
                {
                    mostrarDatos(datos);
                    // Element 7 holds the user count, so a found reply must have at least eight
                    // items.
                    lblUsuarios.Text = "Usuarios: " + datos[7];
                    lblUsuarios.Visible = true;
                }
                else
                {
                    lblMensaje.Text = "No se encontró la serie en el servidor.";
                    lblMensaje.Visible = true;
                }
            }
            else
            {
                using (frmSininternet sinInternet = new frmSininternet())
                {
                    sinInternet.ShowDialog();
                }
                mostrarDatos(datosArchivo());
            }
        }
    }
}
