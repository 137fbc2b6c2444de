/*
 * Declares three public static integer fields, starting at zero, shared by every
 * frm_ReceiptVoucher instance and any outside code.
 */
using System.Data.SqlClient;
using System.Drawing.Printing;
using System.Windows.Forms;
using CrystalDecisions.Shared;

namespace TorleLix.ACCOUNTS
{
    public partial class frm_ReceiptVoucher : System.Windows.Forms.Form
    {
        public static int ctr = 0;
        public static int ctr1 = 0;
        public static int Psid = 0;
    }
}
