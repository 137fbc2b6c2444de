namespace TorleLix.TRANSACTION
{
    partial class Frm_Sale_Invoice
    {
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.EstimateDate = new TorleLix.DatePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.txtEstimateNo = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.label3 = new System.Windows.Forms.Label();
            this.txtCustomerName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.label4 = new System.Windows.Forms.Label();
            this.TxtCustCode = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtsoudano = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtsoudadate = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtAddress = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.label8 = new System.Windows.Forms.Label();
            this.txtMobileNo = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.label9 = new System.Windows.Forms.Label();
            this.txtEmail = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtGSTN = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.cmbBillType = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.cmbGstInc = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.cmbPrintType = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.cmbACtype = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.cmbbillmode = new System.Windows.Forms.ComboBox();
            this.label16 = new System.Windows.Forms.Label();
            this.txtChallanNo = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.DtChallanDate = new TorleLix.DatePicker();
            this.label18 = new System.Windows.Forms.Label();
            this.txtPoNo = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.DtPodate = new TorleLix.DatePicker();
            this.btnClearDates = new System.Windows.Forms.Button();
            this.llclose = new System.Windows.Forms.LinkLabel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.ckbox = new System.Windows.Forms.CheckBox();
            this.label20 = new System.Windows.Forms.Label();
            this.txtConsinerName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.label21 = new System.Windows.Forms.Label();
            this.txtConsinerAddress = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.label22 = new System.Windows.Forms.Label();
            this.txtConsinerPh = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.label23 = new System.Windows.Forms.Label();
            this.txtTransportName = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.txtPlaceSupply = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.txtConNo = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.txtTransPhone = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.txtFreightHSN = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.cmbGroup = new System.Windows.Forms.ComboBox();
            this.label29 = new System.Windows.Forms.Label();
            this.txtItemModuleNo = new System.Windows.Forms.TextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.txtItemCode = new System.Windows.Forms.TextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.txtItemName = new System.Windows.Forms.TextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.txthsnno = new System.Windows.Forms.TextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.txtQty = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.label34 = new System.Windows.Forms.Label();
            this.txtMRate = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.label35 = new System.Windows.Forms.Label();
            this.txtSaleRate = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.label36 = new System.Windows.Forms.Label();
            this.txtDisPer = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.label37 = new System.Windows.Forms.Label();
            this.txtDisAmt = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.label38 = new System.Windows.Forms.Label();
            this.txtStax = new System.Windows.Forms.ComboBox();
            this.label39 = new System.Windows.Forms.Label();
            this.txtTotal = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.label40 = new System.Windows.Forms.Label();
            this.txtCurStock = new System.Windows.Forms.TextBox();
            this.label41 = new System.Windows.Forms.Label();
            this.txtMinStock = new System.Windows.Forms.TextBox();
            this.label42 = new System.Windows.Forms.Label();
            this.txtMrp = new System.Windows.Forms.TextBox();
            this.label43 = new System.Windows.Forms.Label();
            this.txtPurprice = new System.Windows.Forms.TextBox();
            this.label44 = new System.Windows.Forms.Label();
            this.txtImeiNo = new System.Windows.Forms.TextBox();
            this.label45 = new System.Windows.Forms.Label();
            this.txtBatteryNo = new System.Windows.Forms.TextBox();
            this.label46 = new System.Windows.Forms.Label();
            this.txtChergerNo = new System.Windows.Forms.TextBox();
            this.LV = new System.Windows.Forms.ListView();
            this.chSrNo = new System.Windows.Forms.ColumnHeader();
            this.chItemCode = new System.Windows.Forms.ColumnHeader();
            this.chModelNo = new System.Windows.Forms.ColumnHeader();
            this.chItemName = new System.Windows.Forms.ColumnHeader();
            this.chHsn = new System.Windows.Forms.ColumnHeader();
            this.chQty = new System.Windows.Forms.ColumnHeader();
            this.chRate = new System.Windows.Forms.ColumnHeader();
            this.chSalePrice = new System.Windows.Forms.ColumnHeader();
            this.chDisPer = new System.Windows.Forms.ColumnHeader();
            this.chDisAmt = new System.Windows.Forms.ColumnHeader();
            this.chGstPer = new System.Windows.Forms.ColumnHeader();
            this.chTotal = new System.Windows.Forms.ColumnHeader();
            this.listView = new System.Windows.Forms.ListView();
            this.chSerSrNo = new System.Windows.Forms.ColumnHeader();
            this.chSerItemCode = new System.Windows.Forms.ColumnHeader();
            this.chSerModelNo = new System.Windows.Forms.ColumnHeader();
            this.chSerImeiNo = new System.Windows.Forms.ColumnHeader();
            this.chSerBatteryNo = new System.Windows.Forms.ColumnHeader();
            this.chSerChargerNo = new System.Windows.Forms.ColumnHeader();
            this.pnlEdit = new System.Windows.Forms.Panel();
            this.label47 = new System.Windows.Forms.Label();
            this.txtSearchEstNo = new System.Windows.Forms.TextBox();
            this.btnClsedit = new System.Windows.Forms.Button();
            this.label48 = new System.Windows.Forms.Label();
            this.txtTotalQut = new System.Windows.Forms.TextBox();
            this.label49 = new System.Windows.Forms.Label();
            this.txtTotalAmount = new System.Windows.Forms.TextBox();
            this.label50 = new System.Windows.Forms.Label();
            this.txtTotDisAmount = new System.Windows.Forms.TextBox();
            this.label51 = new System.Windows.Forms.Label();
            this.txtTotGst = new System.Windows.Forms.TextBox();
            this.label52 = new System.Windows.Forms.Label();
            this.txtCGST = new System.Windows.Forms.TextBox();
            this.label53 = new System.Windows.Forms.Label();
            this.txtSGST = new System.Windows.Forms.TextBox();
            this.label54 = new System.Windows.Forms.Label();
            this.txtIGSTPer = new System.Windows.Forms.TextBox();
            this.label55 = new System.Windows.Forms.Label();
            this.txtIGSTAmount = new System.Windows.Forms.TextBox();
            this.label56 = new System.Windows.Forms.Label();
            this.txtOtherAmount = new System.Windows.Forms.TextBox();
            this.label57 = new System.Windows.Forms.Label();
            this.cmbFreigst = new System.Windows.Forms.ComboBox();
            this.label58 = new System.Windows.Forms.Label();
            this.txtFreighst = new System.Windows.Forms.TextBox();
            this.label59 = new System.Windows.Forms.Label();
            this.txtPacking = new System.Windows.Forms.TextBox();
            this.label60 = new System.Windows.Forms.Label();
            this.cmbPackingGst = new System.Windows.Forms.ComboBox();
            this.label61 = new System.Windows.Forms.Label();
            this.txtRoundOff = new System.Windows.Forms.TextBox();
            this.label62 = new System.Windows.Forms.Label();
            this.txtNarration = new System.Windows.Forms.TextBox();
            this.label63 = new System.Windows.Forms.Label();
            this.txtGrandTotal = new System.Windows.Forms.TextBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label64 = new System.Windows.Forms.Label();
            this.txtPreviDueAmt = new System.Windows.Forms.TextBox();
            this.label65 = new System.Windows.Forms.Label();
            this.txtDueAmount = new System.Windows.Forms.TextBox();
            this.label66 = new System.Windows.Forms.Label();
            this.txtDue2 = new System.Windows.Forms.TextBox();
            this.label67 = new System.Windows.Forms.Label();
            this.txtgrand2 = new System.Windows.Forms.TextBox();
            this.label68 = new System.Windows.Forms.Label();
            this.txtDueamt = new System.Windows.Forms.TextBox();
            this.label69 = new System.Windows.Forms.Label();
            this.PurRate = new System.Windows.Forms.TextBox();
            this.label70 = new System.Windows.Forms.Label();
            this.txtSaleid = new System.Windows.Forms.TextBox();
            this.panelEx1 = new System.Windows.Forms.Panel();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnPrint = new System.Windows.Forms.Button();
            this.btnView = new System.Windows.Forms.Button();
            this.btnRefresh = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.pnlEdit.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panelEx1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.EstimateDate);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.txtEstimateNo);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.txtCustomerName);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.TxtCustCode);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.txtsoudano);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.txtsoudadate);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.txtAddress);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.txtMobileNo);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.txtEmail);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.txtGSTN);
            this.panel1.Controls.Add(this.label11);
            this.panel1.Controls.Add(this.cmbBillType);
            this.panel1.Controls.Add(this.label12);
            this.panel1.Controls.Add(this.cmbGstInc);
            this.panel1.Controls.Add(this.label13);
            this.panel1.Controls.Add(this.cmbPrintType);
            this.panel1.Controls.Add(this.label14);
            this.panel1.Controls.Add(this.cmbACtype);
            this.panel1.Controls.Add(this.label15);
            this.panel1.Controls.Add(this.cmbbillmode);
            this.panel1.Controls.Add(this.label16);
            this.panel1.Controls.Add(this.txtChallanNo);
            this.panel1.Controls.Add(this.label17);
            this.panel1.Controls.Add(this.DtChallanDate);
            this.panel1.Controls.Add(this.label18);
            this.panel1.Controls.Add(this.txtPoNo);
            this.panel1.Controls.Add(this.label19);
            this.panel1.Controls.Add(this.DtPodate);
            this.panel1.Controls.Add(this.btnClearDates);
            this.panel1.Controls.Add(this.llclose);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1000, 138);
            this.panel1.TabIndex = 0;
            this.panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 11);
            this.label1.Name = "label1";
            this.label1.TabIndex = 121;
            this.label1.Text = "Bill Date";
            // 
            // EstimateDate
            // 
            this.EstimateDate.CustomFormat = "dd/MM/yyyy";
            this.EstimateDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.EstimateDate.Location = new System.Drawing.Point(90, 8);
            this.EstimateDate.Name = "EstimateDate";
            this.EstimateDate.Size = new System.Drawing.Size(100, 20);
            this.EstimateDate.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(196, 11);
            this.label2.Name = "label2";
            this.label2.TabIndex = 122;
            this.label2.Text = "Bill No";
            // 
            // txtEstimateNo
            // 
            this.txtEstimateNo.Location = new System.Drawing.Point(276, 8);
            this.txtEstimateNo.Name = "txtEstimateNo";
            this.txtEstimateNo.Size = new System.Drawing.Size(100, 20);
            this.txtEstimateNo.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(384, 11);
            this.label3.Name = "label3";
            this.label3.TabIndex = 123;
            this.label3.Text = "Customer";
            // 
            // txtCustomerName
            // 
            this.txtCustomerName.Location = new System.Drawing.Point(444, 8);
            this.txtCustomerName.Name = "txtCustomerName";
            this.txtCustomerName.Size = new System.Drawing.Size(190, 20);
            this.txtCustomerName.TabIndex = 2;
            this.txtCustomerName.Tag = "Customer Name";
            this.txtCustomerName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCustomerName_KeyPress);
            this.txtCustomerName.TextChanged += new System.EventHandler(this.txtCustomerName_TextChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(640, 11);
            this.label4.Name = "label4";
            this.label4.TabIndex = 124;
            this.label4.Text = "Code";
            // 
            // TxtCustCode
            // 
            this.TxtCustCode.Location = new System.Drawing.Point(676, 8);
            this.TxtCustCode.Name = "TxtCustCode";
            this.TxtCustCode.ReadOnly = true;
            this.TxtCustCode.Size = new System.Drawing.Size(60, 20);
            this.TxtCustCode.TabIndex = 17;
            this.TxtCustCode.TabStop = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(8, 37);
            this.label5.Name = "label5";
            this.label5.TabIndex = 125;
            this.label5.Text = "Last Bill No";
            // 
            // txtsoudano
            // 
            this.txtsoudano.Location = new System.Drawing.Point(90, 34);
            this.txtsoudano.Name = "txtsoudano";
            this.txtsoudano.ReadOnly = true;
            this.txtsoudano.Size = new System.Drawing.Size(100, 20);
            this.txtsoudano.TabIndex = 18;
            this.txtsoudano.TabStop = false;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(196, 37);
            this.label6.Name = "label6";
            this.label6.TabIndex = 126;
            this.label6.Text = "Last Bill Date";
            // 
            // txtsoudadate
            // 
            this.txtsoudadate.Location = new System.Drawing.Point(276, 34);
            this.txtsoudadate.Name = "txtsoudadate";
            this.txtsoudadate.ReadOnly = true;
            this.txtsoudadate.Size = new System.Drawing.Size(100, 20);
            this.txtsoudadate.TabIndex = 19;
            this.txtsoudadate.TabStop = false;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(384, 37);
            this.label7.Name = "label7";
            this.label7.TabIndex = 127;
            this.label7.Text = "Address";
            // 
            // txtAddress
            // 
            this.txtAddress.Location = new System.Drawing.Point(444, 34);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new System.Drawing.Size(292, 20);
            this.txtAddress.TabIndex = 3;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(384, 63);
            this.label8.Name = "label8";
            this.label8.TabIndex = 128;
            this.label8.Text = "Mobile No";
            // 
            // txtMobileNo
            // 
            this.txtMobileNo.Location = new System.Drawing.Point(444, 60);
            this.txtMobileNo.Name = "txtMobileNo";
            this.txtMobileNo.Size = new System.Drawing.Size(100, 20);
            this.txtMobileNo.TabIndex = 4;
            this.txtMobileNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMobileNo_KeyPress);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(552, 63);
            this.label9.Name = "label9";
            this.label9.TabIndex = 129;
            this.label9.Text = "E-mail";
            // 
            // txtEmail
            // 
            this.txtEmail.Location = new System.Drawing.Point(598, 60);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(138, 20);
            this.txtEmail.TabIndex = 5;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(384, 89);
            this.label10.Name = "label10";
            this.label10.TabIndex = 130;
            this.label10.Text = "GSTIN";
            // 
            // txtGSTN
            // 
            this.txtGSTN.Location = new System.Drawing.Point(444, 86);
            this.txtGSTN.Name = "txtGSTN";
            this.txtGSTN.Size = new System.Drawing.Size(150, 20);
            this.txtGSTN.TabIndex = 6;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(748, 11);
            this.label11.Name = "label11";
            this.label11.TabIndex = 131;
            this.label11.Text = "Bill Type";
            // 
            // cmbBillType
            // 
            this.cmbBillType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBillType.FormattingEnabled = true;
            this.cmbBillType.Items.AddRange(new object[] {
            "GST",
            "IGST"});
            this.cmbBillType.Location = new System.Drawing.Point(820, 8);
            this.cmbBillType.Name = "cmbBillType";
            this.cmbBillType.Size = new System.Drawing.Size(110, 21);
            this.cmbBillType.TabIndex = 7;
            this.cmbBillType.Tag = "Bill Type";
            this.cmbBillType.SelectedIndexChanged += new System.EventHandler(this.cmbBillType_SelectedIndexChanged);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(748, 37);
            this.label12.Name = "label12";
            this.label12.TabIndex = 132;
            this.label12.Text = "GST Mode";
            // 
            // cmbGstInc
            // 
            this.cmbGstInc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGstInc.FormattingEnabled = true;
            this.cmbGstInc.Items.AddRange(new object[] {
            "Including GST",
            "Excluding GST"});
            this.cmbGstInc.Location = new System.Drawing.Point(820, 34);
            this.cmbGstInc.Name = "cmbGstInc";
            this.cmbGstInc.Size = new System.Drawing.Size(110, 21);
            this.cmbGstInc.TabIndex = 8;
            this.cmbGstInc.Tag = "GST Mode";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(748, 63);
            this.label13.Name = "label13";
            this.label13.TabIndex = 133;
            this.label13.Text = "Print Type";
            // 
            // cmbPrintType
            // 
            this.cmbPrintType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPrintType.FormattingEnabled = true;
            this.cmbPrintType.Items.AddRange(new object[] {
            "A4",
            "A5"});
            this.cmbPrintType.Location = new System.Drawing.Point(820, 60);
            this.cmbPrintType.Name = "cmbPrintType";
            this.cmbPrintType.Size = new System.Drawing.Size(110, 21);
            this.cmbPrintType.TabIndex = 9;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(8, 63);
            this.label14.Name = "label14";
            this.label14.TabIndex = 134;
            this.label14.Text = "A/C Type";
            // 
            // cmbACtype
            // 
            this.cmbACtype.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbACtype.FormattingEnabled = true;
            this.cmbACtype.Items.AddRange(new object[] {
            "Cash",
            "Credit"});
            this.cmbACtype.Location = new System.Drawing.Point(90, 60);
            this.cmbACtype.Name = "cmbACtype";
            this.cmbACtype.Size = new System.Drawing.Size(100, 21);
            this.cmbACtype.TabIndex = 10;
            this.cmbACtype.Tag = "A/C Type";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(196, 63);
            this.label15.Name = "label15";
            this.label15.TabIndex = 135;
            this.label15.Text = "Bill Mode";
            // 
            // cmbbillmode
            // 
            this.cmbbillmode.FormattingEnabled = true;
            this.cmbbillmode.Items.AddRange(new object[] {
            "Direct",
            "Challan"});
            this.cmbbillmode.Location = new System.Drawing.Point(276, 60);
            this.cmbbillmode.Name = "cmbbillmode";
            this.cmbbillmode.Size = new System.Drawing.Size(100, 21);
            this.cmbbillmode.TabIndex = 11;
            this.cmbbillmode.Tag = "Bill Mode";
            this.cmbbillmode.SelectedIndexChanged += new System.EventHandler(this.cmbbillmode_SelectedIndexChanged);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(8, 89);
            this.label16.Name = "label16";
            this.label16.TabIndex = 136;
            this.label16.Text = "Challan No";
            // 
            // txtChallanNo
            // 
            this.txtChallanNo.Location = new System.Drawing.Point(90, 86);
            this.txtChallanNo.Name = "txtChallanNo";
            this.txtChallanNo.Size = new System.Drawing.Size(100, 20);
            this.txtChallanNo.TabIndex = 12;
            this.txtChallanNo.Tag = "Challan No";
            this.txtChallanNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtChallanNo_KeyPress);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(196, 89);
            this.label17.Name = "label17";
            this.label17.TabIndex = 137;
            this.label17.Text = "Challan Date";
            // 
            // DtChallanDate
            // 
            this.DtChallanDate.CustomFormat = "dd-MMM-yyyy";
            this.DtChallanDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.DtChallanDate.Location = new System.Drawing.Point(276, 86);
            this.DtChallanDate.Name = "DtChallanDate";
            this.DtChallanDate.Size = new System.Drawing.Size(100, 20);
            this.DtChallanDate.TabIndex = 13;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(8, 115);
            this.label18.Name = "label18";
            this.label18.TabIndex = 138;
            this.label18.Text = "PO No";
            // 
            // txtPoNo
            // 
            this.txtPoNo.Location = new System.Drawing.Point(90, 112);
            this.txtPoNo.Name = "txtPoNo";
            this.txtPoNo.Size = new System.Drawing.Size(100, 20);
            this.txtPoNo.TabIndex = 14;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(196, 115);
            this.label19.Name = "label19";
            this.label19.TabIndex = 139;
            this.label19.Text = "PO Date";
            // 
            // DtPodate
            // 
            this.DtPodate.CustomFormat = "dd-MMM-yyyy";
            this.DtPodate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.DtPodate.Location = new System.Drawing.Point(276, 112);
            this.DtPodate.Name = "DtPodate";
            this.DtPodate.Size = new System.Drawing.Size(100, 20);
            this.DtPodate.TabIndex = 15;
            this.DtPodate.KeyUp += new System.Windows.Forms.KeyEventHandler(this.DtPodate_KeyUp);
            // 
            // btnClearDates
            // 
            this.btnClearDates.Location = new System.Drawing.Point(444, 110);
            this.btnClearDates.Name = "btnClearDates";
            this.btnClearDates.Size = new System.Drawing.Size(100, 24);
            this.btnClearDates.TabIndex = 16;
            this.btnClearDates.Text = "Clear Dates";
            this.btnClearDates.UseVisualStyleBackColor = true;
            this.btnClearDates.Click += new System.EventHandler(this.btnClearDates_Click);
            // 
            // llclose
            // 
            this.llclose.AutoSize = true;
            this.llclose.Location = new System.Drawing.Point(950, 8);
            this.llclose.Name = "llclose";
            this.llclose.TabIndex = 20;
            this.llclose.TabStop = true;
            this.llclose.Text = "Close";
            this.llclose.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llclose_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.ckbox);
            this.groupBox1.Controls.Add(this.label20);
            this.groupBox1.Controls.Add(this.txtConsinerName);
            this.groupBox1.Controls.Add(this.label21);
            this.groupBox1.Controls.Add(this.txtConsinerAddress);
            this.groupBox1.Controls.Add(this.label22);
            this.groupBox1.Controls.Add(this.txtConsinerPh);
            this.groupBox1.Controls.Add(this.label23);
            this.groupBox1.Controls.Add(this.txtTransportName);
            this.groupBox1.Controls.Add(this.label24);
            this.groupBox1.Controls.Add(this.txtPlaceSupply);
            this.groupBox1.Controls.Add(this.label25);
            this.groupBox1.Controls.Add(this.txtConNo);
            this.groupBox1.Controls.Add(this.label26);
            this.groupBox1.Controls.Add(this.txtTransPhone);
            this.groupBox1.Controls.Add(this.label27);
            this.groupBox1.Controls.Add(this.txtFreightHSN);
            this.groupBox1.Location = new System.Drawing.Point(4, 140);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(992, 72);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.Text = "Consignee / Transport";
            this.groupBox1.Enter += new System.EventHandler(this.groupBox1_Enter);
            // 
            // ckbox
            // 
            this.ckbox.AutoSize = true;
            this.ckbox.Location = new System.Drawing.Point(10, 19);
            this.ckbox.Name = "ckbox";
            this.ckbox.TabIndex = 0;
            this.ckbox.Text = "Same as Customer";
            this.ckbox.UseVisualStyleBackColor = true;
            this.ckbox.CheckedChanged += new System.EventHandler(this.ckbox_CheckedChanged);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(130, 20);
            this.label20.Name = "label20";
            this.label20.TabIndex = 109;
            this.label20.Text = "Name";
            // 
            // txtConsinerName
            // 
            this.txtConsinerName.Location = new System.Drawing.Point(170, 17);
            this.txtConsinerName.Name = "txtConsinerName";
            this.txtConsinerName.Size = new System.Drawing.Size(170, 20);
            this.txtConsinerName.TabIndex = 1;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(350, 20);
            this.label21.Name = "label21";
            this.label21.TabIndex = 110;
            this.label21.Text = "Address";
            // 
            // txtConsinerAddress
            // 
            this.txtConsinerAddress.Location = new System.Drawing.Point(400, 17);
            this.txtConsinerAddress.Name = "txtConsinerAddress";
            this.txtConsinerAddress.Size = new System.Drawing.Size(270, 20);
            this.txtConsinerAddress.TabIndex = 2;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(680, 20);
            this.label22.Name = "label22";
            this.label22.TabIndex = 111;
            this.label22.Text = "Phone";
            // 
            // txtConsinerPh
            // 
            this.txtConsinerPh.Location = new System.Drawing.Point(722, 17);
            this.txtConsinerPh.Name = "txtConsinerPh";
            this.txtConsinerPh.Size = new System.Drawing.Size(110, 20);
            this.txtConsinerPh.TabIndex = 3;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(10, 46);
            this.label23.Name = "label23";
            this.label23.TabIndex = 112;
            this.label23.Text = "Transport";
            // 
            // txtTransportName
            // 
            this.txtTransportName.Location = new System.Drawing.Point(70, 43);
            this.txtTransportName.Name = "txtTransportName";
            this.txtTransportName.Size = new System.Drawing.Size(150, 20);
            this.txtTransportName.TabIndex = 4;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(230, 46);
            this.label24.Name = "label24";
            this.label24.TabIndex = 113;
            this.label24.Text = "Place of Supply";
            // 
            // txtPlaceSupply
            // 
            this.txtPlaceSupply.Location = new System.Drawing.Point(318, 43);
            this.txtPlaceSupply.Name = "txtPlaceSupply";
            this.txtPlaceSupply.Size = new System.Drawing.Size(110, 20);
            this.txtPlaceSupply.TabIndex = 5;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(438, 46);
            this.label25.Name = "label25";
            this.label25.TabIndex = 114;
            this.label25.Text = "Consignment No";
            // 
            // txtConNo
            // 
            this.txtConNo.Location = new System.Drawing.Point(535, 43);
            this.txtConNo.Name = "txtConNo";
            this.txtConNo.Size = new System.Drawing.Size(100, 20);
            this.txtConNo.TabIndex = 6;
            this.txtConNo.TextChanged += new System.EventHandler(this.txtConNo_TextChanged);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(645, 46);
            this.label26.Name = "label26";
            this.label26.TabIndex = 115;
            this.label26.Text = "Transport Ph";
            // 
            // txtTransPhone
            // 
            this.txtTransPhone.Location = new System.Drawing.Point(717, 43);
            this.txtTransPhone.Name = "txtTransPhone";
            this.txtTransPhone.Size = new System.Drawing.Size(95, 20);
            this.txtTransPhone.TabIndex = 7;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(822, 46);
            this.label27.Name = "label27";
            this.label27.TabIndex = 116;
            this.label27.Text = "Freight HSN";
            // 
            // txtFreightHSN
            // 
            this.txtFreightHSN.Location = new System.Drawing.Point(892, 43);
            this.txtFreightHSN.Name = "txtFreightHSN";
            this.txtFreightHSN.Size = new System.Drawing.Size(90, 20);
            this.txtFreightHSN.TabIndex = 8;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(4, 216);
            this.label28.Name = "label28";
            this.label28.TabIndex = 142;
            this.label28.Text = "Item Group";
            // 
            // cmbGroup
            // 
            this.cmbGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGroup.FormattingEnabled = true;
            this.cmbGroup.Location = new System.Drawing.Point(4, 232);
            this.cmbGroup.Name = "cmbGroup";
            this.cmbGroup.Size = new System.Drawing.Size(100, 21);
            this.cmbGroup.TabIndex = 2;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(108, 216);
            this.label29.Name = "label29";
            this.label29.TabIndex = 143;
            this.label29.Text = "Model No / Item";
            // 
            // txtItemModuleNo
            // 
            this.txtItemModuleNo.Location = new System.Drawing.Point(108, 232);
            this.txtItemModuleNo.Name = "txtItemModuleNo";
            this.txtItemModuleNo.Size = new System.Drawing.Size(110, 20);
            this.txtItemModuleNo.TabIndex = 3;
            this.txtItemModuleNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtItemModuleNo_KeyPress);
            this.txtItemModuleNo.TextChanged += new System.EventHandler(this.txtItemModuleNo_TextChanged);
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(222, 216);
            this.label30.Name = "label30";
            this.label30.TabIndex = 144;
            this.label30.Text = "Item Code";
            // 
            // txtItemCode
            // 
            this.txtItemCode.Location = new System.Drawing.Point(222, 232);
            this.txtItemCode.Name = "txtItemCode";
            this.txtItemCode.ReadOnly = true;
            this.txtItemCode.Size = new System.Drawing.Size(60, 20);
            this.txtItemCode.TabIndex = 16;
            this.txtItemCode.TabStop = false;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(286, 216);
            this.label31.Name = "label31";
            this.label31.TabIndex = 145;
            this.label31.Text = "Item Name";
            // 
            // txtItemName
            // 
            this.txtItemName.Location = new System.Drawing.Point(286, 232);
            this.txtItemName.Name = "txtItemName";
            this.txtItemName.Size = new System.Drawing.Size(170, 20);
            this.txtItemName.TabIndex = 4;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(460, 216);
            this.label32.Name = "label32";
            this.label32.TabIndex = 146;
            this.label32.Text = "HSN Code";
            // 
            // txthsnno
            // 
            this.txthsnno.Location = new System.Drawing.Point(460, 232);
            this.txthsnno.Name = "txthsnno";
            this.txthsnno.Size = new System.Drawing.Size(65, 20);
            this.txthsnno.TabIndex = 5;
            this.txthsnno.Tag = "HSN Code";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(529, 216);
            this.label33.Name = "label33";
            this.label33.TabIndex = 147;
            this.label33.Text = "Qty";
            // 
            // txtQty
            // 
            this.txtQty.Location = new System.Drawing.Point(529, 232);
            this.txtQty.Name = "txtQty";
            this.txtQty.Size = new System.Drawing.Size(45, 20);
            this.txtQty.TabIndex = 6;
            this.txtQty.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtQty_KeyPress);
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(578, 216);
            this.label34.Name = "label34";
            this.label34.TabIndex = 148;
            this.label34.Text = "Rate";
            // 
            // txtMRate
            // 
            this.txtMRate.Location = new System.Drawing.Point(578, 232);
            this.txtMRate.Name = "txtMRate";
            this.txtMRate.Size = new System.Drawing.Size(70, 20);
            this.txtMRate.TabIndex = 7;
            this.txtMRate.Tag = "Rate";
            this.txtMRate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMRate_KeyPress);
            this.txtMRate.TextChanged += new System.EventHandler(this.txtMRate_TextChanged);
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(652, 216);
            this.label35.Name = "label35";
            this.label35.TabIndex = 149;
            this.label35.Text = "Sale Price";
            // 
            // txtSaleRate
            // 
            this.txtSaleRate.Location = new System.Drawing.Point(652, 232);
            this.txtSaleRate.Name = "txtSaleRate";
            this.txtSaleRate.Size = new System.Drawing.Size(70, 20);
            this.txtSaleRate.TabIndex = 8;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(726, 216);
            this.label36.Name = "label36";
            this.label36.TabIndex = 150;
            this.label36.Text = "Dis %";
            // 
            // txtDisPer
            // 
            this.txtDisPer.Location = new System.Drawing.Point(726, 232);
            this.txtDisPer.Name = "txtDisPer";
            this.txtDisPer.Size = new System.Drawing.Size(50, 20);
            this.txtDisPer.TabIndex = 9;
            this.txtDisPer.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDisPer_KeyPress);
            this.txtDisPer.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtDisPer_KeyUp);
            this.txtDisPer.TextChanged += new System.EventHandler(this.txtDisPer_TextChanged);
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(780, 216);
            this.label37.Name = "label37";
            this.label37.TabIndex = 151;
            this.label37.Text = "Dis2 %";
            // 
            // txtDisAmt
            // 
            this.txtDisAmt.Location = new System.Drawing.Point(780, 232);
            this.txtDisAmt.Name = "txtDisAmt";
            this.txtDisAmt.Size = new System.Drawing.Size(50, 20);
            this.txtDisAmt.TabIndex = 10;
            this.txtDisAmt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDisAmt_KeyPress);
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(834, 216);
            this.label38.Name = "label38";
            this.label38.TabIndex = 152;
            this.label38.Text = "GST %";
            // 
            // txtStax
            // 
            this.txtStax.FormattingEnabled = true;
            this.txtStax.Location = new System.Drawing.Point(834, 232);
            this.txtStax.Name = "txtStax";
            this.txtStax.Size = new System.Drawing.Size(55, 21);
            this.txtStax.TabIndex = 11;
            this.txtStax.Tag = "GST %";
            this.txtStax.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtStax_KeyPress);
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(893, 216);
            this.label39.Name = "label39";
            this.label39.TabIndex = 153;
            this.label39.Text = "Total";
            // 
            // txtTotal
            // 
            this.txtTotal.Location = new System.Drawing.Point(893, 232);
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.Size = new System.Drawing.Size(99, 20);
            this.txtTotal.TabIndex = 12;
            this.txtTotal.Tag = "Total";
            this.txtTotal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTotal_KeyPress);
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(4, 261);
            this.label40.Name = "label40";
            this.label40.TabIndex = 154;
            this.label40.Text = "Stock";
            // 
            // txtCurStock
            // 
            this.txtCurStock.Location = new System.Drawing.Point(44, 258);
            this.txtCurStock.Name = "txtCurStock";
            this.txtCurStock.ReadOnly = true;
            this.txtCurStock.Size = new System.Drawing.Size(55, 20);
            this.txtCurStock.TabIndex = 17;
            this.txtCurStock.TabStop = false;
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(107, 261);
            this.label41.Name = "label41";
            this.label41.TabIndex = 155;
            this.label41.Text = "Min Stock";
            // 
            // txtMinStock
            // 
            this.txtMinStock.Location = new System.Drawing.Point(162, 258);
            this.txtMinStock.Name = "txtMinStock";
            this.txtMinStock.ReadOnly = true;
            this.txtMinStock.Size = new System.Drawing.Size(55, 20);
            this.txtMinStock.TabIndex = 18;
            this.txtMinStock.TabStop = false;
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(225, 261);
            this.label42.Name = "label42";
            this.label42.TabIndex = 156;
            this.label42.Text = "MRP";
            // 
            // txtMrp
            // 
            this.txtMrp.Location = new System.Drawing.Point(256, 258);
            this.txtMrp.Name = "txtMrp";
            this.txtMrp.ReadOnly = true;
            this.txtMrp.Size = new System.Drawing.Size(65, 20);
            this.txtMrp.TabIndex = 19;
            this.txtMrp.TabStop = false;
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(329, 261);
            this.label43.Name = "label43";
            this.label43.TabIndex = 157;
            this.label43.Text = "Pur. Price";
            // 
            // txtPurprice
            // 
            this.txtPurprice.Location = new System.Drawing.Point(388, 258);
            this.txtPurprice.Name = "txtPurprice";
            this.txtPurprice.ReadOnly = true;
            this.txtPurprice.Size = new System.Drawing.Size(70, 20);
            this.txtPurprice.TabIndex = 20;
            this.txtPurprice.TabStop = false;
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(470, 261);
            this.label44.Name = "label44";
            this.label44.TabIndex = 158;
            this.label44.Text = "IMEI No";
            // 
            // txtImeiNo
            // 
            this.txtImeiNo.Location = new System.Drawing.Point(518, 258);
            this.txtImeiNo.Name = "txtImeiNo";
            this.txtImeiNo.Size = new System.Drawing.Size(125, 20);
            this.txtImeiNo.TabIndex = 13;
            this.txtImeiNo.Tag = "IMEI No";
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(651, 261);
            this.label45.Name = "label45";
            this.label45.TabIndex = 159;
            this.label45.Text = "Battery No";
            // 
            // txtBatteryNo
            // 
            this.txtBatteryNo.Location = new System.Drawing.Point(712, 258);
            this.txtBatteryNo.Name = "txtBatteryNo";
            this.txtBatteryNo.Size = new System.Drawing.Size(100, 20);
            this.txtBatteryNo.TabIndex = 14;
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(820, 261);
            this.label46.Name = "label46";
            this.label46.TabIndex = 160;
            this.label46.Text = "Charger No";
            // 
            // txtChergerNo
            // 
            this.txtChergerNo.Location = new System.Drawing.Point(885, 258);
            this.txtChergerNo.Name = "txtChergerNo";
            this.txtChergerNo.Size = new System.Drawing.Size(107, 20);
            this.txtChergerNo.TabIndex = 15;
            this.txtChergerNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtChergerNo_KeyPress);
            // 
            // LV
            // 
            this.LV.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chSrNo,
            this.chItemCode,
            this.chModelNo,
            this.chItemName,
            this.chHsn,
            this.chQty,
            this.chRate,
            this.chSalePrice,
            this.chDisPer,
            this.chDisAmt,
            this.chGstPer,
            this.chTotal});
            this.LV.FullRowSelect = true;
            this.LV.GridLines = true;
            this.LV.HideSelection = false;
            this.LV.Location = new System.Drawing.Point(4, 284);
            this.LV.Name = "LV";
            this.LV.Size = new System.Drawing.Size(740, 150);
            this.LV.TabIndex = 21;
            this.LV.UseCompatibleStateImageBehavior = false;
            this.LV.View = System.Windows.Forms.View.Details;
            this.LV.DoubleClick += new System.EventHandler(this.LV_DoubleClick);
            this.LV.SelectedIndexChanged += new System.EventHandler(this.LV_SelectedIndexChanged);
            // 
            // chSrNo
            // 
            this.chSrNo.Text = "Sr.";
            this.chSrNo.Width = 30;
            // 
            // chItemCode
            // 
            this.chItemCode.Text = "Item Code";
            this.chItemCode.Width = 60;
            // 
            // chModelNo
            // 
            this.chModelNo.Text = "Model No";
            this.chModelNo.Width = 80;
            // 
            // chItemName
            // 
            this.chItemName.Text = "Item Name";
            this.chItemName.Width = 130;
            // 
            // chHsn
            // 
            this.chHsn.Text = "HSN";
            this.chHsn.Width = 60;
            // 
            // chQty
            // 
            this.chQty.Text = "Qty";
            this.chQty.Width = 45;
            // 
            // chRate
            // 
            this.chRate.Text = "Rate";
            this.chRate.Width = 60;
            // 
            // chSalePrice
            // 
            this.chSalePrice.Text = "Sale Price";
            this.chSalePrice.Width = 60;
            // 
            // chDisPer
            // 
            this.chDisPer.Text = "Dis %";
            this.chDisPer.Width = 45;
            // 
            // chDisAmt
            // 
            this.chDisAmt.Text = "Dis2 %";
            this.chDisAmt.Width = 45;
            // 
            // chGstPer
            // 
            this.chGstPer.Text = "GST %";
            this.chGstPer.Width = 45;
            // 
            // chTotal
            // 
            this.chTotal.Text = "Total";
            this.chTotal.Width = 70;
            // 
            // listView
            // 
            this.listView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chSerSrNo,
            this.chSerItemCode,
            this.chSerModelNo,
            this.chSerImeiNo,
            this.chSerBatteryNo,
            this.chSerChargerNo});
            this.listView.FullRowSelect = true;
            this.listView.GridLines = true;
            this.listView.HideSelection = false;
            this.listView.Location = new System.Drawing.Point(748, 284);
            this.listView.Name = "listView";
            this.listView.Size = new System.Drawing.Size(244, 150);
            this.listView.TabIndex = 22;
            this.listView.UseCompatibleStateImageBehavior = false;
            this.listView.View = System.Windows.Forms.View.Details;
            // 
            // chSerSrNo
            // 
            this.chSerSrNo.Text = "Sr.";
            this.chSerSrNo.Width = 30;
            // 
            // chSerItemCode
            // 
            this.chSerItemCode.Text = "Item Code";
            this.chSerItemCode.Width = 0;
            // 
            // chSerModelNo
            // 
            this.chSerModelNo.Text = "Model No";
            this.chSerModelNo.Width = 0;
            // 
            // chSerImeiNo
            // 
            this.chSerImeiNo.Text = "IMEI No";
            this.chSerImeiNo.Width = 90;
            // 
            // chSerBatteryNo
            // 
            this.chSerBatteryNo.Text = "Battery No";
            this.chSerBatteryNo.Width = 60;
            // 
            // chSerChargerNo
            // 
            this.chSerChargerNo.Text = "Charger No";
            this.chSerChargerNo.Width = 60;
            // 
            // pnlEdit
            // 
            this.pnlEdit.Controls.Add(this.label47);
            this.pnlEdit.Controls.Add(this.txtSearchEstNo);
            this.pnlEdit.Controls.Add(this.btnClsedit);
            this.pnlEdit.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlEdit.Location = new System.Drawing.Point(240, 324);
            this.pnlEdit.Name = "pnlEdit";
            this.pnlEdit.Size = new System.Drawing.Size(520, 76);
            this.pnlEdit.TabIndex = 41;
            this.pnlEdit.Visible = false;
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(10, 10);
            this.label47.Name = "label47";
            this.label47.TabIndex = 102;
            this.label47.Text = "Search Bill No / Customer Name / Mobile No (Enter)";
            // 
            // txtSearchEstNo
            // 
            this.txtSearchEstNo.Location = new System.Drawing.Point(10, 32);
            this.txtSearchEstNo.Name = "txtSearchEstNo";
            this.txtSearchEstNo.Size = new System.Drawing.Size(400, 20);
            this.txtSearchEstNo.TabIndex = 0;
            this.txtSearchEstNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSearchEstNo_KeyPress);
            // 
            // btnClsedit
            // 
            this.btnClsedit.Location = new System.Drawing.Point(420, 30);
            this.btnClsedit.Name = "btnClsedit";
            this.btnClsedit.Size = new System.Drawing.Size(85, 24);
            this.btnClsedit.TabIndex = 1;
            this.btnClsedit.Text = "Close";
            this.btnClsedit.UseVisualStyleBackColor = true;
            this.btnClsedit.Click += new System.EventHandler(this.btnClsedit_Click);
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(4, 443);
            this.label48.Name = "label48";
            this.label48.TabIndex = 161;
            this.label48.Text = "Total Qty";
            // 
            // txtTotalQut
            // 
            this.txtTotalQut.Location = new System.Drawing.Point(88, 440);
            this.txtTotalQut.Name = "txtTotalQut";
            this.txtTotalQut.ReadOnly = true;
            this.txtTotalQut.Size = new System.Drawing.Size(76, 20);
            this.txtTotalQut.TabIndex = 32;
            this.txtTotalQut.TabStop = false;
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(169, 443);
            this.label49.Name = "label49";
            this.label49.TabIndex = 162;
            this.label49.Text = "Total Amount";
            // 
            // txtTotalAmount
            // 
            this.txtTotalAmount.Location = new System.Drawing.Point(253, 440);
            this.txtTotalAmount.Name = "txtTotalAmount";
            this.txtTotalAmount.ReadOnly = true;
            this.txtTotalAmount.Size = new System.Drawing.Size(76, 20);
            this.txtTotalAmount.TabIndex = 33;
            this.txtTotalAmount.TabStop = false;
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(334, 443);
            this.label50.Name = "label50";
            this.label50.TabIndex = 163;
            this.label50.Text = "Discount";
            // 
            // txtTotDisAmount
            // 
            this.txtTotDisAmount.Location = new System.Drawing.Point(418, 440);
            this.txtTotDisAmount.Name = "txtTotDisAmount";
            this.txtTotDisAmount.ReadOnly = true;
            this.txtTotDisAmount.Size = new System.Drawing.Size(76, 20);
            this.txtTotDisAmount.TabIndex = 34;
            this.txtTotDisAmount.TabStop = false;
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(499, 443);
            this.label51.Name = "label51";
            this.label51.TabIndex = 164;
            this.label51.Text = "Total GST";
            // 
            // txtTotGst
            // 
            this.txtTotGst.Location = new System.Drawing.Point(583, 440);
            this.txtTotGst.Name = "txtTotGst";
            this.txtTotGst.Size = new System.Drawing.Size(76, 20);
            this.txtTotGst.TabIndex = 23;
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Location = new System.Drawing.Point(664, 443);
            this.label52.Name = "label52";
            this.label52.TabIndex = 165;
            this.label52.Text = "CGST";
            // 
            // txtCGST
            // 
            this.txtCGST.Location = new System.Drawing.Point(748, 440);
            this.txtCGST.Name = "txtCGST";
            this.txtCGST.ReadOnly = true;
            this.txtCGST.Size = new System.Drawing.Size(76, 20);
            this.txtCGST.TabIndex = 35;
            this.txtCGST.TabStop = false;
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Location = new System.Drawing.Point(829, 443);
            this.label53.Name = "label53";
            this.label53.TabIndex = 166;
            this.label53.Text = "SGST";
            // 
            // txtSGST
            // 
            this.txtSGST.Location = new System.Drawing.Point(913, 440);
            this.txtSGST.Name = "txtSGST";
            this.txtSGST.ReadOnly = true;
            this.txtSGST.Size = new System.Drawing.Size(76, 20);
            this.txtSGST.TabIndex = 36;
            this.txtSGST.TabStop = false;
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Location = new System.Drawing.Point(4, 469);
            this.label54.Name = "label54";
            this.label54.TabIndex = 167;
            this.label54.Text = "IGST %";
            // 
            // txtIGSTPer
            // 
            this.txtIGSTPer.Location = new System.Drawing.Point(88, 466);
            this.txtIGSTPer.Name = "txtIGSTPer";
            this.txtIGSTPer.Size = new System.Drawing.Size(76, 20);
            this.txtIGSTPer.TabIndex = 24;
            this.txtIGSTPer.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtIGSTPer_KeyPress);
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Location = new System.Drawing.Point(169, 469);
            this.label55.Name = "label55";
            this.label55.TabIndex = 168;
            this.label55.Text = "IGST Amount";
            // 
            // txtIGSTAmount
            // 
            this.txtIGSTAmount.Location = new System.Drawing.Point(253, 466);
            this.txtIGSTAmount.Name = "txtIGSTAmount";
            this.txtIGSTAmount.Size = new System.Drawing.Size(76, 20);
            this.txtIGSTAmount.TabIndex = 25;
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Location = new System.Drawing.Point(334, 469);
            this.label56.Name = "label56";
            this.label56.TabIndex = 169;
            this.label56.Text = "Other Amount";
            // 
            // txtOtherAmount
            // 
            this.txtOtherAmount.Location = new System.Drawing.Point(418, 466);
            this.txtOtherAmount.Name = "txtOtherAmount";
            this.txtOtherAmount.Size = new System.Drawing.Size(76, 20);
            this.txtOtherAmount.TabIndex = 26;
            this.txtOtherAmount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtOtherAmount_KeyPress);
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Location = new System.Drawing.Point(499, 469);
            this.label57.Name = "label57";
            this.label57.TabIndex = 170;
            this.label57.Text = "Freight %";
            // 
            // cmbFreigst
            // 
            this.cmbFreigst.FormattingEnabled = true;
            this.cmbFreigst.Location = new System.Drawing.Point(583, 466);
            this.cmbFreigst.Name = "cmbFreigst";
            this.cmbFreigst.Size = new System.Drawing.Size(76, 21);
            this.cmbFreigst.TabIndex = 27;
            this.cmbFreigst.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbFreigst_KeyPress);
            this.cmbFreigst.SelectedIndexChanged += new System.EventHandler(this.cmbFreigst_SelectedIndexChanged);
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Location = new System.Drawing.Point(664, 469);
            this.label58.Name = "label58";
            this.label58.TabIndex = 171;
            this.label58.Text = "Freight";
            // 
            // txtFreighst
            // 
            this.txtFreighst.Location = new System.Drawing.Point(748, 466);
            this.txtFreighst.Name = "txtFreighst";
            this.txtFreighst.Size = new System.Drawing.Size(76, 20);
            this.txtFreighst.TabIndex = 28;
            this.txtFreighst.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtFreighst_KeyPress);
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Location = new System.Drawing.Point(4, 495);
            this.label59.Name = "label59";
            this.label59.TabIndex = 172;
            this.label59.Text = "Packing";
            // 
            // txtPacking
            // 
            this.txtPacking.Location = new System.Drawing.Point(88, 492);
            this.txtPacking.Name = "txtPacking";
            this.txtPacking.Size = new System.Drawing.Size(76, 20);
            this.txtPacking.TabIndex = 29;
            this.txtPacking.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPacking_KeyPress);
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Location = new System.Drawing.Point(169, 495);
            this.label60.Name = "label60";
            this.label60.TabIndex = 173;
            this.label60.Text = "Packing %";
            // 
            // cmbPackingGst
            // 
            this.cmbPackingGst.FormattingEnabled = true;
            this.cmbPackingGst.Location = new System.Drawing.Point(253, 492);
            this.cmbPackingGst.Name = "cmbPackingGst";
            this.cmbPackingGst.Size = new System.Drawing.Size(76, 21);
            this.cmbPackingGst.TabIndex = 30;
            this.cmbPackingGst.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbPackingGst_KeyPress);
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.Location = new System.Drawing.Point(829, 469);
            this.label61.Name = "label61";
            this.label61.TabIndex = 174;
            this.label61.Text = "Round Off";
            // 
            // txtRoundOff
            // 
            this.txtRoundOff.Location = new System.Drawing.Point(913, 466);
            this.txtRoundOff.Name = "txtRoundOff";
            this.txtRoundOff.ReadOnly = true;
            this.txtRoundOff.Size = new System.Drawing.Size(76, 20);
            this.txtRoundOff.TabIndex = 37;
            this.txtRoundOff.TabStop = false;
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.Location = new System.Drawing.Point(334, 495);
            this.label62.Name = "label62";
            this.label62.TabIndex = 175;
            this.label62.Text = "Narration";
            // 
            // txtNarration
            // 
            this.txtNarration.Location = new System.Drawing.Point(418, 492);
            this.txtNarration.Name = "txtNarration";
            this.txtNarration.Size = new System.Drawing.Size(241, 20);
            this.txtNarration.TabIndex = 31;
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.Location = new System.Drawing.Point(664, 495);
            this.label63.Name = "label63";
            this.label63.TabIndex = 176;
            this.label63.Text = "Grand Total";
            // 
            // txtGrandTotal
            // 
            this.txtGrandTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtGrandTotal.Location = new System.Drawing.Point(748, 492);
            this.txtGrandTotal.Name = "txtGrandTotal";
            this.txtGrandTotal.ReadOnly = true;
            this.txtGrandTotal.Size = new System.Drawing.Size(241, 20);
            this.txtGrandTotal.TabIndex = 38;
            this.txtGrandTotal.TabStop = false;
            this.txtGrandTotal.Tag = "Grand Total";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.label64);
            this.panel2.Controls.Add(this.txtPreviDueAmt);
            this.panel2.Controls.Add(this.label65);
            this.panel2.Controls.Add(this.txtDueAmount);
            this.panel2.Controls.Add(this.label66);
            this.panel2.Controls.Add(this.txtDue2);
            this.panel2.Controls.Add(this.label67);
            this.panel2.Controls.Add(this.txtgrand2);
            this.panel2.Controls.Add(this.label68);
            this.panel2.Controls.Add(this.txtDueamt);
            this.panel2.Controls.Add(this.label69);
            this.panel2.Controls.Add(this.PurRate);
            this.panel2.Controls.Add(this.label70);
            this.panel2.Controls.Add(this.txtSaleid);
            this.panel2.Location = new System.Drawing.Point(4, 520);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(992, 26);
            this.panel2.TabIndex = 39;
            this.panel2.Visible = false;
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.Location = new System.Drawing.Point(2, 6);
            this.label64.Name = "label64";
            this.label64.TabIndex = 107;
            this.label64.Text = "Prev. Due";
            // 
            // txtPreviDueAmt
            // 
            this.txtPreviDueAmt.Location = new System.Drawing.Point(66, 3);
            this.txtPreviDueAmt.Name = "txtPreviDueAmt";
            this.txtPreviDueAmt.ReadOnly = true;
            this.txtPreviDueAmt.Size = new System.Drawing.Size(70, 20);
            this.txtPreviDueAmt.TabIndex = 0;
            this.txtPreviDueAmt.TabStop = false;
            // 
            // label65
            // 
            this.label65.AutoSize = true;
            this.label65.Location = new System.Drawing.Point(142, 6);
            this.label65.Name = "label65";
            this.label65.TabIndex = 108;
            this.label65.Text = "Due Amount";
            // 
            // txtDueAmount
            // 
            this.txtDueAmount.Location = new System.Drawing.Point(206, 3);
            this.txtDueAmount.Name = "txtDueAmount";
            this.txtDueAmount.ReadOnly = true;
            this.txtDueAmount.Size = new System.Drawing.Size(70, 20);
            this.txtDueAmount.TabIndex = 1;
            this.txtDueAmount.TabStop = false;
            // 
            // label66
            // 
            this.label66.AutoSize = true;
            this.label66.Location = new System.Drawing.Point(282, 6);
            this.label66.Name = "label66";
            this.label66.TabIndex = 109;
            this.label66.Text = "Due";
            // 
            // txtDue2
            // 
            this.txtDue2.Location = new System.Drawing.Point(346, 3);
            this.txtDue2.Name = "txtDue2";
            this.txtDue2.ReadOnly = true;
            this.txtDue2.Size = new System.Drawing.Size(70, 20);
            this.txtDue2.TabIndex = 2;
            this.txtDue2.TabStop = false;
            // 
            // label67
            // 
            this.label67.AutoSize = true;
            this.label67.Location = new System.Drawing.Point(422, 6);
            this.label67.Name = "label67";
            this.label67.TabIndex = 110;
            this.label67.Text = "Saved Total";
            // 
            // txtgrand2
            // 
            this.txtgrand2.Location = new System.Drawing.Point(486, 3);
            this.txtgrand2.Name = "txtgrand2";
            this.txtgrand2.ReadOnly = true;
            this.txtgrand2.Size = new System.Drawing.Size(70, 20);
            this.txtgrand2.TabIndex = 3;
            this.txtgrand2.TabStop = false;
            // 
            // label68
            // 
            this.label68.AutoSize = true;
            this.label68.Location = new System.Drawing.Point(562, 6);
            this.label68.Name = "label68";
            this.label68.TabIndex = 111;
            this.label68.Text = "Due Amt";
            // 
            // txtDueamt
            // 
            this.txtDueamt.Location = new System.Drawing.Point(626, 3);
            this.txtDueamt.Name = "txtDueamt";
            this.txtDueamt.ReadOnly = true;
            this.txtDueamt.Size = new System.Drawing.Size(70, 20);
            this.txtDueamt.TabIndex = 4;
            this.txtDueamt.TabStop = false;
            // 
            // label69
            // 
            this.label69.AutoSize = true;
            this.label69.Location = new System.Drawing.Point(702, 6);
            this.label69.Name = "label69";
            this.label69.TabIndex = 112;
            this.label69.Text = "Pur. Rate";
            // 
            // PurRate
            // 
            this.PurRate.Location = new System.Drawing.Point(766, 3);
            this.PurRate.Name = "PurRate";
            this.PurRate.ReadOnly = true;
            this.PurRate.Size = new System.Drawing.Size(70, 20);
            this.PurRate.TabIndex = 5;
            this.PurRate.TabStop = false;
            // 
            // label70
            // 
            this.label70.AutoSize = true;
            this.label70.Location = new System.Drawing.Point(842, 6);
            this.label70.Name = "label70";
            this.label70.TabIndex = 113;
            this.label70.Text = "Sale Id";
            // 
            // txtSaleid
            // 
            this.txtSaleid.Location = new System.Drawing.Point(906, 3);
            this.txtSaleid.Name = "txtSaleid";
            this.txtSaleid.ReadOnly = true;
            this.txtSaleid.Size = new System.Drawing.Size(70, 20);
            this.txtSaleid.TabIndex = 6;
            this.txtSaleid.TabStop = false;
            // 
            // panelEx1
            // 
            this.panelEx1.Controls.Add(this.btnSave);
            this.panelEx1.Controls.Add(this.btnDelete);
            this.panelEx1.Controls.Add(this.btnCancel);
            this.panelEx1.Controls.Add(this.btnPrint);
            this.panelEx1.Controls.Add(this.btnView);
            this.panelEx1.Controls.Add(this.btnRefresh);
            this.panelEx1.Controls.Add(this.btnClose);
            this.panelEx1.Location = new System.Drawing.Point(0, 548);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(1000, 40);
            this.panelEx1.TabIndex = 40;
            this.panelEx1.Click += new System.EventHandler(this.panelEx1_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(8, 6);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(90, 28);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "&Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(104, 6);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(90, 28);
            this.btnDelete.TabIndex = 1;
            this.btnDelete.Text = "&Delete";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(200, 6);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(90, 28);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Cancel Bill";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(296, 6);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(90, 28);
            this.btnPrint.TabIndex = 3;
            this.btnPrint.Text = "&Print";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnView
            // 
            this.btnView.Location = new System.Drawing.Point(392, 6);
            this.btnView.Name = "btnView";
            this.btnView.Size = new System.Drawing.Size(90, 28);
            this.btnView.TabIndex = 4;
            this.btnView.Text = "Vi&ew";
            this.btnView.UseVisualStyleBackColor = true;
            this.btnView.Click += new System.EventHandler(this.btnView_Click);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Location = new System.Drawing.Point(488, 6);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(90, 28);
            this.btnRefresh.TabIndex = 5;
            this.btnRefresh.Text = "&Refresh";
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(902, 6);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(90, 28);
            this.btnClose.TabIndex = 6;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // Frm_Sale_Invoice
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 588);
            this.Controls.Add(this.pnlEdit);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label28);
            this.Controls.Add(this.cmbGroup);
            this.Controls.Add(this.label29);
            this.Controls.Add(this.txtItemModuleNo);
            this.Controls.Add(this.label30);
            this.Controls.Add(this.txtItemCode);
            this.Controls.Add(this.label31);
            this.Controls.Add(this.txtItemName);
            this.Controls.Add(this.label32);
            this.Controls.Add(this.txthsnno);
            this.Controls.Add(this.label33);
            this.Controls.Add(this.txtQty);
            this.Controls.Add(this.label34);
            this.Controls.Add(this.txtMRate);
            this.Controls.Add(this.label35);
            this.Controls.Add(this.txtSaleRate);
            this.Controls.Add(this.label36);
            this.Controls.Add(this.txtDisPer);
            this.Controls.Add(this.label37);
            this.Controls.Add(this.txtDisAmt);
            this.Controls.Add(this.label38);
            this.Controls.Add(this.txtStax);
            this.Controls.Add(this.label39);
            this.Controls.Add(this.txtTotal);
            this.Controls.Add(this.label40);
            this.Controls.Add(this.txtCurStock);
            this.Controls.Add(this.label41);
            this.Controls.Add(this.txtMinStock);
            this.Controls.Add(this.label42);
            this.Controls.Add(this.txtMrp);
            this.Controls.Add(this.label43);
            this.Controls.Add(this.txtPurprice);
            this.Controls.Add(this.label44);
            this.Controls.Add(this.txtImeiNo);
            this.Controls.Add(this.label45);
            this.Controls.Add(this.txtBatteryNo);
            this.Controls.Add(this.label46);
            this.Controls.Add(this.txtChergerNo);
            this.Controls.Add(this.LV);
            this.Controls.Add(this.listView);
            this.Controls.Add(this.label48);
            this.Controls.Add(this.txtTotalQut);
            this.Controls.Add(this.label49);
            this.Controls.Add(this.txtTotalAmount);
            this.Controls.Add(this.label50);
            this.Controls.Add(this.txtTotDisAmount);
            this.Controls.Add(this.label51);
            this.Controls.Add(this.txtTotGst);
            this.Controls.Add(this.label52);
            this.Controls.Add(this.txtCGST);
            this.Controls.Add(this.label53);
            this.Controls.Add(this.txtSGST);
            this.Controls.Add(this.label54);
            this.Controls.Add(this.txtIGSTPer);
            this.Controls.Add(this.label55);
            this.Controls.Add(this.txtIGSTAmount);
            this.Controls.Add(this.label56);
            this.Controls.Add(this.txtOtherAmount);
            this.Controls.Add(this.label57);
            this.Controls.Add(this.cmbFreigst);
            this.Controls.Add(this.label58);
            this.Controls.Add(this.txtFreighst);
            this.Controls.Add(this.label59);
            this.Controls.Add(this.txtPacking);
            this.Controls.Add(this.label60);
            this.Controls.Add(this.cmbPackingGst);
            this.Controls.Add(this.label61);
            this.Controls.Add(this.txtRoundOff);
            this.Controls.Add(this.label62);
            this.Controls.Add(this.txtNarration);
            this.Controls.Add(this.label63);
            this.Controls.Add(this.txtGrandTotal);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panelEx1);
            this.KeyPreview = true;
            this.Name = "Frm_Sale_Invoice";
            this.Text = "Sale Invoice";
            this.Activated += new System.EventHandler(this.Frm_Sale_Invoice_Activated);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Frm_Sale_Invoice_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Frm_Sale_Invoice_FormClosing);
            this.Load += new System.EventHandler(this.Frm_Sale_Invoice_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Frm_Sale_Invoice_KeyPress);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Frm_Sale_Invoice_KeyUp);
            this.panelEx1.ResumeLayout(false);
            this.panelEx1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.pnlEdit.ResumeLayout(false);
            this.pnlEdit.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.DateTimePicker EstimateDate;
        private System.Windows.Forms.Label label2;
        public DevComponents.DotNetBar.Controls.TextBoxX txtEstimateNo;
        private System.Windows.Forms.Label label3;
        public DevComponents.DotNetBar.Controls.TextBoxX txtCustomerName;
        private System.Windows.Forms.Label label4;
        public System.Windows.Forms.TextBox TxtCustCode;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtsoudano;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtsoudadate;
        private System.Windows.Forms.Label label7;
        public DevComponents.DotNetBar.Controls.TextBoxX txtAddress;
        private System.Windows.Forms.Label label8;
        public DevComponents.DotNetBar.Controls.TextBoxX txtMobileNo;
        private System.Windows.Forms.Label label9;
        public System.Windows.Forms.TextBox txtEmail;
        private System.Windows.Forms.Label label10;
        public System.Windows.Forms.TextBox txtGSTN;
        private System.Windows.Forms.Label label11;
        public System.Windows.Forms.ComboBox cmbBillType;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.ComboBox cmbGstInc;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.ComboBox cmbPrintType;
        private System.Windows.Forms.Label label14;
        public System.Windows.Forms.ComboBox cmbACtype;
        private System.Windows.Forms.Label label15;
        public System.Windows.Forms.ComboBox cmbbillmode;
        private System.Windows.Forms.Label label16;
        public System.Windows.Forms.TextBox txtChallanNo;
        private System.Windows.Forms.Label label17;
        public System.Windows.Forms.DateTimePicker DtChallanDate;
        private System.Windows.Forms.Label label18;
        public System.Windows.Forms.TextBox txtPoNo;
        private System.Windows.Forms.Label label19;
        public System.Windows.Forms.DateTimePicker DtPodate;
        private System.Windows.Forms.Button btnClearDates;
        private System.Windows.Forms.LinkLabel llclose;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox ckbox;
        private System.Windows.Forms.Label label20;
        public DevComponents.DotNetBar.Controls.TextBoxX txtConsinerName;
        private System.Windows.Forms.Label label21;
        public DevComponents.DotNetBar.Controls.TextBoxX txtConsinerAddress;
        private System.Windows.Forms.Label label22;
        public DevComponents.DotNetBar.Controls.TextBoxX txtConsinerPh;
        private System.Windows.Forms.Label label23;
        public System.Windows.Forms.TextBox txtTransportName;
        private System.Windows.Forms.Label label24;
        public System.Windows.Forms.TextBox txtPlaceSupply;
        private System.Windows.Forms.Label label25;
        public System.Windows.Forms.TextBox txtConNo;
        private System.Windows.Forms.Label label26;
        public System.Windows.Forms.TextBox txtTransPhone;
        private System.Windows.Forms.Label label27;
        public System.Windows.Forms.TextBox txtFreightHSN;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.ComboBox cmbGroup;
        private System.Windows.Forms.Label label29;
        public System.Windows.Forms.TextBox txtItemModuleNo;
        private System.Windows.Forms.Label label30;
        public System.Windows.Forms.TextBox txtItemCode;
        private System.Windows.Forms.Label label31;
        public System.Windows.Forms.TextBox txtItemName;
        private System.Windows.Forms.Label label32;
        public System.Windows.Forms.TextBox txthsnno;
        private System.Windows.Forms.Label label33;
        public DevComponents.DotNetBar.Controls.TextBoxX txtQty;
        private System.Windows.Forms.Label label34;
        public DevComponents.DotNetBar.Controls.TextBoxX txtMRate;
        private System.Windows.Forms.Label label35;
        public DevComponents.DotNetBar.Controls.TextBoxX txtSaleRate;
        private System.Windows.Forms.Label label36;
        public DevComponents.DotNetBar.Controls.TextBoxX txtDisPer;
        private System.Windows.Forms.Label label37;
        public DevComponents.DotNetBar.Controls.TextBoxX txtDisAmt;
        private System.Windows.Forms.Label label38;
        public System.Windows.Forms.ComboBox txtStax;
        private System.Windows.Forms.Label label39;
        private DevComponents.DotNetBar.Controls.TextBoxX txtTotal;
        private System.Windows.Forms.Label label40;
        public System.Windows.Forms.TextBox txtCurStock;
        private System.Windows.Forms.Label label41;
        public System.Windows.Forms.TextBox txtMinStock;
        private System.Windows.Forms.Label label42;
        public System.Windows.Forms.TextBox txtMrp;
        private System.Windows.Forms.Label label43;
        public System.Windows.Forms.TextBox txtPurprice;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.TextBox txtImeiNo;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.TextBox txtBatteryNo;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.TextBox txtChergerNo;
        public System.Windows.Forms.ListView LV;
        private System.Windows.Forms.ColumnHeader chSrNo;
        private System.Windows.Forms.ColumnHeader chItemCode;
        private System.Windows.Forms.ColumnHeader chModelNo;
        private System.Windows.Forms.ColumnHeader chItemName;
        private System.Windows.Forms.ColumnHeader chHsn;
        private System.Windows.Forms.ColumnHeader chQty;
        private System.Windows.Forms.ColumnHeader chRate;
        private System.Windows.Forms.ColumnHeader chSalePrice;
        private System.Windows.Forms.ColumnHeader chDisPer;
        private System.Windows.Forms.ColumnHeader chDisAmt;
        private System.Windows.Forms.ColumnHeader chGstPer;
        private System.Windows.Forms.ColumnHeader chTotal;
        private System.Windows.Forms.ListView listView;
        private System.Windows.Forms.ColumnHeader chSerSrNo;
        private System.Windows.Forms.ColumnHeader chSerItemCode;
        private System.Windows.Forms.ColumnHeader chSerModelNo;
        private System.Windows.Forms.ColumnHeader chSerImeiNo;
        private System.Windows.Forms.ColumnHeader chSerBatteryNo;
        private System.Windows.Forms.ColumnHeader chSerChargerNo;
        public System.Windows.Forms.Panel pnlEdit;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.TextBox txtSearchEstNo;
        private System.Windows.Forms.Button btnClsedit;
        private System.Windows.Forms.Label label48;
        public System.Windows.Forms.TextBox txtTotalQut;
        private System.Windows.Forms.Label label49;
        public System.Windows.Forms.TextBox txtTotalAmount;
        private System.Windows.Forms.Label label50;
        public System.Windows.Forms.TextBox txtTotDisAmount;
        private System.Windows.Forms.Label label51;
        public System.Windows.Forms.TextBox txtTotGst;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.TextBox txtCGST;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.TextBox txtSGST;
        private System.Windows.Forms.Label label54;
        public System.Windows.Forms.TextBox txtIGSTPer;
        private System.Windows.Forms.Label label55;
        public System.Windows.Forms.TextBox txtIGSTAmount;
        private System.Windows.Forms.Label label56;
        public System.Windows.Forms.TextBox txtOtherAmount;
        private System.Windows.Forms.Label label57;
        public System.Windows.Forms.ComboBox cmbFreigst;
        private System.Windows.Forms.Label label58;
        public System.Windows.Forms.TextBox txtFreighst;
        private System.Windows.Forms.Label label59;
        public System.Windows.Forms.TextBox txtPacking;
        private System.Windows.Forms.Label label60;
        public System.Windows.Forms.ComboBox cmbPackingGst;
        private System.Windows.Forms.Label label61;
        public System.Windows.Forms.TextBox txtRoundOff;
        private System.Windows.Forms.Label label62;
        public System.Windows.Forms.TextBox txtNarration;
        private System.Windows.Forms.Label label63;
        public System.Windows.Forms.TextBox txtGrandTotal;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label64;
        private System.Windows.Forms.TextBox txtPreviDueAmt;
        private System.Windows.Forms.Label label65;
        private System.Windows.Forms.TextBox txtDueAmount;
        private System.Windows.Forms.Label label66;
        public System.Windows.Forms.TextBox txtDue2;
        private System.Windows.Forms.Label label67;
        public System.Windows.Forms.TextBox txtgrand2;
        private System.Windows.Forms.Label label68;
        private System.Windows.Forms.TextBox txtDueamt;
        private System.Windows.Forms.Label label69;
        private System.Windows.Forms.TextBox PurRate;
        private System.Windows.Forms.Label label70;
        public System.Windows.Forms.TextBox txtSaleid;
        private System.Windows.Forms.Panel panelEx1;
        public System.Windows.Forms.Button btnSave;
        public System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnCancel;
        public System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.Button btnView;
        private System.Windows.Forms.Button btnRefresh;
        public System.Windows.Forms.Button btnClose;
    }
}
