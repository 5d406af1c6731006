namespace elnevik
{
    //frmActivacion abierto desde un programa en ejecucion: cerrarlo sin activar solo cierra la ventana
    public class frmActivacionIterno : frmActivacion
    {
        public frmActivacionIterno(object[] objetos) : base(objetos)
        {
            // Runs after the base constructor, so it overrides any value set there.
            cerrar = false;
        }
    }
}
