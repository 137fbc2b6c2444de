namespace TorleLix.REGISTER
{
    partial class Frm_SaleTaxRegister
    {
        private System.ComponentModel.IContainer components = null;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.ToDate = new System.Windows.Forms.DateTimePicker();
            this.FromDate = new System.Windows.Forms.DateTimePicker();
            this.GV = new System.Windows.Forms.DataGridView();
            this.cmbGSTType = new System.Windows.Forms.ComboBox();
            this.cmbGSTWise = new System.Windows.Forms.ComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.GV)).BeginInit();
            this.SuspendLayout();
            // 
            // ToDate
            // 
            this.ToDate.CustomFormat = "dd-MM-yyyy";
            this.ToDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.ToDate.Location = new System.Drawing.Point(339, 83);
            this.ToDate.Name = "ToDate";
            this.ToDate.Size = new System.Drawing.Size(86, 20);
            this.ToDate.TabIndex = 1;
            this.ToDate.Value = new System.DateTime(2008, 7, 8, 0, 0, 0, 0);
            // 
            // FromDate
            // 
            this.FromDate.CustomFormat = "dd-MM-yyyy";
            this.FromDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.FromDate.Location = new System.Drawing.Point(224, 84);
            this.FromDate.Name = "FromDate";
            this.FromDate.Size = new System.Drawing.Size(84, 20);
            this.FromDate.TabIndex = 0;
            this.FromDate.Value = new System.DateTime(2008, 7, 14, 0, 0, 0, 0);
            // 
            // GV
            // 
            this.GV.AllowUserToAddRows = false;
            this.GV.AllowUserToDeleteRows = false;
            this.GV.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.GV.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.GV.ColumnHeadersHeight = 28;
            this.GV.EnableHeadersVisualStyles = false;
            this.GV.Location = new System.Drawing.Point(10, 132);
            this.GV.Name = "GV";
            this.GV.ReadOnly = true;
            this.GV.RowHeadersVisible = false;
            this.GV.RowHeadersWidth = 51;
            this.GV.Size = new System.Drawing.Size(1138, 490);
            this.GV.TabIndex = 33;
            // 
            // cmbGSTType
            // 
            this.cmbGSTType.FormattingEnabled = true;
            this.cmbGSTType.Items.AddRange(new object[] {
            "ALL",
            "GST",
            "IGST"});
            this.cmbGSTType.Location = new System.Drawing.Point(431, 84);
            this.cmbGSTType.Name = "cmbGSTType";
            this.cmbGSTType.Size = new System.Drawing.Size(84, 21);
            this.cmbGSTType.TabIndex = 62;
            // 
            // cmbGSTWise
            // 
            this.cmbGSTWise.FormattingEnabled = true;
            this.cmbGSTWise.Items.AddRange(new object[] {
            "0",
            "5",
            "12",
            "18",
            "28"});
            this.cmbGSTWise.Location = new System.Drawing.Point(528, 83);
            this.cmbGSTWise.Name = "cmbGSTWise";
            this.cmbGSTWise.Size = new System.Drawing.Size(70, 21);
            this.cmbGSTWise.TabIndex = 63;
            // 
            // Frm_SaleTaxRegister
            // 
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.cmbGSTType);
            this.Controls.Add(this.cmbGSTWise);
            this.Controls.Add(this.ToDate);
            this.Controls.Add(this.FromDate);
            this.Controls.Add(this.GV);
            this.Name = "Frm_SaleTaxRegister";
            ((System.ComponentModel.ISupportInitialize)(this.GV)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        public System.Windows.Forms.DateTimePicker ToDate;
        public System.Windows.Forms.DateTimePicker FromDate;
        internal System.Windows.Forms.DataGridView GV;
        internal System.Windows.Forms.ComboBox cmbGSTType;
        internal System.Windows.Forms.ComboBox cmbGSTWise;
    }
}
