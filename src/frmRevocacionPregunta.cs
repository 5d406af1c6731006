/*
 * A form with only designer-built content and no logic of its own.
 */
using System.Windows.Forms;

namespace elnevik
{
    public partial class frmRevocacionPregunta : Form
    {
        public frmRevocacionPregunta()
        {
            InitializeComponent();
        }
    }
}
