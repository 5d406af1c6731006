/*
 * Generic message dialog. Callers set titulo and texto before showing it, and Load copies them
 * into the caption and label.
 */
using System;
using System.Windows.Forms;

namespace elnevik
{
    public partial class frmError : Form
    {
        public string titulo = "";
        public string texto = "";

        public frmError()
        {
            InitializeComponent();
        }

        private void frmError_Load(object sender, EventArgs e)
        {
            Text = titulo;
            lblTexto.Text = texto;
        }
    }
}
