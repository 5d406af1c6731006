namespace elnevik
{
    //mismo aviso que frmError; frmActivacion continua cuando se cierra con Aceptar
    public class frmActivacionExitosa : frmError
    {
    }
}
