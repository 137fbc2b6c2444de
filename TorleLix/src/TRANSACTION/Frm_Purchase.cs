// Frm_Purchase: this screen is not in the first commit. The class holds only what other code uses
// of it: isOpened, which the main window reads and sets around opening it and closing it clears, and the controls and
// methods SIDE_DISPLAY/EditSidedisplay.cs writes into or calls through clsConnection.purchase.
// The Purchase GST register's double click loads a saved bill into it, so its controls are laid
// out (Frm_Purchase.Designer.cs) for the bill to be seen. The purchase entry logic is not in the
// code: the buttons have no handlers.
using System.Windows.Forms;

namespace TorleLix.TRANSACTION
{
    public partial class Frm_Purchase : Form
    {
        private System.ComponentModel.IContainer components = null;
        public bool isOpened = false;

        public Frm_Purchase()
        {
            InitializeComponent();
        }

        public void grand()
        {
            // The screen's own logic is not part of the code.
        }

        public void subgrand()
        {
            // The screen's own logic is not part of the code.
        }

        private void Frm_Purchase_FormClosed(object sender, FormClosedEventArgs e)
        {
            isOpened = false;
        }
    }
}
