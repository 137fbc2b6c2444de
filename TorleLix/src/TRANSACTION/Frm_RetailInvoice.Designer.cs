namespace TorleLix.TRANSACTION
{
    partial class Frm_RetailInvoice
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
            this.lblACtype = new System.Windows.Forms.Label();
            this.cmbACtype = new System.Windows.Forms.ComboBox();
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
            this.ckbox = new System.Windows.Forms.CheckBox();
            this.lblConsinerName = new System.Windows.Forms.Label();
            this.txtConsinerName = new System.Windows.Forms.TextBox();
            this.lblConsinerAddress = new System.Windows.Forms.Label();
            this.txtConsinerAddress = new System.Windows.Forms.TextBox();
            this.lblConsinerPh = new System.Windows.Forms.Label();
            this.txtConsinerPh = new System.Windows.Forms.TextBox();
            this.lblTransportName = new System.Windows.Forms.Label();
            this.txtTransportName = new System.Windows.Forms.TextBox();
            this.lblTransPhone = new System.Windows.Forms.Label();
            this.txtTransPhone = new System.Windows.Forms.TextBox();
            this.lblConNo = new System.Windows.Forms.Label();
            this.txtConNo = new System.Windows.Forms.TextBox();
            this.lblPlaceSupply = new System.Windows.Forms.Label();
            this.txtPlaceSupply = new System.Windows.Forms.TextBox();
            this.lblChallanNo = new System.Windows.Forms.Label();
            this.txtChallanNo = new System.Windows.Forms.TextBox();
            this.lblDtChallanDate = new System.Windows.Forms.Label();
            this.DtChallanDate = new TorleLix.DatePicker();
            this.lblPoNo = new System.Windows.Forms.Label();
            this.txtPoNo = new System.Windows.Forms.TextBox();
            this.lblDtPodate = new System.Windows.Forms.Label();
            this.DtPodate = new TorleLix.DatePicker();
            this.lblPrintType = new System.Windows.Forms.Label();
            this.cmbPrintType = new System.Windows.Forms.ComboBox();
            this.lblsoudano = new System.Windows.Forms.Label();
            this.txtsoudano = new System.Windows.Forms.TextBox();
            this.lblsoudadate = new System.Windows.Forms.Label();
            this.txtsoudadate = new System.Windows.Forms.TextBox();
            this.lblPreInvNo = new System.Windows.Forms.Label();
            this.txtPreInvNo = new System.Windows.Forms.TextBox();
            this.lblPreviewsOB = new System.Windows.Forms.Label();
            this.txtPreviewsOB = new System.Windows.Forms.TextBox();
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
            this.lblPDisPer = new System.Windows.Forms.Label();
            this.txtPDisPer = new System.Windows.Forms.TextBox();
            this.lblPSDisPer = new System.Windows.Forms.Label();
            this.txtPSDisPer = new System.Windows.Forms.TextBox();
            this.lblIncPurprice = new System.Windows.Forms.Label();
            this.txtIncPurprice = new System.Windows.Forms.TextBox();
            this.lblProfit = new System.Windows.Forms.Label();
            this.txtProfit = new System.Windows.Forms.TextBox();
            this.lblCurStock = new System.Windows.Forms.Label();
            this.txtCurStock = new System.Windows.Forms.TextBox();
            this.lblMinStock = new System.Windows.Forms.Label();
            this.txtMinStock = new System.Windows.Forms.TextBox();
            this.lblMrp = new System.Windows.Forms.Label();
            this.txtMrp = new System.Windows.Forms.TextBox();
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
            this.colPurPrice = new System.Windows.Forms.ColumnHeader();
            this.colNetPurPrice = new System.Windows.Forms.ColumnHeader();
            this.colProfit = new System.Windows.Forms.ColumnHeader();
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
            this.lblFreightHSN = new System.Windows.Forms.Label();
            this.txtFreightHSN = new System.Windows.Forms.TextBox();
            this.lblPacking = new System.Windows.Forms.Label();
            this.txtPacking = new System.Windows.Forms.TextBox();
            this.lblPackingGst = new System.Windows.Forms.Label();
            this.cmbPackingGst = new System.Windows.Forms.ComboBox();
            this.lblAdvance = new System.Windows.Forms.Label();
            this.txtAdvance = new System.Windows.Forms.TextBox();
            this.lblRoundOff = new System.Windows.Forms.Label();
            this.txtRoundOff = new System.Windows.Forms.TextBox();
            this.lblGrandTotal = new System.Windows.Forms.Label();
            this.txtGrandTotal = new System.Windows.Forms.TextBox();
            this.lblDueAmount = new System.Windows.Forms.Label();
            this.txtDueAmount = new System.Windows.Forms.TextBox();
            this.lblNarration = new System.Windows.Forms.Label();
            this.txtNarration = new System.Windows.Forms.TextBox();
            this.lblTotalProfit = new System.Windows.Forms.Label();
            this.txtTotalProfit = new System.Windows.Forms.TextBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnPrint = new System.Windows.Forms.Button();
            this.btnRefresh = new System.Windows.Forms.Button();
            this.btnView = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.txtSaleid = new System.Windows.Forms.TextBox();
            this.TxtCustCode = new System.Windows.Forms.TextBox();
            this.txtItemCode = new System.Windows.Forms.TextBox();
            this.txtgrand2 = new System.Windows.Forms.TextBox();
            this.txtDue2 = new System.Windows.Forms.TextBox();
            this.txtDueamt = new System.Windows.Forms.TextBox();
            this.PurRate = new System.Windows.Forms.TextBox();
            this.txtIncBeferPurprice = new System.Windows.Forms.TextBox();
            this.pnlEdit.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlEdit
            // 
            this.pnlEdit.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlEdit.Controls.Add(this.lblSearchEstNo);
            this.pnlEdit.Controls.Add(this.txtSearchEstNo);
            this.pnlEdit.Location = new System.Drawing.Point(600, 582);
            this.pnlEdit.Name = "pnlEdit";
            this.pnlEdit.Size = new System.Drawing.Size(392, 34);
            this.pnlEdit.TabIndex = 200;
            this.pnlEdit.Visible = false;
            // 
            // lblSearchEstNo
            // 
            this.lblSearchEstNo.AutoSize = true;
            this.lblSearchEstNo.Location = new System.Drawing.Point(6, 9);
            this.lblSearchEstNo.Name = "lblSearchEstNo";
            this.lblSearchEstNo.Size = new System.Drawing.Size(160, 13);
            this.lblSearchEstNo.TabIndex = 0;
            this.lblSearchEstNo.Text = "Find Bill / Name / Phone";
            // 
            // txtSearchEstNo
            // 
            this.txtSearchEstNo.Location = new System.Drawing.Point(172, 6);
            this.txtSearchEstNo.Name = "txtSearchEstNo";
            this.txtSearchEstNo.Size = new System.Drawing.Size(200, 20);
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
            this.panel2.Location = new System.Drawing.Point(560, 262);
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
            // lblACtype
            // 
            this.lblACtype.AutoSize = true;
            this.lblACtype.Location = new System.Drawing.Point(305, 11);
            this.lblACtype.Name = "lblACtype";
            this.lblACtype.Size = new System.Drawing.Size(54, 13);
            this.lblACtype.TabIndex = 4;
            this.lblACtype.Text = "A/C Type";
            // 
            // cmbACtype
            // 
            this.cmbACtype.FormattingEnabled = true;
            this.cmbACtype.Items.AddRange(new object[] {
            "Cash",
            "Online",
            "RTGS/NEFT",
            "Credit"});
            this.cmbACtype.Location = new System.Drawing.Point(365, 8);
            this.cmbACtype.Name = "cmbACtype";
            this.cmbACtype.Size = new System.Drawing.Size(90, 21);
            this.cmbACtype.TabIndex = 5;
            this.cmbACtype.Tag = "A/C Type";
            // 
            // lblBillType
            // 
            this.lblBillType.AutoSize = true;
            this.lblBillType.Location = new System.Drawing.Point(467, 11);
            this.lblBillType.Name = "lblBillType";
            this.lblBillType.Size = new System.Drawing.Size(61, 13);
            this.lblBillType.TabIndex = 6;
            this.lblBillType.Text = "Bill Type";
            // 
            // cmbBillType
            // 
            this.cmbBillType.FormattingEnabled = true;
            this.cmbBillType.Items.AddRange(new object[] {
            "GST",
            "IGST"});
            this.cmbBillType.Location = new System.Drawing.Point(534, 8);
            this.cmbBillType.Name = "cmbBillType";
            this.cmbBillType.Size = new System.Drawing.Size(65, 21);
            this.cmbBillType.TabIndex = 7;
            this.cmbBillType.Tag = "Bill Type";
            // 
            // lblGstInc
            // 
            this.lblGstInc.AutoSize = true;
            this.lblGstInc.Location = new System.Drawing.Point(611, 11);
            this.lblGstInc.Name = "lblGstInc";
            this.lblGstInc.Size = new System.Drawing.Size(54, 13);
            this.lblGstInc.TabIndex = 8;
            this.lblGstInc.Text = "GST Mode";
            // 
            // cmbGstInc
            // 
            this.cmbGstInc.FormattingEnabled = true;
            this.cmbGstInc.Items.AddRange(new object[] {
            "Including GST",
            "Excluding GST"});
            this.cmbGstInc.Location = new System.Drawing.Point(671, 8);
            this.cmbGstInc.Name = "cmbGstInc";
            this.cmbGstInc.Size = new System.Drawing.Size(110, 21);
            this.cmbGstInc.TabIndex = 9;
            this.cmbGstInc.Tag = "GST Mode";
            // 
            // lblbillmode
            // 
            this.lblbillmode.AutoSize = true;
            this.lblbillmode.Location = new System.Drawing.Point(793, 11);
            this.lblbillmode.Name = "lblbillmode";
            this.lblbillmode.Size = new System.Drawing.Size(61, 13);
            this.lblbillmode.TabIndex = 10;
            this.lblbillmode.Text = "Bill Mode";
            // 
            // cmbbillmode
            // 
            this.cmbbillmode.FormattingEnabled = true;
            this.cmbbillmode.Items.AddRange(new object[] {
            "Direct"});
            this.cmbbillmode.Location = new System.Drawing.Point(860, 8);
            this.cmbbillmode.Name = "cmbbillmode";
            this.cmbbillmode.Size = new System.Drawing.Size(80, 21);
            this.cmbbillmode.TabIndex = 11;
            this.cmbbillmode.Tag = "Bill Mode";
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
            this.lblCustomerName.TabIndex = 12;
            this.lblCustomerName.Text = "Customer";
            // 
            // txtCustomerName
            // 
            this.txtCustomerName.Location = new System.Drawing.Point(68, 34);
            this.txtCustomerName.Name = "txtCustomerName";
            this.txtCustomerName.Size = new System.Drawing.Size(180, 20);
            this.txtCustomerName.TabIndex = 13;
            this.txtCustomerName.Tag = "Customer Name";
            this.txtCustomerName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCustomerName_KeyPress);
            // 
            // lblAddress
            // 
            this.lblAddress.AutoSize = true;
            this.lblAddress.Location = new System.Drawing.Point(260, 37);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Size = new System.Drawing.Size(48, 13);
            this.lblAddress.TabIndex = 14;
            this.lblAddress.Text = "Address";
            // 
            // txtAddress
            // 
            this.txtAddress.Location = new System.Drawing.Point(314, 34);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new System.Drawing.Size(190, 20);
            this.txtAddress.TabIndex = 15;
            // 
            // lblMobileNo
            // 
            this.lblMobileNo.AutoSize = true;
            this.lblMobileNo.Location = new System.Drawing.Point(516, 37);
            this.lblMobileNo.Name = "lblMobileNo";
            this.lblMobileNo.Size = new System.Drawing.Size(41, 13);
            this.lblMobileNo.TabIndex = 16;
            this.lblMobileNo.Text = "Mobile";
            // 
            // txtMobileNo
            // 
            this.txtMobileNo.Location = new System.Drawing.Point(563, 34);
            this.txtMobileNo.Name = "txtMobileNo";
            this.txtMobileNo.Size = new System.Drawing.Size(100, 20);
            this.txtMobileNo.TabIndex = 17;
            // 
            // lblEmail
            // 
            this.lblEmail.AutoSize = true;
            this.lblEmail.Location = new System.Drawing.Point(675, 37);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Size = new System.Drawing.Size(35, 13);
            this.lblEmail.TabIndex = 18;
            this.lblEmail.Text = "Email";
            // 
            // txtEmail
            // 
            this.txtEmail.Location = new System.Drawing.Point(716, 34);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(115, 20);
            this.txtEmail.TabIndex = 19;
            // 
            // lblGSTN
            // 
            this.lblGSTN.AutoSize = true;
            this.lblGSTN.Location = new System.Drawing.Point(843, 37);
            this.lblGSTN.Name = "lblGSTN";
            this.lblGSTN.Size = new System.Drawing.Size(35, 13);
            this.lblGSTN.TabIndex = 20;
            this.lblGSTN.Text = "GSTIN";
            // 
            // txtGSTN
            // 
            this.txtGSTN.Location = new System.Drawing.Point(884, 34);
            this.txtGSTN.Name = "txtGSTN";
            this.txtGSTN.Size = new System.Drawing.Size(110, 20);
            this.txtGSTN.TabIndex = 21;
            // 
            // ckbox
            // 
            this.ckbox.AutoSize = true;
            this.ckbox.Location = new System.Drawing.Point(8, 61);
            this.ckbox.Name = "ckbox";
            this.ckbox.TabIndex = 22;
            this.ckbox.Text = "Consignee same as customer";
            this.ckbox.UseVisualStyleBackColor = true;
            this.ckbox.CheckedChanged += new System.EventHandler(this.ckbox_CheckedChanged);
            // 
            // lblConsinerName
            // 
            this.lblConsinerName.AutoSize = true;
            this.lblConsinerName.Location = new System.Drawing.Point(200, 63);
            this.lblConsinerName.Name = "lblConsinerName";
            this.lblConsinerName.Size = new System.Drawing.Size(61, 13);
            this.lblConsinerName.TabIndex = 23;
            this.lblConsinerName.Text = "Consignee";
            // 
            // txtConsinerName
            // 
            this.txtConsinerName.Location = new System.Drawing.Point(267, 60);
            this.txtConsinerName.Name = "txtConsinerName";
            this.txtConsinerName.Size = new System.Drawing.Size(170, 20);
            this.txtConsinerName.TabIndex = 24;
            // 
            // lblConsinerAddress
            // 
            this.lblConsinerAddress.AutoSize = true;
            this.lblConsinerAddress.Location = new System.Drawing.Point(449, 63);
            this.lblConsinerAddress.Name = "lblConsinerAddress";
            this.lblConsinerAddress.Size = new System.Drawing.Size(114, 13);
            this.lblConsinerAddress.TabIndex = 25;
            this.lblConsinerAddress.Text = "Consignee Address";
            // 
            // txtConsinerAddress
            // 
            this.txtConsinerAddress.Location = new System.Drawing.Point(569, 60);
            this.txtConsinerAddress.Name = "txtConsinerAddress";
            this.txtConsinerAddress.Size = new System.Drawing.Size(180, 20);
            this.txtConsinerAddress.TabIndex = 26;
            // 
            // lblConsinerPh
            // 
            this.lblConsinerPh.AutoSize = true;
            this.lblConsinerPh.Location = new System.Drawing.Point(761, 63);
            this.lblConsinerPh.Name = "lblConsinerPh";
            this.lblConsinerPh.Size = new System.Drawing.Size(35, 13);
            this.lblConsinerPh.TabIndex = 27;
            this.lblConsinerPh.Text = "Phone";
            // 
            // txtConsinerPh
            // 
            this.txtConsinerPh.Location = new System.Drawing.Point(802, 60);
            this.txtConsinerPh.Name = "txtConsinerPh";
            this.txtConsinerPh.Size = new System.Drawing.Size(100, 20);
            this.txtConsinerPh.TabIndex = 28;
            // 
            // lblTransportName
            // 
            this.lblTransportName.AutoSize = true;
            this.lblTransportName.Location = new System.Drawing.Point(8, 89);
            this.lblTransportName.Name = "lblTransportName";
            this.lblTransportName.Size = new System.Drawing.Size(61, 13);
            this.lblTransportName.TabIndex = 29;
            this.lblTransportName.Text = "Transport";
            // 
            // txtTransportName
            // 
            this.txtTransportName.Location = new System.Drawing.Point(75, 86);
            this.txtTransportName.Name = "txtTransportName";
            this.txtTransportName.Size = new System.Drawing.Size(150, 20);
            this.txtTransportName.TabIndex = 30;
            // 
            // lblTransPhone
            // 
            this.lblTransPhone.AutoSize = true;
            this.lblTransPhone.Location = new System.Drawing.Point(237, 89);
            this.lblTransPhone.Name = "lblTransPhone";
            this.lblTransPhone.Size = new System.Drawing.Size(101, 13);
            this.lblTransPhone.TabIndex = 31;
            this.lblTransPhone.Text = "Transport Phone";
            // 
            // txtTransPhone
            // 
            this.txtTransPhone.Location = new System.Drawing.Point(344, 86);
            this.txtTransPhone.Name = "txtTransPhone";
            this.txtTransPhone.Size = new System.Drawing.Size(100, 20);
            this.txtTransPhone.TabIndex = 32;
            // 
            // lblConNo
            // 
            this.lblConNo.AutoSize = true;
            this.lblConNo.Location = new System.Drawing.Point(456, 89);
            this.lblConNo.Name = "lblConNo";
            this.lblConNo.Size = new System.Drawing.Size(94, 13);
            this.lblConNo.TabIndex = 33;
            this.lblConNo.Text = "Consignment No";
            // 
            // txtConNo
            // 
            this.txtConNo.Location = new System.Drawing.Point(556, 86);
            this.txtConNo.Name = "txtConNo";
            this.txtConNo.Size = new System.Drawing.Size(100, 20);
            this.txtConNo.TabIndex = 34;
            // 
            // lblPlaceSupply
            // 
            this.lblPlaceSupply.AutoSize = true;
            this.lblPlaceSupply.Location = new System.Drawing.Point(668, 89);
            this.lblPlaceSupply.Name = "lblPlaceSupply";
            this.lblPlaceSupply.Size = new System.Drawing.Size(101, 13);
            this.lblPlaceSupply.TabIndex = 35;
            this.lblPlaceSupply.Text = "Place of Supply";
            // 
            // txtPlaceSupply
            // 
            this.txtPlaceSupply.Location = new System.Drawing.Point(775, 86);
            this.txtPlaceSupply.Name = "txtPlaceSupply";
            this.txtPlaceSupply.Size = new System.Drawing.Size(130, 20);
            this.txtPlaceSupply.TabIndex = 36;
            // 
            // lblChallanNo
            // 
            this.lblChallanNo.AutoSize = true;
            this.lblChallanNo.Location = new System.Drawing.Point(8, 115);
            this.lblChallanNo.Name = "lblChallanNo";
            this.lblChallanNo.Size = new System.Drawing.Size(68, 13);
            this.lblChallanNo.TabIndex = 37;
            this.lblChallanNo.Text = "Challan No";
            // 
            // txtChallanNo
            // 
            this.txtChallanNo.Location = new System.Drawing.Point(82, 112);
            this.txtChallanNo.Name = "txtChallanNo";
            this.txtChallanNo.Size = new System.Drawing.Size(80, 20);
            this.txtChallanNo.TabIndex = 38;
            this.txtChallanNo.Tag = "Challan No";
            this.txtChallanNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtChallanNo_KeyPress);
            // 
            // lblDtChallanDate
            // 
            this.lblDtChallanDate.AutoSize = true;
            this.lblDtChallanDate.Location = new System.Drawing.Point(174, 115);
            this.lblDtChallanDate.Name = "lblDtChallanDate";
            this.lblDtChallanDate.Size = new System.Drawing.Size(81, 13);
            this.lblDtChallanDate.TabIndex = 39;
            this.lblDtChallanDate.Text = "Challan Date";
            // 
            // DtChallanDate
            // 
            this.DtChallanDate.CustomFormat = "dd-MMM-yyyy";
            this.DtChallanDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.DtChallanDate.Location = new System.Drawing.Point(261, 112);
            this.DtChallanDate.Name = "DtChallanDate";
            this.DtChallanDate.Size = new System.Drawing.Size(95, 20);
            this.DtChallanDate.TabIndex = 40;
            // 
            // lblPoNo
            // 
            this.lblPoNo.AutoSize = true;
            this.lblPoNo.Location = new System.Drawing.Point(368, 115);
            this.lblPoNo.Name = "lblPoNo";
            this.lblPoNo.Size = new System.Drawing.Size(35, 13);
            this.lblPoNo.TabIndex = 41;
            this.lblPoNo.Text = "PO No";
            // 
            // txtPoNo
            // 
            this.txtPoNo.Location = new System.Drawing.Point(409, 112);
            this.txtPoNo.Name = "txtPoNo";
            this.txtPoNo.Size = new System.Drawing.Size(90, 20);
            this.txtPoNo.TabIndex = 42;
            // 
            // lblDtPodate
            // 
            this.lblDtPodate.AutoSize = true;
            this.lblDtPodate.Location = new System.Drawing.Point(511, 115);
            this.lblDtPodate.Name = "lblDtPodate";
            this.lblDtPodate.Size = new System.Drawing.Size(48, 13);
            this.lblDtPodate.TabIndex = 43;
            this.lblDtPodate.Text = "PO Date";
            // 
            // DtPodate
            // 
            this.DtPodate.CustomFormat = "dd-MMM-yyyy";
            this.DtPodate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.DtPodate.Location = new System.Drawing.Point(565, 112);
            this.DtPodate.Name = "DtPodate";
            this.DtPodate.Size = new System.Drawing.Size(95, 20);
            this.DtPodate.TabIndex = 44;
            // 
            // lblPrintType
            // 
            this.lblPrintType.AutoSize = true;
            this.lblPrintType.Location = new System.Drawing.Point(672, 115);
            this.lblPrintType.Name = "lblPrintType";
            this.lblPrintType.Size = new System.Drawing.Size(68, 13);
            this.lblPrintType.TabIndex = 45;
            this.lblPrintType.Text = "Print Type";
            // 
            // cmbPrintType
            // 
            this.cmbPrintType.FormattingEnabled = true;
            this.cmbPrintType.Location = new System.Drawing.Point(746, 112);
            this.cmbPrintType.Name = "cmbPrintType";
            this.cmbPrintType.Size = new System.Drawing.Size(110, 21);
            this.cmbPrintType.TabIndex = 46;
            // 
            // lblsoudano
            // 
            this.lblsoudano.AutoSize = true;
            this.lblsoudano.Location = new System.Drawing.Point(8, 141);
            this.lblsoudano.Name = "lblsoudano";
            this.lblsoudano.Size = new System.Drawing.Size(81, 13);
            this.lblsoudano.TabIndex = 47;
            this.lblsoudano.Text = "Last Bill No";
            // 
            // txtsoudano
            // 
            this.txtsoudano.Location = new System.Drawing.Point(95, 138);
            this.txtsoudano.Name = "txtsoudano";
            this.txtsoudano.Size = new System.Drawing.Size(80, 20);
            this.txtsoudano.TabIndex = 48;
            // 
            // lblsoudadate
            // 
            this.lblsoudadate.AutoSize = true;
            this.lblsoudadate.Location = new System.Drawing.Point(187, 141);
            this.lblsoudadate.Name = "lblsoudadate";
            this.lblsoudadate.Size = new System.Drawing.Size(94, 13);
            this.lblsoudadate.TabIndex = 49;
            this.lblsoudadate.Text = "Last Bill Date";
            // 
            // txtsoudadate
            // 
            this.txtsoudadate.Location = new System.Drawing.Point(287, 138);
            this.txtsoudadate.Name = "txtsoudadate";
            this.txtsoudadate.Size = new System.Drawing.Size(80, 20);
            this.txtsoudadate.TabIndex = 50;
            // 
            // lblPreInvNo
            // 
            this.lblPreInvNo.AutoSize = true;
            this.lblPreInvNo.Location = new System.Drawing.Point(379, 141);
            this.lblPreInvNo.Name = "lblPreInvNo";
            this.lblPreInvNo.Size = new System.Drawing.Size(114, 13);
            this.lblPreInvNo.TabIndex = 51;
            this.lblPreInvNo.Text = "Prev. Due Bill No";
            // 
            // txtPreInvNo
            // 
            this.txtPreInvNo.Location = new System.Drawing.Point(499, 138);
            this.txtPreInvNo.Name = "txtPreInvNo";
            this.txtPreInvNo.Size = new System.Drawing.Size(80, 20);
            this.txtPreInvNo.TabIndex = 52;
            // 
            // lblPreviewsOB
            // 
            this.lblPreviewsOB.AutoSize = true;
            this.lblPreviewsOB.Location = new System.Drawing.Point(591, 141);
            this.lblPreviewsOB.Name = "lblPreviewsOB";
            this.lblPreviewsOB.Size = new System.Drawing.Size(87, 13);
            this.lblPreviewsOB.TabIndex = 53;
            this.lblPreviewsOB.Text = "Prev. Balance";
            // 
            // txtPreviewsOB
            // 
            this.txtPreviewsOB.Location = new System.Drawing.Point(684, 138);
            this.txtPreviewsOB.Name = "txtPreviewsOB";
            this.txtPreviewsOB.Size = new System.Drawing.Size(70, 20);
            this.txtPreviewsOB.TabIndex = 54;
            // 
            // lblPreviDueAmt
            // 
            this.lblPreviDueAmt.AutoSize = true;
            this.lblPreviDueAmt.Location = new System.Drawing.Point(766, 141);
            this.lblPreviDueAmt.Name = "lblPreviDueAmt";
            this.lblPreviDueAmt.Size = new System.Drawing.Size(61, 13);
            this.lblPreviDueAmt.TabIndex = 55;
            this.lblPreviDueAmt.Text = "Prev. Due";
            // 
            // txtPreviDueAmt
            // 
            this.txtPreviDueAmt.Location = new System.Drawing.Point(833, 138);
            this.txtPreviDueAmt.Name = "txtPreviDueAmt";
            this.txtPreviDueAmt.Size = new System.Drawing.Size(70, 20);
            this.txtPreviDueAmt.TabIndex = 56;
            // 
            // lblGroup
            // 
            this.lblGroup.AutoSize = true;
            this.lblGroup.Location = new System.Drawing.Point(8, 168);
            this.lblGroup.Name = "lblGroup";
            this.lblGroup.Size = new System.Drawing.Size(35, 13);
            this.lblGroup.TabIndex = 57;
            this.lblGroup.Text = "Group";
            // 
            // cmbGroup
            // 
            this.cmbGroup.FormattingEnabled = true;
            this.cmbGroup.Location = new System.Drawing.Point(8, 185);
            this.cmbGroup.Name = "cmbGroup";
            this.cmbGroup.Size = new System.Drawing.Size(110, 21);
            this.cmbGroup.TabIndex = 58;
            // 
            // lblItemModuleNo
            // 
            this.lblItemModuleNo.AutoSize = true;
            this.lblItemModuleNo.Location = new System.Drawing.Point(124, 168);
            this.lblItemModuleNo.Name = "lblItemModuleNo";
            this.lblItemModuleNo.Size = new System.Drawing.Size(101, 13);
            this.lblItemModuleNo.TabIndex = 59;
            this.lblItemModuleNo.Text = "Item / Model No";
            // 
            // txtItemModuleNo
            // 
            this.txtItemModuleNo.Location = new System.Drawing.Point(124, 185);
            this.txtItemModuleNo.Name = "txtItemModuleNo";
            this.txtItemModuleNo.Size = new System.Drawing.Size(130, 20);
            this.txtItemModuleNo.TabIndex = 60;
            this.txtItemModuleNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtItemModuleNo_KeyPress);
            // 
            // lblItemName
            // 
            this.lblItemName.AutoSize = true;
            this.lblItemName.Location = new System.Drawing.Point(260, 168);
            this.lblItemName.Name = "lblItemName";
            this.lblItemName.Size = new System.Drawing.Size(61, 13);
            this.lblItemName.TabIndex = 61;
            this.lblItemName.Text = "Item Name";
            // 
            // txtItemName
            // 
            this.txtItemName.Location = new System.Drawing.Point(260, 185);
            this.txtItemName.Name = "txtItemName";
            this.txtItemName.Size = new System.Drawing.Size(190, 20);
            this.txtItemName.TabIndex = 62;
            // 
            // lblhsnno
            // 
            this.lblhsnno.AutoSize = true;
            this.lblhsnno.Location = new System.Drawing.Point(456, 168);
            this.lblhsnno.Name = "lblhsnno";
            this.lblhsnno.Size = new System.Drawing.Size(54, 13);
            this.lblhsnno.TabIndex = 63;
            this.lblhsnno.Text = "HSN Code";
            // 
            // txthsnno
            // 
            this.txthsnno.Location = new System.Drawing.Point(456, 185);
            this.txthsnno.Name = "txthsnno";
            this.txthsnno.Size = new System.Drawing.Size(70, 20);
            this.txthsnno.TabIndex = 64;
            this.txthsnno.Tag = "HSN Code";
            // 
            // lblQty
            // 
            this.lblQty.AutoSize = true;
            this.lblQty.Location = new System.Drawing.Point(532, 168);
            this.lblQty.Name = "lblQty";
            this.lblQty.Size = new System.Drawing.Size(21, 13);
            this.lblQty.TabIndex = 65;
            this.lblQty.Text = "Qty";
            // 
            // txtQty
            // 
            this.txtQty.Location = new System.Drawing.Point(532, 185);
            this.txtQty.Name = "txtQty";
            this.txtQty.Size = new System.Drawing.Size(50, 20);
            this.txtQty.TabIndex = 66;
            // 
            // lblMRate
            // 
            this.lblMRate.AutoSize = true;
            this.lblMRate.Location = new System.Drawing.Point(588, 168);
            this.lblMRate.Name = "lblMRate";
            this.lblMRate.Size = new System.Drawing.Size(28, 13);
            this.lblMRate.TabIndex = 67;
            this.lblMRate.Text = "Rate";
            // 
            // txtMRate
            // 
            this.txtMRate.Location = new System.Drawing.Point(588, 185);
            this.txtMRate.Name = "txtMRate";
            this.txtMRate.Size = new System.Drawing.Size(70, 20);
            this.txtMRate.TabIndex = 68;
            this.txtMRate.Tag = "Rate";
            this.txtMRate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMRate_KeyPress);
            // 
            // lblDisPer
            // 
            this.lblDisPer.AutoSize = true;
            this.lblDisPer.Location = new System.Drawing.Point(664, 168);
            this.lblDisPer.Name = "lblDisPer";
            this.lblDisPer.Size = new System.Drawing.Size(35, 13);
            this.lblDisPer.TabIndex = 69;
            this.lblDisPer.Text = "Dis %";
            // 
            // txtDisPer
            // 
            this.txtDisPer.Location = new System.Drawing.Point(664, 185);
            this.txtDisPer.Name = "txtDisPer";
            this.txtDisPer.Size = new System.Drawing.Size(50, 20);
            this.txtDisPer.TabIndex = 70;
            this.txtDisPer.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDisPer_KeyPress);
            // 
            // lblDisAmt
            // 
            this.lblDisAmt.AutoSize = true;
            this.lblDisAmt.Location = new System.Drawing.Point(720, 168);
            this.lblDisAmt.Name = "lblDisAmt";
            this.lblDisAmt.Size = new System.Drawing.Size(48, 13);
            this.lblDisAmt.TabIndex = 71;
            this.lblDisAmt.Text = "Dis 2 %";
            // 
            // txtDisAmt
            // 
            this.txtDisAmt.Location = new System.Drawing.Point(720, 185);
            this.txtDisAmt.Name = "txtDisAmt";
            this.txtDisAmt.Size = new System.Drawing.Size(50, 20);
            this.txtDisAmt.TabIndex = 72;
            // 
            // lblStax
            // 
            this.lblStax.AutoSize = true;
            this.lblStax.Location = new System.Drawing.Point(780, 168);
            this.lblStax.Name = "lblStax";
            this.lblStax.Size = new System.Drawing.Size(35, 13);
            this.lblStax.TabIndex = 73;
            this.lblStax.Text = "GST %";
            // 
            // txtStax
            // 
            this.txtStax.Location = new System.Drawing.Point(780, 185);
            this.txtStax.Name = "txtStax";
            this.txtStax.Size = new System.Drawing.Size(50, 20);
            this.txtStax.TabIndex = 74;
            this.txtStax.Tag = "GST %";
            this.txtStax.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtStax_KeyPress);
            // 
            // lblTotal
            // 
            this.lblTotal.AutoSize = true;
            this.lblTotal.Location = new System.Drawing.Point(836, 168);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(41, 13);
            this.lblTotal.TabIndex = 75;
            this.lblTotal.Text = "Amount";
            // 
            // txtTotal
            // 
            this.txtTotal.Location = new System.Drawing.Point(836, 185);
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.Size = new System.Drawing.Size(80, 20);
            this.txtTotal.TabIndex = 76;
            this.txtTotal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTotal_KeyPress);
            // 
            // lblSaleRate
            // 
            this.lblSaleRate.AutoSize = true;
            this.lblSaleRate.Location = new System.Drawing.Point(8, 208);
            this.lblSaleRate.Name = "lblSaleRate";
            this.lblSaleRate.Size = new System.Drawing.Size(74, 13);
            this.lblSaleRate.TabIndex = 77;
            this.lblSaleRate.Text = "Sale Amount";
            // 
            // txtSaleRate
            // 
            this.txtSaleRate.Location = new System.Drawing.Point(8, 225);
            this.txtSaleRate.Name = "txtSaleRate";
            this.txtSaleRate.Size = new System.Drawing.Size(80, 20);
            this.txtSaleRate.TabIndex = 78;
            // 
            // lblPurprice
            // 
            this.lblPurprice.AutoSize = true;
            this.lblPurprice.Location = new System.Drawing.Point(94, 208);
            this.lblPurprice.Name = "lblPurprice";
            this.lblPurprice.Size = new System.Drawing.Size(68, 13);
            this.lblPurprice.TabIndex = 79;
            this.lblPurprice.Text = "Pur. Price";
            // 
            // txtPurprice
            // 
            this.txtPurprice.Location = new System.Drawing.Point(94, 225);
            this.txtPurprice.Name = "txtPurprice";
            this.txtPurprice.Size = new System.Drawing.Size(70, 20);
            this.txtPurprice.TabIndex = 80;
            // 
            // lblPDisPer
            // 
            this.lblPDisPer.AutoSize = true;
            this.lblPDisPer.Location = new System.Drawing.Point(174, 208);
            this.lblPDisPer.Name = "lblPDisPer";
            this.lblPDisPer.Size = new System.Drawing.Size(68, 13);
            this.lblPDisPer.TabIndex = 81;
            this.lblPDisPer.Text = "Pur. Dis %";
            // 
            // txtPDisPer
            // 
            this.txtPDisPer.Location = new System.Drawing.Point(174, 225);
            this.txtPDisPer.Name = "txtPDisPer";
            this.txtPDisPer.Size = new System.Drawing.Size(65, 20);
            this.txtPDisPer.TabIndex = 82;
            // 
            // lblPSDisPer
            // 
            this.lblPSDisPer.AutoSize = true;
            this.lblPSDisPer.Location = new System.Drawing.Point(254, 208);
            this.lblPSDisPer.Name = "lblPSDisPer";
            this.lblPSDisPer.Size = new System.Drawing.Size(81, 13);
            this.lblPSDisPer.TabIndex = 83;
            this.lblPSDisPer.Text = "Pur. Dis 2 %";
            // 
            // txtPSDisPer
            // 
            this.txtPSDisPer.Location = new System.Drawing.Point(254, 225);
            this.txtPSDisPer.Name = "txtPSDisPer";
            this.txtPSDisPer.Size = new System.Drawing.Size(75, 20);
            this.txtPSDisPer.TabIndex = 84;
            // 
            // lblIncPurprice
            // 
            this.lblIncPurprice.AutoSize = true;
            this.lblIncPurprice.Location = new System.Drawing.Point(347, 208);
            this.lblIncPurprice.Name = "lblIncPurprice";
            this.lblIncPurprice.Size = new System.Drawing.Size(94, 13);
            this.lblIncPurprice.TabIndex = 85;
            this.lblIncPurprice.Text = "Net Pur. Price";
            // 
            // txtIncPurprice
            // 
            this.txtIncPurprice.Location = new System.Drawing.Point(347, 225);
            this.txtIncPurprice.Name = "txtIncPurprice";
            this.txtIncPurprice.Size = new System.Drawing.Size(85, 20);
            this.txtIncPurprice.TabIndex = 86;
            // 
            // lblProfit
            // 
            this.lblProfit.AutoSize = true;
            this.lblProfit.Location = new System.Drawing.Point(453, 208);
            this.lblProfit.Name = "lblProfit";
            this.lblProfit.Size = new System.Drawing.Size(41, 13);
            this.lblProfit.TabIndex = 87;
            this.lblProfit.Text = "Profit";
            // 
            // txtProfit
            // 
            this.txtProfit.Location = new System.Drawing.Point(453, 225);
            this.txtProfit.Name = "txtProfit";
            this.txtProfit.Size = new System.Drawing.Size(70, 20);
            this.txtProfit.TabIndex = 88;
            // 
            // lblCurStock
            // 
            this.lblCurStock.AutoSize = true;
            this.lblCurStock.Location = new System.Drawing.Point(529, 208);
            this.lblCurStock.Name = "lblCurStock";
            this.lblCurStock.Size = new System.Drawing.Size(68, 13);
            this.lblCurStock.TabIndex = 89;
            this.lblCurStock.Text = "Cur. Stock";
            // 
            // txtCurStock
            // 
            this.txtCurStock.Location = new System.Drawing.Point(529, 225);
            this.txtCurStock.Name = "txtCurStock";
            this.txtCurStock.Size = new System.Drawing.Size(65, 20);
            this.txtCurStock.TabIndex = 90;
            // 
            // lblMinStock
            // 
            this.lblMinStock.AutoSize = true;
            this.lblMinStock.Location = new System.Drawing.Point(609, 208);
            this.lblMinStock.Name = "lblMinStock";
            this.lblMinStock.Size = new System.Drawing.Size(68, 13);
            this.lblMinStock.TabIndex = 91;
            this.lblMinStock.Text = "Min. Stock";
            // 
            // txtMinStock
            // 
            this.txtMinStock.Location = new System.Drawing.Point(609, 225);
            this.txtMinStock.Name = "txtMinStock";
            this.txtMinStock.Size = new System.Drawing.Size(65, 20);
            this.txtMinStock.TabIndex = 92;
            // 
            // lblMrp
            // 
            this.lblMrp.AutoSize = true;
            this.lblMrp.Location = new System.Drawing.Point(689, 208);
            this.lblMrp.Name = "lblMrp";
            this.lblMrp.Size = new System.Drawing.Size(21, 13);
            this.lblMrp.TabIndex = 93;
            this.lblMrp.Text = "MRP";
            // 
            // txtMrp
            // 
            this.txtMrp.Location = new System.Drawing.Point(689, 225);
            this.txtMrp.Name = "txtMrp";
            this.txtMrp.Size = new System.Drawing.Size(70, 20);
            this.txtMrp.TabIndex = 94;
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
            this.colAmount,
            this.colPurPrice,
            this.colNetPurPrice,
            this.colProfit});
            this.LV.FullRowSelect = true;
            this.LV.GridLines = true;
            this.LV.HideSelection = false;
            this.LV.Location = new System.Drawing.Point(8, 252);
            this.LV.Name = "LV";
            this.LV.Size = new System.Drawing.Size(984, 216);
            this.LV.TabIndex = 95;
            this.LV.UseCompatibleStateImageBehavior = false;
            this.LV.View = System.Windows.Forms.View.Details;
            this.LV.DoubleClick += new System.EventHandler(this.LV_DoubleClick);
            // 
            // lblTotalQut
            // 
            this.lblTotalQut.AutoSize = true;
            this.lblTotalQut.Location = new System.Drawing.Point(8, 479);
            this.lblTotalQut.Name = "lblTotalQut";
            this.lblTotalQut.Size = new System.Drawing.Size(61, 13);
            this.lblTotalQut.TabIndex = 96;
            this.lblTotalQut.Text = "Total Qty";
            // 
            // txtTotalQut
            // 
            this.txtTotalQut.Location = new System.Drawing.Point(75, 476);
            this.txtTotalQut.Name = "txtTotalQut";
            this.txtTotalQut.Size = new System.Drawing.Size(60, 20);
            this.txtTotalQut.TabIndex = 97;
            // 
            // lblTotalAmount
            // 
            this.lblTotalAmount.AutoSize = true;
            this.lblTotalAmount.Location = new System.Drawing.Point(147, 479);
            this.lblTotalAmount.Name = "lblTotalAmount";
            this.lblTotalAmount.Size = new System.Drawing.Size(81, 13);
            this.lblTotalAmount.TabIndex = 98;
            this.lblTotalAmount.Text = "Total Amount";
            // 
            // txtTotalAmount
            // 
            this.txtTotalAmount.Location = new System.Drawing.Point(234, 476);
            this.txtTotalAmount.Name = "txtTotalAmount";
            this.txtTotalAmount.Size = new System.Drawing.Size(85, 20);
            this.txtTotalAmount.TabIndex = 99;
            // 
            // lblTotDisAmount
            // 
            this.lblTotDisAmount.AutoSize = true;
            this.lblTotDisAmount.Location = new System.Drawing.Point(331, 479);
            this.lblTotDisAmount.Name = "lblTotDisAmount";
            this.lblTotDisAmount.Size = new System.Drawing.Size(54, 13);
            this.lblTotDisAmount.TabIndex = 100;
            this.lblTotDisAmount.Text = "Discount";
            // 
            // txtTotDisAmount
            // 
            this.txtTotDisAmount.Location = new System.Drawing.Point(391, 476);
            this.txtTotDisAmount.Name = "txtTotDisAmount";
            this.txtTotDisAmount.Size = new System.Drawing.Size(75, 20);
            this.txtTotDisAmount.TabIndex = 101;
            // 
            // lblTotGst
            // 
            this.lblTotGst.AutoSize = true;
            this.lblTotGst.Location = new System.Drawing.Point(478, 479);
            this.lblTotGst.Name = "lblTotGst";
            this.lblTotGst.Size = new System.Drawing.Size(61, 13);
            this.lblTotGst.TabIndex = 102;
            this.lblTotGst.Text = "Total GST";
            // 
            // txtTotGst
            // 
            this.txtTotGst.Location = new System.Drawing.Point(545, 476);
            this.txtTotGst.Name = "txtTotGst";
            this.txtTotGst.Size = new System.Drawing.Size(75, 20);
            this.txtTotGst.TabIndex = 103;
            // 
            // lblCGST
            // 
            this.lblCGST.AutoSize = true;
            this.lblCGST.Location = new System.Drawing.Point(632, 479);
            this.lblCGST.Name = "lblCGST";
            this.lblCGST.Size = new System.Drawing.Size(28, 13);
            this.lblCGST.TabIndex = 104;
            this.lblCGST.Text = "CGST";
            // 
            // txtCGST
            // 
            this.txtCGST.Location = new System.Drawing.Point(666, 476);
            this.txtCGST.Name = "txtCGST";
            this.txtCGST.Size = new System.Drawing.Size(70, 20);
            this.txtCGST.TabIndex = 105;
            // 
            // lblSGST
            // 
            this.lblSGST.AutoSize = true;
            this.lblSGST.Location = new System.Drawing.Point(748, 479);
            this.lblSGST.Name = "lblSGST";
            this.lblSGST.Size = new System.Drawing.Size(28, 13);
            this.lblSGST.TabIndex = 106;
            this.lblSGST.Text = "SGST";
            // 
            // txtSGST
            // 
            this.txtSGST.Location = new System.Drawing.Point(782, 476);
            this.txtSGST.Name = "txtSGST";
            this.txtSGST.Size = new System.Drawing.Size(70, 20);
            this.txtSGST.TabIndex = 107;
            // 
            // lblIGSTPer
            // 
            this.lblIGSTPer.AutoSize = true;
            this.lblIGSTPer.Location = new System.Drawing.Point(8, 505);
            this.lblIGSTPer.Name = "lblIGSTPer";
            this.lblIGSTPer.Size = new System.Drawing.Size(41, 13);
            this.lblIGSTPer.TabIndex = 108;
            this.lblIGSTPer.Text = "IGST %";
            // 
            // txtIGSTPer
            // 
            this.txtIGSTPer.Location = new System.Drawing.Point(55, 502);
            this.txtIGSTPer.Name = "txtIGSTPer";
            this.txtIGSTPer.Size = new System.Drawing.Size(50, 20);
            this.txtIGSTPer.TabIndex = 109;
            // 
            // lblIGSTAmount
            // 
            this.lblIGSTAmount.AutoSize = true;
            this.lblIGSTAmount.Location = new System.Drawing.Point(117, 505);
            this.lblIGSTAmount.Name = "lblIGSTAmount";
            this.lblIGSTAmount.Size = new System.Drawing.Size(74, 13);
            this.lblIGSTAmount.TabIndex = 110;
            this.lblIGSTAmount.Text = "IGST Amount";
            // 
            // txtIGSTAmount
            // 
            this.txtIGSTAmount.Location = new System.Drawing.Point(197, 502);
            this.txtIGSTAmount.Name = "txtIGSTAmount";
            this.txtIGSTAmount.Size = new System.Drawing.Size(75, 20);
            this.txtIGSTAmount.TabIndex = 111;
            // 
            // lblOtherAmount
            // 
            this.lblOtherAmount.AutoSize = true;
            this.lblOtherAmount.Location = new System.Drawing.Point(284, 505);
            this.lblOtherAmount.Name = "lblOtherAmount";
            this.lblOtherAmount.Size = new System.Drawing.Size(81, 13);
            this.lblOtherAmount.TabIndex = 112;
            this.lblOtherAmount.Text = "Other Amount";
            // 
            // txtOtherAmount
            // 
            this.txtOtherAmount.Location = new System.Drawing.Point(371, 502);
            this.txtOtherAmount.Name = "txtOtherAmount";
            this.txtOtherAmount.Size = new System.Drawing.Size(75, 20);
            this.txtOtherAmount.TabIndex = 113;
            // 
            // lblFreigst
            // 
            this.lblFreigst.AutoSize = true;
            this.lblFreigst.Location = new System.Drawing.Point(458, 505);
            this.lblFreigst.Name = "lblFreigst";
            this.lblFreigst.Size = new System.Drawing.Size(61, 13);
            this.lblFreigst.TabIndex = 114;
            this.lblFreigst.Text = "Freight %";
            // 
            // cmbFreigst
            // 
            this.cmbFreigst.FormattingEnabled = true;
            this.cmbFreigst.Location = new System.Drawing.Point(525, 502);
            this.cmbFreigst.Name = "cmbFreigst";
            this.cmbFreigst.Size = new System.Drawing.Size(55, 21);
            this.cmbFreigst.TabIndex = 115;
            // 
            // lblFreighst
            // 
            this.lblFreighst.AutoSize = true;
            this.lblFreighst.Location = new System.Drawing.Point(592, 505);
            this.lblFreighst.Name = "lblFreighst";
            this.lblFreighst.Size = new System.Drawing.Size(48, 13);
            this.lblFreighst.TabIndex = 116;
            this.lblFreighst.Text = "Freight";
            // 
            // txtFreighst
            // 
            this.txtFreighst.Location = new System.Drawing.Point(646, 502);
            this.txtFreighst.Name = "txtFreighst";
            this.txtFreighst.Size = new System.Drawing.Size(75, 20);
            this.txtFreighst.TabIndex = 117;
            // 
            // lblFreightHSN
            // 
            this.lblFreightHSN.AutoSize = true;
            this.lblFreightHSN.Location = new System.Drawing.Point(733, 505);
            this.lblFreightHSN.Name = "lblFreightHSN";
            this.lblFreightHSN.Size = new System.Drawing.Size(74, 13);
            this.lblFreightHSN.TabIndex = 118;
            this.lblFreightHSN.Text = "Freight HSN";
            // 
            // txtFreightHSN
            // 
            this.txtFreightHSN.Location = new System.Drawing.Point(813, 502);
            this.txtFreightHSN.Name = "txtFreightHSN";
            this.txtFreightHSN.Size = new System.Drawing.Size(75, 20);
            this.txtFreightHSN.TabIndex = 119;
            // 
            // lblPacking
            // 
            this.lblPacking.AutoSize = true;
            this.lblPacking.Location = new System.Drawing.Point(8, 531);
            this.lblPacking.Name = "lblPacking";
            this.lblPacking.Size = new System.Drawing.Size(48, 13);
            this.lblPacking.TabIndex = 120;
            this.lblPacking.Text = "Packing";
            // 
            // txtPacking
            // 
            this.txtPacking.Location = new System.Drawing.Point(62, 528);
            this.txtPacking.Name = "txtPacking";
            this.txtPacking.Size = new System.Drawing.Size(75, 20);
            this.txtPacking.TabIndex = 121;
            // 
            // lblPackingGst
            // 
            this.lblPackingGst.AutoSize = true;
            this.lblPackingGst.Location = new System.Drawing.Point(149, 531);
            this.lblPackingGst.Name = "lblPackingGst";
            this.lblPackingGst.Size = new System.Drawing.Size(87, 13);
            this.lblPackingGst.TabIndex = 122;
            this.lblPackingGst.Text = "Packing GST %";
            // 
            // cmbPackingGst
            // 
            this.cmbPackingGst.FormattingEnabled = true;
            this.cmbPackingGst.Location = new System.Drawing.Point(242, 528);
            this.cmbPackingGst.Name = "cmbPackingGst";
            this.cmbPackingGst.Size = new System.Drawing.Size(55, 21);
            this.cmbPackingGst.TabIndex = 123;
            // 
            // lblAdvance
            // 
            this.lblAdvance.AutoSize = true;
            this.lblAdvance.Location = new System.Drawing.Point(309, 531);
            this.lblAdvance.Name = "lblAdvance";
            this.lblAdvance.Size = new System.Drawing.Size(48, 13);
            this.lblAdvance.TabIndex = 124;
            this.lblAdvance.Text = "Advance";
            // 
            // txtAdvance
            // 
            this.txtAdvance.Location = new System.Drawing.Point(363, 528);
            this.txtAdvance.Name = "txtAdvance";
            this.txtAdvance.Size = new System.Drawing.Size(75, 20);
            this.txtAdvance.TabIndex = 125;
            // 
            // lblRoundOff
            // 
            this.lblRoundOff.AutoSize = true;
            this.lblRoundOff.Location = new System.Drawing.Point(450, 531);
            this.lblRoundOff.Name = "lblRoundOff";
            this.lblRoundOff.Size = new System.Drawing.Size(61, 13);
            this.lblRoundOff.TabIndex = 126;
            this.lblRoundOff.Text = "Round Off";
            // 
            // txtRoundOff
            // 
            this.txtRoundOff.Location = new System.Drawing.Point(517, 528);
            this.txtRoundOff.Name = "txtRoundOff";
            this.txtRoundOff.Size = new System.Drawing.Size(60, 20);
            this.txtRoundOff.TabIndex = 127;
            // 
            // lblGrandTotal
            // 
            this.lblGrandTotal.AutoSize = true;
            this.lblGrandTotal.Location = new System.Drawing.Point(589, 531);
            this.lblGrandTotal.Name = "lblGrandTotal";
            this.lblGrandTotal.Size = new System.Drawing.Size(74, 13);
            this.lblGrandTotal.TabIndex = 128;
            this.lblGrandTotal.Text = "Grand Total";
            // 
            // txtGrandTotal
            // 
            this.txtGrandTotal.Location = new System.Drawing.Point(669, 528);
            this.txtGrandTotal.Name = "txtGrandTotal";
            this.txtGrandTotal.Size = new System.Drawing.Size(95, 20);
            this.txtGrandTotal.TabIndex = 129;
            this.txtGrandTotal.Tag = "Grand Total";
            // 
            // lblDueAmount
            // 
            this.lblDueAmount.AutoSize = true;
            this.lblDueAmount.Location = new System.Drawing.Point(776, 531);
            this.lblDueAmount.Name = "lblDueAmount";
            this.lblDueAmount.Size = new System.Drawing.Size(68, 13);
            this.lblDueAmount.TabIndex = 130;
            this.lblDueAmount.Text = "Due Amount";
            // 
            // txtDueAmount
            // 
            this.txtDueAmount.Location = new System.Drawing.Point(850, 528);
            this.txtDueAmount.Name = "txtDueAmount";
            this.txtDueAmount.Size = new System.Drawing.Size(85, 20);
            this.txtDueAmount.TabIndex = 131;
            // 
            // lblNarration
            // 
            this.lblNarration.AutoSize = true;
            this.lblNarration.Location = new System.Drawing.Point(8, 557);
            this.lblNarration.Name = "lblNarration";
            this.lblNarration.Size = new System.Drawing.Size(61, 13);
            this.lblNarration.TabIndex = 132;
            this.lblNarration.Text = "Narration";
            // 
            // txtNarration
            // 
            this.txtNarration.Location = new System.Drawing.Point(75, 554);
            this.txtNarration.Name = "txtNarration";
            this.txtNarration.Size = new System.Drawing.Size(520, 20);
            this.txtNarration.TabIndex = 133;
            // 
            // lblTotalProfit
            // 
            this.lblTotalProfit.AutoSize = true;
            this.lblTotalProfit.Location = new System.Drawing.Point(607, 557);
            this.lblTotalProfit.Name = "lblTotalProfit";
            this.lblTotalProfit.Size = new System.Drawing.Size(81, 13);
            this.lblTotalProfit.TabIndex = 134;
            this.lblTotalProfit.Text = "Total Profit";
            // 
            // txtTotalProfit
            // 
            this.txtTotalProfit.Location = new System.Drawing.Point(694, 554);
            this.txtTotalProfit.Name = "txtTotalProfit";
            this.txtTotalProfit.Size = new System.Drawing.Size(85, 20);
            this.txtTotalProfit.TabIndex = 135;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(8, 586);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(90, 30);
            this.btnSave.TabIndex = 136;
            this.btnSave.Text = "&Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(106, 586);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(90, 30);
            this.btnDelete.TabIndex = 137;
            this.btnDelete.Text = "&Delete";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(204, 586);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(90, 30);
            this.btnPrint.TabIndex = 138;
            this.btnPrint.Text = "&Print";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Location = new System.Drawing.Point(302, 586);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(90, 30);
            this.btnRefresh.TabIndex = 139;
            this.btnRefresh.Text = "&Refresh";
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // btnView
            // 
            this.btnView.Location = new System.Drawing.Point(400, 586);
            this.btnView.Name = "btnView";
            this.btnView.Size = new System.Drawing.Size(90, 30);
            this.btnView.TabIndex = 140;
            this.btnView.Text = "&View";
            this.btnView.UseVisualStyleBackColor = true;
            this.btnView.Click += new System.EventHandler(this.btnView_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(498, 586);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(90, 30);
            this.btnClose.TabIndex = 141;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // txtSaleid
            // 
            this.txtSaleid.Location = new System.Drawing.Point(8, 600);
            this.txtSaleid.Name = "txtSaleid";
            this.txtSaleid.Size = new System.Drawing.Size(60, 20);
            this.txtSaleid.TabIndex = 142;
            this.txtSaleid.Visible = false;
            // 
            // TxtCustCode
            // 
            this.TxtCustCode.Location = new System.Drawing.Point(8, 600);
            this.TxtCustCode.Name = "TxtCustCode";
            this.TxtCustCode.Size = new System.Drawing.Size(60, 20);
            this.TxtCustCode.TabIndex = 143;
            this.TxtCustCode.Visible = false;
            // 
            // txtItemCode
            // 
            this.txtItemCode.Location = new System.Drawing.Point(8, 600);
            this.txtItemCode.Name = "txtItemCode";
            this.txtItemCode.Size = new System.Drawing.Size(60, 20);
            this.txtItemCode.TabIndex = 144;
            this.txtItemCode.Visible = false;
            // 
            // txtgrand2
            // 
            this.txtgrand2.Location = new System.Drawing.Point(8, 600);
            this.txtgrand2.Name = "txtgrand2";
            this.txtgrand2.Size = new System.Drawing.Size(60, 20);
            this.txtgrand2.TabIndex = 145;
            this.txtgrand2.Visible = false;
            // 
            // txtDue2
            // 
            this.txtDue2.Location = new System.Drawing.Point(8, 600);
            this.txtDue2.Name = "txtDue2";
            this.txtDue2.Size = new System.Drawing.Size(60, 20);
            this.txtDue2.TabIndex = 146;
            this.txtDue2.Visible = false;
            // 
            // txtDueamt
            // 
            this.txtDueamt.Location = new System.Drawing.Point(8, 600);
            this.txtDueamt.Name = "txtDueamt";
            this.txtDueamt.Size = new System.Drawing.Size(60, 20);
            this.txtDueamt.TabIndex = 147;
            this.txtDueamt.Visible = false;
            // 
            // PurRate
            // 
            this.PurRate.Location = new System.Drawing.Point(8, 600);
            this.PurRate.Name = "PurRate";
            this.PurRate.Size = new System.Drawing.Size(60, 20);
            this.PurRate.TabIndex = 148;
            this.PurRate.Visible = false;
            // 
            // txtIncBeferPurprice
            // 
            this.txtIncBeferPurprice.Location = new System.Drawing.Point(8, 600);
            this.txtIncBeferPurprice.Name = "txtIncBeferPurprice";
            this.txtIncBeferPurprice.Size = new System.Drawing.Size(60, 20);
            this.txtIncBeferPurprice.TabIndex = 149;
            this.txtIncBeferPurprice.Visible = false;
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
            this.colSlNo.Width = 32;
            // 
            // colItemCode
            // 
            this.colItemCode.Text = "Item Code";
            this.colItemCode.Width = 65;
            // 
            // colModelNo
            // 
            this.colModelNo.Text = "Model No";
            this.colModelNo.Width = 100;
            // 
            // colItemName
            // 
            this.colItemName.Text = "Item Name";
            this.colItemName.Width = 165;
            // 
            // colHsnCode
            // 
            this.colHsnCode.Text = "HSN";
            this.colHsnCode.Width = 60;
            // 
            // colQty
            // 
            this.colQty.Text = "Qty";
            this.colQty.Width = 45;
            // 
            // colRate
            // 
            this.colRate.Text = "Rate";
            this.colRate.Width = 60;
            // 
            // colSaleAmount
            // 
            this.colSaleAmount.Text = "Sale Amt";
            this.colSaleAmount.Width = 65;
            // 
            // colDisPer
            // 
            this.colDisPer.Text = "Dis %";
            this.colDisPer.Width = 45;
            // 
            // colDis2Per
            // 
            this.colDis2Per.Text = "Dis 2 %";
            this.colDis2Per.Width = 50;
            // 
            // colGstPer
            // 
            this.colGstPer.Text = "GST %";
            this.colGstPer.Width = 45;
            // 
            // colAmount
            // 
            this.colAmount.Text = "Amount";
            this.colAmount.Width = 70;
            // 
            // colPurPrice
            // 
            this.colPurPrice.Text = "Pur. Price";
            this.colPurPrice.Width = 65;
            // 
            // colNetPurPrice
            // 
            this.colNetPurPrice.Text = "Net Pur.";
            this.colNetPurPrice.Width = 60;
            // 
            // colProfit
            // 
            this.colProfit.Text = "Profit";
            this.colProfit.Width = 55;
            // 
            // Frm_RetailInvoice
            // 
            this.ClientSize = new System.Drawing.Size(1000, 625);
            this.Controls.Add(this.pnlEdit);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.lblEstimateNo);
            this.Controls.Add(this.txtEstimateNo);
            this.Controls.Add(this.lblEstimateDate);
            this.Controls.Add(this.EstimateDate);
            this.Controls.Add(this.lblACtype);
            this.Controls.Add(this.cmbACtype);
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
            this.Controls.Add(this.ckbox);
            this.Controls.Add(this.lblConsinerName);
            this.Controls.Add(this.txtConsinerName);
            this.Controls.Add(this.lblConsinerAddress);
            this.Controls.Add(this.txtConsinerAddress);
            this.Controls.Add(this.lblConsinerPh);
            this.Controls.Add(this.txtConsinerPh);
            this.Controls.Add(this.lblTransportName);
            this.Controls.Add(this.txtTransportName);
            this.Controls.Add(this.lblTransPhone);
            this.Controls.Add(this.txtTransPhone);
            this.Controls.Add(this.lblConNo);
            this.Controls.Add(this.txtConNo);
            this.Controls.Add(this.lblPlaceSupply);
            this.Controls.Add(this.txtPlaceSupply);
            this.Controls.Add(this.lblChallanNo);
            this.Controls.Add(this.txtChallanNo);
            this.Controls.Add(this.lblDtChallanDate);
            this.Controls.Add(this.DtChallanDate);
            this.Controls.Add(this.lblPoNo);
            this.Controls.Add(this.txtPoNo);
            this.Controls.Add(this.lblDtPodate);
            this.Controls.Add(this.DtPodate);
            this.Controls.Add(this.lblPrintType);
            this.Controls.Add(this.cmbPrintType);
            this.Controls.Add(this.lblsoudano);
            this.Controls.Add(this.txtsoudano);
            this.Controls.Add(this.lblsoudadate);
            this.Controls.Add(this.txtsoudadate);
            this.Controls.Add(this.lblPreInvNo);
            this.Controls.Add(this.txtPreInvNo);
            this.Controls.Add(this.lblPreviewsOB);
            this.Controls.Add(this.txtPreviewsOB);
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
            this.Controls.Add(this.lblPDisPer);
            this.Controls.Add(this.txtPDisPer);
            this.Controls.Add(this.lblPSDisPer);
            this.Controls.Add(this.txtPSDisPer);
            this.Controls.Add(this.lblIncPurprice);
            this.Controls.Add(this.txtIncPurprice);
            this.Controls.Add(this.lblProfit);
            this.Controls.Add(this.txtProfit);
            this.Controls.Add(this.lblCurStock);
            this.Controls.Add(this.txtCurStock);
            this.Controls.Add(this.lblMinStock);
            this.Controls.Add(this.txtMinStock);
            this.Controls.Add(this.lblMrp);
            this.Controls.Add(this.txtMrp);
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
            this.Controls.Add(this.lblFreightHSN);
            this.Controls.Add(this.txtFreightHSN);
            this.Controls.Add(this.lblPacking);
            this.Controls.Add(this.txtPacking);
            this.Controls.Add(this.lblPackingGst);
            this.Controls.Add(this.cmbPackingGst);
            this.Controls.Add(this.lblAdvance);
            this.Controls.Add(this.txtAdvance);
            this.Controls.Add(this.lblRoundOff);
            this.Controls.Add(this.txtRoundOff);
            this.Controls.Add(this.lblGrandTotal);
            this.Controls.Add(this.txtGrandTotal);
            this.Controls.Add(this.lblDueAmount);
            this.Controls.Add(this.txtDueAmount);
            this.Controls.Add(this.lblNarration);
            this.Controls.Add(this.txtNarration);
            this.Controls.Add(this.lblTotalProfit);
            this.Controls.Add(this.txtTotalProfit);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.btnRefresh);
            this.Controls.Add(this.btnView);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.txtSaleid);
            this.Controls.Add(this.TxtCustCode);
            this.Controls.Add(this.txtItemCode);
            this.Controls.Add(this.txtgrand2);
            this.Controls.Add(this.txtDue2);
            this.Controls.Add(this.txtDueamt);
            this.Controls.Add(this.PurRate);
            this.Controls.Add(this.txtIncBeferPurprice);
            this.KeyPreview = true;
            this.Name = "Frm_RetailInvoice";
            this.Text = "Sale Invoice B2C";
            this.Load += new System.EventHandler(this.Frm_RetailInvoice_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Frm_RetailInvoice_KeyPress);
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
        private System.Windows.Forms.Label lblACtype;
        public System.Windows.Forms.ComboBox cmbACtype;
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
        private System.Windows.Forms.CheckBox ckbox;
        private System.Windows.Forms.Label lblConsinerName;
        public System.Windows.Forms.TextBox txtConsinerName;
        private System.Windows.Forms.Label lblConsinerAddress;
        public System.Windows.Forms.TextBox txtConsinerAddress;
        private System.Windows.Forms.Label lblConsinerPh;
        public System.Windows.Forms.TextBox txtConsinerPh;
        private System.Windows.Forms.Label lblTransportName;
        public System.Windows.Forms.TextBox txtTransportName;
        private System.Windows.Forms.Label lblTransPhone;
        public System.Windows.Forms.TextBox txtTransPhone;
        private System.Windows.Forms.Label lblConNo;
        public System.Windows.Forms.TextBox txtConNo;
        private System.Windows.Forms.Label lblPlaceSupply;
        public System.Windows.Forms.TextBox txtPlaceSupply;
        private System.Windows.Forms.Label lblChallanNo;
        public System.Windows.Forms.TextBox txtChallanNo;
        private System.Windows.Forms.Label lblDtChallanDate;
        public System.Windows.Forms.DateTimePicker DtChallanDate;
        private System.Windows.Forms.Label lblPoNo;
        public System.Windows.Forms.TextBox txtPoNo;
        private System.Windows.Forms.Label lblDtPodate;
        public System.Windows.Forms.DateTimePicker DtPodate;
        private System.Windows.Forms.Label lblPrintType;
        private System.Windows.Forms.ComboBox cmbPrintType;
        private System.Windows.Forms.Label lblsoudano;
        private System.Windows.Forms.TextBox txtsoudano;
        private System.Windows.Forms.Label lblsoudadate;
        private System.Windows.Forms.TextBox txtsoudadate;
        private System.Windows.Forms.Label lblPreInvNo;
        public System.Windows.Forms.TextBox txtPreInvNo;
        private System.Windows.Forms.Label lblPreviewsOB;
        public System.Windows.Forms.TextBox txtPreviewsOB;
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
        private System.Windows.Forms.Label lblPDisPer;
        public System.Windows.Forms.TextBox txtPDisPer;
        private System.Windows.Forms.Label lblPSDisPer;
        public System.Windows.Forms.TextBox txtPSDisPer;
        private System.Windows.Forms.Label lblIncPurprice;
        private System.Windows.Forms.TextBox txtIncPurprice;
        private System.Windows.Forms.Label lblProfit;
        private System.Windows.Forms.TextBox txtProfit;
        private System.Windows.Forms.Label lblCurStock;
        public System.Windows.Forms.TextBox txtCurStock;
        private System.Windows.Forms.Label lblMinStock;
        public System.Windows.Forms.TextBox txtMinStock;
        private System.Windows.Forms.Label lblMrp;
        public System.Windows.Forms.TextBox txtMrp;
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
        private System.Windows.Forms.ColumnHeader colPurPrice;
        private System.Windows.Forms.ColumnHeader colNetPurPrice;
        private System.Windows.Forms.ColumnHeader colProfit;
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
        private System.Windows.Forms.Label lblFreightHSN;
        public System.Windows.Forms.TextBox txtFreightHSN;
        private System.Windows.Forms.Label lblPacking;
        public System.Windows.Forms.TextBox txtPacking;
        private System.Windows.Forms.Label lblPackingGst;
        public System.Windows.Forms.ComboBox cmbPackingGst;
        private System.Windows.Forms.Label lblAdvance;
        public System.Windows.Forms.TextBox txtAdvance;
        private System.Windows.Forms.Label lblRoundOff;
        public System.Windows.Forms.TextBox txtRoundOff;
        private System.Windows.Forms.Label lblGrandTotal;
        public System.Windows.Forms.TextBox txtGrandTotal;
        private System.Windows.Forms.Label lblDueAmount;
        private System.Windows.Forms.TextBox txtDueAmount;
        private System.Windows.Forms.Label lblNarration;
        public System.Windows.Forms.TextBox txtNarration;
        private System.Windows.Forms.Label lblTotalProfit;
        public System.Windows.Forms.TextBox txtTotalProfit;
        public System.Windows.Forms.Button btnSave;
        public System.Windows.Forms.Button btnDelete;
        public System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.Button btnRefresh;
        private System.Windows.Forms.Button btnView;
        private System.Windows.Forms.Button btnClose;
        public System.Windows.Forms.TextBox txtSaleid;
        public System.Windows.Forms.TextBox TxtCustCode;
        public System.Windows.Forms.TextBox txtItemCode;
        public System.Windows.Forms.TextBox txtgrand2;
        public System.Windows.Forms.TextBox txtDue2;
        private System.Windows.Forms.TextBox txtDueamt;
        private System.Windows.Forms.TextBox PurRate;
        private System.Windows.Forms.TextBox txtIncBeferPurprice;

        // Line-entry state and the item columns joined for USP_HD_RETAIL.
        private bool Act = false;
        public static int ctr = 0;
        public string l1 = "", l2 = "", l3 = "", l4 = "", l5 = "", l6 = "", l7 = "", l8 = "", l9 = "", l10 = "", l11 = "", l12 = "", l13 = "";
        private string[] test;
    }
}
