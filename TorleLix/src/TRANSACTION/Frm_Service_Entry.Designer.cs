namespace TorleLix.TRANSACTION
{
    partial class Frm_Service_Entry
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
            this.lblEstimateNo = new System.Windows.Forms.Label();
            this.txtEstimateNo = new System.Windows.Forms.TextBox();
            this.lblEstimateDate = new System.Windows.Forms.Label();
            this.EstimateDate = new TorleLix.DatePicker();
            this.lblDelivery = new System.Windows.Forms.Label();
            this.dtDelivery = new TorleLix.DatePicker();
            this.lblPrintType = new System.Windows.Forms.Label();
            this.cmbPrintType = new System.Windows.Forms.ComboBox();
            this.lblsoudano = new System.Windows.Forms.Label();
            this.txtsoudano = new System.Windows.Forms.TextBox();
            this.lblsoudadate = new System.Windows.Forms.Label();
            this.txtsoudadate = new System.Windows.Forms.TextBox();
            this.llclose = new System.Windows.Forms.LinkLabel();
            this.lblCustomerName = new System.Windows.Forms.Label();
            this.txtCustomerName = new System.Windows.Forms.TextBox();
            this.lblMobileNo = new System.Windows.Forms.Label();
            this.txtMobileNo = new System.Windows.Forms.TextBox();
            this.lblEmail = new System.Windows.Forms.Label();
            this.txtEmail = new System.Windows.Forms.TextBox();
            this.lblAddress = new System.Windows.Forms.Label();
            this.txtAddress = new System.Windows.Forms.TextBox();
            this.lblPreviDueAmt = new System.Windows.Forms.Label();
            this.txtPreviDueAmt = new System.Windows.Forms.TextBox();
            this.lblBrandName = new System.Windows.Forms.Label();
            this.txtBrandName = new System.Windows.Forms.TextBox();
            this.lblModel = new System.Windows.Forms.Label();
            this.txtModel = new System.Windows.Forms.TextBox();
            this.lblsirialno = new System.Windows.Forms.Label();
            this.txtsirialno = new System.Windows.Forms.TextBox();
            this.lblProblemReport = new System.Windows.Forms.Label();
            this.txtProblemReport = new System.Windows.Forms.TextBox();
            this.lblEngineerName = new System.Windows.Forms.Label();
            this.txtEngineerName = new System.Windows.Forms.TextBox();
            this.lblTransPhone = new System.Windows.Forms.Label();
            this.txtTransPhone = new System.Windows.Forms.TextBox();
            this.lblEstimateAmt = new System.Windows.Forms.Label();
            this.txtEstimateAmt = new System.Windows.Forms.TextBox();
            this.lblAdvanceAmt = new System.Windows.Forms.Label();
            this.txtAdvanceAmt = new System.Windows.Forms.TextBox();
            this.lblDueAmount = new System.Windows.Forms.Label();
            this.txtDueAmount = new System.Windows.Forms.TextBox();
            this.lblNarration = new System.Windows.Forms.Label();
            this.txtNarration = new System.Windows.Forms.TextBox();
            this.btnadd = new System.Windows.Forms.Button();
            this.TxtCustCode = new System.Windows.Forms.TextBox();
            this.txtSaleid = new System.Windows.Forms.TextBox();
            this.txtUserid = new System.Windows.Forms.TextBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblBillType = new System.Windows.Forms.Label();
            this.cmbBillType = new System.Windows.Forms.ComboBox();
            this.lblGstInc = new System.Windows.Forms.Label();
            this.cmbGstInc = new System.Windows.Forms.ComboBox();
            this.lblGroup = new System.Windows.Forms.Label();
            this.cmbGroup = new System.Windows.Forms.ComboBox();
            this.lblCurStock = new System.Windows.Forms.Label();
            this.txtCurStock = new System.Windows.Forms.TextBox();
            this.lblMinStock = new System.Windows.Forms.Label();
            this.txtMinStock = new System.Windows.Forms.TextBox();
            this.lblMrp = new System.Windows.Forms.Label();
            this.txtMrp = new System.Windows.Forms.TextBox();
            this.lblPurprice = new System.Windows.Forms.Label();
            this.txtPurprice = new System.Windows.Forms.TextBox();
            this.lblSaleRate = new System.Windows.Forms.Label();
            this.txtSaleRate = new System.Windows.Forms.TextBox();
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
            this.txtItemCode = new System.Windows.Forms.TextBox();
            this.PurRate = new System.Windows.Forms.TextBox();
            this.txtFreightHSN = new System.Windows.Forms.TextBox();
            this.LV = new System.Windows.Forms.ListView();
            this.colSlNo = new System.Windows.Forms.ColumnHeader();
            this.colItemCode = new System.Windows.Forms.ColumnHeader();
            this.colModelNo = new System.Windows.Forms.ColumnHeader();
            this.colItemName = new System.Windows.Forms.ColumnHeader();
            this.colHsn = new System.Windows.Forms.ColumnHeader();
            this.colQty = new System.Windows.Forms.ColumnHeader();
            this.colRate = new System.Windows.Forms.ColumnHeader();
            this.colSaleRate = new System.Windows.Forms.ColumnHeader();
            this.colDisPer = new System.Windows.Forms.ColumnHeader();
            this.colDis2Per = new System.Windows.Forms.ColumnHeader();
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
            this.lblCGST = new System.Windows.Forms.Label();
            this.txtCGST = new System.Windows.Forms.TextBox();
            this.lblSGST = new System.Windows.Forms.Label();
            this.txtSGST = new System.Windows.Forms.TextBox();
            this.lblIGSTAmount = new System.Windows.Forms.Label();
            this.txtIGSTAmount = new System.Windows.Forms.TextBox();
            this.lblPackingGst = new System.Windows.Forms.Label();
            this.cmbPackingGst = new System.Windows.Forms.ComboBox();
            this.lblPacking = new System.Windows.Forms.Label();
            this.txtPacking = new System.Windows.Forms.TextBox();
            this.lblOtherAmount = new System.Windows.Forms.Label();
            this.txtOtherAmount = new System.Windows.Forms.TextBox();
            this.lblRoundOff = new System.Windows.Forms.Label();
            this.txtRoundOff = new System.Windows.Forms.TextBox();
            this.lblGrandTotal = new System.Windows.Forms.Label();
            this.txtGrandTotal = new System.Windows.Forms.TextBox();
            this.lblByCash = new System.Windows.Forms.Label();
            this.txtByCash = new System.Windows.Forms.TextBox();
            this.lblByCard = new System.Windows.Forms.Label();
            this.txtByCard = new System.Windows.Forms.TextBox();
            this.lblTotalReceive = new System.Windows.Forms.Label();
            this.txtTotalReceive = new System.Windows.Forms.TextBox();
            this.lblTotDue = new System.Windows.Forms.Label();
            this.txtTotDue = new System.Windows.Forms.TextBox();
            this.txtDueamt = new System.Windows.Forms.TextBox();
            this.txtDue2 = new System.Windows.Forms.TextBox();
            this.txtgrand2 = new System.Windows.Forms.TextBox();
            this.pnlEdit = new System.Windows.Forms.Panel();
            this.lblSearchEstNo = new System.Windows.Forms.Label();
            this.txtSearchEstNo = new System.Windows.Forms.TextBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnPrint = new System.Windows.Forms.Button();
            this.btnRefresh = new System.Windows.Forms.Button();
            this.btnView = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.panel2.SuspendLayout();
            this.pnlEdit.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblEstimateNo
            // 
            this.lblEstimateNo.AutoSize = true;
            this.lblEstimateNo.Location = new System.Drawing.Point(10, 5);
            this.lblEstimateNo.Name = "lblEstimateNo";
            this.lblEstimateNo.Size = new System.Drawing.Size(39, 13);
            this.lblEstimateNo.TabIndex = 0;
            this.lblEstimateNo.Text = "Job No";
            // 
            // txtEstimateNo
            // 
            this.txtEstimateNo.Location = new System.Drawing.Point(10, 22);
            this.txtEstimateNo.Name = "txtEstimateNo";
            this.txtEstimateNo.Size = new System.Drawing.Size(100, 20);
            this.txtEstimateNo.TabIndex = 1;
            // 
            // lblEstimateDate
            // 
            this.lblEstimateDate.AutoSize = true;
            this.lblEstimateDate.Location = new System.Drawing.Point(120, 5);
            this.lblEstimateDate.Name = "lblEstimateDate";
            this.lblEstimateDate.Size = new System.Drawing.Size(51, 13);
            this.lblEstimateDate.TabIndex = 2;
            this.lblEstimateDate.Text = "Job Date";
            // 
            // EstimateDate
            // 
            this.EstimateDate.CustomFormat = "dd/MM/yyyy";
            this.EstimateDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.EstimateDate.Location = new System.Drawing.Point(120, 22);
            this.EstimateDate.Name = "EstimateDate";
            this.EstimateDate.Size = new System.Drawing.Size(100, 20);
            this.EstimateDate.TabIndex = 3;
            this.EstimateDate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.EstimateDate_KeyPress);
            // 
            // lblDelivery
            // 
            this.lblDelivery.AutoSize = true;
            this.lblDelivery.Location = new System.Drawing.Point(230, 5);
            this.lblDelivery.Name = "lblDelivery";
            this.lblDelivery.Size = new System.Drawing.Size(82, 13);
            this.lblDelivery.TabIndex = 4;
            this.lblDelivery.Text = "Delivery Date";
            // 
            // dtDelivery
            // 
            this.dtDelivery.CustomFormat = "dd/MM/yyyy";
            this.dtDelivery.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtDelivery.Location = new System.Drawing.Point(230, 22);
            this.dtDelivery.Name = "dtDelivery";
            this.dtDelivery.Size = new System.Drawing.Size(100, 20);
            this.dtDelivery.TabIndex = 5;
            // 
            // lblPrintType
            // 
            this.lblPrintType.AutoSize = true;
            this.lblPrintType.Location = new System.Drawing.Point(340, 5);
            this.lblPrintType.Name = "lblPrintType";
            this.lblPrintType.Size = new System.Drawing.Size(64, 13);
            this.lblPrintType.TabIndex = 6;
            this.lblPrintType.Text = "Print Type";
            // 
            // cmbPrintType
            // 
            this.cmbPrintType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPrintType.FormattingEnabled = true;
            this.cmbPrintType.Items.AddRange(new object[] {
            "A4",
            "A5"});
            this.cmbPrintType.Location = new System.Drawing.Point(340, 22);
            this.cmbPrintType.Name = "cmbPrintType";
            this.cmbPrintType.Size = new System.Drawing.Size(80, 21);
            this.cmbPrintType.TabIndex = 7;
            // 
            // lblsoudano
            // 
            this.lblsoudano.AutoSize = true;
            this.lblsoudano.Location = new System.Drawing.Point(700, 5);
            this.lblsoudano.Name = "lblsoudano";
            this.lblsoudano.Size = new System.Drawing.Size(76, 13);
            this.lblsoudano.TabIndex = 8;
            this.lblsoudano.Text = "Last Bill No";
            // 
            // txtsoudano
            // 
            this.txtsoudano.Location = new System.Drawing.Point(700, 22);
            this.txtsoudano.Name = "txtsoudano";
            this.txtsoudano.ReadOnly = true;
            this.txtsoudano.Size = new System.Drawing.Size(100, 20);
            this.txtsoudano.TabIndex = 9;
            this.txtsoudano.TabStop = false;
            // 
            // lblsoudadate
            // 
            this.lblsoudadate.AutoSize = true;
            this.lblsoudadate.Location = new System.Drawing.Point(810, 5);
            this.lblsoudadate.Name = "lblsoudadate";
            this.lblsoudadate.Size = new System.Drawing.Size(88, 13);
            this.lblsoudadate.TabIndex = 10;
            this.lblsoudadate.Text = "Last Bill Date";
            // 
            // txtsoudadate
            // 
            this.txtsoudadate.Location = new System.Drawing.Point(810, 22);
            this.txtsoudadate.Name = "txtsoudadate";
            this.txtsoudadate.ReadOnly = true;
            this.txtsoudadate.Size = new System.Drawing.Size(120, 20);
            this.txtsoudadate.TabIndex = 11;
            this.txtsoudadate.TabStop = false;
            // 
            // llclose
            // 
            this.llclose.AutoSize = true;
            this.llclose.Location = new System.Drawing.Point(950, 5);
            this.llclose.Name = "llclose";
            this.llclose.Size = new System.Drawing.Size(33, 13);
            this.llclose.TabIndex = 12;
            this.llclose.TabStop = true;
            this.llclose.Text = "Close";
            this.llclose.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llclose_Click);
            // 
            // lblCustomerName
            // 
            this.lblCustomerName.AutoSize = true;
            this.lblCustomerName.Location = new System.Drawing.Point(10, 45);
            this.lblCustomerName.Name = "lblCustomerName";
            this.lblCustomerName.Size = new System.Drawing.Size(82, 13);
            this.lblCustomerName.TabIndex = 13;
            this.lblCustomerName.Text = "Customer Name";
            // 
            // txtCustomerName
            // 
            this.txtCustomerName.Location = new System.Drawing.Point(10, 62);
            this.txtCustomerName.Name = "txtCustomerName";
            this.txtCustomerName.Size = new System.Drawing.Size(220, 20);
            this.txtCustomerName.TabIndex = 14;
            this.txtCustomerName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCustomerName_KeyPress);
            // 
            // lblMobileNo
            // 
            this.lblMobileNo.AutoSize = true;
            this.lblMobileNo.Location = new System.Drawing.Point(240, 45);
            this.lblMobileNo.Name = "lblMobileNo";
            this.lblMobileNo.Size = new System.Drawing.Size(57, 13);
            this.lblMobileNo.TabIndex = 15;
            this.lblMobileNo.Text = "Mobile No";
            // 
            // txtMobileNo
            // 
            this.txtMobileNo.Location = new System.Drawing.Point(240, 62);
            this.txtMobileNo.Name = "txtMobileNo";
            this.txtMobileNo.Size = new System.Drawing.Size(110, 20);
            this.txtMobileNo.TabIndex = 16;
            // 
            // lblEmail
            // 
            this.lblEmail.AutoSize = true;
            this.lblEmail.Location = new System.Drawing.Point(360, 45);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Size = new System.Drawing.Size(33, 13);
            this.lblEmail.TabIndex = 17;
            this.lblEmail.Text = "Email";
            // 
            // txtEmail
            // 
            this.txtEmail.Location = new System.Drawing.Point(360, 62);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(170, 20);
            this.txtEmail.TabIndex = 18;
            // 
            // lblAddress
            // 
            this.lblAddress.AutoSize = true;
            this.lblAddress.Location = new System.Drawing.Point(540, 45);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Size = new System.Drawing.Size(45, 13);
            this.lblAddress.TabIndex = 19;
            this.lblAddress.Text = "Address";
            // 
            // txtAddress
            // 
            this.txtAddress.Location = new System.Drawing.Point(540, 62);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new System.Drawing.Size(290, 20);
            this.txtAddress.TabIndex = 20;
            // 
            // lblPreviDueAmt
            // 
            this.lblPreviDueAmt.AutoSize = true;
            this.lblPreviDueAmt.Location = new System.Drawing.Point(840, 45);
            this.lblPreviDueAmt.Name = "lblPreviDueAmt";
            this.lblPreviDueAmt.Size = new System.Drawing.Size(76, 13);
            this.lblPreviDueAmt.TabIndex = 21;
            this.lblPreviDueAmt.Text = "Previous Due";
            // 
            // txtPreviDueAmt
            // 
            this.txtPreviDueAmt.Location = new System.Drawing.Point(840, 62);
            this.txtPreviDueAmt.Name = "txtPreviDueAmt";
            this.txtPreviDueAmt.ReadOnly = true;
            this.txtPreviDueAmt.Size = new System.Drawing.Size(90, 20);
            this.txtPreviDueAmt.TabIndex = 22;
            this.txtPreviDueAmt.TabStop = false;
            // 
            // lblBrandName
            // 
            this.lblBrandName.AutoSize = true;
            this.lblBrandName.Location = new System.Drawing.Point(10, 85);
            this.lblBrandName.Name = "lblBrandName";
            this.lblBrandName.Size = new System.Drawing.Size(33, 13);
            this.lblBrandName.TabIndex = 23;
            this.lblBrandName.Text = "Brand";
            // 
            // txtBrandName
            // 
            this.txtBrandName.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.txtBrandName.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.txtBrandName.Location = new System.Drawing.Point(10, 102);
            this.txtBrandName.Name = "txtBrandName";
            this.txtBrandName.Size = new System.Drawing.Size(150, 20);
            this.txtBrandName.TabIndex = 24;
            this.txtBrandName.Enter += new System.EventHandler(this.txtBrandName_Enter);
            this.txtBrandName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBrandName_KeyDown);
            this.txtBrandName.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtBrandName_KeyUp);
            // 
            // lblModel
            // 
            this.lblModel.AutoSize = true;
            this.lblModel.Location = new System.Drawing.Point(170, 85);
            this.lblModel.Name = "lblModel";
            this.lblModel.Size = new System.Drawing.Size(33, 13);
            this.lblModel.TabIndex = 25;
            this.lblModel.Text = "Model";
            // 
            // txtModel
            // 
            this.txtModel.Location = new System.Drawing.Point(170, 102);
            this.txtModel.Name = "txtModel";
            this.txtModel.Size = new System.Drawing.Size(150, 20);
            this.txtModel.TabIndex = 26;
            this.txtModel.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtModel_KeyDown);
            this.txtModel.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtModel_KeyUp);
            // 
            // lblsirialno
            // 
            this.lblsirialno.AutoSize = true;
            this.lblsirialno.Location = new System.Drawing.Point(330, 85);
            this.lblsirialno.Name = "lblsirialno";
            this.lblsirialno.Size = new System.Drawing.Size(57, 13);
            this.lblsirialno.TabIndex = 27;
            this.lblsirialno.Text = "Serial No";
            // 
            // txtsirialno
            // 
            this.txtsirialno.Location = new System.Drawing.Point(330, 102);
            this.txtsirialno.Name = "txtsirialno";
            this.txtsirialno.Size = new System.Drawing.Size(150, 20);
            this.txtsirialno.TabIndex = 28;
            // 
            // lblProblemReport
            // 
            this.lblProblemReport.AutoSize = true;
            this.lblProblemReport.Location = new System.Drawing.Point(490, 85);
            this.lblProblemReport.Name = "lblProblemReport";
            this.lblProblemReport.Size = new System.Drawing.Size(88, 13);
            this.lblProblemReport.TabIndex = 29;
            this.lblProblemReport.Text = "Problem Report";
            // 
            // txtProblemReport
            // 
            this.txtProblemReport.Location = new System.Drawing.Point(490, 102);
            this.txtProblemReport.Name = "txtProblemReport";
            this.txtProblemReport.Size = new System.Drawing.Size(440, 20);
            this.txtProblemReport.TabIndex = 30;
            // 
            // lblEngineerName
            // 
            this.lblEngineerName.AutoSize = true;
            this.lblEngineerName.Location = new System.Drawing.Point(10, 125);
            this.lblEngineerName.Name = "lblEngineerName";
            this.lblEngineerName.Size = new System.Drawing.Size(82, 13);
            this.lblEngineerName.TabIndex = 31;
            this.lblEngineerName.Text = "Engineer Name";
            // 
            // txtEngineerName
            // 
            this.txtEngineerName.Location = new System.Drawing.Point(10, 142);
            this.txtEngineerName.Name = "txtEngineerName";
            this.txtEngineerName.Size = new System.Drawing.Size(150, 20);
            this.txtEngineerName.TabIndex = 32;
            this.txtEngineerName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtEngineerName_KeyDown);
            this.txtEngineerName.Validated += new System.EventHandler(this.txtEngineerName_Validated);
            // 
            // lblTransPhone
            // 
            this.lblTransPhone.AutoSize = true;
            this.lblTransPhone.Location = new System.Drawing.Point(170, 125);
            this.lblTransPhone.Name = "lblTransPhone";
            this.lblTransPhone.Size = new System.Drawing.Size(88, 13);
            this.lblTransPhone.TabIndex = 33;
            this.lblTransPhone.Text = "Engineer Phone";
            // 
            // txtTransPhone
            // 
            this.txtTransPhone.Location = new System.Drawing.Point(170, 142);
            this.txtTransPhone.Name = "txtTransPhone";
            this.txtTransPhone.Size = new System.Drawing.Size(110, 20);
            this.txtTransPhone.TabIndex = 34;
            this.txtTransPhone.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTransPhone_KeyPress);
            // 
            // lblEstimateAmt
            // 
            this.lblEstimateAmt.AutoSize = true;
            this.lblEstimateAmt.Location = new System.Drawing.Point(290, 125);
            this.lblEstimateAmt.Name = "lblEstimateAmt";
            this.lblEstimateAmt.Size = new System.Drawing.Size(76, 13);
            this.lblEstimateAmt.TabIndex = 35;
            this.lblEstimateAmt.Text = "Estimate Amt";
            // 
            // txtEstimateAmt
            // 
            this.txtEstimateAmt.Location = new System.Drawing.Point(290, 142);
            this.txtEstimateAmt.Name = "txtEstimateAmt";
            this.txtEstimateAmt.Size = new System.Drawing.Size(90, 20);
            this.txtEstimateAmt.TabIndex = 36;
            // 
            // lblAdvanceAmt
            // 
            this.lblAdvanceAmt.AutoSize = true;
            this.lblAdvanceAmt.Location = new System.Drawing.Point(390, 125);
            this.lblAdvanceAmt.Name = "lblAdvanceAmt";
            this.lblAdvanceAmt.Size = new System.Drawing.Size(70, 13);
            this.lblAdvanceAmt.TabIndex = 37;
            this.lblAdvanceAmt.Text = "Advance Amt";
            // 
            // txtAdvanceAmt
            // 
            this.txtAdvanceAmt.Location = new System.Drawing.Point(390, 142);
            this.txtAdvanceAmt.Name = "txtAdvanceAmt";
            this.txtAdvanceAmt.Size = new System.Drawing.Size(90, 20);
            this.txtAdvanceAmt.TabIndex = 38;
            this.txtAdvanceAmt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtAdvanceAmt_KeyPress);
            // 
            // lblDueAmount
            // 
            this.lblDueAmount.AutoSize = true;
            this.lblDueAmount.Location = new System.Drawing.Point(490, 125);
            this.lblDueAmount.Name = "lblDueAmount";
            this.lblDueAmount.Size = new System.Drawing.Size(64, 13);
            this.lblDueAmount.TabIndex = 39;
            this.lblDueAmount.Text = "Due Amount";
            // 
            // txtDueAmount
            // 
            this.txtDueAmount.Location = new System.Drawing.Point(490, 142);
            this.txtDueAmount.Name = "txtDueAmount";
            this.txtDueAmount.Size = new System.Drawing.Size(90, 20);
            this.txtDueAmount.TabIndex = 40;
            // 
            // lblNarration
            // 
            this.lblNarration.AutoSize = true;
            this.lblNarration.Location = new System.Drawing.Point(590, 125);
            this.lblNarration.Name = "lblNarration";
            this.lblNarration.Size = new System.Drawing.Size(57, 13);
            this.lblNarration.TabIndex = 41;
            this.lblNarration.Text = "Narration";
            // 
            // txtNarration
            // 
            this.txtNarration.Location = new System.Drawing.Point(590, 142);
            this.txtNarration.Name = "txtNarration";
            this.txtNarration.Size = new System.Drawing.Size(250, 20);
            this.txtNarration.TabIndex = 42;
            // 
            // btnadd
            // 
            this.btnadd.Location = new System.Drawing.Point(850, 140);
            this.btnadd.Name = "btnadd";
            this.btnadd.Size = new System.Drawing.Size(90, 25);
            this.btnadd.TabIndex = 43;
            this.btnadd.Text = "&Add Items";
            this.btnadd.UseVisualStyleBackColor = true;
            this.btnadd.Click += new System.EventHandler(this.btnadd_Click);
            // 
            // TxtCustCode
            // 
            this.TxtCustCode.Location = new System.Drawing.Point(950, 45);
            this.TxtCustCode.Name = "TxtCustCode";
            this.TxtCustCode.Size = new System.Drawing.Size(40, 20);
            this.TxtCustCode.TabIndex = 44;
            this.TxtCustCode.Visible = false;
            // 
            // txtSaleid
            // 
            this.txtSaleid.Location = new System.Drawing.Point(950, 85);
            this.txtSaleid.Name = "txtSaleid";
            this.txtSaleid.Size = new System.Drawing.Size(40, 20);
            this.txtSaleid.TabIndex = 45;
            this.txtSaleid.Visible = false;
            // 
            // txtUserid
            // 
            this.txtUserid.Location = new System.Drawing.Point(950, 125);
            this.txtUserid.Name = "txtUserid";
            this.txtUserid.Size = new System.Drawing.Size(40, 20);
            this.txtUserid.TabIndex = 46;
            this.txtUserid.Visible = false;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.lblBillType);
            this.panel2.Controls.Add(this.cmbBillType);
            this.panel2.Controls.Add(this.lblGstInc);
            this.panel2.Controls.Add(this.cmbGstInc);
            this.panel2.Controls.Add(this.lblGroup);
            this.panel2.Controls.Add(this.cmbGroup);
            this.panel2.Controls.Add(this.lblCurStock);
            this.panel2.Controls.Add(this.txtCurStock);
            this.panel2.Controls.Add(this.lblMinStock);
            this.panel2.Controls.Add(this.txtMinStock);
            this.panel2.Controls.Add(this.lblMrp);
            this.panel2.Controls.Add(this.txtMrp);
            this.panel2.Controls.Add(this.lblPurprice);
            this.panel2.Controls.Add(this.txtPurprice);
            this.panel2.Controls.Add(this.lblSaleRate);
            this.panel2.Controls.Add(this.txtSaleRate);
            this.panel2.Controls.Add(this.lblItemModuleNo);
            this.panel2.Controls.Add(this.txtItemModuleNo);
            this.panel2.Controls.Add(this.lblItemName);
            this.panel2.Controls.Add(this.txtItemName);
            this.panel2.Controls.Add(this.lblhsnno);
            this.panel2.Controls.Add(this.txthsnno);
            this.panel2.Controls.Add(this.lblQty);
            this.panel2.Controls.Add(this.txtQty);
            this.panel2.Controls.Add(this.lblMRate);
            this.panel2.Controls.Add(this.txtMRate);
            this.panel2.Controls.Add(this.lblDisPer);
            this.panel2.Controls.Add(this.txtDisPer);
            this.panel2.Controls.Add(this.lblDisAmt);
            this.panel2.Controls.Add(this.txtDisAmt);
            this.panel2.Controls.Add(this.lblStax);
            this.panel2.Controls.Add(this.txtStax);
            this.panel2.Controls.Add(this.lblTotal);
            this.panel2.Controls.Add(this.txtTotal);
            this.panel2.Controls.Add(this.txtItemCode);
            this.panel2.Controls.Add(this.PurRate);
            this.panel2.Controls.Add(this.txtFreightHSN);
            this.panel2.Controls.Add(this.LV);
            this.panel2.Controls.Add(this.lblTotalQut);
            this.panel2.Controls.Add(this.txtTotalQut);
            this.panel2.Controls.Add(this.lblTotalAmount);
            this.panel2.Controls.Add(this.txtTotalAmount);
            this.panel2.Controls.Add(this.lblTotDisAmount);
            this.panel2.Controls.Add(this.txtTotDisAmount);
            this.panel2.Controls.Add(this.lblTotGst);
            this.panel2.Controls.Add(this.txtTotGst);
            this.panel2.Controls.Add(this.lblCGST);
            this.panel2.Controls.Add(this.txtCGST);
            this.panel2.Controls.Add(this.lblSGST);
            this.panel2.Controls.Add(this.txtSGST);
            this.panel2.Controls.Add(this.lblIGSTAmount);
            this.panel2.Controls.Add(this.txtIGSTAmount);
            this.panel2.Controls.Add(this.lblPackingGst);
            this.panel2.Controls.Add(this.cmbPackingGst);
            this.panel2.Controls.Add(this.lblPacking);
            this.panel2.Controls.Add(this.txtPacking);
            this.panel2.Controls.Add(this.lblOtherAmount);
            this.panel2.Controls.Add(this.txtOtherAmount);
            this.panel2.Controls.Add(this.lblRoundOff);
            this.panel2.Controls.Add(this.txtRoundOff);
            this.panel2.Controls.Add(this.lblGrandTotal);
            this.panel2.Controls.Add(this.txtGrandTotal);
            this.panel2.Controls.Add(this.lblByCash);
            this.panel2.Controls.Add(this.txtByCash);
            this.panel2.Controls.Add(this.lblByCard);
            this.panel2.Controls.Add(this.txtByCard);
            this.panel2.Controls.Add(this.lblTotalReceive);
            this.panel2.Controls.Add(this.txtTotalReceive);
            this.panel2.Controls.Add(this.lblTotDue);
            this.panel2.Controls.Add(this.txtTotDue);
            this.panel2.Controls.Add(this.txtDueamt);
            this.panel2.Controls.Add(this.txtDue2);
            this.panel2.Controls.Add(this.txtgrand2);
            this.panel2.Location = new System.Drawing.Point(0, 168);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1000, 340);
            this.panel2.TabIndex = 47;
            this.panel2.Visible = false;
            // 
            // lblBillType
            // 
            this.lblBillType.AutoSize = true;
            this.lblBillType.Location = new System.Drawing.Point(10, 0);
            this.lblBillType.Name = "lblBillType";
            this.lblBillType.Size = new System.Drawing.Size(57, 13);
            this.lblBillType.TabIndex = 0;
            this.lblBillType.Text = "Bill Type";
            // 
            // cmbBillType
            // 
            this.cmbBillType.FormattingEnabled = true;
            this.cmbBillType.Items.AddRange(new object[] {
            "GST",
            "IGST"});
            this.cmbBillType.Location = new System.Drawing.Point(10, 17);
            this.cmbBillType.Name = "cmbBillType";
            this.cmbBillType.Size = new System.Drawing.Size(80, 21);
            this.cmbBillType.TabIndex = 1;
            // 
            // lblGstInc
            // 
            this.lblGstInc.AutoSize = true;
            this.lblGstInc.Location = new System.Drawing.Point(100, 0);
            this.lblGstInc.Name = "lblGstInc";
            this.lblGstInc.Size = new System.Drawing.Size(51, 13);
            this.lblGstInc.TabIndex = 2;
            this.lblGstInc.Text = "GST Mode";
            // 
            // cmbGstInc
            // 
            this.cmbGstInc.FormattingEnabled = true;
            this.cmbGstInc.Items.AddRange(new object[] {
            "Including GST",
            "Excluding GST"});
            this.cmbGstInc.Location = new System.Drawing.Point(100, 17);
            this.cmbGstInc.Name = "cmbGstInc";
            this.cmbGstInc.Size = new System.Drawing.Size(110, 21);
            this.cmbGstInc.TabIndex = 3;
            this.cmbGstInc.Tag = "GST Mode";
            // 
            // lblGroup
            // 
            this.lblGroup.AutoSize = true;
            this.lblGroup.Location = new System.Drawing.Point(220, 0);
            this.lblGroup.Name = "lblGroup";
            this.lblGroup.Size = new System.Drawing.Size(64, 13);
            this.lblGroup.TabIndex = 4;
            this.lblGroup.Text = "Item Group";
            // 
            // cmbGroup
            // 
            this.cmbGroup.FormattingEnabled = true;
            this.cmbGroup.Location = new System.Drawing.Point(220, 17);
            this.cmbGroup.Name = "cmbGroup";
            this.cmbGroup.Size = new System.Drawing.Size(150, 21);
            this.cmbGroup.TabIndex = 5;
            // 
            // lblCurStock
            // 
            this.lblCurStock.AutoSize = true;
            this.lblCurStock.Location = new System.Drawing.Point(380, 0);
            this.lblCurStock.Name = "lblCurStock";
            this.lblCurStock.Size = new System.Drawing.Size(57, 13);
            this.lblCurStock.TabIndex = 6;
            this.lblCurStock.Text = "Cur Stock";
            // 
            // txtCurStock
            // 
            this.txtCurStock.Location = new System.Drawing.Point(380, 17);
            this.txtCurStock.Name = "txtCurStock";
            this.txtCurStock.ReadOnly = true;
            this.txtCurStock.Size = new System.Drawing.Size(70, 20);
            this.txtCurStock.TabIndex = 7;
            this.txtCurStock.TabStop = false;
            // 
            // lblMinStock
            // 
            this.lblMinStock.AutoSize = true;
            this.lblMinStock.Location = new System.Drawing.Point(460, 0);
            this.lblMinStock.Name = "lblMinStock";
            this.lblMinStock.Size = new System.Drawing.Size(57, 13);
            this.lblMinStock.TabIndex = 8;
            this.lblMinStock.Text = "Min Stock";
            // 
            // txtMinStock
            // 
            this.txtMinStock.Location = new System.Drawing.Point(460, 17);
            this.txtMinStock.Name = "txtMinStock";
            this.txtMinStock.ReadOnly = true;
            this.txtMinStock.Size = new System.Drawing.Size(70, 20);
            this.txtMinStock.TabIndex = 9;
            this.txtMinStock.TabStop = false;
            // 
            // lblMrp
            // 
            this.lblMrp.AutoSize = true;
            this.lblMrp.Location = new System.Drawing.Point(540, 0);
            this.lblMrp.Name = "lblMrp";
            this.lblMrp.Size = new System.Drawing.Size(20, 13);
            this.lblMrp.TabIndex = 10;
            this.lblMrp.Text = "MRP";
            // 
            // txtMrp
            // 
            this.txtMrp.Location = new System.Drawing.Point(540, 17);
            this.txtMrp.Name = "txtMrp";
            this.txtMrp.ReadOnly = true;
            this.txtMrp.Size = new System.Drawing.Size(70, 20);
            this.txtMrp.TabIndex = 11;
            this.txtMrp.TabStop = false;
            // 
            // lblPurprice
            // 
            this.lblPurprice.AutoSize = true;
            this.lblPurprice.Location = new System.Drawing.Point(620, 0);
            this.lblPurprice.Name = "lblPurprice";
            this.lblPurprice.Size = new System.Drawing.Size(57, 13);
            this.lblPurprice.TabIndex = 12;
            this.lblPurprice.Text = "Pur Price";
            // 
            // txtPurprice
            // 
            this.txtPurprice.Location = new System.Drawing.Point(620, 17);
            this.txtPurprice.Name = "txtPurprice";
            this.txtPurprice.ReadOnly = true;
            this.txtPurprice.Size = new System.Drawing.Size(70, 20);
            this.txtPurprice.TabIndex = 13;
            this.txtPurprice.TabStop = false;
            // 
            // lblSaleRate
            // 
            this.lblSaleRate.AutoSize = true;
            this.lblSaleRate.Location = new System.Drawing.Point(700, 0);
            this.lblSaleRate.Name = "lblSaleRate";
            this.lblSaleRate.Size = new System.Drawing.Size(57, 13);
            this.lblSaleRate.TabIndex = 14;
            this.lblSaleRate.Text = "Sale Rate";
            // 
            // txtSaleRate
            // 
            this.txtSaleRate.Location = new System.Drawing.Point(700, 17);
            this.txtSaleRate.Name = "txtSaleRate";
            this.txtSaleRate.Size = new System.Drawing.Size(70, 20);
            this.txtSaleRate.TabIndex = 15;
            // 
            // lblItemModuleNo
            // 
            this.lblItemModuleNo.AutoSize = true;
            this.lblItemModuleNo.Location = new System.Drawing.Point(10, 40);
            this.lblItemModuleNo.Name = "lblItemModuleNo";
            this.lblItemModuleNo.Size = new System.Drawing.Size(95, 13);
            this.lblItemModuleNo.TabIndex = 16;
            this.lblItemModuleNo.Text = "Item / Model No";
            // 
            // txtItemModuleNo
            // 
            this.txtItemModuleNo.Location = new System.Drawing.Point(10, 57);
            this.txtItemModuleNo.Name = "txtItemModuleNo";
            this.txtItemModuleNo.Size = new System.Drawing.Size(140, 20);
            this.txtItemModuleNo.TabIndex = 17;
            this.txtItemModuleNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtItemModuleNo_KeyPress);
            // 
            // lblItemName
            // 
            this.lblItemName.AutoSize = true;
            this.lblItemName.Location = new System.Drawing.Point(160, 40);
            this.lblItemName.Name = "lblItemName";
            this.lblItemName.Size = new System.Drawing.Size(57, 13);
            this.lblItemName.TabIndex = 18;
            this.lblItemName.Text = "Item Name";
            // 
            // txtItemName
            // 
            this.txtItemName.Location = new System.Drawing.Point(160, 57);
            this.txtItemName.Name = "txtItemName";
            this.txtItemName.Size = new System.Drawing.Size(200, 20);
            this.txtItemName.TabIndex = 19;
            // 
            // lblhsnno
            // 
            this.lblhsnno.AutoSize = true;
            this.lblhsnno.Location = new System.Drawing.Point(370, 40);
            this.lblhsnno.Name = "lblhsnno";
            this.lblhsnno.Size = new System.Drawing.Size(51, 13);
            this.lblhsnno.TabIndex = 20;
            this.lblhsnno.Text = "HSN Code";
            // 
            // txthsnno
            // 
            this.txthsnno.Location = new System.Drawing.Point(370, 57);
            this.txthsnno.Name = "txthsnno";
            this.txthsnno.Size = new System.Drawing.Size(70, 20);
            this.txthsnno.TabIndex = 21;
            // 
            // lblQty
            // 
            this.lblQty.AutoSize = true;
            this.lblQty.Location = new System.Drawing.Point(450, 40);
            this.lblQty.Name = "lblQty";
            this.lblQty.Size = new System.Drawing.Size(20, 13);
            this.lblQty.TabIndex = 22;
            this.lblQty.Text = "Qty";
            // 
            // txtQty
            // 
            this.txtQty.Location = new System.Drawing.Point(450, 57);
            this.txtQty.Name = "txtQty";
            this.txtQty.Size = new System.Drawing.Size(60, 20);
            this.txtQty.TabIndex = 23;
            // 
            // lblMRate
            // 
            this.lblMRate.AutoSize = true;
            this.lblMRate.Location = new System.Drawing.Point(520, 40);
            this.lblMRate.Name = "lblMRate";
            this.lblMRate.Size = new System.Drawing.Size(26, 13);
            this.lblMRate.TabIndex = 24;
            this.lblMRate.Text = "Rate";
            // 
            // txtMRate
            // 
            this.txtMRate.Location = new System.Drawing.Point(520, 57);
            this.txtMRate.Name = "txtMRate";
            this.txtMRate.Size = new System.Drawing.Size(80, 20);
            this.txtMRate.TabIndex = 25;
            this.txtMRate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMRate_KeyPress);
            // 
            // lblDisPer
            // 
            this.lblDisPer.AutoSize = true;
            this.lblDisPer.Location = new System.Drawing.Point(610, 40);
            this.lblDisPer.Name = "lblDisPer";
            this.lblDisPer.Size = new System.Drawing.Size(33, 13);
            this.lblDisPer.TabIndex = 26;
            this.lblDisPer.Text = "Dis %";
            // 
            // txtDisPer
            // 
            this.txtDisPer.Location = new System.Drawing.Point(610, 57);
            this.txtDisPer.Name = "txtDisPer";
            this.txtDisPer.Size = new System.Drawing.Size(60, 20);
            this.txtDisPer.TabIndex = 27;
            this.txtDisPer.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDisPer_KeyPress);
            // 
            // lblDisAmt
            // 
            this.lblDisAmt.AutoSize = true;
            this.lblDisAmt.Location = new System.Drawing.Point(680, 40);
            this.lblDisAmt.Name = "lblDisAmt";
            this.lblDisAmt.Size = new System.Drawing.Size(45, 13);
            this.lblDisAmt.TabIndex = 28;
            this.lblDisAmt.Text = "Dis 2 %";
            // 
            // txtDisAmt
            // 
            this.txtDisAmt.Location = new System.Drawing.Point(680, 57);
            this.txtDisAmt.Name = "txtDisAmt";
            this.txtDisAmt.Size = new System.Drawing.Size(60, 20);
            this.txtDisAmt.TabIndex = 29;
            this.txtDisAmt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDisAmt_KeyPress);
            // 
            // lblStax
            // 
            this.lblStax.AutoSize = true;
            this.lblStax.Location = new System.Drawing.Point(750, 40);
            this.lblStax.Name = "lblStax";
            this.lblStax.Size = new System.Drawing.Size(33, 13);
            this.lblStax.TabIndex = 30;
            this.lblStax.Text = "GST %";
            // 
            // txtStax
            // 
            this.txtStax.Location = new System.Drawing.Point(750, 57);
            this.txtStax.Name = "txtStax";
            this.txtStax.Size = new System.Drawing.Size(60, 20);
            this.txtStax.TabIndex = 31;
            this.txtStax.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtStax_KeyPress);
            // 
            // lblTotal
            // 
            this.lblTotal.AutoSize = true;
            this.lblTotal.Location = new System.Drawing.Point(820, 40);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(33, 13);
            this.lblTotal.TabIndex = 32;
            this.lblTotal.Text = "Total";
            // 
            // txtTotal
            // 
            this.txtTotal.Location = new System.Drawing.Point(820, 57);
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.Size = new System.Drawing.Size(90, 20);
            this.txtTotal.TabIndex = 33;
            // 
            // txtItemCode
            // 
            this.txtItemCode.Location = new System.Drawing.Point(920, 55);
            this.txtItemCode.Name = "txtItemCode";
            this.txtItemCode.Size = new System.Drawing.Size(40, 20);
            this.txtItemCode.TabIndex = 34;
            this.txtItemCode.Visible = false;
            // 
            // PurRate
            // 
            this.PurRate.Location = new System.Drawing.Point(920, 15);
            this.PurRate.Name = "PurRate";
            this.PurRate.Size = new System.Drawing.Size(40, 20);
            this.PurRate.TabIndex = 35;
            this.PurRate.Visible = false;
            // 
            // txtFreightHSN
            // 
            this.txtFreightHSN.Location = new System.Drawing.Point(960, 15);
            this.txtFreightHSN.Name = "txtFreightHSN";
            this.txtFreightHSN.Size = new System.Drawing.Size(40, 20);
            this.txtFreightHSN.TabIndex = 36;
            this.txtFreightHSN.Visible = false;
            // 
            // LV
            // 
            this.LV.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colSlNo,
            this.colItemCode,
            this.colModelNo,
            this.colItemName,
            this.colHsn,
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
            this.LV.Location = new System.Drawing.Point(10, 82);
            this.LV.Name = "LV";
            this.LV.Size = new System.Drawing.Size(980, 165);
            this.LV.TabIndex = 37;
            this.LV.UseCompatibleStateImageBehavior = false;
            this.LV.View = System.Windows.Forms.View.Details;
            this.LV.DoubleClick += new System.EventHandler(this.LV_DoubleClick);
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
            this.colModelNo.Width = 110;
            // 
            // colItemName
            // 
            this.colItemName.Text = "Item Name";
            this.colItemName.Width = 200;
            // 
            // colHsn
            // 
            this.colHsn.Text = "HSN Code";
            this.colHsn.Width = 70;
            // 
            // colQty
            // 
            this.colQty.Text = "Qty";
            this.colQty.Width = 55;
            // 
            // colRate
            // 
            this.colRate.Text = "Rate";
            this.colRate.Width = 75;
            // 
            // colSaleRate
            // 
            this.colSaleRate.Text = "Sale Rate";
            this.colSaleRate.Width = 75;
            // 
            // colDisPer
            // 
            this.colDisPer.Text = "Dis %";
            this.colDisPer.Width = 55;
            // 
            // colDis2Per
            // 
            this.colDis2Per.Text = "Dis 2 %";
            this.colDis2Per.Width = 55;
            // 
            // colGstPer
            // 
            this.colGstPer.Text = "GST %";
            this.colGstPer.Width = 55;
            // 
            // colTotal
            // 
            this.colTotal.Text = "Total";
            this.colTotal.Width = 90;
            // 
            // lblTotalQut
            // 
            this.lblTotalQut.AutoSize = true;
            this.lblTotalQut.Location = new System.Drawing.Point(10, 255);
            this.lblTotalQut.Name = "lblTotalQut";
            this.lblTotalQut.Size = new System.Drawing.Size(57, 13);
            this.lblTotalQut.TabIndex = 38;
            this.lblTotalQut.Text = "Total Qty";
            // 
            // txtTotalQut
            // 
            this.txtTotalQut.Location = new System.Drawing.Point(10, 272);
            this.txtTotalQut.Name = "txtTotalQut";
            this.txtTotalQut.Size = new System.Drawing.Size(80, 20);
            this.txtTotalQut.TabIndex = 39;
            // 
            // lblTotalAmount
            // 
            this.lblTotalAmount.AutoSize = true;
            this.lblTotalAmount.Location = new System.Drawing.Point(100, 255);
            this.lblTotalAmount.Name = "lblTotalAmount";
            this.lblTotalAmount.Size = new System.Drawing.Size(76, 13);
            this.lblTotalAmount.TabIndex = 40;
            this.lblTotalAmount.Text = "Total Amount";
            // 
            // txtTotalAmount
            // 
            this.txtTotalAmount.Location = new System.Drawing.Point(100, 272);
            this.txtTotalAmount.Name = "txtTotalAmount";
            this.txtTotalAmount.Size = new System.Drawing.Size(100, 20);
            this.txtTotalAmount.TabIndex = 41;
            // 
            // lblTotDisAmount
            // 
            this.lblTotDisAmount.AutoSize = true;
            this.lblTotDisAmount.Location = new System.Drawing.Point(210, 255);
            this.lblTotDisAmount.Name = "lblTotDisAmount";
            this.lblTotDisAmount.Size = new System.Drawing.Size(88, 13);
            this.lblTotDisAmount.TabIndex = 42;
            this.lblTotDisAmount.Text = "Total Discount";
            // 
            // txtTotDisAmount
            // 
            this.txtTotDisAmount.Location = new System.Drawing.Point(210, 272);
            this.txtTotDisAmount.Name = "txtTotDisAmount";
            this.txtTotDisAmount.Size = new System.Drawing.Size(90, 20);
            this.txtTotDisAmount.TabIndex = 43;
            // 
            // lblTotGst
            // 
            this.lblTotGst.AutoSize = true;
            this.lblTotGst.Location = new System.Drawing.Point(310, 255);
            this.lblTotGst.Name = "lblTotGst";
            this.lblTotGst.Size = new System.Drawing.Size(57, 13);
            this.lblTotGst.TabIndex = 44;
            this.lblTotGst.Text = "Total GST";
            // 
            // txtTotGst
            // 
            this.txtTotGst.Location = new System.Drawing.Point(310, 272);
            this.txtTotGst.Name = "txtTotGst";
            this.txtTotGst.Size = new System.Drawing.Size(90, 20);
            this.txtTotGst.TabIndex = 45;
            // 
            // lblCGST
            // 
            this.lblCGST.AutoSize = true;
            this.lblCGST.Location = new System.Drawing.Point(410, 255);
            this.lblCGST.Name = "lblCGST";
            this.lblCGST.Size = new System.Drawing.Size(26, 13);
            this.lblCGST.TabIndex = 46;
            this.lblCGST.Text = "CGST";
            // 
            // txtCGST
            // 
            this.txtCGST.Location = new System.Drawing.Point(410, 272);
            this.txtCGST.Name = "txtCGST";
            this.txtCGST.Size = new System.Drawing.Size(80, 20);
            this.txtCGST.TabIndex = 47;
            // 
            // lblSGST
            // 
            this.lblSGST.AutoSize = true;
            this.lblSGST.Location = new System.Drawing.Point(500, 255);
            this.lblSGST.Name = "lblSGST";
            this.lblSGST.Size = new System.Drawing.Size(26, 13);
            this.lblSGST.TabIndex = 48;
            this.lblSGST.Text = "SGST";
            // 
            // txtSGST
            // 
            this.txtSGST.Location = new System.Drawing.Point(500, 272);
            this.txtSGST.Name = "txtSGST";
            this.txtSGST.Size = new System.Drawing.Size(80, 20);
            this.txtSGST.TabIndex = 49;
            // 
            // lblIGSTAmount
            // 
            this.lblIGSTAmount.AutoSize = true;
            this.lblIGSTAmount.Location = new System.Drawing.Point(590, 255);
            this.lblIGSTAmount.Name = "lblIGSTAmount";
            this.lblIGSTAmount.Size = new System.Drawing.Size(26, 13);
            this.lblIGSTAmount.TabIndex = 50;
            this.lblIGSTAmount.Text = "IGST";
            // 
            // txtIGSTAmount
            // 
            this.txtIGSTAmount.Location = new System.Drawing.Point(590, 272);
            this.txtIGSTAmount.Name = "txtIGSTAmount";
            this.txtIGSTAmount.Size = new System.Drawing.Size(90, 20);
            this.txtIGSTAmount.TabIndex = 51;
            // 
            // lblPackingGst
            // 
            this.lblPackingGst.AutoSize = true;
            this.lblPackingGst.Location = new System.Drawing.Point(690, 255);
            this.lblPackingGst.Name = "lblPackingGst";
            this.lblPackingGst.Size = new System.Drawing.Size(64, 13);
            this.lblPackingGst.TabIndex = 52;
            this.lblPackingGst.Text = "Bill Dis %";
            // 
            // cmbPackingGst
            // 
            this.cmbPackingGst.FormattingEnabled = true;
            this.cmbPackingGst.Location = new System.Drawing.Point(690, 272);
            this.cmbPackingGst.Name = "cmbPackingGst";
            this.cmbPackingGst.Size = new System.Drawing.Size(70, 21);
            this.cmbPackingGst.TabIndex = 53;
            this.cmbPackingGst.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbPackingGst_KeyPress);
            // 
            // lblPacking
            // 
            this.lblPacking.AutoSize = true;
            this.lblPacking.Location = new System.Drawing.Point(770, 255);
            this.lblPacking.Name = "lblPacking";
            this.lblPacking.Size = new System.Drawing.Size(76, 13);
            this.lblPacking.TabIndex = 54;
            this.lblPacking.Text = "Bill Dis Amt";
            // 
            // txtPacking
            // 
            this.txtPacking.Location = new System.Drawing.Point(770, 272);
            this.txtPacking.Name = "txtPacking";
            this.txtPacking.Size = new System.Drawing.Size(90, 20);
            this.txtPacking.TabIndex = 55;
            this.txtPacking.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPacking_KeyPress);
            // 
            // lblOtherAmount
            // 
            this.lblOtherAmount.AutoSize = true;
            this.lblOtherAmount.Location = new System.Drawing.Point(870, 255);
            this.lblOtherAmount.Name = "lblOtherAmount";
            this.lblOtherAmount.Size = new System.Drawing.Size(76, 13);
            this.lblOtherAmount.TabIndex = 56;
            this.lblOtherAmount.Text = "Other Amount";
            // 
            // txtOtherAmount
            // 
            this.txtOtherAmount.Location = new System.Drawing.Point(870, 272);
            this.txtOtherAmount.Name = "txtOtherAmount";
            this.txtOtherAmount.Size = new System.Drawing.Size(90, 20);
            this.txtOtherAmount.TabIndex = 57;
            this.txtOtherAmount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtOtherAmount_KeyPress);
            // 
            // lblRoundOff
            // 
            this.lblRoundOff.AutoSize = true;
            this.lblRoundOff.Location = new System.Drawing.Point(10, 295);
            this.lblRoundOff.Name = "lblRoundOff";
            this.lblRoundOff.Size = new System.Drawing.Size(57, 13);
            this.lblRoundOff.TabIndex = 58;
            this.lblRoundOff.Text = "Round Off";
            // 
            // txtRoundOff
            // 
            this.txtRoundOff.Location = new System.Drawing.Point(10, 312);
            this.txtRoundOff.Name = "txtRoundOff";
            this.txtRoundOff.Size = new System.Drawing.Size(80, 20);
            this.txtRoundOff.TabIndex = 59;
            // 
            // lblGrandTotal
            // 
            this.lblGrandTotal.AutoSize = true;
            this.lblGrandTotal.Location = new System.Drawing.Point(100, 295);
            this.lblGrandTotal.Name = "lblGrandTotal";
            this.lblGrandTotal.Size = new System.Drawing.Size(70, 13);
            this.lblGrandTotal.TabIndex = 60;
            this.lblGrandTotal.Text = "Grand Total";
            // 
            // txtGrandTotal
            // 
            this.txtGrandTotal.Location = new System.Drawing.Point(100, 312);
            this.txtGrandTotal.Name = "txtGrandTotal";
            this.txtGrandTotal.Size = new System.Drawing.Size(100, 20);
            this.txtGrandTotal.TabIndex = 61;
            // 
            // lblByCash
            // 
            this.lblByCash.AutoSize = true;
            this.lblByCash.Location = new System.Drawing.Point(210, 295);
            this.lblByCash.Name = "lblByCash";
            this.lblByCash.Size = new System.Drawing.Size(45, 13);
            this.lblByCash.TabIndex = 62;
            this.lblByCash.Text = "By Cash";
            // 
            // txtByCash
            // 
            this.txtByCash.Location = new System.Drawing.Point(210, 312);
            this.txtByCash.Name = "txtByCash";
            this.txtByCash.Size = new System.Drawing.Size(90, 20);
            this.txtByCash.TabIndex = 63;
            this.txtByCash.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtByCash_KeyPress);
            // 
            // lblByCard
            // 
            this.lblByCard.AutoSize = true;
            this.lblByCard.Location = new System.Drawing.Point(310, 295);
            this.lblByCard.Name = "lblByCard";
            this.lblByCard.Size = new System.Drawing.Size(45, 13);
            this.lblByCard.TabIndex = 64;
            this.lblByCard.Text = "By Card";
            // 
            // txtByCard
            // 
            this.txtByCard.Location = new System.Drawing.Point(310, 312);
            this.txtByCard.Name = "txtByCard";
            this.txtByCard.Size = new System.Drawing.Size(90, 20);
            this.txtByCard.TabIndex = 65;
            this.txtByCard.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtByCard_KeyPress);
            // 
            // lblTotalReceive
            // 
            this.lblTotalReceive.AutoSize = true;
            this.lblTotalReceive.Location = new System.Drawing.Point(410, 295);
            this.lblTotalReceive.Name = "lblTotalReceive";
            this.lblTotalReceive.Size = new System.Drawing.Size(88, 13);
            this.lblTotalReceive.TabIndex = 66;
            this.lblTotalReceive.Text = "Total Received";
            // 
            // txtTotalReceive
            // 
            this.txtTotalReceive.Location = new System.Drawing.Point(410, 312);
            this.txtTotalReceive.Name = "txtTotalReceive";
            this.txtTotalReceive.Size = new System.Drawing.Size(90, 20);
            this.txtTotalReceive.TabIndex = 67;
            // 
            // lblTotDue
            // 
            this.lblTotDue.AutoSize = true;
            this.lblTotDue.Location = new System.Drawing.Point(510, 295);
            this.lblTotDue.Name = "lblTotDue";
            this.lblTotDue.Size = new System.Drawing.Size(57, 13);
            this.lblTotDue.TabIndex = 68;
            this.lblTotDue.Text = "Total Due";
            // 
            // txtTotDue
            // 
            this.txtTotDue.Location = new System.Drawing.Point(510, 312);
            this.txtTotDue.Name = "txtTotDue";
            this.txtTotDue.Size = new System.Drawing.Size(90, 20);
            this.txtTotDue.TabIndex = 69;
            // 
            // txtDueamt
            // 
            this.txtDueamt.Location = new System.Drawing.Point(620, 310);
            this.txtDueamt.Name = "txtDueamt";
            this.txtDueamt.Size = new System.Drawing.Size(40, 20);
            this.txtDueamt.TabIndex = 70;
            this.txtDueamt.Visible = false;
            // 
            // txtDue2
            // 
            this.txtDue2.Location = new System.Drawing.Point(670, 310);
            this.txtDue2.Name = "txtDue2";
            this.txtDue2.Size = new System.Drawing.Size(40, 20);
            this.txtDue2.TabIndex = 71;
            this.txtDue2.Visible = false;
            // 
            // txtgrand2
            // 
            this.txtgrand2.Location = new System.Drawing.Point(720, 310);
            this.txtgrand2.Name = "txtgrand2";
            this.txtgrand2.Size = new System.Drawing.Size(40, 20);
            this.txtgrand2.TabIndex = 72;
            this.txtgrand2.Visible = false;
            // 
            // pnlEdit
            // 
            this.pnlEdit.Controls.Add(this.lblSearchEstNo);
            this.pnlEdit.Controls.Add(this.txtSearchEstNo);
            this.pnlEdit.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlEdit.Location = new System.Drawing.Point(10, 518);
            this.pnlEdit.Name = "pnlEdit";
            this.pnlEdit.Size = new System.Drawing.Size(560, 50);
            this.pnlEdit.TabIndex = 48;
            this.pnlEdit.Visible = false;
            // 
            // lblSearchEstNo
            // 
            this.lblSearchEstNo.AutoSize = true;
            this.lblSearchEstNo.Location = new System.Drawing.Point(8, 5);
            this.lblSearchEstNo.Name = "lblSearchEstNo";
            this.lblSearchEstNo.Size = new System.Drawing.Size(448, 13);
            this.lblSearchEstNo.TabIndex = 0;
            this.lblSearchEstNo.Text = "Search Job No / Customer / Mobile / Model / Serial No / Engineer (Enter)";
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
            this.btnSave.TabIndex = 49;
            this.btnSave.Text = "&Save";
            this.btnSave.UseVisualStyleBackColor = true;
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(110, 600);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(90, 28);
            this.btnDelete.TabIndex = 50;
            this.btnDelete.Text = "&Delete";
            this.btnDelete.UseVisualStyleBackColor = true;
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(210, 600);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(90, 28);
            this.btnPrint.TabIndex = 51;
            this.btnPrint.Text = "&Print";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Location = new System.Drawing.Point(310, 600);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(90, 28);
            this.btnRefresh.TabIndex = 52;
            this.btnRefresh.Text = "&Refresh";
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // btnView
            // 
            this.btnView.Location = new System.Drawing.Point(410, 600);
            this.btnView.Name = "btnView";
            this.btnView.Size = new System.Drawing.Size(90, 28);
            this.btnView.TabIndex = 53;
            this.btnView.Text = "&View";
            this.btnView.UseVisualStyleBackColor = true;
            this.btnView.Click += new System.EventHandler(this.btnView_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(510, 600);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(90, 28);
            this.btnClose.TabIndex = 54;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // Frm_Service_Entry
            // 
            this.ClientSize = new System.Drawing.Size(1000, 640);
            this.Controls.Add(this.lblEstimateNo);
            this.Controls.Add(this.txtEstimateNo);
            this.Controls.Add(this.lblEstimateDate);
            this.Controls.Add(this.EstimateDate);
            this.Controls.Add(this.lblDelivery);
            this.Controls.Add(this.dtDelivery);
            this.Controls.Add(this.lblPrintType);
            this.Controls.Add(this.cmbPrintType);
            this.Controls.Add(this.lblsoudano);
            this.Controls.Add(this.txtsoudano);
            this.Controls.Add(this.lblsoudadate);
            this.Controls.Add(this.txtsoudadate);
            this.Controls.Add(this.llclose);
            this.Controls.Add(this.lblCustomerName);
            this.Controls.Add(this.txtCustomerName);
            this.Controls.Add(this.lblMobileNo);
            this.Controls.Add(this.txtMobileNo);
            this.Controls.Add(this.lblEmail);
            this.Controls.Add(this.txtEmail);
            this.Controls.Add(this.lblAddress);
            this.Controls.Add(this.txtAddress);
            this.Controls.Add(this.lblPreviDueAmt);
            this.Controls.Add(this.txtPreviDueAmt);
            this.Controls.Add(this.lblBrandName);
            this.Controls.Add(this.txtBrandName);
            this.Controls.Add(this.lblModel);
            this.Controls.Add(this.txtModel);
            this.Controls.Add(this.lblsirialno);
            this.Controls.Add(this.txtsirialno);
            this.Controls.Add(this.lblProblemReport);
            this.Controls.Add(this.txtProblemReport);
            this.Controls.Add(this.lblEngineerName);
            this.Controls.Add(this.txtEngineerName);
            this.Controls.Add(this.lblTransPhone);
            this.Controls.Add(this.txtTransPhone);
            this.Controls.Add(this.lblEstimateAmt);
            this.Controls.Add(this.txtEstimateAmt);
            this.Controls.Add(this.lblAdvanceAmt);
            this.Controls.Add(this.txtAdvanceAmt);
            this.Controls.Add(this.lblDueAmount);
            this.Controls.Add(this.txtDueAmount);
            this.Controls.Add(this.lblNarration);
            this.Controls.Add(this.txtNarration);
            this.Controls.Add(this.btnadd);
            this.Controls.Add(this.TxtCustCode);
            this.Controls.Add(this.txtSaleid);
            this.Controls.Add(this.txtUserid);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.pnlEdit);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.btnRefresh);
            this.Controls.Add(this.btnView);
            this.Controls.Add(this.btnClose);
            this.KeyPreview = true;
            this.Name = "Frm_Service_Entry";
            this.Text = "Service Entry";
            this.Activated += new System.EventHandler(this.Frm_Service_Entry_Activated);
            this.Load += new System.EventHandler(this.Frm_Service_Entry_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Frm_Service_Entry_KeyPress);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Frm_Service_Entry_KeyUp);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.pnlEdit.ResumeLayout(false);
            this.pnlEdit.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblEstimateNo;
        public System.Windows.Forms.TextBox txtEstimateNo;
        private System.Windows.Forms.Label lblEstimateDate;
        public System.Windows.Forms.DateTimePicker EstimateDate;
        private System.Windows.Forms.Label lblDelivery;
        public System.Windows.Forms.DateTimePicker dtDelivery;
        private System.Windows.Forms.Label lblPrintType;
        private System.Windows.Forms.ComboBox cmbPrintType;
        private System.Windows.Forms.Label lblsoudano;
        private System.Windows.Forms.TextBox txtsoudano;
        private System.Windows.Forms.Label lblsoudadate;
        private System.Windows.Forms.TextBox txtsoudadate;
        private System.Windows.Forms.LinkLabel llclose;
        private System.Windows.Forms.Label lblCustomerName;
        public System.Windows.Forms.TextBox txtCustomerName;
        private System.Windows.Forms.Label lblMobileNo;
        public System.Windows.Forms.TextBox txtMobileNo;
        private System.Windows.Forms.Label lblEmail;
        public System.Windows.Forms.TextBox txtEmail;
        private System.Windows.Forms.Label lblAddress;
        public System.Windows.Forms.TextBox txtAddress;
        private System.Windows.Forms.Label lblPreviDueAmt;
        private System.Windows.Forms.TextBox txtPreviDueAmt;
        private System.Windows.Forms.Label lblBrandName;
        public System.Windows.Forms.TextBox txtBrandName;
        private System.Windows.Forms.Label lblModel;
        public System.Windows.Forms.TextBox txtModel;
        private System.Windows.Forms.Label lblsirialno;
        public System.Windows.Forms.TextBox txtsirialno;
        private System.Windows.Forms.Label lblProblemReport;
        public System.Windows.Forms.TextBox txtProblemReport;
        private System.Windows.Forms.Label lblEngineerName;
        public System.Windows.Forms.TextBox txtEngineerName;
        private System.Windows.Forms.Label lblTransPhone;
        public System.Windows.Forms.TextBox txtTransPhone;
        private System.Windows.Forms.Label lblEstimateAmt;
        public System.Windows.Forms.TextBox txtEstimateAmt;
        private System.Windows.Forms.Label lblAdvanceAmt;
        public System.Windows.Forms.TextBox txtAdvanceAmt;
        private System.Windows.Forms.Label lblDueAmount;
        private System.Windows.Forms.TextBox txtDueAmount;
        private System.Windows.Forms.Label lblNarration;
        public System.Windows.Forms.TextBox txtNarration;
        private System.Windows.Forms.Button btnadd;
        public System.Windows.Forms.TextBox TxtCustCode;
        public System.Windows.Forms.TextBox txtSaleid;
        public System.Windows.Forms.TextBox txtUserid;
        public System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label lblBillType;
        public System.Windows.Forms.ComboBox cmbBillType;
        private System.Windows.Forms.Label lblGstInc;
        private System.Windows.Forms.ComboBox cmbGstInc;
        private System.Windows.Forms.Label lblGroup;
        public System.Windows.Forms.ComboBox cmbGroup;
        private System.Windows.Forms.Label lblCurStock;
        public System.Windows.Forms.TextBox txtCurStock;
        private System.Windows.Forms.Label lblMinStock;
        public System.Windows.Forms.TextBox txtMinStock;
        private System.Windows.Forms.Label lblMrp;
        public System.Windows.Forms.TextBox txtMrp;
        private System.Windows.Forms.Label lblPurprice;
        public System.Windows.Forms.TextBox txtPurprice;
        private System.Windows.Forms.Label lblSaleRate;
        public System.Windows.Forms.TextBox txtSaleRate;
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
        public System.Windows.Forms.TextBox txtItemCode;
        private System.Windows.Forms.TextBox PurRate;
        private System.Windows.Forms.TextBox txtFreightHSN;
        public System.Windows.Forms.ListView LV;
        private System.Windows.Forms.ColumnHeader colSlNo;
        private System.Windows.Forms.ColumnHeader colItemCode;
        private System.Windows.Forms.ColumnHeader colModelNo;
        private System.Windows.Forms.ColumnHeader colItemName;
        private System.Windows.Forms.ColumnHeader colHsn;
        private System.Windows.Forms.ColumnHeader colQty;
        private System.Windows.Forms.ColumnHeader colRate;
        private System.Windows.Forms.ColumnHeader colSaleRate;
        private System.Windows.Forms.ColumnHeader colDisPer;
        private System.Windows.Forms.ColumnHeader colDis2Per;
        private System.Windows.Forms.ColumnHeader colGstPer;
        private System.Windows.Forms.ColumnHeader colTotal;
        private System.Windows.Forms.Label lblTotalQut;
        public System.Windows.Forms.TextBox txtTotalQut;
        private System.Windows.Forms.Label lblTotalAmount;
        public System.Windows.Forms.TextBox txtTotalAmount;
        private System.Windows.Forms.Label lblTotDisAmount;
        private System.Windows.Forms.TextBox txtTotDisAmount;
        private System.Windows.Forms.Label lblTotGst;
        public System.Windows.Forms.TextBox txtTotGst;
        private System.Windows.Forms.Label lblCGST;
        private System.Windows.Forms.TextBox txtCGST;
        private System.Windows.Forms.Label lblSGST;
        private System.Windows.Forms.TextBox txtSGST;
        private System.Windows.Forms.Label lblIGSTAmount;
        public System.Windows.Forms.TextBox txtIGSTAmount;
        private System.Windows.Forms.Label lblPackingGst;
        public System.Windows.Forms.ComboBox cmbPackingGst;
        private System.Windows.Forms.Label lblPacking;
        public System.Windows.Forms.TextBox txtPacking;
        private System.Windows.Forms.Label lblOtherAmount;
        public System.Windows.Forms.TextBox txtOtherAmount;
        private System.Windows.Forms.Label lblRoundOff;
        public System.Windows.Forms.TextBox txtRoundOff;
        private System.Windows.Forms.Label lblGrandTotal;
        public System.Windows.Forms.TextBox txtGrandTotal;
        private System.Windows.Forms.Label lblByCash;
        public System.Windows.Forms.TextBox txtByCash;
        private System.Windows.Forms.Label lblByCard;
        public System.Windows.Forms.TextBox txtByCard;
        private System.Windows.Forms.Label lblTotalReceive;
        public System.Windows.Forms.TextBox txtTotalReceive;
        private System.Windows.Forms.Label lblTotDue;
        private System.Windows.Forms.TextBox txtTotDue;
        private System.Windows.Forms.TextBox txtDueamt;
        public System.Windows.Forms.TextBox txtDue2;
        public System.Windows.Forms.TextBox txtgrand2;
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
