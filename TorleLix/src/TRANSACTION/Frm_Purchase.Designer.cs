namespace TorleLix.TRANSACTION
{
    partial class Frm_Purchase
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
            this.lblPurBillNo = new System.Windows.Forms.Label();
            this.txtPurBillNo = new System.Windows.Forms.TextBox();
            this.lblPurchaseDate = new System.Windows.Forms.Label();
            this.PurchaseDate = new TorleLix.DatePicker();
            this.lblReceiveDate = new System.Windows.Forms.Label();
            this.ReceiveDate = new TorleLix.DatePicker();
            this.lblChallanNo = new System.Windows.Forms.Label();
            this.txtChallanNo = new System.Windows.Forms.TextBox();
            this.lblSupplierName = new System.Windows.Forms.Label();
            this.txtSupplierName = new System.Windows.Forms.TextBox();
            this.lblSupplierCode = new System.Windows.Forms.Label();
            this.txtSupplierCode = new System.Windows.Forms.TextBox();
            this.lblSupId = new System.Windows.Forms.Label();
            this.txtSupId = new System.Windows.Forms.TextBox();
            this.lblBillType = new System.Windows.Forms.Label();
            this.cmbBillType = new System.Windows.Forms.ComboBox();
            this.lblBillMode = new System.Windows.Forms.Label();
            this.cmbbillmode = new System.Windows.Forms.ComboBox();
            this.lblPuid = new System.Windows.Forms.Label();
            this.txtPuid = new System.Windows.Forms.TextBox();
            this.lblItemModuleNo = new System.Windows.Forms.Label();
            this.txtItemModuleNo = new System.Windows.Forms.TextBox();
            this.lblItemCode = new System.Windows.Forms.Label();
            this.txtItemCode = new System.Windows.Forms.TextBox();
            this.lblItemName = new System.Windows.Forms.Label();
            this.txtItemName = new System.Windows.Forms.TextBox();
            this.lblhsnno = new System.Windows.Forms.Label();
            this.txthsnno = new System.Windows.Forms.TextBox();
            this.lblUMO = new System.Windows.Forms.Label();
            this.txtUMO = new System.Windows.Forms.TextBox();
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
            this.lblMrp = new System.Windows.Forms.Label();
            this.txtMrp = new System.Windows.Forms.TextBox();
            this.lblCurStock = new System.Windows.Forms.Label();
            this.txtCurStock = new System.Windows.Forms.TextBox();
            this.lblMinStock = new System.Windows.Forms.Label();
            this.txtMinStock = new System.Windows.Forms.TextBox();
            this.LV = new System.Windows.Forms.ListView();
            this.colSlNo = new System.Windows.Forms.ColumnHeader();
            this.colItemCode = new System.Windows.Forms.ColumnHeader();
            this.colModelNo = new System.Windows.Forms.ColumnHeader();
            this.colItemName = new System.Windows.Forms.ColumnHeader();
            this.colSubModel = new System.Windows.Forms.ColumnHeader();
            this.colQty = new System.Windows.Forms.ColumnHeader();
            this.colPurRate = new System.Windows.Forms.ColumnHeader();
            this.colSaleRate = new System.Windows.Forms.ColumnHeader();
            this.colDisPer = new System.Windows.Forms.ColumnHeader();
            this.colDisAmt = new System.Windows.Forms.ColumnHeader();
            this.colGstPer = new System.Windows.Forms.ColumnHeader();
            this.colTotal = new System.Windows.Forms.ColumnHeader();
            this.lblTotalQut = new System.Windows.Forms.Label();
            this.txtTotalQut = new System.Windows.Forms.TextBox();
            this.lblTotalAmount = new System.Windows.Forms.Label();
            this.txtTotalAmount = new System.Windows.Forms.TextBox();
            this.lblTotDisAmount = new System.Windows.Forms.Label();
            this.txtTotDisAmount = new System.Windows.Forms.TextBox();
            this.lblTotGst = new System.Windows.Forms.Label();
            this.txtTotGst = new System.Windows.Forms.TextBox();
            this.lblTradeDisPer = new System.Windows.Forms.Label();
            this.txtTradeDisPer = new System.Windows.Forms.TextBox();
            this.lblTradDis = new System.Windows.Forms.Label();
            this.txtTradDis = new System.Windows.Forms.TextBox();
            this.lblIGSTPer = new System.Windows.Forms.Label();
            this.txtIGSTPer = new System.Windows.Forms.TextBox();
            this.lblIGSTAmount = new System.Windows.Forms.Label();
            this.txtIGSTAmount = new System.Windows.Forms.TextBox();
            this.lblFreighst = new System.Windows.Forms.Label();
            this.txtFreighst = new System.Windows.Forms.TextBox();
            this.lblFreightHSN = new System.Windows.Forms.Label();
            this.txtFreightHSN = new System.Windows.Forms.TextBox();
            this.lblFreigst = new System.Windows.Forms.Label();
            this.cmbFreigst = new System.Windows.Forms.ComboBox();
            this.lblPacking = new System.Windows.Forms.Label();
            this.txtPacking = new System.Windows.Forms.TextBox();
            this.lblPackingGst = new System.Windows.Forms.Label();
            this.cmbPackingGst = new System.Windows.Forms.ComboBox();
            this.lblOtherDeduction = new System.Windows.Forms.Label();
            this.txtOtherDeduction = new System.Windows.Forms.TextBox();
            this.lblRoundOff = new System.Windows.Forms.Label();
            this.txtRoundOff = new System.Windows.Forms.TextBox();
            this.lblGrandTotal = new System.Windows.Forms.Label();
            this.txtGrandTotal = new System.Windows.Forms.TextBox();
            this.lblDueamt = new System.Windows.Forms.Label();
            this.txtDueamt = new System.Windows.Forms.TextBox();
            this.lblNarration = new System.Windows.Forms.Label();
            this.txtNarration = new System.Windows.Forms.TextBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnPrint = new System.Windows.Forms.Button();
            this.pnlEdit = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // lblPurBillNo
            // 
            this.lblPurBillNo.AutoSize = true;
            this.lblPurBillNo.Location = new System.Drawing.Point(12, 15);
            this.lblPurBillNo.Name = "lblPurBillNo";
            this.lblPurBillNo.Size = new System.Drawing.Size(46, 13);
            this.lblPurBillNo.TabIndex = 0;
            this.lblPurBillNo.Text = "Bill No";
            // 
            // txtPurBillNo
            // 
            this.txtPurBillNo.Location = new System.Drawing.Point(107, 12);
            this.txtPurBillNo.Name = "txtPurBillNo";
            this.txtPurBillNo.Size = new System.Drawing.Size(140, 20);
            this.txtPurBillNo.TabIndex = 1;
            // 
            // lblPurchaseDate
            // 
            this.lblPurchaseDate.AutoSize = true;
            this.lblPurchaseDate.Location = new System.Drawing.Point(262, 15);
            this.lblPurchaseDate.Name = "lblPurchaseDate";
            this.lblPurchaseDate.Size = new System.Drawing.Size(82, 13);
            this.lblPurchaseDate.TabIndex = 2;
            this.lblPurchaseDate.Text = "Purchase Date";
            // 
            // PurchaseDate
            // 
            this.PurchaseDate.CustomFormat = "dd/MM/yyyy";
            this.PurchaseDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.PurchaseDate.Location = new System.Drawing.Point(357, 12);
            this.PurchaseDate.Name = "PurchaseDate";
            this.PurchaseDate.Size = new System.Drawing.Size(150, 20);
            this.PurchaseDate.TabIndex = 3;
            // 
            // lblReceiveDate
            // 
            this.lblReceiveDate.AutoSize = true;
            this.lblReceiveDate.Location = new System.Drawing.Point(512, 15);
            this.lblReceiveDate.Name = "lblReceiveDate";
            this.lblReceiveDate.Size = new System.Drawing.Size(76, 13);
            this.lblReceiveDate.TabIndex = 4;
            this.lblReceiveDate.Text = "Receive Date";
            // 
            // ReceiveDate
            // 
            this.ReceiveDate.CustomFormat = "dd/MM/yyyy";
            this.ReceiveDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.ReceiveDate.Location = new System.Drawing.Point(607, 12);
            this.ReceiveDate.Name = "ReceiveDate";
            this.ReceiveDate.Size = new System.Drawing.Size(150, 20);
            this.ReceiveDate.TabIndex = 5;
            // 
            // lblChallanNo
            // 
            this.lblChallanNo.AutoSize = true;
            this.lblChallanNo.Location = new System.Drawing.Point(762, 15);
            this.lblChallanNo.Name = "lblChallanNo";
            this.lblChallanNo.Size = new System.Drawing.Size(64, 13);
            this.lblChallanNo.TabIndex = 6;
            this.lblChallanNo.Text = "Challan No";
            // 
            // txtChallanNo
            // 
            this.txtChallanNo.Location = new System.Drawing.Point(857, 12);
            this.txtChallanNo.Name = "txtChallanNo";
            this.txtChallanNo.Size = new System.Drawing.Size(140, 20);
            this.txtChallanNo.TabIndex = 7;
            // 
            // lblSupplierName
            // 
            this.lblSupplierName.AutoSize = true;
            this.lblSupplierName.Location = new System.Drawing.Point(12, 43);
            this.lblSupplierName.Name = "lblSupplierName";
            this.lblSupplierName.Size = new System.Drawing.Size(52, 13);
            this.lblSupplierName.TabIndex = 8;
            this.lblSupplierName.Text = "Supplier";
            // 
            // txtSupplierName
            // 
            this.txtSupplierName.Location = new System.Drawing.Point(107, 40);
            this.txtSupplierName.Name = "txtSupplierName";
            this.txtSupplierName.Size = new System.Drawing.Size(390, 20);
            this.txtSupplierName.TabIndex = 9;
            // 
            // lblSupplierCode
            // 
            this.lblSupplierCode.AutoSize = true;
            this.lblSupplierCode.Location = new System.Drawing.Point(512, 43);
            this.lblSupplierCode.Name = "lblSupplierCode";
            this.lblSupplierCode.Size = new System.Drawing.Size(82, 13);
            this.lblSupplierCode.TabIndex = 10;
            this.lblSupplierCode.Text = "Supplier Code";
            // 
            // txtSupplierCode
            // 
            this.txtSupplierCode.Location = new System.Drawing.Point(607, 40);
            this.txtSupplierCode.Name = "txtSupplierCode";
            this.txtSupplierCode.Size = new System.Drawing.Size(140, 20);
            this.txtSupplierCode.TabIndex = 11;
            // 
            // lblSupId
            // 
            this.lblSupId.AutoSize = true;
            this.lblSupId.Location = new System.Drawing.Point(762, 43);
            this.lblSupId.Name = "lblSupId";
            this.lblSupId.Size = new System.Drawing.Size(70, 13);
            this.lblSupId.TabIndex = 12;
            this.lblSupId.Text = "Supplier Id";
            // 
            // txtSupId
            // 
            this.txtSupId.Location = new System.Drawing.Point(857, 40);
            this.txtSupId.Name = "txtSupId";
            this.txtSupId.Size = new System.Drawing.Size(140, 20);
            this.txtSupId.TabIndex = 13;
            // 
            // lblBillType
            // 
            this.lblBillType.AutoSize = true;
            this.lblBillType.Location = new System.Drawing.Point(12, 71);
            this.lblBillType.Name = "lblBillType";
            this.lblBillType.Size = new System.Drawing.Size(58, 13);
            this.lblBillType.TabIndex = 14;
            this.lblBillType.Text = "Bill Type";
            // 
            // cmbBillType
            // 
            this.cmbBillType.Location = new System.Drawing.Point(107, 68);
            this.cmbBillType.Name = "cmbBillType";
            this.cmbBillType.Size = new System.Drawing.Size(140, 21);
            this.cmbBillType.TabIndex = 15;
            // 
            // lblBillMode
            // 
            this.lblBillMode.AutoSize = true;
            this.lblBillMode.Location = new System.Drawing.Point(262, 71);
            this.lblBillMode.Name = "lblBillMode";
            this.lblBillMode.Size = new System.Drawing.Size(58, 13);
            this.lblBillMode.TabIndex = 16;
            this.lblBillMode.Text = "Bill Mode";
            // 
            // cmbbillmode
            // 
            this.cmbbillmode.Location = new System.Drawing.Point(357, 68);
            this.cmbbillmode.Name = "cmbbillmode";
            this.cmbbillmode.Size = new System.Drawing.Size(140, 21);
            this.cmbbillmode.TabIndex = 17;
            // 
            // lblPuid
            // 
            this.lblPuid.AutoSize = true;
            this.lblPuid.Location = new System.Drawing.Point(512, 71);
            this.lblPuid.Name = "lblPuid";
            this.lblPuid.Size = new System.Drawing.Size(70, 13);
            this.lblPuid.TabIndex = 18;
            this.lblPuid.Text = "Purchase Id";
            // 
            // txtPuid
            // 
            this.txtPuid.Location = new System.Drawing.Point(607, 68);
            this.txtPuid.Name = "txtPuid";
            this.txtPuid.Size = new System.Drawing.Size(140, 20);
            this.txtPuid.TabIndex = 19;
            // 
            // lblItemModuleNo
            // 
            this.lblItemModuleNo.AutoSize = true;
            this.lblItemModuleNo.Location = new System.Drawing.Point(12, 107);
            this.lblItemModuleNo.Name = "lblItemModuleNo";
            this.lblItemModuleNo.Size = new System.Drawing.Size(52, 13);
            this.lblItemModuleNo.TabIndex = 20;
            this.lblItemModuleNo.Text = "Model No";
            // 
            // txtItemModuleNo
            // 
            this.txtItemModuleNo.Location = new System.Drawing.Point(107, 104);
            this.txtItemModuleNo.Name = "txtItemModuleNo";
            this.txtItemModuleNo.Size = new System.Drawing.Size(140, 20);
            this.txtItemModuleNo.TabIndex = 21;
            // 
            // lblItemCode
            // 
            this.lblItemCode.AutoSize = true;
            this.lblItemCode.Location = new System.Drawing.Point(262, 107);
            this.lblItemCode.Name = "lblItemCode";
            this.lblItemCode.Size = new System.Drawing.Size(58, 13);
            this.lblItemCode.TabIndex = 22;
            this.lblItemCode.Text = "Item Code";
            // 
            // txtItemCode
            // 
            this.txtItemCode.Location = new System.Drawing.Point(357, 104);
            this.txtItemCode.Name = "txtItemCode";
            this.txtItemCode.Size = new System.Drawing.Size(140, 20);
            this.txtItemCode.TabIndex = 23;
            // 
            // lblItemName
            // 
            this.lblItemName.AutoSize = true;
            this.lblItemName.Location = new System.Drawing.Point(512, 107);
            this.lblItemName.Name = "lblItemName";
            this.lblItemName.Size = new System.Drawing.Size(58, 13);
            this.lblItemName.TabIndex = 24;
            this.lblItemName.Text = "Item Name";
            // 
            // txtItemName
            // 
            this.txtItemName.Location = new System.Drawing.Point(607, 104);
            this.txtItemName.Name = "txtItemName";
            this.txtItemName.Size = new System.Drawing.Size(390, 20);
            this.txtItemName.TabIndex = 25;
            // 
            // lblhsnno
            // 
            this.lblhsnno.AutoSize = true;
            this.lblhsnno.Location = new System.Drawing.Point(12, 135);
            this.lblhsnno.Name = "lblhsnno";
            this.lblhsnno.Size = new System.Drawing.Size(22, 13);
            this.lblhsnno.TabIndex = 26;
            this.lblhsnno.Text = "HSN";
            // 
            // txthsnno
            // 
            this.txthsnno.Location = new System.Drawing.Point(107, 132);
            this.txthsnno.Name = "txthsnno";
            this.txthsnno.Size = new System.Drawing.Size(140, 20);
            this.txthsnno.TabIndex = 27;
            // 
            // lblUMO
            // 
            this.lblUMO.AutoSize = true;
            this.lblUMO.Location = new System.Drawing.Point(262, 135);
            this.lblUMO.Name = "lblUMO";
            this.lblUMO.Size = new System.Drawing.Size(22, 13);
            this.lblUMO.TabIndex = 28;
            this.lblUMO.Text = "UOM";
            // 
            // txtUMO
            // 
            this.txtUMO.Location = new System.Drawing.Point(357, 132);
            this.txtUMO.Name = "txtUMO";
            this.txtUMO.Size = new System.Drawing.Size(140, 20);
            this.txtUMO.TabIndex = 29;
            // 
            // lblQty
            // 
            this.lblQty.AutoSize = true;
            this.lblQty.Location = new System.Drawing.Point(512, 135);
            this.lblQty.Name = "lblQty";
            this.lblQty.Size = new System.Drawing.Size(22, 13);
            this.lblQty.TabIndex = 30;
            this.lblQty.Text = "Qty";
            // 
            // txtQty
            // 
            this.txtQty.Location = new System.Drawing.Point(607, 132);
            this.txtQty.Name = "txtQty";
            this.txtQty.Size = new System.Drawing.Size(140, 20);
            this.txtQty.TabIndex = 31;
            // 
            // lblMRate
            // 
            this.lblMRate.AutoSize = true;
            this.lblMRate.Location = new System.Drawing.Point(762, 135);
            this.lblMRate.Name = "lblMRate";
            this.lblMRate.Size = new System.Drawing.Size(58, 13);
            this.lblMRate.TabIndex = 32;
            this.lblMRate.Text = "Pur. Rate";
            // 
            // txtMRate
            // 
            this.txtMRate.Location = new System.Drawing.Point(857, 132);
            this.txtMRate.Name = "txtMRate";
            this.txtMRate.Size = new System.Drawing.Size(140, 20);
            this.txtMRate.TabIndex = 33;
            // 
            // lblSaleRate
            // 
            this.lblSaleRate.AutoSize = true;
            this.lblSaleRate.Location = new System.Drawing.Point(12, 163);
            this.lblSaleRate.Name = "lblSaleRate";
            this.lblSaleRate.Size = new System.Drawing.Size(58, 13);
            this.lblSaleRate.TabIndex = 34;
            this.lblSaleRate.Text = "Sale Rate";
            // 
            // txtSaleRate
            // 
            this.txtSaleRate.Location = new System.Drawing.Point(107, 160);
            this.txtSaleRate.Name = "txtSaleRate";
            this.txtSaleRate.Size = new System.Drawing.Size(140, 20);
            this.txtSaleRate.TabIndex = 35;
            // 
            // lblDisPer
            // 
            this.lblDisPer.AutoSize = true;
            this.lblDisPer.Location = new System.Drawing.Point(262, 163);
            this.lblDisPer.Name = "lblDisPer";
            this.lblDisPer.Size = new System.Drawing.Size(34, 13);
            this.lblDisPer.TabIndex = 36;
            this.lblDisPer.Text = "Dis %";
            // 
            // txtDisPer
            // 
            this.txtDisPer.Location = new System.Drawing.Point(357, 160);
            this.txtDisPer.Name = "txtDisPer";
            this.txtDisPer.Size = new System.Drawing.Size(140, 20);
            this.txtDisPer.TabIndex = 37;
            // 
            // lblDisAmt
            // 
            this.lblDisAmt.AutoSize = true;
            this.lblDisAmt.Location = new System.Drawing.Point(512, 163);
            this.lblDisAmt.Name = "lblDisAmt";
            this.lblDisAmt.Size = new System.Drawing.Size(46, 13);
            this.lblDisAmt.TabIndex = 38;
            this.lblDisAmt.Text = "Dis Amt";
            // 
            // txtDisAmt
            // 
            this.txtDisAmt.Location = new System.Drawing.Point(607, 160);
            this.txtDisAmt.Name = "txtDisAmt";
            this.txtDisAmt.Size = new System.Drawing.Size(140, 20);
            this.txtDisAmt.TabIndex = 39;
            // 
            // lblStax
            // 
            this.lblStax.AutoSize = true;
            this.lblStax.Location = new System.Drawing.Point(762, 163);
            this.lblStax.Name = "lblStax";
            this.lblStax.Size = new System.Drawing.Size(34, 13);
            this.lblStax.TabIndex = 40;
            this.lblStax.Text = "GST %";
            // 
            // txtStax
            // 
            this.txtStax.Location = new System.Drawing.Point(857, 160);
            this.txtStax.Name = "txtStax";
            this.txtStax.Size = new System.Drawing.Size(140, 20);
            this.txtStax.TabIndex = 41;
            // 
            // lblMrp
            // 
            this.lblMrp.AutoSize = true;
            this.lblMrp.Location = new System.Drawing.Point(12, 191);
            this.lblMrp.Name = "lblMrp";
            this.lblMrp.Size = new System.Drawing.Size(22, 13);
            this.lblMrp.TabIndex = 42;
            this.lblMrp.Text = "MRP";
            // 
            // txtMrp
            // 
            this.txtMrp.Location = new System.Drawing.Point(107, 188);
            this.txtMrp.Name = "txtMrp";
            this.txtMrp.Size = new System.Drawing.Size(140, 20);
            this.txtMrp.TabIndex = 43;
            // 
            // lblCurStock
            // 
            this.lblCurStock.AutoSize = true;
            this.lblCurStock.Location = new System.Drawing.Point(262, 191);
            this.lblCurStock.Name = "lblCurStock";
            this.lblCurStock.Size = new System.Drawing.Size(64, 13);
            this.lblCurStock.TabIndex = 44;
            this.lblCurStock.Text = "Cur. Stock";
            // 
            // txtCurStock
            // 
            this.txtCurStock.Location = new System.Drawing.Point(357, 188);
            this.txtCurStock.Name = "txtCurStock";
            this.txtCurStock.Size = new System.Drawing.Size(140, 20);
            this.txtCurStock.TabIndex = 45;
            // 
            // lblMinStock
            // 
            this.lblMinStock.AutoSize = true;
            this.lblMinStock.Location = new System.Drawing.Point(512, 191);
            this.lblMinStock.Name = "lblMinStock";
            this.lblMinStock.Size = new System.Drawing.Size(58, 13);
            this.lblMinStock.TabIndex = 46;
            this.lblMinStock.Text = "Min Stock";
            // 
            // txtMinStock
            // 
            this.txtMinStock.Location = new System.Drawing.Point(607, 188);
            this.txtMinStock.Name = "txtMinStock";
            this.txtMinStock.Size = new System.Drawing.Size(140, 20);
            this.txtMinStock.TabIndex = 47;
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
            this.colPurRate,
            this.colSaleRate,
            this.colDisPer,
            this.colDisAmt,
            this.colGstPer,
            this.colTotal});
            this.LV.FullRowSelect = true;
            this.LV.GridLines = true;
            this.LV.HideSelection = false;
            this.LV.Location = new System.Drawing.Point(12, 222);
            this.LV.MultiSelect = false;
            this.LV.Name = "LV";
            this.LV.Size = new System.Drawing.Size(985, 226);
            this.LV.TabIndex = 48;
            this.LV.UseCompatibleStateImageBehavior = false;
            this.LV.View = System.Windows.Forms.View.Details;
            // 
            // colSlNo
            // 
            this.colSlNo.Text = "Sl No";
            this.colSlNo.Width = 45;
            // 
            // colItemCode
            // 
            this.colItemCode.Text = "Item Code";
            this.colItemCode.Width = 70;
            // 
            // colModelNo
            // 
            this.colModelNo.Text = "Model No";
            this.colModelNo.Width = 100;
            // 
            // colItemName
            // 
            this.colItemName.Text = "Item Name";
            this.colItemName.Width = 200;
            // 
            // colSubModel
            // 
            this.colSubModel.Text = "Sub Model";
            this.colSubModel.Width = 90;
            // 
            // colQty
            // 
            this.colQty.Text = "Qty";
            this.colQty.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colQty.Width = 55;
            // 
            // colPurRate
            // 
            this.colPurRate.Text = "Pur. Rate";
            this.colPurRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colPurRate.Width = 75;
            // 
            // colSaleRate
            // 
            this.colSaleRate.Text = "Sale Rate";
            this.colSaleRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colSaleRate.Width = 75;
            // 
            // colDisPer
            // 
            this.colDisPer.Text = "Dis %";
            this.colDisPer.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colDisPer.Width = 55;
            // 
            // colDisAmt
            // 
            this.colDisAmt.Text = "Dis Amt";
            this.colDisAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colDisAmt.Width = 65;
            // 
            // colGstPer
            // 
            this.colGstPer.Text = "GST %";
            this.colGstPer.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colGstPer.Width = 55;
            // 
            // colTotal
            // 
            this.colTotal.Text = "Total";
            this.colTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colTotal.Width = 80;
            // 
            // lblTotalQut
            // 
            this.lblTotalQut.AutoSize = true;
            this.lblTotalQut.Location = new System.Drawing.Point(12, 463);
            this.lblTotalQut.Name = "lblTotalQut";
            this.lblTotalQut.Size = new System.Drawing.Size(58, 13);
            this.lblTotalQut.TabIndex = 49;
            this.lblTotalQut.Text = "Total Qty";
            // 
            // txtTotalQut
            // 
            this.txtTotalQut.Location = new System.Drawing.Point(107, 460);
            this.txtTotalQut.Name = "txtTotalQut";
            this.txtTotalQut.Size = new System.Drawing.Size(140, 20);
            this.txtTotalQut.TabIndex = 50;
            // 
            // lblTotalAmount
            // 
            this.lblTotalAmount.AutoSize = true;
            this.lblTotalAmount.Location = new System.Drawing.Point(262, 463);
            this.lblTotalAmount.Name = "lblTotalAmount";
            this.lblTotalAmount.Size = new System.Drawing.Size(76, 13);
            this.lblTotalAmount.TabIndex = 51;
            this.lblTotalAmount.Text = "Total Amount";
            // 
            // txtTotalAmount
            // 
            this.txtTotalAmount.Location = new System.Drawing.Point(357, 460);
            this.txtTotalAmount.Name = "txtTotalAmount";
            this.txtTotalAmount.Size = new System.Drawing.Size(140, 20);
            this.txtTotalAmount.TabIndex = 52;
            // 
            // lblTotDisAmount
            // 
            this.lblTotDisAmount.AutoSize = true;
            this.lblTotDisAmount.Location = new System.Drawing.Point(512, 463);
            this.lblTotDisAmount.Name = "lblTotDisAmount";
            this.lblTotDisAmount.Size = new System.Drawing.Size(88, 13);
            this.lblTotDisAmount.TabIndex = 53;
            this.lblTotDisAmount.Text = "Total Discount";
            // 
            // txtTotDisAmount
            // 
            this.txtTotDisAmount.Location = new System.Drawing.Point(607, 460);
            this.txtTotDisAmount.Name = "txtTotDisAmount";
            this.txtTotDisAmount.Size = new System.Drawing.Size(140, 20);
            this.txtTotDisAmount.TabIndex = 54;
            // 
            // lblTotGst
            // 
            this.lblTotGst.AutoSize = true;
            this.lblTotGst.Location = new System.Drawing.Point(762, 463);
            this.lblTotGst.Name = "lblTotGst";
            this.lblTotGst.Size = new System.Drawing.Size(22, 13);
            this.lblTotGst.TabIndex = 55;
            this.lblTotGst.Text = "GST";
            // 
            // txtTotGst
            // 
            this.txtTotGst.Location = new System.Drawing.Point(857, 460);
            this.txtTotGst.Name = "txtTotGst";
            this.txtTotGst.Size = new System.Drawing.Size(140, 20);
            this.txtTotGst.TabIndex = 56;
            // 
            // lblTradeDisPer
            // 
            this.lblTradeDisPer.AutoSize = true;
            this.lblTradeDisPer.Location = new System.Drawing.Point(12, 491);
            this.lblTradeDisPer.Name = "lblTradeDisPer";
            this.lblTradeDisPer.Size = new System.Drawing.Size(70, 13);
            this.lblTradeDisPer.TabIndex = 57;
            this.lblTradeDisPer.Text = "Trade Dis %";
            // 
            // txtTradeDisPer
            // 
            this.txtTradeDisPer.Location = new System.Drawing.Point(107, 488);
            this.txtTradeDisPer.Name = "txtTradeDisPer";
            this.txtTradeDisPer.Size = new System.Drawing.Size(140, 20);
            this.txtTradeDisPer.TabIndex = 58;
            // 
            // lblTradDis
            // 
            this.lblTradDis.AutoSize = true;
            this.lblTradDis.Location = new System.Drawing.Point(262, 491);
            this.lblTradDis.Name = "lblTradDis";
            this.lblTradDis.Size = new System.Drawing.Size(82, 13);
            this.lblTradDis.TabIndex = 59;
            this.lblTradDis.Text = "Trade Dis Amt";
            // 
            // txtTradDis
            // 
            this.txtTradDis.Location = new System.Drawing.Point(357, 488);
            this.txtTradDis.Name = "txtTradDis";
            this.txtTradDis.Size = new System.Drawing.Size(140, 20);
            this.txtTradDis.TabIndex = 60;
            // 
            // lblIGSTPer
            // 
            this.lblIGSTPer.AutoSize = true;
            this.lblIGSTPer.Location = new System.Drawing.Point(512, 491);
            this.lblIGSTPer.Name = "lblIGSTPer";
            this.lblIGSTPer.Size = new System.Drawing.Size(40, 13);
            this.lblIGSTPer.TabIndex = 61;
            this.lblIGSTPer.Text = "IGST %";
            // 
            // txtIGSTPer
            // 
            this.txtIGSTPer.Location = new System.Drawing.Point(607, 488);
            this.txtIGSTPer.Name = "txtIGSTPer";
            this.txtIGSTPer.Size = new System.Drawing.Size(140, 20);
            this.txtIGSTPer.TabIndex = 62;
            // 
            // lblIGSTAmount
            // 
            this.lblIGSTAmount.AutoSize = true;
            this.lblIGSTAmount.Location = new System.Drawing.Point(762, 491);
            this.lblIGSTAmount.Name = "lblIGSTAmount";
            this.lblIGSTAmount.Size = new System.Drawing.Size(70, 13);
            this.lblIGSTAmount.TabIndex = 63;
            this.lblIGSTAmount.Text = "IGST Amount";
            // 
            // txtIGSTAmount
            // 
            this.txtIGSTAmount.Location = new System.Drawing.Point(857, 488);
            this.txtIGSTAmount.Name = "txtIGSTAmount";
            this.txtIGSTAmount.Size = new System.Drawing.Size(140, 20);
            this.txtIGSTAmount.TabIndex = 64;
            // 
            // lblFreighst
            // 
            this.lblFreighst.AutoSize = true;
            this.lblFreighst.Location = new System.Drawing.Point(12, 519);
            this.lblFreighst.Name = "lblFreighst";
            this.lblFreighst.Size = new System.Drawing.Size(46, 13);
            this.lblFreighst.TabIndex = 65;
            this.lblFreighst.Text = "Freight";
            // 
            // txtFreighst
            // 
            this.txtFreighst.Location = new System.Drawing.Point(107, 516);
            this.txtFreighst.Name = "txtFreighst";
            this.txtFreighst.Size = new System.Drawing.Size(140, 20);
            this.txtFreighst.TabIndex = 66;
            // 
            // lblFreightHSN
            // 
            this.lblFreightHSN.AutoSize = true;
            this.lblFreightHSN.Location = new System.Drawing.Point(262, 519);
            this.lblFreightHSN.Name = "lblFreightHSN";
            this.lblFreightHSN.Size = new System.Drawing.Size(70, 13);
            this.lblFreightHSN.TabIndex = 67;
            this.lblFreightHSN.Text = "Freight HSN";
            // 
            // txtFreightHSN
            // 
            this.txtFreightHSN.Location = new System.Drawing.Point(357, 516);
            this.txtFreightHSN.Name = "txtFreightHSN";
            this.txtFreightHSN.Size = new System.Drawing.Size(140, 20);
            this.txtFreightHSN.TabIndex = 68;
            // 
            // lblFreigst
            // 
            this.lblFreigst.AutoSize = true;
            this.lblFreigst.Location = new System.Drawing.Point(512, 519);
            this.lblFreigst.Name = "lblFreigst";
            this.lblFreigst.Size = new System.Drawing.Size(82, 13);
            this.lblFreigst.TabIndex = 69;
            this.lblFreigst.Text = "Freight GST %";
            // 
            // cmbFreigst
            // 
            this.cmbFreigst.Location = new System.Drawing.Point(607, 516);
            this.cmbFreigst.Name = "cmbFreigst";
            this.cmbFreigst.Size = new System.Drawing.Size(140, 21);
            this.cmbFreigst.TabIndex = 70;
            // 
            // lblPacking
            // 
            this.lblPacking.AutoSize = true;
            this.lblPacking.Location = new System.Drawing.Point(762, 519);
            this.lblPacking.Name = "lblPacking";
            this.lblPacking.Size = new System.Drawing.Size(46, 13);
            this.lblPacking.TabIndex = 71;
            this.lblPacking.Text = "Packing";
            // 
            // txtPacking
            // 
            this.txtPacking.Location = new System.Drawing.Point(857, 516);
            this.txtPacking.Name = "txtPacking";
            this.txtPacking.Size = new System.Drawing.Size(140, 20);
            this.txtPacking.TabIndex = 72;
            // 
            // lblPackingGst
            // 
            this.lblPackingGst.AutoSize = true;
            this.lblPackingGst.Location = new System.Drawing.Point(12, 547);
            this.lblPackingGst.Name = "lblPackingGst";
            this.lblPackingGst.Size = new System.Drawing.Size(82, 13);
            this.lblPackingGst.TabIndex = 73;
            this.lblPackingGst.Text = "Packing GST %";
            // 
            // cmbPackingGst
            // 
            this.cmbPackingGst.Location = new System.Drawing.Point(107, 544);
            this.cmbPackingGst.Name = "cmbPackingGst";
            this.cmbPackingGst.Size = new System.Drawing.Size(140, 21);
            this.cmbPackingGst.TabIndex = 74;
            // 
            // lblOtherDeduction
            // 
            this.lblOtherDeduction.AutoSize = true;
            this.lblOtherDeduction.Location = new System.Drawing.Point(262, 547);
            this.lblOtherDeduction.Name = "lblOtherDeduction";
            this.lblOtherDeduction.Size = new System.Drawing.Size(94, 13);
            this.lblOtherDeduction.TabIndex = 75;
            this.lblOtherDeduction.Text = "Other Deduction";
            // 
            // txtOtherDeduction
            // 
            this.txtOtherDeduction.Location = new System.Drawing.Point(357, 544);
            this.txtOtherDeduction.Name = "txtOtherDeduction";
            this.txtOtherDeduction.Size = new System.Drawing.Size(140, 20);
            this.txtOtherDeduction.TabIndex = 76;
            // 
            // lblRoundOff
            // 
            this.lblRoundOff.AutoSize = true;
            this.lblRoundOff.Location = new System.Drawing.Point(512, 547);
            this.lblRoundOff.Name = "lblRoundOff";
            this.lblRoundOff.Size = new System.Drawing.Size(58, 13);
            this.lblRoundOff.TabIndex = 77;
            this.lblRoundOff.Text = "Round Off";
            // 
            // txtRoundOff
            // 
            this.txtRoundOff.Location = new System.Drawing.Point(607, 544);
            this.txtRoundOff.Name = "txtRoundOff";
            this.txtRoundOff.Size = new System.Drawing.Size(140, 20);
            this.txtRoundOff.TabIndex = 78;
            // 
            // lblGrandTotal
            // 
            this.lblGrandTotal.AutoSize = true;
            this.lblGrandTotal.Location = new System.Drawing.Point(762, 547);
            this.lblGrandTotal.Name = "lblGrandTotal";
            this.lblGrandTotal.Size = new System.Drawing.Size(70, 13);
            this.lblGrandTotal.TabIndex = 79;
            this.lblGrandTotal.Text = "Grand Total";
            // 
            // txtGrandTotal
            // 
            this.txtGrandTotal.Location = new System.Drawing.Point(857, 544);
            this.txtGrandTotal.Name = "txtGrandTotal";
            this.txtGrandTotal.Size = new System.Drawing.Size(140, 20);
            this.txtGrandTotal.TabIndex = 80;
            // 
            // lblDueamt
            // 
            this.lblDueamt.AutoSize = true;
            this.lblDueamt.Location = new System.Drawing.Point(12, 575);
            this.lblDueamt.Name = "lblDueamt";
            this.lblDueamt.Size = new System.Drawing.Size(64, 13);
            this.lblDueamt.TabIndex = 81;
            this.lblDueamt.Text = "Due Amount";
            // 
            // txtDueamt
            // 
            this.txtDueamt.Location = new System.Drawing.Point(107, 572);
            this.txtDueamt.Name = "txtDueamt";
            this.txtDueamt.Size = new System.Drawing.Size(140, 20);
            this.txtDueamt.TabIndex = 82;
            // 
            // lblNarration
            // 
            this.lblNarration.AutoSize = true;
            this.lblNarration.Location = new System.Drawing.Point(262, 575);
            this.lblNarration.Name = "lblNarration";
            this.lblNarration.Size = new System.Drawing.Size(58, 13);
            this.lblNarration.TabIndex = 83;
            this.lblNarration.Text = "Narration";
            // 
            // txtNarration
            // 
            this.txtNarration.Location = new System.Drawing.Point(357, 572);
            this.txtNarration.Name = "txtNarration";
            this.txtNarration.Size = new System.Drawing.Size(640, 20);
            this.txtNarration.TabIndex = 84;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(737, 606);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(80, 28);
            this.btnSave.TabIndex = 85;
            this.btnSave.Text = "&Save";
            this.btnSave.UseVisualStyleBackColor = true;
            // 
            // btnDelete
            // 
            this.btnDelete.Enabled = false;
            this.btnDelete.Location = new System.Drawing.Point(827, 606);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(80, 28);
            this.btnDelete.TabIndex = 86;
            this.btnDelete.Text = "&Delete";
            this.btnDelete.UseVisualStyleBackColor = true;
            // 
            // btnPrint
            // 
            this.btnPrint.Enabled = false;
            this.btnPrint.Location = new System.Drawing.Point(917, 606);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(80, 28);
            this.btnPrint.TabIndex = 87;
            this.btnPrint.Text = "&Print";
            this.btnPrint.UseVisualStyleBackColor = true;
            // 
            // pnlEdit
            // 
            this.pnlEdit.Location = new System.Drawing.Point(762, 68);
            this.pnlEdit.Name = "pnlEdit";
            this.pnlEdit.Size = new System.Drawing.Size(235, 28);
            this.pnlEdit.TabIndex = 88;
            this.pnlEdit.Visible = false;
            // 
            // Frm_Purchase
            // 
            this.ClientSize = new System.Drawing.Size(1010, 646);
            this.Controls.Add(this.lblPurBillNo);
            this.Controls.Add(this.txtPurBillNo);
            this.Controls.Add(this.lblPurchaseDate);
            this.Controls.Add(this.PurchaseDate);
            this.Controls.Add(this.lblReceiveDate);
            this.Controls.Add(this.ReceiveDate);
            this.Controls.Add(this.lblChallanNo);
            this.Controls.Add(this.txtChallanNo);
            this.Controls.Add(this.lblSupplierName);
            this.Controls.Add(this.txtSupplierName);
            this.Controls.Add(this.lblSupplierCode);
            this.Controls.Add(this.txtSupplierCode);
            this.Controls.Add(this.lblSupId);
            this.Controls.Add(this.txtSupId);
            this.Controls.Add(this.lblBillType);
            this.Controls.Add(this.cmbBillType);
            this.Controls.Add(this.lblBillMode);
            this.Controls.Add(this.cmbbillmode);
            this.Controls.Add(this.lblPuid);
            this.Controls.Add(this.txtPuid);
            this.Controls.Add(this.lblItemModuleNo);
            this.Controls.Add(this.txtItemModuleNo);
            this.Controls.Add(this.lblItemCode);
            this.Controls.Add(this.txtItemCode);
            this.Controls.Add(this.lblItemName);
            this.Controls.Add(this.txtItemName);
            this.Controls.Add(this.lblhsnno);
            this.Controls.Add(this.txthsnno);
            this.Controls.Add(this.lblUMO);
            this.Controls.Add(this.txtUMO);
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
            this.Controls.Add(this.lblMrp);
            this.Controls.Add(this.txtMrp);
            this.Controls.Add(this.lblCurStock);
            this.Controls.Add(this.txtCurStock);
            this.Controls.Add(this.lblMinStock);
            this.Controls.Add(this.txtMinStock);
            this.Controls.Add(this.LV);
            this.Controls.Add(this.lblTotalQut);
            this.Controls.Add(this.txtTotalQut);
            this.Controls.Add(this.lblTotalAmount);
            this.Controls.Add(this.txtTotalAmount);
            this.Controls.Add(this.lblTotDisAmount);
            this.Controls.Add(this.txtTotDisAmount);
            this.Controls.Add(this.lblTotGst);
            this.Controls.Add(this.txtTotGst);
            this.Controls.Add(this.lblTradeDisPer);
            this.Controls.Add(this.txtTradeDisPer);
            this.Controls.Add(this.lblTradDis);
            this.Controls.Add(this.txtTradDis);
            this.Controls.Add(this.lblIGSTPer);
            this.Controls.Add(this.txtIGSTPer);
            this.Controls.Add(this.lblIGSTAmount);
            this.Controls.Add(this.txtIGSTAmount);
            this.Controls.Add(this.lblFreighst);
            this.Controls.Add(this.txtFreighst);
            this.Controls.Add(this.lblFreightHSN);
            this.Controls.Add(this.txtFreightHSN);
            this.Controls.Add(this.lblFreigst);
            this.Controls.Add(this.cmbFreigst);
            this.Controls.Add(this.lblPacking);
            this.Controls.Add(this.txtPacking);
            this.Controls.Add(this.lblPackingGst);
            this.Controls.Add(this.cmbPackingGst);
            this.Controls.Add(this.lblOtherDeduction);
            this.Controls.Add(this.txtOtherDeduction);
            this.Controls.Add(this.lblRoundOff);
            this.Controls.Add(this.txtRoundOff);
            this.Controls.Add(this.lblGrandTotal);
            this.Controls.Add(this.txtGrandTotal);
            this.Controls.Add(this.lblDueamt);
            this.Controls.Add(this.txtDueamt);
            this.Controls.Add(this.lblNarration);
            this.Controls.Add(this.txtNarration);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.pnlEdit);
            this.Name = "Frm_Purchase";
            this.Text = "Purchase";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Frm_Purchase_FormClosed);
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
        private System.Windows.Forms.Label lblChallanNo;
        public System.Windows.Forms.TextBox txtChallanNo;
        private System.Windows.Forms.Label lblSupplierName;
        public System.Windows.Forms.TextBox txtSupplierName;
        private System.Windows.Forms.Label lblSupplierCode;
        public System.Windows.Forms.TextBox txtSupplierCode;
        private System.Windows.Forms.Label lblSupId;
        public System.Windows.Forms.TextBox txtSupId;
        private System.Windows.Forms.Label lblBillType;
        public System.Windows.Forms.ComboBox cmbBillType;
        private System.Windows.Forms.Label lblBillMode;
        public System.Windows.Forms.ComboBox cmbbillmode;
        private System.Windows.Forms.Label lblPuid;
        public System.Windows.Forms.TextBox txtPuid;
        private System.Windows.Forms.Label lblItemModuleNo;
        public System.Windows.Forms.TextBox txtItemModuleNo;
        private System.Windows.Forms.Label lblItemCode;
        public System.Windows.Forms.TextBox txtItemCode;
        private System.Windows.Forms.Label lblItemName;
        public System.Windows.Forms.TextBox txtItemName;
        private System.Windows.Forms.Label lblhsnno;
        public System.Windows.Forms.TextBox txthsnno;
        private System.Windows.Forms.Label lblUMO;
        public System.Windows.Forms.TextBox txtUMO;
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
        private System.Windows.Forms.Label lblMrp;
        public System.Windows.Forms.TextBox txtMrp;
        private System.Windows.Forms.Label lblCurStock;
        public System.Windows.Forms.TextBox txtCurStock;
        private System.Windows.Forms.Label lblMinStock;
        public System.Windows.Forms.TextBox txtMinStock;
        public System.Windows.Forms.ListView LV;
        private System.Windows.Forms.ColumnHeader colSlNo;
        private System.Windows.Forms.ColumnHeader colItemCode;
        private System.Windows.Forms.ColumnHeader colModelNo;
        private System.Windows.Forms.ColumnHeader colItemName;
        private System.Windows.Forms.ColumnHeader colSubModel;
        private System.Windows.Forms.ColumnHeader colQty;
        private System.Windows.Forms.ColumnHeader colPurRate;
        private System.Windows.Forms.ColumnHeader colSaleRate;
        private System.Windows.Forms.ColumnHeader colDisPer;
        private System.Windows.Forms.ColumnHeader colDisAmt;
        private System.Windows.Forms.ColumnHeader colGstPer;
        private System.Windows.Forms.ColumnHeader colTotal;
        private System.Windows.Forms.Label lblTotalQut;
        public System.Windows.Forms.TextBox txtTotalQut;
        private System.Windows.Forms.Label lblTotalAmount;
        public System.Windows.Forms.TextBox txtTotalAmount;
        private System.Windows.Forms.Label lblTotDisAmount;
        public System.Windows.Forms.TextBox txtTotDisAmount;
        private System.Windows.Forms.Label lblTotGst;
        public System.Windows.Forms.TextBox txtTotGst;
        private System.Windows.Forms.Label lblTradeDisPer;
        public System.Windows.Forms.TextBox txtTradeDisPer;
        private System.Windows.Forms.Label lblTradDis;
        public System.Windows.Forms.TextBox txtTradDis;
        private System.Windows.Forms.Label lblIGSTPer;
        public System.Windows.Forms.TextBox txtIGSTPer;
        private System.Windows.Forms.Label lblIGSTAmount;
        public System.Windows.Forms.TextBox txtIGSTAmount;
        private System.Windows.Forms.Label lblFreighst;
        public System.Windows.Forms.TextBox txtFreighst;
        private System.Windows.Forms.Label lblFreightHSN;
        public System.Windows.Forms.TextBox txtFreightHSN;
        private System.Windows.Forms.Label lblFreigst;
        public System.Windows.Forms.ComboBox cmbFreigst;
        private System.Windows.Forms.Label lblPacking;
        public System.Windows.Forms.TextBox txtPacking;
        private System.Windows.Forms.Label lblPackingGst;
        public System.Windows.Forms.ComboBox cmbPackingGst;
        private System.Windows.Forms.Label lblOtherDeduction;
        public System.Windows.Forms.TextBox txtOtherDeduction;
        private System.Windows.Forms.Label lblRoundOff;
        public System.Windows.Forms.TextBox txtRoundOff;
        private System.Windows.Forms.Label lblGrandTotal;
        public System.Windows.Forms.TextBox txtGrandTotal;
        private System.Windows.Forms.Label lblDueamt;
        public System.Windows.Forms.TextBox txtDueamt;
        private System.Windows.Forms.Label lblNarration;
        public System.Windows.Forms.TextBox txtNarration;
        public System.Windows.Forms.Button btnSave;
        public System.Windows.Forms.Button btnDelete;
        public System.Windows.Forms.Button btnPrint;
        public System.Windows.Forms.Panel pnlEdit;
    }
}
