using System.Windows.Forms;

namespace TorleLix.ACCOUNTS
{
    public partial class frm_ReceiptVoucher : Form
    {
        /// <summary>
        /// Shows the cheque pass/bounce caption and its date, which RefreshAll and
        /// txtRId_TextChanged hide, with the date open to change until a bounce disables it; the
        /// caller then sets "Pass On" or "Bounce On" and the date.
        /// </summary>
        private void ShowChequePass()
        {
            LblChequePass.Visible = true;
            Dtchequepass.Visible = true;
            Dtchequepass.Enabled = true;
        }
    }
}
