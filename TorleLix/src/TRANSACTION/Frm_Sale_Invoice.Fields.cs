namespace TorleLix.TRANSACTION
{
    /// <summary>
    /// The item columns the save joins, the reply of a stored procedure and the SMS settings.
    /// </summary>
    public partial class Frm_Sale_Invoice
    {
        // Item columns joined for USP_HD_SALE by btnSave_Click (l11 is declared in Frm_Sale_Invoice.cs).
        public string l1 = "";
        public string l2 = "";
        public string l3 = "";
        public string l4 = "";
        public string l5 = "";
        public string l6 = "";
        public string l7 = "";
        public string l8 = "";
        public string l9 = "";
        public string l10 = "";
        bool Act = false;
        // Reply of a stored procedure split on ':'.
        string[] test;
        // SMS settings and count read by Clear().
        string URL = "";
        string USERID = "";
        string PAASWRD = "";
        string Limit_SMS = "";
        string smscount = "";
    }
}
