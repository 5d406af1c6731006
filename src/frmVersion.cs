using System;
using System.Windows.Forms;

namespace elnevik
{
    public partial class frmVersion : Form
    {
        private readonly string _ruta;

        public frmVersion(string ruta)
        {
            InitializeComponent();
            _ruta = ruta;
        }

        private void frmVersion_Load(object sender, EventArgs e)
        {
            //imagen del aviso de la nueva version publicada en el servidor
            pbVersion.Image = new Servidor().cargarimagenservidor(_ruta);
        }
    }
}
