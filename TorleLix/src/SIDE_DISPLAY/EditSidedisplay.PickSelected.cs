using System.Windows.Forms;
namespace TorleLix.SIDE_DISPLAY
{
    public partial class EditSidedisplay : Form
    {
        /// <summary>
        /// Takes the selected row of LV as if Enter were pressed on it (clsConnection.datatransfer_drildown).
        /// </summary>
        public void PickSelected()
        {
            LV_KeyPress(LV, new KeyPressEventArgs((char)Keys.Enter));
        }
    }
}
