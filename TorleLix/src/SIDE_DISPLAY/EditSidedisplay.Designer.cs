namespace TorleLix.SIDE_DISPLAY
{
    partial class EditSidedisplay
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblSideDisplay = new System.Windows.Forms.Label();
            this.LV = new System.Windows.Forms.ListView();
            this.SuspendLayout();
            // 
            // lblSideDisplay
            // 
            this.lblSideDisplay.BackColor = System.Drawing.Color.SteelBlue;
            this.lblSideDisplay.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblSideDisplay.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSideDisplay.ForeColor = System.Drawing.Color.White;
            this.lblSideDisplay.Location = new System.Drawing.Point(0, 0);
            this.lblSideDisplay.Name = "lblSideDisplay";
            this.lblSideDisplay.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.lblSideDisplay.Size = new System.Drawing.Size(900, 28);
            this.lblSideDisplay.TabIndex = 1;
            this.lblSideDisplay.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LV
            // 
            this.LV.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LV.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LV.FullRowSelect = true;
            this.LV.GridLines = true;
            this.LV.HideSelection = false;
            this.LV.Location = new System.Drawing.Point(0, 28);
            this.LV.MultiSelect = false;
            this.LV.Name = "LV";
            this.LV.Size = new System.Drawing.Size(900, 392);
            this.LV.TabIndex = 0;
            this.LV.UseCompatibleStateImageBehavior = false;
            this.LV.View = System.Windows.Forms.View.Details;
            this.LV.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LV_KeyPress);
            // 
            // EditSidedisplay
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 420);
            this.Controls.Add(this.LV);
            this.Controls.Add(this.lblSideDisplay);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EditSidedisplay";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Select (Enter)";
            this.TopMost = true;
            this.ResumeLayout(false);

        }

        #endregion

        public System.Windows.Forms.Label lblSideDisplay;
        public System.Windows.Forms.ListView LV;
        private System.Data.DataSet ds;
        private System.Data.SqlClient.SqlDataReader dr;
        private TorleLix.DAL.clsConnection obj = new TorleLix.DAL.clsConnection();
    }
}
