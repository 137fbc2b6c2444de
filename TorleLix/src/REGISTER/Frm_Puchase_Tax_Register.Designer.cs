namespace TorleLix.REGISTER
{
    partial class Frm_Puchase_Tax_Register
    {
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.label1 = new System.Windows.Forms.Label();
            this.FromDate = new TorleLix.DatePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.ToDate = new TorleLix.DatePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.txtSupplierName = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtSupplierCode = new System.Windows.Forms.TextBox();
            this.btnView = new System.Windows.Forms.Button();
            this.btnPrint = new System.Windows.Forms.Button();
            this.btnRefresh = new System.Windows.Forms.Button();
            this.label17 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.cmbGSTType = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cmbGSTWise = new System.Windows.Forms.ComboBox();
            this.btngstView = new System.Windows.Forms.Button();
            this.btngstPrint = new System.Windows.Forms.Button();
            this.chkZero = new System.Windows.Forms.CheckBox();
            this.btnGSTBills = new System.Windows.Forms.Button();
            this.btnGprint = new System.Windows.Forms.Button();
            this.btnIGSTBills = new System.Windows.Forms.Button();
            this.btnIPrint = new System.Windows.Forms.Button();
            this.GV = new System.Windows.Forms.DataGridView();
            this.label18 = new System.Windows.Forms.Label();
            this.tottaxble5per = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.txtTot5perTax = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.tottaxble12per = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.txtTot12perTax = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.tottaxble18per = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.txtTot18perTax = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.tottaxble28per = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.txtTot28perTax = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.txtTotCGST = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.txtTotSGST = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.txtTotIGST = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.txtGrandTotal = new System.Windows.Forms.TextBox();
            this.btnMontwise = new System.Windows.Forms.Button();
            this.btnExporttoexcel = new System.Windows.Forms.Button();
            this.btnexporttojson = new System.Windows.Forms.Button();
            this.btnGSTWise = new System.Windows.Forms.Button();
            this.txtTotAmt = new System.Windows.Forms.TextBox();
            this.llclose = new System.Windows.Forms.LinkLabel();
            this.btnClose = new System.Windows.Forms.Button();
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GV)).BeginInit();
            this.SuspendLayout();
            // 
            // panelEx1
            // 
            this.panelEx1.Controls.Add(this.label1);
            this.panelEx1.Controls.Add(this.FromDate);
            this.panelEx1.Controls.Add(this.label2);
            this.panelEx1.Controls.Add(this.ToDate);
            this.panelEx1.Controls.Add(this.label3);
            this.panelEx1.Controls.Add(this.txtSupplierName);
            this.panelEx1.Controls.Add(this.label6);
            this.panelEx1.Controls.Add(this.txtSupplierCode);
            this.panelEx1.Controls.Add(this.btnView);
            this.panelEx1.Controls.Add(this.btnPrint);
            this.panelEx1.Controls.Add(this.btnRefresh);
            this.panelEx1.Controls.Add(this.label17);
            this.panelEx1.Controls.Add(this.label4);
            this.panelEx1.Controls.Add(this.cmbGSTType);
            this.panelEx1.Controls.Add(this.label5);
            this.panelEx1.Controls.Add(this.cmbGSTWise);
            this.panelEx1.Controls.Add(this.btngstView);
            this.panelEx1.Controls.Add(this.btngstPrint);
            this.panelEx1.Controls.Add(this.chkZero);
            this.panelEx1.Controls.Add(this.btnGSTBills);
            this.panelEx1.Controls.Add(this.btnGprint);
            this.panelEx1.Controls.Add(this.btnIGSTBills);
            this.panelEx1.Controls.Add(this.btnIPrint);
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(1000, 76);
            this.panelEx1.TabIndex = 0;
            this.panelEx1.Click += new System.EventHandler(this.panelEx1_Click);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(10, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 16);
            this.label1.Text = "From Date";
            // 
            // FromDate
            // 
            this.FromDate.CustomFormat = "dd/MM/yyyy";
            this.FromDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.FromDate.Location = new System.Drawing.Point(78, 10);
            this.FromDate.Name = "FromDate";
            this.FromDate.Size = new System.Drawing.Size(100, 20);
            this.FromDate.TabIndex = 0;
            this.FromDate.Tag = "From Date";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(190, 13);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(50, 16);
            this.label2.Text = "To Date";
            // 
            // ToDate
            // 
            this.ToDate.CustomFormat = "dd/MM/yyyy";
            this.ToDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.ToDate.Location = new System.Drawing.Point(243, 10);
            this.ToDate.Name = "ToDate";
            this.ToDate.Size = new System.Drawing.Size(100, 20);
            this.ToDate.TabIndex = 1;
            this.ToDate.Tag = "To Date";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(358, 13);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(75, 16);
            this.label3.Text = "Party Name";
            // 
            // txtSupplierName
            // 
            this.txtSupplierName.Location = new System.Drawing.Point(436, 10);
            this.txtSupplierName.Name = "txtSupplierName";
            this.txtSupplierName.Size = new System.Drawing.Size(170, 20);
            this.txtSupplierName.TabIndex = 2;
            this.txtSupplierName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSupplierName_KeyPress);
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(610, 13);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(30, 16);
            this.label6.Text = "Code";
            // 
            // txtSupplierCode
            // 
            this.txtSupplierCode.Location = new System.Drawing.Point(642, 10);
            this.txtSupplierCode.Name = "txtSupplierCode";
            this.txtSupplierCode.ReadOnly = true;
            this.txtSupplierCode.Size = new System.Drawing.Size(63, 20);
            this.txtSupplierCode.TabIndex = 3;
            this.txtSupplierCode.TabStop = false;
            // 
            // btnView
            // 
            this.btnView.Location = new System.Drawing.Point(720, 7);
            this.btnView.Name = "btnView";
            this.btnView.Size = new System.Drawing.Size(74, 26);
            this.btnView.TabIndex = 4;
            this.btnView.Text = "&View";
            this.btnView.Click += new System.EventHandler(this.btnView_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(798, 7);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(74, 26);
            this.btnPrint.TabIndex = 5;
            this.btnPrint.Text = "&Print";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Location = new System.Drawing.Point(876, 7);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(74, 26);
            this.btnRefresh.TabIndex = 6;
            this.btnRefresh.Text = "&Refresh";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // label17
            // 
            this.label17.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.Location = new System.Drawing.Point(968, 8);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(22, 20);
            this.label17.Text = "X";
            this.label17.Click += new System.EventHandler(this.label17_Click);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(10, 46);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 16);
            this.label4.Text = "GST Type";
            // 
            // cmbGSTType
            // 
            this.cmbGSTType.Items.AddRange(new object[] {
            "ALL",
            "GST",
            "IGST"});
            this.cmbGSTType.FormattingEnabled = true;
            this.cmbGSTType.Location = new System.Drawing.Point(78, 42);
            this.cmbGSTType.Name = "cmbGSTType";
            this.cmbGSTType.Size = new System.Drawing.Size(100, 21);
            this.cmbGSTType.TabIndex = 7;
            this.cmbGSTType.Tag = "GST Type";
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(190, 46);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(50, 16);
            this.label5.Text = "GST %";
            // 
            // cmbGSTWise
            // 
            this.cmbGSTWise.Items.AddRange(new object[] {
            "0",
            "5",
            "12",
            "18",
            "28"});
            this.cmbGSTWise.FormattingEnabled = true;
            this.cmbGSTWise.Location = new System.Drawing.Point(243, 42);
            this.cmbGSTWise.Name = "cmbGSTWise";
            this.cmbGSTWise.Size = new System.Drawing.Size(100, 21);
            this.cmbGSTWise.TabIndex = 8;
            this.cmbGSTWise.Tag = "GST %";
            // 
            // btngstView
            // 
            this.btngstView.Location = new System.Drawing.Point(358, 40);
            this.btngstView.Name = "btngstView";
            this.btngstView.Size = new System.Drawing.Size(90, 26);
            this.btngstView.TabIndex = 9;
            this.btngstView.Text = "GST % View";
            this.btngstView.Click += new System.EventHandler(this.btngstView_Click);
            // 
            // btngstPrint
            // 
            this.btngstPrint.Location = new System.Drawing.Point(452, 40);
            this.btngstPrint.Name = "btngstPrint";
            this.btngstPrint.Size = new System.Drawing.Size(90, 26);
            this.btngstPrint.TabIndex = 10;
            this.btngstPrint.Text = "GST % Print";
            this.btngstPrint.Click += new System.EventHandler(this.btngstPrint_Click);
            // 
            // chkZero
            // 
            this.chkZero.Location = new System.Drawing.Point(556, 44);
            this.chkZero.Name = "chkZero";
            this.chkZero.Size = new System.Drawing.Size(92, 20);
            this.chkZero.TabIndex = 11;
            this.chkZero.Text = "With GSTIN";
            // 
            // btnGSTBills
            // 
            this.btnGSTBills.Location = new System.Drawing.Point(652, 40);
            this.btnGSTBills.Name = "btnGSTBills";
            this.btnGSTBills.Size = new System.Drawing.Size(80, 26);
            this.btnGSTBills.TabIndex = 12;
            this.btnGSTBills.Text = "GST Bills";
            this.btnGSTBills.Click += new System.EventHandler(this.btnGSTBills_Click);
            // 
            // btnGprint
            // 
            this.btnGprint.Location = new System.Drawing.Point(736, 40);
            this.btnGprint.Name = "btnGprint";
            this.btnGprint.Size = new System.Drawing.Size(80, 26);
            this.btnGprint.TabIndex = 13;
            this.btnGprint.Text = "GST Print";
            this.btnGprint.Click += new System.EventHandler(this.btnGprint_Click);
            // 
            // btnIGSTBills
            // 
            this.btnIGSTBills.Location = new System.Drawing.Point(820, 40);
            this.btnIGSTBills.Name = "btnIGSTBills";
            this.btnIGSTBills.Size = new System.Drawing.Size(80, 26);
            this.btnIGSTBills.TabIndex = 14;
            this.btnIGSTBills.Text = "IGST Bills";
            this.btnIGSTBills.Click += new System.EventHandler(this.btnIGSTBills_Click);
            // 
            // btnIPrint
            // 
            this.btnIPrint.Location = new System.Drawing.Point(904, 40);
            this.btnIPrint.Name = "btnIPrint";
            this.btnIPrint.Size = new System.Drawing.Size(86, 26);
            this.btnIPrint.TabIndex = 15;
            this.btnIPrint.Text = "IGST Print";
            this.btnIPrint.Click += new System.EventHandler(this.btnIPrint_Click);
            // 
            // GV
            // 
            this.GV.AllowUserToAddRows = false;
            this.GV.AllowUserToDeleteRows = false;
            this.GV.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.GV.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.GV.ColumnHeadersHeight = 28;
            this.GV.EnableHeadersVisualStyles = false;
            this.GV.Location = new System.Drawing.Point(10, 78);
            this.GV.Name = "GV";
            this.GV.ReadOnly = true;
            this.GV.RowHeadersVisible = false;
            this.GV.RowHeadersWidth = 51;
            this.GV.Size = new System.Drawing.Size(980, 450);
            this.GV.TabIndex = 16;
            this.GV.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.GV_CellDoubleClick);
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(10, 534);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(78, 16);
            this.label18.Text = "Taxable 5%";
            // 
            // tottaxble5per
            // 
            this.tottaxble5per.Location = new System.Drawing.Point(10, 552);
            this.tottaxble5per.Name = "tottaxble5per";
            this.tottaxble5per.ReadOnly = true;
            this.tottaxble5per.Size = new System.Drawing.Size(78, 20);
            this.tottaxble5per.TabIndex = 17;
            this.tottaxble5per.TabStop = false;
            this.tottaxble5per.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(92, 534);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(78, 16);
            this.label19.Text = "5% Tax";
            // 
            // txtTot5perTax
            // 
            this.txtTot5perTax.Location = new System.Drawing.Point(92, 552);
            this.txtTot5perTax.Name = "txtTot5perTax";
            this.txtTot5perTax.ReadOnly = true;
            this.txtTot5perTax.Size = new System.Drawing.Size(78, 20);
            this.txtTot5perTax.TabIndex = 18;
            this.txtTot5perTax.TabStop = false;
            this.txtTot5perTax.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(174, 534);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(78, 16);
            this.label20.Text = "Taxable 12%";
            this.label20.Click += new System.EventHandler(this.label20_Click);
            // 
            // tottaxble12per
            // 
            this.tottaxble12per.Location = new System.Drawing.Point(174, 552);
            this.tottaxble12per.Name = "tottaxble12per";
            this.tottaxble12per.ReadOnly = true;
            this.tottaxble12per.Size = new System.Drawing.Size(78, 20);
            this.tottaxble12per.TabIndex = 19;
            this.tottaxble12per.TabStop = false;
            this.tottaxble12per.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(256, 534);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(78, 16);
            this.label21.Text = "12% Tax";
            // 
            // txtTot12perTax
            // 
            this.txtTot12perTax.Location = new System.Drawing.Point(256, 552);
            this.txtTot12perTax.Name = "txtTot12perTax";
            this.txtTot12perTax.ReadOnly = true;
            this.txtTot12perTax.Size = new System.Drawing.Size(78, 20);
            this.txtTot12perTax.TabIndex = 20;
            this.txtTot12perTax.TabStop = false;
            this.txtTot12perTax.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point(338, 534);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(78, 16);
            this.label22.Text = "Taxable 18%";
            // 
            // tottaxble18per
            // 
            this.tottaxble18per.Location = new System.Drawing.Point(338, 552);
            this.tottaxble18per.Name = "tottaxble18per";
            this.tottaxble18per.ReadOnly = true;
            this.tottaxble18per.Size = new System.Drawing.Size(78, 20);
            this.tottaxble18per.TabIndex = 21;
            this.tottaxble18per.TabStop = false;
            this.tottaxble18per.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label23
            // 
            this.label23.Location = new System.Drawing.Point(420, 534);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(78, 16);
            this.label23.Text = "18% Tax";
            // 
            // txtTot18perTax
            // 
            this.txtTot18perTax.Location = new System.Drawing.Point(420, 552);
            this.txtTot18perTax.Name = "txtTot18perTax";
            this.txtTot18perTax.ReadOnly = true;
            this.txtTot18perTax.Size = new System.Drawing.Size(78, 20);
            this.txtTot18perTax.TabIndex = 22;
            this.txtTot18perTax.TabStop = false;
            this.txtTot18perTax.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label24
            // 
            this.label24.Location = new System.Drawing.Point(502, 534);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(78, 16);
            this.label24.Text = "Taxable 28%";
            this.label24.Click += new System.EventHandler(this.label24_Click);
            // 
            // tottaxble28per
            // 
            this.tottaxble28per.Location = new System.Drawing.Point(502, 552);
            this.tottaxble28per.Name = "tottaxble28per";
            this.tottaxble28per.ReadOnly = true;
            this.tottaxble28per.Size = new System.Drawing.Size(78, 20);
            this.tottaxble28per.TabIndex = 23;
            this.tottaxble28per.TabStop = false;
            this.tottaxble28per.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label25
            // 
            this.label25.Location = new System.Drawing.Point(584, 534);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(78, 16);
            this.label25.Text = "28% Tax";
            // 
            // txtTot28perTax
            // 
            this.txtTot28perTax.Location = new System.Drawing.Point(584, 552);
            this.txtTot28perTax.Name = "txtTot28perTax";
            this.txtTot28perTax.ReadOnly = true;
            this.txtTot28perTax.Size = new System.Drawing.Size(78, 20);
            this.txtTot28perTax.TabIndex = 24;
            this.txtTot28perTax.TabStop = false;
            this.txtTot28perTax.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label26
            // 
            this.label26.Location = new System.Drawing.Point(666, 534);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(78, 16);
            this.label26.Text = "CGST";
            // 
            // txtTotCGST
            // 
            this.txtTotCGST.Location = new System.Drawing.Point(666, 552);
            this.txtTotCGST.Name = "txtTotCGST";
            this.txtTotCGST.ReadOnly = true;
            this.txtTotCGST.Size = new System.Drawing.Size(78, 20);
            this.txtTotCGST.TabIndex = 25;
            this.txtTotCGST.TabStop = false;
            this.txtTotCGST.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label27
            // 
            this.label27.Location = new System.Drawing.Point(748, 534);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(78, 16);
            this.label27.Text = "SGST";
            // 
            // txtTotSGST
            // 
            this.txtTotSGST.Location = new System.Drawing.Point(748, 552);
            this.txtTotSGST.Name = "txtTotSGST";
            this.txtTotSGST.ReadOnly = true;
            this.txtTotSGST.Size = new System.Drawing.Size(78, 20);
            this.txtTotSGST.TabIndex = 26;
            this.txtTotSGST.TabStop = false;
            this.txtTotSGST.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label28
            // 
            this.label28.Location = new System.Drawing.Point(830, 534);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(78, 16);
            this.label28.Text = "IGST";
            // 
            // txtTotIGST
            // 
            this.txtTotIGST.Location = new System.Drawing.Point(830, 552);
            this.txtTotIGST.Name = "txtTotIGST";
            this.txtTotIGST.ReadOnly = true;
            this.txtTotIGST.Size = new System.Drawing.Size(78, 20);
            this.txtTotIGST.TabIndex = 27;
            this.txtTotIGST.TabStop = false;
            this.txtTotIGST.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label29
            // 
            this.label29.Location = new System.Drawing.Point(912, 534);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(78, 16);
            this.label29.Text = "Grand Total";
            // 
            // txtGrandTotal
            // 
            this.txtGrandTotal.Location = new System.Drawing.Point(912, 552);
            this.txtGrandTotal.Name = "txtGrandTotal";
            this.txtGrandTotal.ReadOnly = true;
            this.txtGrandTotal.Size = new System.Drawing.Size(78, 20);
            this.txtGrandTotal.TabIndex = 28;
            this.txtGrandTotal.TabStop = false;
            this.txtGrandTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btnMontwise
            // 
            this.btnMontwise.Location = new System.Drawing.Point(10, 590);
            this.btnMontwise.Name = "btnMontwise";
            this.btnMontwise.Size = new System.Drawing.Size(120, 26);
            this.btnMontwise.TabIndex = 29;
            this.btnMontwise.Text = "Month-wise Print";
            this.btnMontwise.Click += new System.EventHandler(this.btnMontwise_Click);
            // 
            // btnExporttoexcel
            // 
            this.btnExporttoexcel.Location = new System.Drawing.Point(136, 590);
            this.btnExporttoexcel.Name = "btnExporttoexcel";
            this.btnExporttoexcel.Size = new System.Drawing.Size(110, 26);
            this.btnExporttoexcel.TabIndex = 30;
            this.btnExporttoexcel.Text = "Export to Excel";
            this.btnExporttoexcel.Click += new System.EventHandler(this.btnExporttoexcel_Click);
            // 
            // btnexporttojson
            // 
            this.btnexporttojson.Location = new System.Drawing.Point(252, 590);
            this.btnexporttojson.Name = "btnexporttojson";
            this.btnexporttojson.Size = new System.Drawing.Size(110, 26);
            this.btnexporttojson.TabIndex = 31;
            this.btnexporttojson.Text = "Export to JSON";
            this.btnexporttojson.Click += new System.EventHandler(this.btnexporttojson_Click);
            this.btnexporttojson.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnexporttojson_MouseClick);
            // 
            // btnGSTWise
            // 
            this.btnGSTWise.Location = new System.Drawing.Point(368, 590);
            this.btnGSTWise.Name = "btnGSTWise";
            this.btnGSTWise.Size = new System.Drawing.Size(90, 26);
            this.btnGSTWise.TabIndex = 32;
            this.btnGSTWise.Text = "GST Wise";
            this.btnGSTWise.Visible = false;
            this.btnGSTWise.Click += new System.EventHandler(this.btnGSTWise_Click);
            // 
            // txtTotAmt
            // 
            this.txtTotAmt.Location = new System.Drawing.Point(464, 593);
            this.txtTotAmt.Name = "txtTotAmt";
            this.txtTotAmt.Size = new System.Drawing.Size(90, 20);
            this.txtTotAmt.TabIndex = 33;
            this.txtTotAmt.TabStop = false;
            this.txtTotAmt.Visible = false;
            this.txtTotAmt.TextChanged += new System.EventHandler(this.txtTotAmt_TextChanged);
            // 
            // llclose
            // 
            this.llclose.Location = new System.Drawing.Point(820, 596);
            this.llclose.Name = "llclose";
            this.llclose.Size = new System.Drawing.Size(75, 16);
            this.llclose.TabIndex = 34;
            this.llclose.TabStop = true;
            this.llclose.Text = "Close (Esc)";
            this.llclose.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llclose_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(905, 590);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(85, 26);
            this.btnClose.TabIndex = 35;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // Frm_Puchase_Tax_Register
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 640);
            this.KeyPreview = true;
            this.Controls.Add(this.panelEx1);
            this.Controls.Add(this.GV);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.tottaxble5per);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.txtTot5perTax);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.tottaxble12per);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.txtTot12perTax);
            this.Controls.Add(this.label22);
            this.Controls.Add(this.tottaxble18per);
            this.Controls.Add(this.label23);
            this.Controls.Add(this.txtTot18perTax);
            this.Controls.Add(this.label24);
            this.Controls.Add(this.tottaxble28per);
            this.Controls.Add(this.label25);
            this.Controls.Add(this.txtTot28perTax);
            this.Controls.Add(this.label26);
            this.Controls.Add(this.txtTotCGST);
            this.Controls.Add(this.label27);
            this.Controls.Add(this.txtTotSGST);
            this.Controls.Add(this.label28);
            this.Controls.Add(this.txtTotIGST);
            this.Controls.Add(this.label29);
            this.Controls.Add(this.txtGrandTotal);
            this.Controls.Add(this.btnMontwise);
            this.Controls.Add(this.btnExporttoexcel);
            this.Controls.Add(this.btnexporttojson);
            this.Controls.Add(this.btnGSTWise);
            this.Controls.Add(this.txtTotAmt);
            this.Controls.Add(this.llclose);
            this.Controls.Add(this.btnClose);
            this.Name = "Frm_Puchase_Tax_Register";
            this.Text = "Purchase GST Register";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Frm_Puchase_Tax_Register_FormClosed);
            this.Load += new System.EventHandler(this.Frm_Puchase_Tax_Register_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Frm_Puchase_Tax_Register_KeyPress);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Frm_Puchase_Tax_Register_KeyUp);
            this.panelEx1.ResumeLayout(false);
            this.panelEx1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GV)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevComponents.DotNetBar.PanelEx panelEx1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        internal System.Windows.Forms.TextBox txtSupplierName;
        private System.Windows.Forms.Label label6;
        internal System.Windows.Forms.TextBox txtSupplierCode;
        internal System.Windows.Forms.Button btnView;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.Button btnRefresh;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button btngstView;
        private System.Windows.Forms.Button btngstPrint;
        private System.Windows.Forms.CheckBox chkZero;
        private System.Windows.Forms.Button btnGSTBills;
        private System.Windows.Forms.Button btnGprint;
        private System.Windows.Forms.Button btnIGSTBills;
        private System.Windows.Forms.Button btnIPrint;
        internal System.Windows.Forms.DataGridView GV;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox tottaxble5per;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox txtTot5perTax;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox tottaxble12per;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox txtTot12perTax;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TextBox tottaxble18per;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.TextBox txtTot18perTax;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.TextBox tottaxble28per;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.TextBox txtTot28perTax;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.TextBox txtTotCGST;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.TextBox txtTotSGST;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.TextBox txtTotIGST;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.TextBox txtGrandTotal;
        private System.Windows.Forms.Button btnMontwise;
        private System.Windows.Forms.Button btnExporttoexcel;
        private System.Windows.Forms.Button btnexporttojson;
        private System.Windows.Forms.Button btnGSTWise;
        private System.Windows.Forms.TextBox txtTotAmt;
        private System.Windows.Forms.LinkLabel llclose;
        private System.Windows.Forms.Button btnClose;
    }
}
