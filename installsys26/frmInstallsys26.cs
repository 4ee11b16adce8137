/*
 * Main window: Abrir llave asks for a .json key file and opens frmLlave2 modally with that path
 * and the RUC typed into txtRuc, and Salir closes the window.
 */
using System;
using System.Windows.Forms;

namespace installsys26
{
    public partial class frmInstallsys26 : FormulariosBase.frmBase
    {
        public frmInstallsys26()
        {
            InitializeComponent();
        }

        private void btnAbrirLlave_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialogo = new OpenFileDialog())
            {
                dialogo.Filter = "Llave (*.json)|*.json";
                // Cancelling the dialog opens nothing, and the RUC text is passed as typed, even
                // when it is empty.
                if (dialogo.ShowDialog(this) == DialogResult.OK)
                    new frmLlave2(txtRuc.Text, dialogo.FileName).ShowDialog(this);
            }
        }

        private void btnSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
