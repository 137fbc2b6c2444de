/*
 * Hosts a CrystalReportViewer that fills the form. Callers set its report through the public
 * rptview field, which the constructor creates, before showing the form.
 */
using System.Windows.Forms;
using CrystalDecisions.Windows.Forms;

namespace TorleLix.REPORT
{
    /// <summary>The viewer every print opens: the report handed to rptview is shown full size.</summary>
    public partial class frm_Report : Form
    {
        public frm_Report()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.rptview = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            this.SuspendLayout();
            // 
            // rptview
            // 
            this.rptview.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rptview.Name = "rptview";
            // 
            // frm_Report
            // 
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Controls.Add(this.rptview);
            this.Name = "frm_Report";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Report";
            this.ResumeLayout(false);
        }

        public CrystalReportViewer rptview;
    }
}
