namespace TorleLix.TRANSACTION
{
    /// <summary>
    /// The item columns and the stored procedure call the save builds, and its reply.
    /// </summary>
    public partial class Frm_Sale_Invoice_B2C
    {
        // Item columns joined for USP_HD_SALECHALAN by btnSave_Click (l11 is declared in Frm_Sale_Invoice_B2C.cs).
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
        // Stored procedure call built by btnSave_Click: parameter names, values, name and output parameter.
        string[] action;
        object[] paramvalue;
        string proc = "";
        string res = "";
        // Reply of a stored procedure split on ':'.
        string[] test;
    }
}
