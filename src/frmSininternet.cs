/*
 * Error dialog preset with a no-connection title and message, shown through the base Load.
 */
namespace elnevik
{
    public class frmSininternet : frmError
    {
        public frmSininternet()
        {
            titulo = "Sin conexión";
            texto = "No hay conexión a internet.\nVerifique su conexión e inténtelo de nuevo.";
        }
    }
}
