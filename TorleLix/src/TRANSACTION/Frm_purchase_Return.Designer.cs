namespace TorleLix.TRANSACTION
{
    partial class Frm_purchase_Return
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
            this.lblPurBillNo = new System.Windows.Forms.Label();
            this.txtPurBillNo = new System.Windows.Forms.TextBox();
            this.lblPurchaseDate = new System.Windows.Forms.Label();
            this.PurchaseDate = new TorleLix.DatePicker();
            this.lblReceiveDate = new System.Windows.Forms.Label();
            this.ReceiveDate = new TorleLix.DatePicker();
            this.lblBillType = new System.Windows.Forms.Label();
            this.cmbBillType = new System.Windows.Forms.ComboBox();
            this.lblGstInc = new System.Windows.Forms.Label();
            this.cmbGstInc = new System.Windows.Forms.ComboBox();
            this.lblsoudano = new System.Windows.Forms.Label();
            this.txtsoudano = new System.Windows.Forms.TextBox();
            this.lblsoudadate = new System.Windows.Forms.Label();
            this.txtsoudadate = new System.Windows.Forms.TextBox();
            this.llclose = new System.Windows.Forms.LinkLabel();
            this.lblSupplierName = new System.Windows.Forms.Label();
            this.txtSupplierName = new System.Windows.Forms.TextBox();
            this.lblSupplierCode = new System.Windows.Forms.Label();
            this.txtSupplierCode = new System.Windows.Forms.TextBox();
            this.lblNarration = new System.Windows.Forms.Label();
            this.txtNarration = new System.Windows.Forms.TextBox();
            this.txtSupId = new System.Windows.Forms.TextBox();
            this.txtPuid = new System.Windows.Forms.TextBox();
            this.lblGroup = new System.Windows.Forms.Label();
            this.cmbGroup = new System.Windows.Forms.ComboBox();
            this.lblItemModuleNo = new System.Windows.Forms.Label();
            this.txtItemModuleNo = new System.Windows.Forms.TextBox();
            this.lblItemName = new System.Windows.Forms.Label();
            this.txtItemName = new System.Windows.Forms.TextBox();
            this.lblhsnno = new System.Windows.Forms.Label();
            this.txthsnno = new System.Windows.Forms.TextBox();
            this.lblCurStock = new System.Windows.Forms.Label();
            this.txtCurStock = new System.Windows.Forms.TextBox();
            this.lblMinStock = new System.Windows.Forms.Label();
            this.txtMinStock = new System.Windows.Forms.TextBox();
            this.lblMrp = new System.Windows.Forms.Label();
            this.txtMrp = new System.Windows.Forms.TextBox();
            this.txtItemCode = new System.Windows.Forms.TextBox();
            this.PurRate = new System.Windows.Forms.TextBox();
            this.lblQty = new System.Windows.Forms.Label();
            this.txtQty = new System.Windows.Forms.TextBox();
            this.lblMRate = new System.Windows.Forms.Label();
            this.txtMRate = new System.Windows.Forms.TextBox();
            this.lblSaleRate = new System.Windows.Forms.Label();
            this.txtSaleRate = new System.Windows.Forms.TextBox();
            this.lblDisPer = new System.Windows.Forms.Label();
            this.txtDisPer = new System.Windows.Forms.TextBox();
            this.lblDisAmt = new System.Windows.Forms.Label();
            this.txtDisAmt = new System.Windows.Forms.TextBox();
            this.lblStax = new System.Windows.Forms.Label();
            this.txtStax = new System.Windows.Forms.TextBox();
            this.lblTotal = new System.Windows.Forms.Label();
            this.txtTotal = new System.Windows.Forms.TextBox();
            this.lblb2bqty = new System.Windows.Forms.Label();
            this.txtb2bqty = new System.Windows.Forms.TextBox();
            this.lblb2cqty = new System.Windows.Forms.Label();
            this.txtb2cqty = new System.Windows.Forms.TextBox();
            this.lblb2bctotqty = new System.Windows.Forms.Label();
            this.txtb2bctotqty = new System.Windows.Forms.TextBox();
            this.lblImeiNo = new System.Windows.Forms.Label();
            this.txtImeiNo = new System.Windows.Forms.TextBox();
            this.lblBatteryNo = new System.Windows.Forms.Label();
            this.txtBatteryNo = new System.Windows.Forms.TextBox();
            this.lblChergerNo = new System.Windows.Forms.Label();
            this.txtChergerNo = new System.Windows.Forms.TextBox();
            this.LV = new System.Windows.Forms.ListView();
            this.colSlNo = new System.Windows.Forms.ColumnHeader();
            this.colItemCode = new System.Windows.Forms.ColumnHeader();
            this.colModelNo = new System.Windows.Forms.ColumnHeader();
            this.colItemName = new System.Windows.Forms.ColumnHeader();
            this.colSubModel = new System.Windows.Forms.ColumnHeader();
            this.colQty = new System.Windows.Forms.ColumnHeader();
            this.colRate = new System.Windows.Forms.ColumnHeader();
            this.colSaleRate = new System.Windows.Forms.ColumnHeader();
            this.colDisPer = new System.Windows.Forms.ColumnHeader();
            this.colDis2Per = new System.Windows.Forms.ColumnHeader();
            this.colGstPer = new System.Windows.Forms.ColumnHeader();
            this.colTotal = new System.Windows.Forms.ColumnHeader();
            this.listView = new System.Windows.Forms.ListView();
            this.colSSlNo = new System.Windows.Forms.ColumnHeader();
            this.colSItemCode = new System.Windows.Forms.ColumnHeader();
            this.colSModelNo = new System.Windows.Forms.ColumnHeader();
            this.colSImeiNo = new System.Windows.Forms.ColumnHeader();
            this.colSBatteryNo = new System.Windows.Forms.ColumnHeader();
            this.colSChargerNo = new System.Windows.Forms.ColumnHeader();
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
            this.lblFreighst = new System.Windows.Forms.Label();
            this.txtFreighst = new System.Windows.Forms.TextBox();
            this.lblFreigst = new System.Windows.Forms.Label();
            this.cmbFreigst = new System.Windows.Forms.ComboBox();
            this.lblFreightHSN = new System.Windows.Forms.Label();
            this.txtFreightHSN = new System.Windows.Forms.TextBox();
            this.lblPacking = new System.Windows.Forms.Label();
            this.txtPacking = new System.Windows.Forms.TextBox();
            this.lblPackingGst = new System.Windows.Forms.Label();
            this.cmbPackingGst = new System.Windows.Forms.ComboBox();
            this.lblTradeDisPer = new System.Windows.Forms.Label();
            this.txtTradeDisPer = new System.Windows.Forms.TextBox();
            this.lblTradDis = new System.Windows.Forms.Label();
            this.txtTradDis = new System.Windows.Forms.TextBox();
            this.lblOtherDeduction = new System.Windows.Forms.Label();
            this.txtOtherDeduction = new System.Windows.Forms.TextBox();
            this.lblRoundOff = new System.Windows.Forms.Label();
            this.txtRoundOff = new System.Windows.Forms.TextBox();
            this.lblGrandTotal = new System.Windows.Forms.Label();
            this.txtGrandTotal = new System.Windows.Forms.TextBox();
            this.lblDueamt = new System.Windows.Forms.Label();
            this.txtDueamt = new System.Windows.Forms.TextBox();
            this.pnlEdit = new System.Windows.Forms.Panel();
            this.lblSearchEstNo = new System.Windows.Forms.Label();
            this.txtSearchEstNo = new System.Windows.Forms.TextBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnPrint = new System.Windows.Forms.Button();
            this.btnRefresh = new System.Windows.Forms.Button();
            this.btnView = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.pnlEdit.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblPurBillNo
            // 
            this.lblPurBillNo.AutoSize = true;
            this.lblPurBillNo.Location = new System.Drawing.Point(10, 5);
            this.lblPurBillNo.Name = "lblPurBillNo";
            this.lblPurBillNo.Size = new System.Drawing.Size(45, 13);
            this.lblPurBillNo.TabIndex = 0;
            this.lblPurBillNo.Text = "Bill No";
            // 
            // txtPurBillNo
            // 
            this.txtPurBillNo.Location = new System.Drawing.Point(10, 22);
            this.txtPurBillNo.Name = "txtPurBillNo";
            this.txtPurBillNo.Size = new System.Drawing.Size(110, 20);
            this.txtPurBillNo.TabIndex = 1;
            this.txtPurBillNo.Tag = "Bill No";
            // 
            // lblPurchaseDate
            // 
            this.lblPurchaseDate.AutoSize = true;
            this.lblPurchaseDate.Location = new System.Drawing.Point(130, 5);
            this.lblPurchaseDate.Name = "lblPurchaseDate";
            this.lblPurchaseDate.Size = new System.Drawing.Size(57, 13);
            this.lblPurchaseDate.TabIndex = 2;
            this.lblPurchaseDate.Text = "Bill Date";
            // 
            // PurchaseDate
            // 
            this.PurchaseDate.CustomFormat = "dd/MM/yyyy";
            this.PurchaseDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.PurchaseDate.Location = new System.Drawing.Point(130, 22);
            this.PurchaseDate.Name = "PurchaseDate";
            this.PurchaseDate.Size = new System.Drawing.Size(100, 20);
            this.PurchaseDate.TabIndex = 3;
            // 
            // lblReceiveDate
            // 
            this.lblReceiveDate.AutoSize = true;
            this.lblReceiveDate.Location = new System.Drawing.Point(240, 5);
            this.lblReceiveDate.Name = "lblReceiveDate";
            this.lblReceiveDate.Size = new System.Drawing.Size(76, 13);
            this.lblReceiveDate.TabIndex = 4;
            this.lblReceiveDate.Text = "Receive Date";
            // 
            // ReceiveDate
            // 
            this.ReceiveDate.CustomFormat = "dd/MM/yyyy";
            this.ReceiveDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.ReceiveDate.Location = new System.Drawing.Point(240, 22);
            this.ReceiveDate.Name = "ReceiveDate";
            this.ReceiveDate.Size = new System.Drawing.Size(100, 20);
            this.ReceiveDate.TabIndex = 5;
            // 
            // lblBillType
            // 
            this.lblBillType.AutoSize = true;
            this.lblBillType.Location = new System.Drawing.Point(350, 5);
            this.lblBillType.Name = "lblBillType";
            this.lblBillType.Size = new System.Drawing.Size(57, 13);
            this.lblBillType.TabIndex = 6;
            this.lblBillType.Text = "Bill Type";
            // 
            // cmbBillType
            // 
            this.cmbBillType.FormattingEnabled = true;
            this.cmbBillType.Items.AddRange(new object[] {
            "GST",
            "IGST"});
            this.cmbBillType.Location = new System.Drawing.Point(350, 22);
            this.cmbBillType.Name = "cmbBillType";
            this.cmbBillType.Size = new System.Drawing.Size(80, 21);
            this.cmbBillType.TabIndex = 7;
            this.cmbBillType.Tag = "Bill Type";
            // 
            // lblGstInc
            // 
            this.lblGstInc.AutoSize = true;
            this.lblGstInc.Location = new System.Drawing.Point(440, 5);
            this.lblGstInc.Name = "lblGstInc";
            this.lblGstInc.Size = new System.Drawing.Size(51, 13);
            this.lblGstInc.TabIndex = 8;
            this.lblGstInc.Text = "GST Mode";
            // 
            // cmbGstInc
            // 
            this.cmbGstInc.FormattingEnabled = true;
            this.cmbGstInc.Items.AddRange(new object[] {
            "Including GST",
            "Excluding GST"});
            this.cmbGstInc.Location = new System.Drawing.Point(440, 22);
            this.cmbGstInc.Name = "cmbGstInc";
            this.cmbGstInc.Size = new System.Drawing.Size(110, 21);
            this.cmbGstInc.TabIndex = 9;
            // 
            // lblsoudano
            // 
            this.lblsoudano.AutoSize = true;
            this.lblsoudano.Location = new System.Drawing.Point(700, 5);
            this.lblsoudano.Name = "lblsoudano";
            this.lblsoudano.Size = new System.Drawing.Size(76, 13);
            this.lblsoudano.TabIndex = 10;
            this.lblsoudano.Text = "Last Bill No";
            // 
            // txtsoudano
            // 
            this.txtsoudano.Location = new System.Drawing.Point(700, 22);
            this.txtsoudano.Name = "txtsoudano";
            this.txtsoudano.ReadOnly = true;
            this.txtsoudano.Size = new System.Drawing.Size(100, 20);
            this.txtsoudano.TabIndex = 11;
            this.txtsoudano.TabStop = false;
            // 
            // lblsoudadate
            // 
            this.lblsoudadate.AutoSize = true;
            this.lblsoudadate.Location = new System.Drawing.Point(810, 5);
            this.lblsoudadate.Name = "lblsoudadate";
            this.lblsoudadate.Size = new System.Drawing.Size(88, 13);
            this.lblsoudadate.TabIndex = 12;
            this.lblsoudadate.Text = "Last Bill Date";
            // 
            // txtsoudadate
            // 
            this.txtsoudadate.Location = new System.Drawing.Point(810, 22);
            this.txtsoudadate.Name = "txtsoudadate";
            this.txtsoudadate.ReadOnly = true;
            this.txtsoudadate.Size = new System.Drawing.Size(120, 20);
            this.txtsoudadate.TabIndex = 13;
            this.txtsoudadate.TabStop = false;
            // 
            // llclose
            // 
            this.llclose.AutoSize = true;
            this.llclose.Location = new System.Drawing.Point(950, 5);
            this.llclose.Name = "llclose";
            this.llclose.Size = new System.Drawing.Size(33, 13);
            this.llclose.TabIndex = 14;
            this.llclose.TabStop = true;
            this.llclose.Text = "Close";
            this.llclose.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llclose_Click);
            // 
            // lblSupplierName
            // 
            this.lblSupplierName.AutoSize = true;
            this.lblSupplierName.Location = new System.Drawing.Point(10, 45);
            this.lblSupplierName.Name = "lblSupplierName";
            this.lblSupplierName.Size = new System.Drawing.Size(82, 13);
            this.lblSupplierName.TabIndex = 15;
            this.lblSupplierName.Text = "Supplier Name";
            // 
            // txtSupplierName
            // 
            this.txtSupplierName.Location = new System.Drawing.Point(10, 62);
            this.txtSupplierName.Name = "txtSupplierName";
            this.txtSupplierName.Size = new System.Drawing.Size(250, 20);
            this.txtSupplierName.TabIndex = 16;
            this.txtSupplierName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSupplierName_KeyPress);
            // 
            // lblSupplierCode
            // 
            this.lblSupplierCode.AutoSize = true;
            this.lblSupplierCode.Location = new System.Drawing.Point(270, 45);
            this.lblSupplierCode.Name = "lblSupplierCode";
            this.lblSupplierCode.Size = new System.Drawing.Size(82, 13);
            this.lblSupplierCode.TabIndex = 17;
            this.lblSupplierCode.Text = "Supplier Code";
            // 
            // txtSupplierCode
            // 
            this.txtSupplierCode.Location = new System.Drawing.Point(270, 62);
            this.txtSupplierCode.Name = "txtSupplierCode";
            this.txtSupplierCode.Size = new System.Drawing.Size(100, 20);
            this.txtSupplierCode.TabIndex = 18;
            this.txtSupplierCode.Tag = "Supplier Code";
            // 
            // lblNarration
            // 
            this.lblNarration.AutoSize = true;
            this.lblNarration.Location = new System.Drawing.Point(380, 45);
            this.lblNarration.Name = "lblNarration";
            this.lblNarration.Size = new System.Drawing.Size(57, 13);
            this.lblNarration.TabIndex = 19;
            this.lblNarration.Text = "Narration";
            // 
            // txtNarration
            // 
            this.txtNarration.Location = new System.Drawing.Point(380, 62);
            this.txtNarration.Name = "txtNarration";
            this.txtNarration.Size = new System.Drawing.Size(400, 20);
            this.txtNarration.TabIndex = 20;
            // 
            // txtSupId
            // 
            this.txtSupId.Location = new System.Drawing.Point(800, 60);
            this.txtSupId.Name = "txtSupId";
            this.txtSupId.Size = new System.Drawing.Size(40, 20);
            this.txtSupId.TabIndex = 21;
            this.txtSupId.Visible = false;
            // 
            // txtPuid
            // 
            this.txtPuid.Location = new System.Drawing.Point(850, 60);
            this.txtPuid.Name = "txtPuid";
            this.txtPuid.Size = new System.Drawing.Size(40, 20);
            this.txtPuid.TabIndex = 22;
            this.txtPuid.Visible = false;
            // 
            // lblGroup
            // 
            this.lblGroup.AutoSize = true;
            this.lblGroup.Location = new System.Drawing.Point(10, 85);
            this.lblGroup.Name = "lblGroup";
            this.lblGroup.Size = new System.Drawing.Size(64, 13);
            this.lblGroup.TabIndex = 23;
            this.lblGroup.Text = "Item Group";
            // 
            // cmbGroup
            // 
            this.cmbGroup.FormattingEnabled = true;
            this.cmbGroup.Location = new System.Drawing.Point(10, 102);
            this.cmbGroup.Name = "cmbGroup";
            this.cmbGroup.Size = new System.Drawing.Size(130, 21);
            this.cmbGroup.TabIndex = 24;
            // 
            // lblItemModuleNo
            // 
            this.lblItemModuleNo.AutoSize = true;
            this.lblItemModuleNo.Location = new System.Drawing.Point(150, 85);
            this.lblItemModuleNo.Name = "lblItemModuleNo";
            this.lblItemModuleNo.Size = new System.Drawing.Size(95, 13);
            this.lblItemModuleNo.TabIndex = 25;
            this.lblItemModuleNo.Text = "Item / Model No";
            // 
            // txtItemModuleNo
            // 
            this.txtItemModuleNo.Location = new System.Drawing.Point(150, 102);
            this.txtItemModuleNo.Name = "txtItemModuleNo";
            this.txtItemModuleNo.Size = new System.Drawing.Size(140, 20);
            this.txtItemModuleNo.TabIndex = 26;
            this.txtItemModuleNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtItemModuleNo_KeyPress);
            // 
            // lblItemName
            // 
            this.lblItemName.AutoSize = true;
            this.lblItemName.Location = new System.Drawing.Point(300, 85);
            this.lblItemName.Name = "lblItemName";
            this.lblItemName.Size = new System.Drawing.Size(57, 13);
            this.lblItemName.TabIndex = 27;
            this.lblItemName.Text = "Item Name";
            // 
            // txtItemName
            // 
            this.txtItemName.Location = new System.Drawing.Point(300, 102);
            this.txtItemName.Name = "txtItemName";
            this.txtItemName.Size = new System.Drawing.Size(200, 20);
            this.txtItemName.TabIndex = 28;
            // 
            // lblhsnno
            // 
            this.lblhsnno.AutoSize = true;
            this.lblhsnno.Location = new System.Drawing.Point(510, 85);
            this.lblhsnno.Name = "lblhsnno";
            this.lblhsnno.Size = new System.Drawing.Size(95, 13);
            this.lblhsnno.TabIndex = 29;
            this.lblhsnno.Text = "HSN / Sub Model";
            // 
            // txthsnno
            // 
            this.txthsnno.Location = new System.Drawing.Point(510, 102);
            this.txthsnno.Name = "txthsnno";
            this.txthsnno.Size = new System.Drawing.Size(90, 20);
            this.txthsnno.TabIndex = 30;
            // 
            // lblCurStock
            // 
            this.lblCurStock.AutoSize = true;
            this.lblCurStock.Location = new System.Drawing.Point(610, 85);
            this.lblCurStock.Name = "lblCurStock";
            this.lblCurStock.Size = new System.Drawing.Size(57, 13);
            this.lblCurStock.TabIndex = 31;
            this.lblCurStock.Text = "Cur Stock";
            // 
            // txtCurStock
            // 
            this.txtCurStock.Location = new System.Drawing.Point(610, 102);
            this.txtCurStock.Name = "txtCurStock";
            this.txtCurStock.ReadOnly = true;
            this.txtCurStock.Size = new System.Drawing.Size(70, 20);
            this.txtCurStock.TabIndex = 32;
            this.txtCurStock.TabStop = false;
            // 
            // lblMinStock
            // 
            this.lblMinStock.AutoSize = true;
            this.lblMinStock.Location = new System.Drawing.Point(690, 85);
            this.lblMinStock.Name = "lblMinStock";
            this.lblMinStock.Size = new System.Drawing.Size(57, 13);
            this.lblMinStock.TabIndex = 33;
            this.lblMinStock.Text = "Min Stock";
            // 
            // txtMinStock
            // 
            this.txtMinStock.Location = new System.Drawing.Point(690, 102);
            this.txtMinStock.Name = "txtMinStock";
            this.txtMinStock.ReadOnly = true;
            this.txtMinStock.Size = new System.Drawing.Size(70, 20);
            this.txtMinStock.TabIndex = 34;
            this.txtMinStock.TabStop = false;
            // 
            // lblMrp
            // 
            this.lblMrp.AutoSize = true;
            this.lblMrp.Location = new System.Drawing.Point(770, 85);
            this.lblMrp.Name = "lblMrp";
            this.lblMrp.Size = new System.Drawing.Size(20, 13);
            this.lblMrp.TabIndex = 35;
            this.lblMrp.Text = "MRP";
            // 
            // txtMrp
            // 
            this.txtMrp.Location = new System.Drawing.Point(770, 102);
            this.txtMrp.Name = "txtMrp";
            this.txtMrp.ReadOnly = true;
            this.txtMrp.Size = new System.Drawing.Size(70, 20);
            this.txtMrp.TabIndex = 36;
            this.txtMrp.TabStop = false;
            // 
            // txtItemCode
            // 
            this.txtItemCode.Location = new System.Drawing.Point(860, 100);
            this.txtItemCode.Name = "txtItemCode";
            this.txtItemCode.Size = new System.Drawing.Size(40, 20);
            this.txtItemCode.TabIndex = 37;
            this.txtItemCode.Visible = false;
            // 
            // PurRate
            // 
            this.PurRate.Location = new System.Drawing.Point(910, 100);
            this.PurRate.Name = "PurRate";
            this.PurRate.Size = new System.Drawing.Size(40, 20);
            this.PurRate.TabIndex = 38;
            this.PurRate.Visible = false;
            // 
            // lblQty
            // 
            this.lblQty.AutoSize = true;
            this.lblQty.Location = new System.Drawing.Point(10, 125);
            this.lblQty.Name = "lblQty";
            this.lblQty.Size = new System.Drawing.Size(20, 13);
            this.lblQty.TabIndex = 39;
            this.lblQty.Text = "Qty";
            // 
            // txtQty
            // 
            this.txtQty.Location = new System.Drawing.Point(10, 142);
            this.txtQty.Name = "txtQty";
            this.txtQty.Size = new System.Drawing.Size(60, 20);
            this.txtQty.TabIndex = 40;
            // 
            // lblMRate
            // 
            this.lblMRate.AutoSize = true;
            this.lblMRate.Location = new System.Drawing.Point(80, 125);
            this.lblMRate.Name = "lblMRate";
            this.lblMRate.Size = new System.Drawing.Size(26, 13);
            this.lblMRate.TabIndex = 41;
            this.lblMRate.Text = "Rate";
            // 
            // txtMRate
            // 
            this.txtMRate.Location = new System.Drawing.Point(80, 142);
            this.txtMRate.Name = "txtMRate";
            this.txtMRate.Size = new System.Drawing.Size(80, 20);
            this.txtMRate.TabIndex = 42;
            this.txtMRate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMRate_KeyPress);
            // 
            // lblSaleRate
            // 
            this.lblSaleRate.AutoSize = true;
            this.lblSaleRate.Location = new System.Drawing.Point(170, 125);
            this.lblSaleRate.Name = "lblSaleRate";
            this.lblSaleRate.Size = new System.Drawing.Size(57, 13);
            this.lblSaleRate.TabIndex = 43;
            this.lblSaleRate.Text = "Sale Rate";
            // 
            // txtSaleRate
            // 
            this.txtSaleRate.Location = new System.Drawing.Point(170, 142);
            this.txtSaleRate.Name = "txtSaleRate";
            this.txtSaleRate.Size = new System.Drawing.Size(80, 20);
            this.txtSaleRate.TabIndex = 44;
            // 
            // lblDisPer
            // 
            this.lblDisPer.AutoSize = true;
            this.lblDisPer.Location = new System.Drawing.Point(260, 125);
            this.lblDisPer.Name = "lblDisPer";
            this.lblDisPer.Size = new System.Drawing.Size(33, 13);
            this.lblDisPer.TabIndex = 45;
            this.lblDisPer.Text = "Dis %";
            // 
            // txtDisPer
            // 
            this.txtDisPer.Location = new System.Drawing.Point(260, 142);
            this.txtDisPer.Name = "txtDisPer";
            this.txtDisPer.Size = new System.Drawing.Size(60, 20);
            this.txtDisPer.TabIndex = 46;
            this.txtDisPer.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDisPer_KeyPress);
            // 
            // lblDisAmt
            // 
            this.lblDisAmt.AutoSize = true;
            this.lblDisAmt.Location = new System.Drawing.Point(330, 125);
            this.lblDisAmt.Name = "lblDisAmt";
            this.lblDisAmt.Size = new System.Drawing.Size(45, 13);
            this.lblDisAmt.TabIndex = 47;
            this.lblDisAmt.Text = "Dis 2 %";
            // 
            // txtDisAmt
            // 
            this.txtDisAmt.Location = new System.Drawing.Point(330, 142);
            this.txtDisAmt.Name = "txtDisAmt";
            this.txtDisAmt.Size = new System.Drawing.Size(60, 20);
            this.txtDisAmt.TabIndex = 48;
            // 
            // lblStax
            // 
            this.lblStax.AutoSize = true;
            this.lblStax.Location = new System.Drawing.Point(400, 125);
            this.lblStax.Name = "lblStax";
            this.lblStax.Size = new System.Drawing.Size(33, 13);
            this.lblStax.TabIndex = 49;
            this.lblStax.Text = "GST %";
            // 
            // txtStax
            // 
            this.txtStax.Location = new System.Drawing.Point(400, 142);
            this.txtStax.Name = "txtStax";
            this.txtStax.Size = new System.Drawing.Size(60, 20);
            this.txtStax.TabIndex = 50;
            // 
            // lblTotal
            // 
            this.lblTotal.AutoSize = true;
            this.lblTotal.Location = new System.Drawing.Point(470, 125);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(33, 13);
            this.lblTotal.TabIndex = 51;
            this.lblTotal.Text = "Total";
            // 
            // txtTotal
            // 
            this.txtTotal.Location = new System.Drawing.Point(470, 142);
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.Size = new System.Drawing.Size(90, 20);
            this.txtTotal.TabIndex = 52;
            this.txtTotal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTotal_KeyPress);
            // 
            // lblb2bqty
            // 
            this.lblb2bqty.AutoSize = true;
            this.lblb2bqty.Location = new System.Drawing.Point(590, 125);
            this.lblb2bqty.Name = "lblb2bqty";
            this.lblb2bqty.Size = new System.Drawing.Size(70, 13);
            this.lblb2bqty.TabIndex = 53;
            this.lblb2bqty.Text = "Invoice Qty";
            // 
            // txtb2bqty
            // 
            this.txtb2bqty.Location = new System.Drawing.Point(590, 142);
            this.txtb2bqty.Name = "txtb2bqty";
            this.txtb2bqty.ReadOnly = true;
            this.txtb2bqty.Size = new System.Drawing.Size(80, 20);
            this.txtb2bqty.TabIndex = 54;
            this.txtb2bqty.TabStop = false;
            // 
            // lblb2cqty
            // 
            this.lblb2cqty.AutoSize = true;
            this.lblb2cqty.Location = new System.Drawing.Point(680, 125);
            this.lblb2cqty.Name = "lblb2cqty";
            this.lblb2cqty.Size = new System.Drawing.Size(70, 13);
            this.lblb2cqty.TabIndex = 55;
            this.lblb2cqty.Text = "Challan Qty";
            // 
            // txtb2cqty
            // 
            this.txtb2cqty.Location = new System.Drawing.Point(680, 142);
            this.txtb2cqty.Name = "txtb2cqty";
            this.txtb2cqty.ReadOnly = true;
            this.txtb2cqty.Size = new System.Drawing.Size(80, 20);
            this.txtb2cqty.TabIndex = 56;
            this.txtb2cqty.TabStop = false;
            // 
            // lblb2bctotqty
            // 
            this.lblb2bctotqty.AutoSize = true;
            this.lblb2bctotqty.Location = new System.Drawing.Point(770, 125);
            this.lblb2bctotqty.Name = "lblb2bctotqty";
            this.lblb2bctotqty.Size = new System.Drawing.Size(95, 13);
            this.lblb2bctotqty.TabIndex = 57;
            this.lblb2bctotqty.Text = "Total Purchased";
            // 
            // txtb2bctotqty
            // 
            this.txtb2bctotqty.Location = new System.Drawing.Point(770, 142);
            this.txtb2bctotqty.Name = "txtb2bctotqty";
            this.txtb2bctotqty.ReadOnly = true;
            this.txtb2bctotqty.Size = new System.Drawing.Size(90, 20);
            this.txtb2bctotqty.TabIndex = 58;
            this.txtb2bctotqty.TabStop = false;
            // 
            // lblImeiNo
            // 
            this.lblImeiNo.AutoSize = true;
            this.lblImeiNo.Location = new System.Drawing.Point(10, 165);
            this.lblImeiNo.Name = "lblImeiNo";
            this.lblImeiNo.Size = new System.Drawing.Size(45, 13);
            this.lblImeiNo.TabIndex = 59;
            this.lblImeiNo.Text = "IMEI No";
            // 
            // txtImeiNo
            // 
            this.txtImeiNo.Location = new System.Drawing.Point(10, 182);
            this.txtImeiNo.Name = "txtImeiNo";
            this.txtImeiNo.Size = new System.Drawing.Size(150, 20);
            this.txtImeiNo.TabIndex = 60;
            // 
            // lblBatteryNo
            // 
            this.lblBatteryNo.AutoSize = true;
            this.lblBatteryNo.Location = new System.Drawing.Point(170, 165);
            this.lblBatteryNo.Name = "lblBatteryNo";
            this.lblBatteryNo.Size = new System.Drawing.Size(64, 13);
            this.lblBatteryNo.TabIndex = 61;
            this.lblBatteryNo.Text = "Battery No";
            // 
            // txtBatteryNo
            // 
            this.txtBatteryNo.Location = new System.Drawing.Point(170, 182);
            this.txtBatteryNo.Name = "txtBatteryNo";
            this.txtBatteryNo.Size = new System.Drawing.Size(150, 20);
            this.txtBatteryNo.TabIndex = 62;
            // 
            // lblChergerNo
            // 
            this.lblChergerNo.AutoSize = true;
            this.lblChergerNo.Location = new System.Drawing.Point(330, 165);
            this.lblChergerNo.Name = "lblChergerNo";
            this.lblChergerNo.Size = new System.Drawing.Size(64, 13);
            this.lblChergerNo.TabIndex = 63;
            this.lblChergerNo.Text = "Charger No";
            // 
            // txtChergerNo
            // 
            this.txtChergerNo.Location = new System.Drawing.Point(330, 182);
            this.txtChergerNo.Name = "txtChergerNo";
            this.txtChergerNo.Size = new System.Drawing.Size(150, 20);
            this.txtChergerNo.TabIndex = 64;
            // 
            // LV
            // 
            this.LV.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colSlNo,
            this.colItemCode,
            this.colModelNo,
            this.colItemName,
            this.colSubModel,
            this.colQty,
            this.colRate,
            this.colSaleRate,
            this.colDisPer,
            this.colDis2Per,
            this.colGstPer,
            this.colTotal});
            this.LV.FullRowSelect = true;
            this.LV.GridLines = true;
            this.LV.HideSelection = false;
            this.LV.Location = new System.Drawing.Point(10, 210);
            this.LV.Name = "LV";
            this.LV.Size = new System.Drawing.Size(700, 200);
            this.LV.TabIndex = 65;
            this.LV.UseCompatibleStateImageBehavior = false;
            this.LV.View = System.Windows.Forms.View.Details;
            this.LV.DoubleClick += new System.EventHandler(this.LV_DoubleClick);
            // 
            // colSlNo
            // 
            this.colSlNo.Text = "Sl No";
            this.colSlNo.Width = 35;
            // 
            // colItemCode
            // 
            this.colItemCode.Text = "Item Code";
            this.colItemCode.Width = 55;
            // 
            // colModelNo
            // 
            this.colModelNo.Text = "Model No";
            this.colModelNo.Width = 80;
            // 
            // colItemName
            // 
            this.colItemName.Text = "Item Name";
            this.colItemName.Width = 110;
            // 
            // colSubModel
            // 
            this.colSubModel.Text = "HSN / Sub Model";
            this.colSubModel.Width = 60;
            // 
            // colQty
            // 
            this.colQty.Text = "Qty";
            this.colQty.Width = 40;
            // 
            // colRate
            // 
            this.colRate.Text = "Rate";
            this.colRate.Width = 55;
            // 
            // colSaleRate
            // 
            this.colSaleRate.Text = "Sale Rate";
            this.colSaleRate.Width = 55;
            // 
            // colDisPer
            // 
            this.colDisPer.Text = "Dis %";
            this.colDisPer.Width = 40;
            // 
            // colDis2Per
            // 
            this.colDis2Per.Text = "Dis 2 %";
            this.colDis2Per.Width = 45;
            // 
            // colGstPer
            // 
            this.colGstPer.Text = "GST %";
            this.colGstPer.Width = 40;
            // 
            // colTotal
            // 
            this.colTotal.Text = "Total";
            this.colTotal.Width = 60;
            // 
            // listView
            // 
            this.listView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colSSlNo,
            this.colSItemCode,
            this.colSModelNo,
            this.colSImeiNo,
            this.colSBatteryNo,
            this.colSChargerNo});
            this.listView.FullRowSelect = true;
            this.listView.GridLines = true;
            this.listView.HideSelection = false;
            this.listView.Location = new System.Drawing.Point(720, 210);
            this.listView.Name = "listView";
            this.listView.Size = new System.Drawing.Size(270, 200);
            this.listView.TabIndex = 66;
            this.listView.UseCompatibleStateImageBehavior = false;
            this.listView.View = System.Windows.Forms.View.Details;
            // 
            // colSSlNo
            // 
            this.colSSlNo.Text = "Sl No";
            this.colSSlNo.Width = 40;
            // 
            // colSItemCode
            // 
            this.colSItemCode.Text = "Item Code";
            this.colSItemCode.Width = 40;
            // 
            // colSModelNo
            // 
            this.colSModelNo.Text = "Model No";
            this.colSModelNo.Width = 50;
            // 
            // colSImeiNo
            // 
            this.colSImeiNo.Text = "IMEI No";
            this.colSImeiNo.Width = 50;
            // 
            // colSBatteryNo
            // 
            this.colSBatteryNo.Text = "Battery No";
            this.colSBatteryNo.Width = 40;
            // 
            // colSChargerNo
            // 
            this.colSChargerNo.Text = "Charger No";
            this.colSChargerNo.Width = 40;
            // 
            // lblTotalQut
            // 
            this.lblTotalQut.AutoSize = true;
            this.lblTotalQut.Location = new System.Drawing.Point(10, 420);
            this.lblTotalQut.Name = "lblTotalQut";
            this.lblTotalQut.Size = new System.Drawing.Size(57, 13);
            this.lblTotalQut.TabIndex = 67;
            this.lblTotalQut.Text = "Total Qty";
            // 
            // txtTotalQut
            // 
            this.txtTotalQut.Location = new System.Drawing.Point(10, 437);
            this.txtTotalQut.Name = "txtTotalQut";
            this.txtTotalQut.Size = new System.Drawing.Size(70, 20);
            this.txtTotalQut.TabIndex = 68;
            // 
            // lblTotalAmount
            // 
            this.lblTotalAmount.AutoSize = true;
            this.lblTotalAmount.Location = new System.Drawing.Point(90, 420);
            this.lblTotalAmount.Name = "lblTotalAmount";
            this.lblTotalAmount.Size = new System.Drawing.Size(76, 13);
            this.lblTotalAmount.TabIndex = 69;
            this.lblTotalAmount.Text = "Total Amount";
            // 
            // txtTotalAmount
            // 
            this.txtTotalAmount.Location = new System.Drawing.Point(90, 437);
            this.txtTotalAmount.Name = "txtTotalAmount";
            this.txtTotalAmount.Size = new System.Drawing.Size(90, 20);
            this.txtTotalAmount.TabIndex = 70;
            // 
            // lblTotDisAmount
            // 
            this.lblTotDisAmount.AutoSize = true;
            this.lblTotDisAmount.Location = new System.Drawing.Point(190, 420);
            this.lblTotDisAmount.Name = "lblTotDisAmount";
            this.lblTotDisAmount.Size = new System.Drawing.Size(88, 13);
            this.lblTotDisAmount.TabIndex = 71;
            this.lblTotDisAmount.Text = "Total Discount";
            // 
            // txtTotDisAmount
            // 
            this.txtTotDisAmount.Location = new System.Drawing.Point(190, 437);
            this.txtTotDisAmount.Name = "txtTotDisAmount";
            this.txtTotDisAmount.Size = new System.Drawing.Size(80, 20);
            this.txtTotDisAmount.TabIndex = 72;
            // 
            // lblTotGst
            // 
            this.lblTotGst.AutoSize = true;
            this.lblTotGst.Location = new System.Drawing.Point(280, 420);
            this.lblTotGst.Name = "lblTotGst";
            this.lblTotGst.Size = new System.Drawing.Size(57, 13);
            this.lblTotGst.TabIndex = 73;
            this.lblTotGst.Text = "Total GST";
            // 
            // txtTotGst
            // 
            this.txtTotGst.Location = new System.Drawing.Point(280, 437);
            this.txtTotGst.Name = "txtTotGst";
            this.txtTotGst.Size = new System.Drawing.Size(80, 20);
            this.txtTotGst.TabIndex = 74;
            // 
            // lblCGST
            // 
            this.lblCGST.AutoSize = true;
            this.lblCGST.Location = new System.Drawing.Point(370, 420);
            this.lblCGST.Name = "lblCGST";
            this.lblCGST.Size = new System.Drawing.Size(26, 13);
            this.lblCGST.TabIndex = 75;
            this.lblCGST.Text = "CGST";
            // 
            // txtCGST
            // 
            this.txtCGST.Location = new System.Drawing.Point(370, 437);
            this.txtCGST.Name = "txtCGST";
            this.txtCGST.Size = new System.Drawing.Size(70, 20);
            this.txtCGST.TabIndex = 76;
            // 
            // lblSGST
            // 
            this.lblSGST.AutoSize = true;
            this.lblSGST.Location = new System.Drawing.Point(450, 420);
            this.lblSGST.Name = "lblSGST";
            this.lblSGST.Size = new System.Drawing.Size(26, 13);
            this.lblSGST.TabIndex = 77;
            this.lblSGST.Text = "SGST";
            // 
            // txtSGST
            // 
            this.txtSGST.Location = new System.Drawing.Point(450, 437);
            this.txtSGST.Name = "txtSGST";
            this.txtSGST.Size = new System.Drawing.Size(70, 20);
            this.txtSGST.TabIndex = 78;
            // 
            // lblIGSTPer
            // 
            this.lblIGSTPer.AutoSize = true;
            this.lblIGSTPer.Location = new System.Drawing.Point(530, 420);
            this.lblIGSTPer.Name = "lblIGSTPer";
            this.lblIGSTPer.Size = new System.Drawing.Size(39, 13);
            this.lblIGSTPer.TabIndex = 79;
            this.lblIGSTPer.Text = "IGST %";
            // 
            // txtIGSTPer
            // 
            this.txtIGSTPer.Location = new System.Drawing.Point(530, 437);
            this.txtIGSTPer.Name = "txtIGSTPer";
            this.txtIGSTPer.Size = new System.Drawing.Size(50, 20);
            this.txtIGSTPer.TabIndex = 80;
            // 
            // lblIGSTAmount
            // 
            this.lblIGSTAmount.AutoSize = true;
            this.lblIGSTAmount.Location = new System.Drawing.Point(590, 420);
            this.lblIGSTAmount.Name = "lblIGSTAmount";
            this.lblIGSTAmount.Size = new System.Drawing.Size(51, 13);
            this.lblIGSTAmount.TabIndex = 81;
            this.lblIGSTAmount.Text = "IGST Amt";
            // 
            // txtIGSTAmount
            // 
            this.txtIGSTAmount.Location = new System.Drawing.Point(590, 437);
            this.txtIGSTAmount.Name = "txtIGSTAmount";
            this.txtIGSTAmount.Size = new System.Drawing.Size(80, 20);
            this.txtIGSTAmount.TabIndex = 82;
            // 
            // lblFreighst
            // 
            this.lblFreighst.AutoSize = true;
            this.lblFreighst.Location = new System.Drawing.Point(680, 420);
            this.lblFreighst.Name = "lblFreighst";
            this.lblFreighst.Size = new System.Drawing.Size(45, 13);
            this.lblFreighst.TabIndex = 83;
            this.lblFreighst.Text = "Freight";
            // 
            // txtFreighst
            // 
            this.txtFreighst.Location = new System.Drawing.Point(680, 437);
            this.txtFreighst.Name = "txtFreighst";
            this.txtFreighst.Size = new System.Drawing.Size(80, 20);
            this.txtFreighst.TabIndex = 84;
            // 
            // lblFreigst
            // 
            this.lblFreigst.AutoSize = true;
            this.lblFreigst.Location = new System.Drawing.Point(770, 420);
            this.lblFreigst.Name = "lblFreigst";
            this.lblFreigst.Size = new System.Drawing.Size(82, 13);
            this.lblFreigst.TabIndex = 85;
            this.lblFreigst.Text = "Freight GST %";
            // 
            // cmbFreigst
            // 
            this.cmbFreigst.FormattingEnabled = true;
            this.cmbFreigst.Location = new System.Drawing.Point(770, 437);
            this.cmbFreigst.Name = "cmbFreigst";
            this.cmbFreigst.Size = new System.Drawing.Size(70, 21);
            this.cmbFreigst.TabIndex = 86;
            // 
            // lblFreightHSN
            // 
            this.lblFreightHSN.AutoSize = true;
            this.lblFreightHSN.Location = new System.Drawing.Point(870, 420);
            this.lblFreightHSN.Name = "lblFreightHSN";
            this.lblFreightHSN.Size = new System.Drawing.Size(70, 13);
            this.lblFreightHSN.TabIndex = 87;
            this.lblFreightHSN.Text = "Freight HSN";
            // 
            // txtFreightHSN
            // 
            this.txtFreightHSN.Location = new System.Drawing.Point(870, 437);
            this.txtFreightHSN.Name = "txtFreightHSN";
            this.txtFreightHSN.Size = new System.Drawing.Size(80, 20);
            this.txtFreightHSN.TabIndex = 88;
            // 
            // lblPacking
            // 
            this.lblPacking.AutoSize = true;
            this.lblPacking.Location = new System.Drawing.Point(10, 460);
            this.lblPacking.Name = "lblPacking";
            this.lblPacking.Size = new System.Drawing.Size(45, 13);
            this.lblPacking.TabIndex = 89;
            this.lblPacking.Text = "Packing";
            // 
            // txtPacking
            // 
            this.txtPacking.Location = new System.Drawing.Point(10, 477);
            this.txtPacking.Name = "txtPacking";
            this.txtPacking.Size = new System.Drawing.Size(80, 20);
            this.txtPacking.TabIndex = 90;
            // 
            // lblPackingGst
            // 
            this.lblPackingGst.AutoSize = true;
            this.lblPackingGst.Location = new System.Drawing.Point(100, 460);
            this.lblPackingGst.Name = "lblPackingGst";
            this.lblPackingGst.Size = new System.Drawing.Size(82, 13);
            this.lblPackingGst.TabIndex = 91;
            this.lblPackingGst.Text = "Packing GST %";
            // 
            // cmbPackingGst
            // 
            this.cmbPackingGst.FormattingEnabled = true;
            this.cmbPackingGst.Location = new System.Drawing.Point(100, 477);
            this.cmbPackingGst.Name = "cmbPackingGst";
            this.cmbPackingGst.Size = new System.Drawing.Size(70, 21);
            this.cmbPackingGst.TabIndex = 92;
            // 
            // lblTradeDisPer
            // 
            this.lblTradeDisPer.AutoSize = true;
            this.lblTradeDisPer.Location = new System.Drawing.Point(200, 460);
            this.lblTradeDisPer.Name = "lblTradeDisPer";
            this.lblTradeDisPer.Size = new System.Drawing.Size(70, 13);
            this.lblTradeDisPer.TabIndex = 93;
            this.lblTradeDisPer.Text = "Trade Dis %";
            // 
            // txtTradeDisPer
            // 
            this.txtTradeDisPer.Location = new System.Drawing.Point(200, 477);
            this.txtTradeDisPer.Name = "txtTradeDisPer";
            this.txtTradeDisPer.Size = new System.Drawing.Size(60, 20);
            this.txtTradeDisPer.TabIndex = 94;
            // 
            // lblTradDis
            // 
            this.lblTradDis.AutoSize = true;
            this.lblTradDis.Location = new System.Drawing.Point(270, 460);
            this.lblTradDis.Name = "lblTradDis";
            this.lblTradDis.Size = new System.Drawing.Size(82, 13);
            this.lblTradDis.TabIndex = 95;
            this.lblTradDis.Text = "Trade Dis Amt";
            // 
            // txtTradDis
            // 
            this.txtTradDis.Location = new System.Drawing.Point(270, 477);
            this.txtTradDis.Name = "txtTradDis";
            this.txtTradDis.Size = new System.Drawing.Size(80, 20);
            this.txtTradDis.TabIndex = 96;
            // 
            // lblOtherDeduction
            // 
            this.lblOtherDeduction.AutoSize = true;
            this.lblOtherDeduction.Location = new System.Drawing.Point(360, 460);
            this.lblOtherDeduction.Name = "lblOtherDeduction";
            this.lblOtherDeduction.Size = new System.Drawing.Size(95, 13);
            this.lblOtherDeduction.TabIndex = 97;
            this.lblOtherDeduction.Text = "Other Deduction";
            // 
            // txtOtherDeduction
            // 
            this.txtOtherDeduction.Location = new System.Drawing.Point(360, 477);
            this.txtOtherDeduction.Name = "txtOtherDeduction";
            this.txtOtherDeduction.Size = new System.Drawing.Size(90, 20);
            this.txtOtherDeduction.TabIndex = 98;
            // 
            // lblRoundOff
            // 
            this.lblRoundOff.AutoSize = true;
            this.lblRoundOff.Location = new System.Drawing.Point(460, 460);
            this.lblRoundOff.Name = "lblRoundOff";
            this.lblRoundOff.Size = new System.Drawing.Size(57, 13);
            this.lblRoundOff.TabIndex = 99;
            this.lblRoundOff.Text = "Round Off";
            // 
            // txtRoundOff
            // 
            this.txtRoundOff.Location = new System.Drawing.Point(460, 477);
            this.txtRoundOff.Name = "txtRoundOff";
            this.txtRoundOff.Size = new System.Drawing.Size(70, 20);
            this.txtRoundOff.TabIndex = 100;
            // 
            // lblGrandTotal
            // 
            this.lblGrandTotal.AutoSize = true;
            this.lblGrandTotal.Location = new System.Drawing.Point(540, 460);
            this.lblGrandTotal.Name = "lblGrandTotal";
            this.lblGrandTotal.Size = new System.Drawing.Size(70, 13);
            this.lblGrandTotal.TabIndex = 101;
            this.lblGrandTotal.Text = "Grand Total";
            // 
            // txtGrandTotal
            // 
            this.txtGrandTotal.Location = new System.Drawing.Point(540, 477);
            this.txtGrandTotal.Name = "txtGrandTotal";
            this.txtGrandTotal.Size = new System.Drawing.Size(100, 20);
            this.txtGrandTotal.TabIndex = 102;
            // 
            // lblDueamt
            // 
            this.lblDueamt.AutoSize = true;
            this.lblDueamt.Location = new System.Drawing.Point(650, 460);
            this.lblDueamt.Name = "lblDueamt";
            this.lblDueamt.Size = new System.Drawing.Size(64, 13);
            this.lblDueamt.TabIndex = 103;
            this.lblDueamt.Text = "Due Amount";
            // 
            // txtDueamt
            // 
            this.txtDueamt.Location = new System.Drawing.Point(650, 477);
            this.txtDueamt.Name = "txtDueamt";
            this.txtDueamt.Size = new System.Drawing.Size(90, 20);
            this.txtDueamt.TabIndex = 104;
            // 
            // pnlEdit
            // 
            this.pnlEdit.Controls.Add(this.lblSearchEstNo);
            this.pnlEdit.Controls.Add(this.txtSearchEstNo);
            this.pnlEdit.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlEdit.Location = new System.Drawing.Point(10, 510);
            this.pnlEdit.Name = "pnlEdit";
            this.pnlEdit.Size = new System.Drawing.Size(560, 50);
            this.pnlEdit.TabIndex = 105;
            this.pnlEdit.Visible = false;
            // 
            // lblSearchEstNo
            // 
            this.lblSearchEstNo.AutoSize = true;
            this.lblSearchEstNo.Location = new System.Drawing.Point(8, 5);
            this.lblSearchEstNo.Name = "lblSearchEstNo";
            this.lblSearchEstNo.Size = new System.Drawing.Size(262, 13);
            this.lblSearchEstNo.TabIndex = 0;
            this.lblSearchEstNo.Text = "Search Bill No / Supplier / Mobile (Enter)";
            // 
            // txtSearchEstNo
            // 
            this.txtSearchEstNo.Location = new System.Drawing.Point(8, 22);
            this.txtSearchEstNo.Name = "txtSearchEstNo";
            this.txtSearchEstNo.Size = new System.Drawing.Size(540, 20);
            this.txtSearchEstNo.TabIndex = 1;
            this.txtSearchEstNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSearchEstNo_KeyPress);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(10, 600);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(90, 28);
            this.btnSave.TabIndex = 106;
            this.btnSave.Text = "&Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(110, 600);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(90, 28);
            this.btnDelete.TabIndex = 107;
            this.btnDelete.Text = "&Delete";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(210, 600);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(90, 28);
            this.btnPrint.TabIndex = 108;
            this.btnPrint.Text = "&Print";
            this.btnPrint.UseVisualStyleBackColor = true;
            // 
            // btnRefresh
            // 
            this.btnRefresh.Location = new System.Drawing.Point(310, 600);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(90, 28);
            this.btnRefresh.TabIndex = 109;
            this.btnRefresh.Text = "&Refresh";
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // btnView
            // 
            this.btnView.Location = new System.Drawing.Point(410, 600);
            this.btnView.Name = "btnView";
            this.btnView.Size = new System.Drawing.Size(90, 28);
            this.btnView.TabIndex = 110;
            this.btnView.Text = "&View";
            this.btnView.UseVisualStyleBackColor = true;
            this.btnView.Click += new System.EventHandler(this.btnView_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(510, 600);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(90, 28);
            this.btnClose.TabIndex = 111;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // Frm_purchase_Return
            // 
            this.ClientSize = new System.Drawing.Size(1000, 640);
            this.Controls.Add(this.lblPurBillNo);
            this.Controls.Add(this.txtPurBillNo);
            this.Controls.Add(this.lblPurchaseDate);
            this.Controls.Add(this.PurchaseDate);
            this.Controls.Add(this.lblReceiveDate);
            this.Controls.Add(this.ReceiveDate);
            this.Controls.Add(this.lblBillType);
            this.Controls.Add(this.cmbBillType);
            this.Controls.Add(this.lblGstInc);
            this.Controls.Add(this.cmbGstInc);
            this.Controls.Add(this.lblsoudano);
            this.Controls.Add(this.txtsoudano);
            this.Controls.Add(this.lblsoudadate);
            this.Controls.Add(this.txtsoudadate);
            this.Controls.Add(this.llclose);
            this.Controls.Add(this.lblSupplierName);
            this.Controls.Add(this.txtSupplierName);
            this.Controls.Add(this.lblSupplierCode);
            this.Controls.Add(this.txtSupplierCode);
            this.Controls.Add(this.lblNarration);
            this.Controls.Add(this.txtNarration);
            this.Controls.Add(this.txtSupId);
            this.Controls.Add(this.txtPuid);
            this.Controls.Add(this.lblGroup);
            this.Controls.Add(this.cmbGroup);
            this.Controls.Add(this.lblItemModuleNo);
            this.Controls.Add(this.txtItemModuleNo);
            this.Controls.Add(this.lblItemName);
            this.Controls.Add(this.txtItemName);
            this.Controls.Add(this.lblhsnno);
            this.Controls.Add(this.txthsnno);
            this.Controls.Add(this.lblCurStock);
            this.Controls.Add(this.txtCurStock);
            this.Controls.Add(this.lblMinStock);
            this.Controls.Add(this.txtMinStock);
            this.Controls.Add(this.lblMrp);
            this.Controls.Add(this.txtMrp);
            this.Controls.Add(this.txtItemCode);
            this.Controls.Add(this.PurRate);
            this.Controls.Add(this.lblQty);
            this.Controls.Add(this.txtQty);
            this.Controls.Add(this.lblMRate);
            this.Controls.Add(this.txtMRate);
            this.Controls.Add(this.lblSaleRate);
            this.Controls.Add(this.txtSaleRate);
            this.Controls.Add(this.lblDisPer);
            this.Controls.Add(this.txtDisPer);
            this.Controls.Add(this.lblDisAmt);
            this.Controls.Add(this.txtDisAmt);
            this.Controls.Add(this.lblStax);
            this.Controls.Add(this.txtStax);
            this.Controls.Add(this.lblTotal);
            this.Controls.Add(this.txtTotal);
            this.Controls.Add(this.lblb2bqty);
            this.Controls.Add(this.txtb2bqty);
            this.Controls.Add(this.lblb2cqty);
            this.Controls.Add(this.txtb2cqty);
            this.Controls.Add(this.lblb2bctotqty);
            this.Controls.Add(this.txtb2bctotqty);
            this.Controls.Add(this.lblImeiNo);
            this.Controls.Add(this.txtImeiNo);
            this.Controls.Add(this.lblBatteryNo);
            this.Controls.Add(this.txtBatteryNo);
            this.Controls.Add(this.lblChergerNo);
            this.Controls.Add(this.txtChergerNo);
            this.Controls.Add(this.LV);
            this.Controls.Add(this.listView);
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
            this.Controls.Add(this.lblFreighst);
            this.Controls.Add(this.txtFreighst);
            this.Controls.Add(this.lblFreigst);
            this.Controls.Add(this.cmbFreigst);
            this.Controls.Add(this.lblFreightHSN);
            this.Controls.Add(this.txtFreightHSN);
            this.Controls.Add(this.lblPacking);
            this.Controls.Add(this.txtPacking);
            this.Controls.Add(this.lblPackingGst);
            this.Controls.Add(this.cmbPackingGst);
            this.Controls.Add(this.lblTradeDisPer);
            this.Controls.Add(this.txtTradeDisPer);
            this.Controls.Add(this.lblTradDis);
            this.Controls.Add(this.txtTradDis);
            this.Controls.Add(this.lblOtherDeduction);
            this.Controls.Add(this.txtOtherDeduction);
            this.Controls.Add(this.lblRoundOff);
            this.Controls.Add(this.txtRoundOff);
            this.Controls.Add(this.lblGrandTotal);
            this.Controls.Add(this.txtGrandTotal);
            this.Controls.Add(this.lblDueamt);
            this.Controls.Add(this.txtDueamt);
            this.Controls.Add(this.pnlEdit);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.btnRefresh);
            this.Controls.Add(this.btnView);
            this.Controls.Add(this.btnClose);
            this.KeyPreview = true;
            this.Name = "Frm_purchase_Return";
            this.Text = "Purchase Return";
            this.Load += new System.EventHandler(this.Frm_purchase_Return_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Frm_purchase_Return_KeyPress);
            this.pnlEdit.ResumeLayout(false);
            this.pnlEdit.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblPurBillNo;
        public System.Windows.Forms.TextBox txtPurBillNo;
        private System.Windows.Forms.Label lblPurchaseDate;
        public System.Windows.Forms.DateTimePicker PurchaseDate;
        private System.Windows.Forms.Label lblReceiveDate;
        public System.Windows.Forms.DateTimePicker ReceiveDate;
        private System.Windows.Forms.Label lblBillType;
        public System.Windows.Forms.ComboBox cmbBillType;
        private System.Windows.Forms.Label lblGstInc;
        private System.Windows.Forms.ComboBox cmbGstInc;
        private System.Windows.Forms.Label lblsoudano;
        private System.Windows.Forms.TextBox txtsoudano;
        private System.Windows.Forms.Label lblsoudadate;
        private System.Windows.Forms.TextBox txtsoudadate;
        private System.Windows.Forms.LinkLabel llclose;
        private System.Windows.Forms.Label lblSupplierName;
        public System.Windows.Forms.TextBox txtSupplierName;
        private System.Windows.Forms.Label lblSupplierCode;
        public System.Windows.Forms.TextBox txtSupplierCode;
        private System.Windows.Forms.Label lblNarration;
        public System.Windows.Forms.TextBox txtNarration;
        public System.Windows.Forms.TextBox txtSupId;
        public System.Windows.Forms.TextBox txtPuid;
        private System.Windows.Forms.Label lblGroup;
        private System.Windows.Forms.ComboBox cmbGroup;
        private System.Windows.Forms.Label lblItemModuleNo;
        public System.Windows.Forms.TextBox txtItemModuleNo;
        private System.Windows.Forms.Label lblItemName;
        public System.Windows.Forms.TextBox txtItemName;
        private System.Windows.Forms.Label lblhsnno;
        public System.Windows.Forms.TextBox txthsnno;
        private System.Windows.Forms.Label lblCurStock;
        public System.Windows.Forms.TextBox txtCurStock;
        private System.Windows.Forms.Label lblMinStock;
        public System.Windows.Forms.TextBox txtMinStock;
        private System.Windows.Forms.Label lblMrp;
        public System.Windows.Forms.TextBox txtMrp;
        public System.Windows.Forms.TextBox txtItemCode;
        private System.Windows.Forms.TextBox PurRate;
        private System.Windows.Forms.Label lblQty;
        public System.Windows.Forms.TextBox txtQty;
        private System.Windows.Forms.Label lblMRate;
        public System.Windows.Forms.TextBox txtMRate;
        private System.Windows.Forms.Label lblSaleRate;
        public System.Windows.Forms.TextBox txtSaleRate;
        private System.Windows.Forms.Label lblDisPer;
        public System.Windows.Forms.TextBox txtDisPer;
        private System.Windows.Forms.Label lblDisAmt;
        public System.Windows.Forms.TextBox txtDisAmt;
        private System.Windows.Forms.Label lblStax;
        public System.Windows.Forms.TextBox txtStax;
        private System.Windows.Forms.Label lblTotal;
        private System.Windows.Forms.TextBox txtTotal;
        private System.Windows.Forms.Label lblb2bqty;
        public System.Windows.Forms.TextBox txtb2bqty;
        private System.Windows.Forms.Label lblb2cqty;
        public System.Windows.Forms.TextBox txtb2cqty;
        private System.Windows.Forms.Label lblb2bctotqty;
        public System.Windows.Forms.TextBox txtb2bctotqty;
        private System.Windows.Forms.Label lblImeiNo;
        private System.Windows.Forms.TextBox txtImeiNo;
        private System.Windows.Forms.Label lblBatteryNo;
        private System.Windows.Forms.TextBox txtBatteryNo;
        private System.Windows.Forms.Label lblChergerNo;
        private System.Windows.Forms.TextBox txtChergerNo;
        public System.Windows.Forms.ListView LV;
        private System.Windows.Forms.ColumnHeader colSlNo;
        private System.Windows.Forms.ColumnHeader colItemCode;
        private System.Windows.Forms.ColumnHeader colModelNo;
        private System.Windows.Forms.ColumnHeader colItemName;
        private System.Windows.Forms.ColumnHeader colSubModel;
        private System.Windows.Forms.ColumnHeader colQty;
        private System.Windows.Forms.ColumnHeader colRate;
        private System.Windows.Forms.ColumnHeader colSaleRate;
        private System.Windows.Forms.ColumnHeader colDisPer;
        private System.Windows.Forms.ColumnHeader colDis2Per;
        private System.Windows.Forms.ColumnHeader colGstPer;
        private System.Windows.Forms.ColumnHeader colTotal;
        private System.Windows.Forms.ListView listView;
        private System.Windows.Forms.ColumnHeader colSSlNo;
        private System.Windows.Forms.ColumnHeader colSItemCode;
        private System.Windows.Forms.ColumnHeader colSModelNo;
        private System.Windows.Forms.ColumnHeader colSImeiNo;
        private System.Windows.Forms.ColumnHeader colSBatteryNo;
        private System.Windows.Forms.ColumnHeader colSChargerNo;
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
        private System.Windows.Forms.Label lblFreighst;
        public System.Windows.Forms.TextBox txtFreighst;
        private System.Windows.Forms.Label lblFreigst;
        public System.Windows.Forms.ComboBox cmbFreigst;
        private System.Windows.Forms.Label lblFreightHSN;
        public System.Windows.Forms.TextBox txtFreightHSN;
        private System.Windows.Forms.Label lblPacking;
        public System.Windows.Forms.TextBox txtPacking;
        private System.Windows.Forms.Label lblPackingGst;
        public System.Windows.Forms.ComboBox cmbPackingGst;
        private System.Windows.Forms.Label lblTradeDisPer;
        public System.Windows.Forms.TextBox txtTradeDisPer;
        private System.Windows.Forms.Label lblTradDis;
        public System.Windows.Forms.TextBox txtTradDis;
        private System.Windows.Forms.Label lblOtherDeduction;
        public System.Windows.Forms.TextBox txtOtherDeduction;
        private System.Windows.Forms.Label lblRoundOff;
        public System.Windows.Forms.TextBox txtRoundOff;
        private System.Windows.Forms.Label lblGrandTotal;
        public System.Windows.Forms.TextBox txtGrandTotal;
        private System.Windows.Forms.Label lblDueamt;
        public System.Windows.Forms.TextBox txtDueamt;
        public System.Windows.Forms.Panel pnlEdit;
        private System.Windows.Forms.Label lblSearchEstNo;
        private System.Windows.Forms.TextBox txtSearchEstNo;
        public System.Windows.Forms.Button btnSave;
        public System.Windows.Forms.Button btnDelete;
        public System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.Button btnRefresh;
        private System.Windows.Forms.Button btnView;
        private System.Windows.Forms.Button btnClose;
    }
}
