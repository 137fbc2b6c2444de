using System.Data;
using System.Windows.Forms;

namespace TorleLix.REGISTER
{
    public partial class Frm_SaleTaxRegister : Form
    {
        /// <summary>
        /// The table last bound to GV by GridData; the export buttons write it out.
        /// </summary>
        private DataTable dt;
    }
}
