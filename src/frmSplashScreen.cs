/*
 * Splash window that shows the product and company names passed in; it has no other logic.
 */
using System.Windows.Forms;

namespace elnevik
{
    public partial class frmSplashScreen : Form
    {
        public frmSplashScreen(string empresa, string producto)
        {
            InitializeComponent();
            lblProducto.Text = producto;
            lblEmpresa.Text = empresa;
        }
    }
}
