namespace TorleLix.TRANSACTION
{
    partial class Frm_Sale_Invoice_Return
    {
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
            this.pnlEdit = new System.Windows.Forms.Panel();
            this.lblSearchEstNo = new System.Windows.Forms.Label();
            this.txtSearchEstNo = new System.Windows.Forms.TextBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblImeiNo = new System.Windows.Forms.Label();
            this.txtImeiNo = new System.Windows.Forms.TextBox();
            this.lblBatteryNo = new System.Windows.Forms.Label();
            this.txtBatteryNo = new System.Windows.Forms.TextBox();
            this.lblChergerNo = new System.Windows.Forms.Label();
            this.txtChergerNo = new System.Windows.Forms.TextBox();
            this.listView = new System.Windows.Forms.ListView();
            this.colSerSlNo = new System.Windows.Forms.ColumnHeader();
            this.colSerItemCode = new System.Windows.Forms.ColumnHeader();
            this.colSerModelNo = new System.Windows.Forms.ColumnHeader();
            this.colSerImeiNo = new System.Windows.Forms.ColumnHeader();
            this.colSerBatteryNo = new System.Windows.Forms.ColumnHeader();
            this.colSerChargerNo = new System.Windows.Forms.ColumnHeader();
            this.lblEstimateNo = new System.Windows.Forms.Label();
            this.txtEstimateNo = new System.Windows.Forms.TextBox();
            this.lblEstimateDate = new System.Windows.Forms.Label();
            this.EstimateDate = new TorleLix.DatePicker();
            this.lblBillType = new System.Windows.Forms.Label();
            this.cmbBillType = new System.Windows.Forms.ComboBox();
            this.lblGstInc = new System.Windows.Forms.Label();
            this.cmbGstInc = new System.Windows.Forms.ComboBox();
            this.lblbillmode = new System.Windows.Forms.Label();
            this.cmbbillmode = new System.Windows.Forms.ComboBox();
            this.llclose = new System.Windows.Forms.LinkLabel();
            this.lblCustomerName = new System.Windows.Forms.Label();
            this.txtCustomerName = new System.Windows.Forms.TextBox();
            this.lblAddress = new System.Windows.Forms.Label();
            this.txtAddress = new System.Windows.Forms.TextBox();
            this.lblMobileNo = new System.Windows.Forms.Label();
            this.txtMobileNo = new System.Windows.Forms.TextBox();
            this.lblEmail = new System.Windows.Forms.Label();
            this.txtEmail = new System.Windows.Forms.TextBox();
            this.lblGSTN = new System.Windows.Forms.Label();
            this.txtGSTN = new System.Windows.Forms.TextBox();
            this.lblConsinerName = new System.Windows.Forms.Label();
            this.txtConsinerName = new System.Windows.Forms.TextBox();
            this.lblConsinerAddress = new System.Windows.Forms.Label();
            this.txtConsinerAddress = new System.Windows.Forms.TextBox();
            this.lblConsinerPh = new System.Windows.Forms.Label();
            this.txtConsinerPh = new System.Windows.Forms.TextBox();
            this.lblChallanNo = new System.Windows.Forms.Label();
            this.txtChallanNo = new System.Windows.Forms.TextBox();
            this.lblDtChallanDate = new System.Windows.Forms.Label();
            this.DtChallanDate = new TorleLix.DatePicker();
            this.lblPoNo = new System.Windows.Forms.Label();
            this.txtPoNo = new System.Windows.Forms.TextBox();
            this.lblDtPodate = new System.Windows.Forms.Label();
            this.DtPodate = new TorleLix.DatePicker();
            this.lblDTAdvanceAmt = new System.Windows.Forms.Label();
            this.DTAdvanceAmt = new TorleLix.DatePicker();
            this.lblPreviDueAmt = new System.Windows.Forms.Label();
            this.txtPreviDueAmt = new System.Windows.Forms.TextBox();
            this.lblGroup = new System.Windows.Forms.Label();
            this.cmbGroup = new System.Windows.Forms.ComboBox();
            this.lblItemModuleNo = new System.Windows.Forms.Label();
            this.txtItemModuleNo = new System.Windows.Forms.TextBox();
            this.lblItemName = new System.Windows.Forms.Label();
            this.txtItemName = new System.Windows.Forms.TextBox();
            this.lblhsnno = new System.Windows.Forms.Label();
            this.txthsnno = new System.Windows.Forms.TextBox();
            this.lblQty = new System.Windows.Forms.Label();
            this.txtQty = new System.Windows.Forms.TextBox();
            this.lblMRate = new System.Windows.Forms.Label();
            this.txtMRate = new System.Windows.Forms.TextBox();
            this.lblDisPer = new System.Windows.Forms.Label();
            this.txtDisPer = new System.Windows.Forms.TextBox();
            this.lblDisAmt = new System.Windows.Forms.Label();
            this.txtDisAmt = new System.Windows.Forms.TextBox();
            this.lblStax = new System.Windows.Forms.Label();
            this.txtStax = new System.Windows.Forms.TextBox();
            this.lblTotal = new System.Windows.Forms.Label();
            this.txtTotal = new System.Windows.Forms.TextBox();
            this.lblSaleRate = new System.Windows.Forms.Label();
            this.txtSaleRate = new System.Windows.Forms.TextBox();
            this.lblPurprice = new System.Windows.Forms.Label();
            this.txtPurprice = new System.Windows.Forms.TextBox();
            this.lblCurStock = new System.Windows.Forms.Label();
            this.txtCurStock = new System.Windows.Forms.TextBox();
            this.lblMinStock = new System.Windows.Forms.Label();
            this.txtMinStock = new System.Windows.Forms.TextBox();
            this.lblMrp = new System.Windows.Forms.Label();
            this.txtMrp = new System.Windows.Forms.TextBox();
            this.lblb2bqty = new System.Windows.Forms.Label();
            this.txtb2bqty = new System.Windows.Forms.TextBox();
            this.lblb2cqty = new System.Windows.Forms.Label();
            this.txtb2cqty = new System.Windows.Forms.TextBox();
            this.lblb2bctotqty = new System.Windows.Forms.Label();
            this.txtb2bctotqty = new System.Windows.Forms.TextBox();
            this.LV = new System.Windows.Forms.ListView();
            this.colSlNo = new System.Windows.Forms.ColumnHeader();
            this.colItemCode = new System.Windows.Forms.ColumnHeader();
            this.colModelNo = new System.Windows.Forms.ColumnHeader();
            this.colItemName = new System.Windows.Forms.ColumnHeader();
            this.colHsnCode = new System.Windows.Forms.ColumnHeader();
            this.colQty = new System.Windows.Forms.ColumnHeader();
            this.colRate = new System.Windows.Forms.ColumnHeader();
            this.colSaleAmount = new System.Windows.Forms.ColumnHeader();
            this.colDisPer = new System.Windows.Forms.ColumnHeader();
            this.colDis2Per = new System.Windows.Forms.ColumnHeader();
            this.colGstPer = new System.Windows.Forms.ColumnHeader();
            this.colAmount = new System.Windows.Forms.ColumnHeader();
            this.lblTotalQut = new System.Windows.Forms.Label();
            this.txtTotalQut = new System.Windows.Forms.TextBox();
            this.lblTotalAmount = new System.Windows.Forms.Label();
            this.txtTotalAmount = new System.Windows.Forms.TextBox();
            this.lblTotDisAmount = new System.Windows.Forms.Label();
            this.txtTotDisAmount = new System.Windows.Forms.TextBox();
            this.lblTotGst = new System.Windows.Forms.Label();
            this.txtTotGst = new System.Windows.Forms.TextBox();
            this.lblCGST = new System.Windows.Forms.Label();
            this.txtCGST = new System.Windows.Forms.TextBox();
            this.lblSGST = new System.Windows.Forms.Label();
            this.txtSGST = new System.Windows.Forms.TextBox();
            this.lblIGSTPer = new System.Windows.Forms.Label();
            this.txtIGSTPer = new System.Windows.Forms.TextBox();
            this.lblIGSTAmount = new System.Windows.Forms.Label();
            this.txtIGSTAmount = new System.Windows.Forms.TextBox();
            this.lblOtherAmount = new System.Windows.Forms.Label();
            this.txtOtherAmount = new System.Windows.Forms.TextBox();
            this.lblFreigst = new System.Windows.Forms.Label();
            this.cmbFreigst = new System.Windows.Forms.ComboBox();
            this.lblFreighst = new System.Windows.Forms.Label();
            this.txtFreighst = new System.Windows.Forms.TextBox();
            this.lblPackingGst = new System.Windows.Forms.Label();
            this.cmbPackingGst = new System.Windows.Forms.ComboBox();
            this.lblPacking = new System.Windows.Forms.Label();
            this.txtPacking = new System.Windows.Forms.TextBox();
            this.lblRoundOff = new System.Windows.Forms.Label();
            this.txtRoundOff = new System.Windows.Forms.TextBox();
            this.lblGrandTotal = new System.Windows.Forms.Label();
            this.txtGrandTotal = new System.Windows.Forms.TextBox();
            this.lblDueAmount = new System.Windows.Forms.Label();
            this.txtDueAmount = new System.Windows.Forms.TextBox();
            this.lblNarration = new System.Windows.Forms.Label();
            this.txtNarration = new System.Windows.Forms.TextBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnPrint = new System.Windows.Forms.Button();
            this.btnRefresh = new System.Windows.Forms.Button();
            this.btnView = new System.Windows.Forms.Button();
            this.btnColle = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.txtSaleid = new System.Windows.Forms.TextBox();
            this.TxtCustCode = new System.Windows.Forms.TextBox();
            this.txtItemCode = new System.Windows.Forms.TextBox();
            this.txtgrand2 = new System.Windows.Forms.TextBox();
            this.txtDue2 = new System.Windows.Forms.TextBox();
            this.txtDueamt = new System.Windows.Forms.TextBox();
            this.PurRate = new System.Windows.Forms.TextBox();
            this.pnlEdit.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlEdit
            // 
            this.pnlEdit.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlEdit.Controls.Add(this.lblSearchEstNo);
            this.pnlEdit.Controls.Add(this.txtSearchEstNo);
            this.pnlEdit.Location = new System.Drawing.Point(700, 574);
            this.pnlEdit.Name = "pnlEdit";
            this.pnlEdit.Size = new System.Drawing.Size(292, 34);
            this.pnlEdit.TabIndex = 200;
            this.pnlEdit.Visible = false;
            // 
            // lblSearchEstNo
            // 
            this.lblSearchEstNo.AutoSize = true;
            this.lblSearchEstNo.Location = new System.Drawing.Point(6, 9);
            this.lblSearchEstNo.Name = "lblSearchEstNo";
            this.lblSearchEstNo.Size = new System.Drawing.Size(94, 13);
            this.lblSearchEstNo.TabIndex = 0;
            this.lblSearchEstNo.Text = "Search Bill No";
            // 
            // txtSearchEstNo
            // 
            this.txtSearchEstNo.Location = new System.Drawing.Point(106, 6);
            this.txtSearchEstNo.Name = "txtSearchEstNo";
            this.txtSearchEstNo.Size = new System.Drawing.Size(170, 20);
            this.txtSearchEstNo.TabIndex = 1;
            this.txtSearchEstNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSearchEstNo_KeyPress);
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.lblImeiNo);
            this.panel2.Controls.Add(this.txtImeiNo);
            this.panel2.Controls.Add(this.lblBatteryNo);
            this.panel2.Controls.Add(this.txtBatteryNo);
            this.panel2.Controls.Add(this.lblChergerNo);
            this.panel2.Controls.Add(this.txtChergerNo);
            this.panel2.Controls.Add(this.listView);
            this.panel2.Location = new System.Drawing.Point(560, 232);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(430, 200);
            this.panel2.TabIndex = 201;
            this.panel2.Visible = false;
            // 
            // lblImeiNo
            // 
            this.lblImeiNo.AutoSize = true;
            this.lblImeiNo.Location = new System.Drawing.Point(6, 6);
            this.lblImeiNo.Name = "lblImeiNo";
            this.lblImeiNo.Size = new System.Drawing.Size(48, 13);
            this.lblImeiNo.TabIndex = 0;
            this.lblImeiNo.Text = "IMEI No";
            // 
            // txtImeiNo
            // 
            this.txtImeiNo.Location = new System.Drawing.Point(6, 23);
            this.txtImeiNo.Name = "txtImeiNo";
            this.txtImeiNo.Size = new System.Drawing.Size(110, 20);
            this.txtImeiNo.TabIndex = 1;
            // 
            // lblBatteryNo
            // 
            this.lblBatteryNo.AutoSize = true;
            this.lblBatteryNo.Location = new System.Drawing.Point(122, 6);
            this.lblBatteryNo.Name = "lblBatteryNo";
            this.lblBatteryNo.Size = new System.Drawing.Size(68, 13);
            this.lblBatteryNo.TabIndex = 2;
            this.lblBatteryNo.Text = "Battery No";
            // 
            // txtBatteryNo
            // 
            this.txtBatteryNo.Location = new System.Drawing.Point(122, 23);
            this.txtBatteryNo.Name = "txtBatteryNo";
            this.txtBatteryNo.Size = new System.Drawing.Size(110, 20);
            this.txtBatteryNo.TabIndex = 3;
            // 
            // lblChergerNo
            // 
            this.lblChergerNo.AutoSize = true;
            this.lblChergerNo.Location = new System.Drawing.Point(238, 6);
            this.lblChergerNo.Name = "lblChergerNo";
            this.lblChergerNo.Size = new System.Drawing.Size(68, 13);
            this.lblChergerNo.TabIndex = 4;
            this.lblChergerNo.Text = "Charger No";
            // 
            // txtChergerNo
            // 
            this.txtChergerNo.Location = new System.Drawing.Point(238, 23);
            this.txtChergerNo.Name = "txtChergerNo";
            this.txtChergerNo.Size = new System.Drawing.Size(110, 20);
            this.txtChergerNo.TabIndex = 5;
            // 
            // listView
            // 
            this.listView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colSerSlNo,
            this.colSerItemCode,
            this.colSerModelNo,
            this.colSerImeiNo,
            this.colSerBatteryNo,
            this.colSerChargerNo});
            this.listView.FullRowSelect = true;
            this.listView.GridLines = true;
            this.listView.HideSelection = false;
            this.listView.Location = new System.Drawing.Point(6, 48);
            this.listView.Name = "listView";
            this.listView.Size = new System.Drawing.Size(416, 144);
            this.listView.TabIndex = 6;
            this.listView.UseCompatibleStateImageBehavior = false;
            this.listView.View = System.Windows.Forms.View.Details;
            // 
            // lblEstimateNo
            // 
            this.lblEstimateNo.AutoSize = true;
            this.lblEstimateNo.Location = new System.Drawing.Point(8, 11);
            this.lblEstimateNo.Name = "lblEstimateNo";
            this.lblEstimateNo.Size = new System.Drawing.Size(48, 13);
            this.lblEstimateNo.TabIndex = 0;
            this.lblEstimateNo.Text = "Bill No";
            // 
            // txtEstimateNo
            // 
            this.txtEstimateNo.Location = new System.Drawing.Point(62, 8);
            this.txtEstimateNo.Name = "txtEstimateNo";
            this.txtEstimateNo.Size = new System.Drawing.Size(90, 20);
            this.txtEstimateNo.TabIndex = 1;
            // 
            // lblEstimateDate
            // 
            this.lblEstimateDate.AutoSize = true;
            this.lblEstimateDate.Location = new System.Drawing.Point(164, 11);
            this.lblEstimateDate.Name = "lblEstimateDate";
            this.lblEstimateDate.Size = new System.Drawing.Size(28, 13);
            this.lblEstimateDate.TabIndex = 2;
            this.lblEstimateDate.Text = "Date";
            // 
            // EstimateDate
            // 
            this.EstimateDate.CustomFormat = "dd/MM/yyyy";
            this.EstimateDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.EstimateDate.Location = new System.Drawing.Point(198, 8);
            this.EstimateDate.Name = "EstimateDate";
            this.EstimateDate.Size = new System.Drawing.Size(95, 20);
            this.EstimateDate.TabIndex = 3;
            // 
            // lblBillType
            // 
            this.lblBillType.AutoSize = true;
            this.lblBillType.Location = new System.Drawing.Point(305, 11);
            this.lblBillType.Name = "lblBillType";
            this.lblBillType.Size = new System.Drawing.Size(61, 13);
            this.lblBillType.TabIndex = 4;
            this.lblBillType.Text = "Bill Type";
            // 
            // cmbBillType
            // 
            this.cmbBillType.FormattingEnabled = true;
            this.cmbBillType.Items.AddRange(new object[] {
            "GST",
            "IGST"});
            this.cmbBillType.Location = new System.Drawing.Point(372, 8);
            this.cmbBillType.Name = "cmbBillType";
            this.cmbBillType.Size = new System.Drawing.Size(65, 21);
            this.cmbBillType.TabIndex = 5;
            this.cmbBillType.Tag = "Bill Type";
            this.cmbBillType.SelectedIndexChanged += new System.EventHandler(this.cmbBillType_SelectedIndexChanged);
            // 
            // lblGstInc
            // 
            this.lblGstInc.AutoSize = true;
            this.lblGstInc.Location = new System.Drawing.Point(449, 11);
            this.lblGstInc.Name = "lblGstInc";
            this.lblGstInc.Size = new System.Drawing.Size(54, 13);
            this.lblGstInc.TabIndex = 6;
            this.lblGstInc.Text = "GST Mode";
            // 
            // cmbGstInc
            // 
            this.cmbGstInc.FormattingEnabled = true;
            this.cmbGstInc.Items.AddRange(new object[] {
            "Including GST",
            "Excluding GST"});
            this.cmbGstInc.Location = new System.Drawing.Point(509, 8);
            this.cmbGstInc.Name = "cmbGstInc";
            this.cmbGstInc.Size = new System.Drawing.Size(110, 21);
            this.cmbGstInc.TabIndex = 7;
            this.cmbGstInc.Tag = "GST Mode";
            // 
            // lblbillmode
            // 
            this.lblbillmode.AutoSize = true;
            this.lblbillmode.Location = new System.Drawing.Point(631, 11);
            this.lblbillmode.Name = "lblbillmode";
            this.lblbillmode.Size = new System.Drawing.Size(61, 13);
            this.lblbillmode.TabIndex = 8;
            this.lblbillmode.Text = "Bill Mode";
            // 
            // cmbbillmode
            // 
            this.cmbbillmode.FormattingEnabled = true;
            this.cmbbillmode.Items.AddRange(new object[] {
            "Direct",
            "Challan"});
            this.cmbbillmode.Location = new System.Drawing.Point(698, 8);
            this.cmbbillmode.Name = "cmbbillmode";
            this.cmbbillmode.Size = new System.Drawing.Size(80, 21);
            this.cmbbillmode.TabIndex = 9;
            this.cmbbillmode.Tag = "Bill Mode";
            this.cmbbillmode.SelectedIndexChanged += new System.EventHandler(this.cmbbillmode_SelectedIndexChanged);
            // 
            // llclose
            // 
            this.llclose.AutoSize = true;
            this.llclose.Location = new System.Drawing.Point(950, 11);
            this.llclose.Name = "llclose";
            this.llclose.TabIndex = 199;
            this.llclose.Text = "Close";
            this.llclose.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llclose_Click);
            // 
            // lblCustomerName
            // 
            this.lblCustomerName.AutoSize = true;
            this.lblCustomerName.Location = new System.Drawing.Point(8, 37);
            this.lblCustomerName.Name = "lblCustomerName";
            this.lblCustomerName.Size = new System.Drawing.Size(54, 13);
            this.lblCustomerName.TabIndex = 10;
            this.lblCustomerName.Text = "Customer";
            // 
            // txtCustomerName
            // 
            this.txtCustomerName.Location = new System.Drawing.Point(68, 34);
            this.txtCustomerName.Name = "txtCustomerName";
            this.txtCustomerName.Size = new System.Drawing.Size(180, 20);
            this.txtCustomerName.TabIndex = 11;
            this.txtCustomerName.Tag = "Customer Name";
            this.txtCustomerName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCustomerName_KeyPress);
            // 
            // lblAddress
            // 
            this.lblAddress.AutoSize = true;
            this.lblAddress.Location = new System.Drawing.Point(260, 37);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Size = new System.Drawing.Size(48, 13);
            this.lblAddress.TabIndex = 12;
            this.lblAddress.Text = "Address";
            // 
            // txtAddress
            // 
            this.txtAddress.Location = new System.Drawing.Point(314, 34);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new System.Drawing.Size(190, 20);
            this.txtAddress.TabIndex = 13;
            // 
            // lblMobileNo
            // 
            this.lblMobileNo.AutoSize = true;
            this.lblMobileNo.Location = new System.Drawing.Point(516, 37);
            this.lblMobileNo.Name = "lblMobileNo";
            this.lblMobileNo.Size = new System.Drawing.Size(41, 13);
            this.lblMobileNo.TabIndex = 14;
            this.lblMobileNo.Text = "Mobile";
            // 
            // txtMobileNo
            // 
            this.txtMobileNo.Location = new System.Drawing.Point(563, 34);
            this.txtMobileNo.Name = "txtMobileNo";
            this.txtMobileNo.Size = new System.Drawing.Size(100, 20);
            this.txtMobileNo.TabIndex = 15;
            this.txtMobileNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMobileNo_KeyPress);
            // 
            // lblEmail
            // 
            this.lblEmail.AutoSize = true;
            this.lblEmail.Location = new System.Drawing.Point(675, 37);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Size = new System.Drawing.Size(35, 13);
            this.lblEmail.TabIndex = 16;
            this.lblEmail.Text = "Email";
            // 
            // txtEmail
            // 
            this.txtEmail.Location = new System.Drawing.Point(716, 34);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(115, 20);
            this.txtEmail.TabIndex = 17;
            // 
            // lblGSTN
            // 
            this.lblGSTN.AutoSize = true;
            this.lblGSTN.Location = new System.Drawing.Point(843, 37);
            this.lblGSTN.Name = "lblGSTN";
            this.lblGSTN.Size = new System.Drawing.Size(35, 13);
            this.lblGSTN.TabIndex = 18;
            this.lblGSTN.Text = "GSTIN";
            // 
            // txtGSTN
            // 
            this.txtGSTN.Location = new System.Drawing.Point(884, 34);
            this.txtGSTN.Name = "txtGSTN";
            this.txtGSTN.Size = new System.Drawing.Size(110, 20);
            this.txtGSTN.TabIndex = 19;
            // 
            // lblConsinerName
            // 
            this.lblConsinerName.AutoSize = true;
            this.lblConsinerName.Location = new System.Drawing.Point(8, 63);
            this.lblConsinerName.Name = "lblConsinerName";
            this.lblConsinerName.Size = new System.Drawing.Size(61, 13);
            this.lblConsinerName.TabIndex = 20;
            this.lblConsinerName.Text = "Consignee";
            // 
            // txtConsinerName
            // 
            this.txtConsinerName.Location = new System.Drawing.Point(75, 60);
            this.txtConsinerName.Name = "txtConsinerName";
            this.txtConsinerName.Size = new System.Drawing.Size(180, 20);
            this.txtConsinerName.TabIndex = 21;
            // 
            // lblConsinerAddress
            // 
            this.lblConsinerAddress.AutoSize = true;
            this.lblConsinerAddress.Location = new System.Drawing.Point(267, 63);
            this.lblConsinerAddress.Name = "lblConsinerAddress";
            this.lblConsinerAddress.Size = new System.Drawing.Size(114, 13);
            this.lblConsinerAddress.TabIndex = 22;
            this.lblConsinerAddress.Text = "Consignee Address";
            // 
            // txtConsinerAddress
            // 
            this.txtConsinerAddress.Location = new System.Drawing.Point(387, 60);
            this.txtConsinerAddress.Name = "txtConsinerAddress";
            this.txtConsinerAddress.Size = new System.Drawing.Size(200, 20);
            this.txtConsinerAddress.TabIndex = 23;
            // 
            // lblConsinerPh
            // 
            this.lblConsinerPh.AutoSize = true;
            this.lblConsinerPh.Location = new System.Drawing.Point(599, 63);
            this.lblConsinerPh.Name = "lblConsinerPh";
            this.lblConsinerPh.Size = new System.Drawing.Size(35, 13);
            this.lblConsinerPh.TabIndex = 24;
            this.lblConsinerPh.Text = "Phone";
            // 
            // txtConsinerPh
            // 
            this.txtConsinerPh.Location = new System.Drawing.Point(640, 60);
            this.txtConsinerPh.Name = "txtConsinerPh";
            this.txtConsinerPh.Size = new System.Drawing.Size(100, 20);
            this.txtConsinerPh.TabIndex = 25;
            // 
            // lblChallanNo
            // 
            this.lblChallanNo.AutoSize = true;
            this.lblChallanNo.Location = new System.Drawing.Point(8, 89);
            this.lblChallanNo.Name = "lblChallanNo";
            this.lblChallanNo.Size = new System.Drawing.Size(68, 13);
            this.lblChallanNo.TabIndex = 26;
            this.lblChallanNo.Text = "Challan No";
            // 
            // txtChallanNo
            // 
            this.txtChallanNo.Location = new System.Drawing.Point(82, 86);
            this.txtChallanNo.Name = "txtChallanNo";
            this.txtChallanNo.Size = new System.Drawing.Size(80, 20);
            this.txtChallanNo.TabIndex = 27;
            this.txtChallanNo.Tag = "Challan No";
            this.txtChallanNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtChallanNo_KeyPress);
            // 
            // lblDtChallanDate
            // 
            this.lblDtChallanDate.AutoSize = true;
            this.lblDtChallanDate.Location = new System.Drawing.Point(174, 89);
            this.lblDtChallanDate.Name = "lblDtChallanDate";
            this.lblDtChallanDate.Size = new System.Drawing.Size(81, 13);
            this.lblDtChallanDate.TabIndex = 28;
            this.lblDtChallanDate.Text = "Challan Date";
            // 
            // DtChallanDate
            // 
            this.DtChallanDate.CustomFormat = "dd/MM/yyyy";
            this.DtChallanDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.DtChallanDate.Location = new System.Drawing.Point(261, 86);
            this.DtChallanDate.Name = "DtChallanDate";
            this.DtChallanDate.Size = new System.Drawing.Size(95, 20);
            this.DtChallanDate.TabIndex = 29;
            // 
            // lblPoNo
            // 
            this.lblPoNo.AutoSize = true;
            this.lblPoNo.Location = new System.Drawing.Point(368, 89);
            this.lblPoNo.Name = "lblPoNo";
            this.lblPoNo.Size = new System.Drawing.Size(35, 13);
            this.lblPoNo.TabIndex = 30;
            this.lblPoNo.Text = "PO No";
            // 
            // txtPoNo
            // 
            this.txtPoNo.Location = new System.Drawing.Point(409, 86);
            this.txtPoNo.Name = "txtPoNo";
            this.txtPoNo.Size = new System.Drawing.Size(90, 20);
            this.txtPoNo.TabIndex = 31;
            // 
            // lblDtPodate
            // 
            this.lblDtPodate.AutoSize = true;
            this.lblDtPodate.Location = new System.Drawing.Point(511, 89);
            this.lblDtPodate.Name = "lblDtPodate";
            this.lblDtPodate.Size = new System.Drawing.Size(48, 13);
            this.lblDtPodate.TabIndex = 32;
            this.lblDtPodate.Text = "PO Date";
            // 
            // DtPodate
            // 
            this.DtPodate.CustomFormat = "dd/MM/yyyy";
            this.DtPodate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.DtPodate.Location = new System.Drawing.Point(565, 86);
            this.DtPodate.Name = "DtPodate";
            this.DtPodate.Size = new System.Drawing.Size(95, 20);
            this.DtPodate.TabIndex = 33;
            // 
            // lblDTAdvanceAmt
            // 
            this.lblDTAdvanceAmt.AutoSize = true;
            this.lblDTAdvanceAmt.Location = new System.Drawing.Point(672, 89);
            this.lblDTAdvanceAmt.Name = "lblDTAdvanceAmt";
            this.lblDTAdvanceAmt.Size = new System.Drawing.Size(81, 13);
            this.lblDTAdvanceAmt.TabIndex = 34;
            this.lblDTAdvanceAmt.Text = "Advance Date";
            // 
            // DTAdvanceAmt
            // 
            this.DTAdvanceAmt.CustomFormat = "dd/MM/yyyy";
            this.DTAdvanceAmt.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.DTAdvanceAmt.Location = new System.Drawing.Point(759, 86);
            this.DTAdvanceAmt.Name = "DTAdvanceAmt";
            this.DTAdvanceAmt.Size = new System.Drawing.Size(95, 20);
            this.DTAdvanceAmt.TabIndex = 35;
            // 
            // lblPreviDueAmt
            // 
            this.lblPreviDueAmt.AutoSize = true;
            this.lblPreviDueAmt.Location = new System.Drawing.Point(8, 115);
            this.lblPreviDueAmt.Name = "lblPreviDueAmt";
            this.lblPreviDueAmt.Size = new System.Drawing.Size(61, 13);
            this.lblPreviDueAmt.TabIndex = 36;
            this.lblPreviDueAmt.Text = "Prev. Due";
            // 
            // txtPreviDueAmt
            // 
            this.txtPreviDueAmt.Location = new System.Drawing.Point(75, 112);
            this.txtPreviDueAmt.Name = "txtPreviDueAmt";
            this.txtPreviDueAmt.Size = new System.Drawing.Size(70, 20);
            this.txtPreviDueAmt.TabIndex = 37;
            // 
            // lblGroup
            // 
            this.lblGroup.AutoSize = true;
            this.lblGroup.Location = new System.Drawing.Point(8, 140);
            this.lblGroup.Name = "lblGroup";
            this.lblGroup.Size = new System.Drawing.Size(35, 13);
            this.lblGroup.TabIndex = 38;
            this.lblGroup.Text = "Group";
            // 
            // cmbGroup
            // 
            this.cmbGroup.FormattingEnabled = true;
            this.cmbGroup.Location = new System.Drawing.Point(8, 157);
            this.cmbGroup.Name = "cmbGroup";
            this.cmbGroup.Size = new System.Drawing.Size(110, 21);
            this.cmbGroup.TabIndex = 39;
            // 
            // lblItemModuleNo
            // 
            this.lblItemModuleNo.AutoSize = true;
            this.lblItemModuleNo.Location = new System.Drawing.Point(124, 140);
            this.lblItemModuleNo.Name = "lblItemModuleNo";
            this.lblItemModuleNo.Size = new System.Drawing.Size(101, 13);
            this.lblItemModuleNo.TabIndex = 40;
            this.lblItemModuleNo.Text = "Item / Model No";
            // 
            // txtItemModuleNo
            // 
            this.txtItemModuleNo.Location = new System.Drawing.Point(124, 157);
            this.txtItemModuleNo.Name = "txtItemModuleNo";
            this.txtItemModuleNo.Size = new System.Drawing.Size(130, 20);
            this.txtItemModuleNo.TabIndex = 41;
            this.txtItemModuleNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtItemModuleNo_KeyPress);
            // 
            // lblItemName
            // 
            this.lblItemName.AutoSize = true;
            this.lblItemName.Location = new System.Drawing.Point(260, 140);
            this.lblItemName.Name = "lblItemName";
            this.lblItemName.Size = new System.Drawing.Size(61, 13);
            this.lblItemName.TabIndex = 42;
            this.lblItemName.Text = "Item Name";
            // 
            // txtItemName
            // 
            this.txtItemName.Location = new System.Drawing.Point(260, 157);
            this.txtItemName.Name = "txtItemName";
            this.txtItemName.Size = new System.Drawing.Size(190, 20);
            this.txtItemName.TabIndex = 43;
            // 
            // lblhsnno
            // 
            this.lblhsnno.AutoSize = true;
            this.lblhsnno.Location = new System.Drawing.Point(456, 140);
            this.lblhsnno.Name = "lblhsnno";
            this.lblhsnno.Size = new System.Drawing.Size(54, 13);
            this.lblhsnno.TabIndex = 44;
            this.lblhsnno.Text = "HSN Code";
            // 
            // txthsnno
            // 
            this.txthsnno.Location = new System.Drawing.Point(456, 157);
            this.txthsnno.Name = "txthsnno";
            this.txthsnno.Size = new System.Drawing.Size(70, 20);
            this.txthsnno.TabIndex = 45;
            this.txthsnno.Tag = "HSN Code";
            // 
            // lblQty
            // 
            this.lblQty.AutoSize = true;
            this.lblQty.Location = new System.Drawing.Point(532, 140);
            this.lblQty.Name = "lblQty";
            this.lblQty.Size = new System.Drawing.Size(21, 13);
            this.lblQty.TabIndex = 46;
            this.lblQty.Text = "Qty";
            // 
            // txtQty
            // 
            this.txtQty.Location = new System.Drawing.Point(532, 157);
            this.txtQty.Name = "txtQty";
            this.txtQty.Size = new System.Drawing.Size(50, 20);
            this.txtQty.TabIndex = 47;
            // 
            // lblMRate
            // 
            this.lblMRate.AutoSize = true;
            this.lblMRate.Location = new System.Drawing.Point(588, 140);
            this.lblMRate.Name = "lblMRate";
            this.lblMRate.Size = new System.Drawing.Size(28, 13);
            this.lblMRate.TabIndex = 48;
            this.lblMRate.Text = "Rate";
            // 
            // txtMRate
            // 
            this.txtMRate.Location = new System.Drawing.Point(588, 157);
            this.txtMRate.Name = "txtMRate";
            this.txtMRate.Size = new System.Drawing.Size(70, 20);
            this.txtMRate.TabIndex = 49;
            this.txtMRate.Tag = "Rate";
            this.txtMRate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMRate_KeyPress);
            // 
            // lblDisPer
            // 
            this.lblDisPer.AutoSize = true;
            this.lblDisPer.Location = new System.Drawing.Point(664, 140);
            this.lblDisPer.Name = "lblDisPer";
            this.lblDisPer.Size = new System.Drawing.Size(35, 13);
            this.lblDisPer.TabIndex = 50;
            this.lblDisPer.Text = "Dis %";
            // 
            // txtDisPer
            // 
            this.txtDisPer.Location = new System.Drawing.Point(664, 157);
            this.txtDisPer.Name = "txtDisPer";
            this.txtDisPer.Size = new System.Drawing.Size(50, 20);
            this.txtDisPer.TabIndex = 51;
            this.txtDisPer.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDisPer_KeyPress);
            // 
            // lblDisAmt
            // 
            this.lblDisAmt.AutoSize = true;
            this.lblDisAmt.Location = new System.Drawing.Point(720, 140);
            this.lblDisAmt.Name = "lblDisAmt";
            this.lblDisAmt.Size = new System.Drawing.Size(48, 13);
            this.lblDisAmt.TabIndex = 52;
            this.lblDisAmt.Text = "Dis 2 %";
            // 
            // txtDisAmt
            // 
            this.txtDisAmt.Location = new System.Drawing.Point(720, 157);
            this.txtDisAmt.Name = "txtDisAmt";
            this.txtDisAmt.Size = new System.Drawing.Size(50, 20);
            this.txtDisAmt.TabIndex = 53;
            // 
            // lblStax
            // 
            this.lblStax.AutoSize = true;
            this.lblStax.Location = new System.Drawing.Point(780, 140);
            this.lblStax.Name = "lblStax";
            this.lblStax.Size = new System.Drawing.Size(35, 13);
            this.lblStax.TabIndex = 54;
            this.lblStax.Text = "GST %";
            // 
            // txtStax
            // 
            this.txtStax.Location = new System.Drawing.Point(780, 157);
            this.txtStax.Name = "txtStax";
            this.txtStax.Size = new System.Drawing.Size(50, 20);
            this.txtStax.TabIndex = 55;
            // 
            // lblTotal
            // 
            this.lblTotal.AutoSize = true;
            this.lblTotal.Location = new System.Drawing.Point(836, 140);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(41, 13);
            this.lblTotal.TabIndex = 56;
            this.lblTotal.Text = "Amount";
            // 
            // txtTotal
            // 
            this.txtTotal.Location = new System.Drawing.Point(836, 157);
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.Size = new System.Drawing.Size(80, 20);
            this.txtTotal.TabIndex = 57;
            this.txtTotal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTotal_KeyPress);
            // 
            // lblSaleRate
            // 
            this.lblSaleRate.AutoSize = true;
            this.lblSaleRate.Location = new System.Drawing.Point(8, 180);
            this.lblSaleRate.Name = "lblSaleRate";
            this.lblSaleRate.Size = new System.Drawing.Size(74, 13);
            this.lblSaleRate.TabIndex = 58;
            this.lblSaleRate.Text = "Sale Amount";
            // 
            // txtSaleRate
            // 
            this.txtSaleRate.Location = new System.Drawing.Point(8, 197);
            this.txtSaleRate.Name = "txtSaleRate";
            this.txtSaleRate.Size = new System.Drawing.Size(80, 20);
            this.txtSaleRate.TabIndex = 59;
            // 
            // lblPurprice
            // 
            this.lblPurprice.AutoSize = true;
            this.lblPurprice.Location = new System.Drawing.Point(94, 180);
            this.lblPurprice.Name = "lblPurprice";
            this.lblPurprice.Size = new System.Drawing.Size(68, 13);
            this.lblPurprice.TabIndex = 60;
            this.lblPurprice.Text = "Pur. Price";
            // 
            // txtPurprice
            // 
            this.txtPurprice.Location = new System.Drawing.Point(94, 197);
            this.txtPurprice.Name = "txtPurprice";
            this.txtPurprice.Size = new System.Drawing.Size(70, 20);
            this.txtPurprice.TabIndex = 61;
            // 
            // lblCurStock
            // 
            this.lblCurStock.AutoSize = true;
            this.lblCurStock.Location = new System.Drawing.Point(174, 180);
            this.lblCurStock.Name = "lblCurStock";
            this.lblCurStock.Size = new System.Drawing.Size(68, 13);
            this.lblCurStock.TabIndex = 62;
            this.lblCurStock.Text = "Cur. Stock";
            // 
            // txtCurStock
            // 
            this.txtCurStock.Location = new System.Drawing.Point(174, 197);
            this.txtCurStock.Name = "txtCurStock";
            this.txtCurStock.Size = new System.Drawing.Size(65, 20);
            this.txtCurStock.TabIndex = 63;
            // 
            // lblMinStock
            // 
            this.lblMinStock.AutoSize = true;
            this.lblMinStock.Location = new System.Drawing.Point(254, 180);
            this.lblMinStock.Name = "lblMinStock";
            this.lblMinStock.Size = new System.Drawing.Size(68, 13);
            this.lblMinStock.TabIndex = 64;
            this.lblMinStock.Text = "Min. Stock";
            // 
            // txtMinStock
            // 
            this.txtMinStock.Location = new System.Drawing.Point(254, 197);
            this.txtMinStock.Name = "txtMinStock";
            this.txtMinStock.Size = new System.Drawing.Size(65, 20);
            this.txtMinStock.TabIndex = 65;
            // 
            // lblMrp
            // 
            this.lblMrp.AutoSize = true;
            this.lblMrp.Location = new System.Drawing.Point(334, 180);
            this.lblMrp.Name = "lblMrp";
            this.lblMrp.Size = new System.Drawing.Size(21, 13);
            this.lblMrp.TabIndex = 66;
            this.lblMrp.Text = "MRP";
            // 
            // txtMrp
            // 
            this.txtMrp.Location = new System.Drawing.Point(334, 197);
            this.txtMrp.Name = "txtMrp";
            this.txtMrp.Size = new System.Drawing.Size(70, 20);
            this.txtMrp.TabIndex = 67;
            // 
            // lblb2bqty
            // 
            this.lblb2bqty.AutoSize = true;
            this.lblb2bqty.Location = new System.Drawing.Point(410, 180);
            this.lblb2bqty.Name = "lblb2bqty";
            this.lblb2bqty.Size = new System.Drawing.Size(81, 13);
            this.lblb2bqty.TabIndex = 68;
            this.lblb2bqty.Text = "B2B Sold Qty";
            // 
            // txtb2bqty
            // 
            this.txtb2bqty.Location = new System.Drawing.Point(410, 197);
            this.txtb2bqty.Name = "txtb2bqty";
            this.txtb2bqty.Size = new System.Drawing.Size(80, 20);
            this.txtb2bqty.TabIndex = 69;
            // 
            // lblb2cqty
            // 
            this.lblb2cqty.AutoSize = true;
            this.lblb2cqty.Location = new System.Drawing.Point(503, 180);
            this.lblb2cqty.Name = "lblb2cqty";
            this.lblb2cqty.Size = new System.Drawing.Size(81, 13);
            this.lblb2cqty.TabIndex = 70;
            this.lblb2cqty.Text = "B2C Sold Qty";
            // 
            // txtb2cqty
            // 
            this.txtb2cqty.Location = new System.Drawing.Point(503, 197);
            this.txtb2cqty.Name = "txtb2cqty";
            this.txtb2cqty.Size = new System.Drawing.Size(80, 20);
            this.txtb2cqty.TabIndex = 71;
            // 
            // lblb2bctotqty
            // 
            this.lblb2bctotqty.AutoSize = true;
            this.lblb2bctotqty.Location = new System.Drawing.Point(596, 180);
            this.lblb2bctotqty.Name = "lblb2bctotqty";
            this.lblb2bctotqty.Size = new System.Drawing.Size(94, 13);
            this.lblb2bctotqty.TabIndex = 72;
            this.lblb2bctotqty.Text = "Total Sold Qty";
            // 
            // txtb2bctotqty
            // 
            this.txtb2bctotqty.Location = new System.Drawing.Point(596, 197);
            this.txtb2bctotqty.Name = "txtb2bctotqty";
            this.txtb2bctotqty.Size = new System.Drawing.Size(90, 20);
            this.txtb2bctotqty.TabIndex = 73;
            // 
            // LV
            // 
            this.LV.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colSlNo,
            this.colItemCode,
            this.colModelNo,
            this.colItemName,
            this.colHsnCode,
            this.colQty,
            this.colRate,
            this.colSaleAmount,
            this.colDisPer,
            this.colDis2Per,
            this.colGstPer,
            this.colAmount});
            this.LV.FullRowSelect = true;
            this.LV.GridLines = true;
            this.LV.HideSelection = false;
            this.LV.Location = new System.Drawing.Point(8, 224);
            this.LV.Name = "LV";
            this.LV.Size = new System.Drawing.Size(984, 236);
            this.LV.TabIndex = 74;
            this.LV.UseCompatibleStateImageBehavior = false;
            this.LV.View = System.Windows.Forms.View.Details;
            this.LV.DoubleClick += new System.EventHandler(this.LV_DoubleClick);
            // 
            // lblTotalQut
            // 
            this.lblTotalQut.AutoSize = true;
            this.lblTotalQut.Location = new System.Drawing.Point(8, 471);
            this.lblTotalQut.Name = "lblTotalQut";
            this.lblTotalQut.Size = new System.Drawing.Size(61, 13);
            this.lblTotalQut.TabIndex = 75;
            this.lblTotalQut.Text = "Total Qty";
            // 
            // txtTotalQut
            // 
            this.txtTotalQut.Location = new System.Drawing.Point(75, 468);
            this.txtTotalQut.Name = "txtTotalQut";
            this.txtTotalQut.Size = new System.Drawing.Size(60, 20);
            this.txtTotalQut.TabIndex = 76;
            // 
            // lblTotalAmount
            // 
            this.lblTotalAmount.AutoSize = true;
            this.lblTotalAmount.Location = new System.Drawing.Point(147, 471);
            this.lblTotalAmount.Name = "lblTotalAmount";
            this.lblTotalAmount.Size = new System.Drawing.Size(81, 13);
            this.lblTotalAmount.TabIndex = 77;
            this.lblTotalAmount.Text = "Total Amount";
            // 
            // txtTotalAmount
            // 
            this.txtTotalAmount.Location = new System.Drawing.Point(234, 468);
            this.txtTotalAmount.Name = "txtTotalAmount";
            this.txtTotalAmount.Size = new System.Drawing.Size(85, 20);
            this.txtTotalAmount.TabIndex = 78;
            // 
            // lblTotDisAmount
            // 
            this.lblTotDisAmount.AutoSize = true;
            this.lblTotDisAmount.Location = new System.Drawing.Point(331, 471);
            this.lblTotDisAmount.Name = "lblTotDisAmount";
            this.lblTotDisAmount.Size = new System.Drawing.Size(54, 13);
            this.lblTotDisAmount.TabIndex = 79;
            this.lblTotDisAmount.Text = "Discount";
            // 
            // txtTotDisAmount
            // 
            this.txtTotDisAmount.Location = new System.Drawing.Point(391, 468);
            this.txtTotDisAmount.Name = "txtTotDisAmount";
            this.txtTotDisAmount.Size = new System.Drawing.Size(75, 20);
            this.txtTotDisAmount.TabIndex = 80;
            // 
            // lblTotGst
            // 
            this.lblTotGst.AutoSize = true;
            this.lblTotGst.Location = new System.Drawing.Point(478, 471);
            this.lblTotGst.Name = "lblTotGst";
            this.lblTotGst.Size = new System.Drawing.Size(61, 13);
            this.lblTotGst.TabIndex = 81;
            this.lblTotGst.Text = "Total GST";
            // 
            // txtTotGst
            // 
            this.txtTotGst.Location = new System.Drawing.Point(545, 468);
            this.txtTotGst.Name = "txtTotGst";
            this.txtTotGst.Size = new System.Drawing.Size(75, 20);
            this.txtTotGst.TabIndex = 82;
            // 
            // lblCGST
            // 
            this.lblCGST.AutoSize = true;
            this.lblCGST.Location = new System.Drawing.Point(632, 471);
            this.lblCGST.Name = "lblCGST";
            this.lblCGST.Size = new System.Drawing.Size(28, 13);
            this.lblCGST.TabIndex = 83;
            this.lblCGST.Text = "CGST";
            // 
            // txtCGST
            // 
            this.txtCGST.Location = new System.Drawing.Point(666, 468);
            this.txtCGST.Name = "txtCGST";
            this.txtCGST.Size = new System.Drawing.Size(70, 20);
            this.txtCGST.TabIndex = 84;
            // 
            // lblSGST
            // 
            this.lblSGST.AutoSize = true;
            this.lblSGST.Location = new System.Drawing.Point(748, 471);
            this.lblSGST.Name = "lblSGST";
            this.lblSGST.Size = new System.Drawing.Size(28, 13);
            this.lblSGST.TabIndex = 85;
            this.lblSGST.Text = "SGST";
            // 
            // txtSGST
            // 
            this.txtSGST.Location = new System.Drawing.Point(782, 468);
            this.txtSGST.Name = "txtSGST";
            this.txtSGST.Size = new System.Drawing.Size(70, 20);
            this.txtSGST.TabIndex = 86;
            // 
            // lblIGSTPer
            // 
            this.lblIGSTPer.AutoSize = true;
            this.lblIGSTPer.Location = new System.Drawing.Point(8, 497);
            this.lblIGSTPer.Name = "lblIGSTPer";
            this.lblIGSTPer.Size = new System.Drawing.Size(41, 13);
            this.lblIGSTPer.TabIndex = 87;
            this.lblIGSTPer.Text = "IGST %";
            // 
            // txtIGSTPer
            // 
            this.txtIGSTPer.Location = new System.Drawing.Point(55, 494);
            this.txtIGSTPer.Name = "txtIGSTPer";
            this.txtIGSTPer.Size = new System.Drawing.Size(50, 20);
            this.txtIGSTPer.TabIndex = 88;
            // 
            // lblIGSTAmount
            // 
            this.lblIGSTAmount.AutoSize = true;
            this.lblIGSTAmount.Location = new System.Drawing.Point(117, 497);
            this.lblIGSTAmount.Name = "lblIGSTAmount";
            this.lblIGSTAmount.Size = new System.Drawing.Size(74, 13);
            this.lblIGSTAmount.TabIndex = 89;
            this.lblIGSTAmount.Text = "IGST Amount";
            // 
            // txtIGSTAmount
            // 
            this.txtIGSTAmount.Location = new System.Drawing.Point(197, 494);
            this.txtIGSTAmount.Name = "txtIGSTAmount";
            this.txtIGSTAmount.Size = new System.Drawing.Size(75, 20);
            this.txtIGSTAmount.TabIndex = 90;
            // 
            // lblOtherAmount
            // 
            this.lblOtherAmount.AutoSize = true;
            this.lblOtherAmount.Location = new System.Drawing.Point(284, 497);
            this.lblOtherAmount.Name = "lblOtherAmount";
            this.lblOtherAmount.Size = new System.Drawing.Size(81, 13);
            this.lblOtherAmount.TabIndex = 91;
            this.lblOtherAmount.Text = "Other Amount";
            // 
            // txtOtherAmount
            // 
            this.txtOtherAmount.Location = new System.Drawing.Point(371, 494);
            this.txtOtherAmount.Name = "txtOtherAmount";
            this.txtOtherAmount.Size = new System.Drawing.Size(75, 20);
            this.txtOtherAmount.TabIndex = 92;
            // 
            // lblFreigst
            // 
            this.lblFreigst.AutoSize = true;
            this.lblFreigst.Location = new System.Drawing.Point(458, 497);
            this.lblFreigst.Name = "lblFreigst";
            this.lblFreigst.Size = new System.Drawing.Size(35, 13);
            this.lblFreigst.TabIndex = 93;
            this.lblFreigst.Text = "TCS %";
            // 
            // cmbFreigst
            // 
            this.cmbFreigst.FormattingEnabled = true;
            this.cmbFreigst.Location = new System.Drawing.Point(499, 494);
            this.cmbFreigst.Name = "cmbFreigst";
            this.cmbFreigst.Size = new System.Drawing.Size(55, 21);
            this.cmbFreigst.TabIndex = 94;
            // 
            // lblFreighst
            // 
            this.lblFreighst.AutoSize = true;
            this.lblFreighst.Location = new System.Drawing.Point(566, 497);
            this.lblFreighst.Name = "lblFreighst";
            this.lblFreighst.Size = new System.Drawing.Size(68, 13);
            this.lblFreighst.TabIndex = 95;
            this.lblFreighst.Text = "TCS Amount";
            // 
            // txtFreighst
            // 
            this.txtFreighst.Location = new System.Drawing.Point(640, 494);
            this.txtFreighst.Name = "txtFreighst";
            this.txtFreighst.Size = new System.Drawing.Size(75, 20);
            this.txtFreighst.TabIndex = 96;
            // 
            // lblPackingGst
            // 
            this.lblPackingGst.AutoSize = true;
            this.lblPackingGst.Location = new System.Drawing.Point(8, 523);
            this.lblPackingGst.Name = "lblPackingGst";
            this.lblPackingGst.Size = new System.Drawing.Size(74, 13);
            this.lblPackingGst.TabIndex = 97;
            this.lblPackingGst.Text = "Trade Dis %";
            // 
            // cmbPackingGst
            // 
            this.cmbPackingGst.FormattingEnabled = true;
            this.cmbPackingGst.Location = new System.Drawing.Point(88, 520);
            this.cmbPackingGst.Name = "cmbPackingGst";
            this.cmbPackingGst.Size = new System.Drawing.Size(55, 21);
            this.cmbPackingGst.TabIndex = 98;
            // 
            // lblPacking
            // 
            this.lblPacking.AutoSize = true;
            this.lblPacking.Location = new System.Drawing.Point(155, 523);
            this.lblPacking.Name = "lblPacking";
            this.lblPacking.Size = new System.Drawing.Size(107, 13);
            this.lblPacking.TabIndex = 99;
            this.lblPacking.Text = "Trade Dis Amount";
            // 
            // txtPacking
            // 
            this.txtPacking.Location = new System.Drawing.Point(268, 520);
            this.txtPacking.Name = "txtPacking";
            this.txtPacking.Size = new System.Drawing.Size(75, 20);
            this.txtPacking.TabIndex = 100;
            // 
            // lblRoundOff
            // 
            this.lblRoundOff.AutoSize = true;
            this.lblRoundOff.Location = new System.Drawing.Point(355, 523);
            this.lblRoundOff.Name = "lblRoundOff";
            this.lblRoundOff.Size = new System.Drawing.Size(61, 13);
            this.lblRoundOff.TabIndex = 101;
            this.lblRoundOff.Text = "Round Off";
            // 
            // txtRoundOff
            // 
            this.txtRoundOff.Location = new System.Drawing.Point(422, 520);
            this.txtRoundOff.Name = "txtRoundOff";
            this.txtRoundOff.Size = new System.Drawing.Size(60, 20);
            this.txtRoundOff.TabIndex = 102;
            // 
            // lblGrandTotal
            // 
            this.lblGrandTotal.AutoSize = true;
            this.lblGrandTotal.Location = new System.Drawing.Point(494, 523);
            this.lblGrandTotal.Name = "lblGrandTotal";
            this.lblGrandTotal.Size = new System.Drawing.Size(74, 13);
            this.lblGrandTotal.TabIndex = 103;
            this.lblGrandTotal.Text = "Grand Total";
            // 
            // txtGrandTotal
            // 
            this.txtGrandTotal.Location = new System.Drawing.Point(574, 520);
            this.txtGrandTotal.Name = "txtGrandTotal";
            this.txtGrandTotal.Size = new System.Drawing.Size(95, 20);
            this.txtGrandTotal.TabIndex = 104;
            this.txtGrandTotal.Tag = "Grand Total";
            // 
            // lblDueAmount
            // 
            this.lblDueAmount.AutoSize = true;
            this.lblDueAmount.Location = new System.Drawing.Point(681, 523);
            this.lblDueAmount.Name = "lblDueAmount";
            this.lblDueAmount.Size = new System.Drawing.Size(68, 13);
            this.lblDueAmount.TabIndex = 105;
            this.lblDueAmount.Text = "Due Amount";
            // 
            // txtDueAmount
            // 
            this.txtDueAmount.Location = new System.Drawing.Point(755, 520);
            this.txtDueAmount.Name = "txtDueAmount";
            this.txtDueAmount.Size = new System.Drawing.Size(85, 20);
            this.txtDueAmount.TabIndex = 106;
            // 
            // lblNarration
            // 
            this.lblNarration.AutoSize = true;
            this.lblNarration.Location = new System.Drawing.Point(8, 549);
            this.lblNarration.Name = "lblNarration";
            this.lblNarration.Size = new System.Drawing.Size(61, 13);
            this.lblNarration.TabIndex = 107;
            this.lblNarration.Text = "Narration";
            // 
            // txtNarration
            // 
            this.txtNarration.Location = new System.Drawing.Point(75, 546);
            this.txtNarration.Name = "txtNarration";
            this.txtNarration.Size = new System.Drawing.Size(520, 20);
            this.txtNarration.TabIndex = 108;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(8, 578);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(90, 30);
            this.btnSave.TabIndex = 109;
            this.btnSave.Text = "&Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(106, 578);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(90, 30);
            this.btnDelete.TabIndex = 110;
            this.btnDelete.Text = "&Delete";
            this.btnDelete.UseVisualStyleBackColor = true;
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(204, 578);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(90, 30);
            this.btnPrint.TabIndex = 111;
            this.btnPrint.Text = "&Print";
            this.btnPrint.UseVisualStyleBackColor = true;
            // 
            // btnRefresh
            // 
            this.btnRefresh.Location = new System.Drawing.Point(302, 578);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(90, 30);
            this.btnRefresh.TabIndex = 112;
            this.btnRefresh.Text = "&Refresh";
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // btnView
            // 
            this.btnView.Location = new System.Drawing.Point(400, 578);
            this.btnView.Name = "btnView";
            this.btnView.Size = new System.Drawing.Size(90, 30);
            this.btnView.TabIndex = 113;
            this.btnView.Text = "&View";
            this.btnView.UseVisualStyleBackColor = true;
            this.btnView.Click += new System.EventHandler(this.btnView_Click);
            // 
            // btnColle
            // 
            this.btnColle.Location = new System.Drawing.Point(498, 578);
            this.btnColle.Name = "btnColle";
            this.btnColle.Size = new System.Drawing.Size(90, 30);
            this.btnColle.TabIndex = 114;
            this.btnColle.Text = "Collection";
            this.btnColle.UseVisualStyleBackColor = true;
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(596, 578);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(90, 30);
            this.btnClose.TabIndex = 115;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // txtSaleid
            // 
            this.txtSaleid.Location = new System.Drawing.Point(8, 590);
            this.txtSaleid.Name = "txtSaleid";
            this.txtSaleid.Size = new System.Drawing.Size(60, 20);
            this.txtSaleid.TabIndex = 116;
            this.txtSaleid.Visible = false;
            // 
            // TxtCustCode
            // 
            this.TxtCustCode.Location = new System.Drawing.Point(8, 590);
            this.TxtCustCode.Name = "TxtCustCode";
            this.TxtCustCode.Size = new System.Drawing.Size(60, 20);
            this.TxtCustCode.TabIndex = 117;
            this.TxtCustCode.Visible = false;
            // 
            // txtItemCode
            // 
            this.txtItemCode.Location = new System.Drawing.Point(8, 590);
            this.txtItemCode.Name = "txtItemCode";
            this.txtItemCode.Size = new System.Drawing.Size(60, 20);
            this.txtItemCode.TabIndex = 118;
            this.txtItemCode.Visible = false;
            // 
            // txtgrand2
            // 
            this.txtgrand2.Location = new System.Drawing.Point(8, 590);
            this.txtgrand2.Name = "txtgrand2";
            this.txtgrand2.Size = new System.Drawing.Size(60, 20);
            this.txtgrand2.TabIndex = 119;
            this.txtgrand2.Visible = false;
            // 
            // txtDue2
            // 
            this.txtDue2.Location = new System.Drawing.Point(8, 590);
            this.txtDue2.Name = "txtDue2";
            this.txtDue2.Size = new System.Drawing.Size(60, 20);
            this.txtDue2.TabIndex = 120;
            this.txtDue2.Visible = false;
            // 
            // txtDueamt
            // 
            this.txtDueamt.Location = new System.Drawing.Point(8, 590);
            this.txtDueamt.Name = "txtDueamt";
            this.txtDueamt.Size = new System.Drawing.Size(60, 20);
            this.txtDueamt.TabIndex = 121;
            this.txtDueamt.Visible = false;
            // 
            // PurRate
            // 
            this.PurRate.Location = new System.Drawing.Point(8, 590);
            this.PurRate.Name = "PurRate";
            this.PurRate.Size = new System.Drawing.Size(60, 20);
            this.PurRate.TabIndex = 122;
            this.PurRate.Visible = false;
            // 
            // colSerSlNo
            // 
            this.colSerSlNo.Text = "Sl";
            this.colSerSlNo.Width = 35;
            // 
            // colSerItemCode
            // 
            this.colSerItemCode.Text = "Item Code";
            this.colSerItemCode.Width = 70;
            // 
            // colSerModelNo
            // 
            this.colSerModelNo.Text = "Model No";
            this.colSerModelNo.Width = 90;
            // 
            // colSerImeiNo
            // 
            this.colSerImeiNo.Text = "IMEI No";
            this.colSerImeiNo.Width = 80;
            // 
            // colSerBatteryNo
            // 
            this.colSerBatteryNo.Text = "Battery No";
            this.colSerBatteryNo.Width = 70;
            // 
            // colSerChargerNo
            // 
            this.colSerChargerNo.Text = "Charger No";
            this.colSerChargerNo.Width = 70;
            // 
            // colSlNo
            // 
            this.colSlNo.Text = "Sl";
            this.colSlNo.Width = 35;
            // 
            // colItemCode
            // 
            this.colItemCode.Text = "Item Code";
            this.colItemCode.Width = 70;
            // 
            // colModelNo
            // 
            this.colModelNo.Text = "Model No";
            this.colModelNo.Width = 120;
            // 
            // colItemName
            // 
            this.colItemName.Text = "Item Name";
            this.colItemName.Width = 220;
            // 
            // colHsnCode
            // 
            this.colHsnCode.Text = "HSN";
            this.colHsnCode.Width = 70;
            // 
            // colQty
            // 
            this.colQty.Text = "Qty";
            this.colQty.Width = 50;
            // 
            // colRate
            // 
            this.colRate.Text = "Rate";
            this.colRate.Width = 70;
            // 
            // colSaleAmount
            // 
            this.colSaleAmount.Text = "Sale Amt";
            this.colSaleAmount.Width = 80;
            // 
            // colDisPer
            // 
            this.colDisPer.Text = "Dis %";
            this.colDisPer.Width = 50;
            // 
            // colDis2Per
            // 
            this.colDis2Per.Text = "Dis 2 %";
            this.colDis2Per.Width = 55;
            // 
            // colGstPer
            // 
            this.colGstPer.Text = "GST %";
            this.colGstPer.Width = 50;
            // 
            // colAmount
            // 
            this.colAmount.Text = "Amount";
            this.colAmount.Width = 90;
            // 
            // Frm_Sale_Invoice_Return
            // 
            this.ClientSize = new System.Drawing.Size(1000, 618);
            this.Controls.Add(this.pnlEdit);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.lblEstimateNo);
            this.Controls.Add(this.txtEstimateNo);
            this.Controls.Add(this.lblEstimateDate);
            this.Controls.Add(this.EstimateDate);
            this.Controls.Add(this.lblBillType);
            this.Controls.Add(this.cmbBillType);
            this.Controls.Add(this.lblGstInc);
            this.Controls.Add(this.cmbGstInc);
            this.Controls.Add(this.lblbillmode);
            this.Controls.Add(this.cmbbillmode);
            this.Controls.Add(this.llclose);
            this.Controls.Add(this.lblCustomerName);
            this.Controls.Add(this.txtCustomerName);
            this.Controls.Add(this.lblAddress);
            this.Controls.Add(this.txtAddress);
            this.Controls.Add(this.lblMobileNo);
            this.Controls.Add(this.txtMobileNo);
            this.Controls.Add(this.lblEmail);
            this.Controls.Add(this.txtEmail);
            this.Controls.Add(this.lblGSTN);
            this.Controls.Add(this.txtGSTN);
            this.Controls.Add(this.lblConsinerName);
            this.Controls.Add(this.txtConsinerName);
            this.Controls.Add(this.lblConsinerAddress);
            this.Controls.Add(this.txtConsinerAddress);
            this.Controls.Add(this.lblConsinerPh);
            this.Controls.Add(this.txtConsinerPh);
            this.Controls.Add(this.lblChallanNo);
            this.Controls.Add(this.txtChallanNo);
            this.Controls.Add(this.lblDtChallanDate);
            this.Controls.Add(this.DtChallanDate);
            this.Controls.Add(this.lblPoNo);
            this.Controls.Add(this.txtPoNo);
            this.Controls.Add(this.lblDtPodate);
            this.Controls.Add(this.DtPodate);
            this.Controls.Add(this.lblDTAdvanceAmt);
            this.Controls.Add(this.DTAdvanceAmt);
            this.Controls.Add(this.lblPreviDueAmt);
            this.Controls.Add(this.txtPreviDueAmt);
            this.Controls.Add(this.lblGroup);
            this.Controls.Add(this.cmbGroup);
            this.Controls.Add(this.lblItemModuleNo);
            this.Controls.Add(this.txtItemModuleNo);
            this.Controls.Add(this.lblItemName);
            this.Controls.Add(this.txtItemName);
            this.Controls.Add(this.lblhsnno);
            this.Controls.Add(this.txthsnno);
            this.Controls.Add(this.lblQty);
            this.Controls.Add(this.txtQty);
            this.Controls.Add(this.lblMRate);
            this.Controls.Add(this.txtMRate);
            this.Controls.Add(this.lblDisPer);
            this.Controls.Add(this.txtDisPer);
            this.Controls.Add(this.lblDisAmt);
            this.Controls.Add(this.txtDisAmt);
            this.Controls.Add(this.lblStax);
            this.Controls.Add(this.txtStax);
            this.Controls.Add(this.lblTotal);
            this.Controls.Add(this.txtTotal);
            this.Controls.Add(this.lblSaleRate);
            this.Controls.Add(this.txtSaleRate);
            this.Controls.Add(this.lblPurprice);
            this.Controls.Add(this.txtPurprice);
            this.Controls.Add(this.lblCurStock);
            this.Controls.Add(this.txtCurStock);
            this.Controls.Add(this.lblMinStock);
            this.Controls.Add(this.txtMinStock);
            this.Controls.Add(this.lblMrp);
            this.Controls.Add(this.txtMrp);
            this.Controls.Add(this.lblb2bqty);
            this.Controls.Add(this.txtb2bqty);
            this.Controls.Add(this.lblb2cqty);
            this.Controls.Add(this.txtb2cqty);
            this.Controls.Add(this.lblb2bctotqty);
            this.Controls.Add(this.txtb2bctotqty);
            this.Controls.Add(this.LV);
            this.Controls.Add(this.lblTotalQut);
            this.Controls.Add(this.txtTotalQut);
            this.Controls.Add(this.lblTotalAmount);
            this.Controls.Add(this.txtTotalAmount);
            this.Controls.Add(this.lblTotDisAmount);
            this.Controls.Add(this.txtTotDisAmount);
            this.Controls.Add(this.lblTotGst);
            this.Controls.Add(this.txtTotGst);
            this.Controls.Add(this.lblCGST);
            this.Controls.Add(this.txtCGST);
            this.Controls.Add(this.lblSGST);
            this.Controls.Add(this.txtSGST);
            this.Controls.Add(this.lblIGSTPer);
            this.Controls.Add(this.txtIGSTPer);
            this.Controls.Add(this.lblIGSTAmount);
            this.Controls.Add(this.txtIGSTAmount);
            this.Controls.Add(this.lblOtherAmount);
            this.Controls.Add(this.txtOtherAmount);
            this.Controls.Add(this.lblFreigst);
            this.Controls.Add(this.cmbFreigst);
            this.Controls.Add(this.lblFreighst);
            this.Controls.Add(this.txtFreighst);
            this.Controls.Add(this.lblPackingGst);
            this.Controls.Add(this.cmbPackingGst);
            this.Controls.Add(this.lblPacking);
            this.Controls.Add(this.txtPacking);
            this.Controls.Add(this.lblRoundOff);
            this.Controls.Add(this.txtRoundOff);
            this.Controls.Add(this.lblGrandTotal);
            this.Controls.Add(this.txtGrandTotal);
            this.Controls.Add(this.lblDueAmount);
            this.Controls.Add(this.txtDueAmount);
            this.Controls.Add(this.lblNarration);
            this.Controls.Add(this.txtNarration);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.btnRefresh);
            this.Controls.Add(this.btnView);
            this.Controls.Add(this.btnColle);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.txtSaleid);
            this.Controls.Add(this.TxtCustCode);
            this.Controls.Add(this.txtItemCode);
            this.Controls.Add(this.txtgrand2);
            this.Controls.Add(this.txtDue2);
            this.Controls.Add(this.txtDueamt);
            this.Controls.Add(this.PurRate);
            this.KeyPreview = true;
            this.Name = "Frm_Sale_Invoice_Return";
            this.Text = "Sale Return";
            this.Load += new System.EventHandler(this.Frm_Sale_Invoice_Return_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Frm_Sale_Invoice_Return_KeyPress);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Frm_Sale_Invoice_Return_KeyUp);
            this.pnlEdit.ResumeLayout(false);
            this.pnlEdit.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Windows.Forms.Panel pnlEdit;
        private System.Windows.Forms.Label lblSearchEstNo;
        private System.Windows.Forms.TextBox txtSearchEstNo;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label lblImeiNo;
        private System.Windows.Forms.TextBox txtImeiNo;
        private System.Windows.Forms.Label lblBatteryNo;
        private System.Windows.Forms.TextBox txtBatteryNo;
        private System.Windows.Forms.Label lblChergerNo;
        private System.Windows.Forms.TextBox txtChergerNo;
        private System.Windows.Forms.ListView listView;
        private System.Windows.Forms.ColumnHeader colSerSlNo;
        private System.Windows.Forms.ColumnHeader colSerItemCode;
        private System.Windows.Forms.ColumnHeader colSerModelNo;
        private System.Windows.Forms.ColumnHeader colSerImeiNo;
        private System.Windows.Forms.ColumnHeader colSerBatteryNo;
        private System.Windows.Forms.ColumnHeader colSerChargerNo;
        private System.Windows.Forms.Label lblEstimateNo;
        public System.Windows.Forms.TextBox txtEstimateNo;
        private System.Windows.Forms.Label lblEstimateDate;
        public System.Windows.Forms.DateTimePicker EstimateDate;
        private System.Windows.Forms.Label lblBillType;
        public System.Windows.Forms.ComboBox cmbBillType;
        private System.Windows.Forms.Label lblGstInc;
        private System.Windows.Forms.ComboBox cmbGstInc;
        private System.Windows.Forms.Label lblbillmode;
        public System.Windows.Forms.ComboBox cmbbillmode;
        private System.Windows.Forms.LinkLabel llclose;
        private System.Windows.Forms.Label lblCustomerName;
        public System.Windows.Forms.TextBox txtCustomerName;
        private System.Windows.Forms.Label lblAddress;
        public System.Windows.Forms.TextBox txtAddress;
        private System.Windows.Forms.Label lblMobileNo;
        public System.Windows.Forms.TextBox txtMobileNo;
        private System.Windows.Forms.Label lblEmail;
        public System.Windows.Forms.TextBox txtEmail;
        private System.Windows.Forms.Label lblGSTN;
        public System.Windows.Forms.TextBox txtGSTN;
        private System.Windows.Forms.Label lblConsinerName;
        public System.Windows.Forms.TextBox txtConsinerName;
        private System.Windows.Forms.Label lblConsinerAddress;
        public System.Windows.Forms.TextBox txtConsinerAddress;
        private System.Windows.Forms.Label lblConsinerPh;
        public System.Windows.Forms.TextBox txtConsinerPh;
        private System.Windows.Forms.Label lblChallanNo;
        public System.Windows.Forms.TextBox txtChallanNo;
        private System.Windows.Forms.Label lblDtChallanDate;
        private System.Windows.Forms.DateTimePicker DtChallanDate;
        private System.Windows.Forms.Label lblPoNo;
        public System.Windows.Forms.TextBox txtPoNo;
        private System.Windows.Forms.Label lblDtPodate;
        public System.Windows.Forms.DateTimePicker DtPodate;
        private System.Windows.Forms.Label lblDTAdvanceAmt;
        private System.Windows.Forms.DateTimePicker DTAdvanceAmt;
        private System.Windows.Forms.Label lblPreviDueAmt;
        private System.Windows.Forms.TextBox txtPreviDueAmt;
        private System.Windows.Forms.Label lblGroup;
        private System.Windows.Forms.ComboBox cmbGroup;
        private System.Windows.Forms.Label lblItemModuleNo;
        public System.Windows.Forms.TextBox txtItemModuleNo;
        private System.Windows.Forms.Label lblItemName;
        public System.Windows.Forms.TextBox txtItemName;
        private System.Windows.Forms.Label lblhsnno;
        public System.Windows.Forms.TextBox txthsnno;
        private System.Windows.Forms.Label lblQty;
        public System.Windows.Forms.TextBox txtQty;
        private System.Windows.Forms.Label lblMRate;
        public System.Windows.Forms.TextBox txtMRate;
        private System.Windows.Forms.Label lblDisPer;
        public System.Windows.Forms.TextBox txtDisPer;
        private System.Windows.Forms.Label lblDisAmt;
        public System.Windows.Forms.TextBox txtDisAmt;
        private System.Windows.Forms.Label lblStax;
        public System.Windows.Forms.TextBox txtStax;
        private System.Windows.Forms.Label lblTotal;
        private System.Windows.Forms.TextBox txtTotal;
        private System.Windows.Forms.Label lblSaleRate;
        public System.Windows.Forms.TextBox txtSaleRate;
        private System.Windows.Forms.Label lblPurprice;
        public System.Windows.Forms.TextBox txtPurprice;
        private System.Windows.Forms.Label lblCurStock;
        public System.Windows.Forms.TextBox txtCurStock;
        private System.Windows.Forms.Label lblMinStock;
        public System.Windows.Forms.TextBox txtMinStock;
        private System.Windows.Forms.Label lblMrp;
        public System.Windows.Forms.TextBox txtMrp;
        private System.Windows.Forms.Label lblb2bqty;
        public System.Windows.Forms.TextBox txtb2bqty;
        private System.Windows.Forms.Label lblb2cqty;
        public System.Windows.Forms.TextBox txtb2cqty;
        private System.Windows.Forms.Label lblb2bctotqty;
        public System.Windows.Forms.TextBox txtb2bctotqty;
        public System.Windows.Forms.ListView LV;
        private System.Windows.Forms.ColumnHeader colSlNo;
        private System.Windows.Forms.ColumnHeader colItemCode;
        private System.Windows.Forms.ColumnHeader colModelNo;
        private System.Windows.Forms.ColumnHeader colItemName;
        private System.Windows.Forms.ColumnHeader colHsnCode;
        private System.Windows.Forms.ColumnHeader colQty;
        private System.Windows.Forms.ColumnHeader colRate;
        private System.Windows.Forms.ColumnHeader colSaleAmount;
        private System.Windows.Forms.ColumnHeader colDisPer;
        private System.Windows.Forms.ColumnHeader colDis2Per;
        private System.Windows.Forms.ColumnHeader colGstPer;
        private System.Windows.Forms.ColumnHeader colAmount;
        private System.Windows.Forms.Label lblTotalQut;
        public System.Windows.Forms.TextBox txtTotalQut;
        private System.Windows.Forms.Label lblTotalAmount;
        public System.Windows.Forms.TextBox txtTotalAmount;
        private System.Windows.Forms.Label lblTotDisAmount;
        public System.Windows.Forms.TextBox txtTotDisAmount;
        private System.Windows.Forms.Label lblTotGst;
        public System.Windows.Forms.TextBox txtTotGst;
        private System.Windows.Forms.Label lblCGST;
        private System.Windows.Forms.TextBox txtCGST;
        private System.Windows.Forms.Label lblSGST;
        private System.Windows.Forms.TextBox txtSGST;
        private System.Windows.Forms.Label lblIGSTPer;
        public System.Windows.Forms.TextBox txtIGSTPer;
        private System.Windows.Forms.Label lblIGSTAmount;
        public System.Windows.Forms.TextBox txtIGSTAmount;
        private System.Windows.Forms.Label lblOtherAmount;
        public System.Windows.Forms.TextBox txtOtherAmount;
        private System.Windows.Forms.Label lblFreigst;
        public System.Windows.Forms.ComboBox cmbFreigst;
        private System.Windows.Forms.Label lblFreighst;
        public System.Windows.Forms.TextBox txtFreighst;
        private System.Windows.Forms.Label lblPackingGst;
        public System.Windows.Forms.ComboBox cmbPackingGst;
        private System.Windows.Forms.Label lblPacking;
        public System.Windows.Forms.TextBox txtPacking;
        private System.Windows.Forms.Label lblRoundOff;
        public System.Windows.Forms.TextBox txtRoundOff;
        private System.Windows.Forms.Label lblGrandTotal;
        public System.Windows.Forms.TextBox txtGrandTotal;
        private System.Windows.Forms.Label lblDueAmount;
        private System.Windows.Forms.TextBox txtDueAmount;
        private System.Windows.Forms.Label lblNarration;
        public System.Windows.Forms.TextBox txtNarration;
        public System.Windows.Forms.Button btnSave;
        public System.Windows.Forms.Button btnDelete;
        public System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.Button btnRefresh;
        private System.Windows.Forms.Button btnView;
        public System.Windows.Forms.Button btnColle;
        private System.Windows.Forms.Button btnClose;
        public System.Windows.Forms.TextBox txtSaleid;
        public System.Windows.Forms.TextBox TxtCustCode;
        public System.Windows.Forms.TextBox txtItemCode;
        public System.Windows.Forms.TextBox txtgrand2;
        public System.Windows.Forms.TextBox txtDue2;
        private System.Windows.Forms.TextBox txtDueamt;
        private System.Windows.Forms.TextBox PurRate;

        // The Act flag, the line index, the item columns joined for the save and the stored procedure's reply.
        private bool Act = false;
        public static int ctr = 0;
        public string l1 = "", l2 = "", l3 = "", l4 = "", l5 = "", l6 = "", l7 = "", l8 = "", l9 = "", l10 = "";
        private string[] test;
    }
}
