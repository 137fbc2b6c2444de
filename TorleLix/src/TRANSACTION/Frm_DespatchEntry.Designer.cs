namespace TorleLix.TRANSACTION
{
    partial class Frm_DespatchEntry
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
            this.pnlDriver = new System.Windows.Forms.Panel();
            this.lblNewDriver = new System.Windows.Forms.Label();
            this.lblX = new System.Windows.Forms.Label();
            this.lblDriverName = new System.Windows.Forms.Label();
            this.txtDriverName = new System.Windows.Forms.TextBox();
            this.lblPhoneNo = new System.Windows.Forms.Label();
            this.txtPhoneNo = new System.Windows.Forms.TextBox();
            this.lblhelper = new System.Windows.Forms.Label();
            this.txthelper = new System.Windows.Forms.TextBox();
            this.lblAddress = new System.Windows.Forms.Label();
            this.txtAddress = new System.Windows.Forms.TextBox();
            this.lblDLno = new System.Windows.Forms.Label();
            this.txtDLno = new System.Windows.Forms.TextBox();
            this.lblExpDate = new System.Windows.Forms.Label();
            this.dtExpDate = new TorleLix.DatePicker();
            this.btnUpload = new System.Windows.Forms.Button();
            this.lblPath = new System.Windows.Forms.Label();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnX = new System.Windows.Forms.Button();
            this.lblDate = new System.Windows.Forms.Label();
            this.dtpDate = new TorleLix.DatePicker();
            this.lblConsignmentNo = new System.Windows.Forms.Label();
            this.txtConsignmentNo = new System.Windows.Forms.TextBox();
            this.lblVadaChNo = new System.Windows.Forms.Label();
            this.txtVadaChNo = new System.Windows.Forms.TextBox();
            this.lblLRNo = new System.Windows.Forms.Label();
            this.txtLRNo = new System.Windows.Forms.TextBox();
            this.lblLRdt = new System.Windows.Forms.Label();
            this.dtpLRdt = new TorleLix.DatePicker();
            this.lblDeliveryDate = new System.Windows.Forms.Label();
            this.dtpDeliveryDate = new TorleLix.DatePicker();
            this.pnlEdit = new System.Windows.Forms.Panel();
            this.lblDespatchNo = new System.Windows.Forms.Label();
            this.txtDespatchNo = new System.Windows.Forms.TextBox();
            this.lblConsignor = new System.Windows.Forms.Label();
            this.lblConsignee = new System.Windows.Forms.Label();
            this.lblOriginPlace = new System.Windows.Forms.Label();
            this.txtOriginPlace = new System.Windows.Forms.TextBox();
            this.lblOrContactPerName = new System.Windows.Forms.Label();
            this.txtOrContactPerName = new System.Windows.Forms.TextBox();
            this.lblOrContactNo = new System.Windows.Forms.Label();
            this.txtOrContactNo = new System.Windows.Forms.TextBox();
            this.lblDelivery = new System.Windows.Forms.Label();
            this.txtDestPlace = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtDestConNo = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblDestContPerName = new System.Windows.Forms.Label();
            this.txtDestContPerName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblOrAddress = new System.Windows.Forms.Label();
            this.txtOrAddress = new System.Windows.Forms.TextBox();
            this.lblDestAddrress = new System.Windows.Forms.Label();
            this.txtDestAddrress = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtPartyId1 = new System.Windows.Forms.TextBox();
            this.txtpartyId2 = new System.Windows.Forms.TextBox();
            this.txtDid = new System.Windows.Forms.TextBox();
            this.lblPartyName = new System.Windows.Forms.Label();
            this.txtPartyName = new System.Windows.Forms.TextBox();
            this.lblPartyAddress = new System.Windows.Forms.Label();
            this.txtPartyAddress = new System.Windows.Forms.TextBox();
            this.lblPartyConNo = new System.Windows.Forms.Label();
            this.txtPartyConNo = new System.Windows.Forms.TextBox();
            this.lbldeclareWt = new System.Windows.Forms.Label();
            this.txtdeclareWt = new System.Windows.Forms.TextBox();
            this.lblTruckNo = new System.Windows.Forms.Label();
            this.txtTruckNo = new System.Windows.Forms.TextBox();
            this.lblTruckType = new System.Windows.Forms.Label();
            this.txtTruckType = new System.Windows.Forms.TextBox();
            this.lblvehicleowner = new System.Windows.Forms.Label();
            this.txtvehicleowner = new System.Windows.Forms.TextBox();
            this.lblContactNo = new System.Windows.Forms.Label();
            this.txtContactNo = new System.Windows.Forms.TextBox();
            this.lblPanNo = new System.Windows.Forms.Label();
            this.txtPanNo = new System.Windows.Forms.TextBox();
            this.lblPassingWeight = new System.Windows.Forms.Label();
            this.txtPassingWeight = new System.Windows.Forms.TextBox();
            this.lblNoofTruck = new System.Windows.Forms.Label();
            this.txtNoofTruck = new System.Windows.Forms.TextBox();
            this.txtVid = new System.Windows.Forms.TextBox();
            this.txtVOid = new System.Windows.Forms.TextBox();
            this.txtVOLedgerCode = new System.Windows.Forms.TextBox();
            this.lbldriver1 = new System.Windows.Forms.Label();
            this.txtdriver1 = new System.Windows.Forms.TextBox();
            this.lblDLno1 = new System.Windows.Forms.Label();
            this.txtDLno1 = new System.Windows.Forms.TextBox();
            this.lblDLExpDate = new System.Windows.Forms.Label();
            this.DLExpDate = new TorleLix.DatePicker();
            this.btnNewDriver = new System.Windows.Forms.Button();
            this.txtDriverID = new System.Windows.Forms.TextBox();
            this.lblRateTon = new System.Windows.Forms.Label();
            this.txtRateTon = new System.Windows.Forms.TextBox();
            this.lblBrokerName = new System.Windows.Forms.Label();
            this.txtBrokerName = new System.Windows.Forms.TextBox();
            this.lblConPTon = new System.Windows.Forms.Label();
            this.txtConPTon = new System.Windows.Forms.TextBox();
            this.txtBrokerId = new System.Windows.Forms.TextBox();
            this.lblInvNo = new System.Windows.Forms.Label();
            this.txtInvNo = new System.Windows.Forms.TextBox();
            this.lblInvDate = new System.Windows.Forms.Label();
            this.dtpInvDate = new TorleLix.DatePicker();
            this.lblItemName = new System.Windows.Forms.Label();
            this.txtItemName = new System.Windows.Forms.TextBox();
            this.lblQuantity = new System.Windows.Forms.Label();
            this.txtQuantity = new System.Windows.Forms.TextBox();
            this.lbltotalAmt = new System.Windows.Forms.Label();
            this.txttotalAmt = new System.Windows.Forms.TextBox();
            this.lblGrossWt = new System.Windows.Forms.Label();
            this.txtGrossWt = new System.Windows.Forms.TextBox();
            this.lblNwt = new System.Windows.Forms.Label();
            this.txtNwt = new System.Windows.Forms.TextBox();
            this.lblGwt = new System.Windows.Forms.Label();
            this.txtGwt = new System.Windows.Forms.TextBox();
            this.txtItemId = new System.Windows.Forms.TextBox();
            this.LV = new System.Windows.Forms.ListView();
            this.colSlNo = new System.Windows.Forms.ColumnHeader();
            this.colItemCode = new System.Windows.Forms.ColumnHeader();
            this.colInvNo = new System.Windows.Forms.ColumnHeader();
            this.colInvDate = new System.Windows.Forms.ColumnHeader();
            this.colItemName = new System.Windows.Forms.ColumnHeader();
            this.colQty = new System.Windows.Forms.ColumnHeader();
            this.colGrossWt = new System.Windows.Forms.ColumnHeader();
            this.colNetWt = new System.Windows.Forms.ColumnHeader();
            this.lblTotalQty = new System.Windows.Forms.Label();
            this.txtTotalQty = new System.Windows.Forms.TextBox();
            this.lblTotGrosswt = new System.Windows.Forms.Label();
            this.txtTotGrosswt = new System.Windows.Forms.TextBox();
            this.lblNetWt = new System.Windows.Forms.Label();
            this.txtNetWt = new System.Windows.Forms.TextBox();
            this.lblTotFare = new System.Windows.Forms.Label();
            this.txtTotFare = new System.Windows.Forms.TextBox();
            this.lblAdvAmt = new System.Windows.Forms.Label();
            this.txtAdvAmt = new System.Windows.Forms.TextBox();
            this.lblDue = new System.Windows.Forms.Label();
            this.txtDue = new System.Windows.Forms.TextBox();
            this.lblmrno = new System.Windows.Forms.Label();
            this.txtmrno = new System.Windows.Forms.TextBox();
            this.lblNarration = new System.Windows.Forms.Label();
            this.txtNarration = new System.Windows.Forms.TextBox();
            this.lblConsigneeCopy = new System.Windows.Forms.Label();
            this.txtConsigneeCopy = new System.Windows.Forms.TextBox();
            this.lblConsignorCopy = new System.Windows.Forms.Label();
            this.txtConsignorCopy = new System.Windows.Forms.TextBox();
            this.lblDriverCopy = new System.Windows.Forms.Label();
            this.txtDriverCopy = new System.Windows.Forms.TextBox();
            this.lblOfficeCopy = new System.Windows.Forms.Label();
            this.txtOfficeCopy = new System.Windows.Forms.TextBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnS = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnPrint = new System.Windows.Forms.Button();
            this.pnlDriver.SuspendLayout();
            this.pnlEdit.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlDriver
            // 
            this.pnlDriver.Controls.Add(this.lblNewDriver);
            this.pnlDriver.Controls.Add(this.lblX);
            this.pnlDriver.Controls.Add(this.lblDriverName);
            this.pnlDriver.Controls.Add(this.txtDriverName);
            this.pnlDriver.Controls.Add(this.lblPhoneNo);
            this.pnlDriver.Controls.Add(this.txtPhoneNo);
            this.pnlDriver.Controls.Add(this.lblhelper);
            this.pnlDriver.Controls.Add(this.txthelper);
            this.pnlDriver.Controls.Add(this.lblAddress);
            this.pnlDriver.Controls.Add(this.txtAddress);
            this.pnlDriver.Controls.Add(this.lblDLno);
            this.pnlDriver.Controls.Add(this.txtDLno);
            this.pnlDriver.Controls.Add(this.lblExpDate);
            this.pnlDriver.Controls.Add(this.dtExpDate);
            this.pnlDriver.Controls.Add(this.btnUpload);
            this.pnlDriver.Controls.Add(this.lblPath);
            this.pnlDriver.Controls.Add(this.btnOk);
            this.pnlDriver.Controls.Add(this.btnX);
            this.pnlDriver.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDriver.Location = new System.Drawing.Point(193, 126);
            this.pnlDriver.Name = "pnlDriver";
            this.pnlDriver.Size = new System.Drawing.Size(686, 361);
            this.pnlDriver.TabIndex = 0;
            this.pnlDriver.Visible = false;
            // 
            // lblNewDriver
            // 
            this.lblNewDriver.AutoSize = true;
            this.lblNewDriver.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblNewDriver.Location = new System.Drawing.Point(10, 10);
            this.lblNewDriver.Name = "lblNewDriver";
            this.lblNewDriver.Size = new System.Drawing.Size(64, 13);
            this.lblNewDriver.TabIndex = 0;
            this.lblNewDriver.Text = "New Driver";
            // 
            // lblX
            // 
            this.lblX.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblX.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblX.Location = new System.Drawing.Point(655, 4);
            this.lblX.Name = "lblX";
            this.lblX.Size = new System.Drawing.Size(22, 20);
            this.lblX.TabIndex = 1;
            this.lblX.Text = "X";
            this.lblX.Click += new System.EventHandler(this.lblX_Click);
            // 
            // lblDriverName
            // 
            this.lblDriverName.AutoSize = true;
            this.lblDriverName.Location = new System.Drawing.Point(20, 40);
            this.lblDriverName.Name = "lblDriverName";
            this.lblDriverName.Size = new System.Drawing.Size(70, 13);
            this.lblDriverName.TabIndex = 2;
            this.lblDriverName.Text = "Driver Name";
            // 
            // txtDriverName
            // 
            this.txtDriverName.Location = new System.Drawing.Point(20, 57);
            this.txtDriverName.Name = "txtDriverName";
            this.txtDriverName.Size = new System.Drawing.Size(250, 20);
            this.txtDriverName.TabIndex = 3;
            this.txtDriverName.Tag = "Driver Name";
            // 
            // lblPhoneNo
            // 
            this.lblPhoneNo.AutoSize = true;
            this.lblPhoneNo.Location = new System.Drawing.Point(290, 40);
            this.lblPhoneNo.Name = "lblPhoneNo";
            this.lblPhoneNo.Size = new System.Drawing.Size(51, 13);
            this.lblPhoneNo.TabIndex = 4;
            this.lblPhoneNo.Text = "Phone No";
            // 
            // txtPhoneNo
            // 
            this.txtPhoneNo.Location = new System.Drawing.Point(290, 57);
            this.txtPhoneNo.Name = "txtPhoneNo";
            this.txtPhoneNo.Size = new System.Drawing.Size(150, 20);
            this.txtPhoneNo.TabIndex = 5;
            // 
            // lblhelper
            // 
            this.lblhelper.AutoSize = true;
            this.lblhelper.Location = new System.Drawing.Point(460, 40);
            this.lblhelper.Name = "lblhelper";
            this.lblhelper.Size = new System.Drawing.Size(39, 13);
            this.lblhelper.TabIndex = 6;
            this.lblhelper.Text = "Helper";
            // 
            // txthelper
            // 
            this.txthelper.Location = new System.Drawing.Point(460, 57);
            this.txthelper.Name = "txthelper";
            this.txthelper.Size = new System.Drawing.Size(200, 20);
            this.txthelper.TabIndex = 7;
            // 
            // lblAddress
            // 
            this.lblAddress.AutoSize = true;
            this.lblAddress.Location = new System.Drawing.Point(20, 90);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Size = new System.Drawing.Size(45, 13);
            this.lblAddress.TabIndex = 8;
            this.lblAddress.Text = "Address";
            // 
            // txtAddress
            // 
            this.txtAddress.Location = new System.Drawing.Point(20, 107);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new System.Drawing.Size(640, 20);
            this.txtAddress.TabIndex = 9;
            // 
            // lblDLno
            // 
            this.lblDLno.AutoSize = true;
            this.lblDLno.Location = new System.Drawing.Point(20, 140);
            this.lblDLno.Name = "lblDLno";
            this.lblDLno.Size = new System.Drawing.Size(33, 13);
            this.lblDLno.TabIndex = 10;
            this.lblDLno.Text = "DL No";
            // 
            // txtDLno
            // 
            this.txtDLno.Location = new System.Drawing.Point(20, 157);
            this.txtDLno.Name = "txtDLno";
            this.txtDLno.Size = new System.Drawing.Size(180, 20);
            this.txtDLno.TabIndex = 11;
            this.txtDLno.Tag = "DL No";
            // 
            // lblExpDate
            // 
            this.lblExpDate.AutoSize = true;
            this.lblExpDate.Location = new System.Drawing.Point(220, 140);
            this.lblExpDate.Name = "lblExpDate";
            this.lblExpDate.Size = new System.Drawing.Size(70, 13);
            this.lblExpDate.TabIndex = 12;
            this.lblExpDate.Text = "DL Exp Date";
            // 
            // dtExpDate
            // 
            this.dtExpDate.CustomFormat = "dd/MM/yyyy";
            this.dtExpDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtExpDate.Location = new System.Drawing.Point(220, 157);
            this.dtExpDate.Name = "dtExpDate";
            this.dtExpDate.Size = new System.Drawing.Size(110, 20);
            this.dtExpDate.TabIndex = 13;
            // 
            // btnUpload
            // 
            this.btnUpload.Location = new System.Drawing.Point(20, 200);
            this.btnUpload.Name = "btnUpload";
            this.btnUpload.Size = new System.Drawing.Size(130, 25);
            this.btnUpload.TabIndex = 14;
            this.btnUpload.Text = "&Upload DL Copy";
            this.btnUpload.UseVisualStyleBackColor = true;
            this.btnUpload.Click += new System.EventHandler(this.btnUpload_Click);
            // 
            // lblPath
            // 
            this.lblPath.Location = new System.Drawing.Point(160, 206);
            this.lblPath.Name = "lblPath";
            this.lblPath.Size = new System.Drawing.Size(500, 13);
            this.lblPath.TabIndex = 15;
            this.lblPath.Text = "";
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(470, 315);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(90, 28);
            this.btnOk.TabIndex = 16;
            this.btnOk.Text = "&OK";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnX
            // 
            this.btnX.Location = new System.Drawing.Point(570, 315);
            this.btnX.Name = "btnX";
            this.btnX.Size = new System.Drawing.Size(90, 28);
            this.btnX.TabIndex = 17;
            this.btnX.Text = "Cancel";
            this.btnX.UseVisualStyleBackColor = true;
            this.btnX.Click += new System.EventHandler(this.btnX_Click);
            // 
            // lblDate
            // 
            this.lblDate.AutoSize = true;
            this.lblDate.Location = new System.Drawing.Point(10, 5);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(26, 13);
            this.lblDate.TabIndex = 1;
            this.lblDate.Text = "Date";
            // 
            // dtpDate
            // 
            this.dtpDate.CustomFormat = "dd/MM/yyyy";
            this.dtpDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDate.Location = new System.Drawing.Point(10, 22);
            this.dtpDate.Name = "dtpDate";
            this.dtpDate.Size = new System.Drawing.Size(100, 20);
            this.dtpDate.TabIndex = 2;
            // 
            // lblConsignmentNo
            // 
            this.lblConsignmentNo.AutoSize = true;
            this.lblConsignmentNo.Location = new System.Drawing.Point(120, 5);
            this.lblConsignmentNo.Name = "lblConsignmentNo";
            this.lblConsignmentNo.Size = new System.Drawing.Size(88, 13);
            this.lblConsignmentNo.TabIndex = 3;
            this.lblConsignmentNo.Text = "Consignment No";
            // 
            // txtConsignmentNo
            // 
            this.txtConsignmentNo.Location = new System.Drawing.Point(120, 22);
            this.txtConsignmentNo.Name = "txtConsignmentNo";
            this.txtConsignmentNo.Size = new System.Drawing.Size(110, 20);
            this.txtConsignmentNo.TabIndex = 4;
            // 
            // lblVadaChNo
            // 
            this.lblVadaChNo.AutoSize = true;
            this.lblVadaChNo.Location = new System.Drawing.Point(240, 5);
            this.lblVadaChNo.Name = "lblVadaChNo";
            this.lblVadaChNo.Size = new System.Drawing.Size(95, 13);
            this.lblVadaChNo.TabIndex = 5;
            this.lblVadaChNo.Text = "Vada Challan No";
            // 
            // txtVadaChNo
            // 
            this.txtVadaChNo.Location = new System.Drawing.Point(240, 22);
            this.txtVadaChNo.Name = "txtVadaChNo";
            this.txtVadaChNo.Size = new System.Drawing.Size(110, 20);
            this.txtVadaChNo.TabIndex = 6;
            // 
            // lblLRNo
            // 
            this.lblLRNo.AutoSize = true;
            this.lblLRNo.Location = new System.Drawing.Point(360, 5);
            this.lblLRNo.Name = "lblLRNo";
            this.lblLRNo.Size = new System.Drawing.Size(33, 13);
            this.lblLRNo.TabIndex = 7;
            this.lblLRNo.Text = "LR No";
            // 
            // txtLRNo
            // 
            this.txtLRNo.Location = new System.Drawing.Point(360, 22);
            this.txtLRNo.Name = "txtLRNo";
            this.txtLRNo.Size = new System.Drawing.Size(110, 20);
            this.txtLRNo.TabIndex = 8;
            // 
            // lblLRdt
            // 
            this.lblLRdt.AutoSize = true;
            this.lblLRdt.Location = new System.Drawing.Point(480, 5);
            this.lblLRdt.Name = "lblLRdt";
            this.lblLRdt.Size = new System.Drawing.Size(45, 13);
            this.lblLRdt.TabIndex = 9;
            this.lblLRdt.Text = "LR Date";
            // 
            // dtpLRdt
            // 
            this.dtpLRdt.CustomFormat = "dd/MM/yyyy";
            this.dtpLRdt.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpLRdt.Location = new System.Drawing.Point(480, 22);
            this.dtpLRdt.Name = "dtpLRdt";
            this.dtpLRdt.Size = new System.Drawing.Size(100, 20);
            this.dtpLRdt.TabIndex = 10;
            // 
            // lblDeliveryDate
            // 
            this.lblDeliveryDate.AutoSize = true;
            this.lblDeliveryDate.Location = new System.Drawing.Point(590, 5);
            this.lblDeliveryDate.Name = "lblDeliveryDate";
            this.lblDeliveryDate.Size = new System.Drawing.Size(113, 13);
            this.lblDeliveryDate.TabIndex = 11;
            this.lblDeliveryDate.Text = "Exp. Delivery Date";
            // 
            // dtpDeliveryDate
            // 
            this.dtpDeliveryDate.CustomFormat = "dd/MM/yyyy";
            this.dtpDeliveryDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDeliveryDate.Location = new System.Drawing.Point(590, 22);
            this.dtpDeliveryDate.Name = "dtpDeliveryDate";
            this.dtpDeliveryDate.Size = new System.Drawing.Size(100, 20);
            this.dtpDeliveryDate.TabIndex = 12;
            // 
            // pnlEdit
            // 
            this.pnlEdit.Controls.Add(this.lblDespatchNo);
            this.pnlEdit.Controls.Add(this.txtDespatchNo);
            this.pnlEdit.Location = new System.Drawing.Point(710, 0);
            this.pnlEdit.Name = "pnlEdit";
            this.pnlEdit.Size = new System.Drawing.Size(280, 45);
            this.pnlEdit.TabIndex = 13;
            // 
            // lblDespatchNo
            // 
            this.lblDespatchNo.AutoSize = true;
            this.lblDespatchNo.Location = new System.Drawing.Point(5, 5);
            this.lblDespatchNo.Name = "lblDespatchNo";
            this.lblDespatchNo.Size = new System.Drawing.Size(231, 13);
            this.lblDespatchNo.TabIndex = 0;
            this.lblDespatchNo.Text = "Despatch No (type to open a despatch)";
            // 
            // txtDespatchNo
            // 
            this.txtDespatchNo.Location = new System.Drawing.Point(5, 22);
            this.txtDespatchNo.Name = "txtDespatchNo";
            this.txtDespatchNo.Size = new System.Drawing.Size(150, 20);
            this.txtDespatchNo.TabIndex = 1;
            this.txtDespatchNo.TextChanged += new System.EventHandler(this.txtDespatchNo_TextChanged);
            this.txtDespatchNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDespatchNo_KeyPress);
            // 
            // lblConsignor
            // 
            this.lblConsignor.AutoSize = true;
            this.lblConsignor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblConsignor.Location = new System.Drawing.Point(10, 48);
            this.lblConsignor.Name = "lblConsignor";
            this.lblConsignor.Size = new System.Drawing.Size(126, 13);
            this.lblConsignor.TabIndex = 14;
            this.lblConsignor.Text = "Consignor Details :-";
            // 
            // lblConsignee
            // 
            this.lblConsignee.AutoSize = true;
            this.lblConsignee.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblConsignee.Location = new System.Drawing.Point(500, 48);
            this.lblConsignee.Name = "lblConsignee";
            this.lblConsignee.Size = new System.Drawing.Size(126, 13);
            this.lblConsignee.TabIndex = 15;
            this.lblConsignee.Text = "Consignee Details :-";
            // 
            // lblOriginPlace
            // 
            this.lblOriginPlace.AutoSize = true;
            this.lblOriginPlace.Location = new System.Drawing.Point(10, 65);
            this.lblOriginPlace.Name = "lblOriginPlace";
            this.lblOriginPlace.Size = new System.Drawing.Size(76, 13);
            this.lblOriginPlace.TabIndex = 16;
            this.lblOriginPlace.Text = "Origin Place";
            // 
            // txtOriginPlace
            // 
            this.txtOriginPlace.Location = new System.Drawing.Point(10, 82);
            this.txtOriginPlace.Name = "txtOriginPlace";
            this.txtOriginPlace.Size = new System.Drawing.Size(150, 20);
            this.txtOriginPlace.TabIndex = 17;
            this.txtOriginPlace.Tag = "Origin Place";
            this.txtOriginPlace.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtOriginPlace_KeyPress);
            this.txtOriginPlace.Leave += new System.EventHandler(this.txtOriginPlace_Leave);
            // 
            // lblOrContactPerName
            // 
            this.lblOrContactPerName.AutoSize = true;
            this.lblOrContactPerName.Location = new System.Drawing.Point(170, 65);
            this.lblOrContactPerName.Name = "lblOrContactPerName";
            this.lblOrContactPerName.Size = new System.Drawing.Size(88, 13);
            this.lblOrContactPerName.TabIndex = 18;
            this.lblOrContactPerName.Text = "Consignor Name";
            // 
            // txtOrContactPerName
            // 
            this.txtOrContactPerName.Location = new System.Drawing.Point(170, 82);
            this.txtOrContactPerName.Name = "txtOrContactPerName";
            this.txtOrContactPerName.Size = new System.Drawing.Size(170, 20);
            this.txtOrContactPerName.TabIndex = 19;
            this.txtOrContactPerName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtOrContactPerName_KeyPress);
            // 
            // lblOrContactNo
            // 
            this.lblOrContactNo.AutoSize = true;
            this.lblOrContactNo.Location = new System.Drawing.Point(350, 65);
            this.lblOrContactNo.Name = "lblOrContactNo";
            this.lblOrContactNo.Size = new System.Drawing.Size(64, 13);
            this.lblOrContactNo.TabIndex = 20;
            this.lblOrContactNo.Text = "Contact No";
            // 
            // txtOrContactNo
            // 
            this.txtOrContactNo.Location = new System.Drawing.Point(350, 82);
            this.txtOrContactNo.Name = "txtOrContactNo";
            this.txtOrContactNo.Size = new System.Drawing.Size(130, 20);
            this.txtOrContactNo.TabIndex = 21;
            // 
            // lblDelivery
            // 
            this.lblDelivery.AutoSize = true;
            this.lblDelivery.Location = new System.Drawing.Point(500, 65);
            this.lblDelivery.Name = "lblDelivery";
            this.lblDelivery.Size = new System.Drawing.Size(126, 13);
            this.lblDelivery.TabIndex = 22;
            this.lblDelivery.Text = "Destination Place/No";
            // 
            // txtDestPlace
            // 
            this.txtDestPlace.Location = new System.Drawing.Point(500, 82);
            this.txtDestPlace.Name = "txtDestPlace";
            this.txtDestPlace.Size = new System.Drawing.Size(150, 20);
            this.txtDestPlace.TabIndex = 23;
            this.txtDestPlace.Tag = "Destnation Place";
            this.txtDestPlace.WatermarkText = "Destnation Place";
            this.txtDestPlace.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDestPlace_KeyPress);
            this.txtDestPlace.Leave += new System.EventHandler(this.txtDestPlace_Leave);
            // 
            // txtDestConNo
            // 
            this.txtDestConNo.Location = new System.Drawing.Point(660, 82);
            this.txtDestConNo.Name = "txtDestConNo";
            this.txtDestConNo.Size = new System.Drawing.Size(120, 20);
            this.txtDestConNo.TabIndex = 24;
            this.txtDestConNo.WatermarkText = "Destnation Contact No";
            // 
            // lblDestContPerName
            // 
            this.lblDestContPerName.AutoSize = true;
            this.lblDestContPerName.Location = new System.Drawing.Point(790, 65);
            this.lblDestContPerName.Name = "lblDestContPerName";
            this.lblDestContPerName.Size = new System.Drawing.Size(64, 13);
            this.lblDestContPerName.TabIndex = 25;
            this.lblDestContPerName.Text = "Party Name";
            // 
            // txtDestContPerName
            // 
            this.txtDestContPerName.Location = new System.Drawing.Point(790, 82);
            this.txtDestContPerName.Name = "txtDestContPerName";
            this.txtDestContPerName.Size = new System.Drawing.Size(190, 20);
            this.txtDestContPerName.TabIndex = 26;
            this.txtDestContPerName.Tag = "Destnation Party Name";
            this.txtDestContPerName.WatermarkText = "Destnation Party Name";
            this.txtDestContPerName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDestContPerName_KeyPress);
            // 
            // lblOrAddress
            // 
            this.lblOrAddress.AutoSize = true;
            this.lblOrAddress.Location = new System.Drawing.Point(10, 105);
            this.lblOrAddress.Name = "lblOrAddress";
            this.lblOrAddress.Size = new System.Drawing.Size(45, 13);
            this.lblOrAddress.TabIndex = 27;
            this.lblOrAddress.Text = "Address";
            // 
            // txtOrAddress
            // 
            this.txtOrAddress.Location = new System.Drawing.Point(10, 122);
            this.txtOrAddress.Name = "txtOrAddress";
            this.txtOrAddress.Size = new System.Drawing.Size(470, 20);
            this.txtOrAddress.TabIndex = 28;
            // 
            // lblDestAddrress
            // 
            this.lblDestAddrress.AutoSize = true;
            this.lblDestAddrress.Location = new System.Drawing.Point(500, 105);
            this.lblDestAddrress.Name = "lblDestAddrress";
            this.lblDestAddrress.Size = new System.Drawing.Size(45, 13);
            this.lblDestAddrress.TabIndex = 29;
            this.lblDestAddrress.Text = "Address";
            // 
            // txtDestAddrress
            // 
            this.txtDestAddrress.Location = new System.Drawing.Point(500, 122);
            this.txtDestAddrress.Name = "txtDestAddrress";
            this.txtDestAddrress.Size = new System.Drawing.Size(480, 20);
            this.txtDestAddrress.TabIndex = 30;
            this.txtDestAddrress.WatermarkText = "Destination Address";
            // 
            // txtPartyId1
            // 
            this.txtPartyId1.Location = new System.Drawing.Point(10, 145);
            this.txtPartyId1.Name = "txtPartyId1";
            this.txtPartyId1.Size = new System.Drawing.Size(40, 20);
            this.txtPartyId1.TabIndex = 31;
            this.txtPartyId1.Visible = false;
            // 
            // txtpartyId2
            // 
            this.txtpartyId2.Location = new System.Drawing.Point(60, 145);
            this.txtpartyId2.Name = "txtpartyId2";
            this.txtpartyId2.Size = new System.Drawing.Size(40, 20);
            this.txtpartyId2.TabIndex = 32;
            this.txtpartyId2.Visible = false;
            // 
            // txtDid
            // 
            this.txtDid.Location = new System.Drawing.Point(110, 145);
            this.txtDid.Name = "txtDid";
            this.txtDid.Size = new System.Drawing.Size(40, 20);
            this.txtDid.TabIndex = 33;
            this.txtDid.Visible = false;
            // 
            // lblPartyName
            // 
            this.lblPartyName.AutoSize = true;
            this.lblPartyName.Location = new System.Drawing.Point(10, 145);
            this.lblPartyName.Name = "lblPartyName";
            this.lblPartyName.Size = new System.Drawing.Size(113, 13);
            this.lblPartyName.TabIndex = 34;
            this.lblPartyName.Text = "Billing Party Name";
            // 
            // txtPartyName
            // 
            this.txtPartyName.Location = new System.Drawing.Point(10, 162);
            this.txtPartyName.Name = "txtPartyName";
            this.txtPartyName.Size = new System.Drawing.Size(200, 20);
            this.txtPartyName.TabIndex = 35;
            this.txtPartyName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPartyName_KeyPress);
            // 
            // lblPartyAddress
            // 
            this.lblPartyAddress.AutoSize = true;
            this.lblPartyAddress.Location = new System.Drawing.Point(220, 145);
            this.lblPartyAddress.Name = "lblPartyAddress";
            this.lblPartyAddress.Size = new System.Drawing.Size(132, 13);
            this.lblPartyAddress.TabIndex = 36;
            this.lblPartyAddress.Text = "Billing Party Address";
            // 
            // txtPartyAddress
            // 
            this.txtPartyAddress.Location = new System.Drawing.Point(220, 162);
            this.txtPartyAddress.Name = "txtPartyAddress";
            this.txtPartyAddress.Size = new System.Drawing.Size(270, 20);
            this.txtPartyAddress.TabIndex = 37;
            // 
            // lblPartyConNo
            // 
            this.lblPartyConNo.AutoSize = true;
            this.lblPartyConNo.Location = new System.Drawing.Point(500, 145);
            this.lblPartyConNo.Name = "lblPartyConNo";
            this.lblPartyConNo.Size = new System.Drawing.Size(150, 13);
            this.lblPartyConNo.TabIndex = 38;
            this.lblPartyConNo.Text = "Billing Party Contact No";
            // 
            // txtPartyConNo
            // 
            this.txtPartyConNo.Location = new System.Drawing.Point(500, 162);
            this.txtPartyConNo.Name = "txtPartyConNo";
            this.txtPartyConNo.Size = new System.Drawing.Size(130, 20);
            this.txtPartyConNo.TabIndex = 39;
            // 
            // lbldeclareWt
            // 
            this.lbldeclareWt.AutoSize = true;
            this.lbldeclareWt.Location = new System.Drawing.Point(640, 145);
            this.lbldeclareWt.Name = "lbldeclareWt";
            this.lbldeclareWt.Size = new System.Drawing.Size(70, 13);
            this.lbldeclareWt.TabIndex = 40;
            this.lbldeclareWt.Text = "Declared Wt";
            // 
            // txtdeclareWt
            // 
            this.txtdeclareWt.Location = new System.Drawing.Point(640, 162);
            this.txtdeclareWt.Name = "txtdeclareWt";
            this.txtdeclareWt.Size = new System.Drawing.Size(80, 20);
            this.txtdeclareWt.TabIndex = 41;
            // 
            // lblTruckNo
            // 
            this.lblTruckNo.AutoSize = true;
            this.lblTruckNo.Location = new System.Drawing.Point(10, 185);
            this.lblTruckNo.Name = "lblTruckNo";
            this.lblTruckNo.Size = new System.Drawing.Size(51, 13);
            this.lblTruckNo.TabIndex = 42;
            this.lblTruckNo.Text = "Truck No";
            // 
            // txtTruckNo
            // 
            this.txtTruckNo.Location = new System.Drawing.Point(10, 202);
            this.txtTruckNo.Name = "txtTruckNo";
            this.txtTruckNo.Size = new System.Drawing.Size(110, 20);
            this.txtTruckNo.TabIndex = 43;
            this.txtTruckNo.Tag = "Truck No";
            this.txtTruckNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTruckNo_KeyPress);
            this.txtTruckNo.Leave += new System.EventHandler(this.txtTruckNo_Leave);
            // 
            // lblTruckType
            // 
            this.lblTruckType.AutoSize = true;
            this.lblTruckType.Location = new System.Drawing.Point(130, 185);
            this.lblTruckType.Name = "lblTruckType";
            this.lblTruckType.Size = new System.Drawing.Size(64, 13);
            this.lblTruckType.TabIndex = 44;
            this.lblTruckType.Text = "Truck Type";
            // 
            // txtTruckType
            // 
            this.txtTruckType.Location = new System.Drawing.Point(130, 202);
            this.txtTruckType.Name = "txtTruckType";
            this.txtTruckType.Size = new System.Drawing.Size(100, 20);
            this.txtTruckType.TabIndex = 45;
            // 
            // lblvehicleowner
            // 
            this.lblvehicleowner.AutoSize = true;
            this.lblvehicleowner.Location = new System.Drawing.Point(240, 185);
            this.lblvehicleowner.Name = "lblvehicleowner";
            this.lblvehicleowner.Size = new System.Drawing.Size(82, 13);
            this.lblvehicleowner.TabIndex = 46;
            this.lblvehicleowner.Text = "Vehicle Owner";
            // 
            // txtvehicleowner
            // 
            this.txtvehicleowner.Location = new System.Drawing.Point(240, 202);
            this.txtvehicleowner.Name = "txtvehicleowner";
            this.txtvehicleowner.Size = new System.Drawing.Size(160, 20);
            this.txtvehicleowner.TabIndex = 47;
            // 
            // lblContactNo
            // 
            this.lblContactNo.AutoSize = true;
            this.lblContactNo.Location = new System.Drawing.Point(410, 185);
            this.lblContactNo.Name = "lblContactNo";
            this.lblContactNo.Size = new System.Drawing.Size(101, 13);
            this.lblContactNo.TabIndex = 48;
            this.lblContactNo.Text = "Owner Contact No";
            // 
            // txtContactNo
            // 
            this.txtContactNo.Location = new System.Drawing.Point(410, 202);
            this.txtContactNo.Name = "txtContactNo";
            this.txtContactNo.Size = new System.Drawing.Size(110, 20);
            this.txtContactNo.TabIndex = 49;
            // 
            // lblPanNo
            // 
            this.lblPanNo.AutoSize = true;
            this.lblPanNo.Location = new System.Drawing.Point(530, 185);
            this.lblPanNo.Name = "lblPanNo";
            this.lblPanNo.Size = new System.Drawing.Size(76, 13);
            this.lblPanNo.TabIndex = 50;
            this.lblPanNo.Text = "Owner PAN No";
            // 
            // txtPanNo
            // 
            this.txtPanNo.Location = new System.Drawing.Point(530, 202);
            this.txtPanNo.Name = "txtPanNo";
            this.txtPanNo.Size = new System.Drawing.Size(100, 20);
            this.txtPanNo.TabIndex = 51;
            // 
            // lblPassingWeight
            // 
            this.lblPassingWeight.AutoSize = true;
            this.lblPassingWeight.Location = new System.Drawing.Point(640, 185);
            this.lblPassingWeight.Name = "lblPassingWeight";
            this.lblPassingWeight.Size = new System.Drawing.Size(64, 13);
            this.lblPassingWeight.TabIndex = 52;
            this.lblPassingWeight.Text = "Passing Wt";
            // 
            // txtPassingWeight
            // 
            this.txtPassingWeight.Location = new System.Drawing.Point(640, 202);
            this.txtPassingWeight.Name = "txtPassingWeight";
            this.txtPassingWeight.Size = new System.Drawing.Size(80, 20);
            this.txtPassingWeight.TabIndex = 53;
            // 
            // lblNoofTruck
            // 
            this.lblNoofTruck.AutoSize = true;
            this.lblNoofTruck.Location = new System.Drawing.Point(730, 185);
            this.lblNoofTruck.Name = "lblNoofTruck";
            this.lblNoofTruck.Size = new System.Drawing.Size(88, 13);
            this.lblNoofTruck.TabIndex = 54;
            this.lblNoofTruck.Text = "Trips of Truck";
            // 
            // txtNoofTruck
            // 
            this.txtNoofTruck.Location = new System.Drawing.Point(730, 202);
            this.txtNoofTruck.Name = "txtNoofTruck";
            this.txtNoofTruck.Size = new System.Drawing.Size(80, 20);
            this.txtNoofTruck.TabIndex = 55;
            // 
            // txtVid
            // 
            this.txtVid.Location = new System.Drawing.Point(830, 200);
            this.txtVid.Name = "txtVid";
            this.txtVid.Size = new System.Drawing.Size(40, 20);
            this.txtVid.TabIndex = 56;
            this.txtVid.Visible = false;
            // 
            // txtVOid
            // 
            this.txtVOid.Location = new System.Drawing.Point(880, 200);
            this.txtVOid.Name = "txtVOid";
            this.txtVOid.Size = new System.Drawing.Size(40, 20);
            this.txtVOid.TabIndex = 57;
            this.txtVOid.Visible = false;
            // 
            // txtVOLedgerCode
            // 
            this.txtVOLedgerCode.Location = new System.Drawing.Point(930, 200);
            this.txtVOLedgerCode.Name = "txtVOLedgerCode";
            this.txtVOLedgerCode.Size = new System.Drawing.Size(40, 20);
            this.txtVOLedgerCode.TabIndex = 58;
            this.txtVOLedgerCode.Visible = false;
            // 
            // lbldriver1
            // 
            this.lbldriver1.AutoSize = true;
            this.lbldriver1.Location = new System.Drawing.Point(10, 225);
            this.lbldriver1.Name = "lbldriver1";
            this.lbldriver1.Size = new System.Drawing.Size(39, 13);
            this.lbldriver1.TabIndex = 59;
            this.lbldriver1.Text = "Driver";
            // 
            // txtdriver1
            // 
            this.txtdriver1.Location = new System.Drawing.Point(10, 242);
            this.txtdriver1.Name = "txtdriver1";
            this.txtdriver1.Size = new System.Drawing.Size(160, 20);
            this.txtdriver1.TabIndex = 60;
            this.txtdriver1.Tag = "Driver Name";
            this.txtdriver1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtdriver1_KeyPress);
            this.txtdriver1.Leave += new System.EventHandler(this.txtdriver1_Leave);
            // 
            // lblDLno1
            // 
            this.lblDLno1.AutoSize = true;
            this.lblDLno1.Location = new System.Drawing.Point(180, 225);
            this.lblDLno1.Name = "lblDLno1";
            this.lblDLno1.Size = new System.Drawing.Size(33, 13);
            this.lblDLno1.TabIndex = 61;
            this.lblDLno1.Text = "DL No";
            // 
            // txtDLno1
            // 
            this.txtDLno1.Location = new System.Drawing.Point(180, 242);
            this.txtDLno1.Name = "txtDLno1";
            this.txtDLno1.Size = new System.Drawing.Size(130, 20);
            this.txtDLno1.TabIndex = 62;
            this.txtDLno1.Tag = "DL No";
            this.txtDLno1.Leave += new System.EventHandler(this.txtDLno1_Leave);
            // 
            // lblDLExpDate
            // 
            this.lblDLExpDate.AutoSize = true;
            this.lblDLExpDate.Location = new System.Drawing.Point(320, 225);
            this.lblDLExpDate.Name = "lblDLExpDate";
            this.lblDLExpDate.Size = new System.Drawing.Size(70, 13);
            this.lblDLExpDate.TabIndex = 63;
            this.lblDLExpDate.Text = "DL Exp Date";
            // 
            // DLExpDate
            // 
            this.DLExpDate.CustomFormat = "dd/MM/yyyy";
            this.DLExpDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.DLExpDate.Location = new System.Drawing.Point(320, 242);
            this.DLExpDate.Name = "DLExpDate";
            this.DLExpDate.Size = new System.Drawing.Size(100, 20);
            this.DLExpDate.TabIndex = 64;
            // 
            // btnNewDriver
            // 
            this.btnNewDriver.Location = new System.Drawing.Point(430, 240);
            this.btnNewDriver.Name = "btnNewDriver";
            this.btnNewDriver.Size = new System.Drawing.Size(100, 25);
            this.btnNewDriver.TabIndex = 65;
            this.btnNewDriver.Text = "New D&river";
            this.btnNewDriver.UseVisualStyleBackColor = true;
            this.btnNewDriver.Click += new System.EventHandler(this.btnNewDriver_Click);
            // 
            // txtDriverID
            // 
            this.txtDriverID.Location = new System.Drawing.Point(535, 240);
            this.txtDriverID.Name = "txtDriverID";
            this.txtDriverID.Size = new System.Drawing.Size(40, 20);
            this.txtDriverID.TabIndex = 66;
            this.txtDriverID.Visible = false;
            // 
            // lblRateTon
            // 
            this.lblRateTon.AutoSize = true;
            this.lblRateTon.Location = new System.Drawing.Point(580, 225);
            this.lblRateTon.Name = "lblRateTon";
            this.lblRateTon.Size = new System.Drawing.Size(51, 13);
            this.lblRateTon.TabIndex = 67;
            this.lblRateTon.Text = "Rate/Ton";
            // 
            // txtRateTon
            // 
            this.txtRateTon.Location = new System.Drawing.Point(580, 242);
            this.txtRateTon.Name = "txtRateTon";
            this.txtRateTon.Size = new System.Drawing.Size(80, 20);
            this.txtRateTon.TabIndex = 68;
            this.txtRateTon.Tag = "Rate/Ton";
            // 
            // lblBrokerName
            // 
            this.lblBrokerName.AutoSize = true;
            this.lblBrokerName.Location = new System.Drawing.Point(670, 225);
            this.lblBrokerName.Name = "lblBrokerName";
            this.lblBrokerName.Size = new System.Drawing.Size(39, 13);
            this.lblBrokerName.TabIndex = 69;
            this.lblBrokerName.Text = "Broker";
            // 
            // txtBrokerName
            // 
            this.txtBrokerName.Location = new System.Drawing.Point(670, 242);
            this.txtBrokerName.Name = "txtBrokerName";
            this.txtBrokerName.Size = new System.Drawing.Size(160, 20);
            this.txtBrokerName.TabIndex = 70;
            this.txtBrokerName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBrokerName_KeyPress);
            // 
            // lblConPTon
            // 
            this.lblConPTon.AutoSize = true;
            this.lblConPTon.Location = new System.Drawing.Point(840, 225);
            this.lblConPTon.Name = "lblConPTon";
            this.lblConPTon.Size = new System.Drawing.Size(95, 13);
            this.lblConPTon.TabIndex = 71;
            this.lblConPTon.Text = "Broker Rate/Ton";
            // 
            // txtConPTon
            // 
            this.txtConPTon.Location = new System.Drawing.Point(840, 242);
            this.txtConPTon.Name = "txtConPTon";
            this.txtConPTon.Size = new System.Drawing.Size(80, 20);
            this.txtConPTon.TabIndex = 72;
            // 
            // txtBrokerId
            // 
            this.txtBrokerId.Location = new System.Drawing.Point(930, 240);
            this.txtBrokerId.Name = "txtBrokerId";
            this.txtBrokerId.Size = new System.Drawing.Size(40, 20);
            this.txtBrokerId.TabIndex = 73;
            this.txtBrokerId.Visible = false;
            // 
            // lblInvNo
            // 
            this.lblInvNo.AutoSize = true;
            this.lblInvNo.Location = new System.Drawing.Point(10, 265);
            this.lblInvNo.Name = "lblInvNo";
            this.lblInvNo.Size = new System.Drawing.Size(62, 13);
            this.lblInvNo.TabIndex = 73;
            this.lblInvNo.Text = "Invoice No";
            // 
            // txtInvNo
            // 
            this.txtInvNo.Location = new System.Drawing.Point(10, 282);
            this.txtInvNo.Name = "txtInvNo";
            this.txtInvNo.Size = new System.Drawing.Size(90, 20);
            this.txtInvNo.TabIndex = 73;
            // 
            // lblInvDate
            // 
            this.lblInvDate.AutoSize = true;
            this.lblInvDate.Location = new System.Drawing.Point(105, 265);
            this.lblInvDate.Name = "lblInvDate";
            this.lblInvDate.Size = new System.Drawing.Size(70, 13);
            this.lblInvDate.TabIndex = 74;
            this.lblInvDate.Text = "Invoice Date";
            // 
            // dtpInvDate
            // 
            this.dtpInvDate.CustomFormat = "dd/MM/yyyy";
            this.dtpInvDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpInvDate.Location = new System.Drawing.Point(105, 282);
            this.dtpInvDate.Name = "dtpInvDate";
            this.dtpInvDate.Size = new System.Drawing.Size(100, 20);
            this.dtpInvDate.TabIndex = 74;
            // 
            // lblItemName
            // 
            this.lblItemName.AutoSize = true;
            this.lblItemName.Location = new System.Drawing.Point(210, 265);
            this.lblItemName.Name = "lblItemName";
            this.lblItemName.Size = new System.Drawing.Size(57, 13);
            this.lblItemName.TabIndex = 74;
            this.lblItemName.Text = "Item Name";
            // 
            // txtItemName
            // 
            this.txtItemName.Location = new System.Drawing.Point(210, 282);
            this.txtItemName.Name = "txtItemName";
            this.txtItemName.Size = new System.Drawing.Size(180, 20);
            this.txtItemName.TabIndex = 75;
            this.txtItemName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtItemName_KeyPress);
            // 
            // lblQuantity
            // 
            this.lblQuantity.AutoSize = true;
            this.lblQuantity.Location = new System.Drawing.Point(395, 265);
            this.lblQuantity.Name = "lblQuantity";
            this.lblQuantity.Size = new System.Drawing.Size(51, 13);
            this.lblQuantity.TabIndex = 76;
            this.lblQuantity.Text = "Quantity";
            // 
            // txtQuantity
            // 
            this.txtQuantity.Location = new System.Drawing.Point(395, 282);
            this.txtQuantity.Name = "txtQuantity";
            this.txtQuantity.Size = new System.Drawing.Size(65, 20);
            this.txtQuantity.TabIndex = 77;
            // 
            // lbltotalAmt
            // 
            this.lbltotalAmt.AutoSize = true;
            this.lbltotalAmt.Location = new System.Drawing.Point(465, 265);
            this.lbltotalAmt.Name = "lbltotalAmt";
            this.lbltotalAmt.Size = new System.Drawing.Size(39, 13);
            this.lbltotalAmt.TabIndex = 78;
            this.lbltotalAmt.Text = "Amount";
            // 
            // txttotalAmt
            // 
            this.txttotalAmt.Location = new System.Drawing.Point(465, 282);
            this.txttotalAmt.Name = "txttotalAmt";
            this.txttotalAmt.Size = new System.Drawing.Size(75, 20);
            this.txttotalAmt.TabIndex = 79;
            // 
            // lblGrossWt
            // 
            this.lblGrossWt.AutoSize = true;
            this.lblGrossWt.Location = new System.Drawing.Point(545, 265);
            this.lblGrossWt.Name = "lblGrossWt";
            this.lblGrossWt.Size = new System.Drawing.Size(51, 13);
            this.lblGrossWt.TabIndex = 80;
            this.lblGrossWt.Text = "Gross Wt";
            // 
            // txtGrossWt
            // 
            this.txtGrossWt.Location = new System.Drawing.Point(545, 282);
            this.txtGrossWt.Name = "txtGrossWt";
            this.txtGrossWt.Size = new System.Drawing.Size(75, 20);
            this.txtGrossWt.TabIndex = 81;
            // 
            // lblNwt
            // 
            this.lblNwt.AutoSize = true;
            this.lblNwt.Location = new System.Drawing.Point(625, 265);
            this.lblNwt.Name = "lblNwt";
            this.lblNwt.Size = new System.Drawing.Size(39, 13);
            this.lblNwt.TabIndex = 82;
            this.lblNwt.Text = "Net Wt";
            // 
            // txtNwt
            // 
            this.txtNwt.Location = new System.Drawing.Point(625, 282);
            this.txtNwt.Name = "txtNwt";
            this.txtNwt.Size = new System.Drawing.Size(75, 20);
            this.txtNwt.TabIndex = 83;
            // 
            // lblGwt
            // 
            this.lblGwt.AutoSize = true;
            this.lblGwt.Location = new System.Drawing.Point(705, 265);
            this.lblGwt.Name = "lblGwt";
            this.lblGwt.Size = new System.Drawing.Size(33, 13);
            this.lblGwt.TabIndex = 84;
            this.lblGwt.Text = "G. Wt";
            // 
            // txtGwt
            // 
            this.txtGwt.Location = new System.Drawing.Point(705, 282);
            this.txtGwt.Name = "txtGwt";
            this.txtGwt.Size = new System.Drawing.Size(75, 20);
            this.txtGwt.TabIndex = 85;
            this.txtGwt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtGwt_KeyPress);
            // 
            // txtItemId
            // 
            this.txtItemId.Location = new System.Drawing.Point(785, 280);
            this.txtItemId.Name = "txtItemId";
            this.txtItemId.Size = new System.Drawing.Size(40, 20);
            this.txtItemId.TabIndex = 86;
            this.txtItemId.Visible = false;
            // 
            // LV
            // 
            this.LV.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colSlNo,
            this.colItemCode,
            this.colInvNo,
            this.colInvDate,
            this.colItemName,
            this.colQty,
            this.colGrossWt,
            this.colNetWt});
            this.LV.FullRowSelect = true;
            this.LV.GridLines = true;
            this.LV.HideSelection = false;
            this.LV.Location = new System.Drawing.Point(10, 308);
            this.LV.Name = "LV";
            this.LV.Size = new System.Drawing.Size(980, 150);
            this.LV.TabIndex = 87;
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
            this.colItemCode.Width = 80;
            // 
            // colInvNo
            // 
            this.colInvNo.Text = "Invoice No";
            this.colInvNo.Width = 120;
            // 
            // colInvDate
            // 
            this.colInvDate.Text = "Invoice Date";
            this.colInvDate.Width = 100;
            // 
            // colItemName
            // 
            this.colItemName.Text = "Item Name";
            this.colItemName.Width = 250;
            // 
            // colQty
            // 
            this.colQty.Text = "Qty";
            this.colQty.Width = 90;
            // 
            // colGrossWt
            // 
            this.colGrossWt.Text = "Gross Wt";
            this.colGrossWt.Width = 120;
            // 
            // colNetWt
            // 
            this.colNetWt.Text = "Net Wt";
            this.colNetWt.Width = 120;
            // 
            // lblTotalQty
            // 
            this.lblTotalQty.AutoSize = true;
            this.lblTotalQty.Location = new System.Drawing.Point(10, 465);
            this.lblTotalQty.Name = "lblTotalQty";
            this.lblTotalQty.Size = new System.Drawing.Size(57, 13);
            this.lblTotalQty.TabIndex = 88;
            this.lblTotalQty.Text = "Total Qty";
            // 
            // txtTotalQty
            // 
            this.txtTotalQty.Location = new System.Drawing.Point(10, 482);
            this.txtTotalQty.Name = "txtTotalQty";
            this.txtTotalQty.Size = new System.Drawing.Size(80, 20);
            this.txtTotalQty.TabIndex = 89;
            // 
            // lblTotGrosswt
            // 
            this.lblTotGrosswt.AutoSize = true;
            this.lblTotGrosswt.Location = new System.Drawing.Point(100, 465);
            this.lblTotGrosswt.Name = "lblTotGrosswt";
            this.lblTotGrosswt.Size = new System.Drawing.Size(88, 13);
            this.lblTotGrosswt.TabIndex = 90;
            this.lblTotGrosswt.Text = "Total Gross Wt";
            // 
            // txtTotGrosswt
            // 
            this.txtTotGrosswt.Location = new System.Drawing.Point(100, 482);
            this.txtTotGrosswt.Name = "txtTotGrosswt";
            this.txtTotGrosswt.Size = new System.Drawing.Size(90, 20);
            this.txtTotGrosswt.TabIndex = 91;
            // 
            // lblNetWt
            // 
            this.lblNetWt.AutoSize = true;
            this.lblNetWt.Location = new System.Drawing.Point(200, 465);
            this.lblNetWt.Name = "lblNetWt";
            this.lblNetWt.Size = new System.Drawing.Size(76, 13);
            this.lblNetWt.TabIndex = 92;
            this.lblNetWt.Text = "Total Net Wt";
            // 
            // txtNetWt
            // 
            this.txtNetWt.Location = new System.Drawing.Point(200, 482);
            this.txtNetWt.Name = "txtNetWt";
            this.txtNetWt.Size = new System.Drawing.Size(90, 20);
            this.txtNetWt.TabIndex = 93;
            // 
            // lblTotFare
            // 
            this.lblTotFare.AutoSize = true;
            this.lblTotFare.Location = new System.Drawing.Point(300, 465);
            this.lblTotFare.Name = "lblTotFare";
            this.lblTotFare.Size = new System.Drawing.Size(64, 13);
            this.lblTotFare.TabIndex = 94;
            this.lblTotFare.Text = "Total Fare";
            // 
            // txtTotFare
            // 
            this.txtTotFare.Location = new System.Drawing.Point(300, 482);
            this.txtTotFare.Name = "txtTotFare";
            this.txtTotFare.Size = new System.Drawing.Size(90, 20);
            this.txtTotFare.TabIndex = 95;
            this.txtTotFare.Tag = "Total Fare";
            // 
            // lblAdvAmt
            // 
            this.lblAdvAmt.AutoSize = true;
            this.lblAdvAmt.Location = new System.Drawing.Point(400, 465);
            this.lblAdvAmt.Name = "lblAdvAmt";
            this.lblAdvAmt.Size = new System.Drawing.Size(45, 13);
            this.lblAdvAmt.TabIndex = 96;
            this.lblAdvAmt.Text = "Advance";
            // 
            // txtAdvAmt
            // 
            this.txtAdvAmt.Location = new System.Drawing.Point(400, 482);
            this.txtAdvAmt.Name = "txtAdvAmt";
            this.txtAdvAmt.Size = new System.Drawing.Size(90, 20);
            this.txtAdvAmt.TabIndex = 97;
            this.txtAdvAmt.Text = "0.00";
            this.txtAdvAmt.Enter += new System.EventHandler(this.txtAdvAmt_Enter);
            // 
            // lblDue
            // 
            this.lblDue.AutoSize = true;
            this.lblDue.Location = new System.Drawing.Point(500, 465);
            this.lblDue.Name = "lblDue";
            this.lblDue.Size = new System.Drawing.Size(20, 13);
            this.lblDue.TabIndex = 98;
            this.lblDue.Text = "Due";
            // 
            // txtDue
            // 
            this.txtDue.Location = new System.Drawing.Point(500, 482);
            this.txtDue.Name = "txtDue";
            this.txtDue.Size = new System.Drawing.Size(90, 20);
            this.txtDue.TabIndex = 99;
            // 
            // lblmrno
            // 
            this.lblmrno.AutoSize = true;
            this.lblmrno.Location = new System.Drawing.Point(600, 465);
            this.lblmrno.Name = "lblmrno";
            this.lblmrno.Size = new System.Drawing.Size(82, 13);
            this.lblmrno.TabIndex = 100;
            this.lblmrno.Text = "Advance MR No";
            // 
            // txtmrno
            // 
            this.txtmrno.Location = new System.Drawing.Point(600, 482);
            this.txtmrno.Name = "txtmrno";
            this.txtmrno.Size = new System.Drawing.Size(90, 20);
            this.txtmrno.TabIndex = 101;
            // 
            // lblNarration
            // 
            this.lblNarration.AutoSize = true;
            this.lblNarration.Location = new System.Drawing.Point(700, 465);
            this.lblNarration.Name = "lblNarration";
            this.lblNarration.Size = new System.Drawing.Size(57, 13);
            this.lblNarration.TabIndex = 102;
            this.lblNarration.Text = "Narration";
            // 
            // txtNarration
            // 
            this.txtNarration.Location = new System.Drawing.Point(700, 482);
            this.txtNarration.Name = "txtNarration";
            this.txtNarration.Size = new System.Drawing.Size(290, 20);
            this.txtNarration.TabIndex = 103;
            // 
            // lblConsigneeCopy
            // 
            this.lblConsigneeCopy.AutoSize = true;
            this.lblConsigneeCopy.Location = new System.Drawing.Point(10, 505);
            this.lblConsigneeCopy.Name = "lblConsigneeCopy";
            this.lblConsigneeCopy.Size = new System.Drawing.Size(88, 13);
            this.lblConsigneeCopy.TabIndex = 104;
            this.lblConsigneeCopy.Text = "Consignee Copy";
            // 
            // txtConsigneeCopy
            // 
            this.txtConsigneeCopy.Location = new System.Drawing.Point(10, 522);
            this.txtConsigneeCopy.Name = "txtConsigneeCopy";
            this.txtConsigneeCopy.Size = new System.Drawing.Size(140, 20);
            this.txtConsigneeCopy.TabIndex = 105;
            // 
            // lblConsignorCopy
            // 
            this.lblConsignorCopy.AutoSize = true;
            this.lblConsignorCopy.Location = new System.Drawing.Point(160, 505);
            this.lblConsignorCopy.Name = "lblConsignorCopy";
            this.lblConsignorCopy.Size = new System.Drawing.Size(88, 13);
            this.lblConsignorCopy.TabIndex = 106;
            this.lblConsignorCopy.Text = "Consignor Copy";
            // 
            // txtConsignorCopy
            // 
            this.txtConsignorCopy.Location = new System.Drawing.Point(160, 522);
            this.txtConsignorCopy.Name = "txtConsignorCopy";
            this.txtConsignorCopy.Size = new System.Drawing.Size(140, 20);
            this.txtConsignorCopy.TabIndex = 107;
            // 
            // lblDriverCopy
            // 
            this.lblDriverCopy.AutoSize = true;
            this.lblDriverCopy.Location = new System.Drawing.Point(310, 505);
            this.lblDriverCopy.Name = "lblDriverCopy";
            this.lblDriverCopy.Size = new System.Drawing.Size(70, 13);
            this.lblDriverCopy.TabIndex = 108;
            this.lblDriverCopy.Text = "Driver Copy";
            // 
            // txtDriverCopy
            // 
            this.txtDriverCopy.Location = new System.Drawing.Point(310, 522);
            this.txtDriverCopy.Name = "txtDriverCopy";
            this.txtDriverCopy.Size = new System.Drawing.Size(140, 20);
            this.txtDriverCopy.TabIndex = 109;
            // 
            // lblOfficeCopy
            // 
            this.lblOfficeCopy.AutoSize = true;
            this.lblOfficeCopy.Location = new System.Drawing.Point(460, 505);
            this.lblOfficeCopy.Name = "lblOfficeCopy";
            this.lblOfficeCopy.Size = new System.Drawing.Size(70, 13);
            this.lblOfficeCopy.TabIndex = 110;
            this.lblOfficeCopy.Text = "Office Copy";
            // 
            // txtOfficeCopy
            // 
            this.txtOfficeCopy.Location = new System.Drawing.Point(460, 522);
            this.txtOfficeCopy.Name = "txtOfficeCopy";
            this.txtOfficeCopy.Size = new System.Drawing.Size(140, 20);
            this.txtOfficeCopy.TabIndex = 111;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(10, 600);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(90, 28);
            this.btnSave.TabIndex = 112;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnS
            // 
            this.btnS.Location = new System.Drawing.Point(110, 600);
            this.btnS.Name = "btnS";
            this.btnS.Size = new System.Drawing.Size(90, 28);
            this.btnS.TabIndex = 113;
            this.btnS.Text = "Save &Only";
            this.btnS.UseVisualStyleBackColor = true;
            this.btnS.Click += new System.EventHandler(this.btnS_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Enabled = false;
            this.btnDelete.Location = new System.Drawing.Point(210, 600);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(90, 28);
            this.btnDelete.TabIndex = 114;
            this.btnDelete.Text = "&Delete";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(310, 600);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(90, 28);
            this.btnPrint.TabIndex = 115;
            this.btnPrint.Text = "&Print";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // Frm_DespatchEntry
            // 
            this.ClientSize = new System.Drawing.Size(1000, 640);
            this.Controls.Add(this.pnlDriver);
            this.Controls.Add(this.lblDate);
            this.Controls.Add(this.dtpDate);
            this.Controls.Add(this.lblConsignmentNo);
            this.Controls.Add(this.txtConsignmentNo);
            this.Controls.Add(this.lblVadaChNo);
            this.Controls.Add(this.txtVadaChNo);
            this.Controls.Add(this.lblLRNo);
            this.Controls.Add(this.txtLRNo);
            this.Controls.Add(this.lblLRdt);
            this.Controls.Add(this.dtpLRdt);
            this.Controls.Add(this.lblDeliveryDate);
            this.Controls.Add(this.dtpDeliveryDate);
            this.Controls.Add(this.pnlEdit);
            this.Controls.Add(this.lblConsignor);
            this.Controls.Add(this.lblConsignee);
            this.Controls.Add(this.lblOriginPlace);
            this.Controls.Add(this.txtOriginPlace);
            this.Controls.Add(this.lblOrContactPerName);
            this.Controls.Add(this.txtOrContactPerName);
            this.Controls.Add(this.lblOrContactNo);
            this.Controls.Add(this.txtOrContactNo);
            this.Controls.Add(this.lblDelivery);
            this.Controls.Add(this.txtDestPlace);
            this.Controls.Add(this.txtDestConNo);
            this.Controls.Add(this.lblDestContPerName);
            this.Controls.Add(this.txtDestContPerName);
            this.Controls.Add(this.lblOrAddress);
            this.Controls.Add(this.txtOrAddress);
            this.Controls.Add(this.lblDestAddrress);
            this.Controls.Add(this.txtDestAddrress);
            this.Controls.Add(this.txtPartyId1);
            this.Controls.Add(this.txtpartyId2);
            this.Controls.Add(this.txtDid);
            this.Controls.Add(this.lblPartyName);
            this.Controls.Add(this.txtPartyName);
            this.Controls.Add(this.lblPartyAddress);
            this.Controls.Add(this.txtPartyAddress);
            this.Controls.Add(this.lblPartyConNo);
            this.Controls.Add(this.txtPartyConNo);
            this.Controls.Add(this.lbldeclareWt);
            this.Controls.Add(this.txtdeclareWt);
            this.Controls.Add(this.lblTruckNo);
            this.Controls.Add(this.txtTruckNo);
            this.Controls.Add(this.lblTruckType);
            this.Controls.Add(this.txtTruckType);
            this.Controls.Add(this.lblvehicleowner);
            this.Controls.Add(this.txtvehicleowner);
            this.Controls.Add(this.lblContactNo);
            this.Controls.Add(this.txtContactNo);
            this.Controls.Add(this.lblPanNo);
            this.Controls.Add(this.txtPanNo);
            this.Controls.Add(this.lblPassingWeight);
            this.Controls.Add(this.txtPassingWeight);
            this.Controls.Add(this.lblNoofTruck);
            this.Controls.Add(this.txtNoofTruck);
            this.Controls.Add(this.txtVid);
            this.Controls.Add(this.txtVOid);
            this.Controls.Add(this.txtVOLedgerCode);
            this.Controls.Add(this.lbldriver1);
            this.Controls.Add(this.txtdriver1);
            this.Controls.Add(this.lblDLno1);
            this.Controls.Add(this.txtDLno1);
            this.Controls.Add(this.lblDLExpDate);
            this.Controls.Add(this.DLExpDate);
            this.Controls.Add(this.btnNewDriver);
            this.Controls.Add(this.txtDriverID);
            this.Controls.Add(this.lblRateTon);
            this.Controls.Add(this.txtRateTon);
            this.Controls.Add(this.lblBrokerName);
            this.Controls.Add(this.txtBrokerName);
            this.Controls.Add(this.lblConPTon);
            this.Controls.Add(this.txtConPTon);
            this.Controls.Add(this.txtBrokerId);
            this.Controls.Add(this.lblInvNo);
            this.Controls.Add(this.txtInvNo);
            this.Controls.Add(this.lblInvDate);
            this.Controls.Add(this.dtpInvDate);
            this.Controls.Add(this.lblItemName);
            this.Controls.Add(this.txtItemName);
            this.Controls.Add(this.lblQuantity);
            this.Controls.Add(this.txtQuantity);
            this.Controls.Add(this.lbltotalAmt);
            this.Controls.Add(this.txttotalAmt);
            this.Controls.Add(this.lblGrossWt);
            this.Controls.Add(this.txtGrossWt);
            this.Controls.Add(this.lblNwt);
            this.Controls.Add(this.txtNwt);
            this.Controls.Add(this.lblGwt);
            this.Controls.Add(this.txtGwt);
            this.Controls.Add(this.txtItemId);
            this.Controls.Add(this.LV);
            this.Controls.Add(this.lblTotalQty);
            this.Controls.Add(this.txtTotalQty);
            this.Controls.Add(this.lblTotGrosswt);
            this.Controls.Add(this.txtTotGrosswt);
            this.Controls.Add(this.lblNetWt);
            this.Controls.Add(this.txtNetWt);
            this.Controls.Add(this.lblTotFare);
            this.Controls.Add(this.txtTotFare);
            this.Controls.Add(this.lblAdvAmt);
            this.Controls.Add(this.txtAdvAmt);
            this.Controls.Add(this.lblDue);
            this.Controls.Add(this.txtDue);
            this.Controls.Add(this.lblmrno);
            this.Controls.Add(this.txtmrno);
            this.Controls.Add(this.lblNarration);
            this.Controls.Add(this.txtNarration);
            this.Controls.Add(this.lblConsigneeCopy);
            this.Controls.Add(this.txtConsigneeCopy);
            this.Controls.Add(this.lblConsignorCopy);
            this.Controls.Add(this.txtConsignorCopy);
            this.Controls.Add(this.lblDriverCopy);
            this.Controls.Add(this.txtDriverCopy);
            this.Controls.Add(this.lblOfficeCopy);
            this.Controls.Add(this.txtOfficeCopy);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnS);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnPrint);
            this.Name = "Frm_DespatchEntry";
            this.Text = "Despatch Entry";
            this.pnlDriver.ResumeLayout(false);
            this.pnlDriver.PerformLayout();
            this.pnlEdit.ResumeLayout(false);
            this.pnlEdit.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel pnlDriver;
        private System.Windows.Forms.Label lblNewDriver;
        private System.Windows.Forms.Label lblX;
        private System.Windows.Forms.Label lblDriverName;
        private System.Windows.Forms.TextBox txtDriverName;
        private System.Windows.Forms.Label lblPhoneNo;
        private System.Windows.Forms.TextBox txtPhoneNo;
        private System.Windows.Forms.Label lblhelper;
        private System.Windows.Forms.TextBox txthelper;
        private System.Windows.Forms.Label lblAddress;
        public System.Windows.Forms.TextBox txtAddress;
        private System.Windows.Forms.Label lblDLno;
        private System.Windows.Forms.TextBox txtDLno;
        private System.Windows.Forms.Label lblExpDate;
        private System.Windows.Forms.DateTimePicker dtExpDate;
        private System.Windows.Forms.Button btnUpload;
        private System.Windows.Forms.Label lblPath;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnX;
        private System.Windows.Forms.Label lblDate;
        public System.Windows.Forms.DateTimePicker dtpDate;
        private System.Windows.Forms.Label lblConsignmentNo;
        private System.Windows.Forms.TextBox txtConsignmentNo;
        private System.Windows.Forms.Label lblVadaChNo;
        private System.Windows.Forms.TextBox txtVadaChNo;
        private System.Windows.Forms.Label lblLRNo;
        private System.Windows.Forms.TextBox txtLRNo;
        private System.Windows.Forms.Label lblLRdt;
        private System.Windows.Forms.DateTimePicker dtpLRdt;
        private System.Windows.Forms.Label lblDeliveryDate;
        public System.Windows.Forms.DateTimePicker dtpDeliveryDate;
        private System.Windows.Forms.Panel pnlEdit;
        private System.Windows.Forms.Label lblDespatchNo;
        public System.Windows.Forms.TextBox txtDespatchNo;
        private System.Windows.Forms.Label lblConsignor;
        private System.Windows.Forms.Label lblConsignee;
        private System.Windows.Forms.Label lblOriginPlace;
        public System.Windows.Forms.TextBox txtOriginPlace;
        private System.Windows.Forms.Label lblOrContactPerName;
        public System.Windows.Forms.TextBox txtOrContactPerName;
        private System.Windows.Forms.Label lblOrContactNo;
        public System.Windows.Forms.TextBox txtOrContactNo;
        private System.Windows.Forms.Label lblDelivery;
        public DevComponents.DotNetBar.Controls.TextBoxX txtDestPlace;
        public DevComponents.DotNetBar.Controls.TextBoxX txtDestConNo;
        private System.Windows.Forms.Label lblDestContPerName;
        public DevComponents.DotNetBar.Controls.TextBoxX txtDestContPerName;
        private System.Windows.Forms.Label lblOrAddress;
        public System.Windows.Forms.TextBox txtOrAddress;
        private System.Windows.Forms.Label lblDestAddrress;
        public DevComponents.DotNetBar.Controls.TextBoxX txtDestAddrress;
        public System.Windows.Forms.TextBox txtPartyId1;
        public System.Windows.Forms.TextBox txtpartyId2;
        public System.Windows.Forms.TextBox txtDid;
        private System.Windows.Forms.Label lblPartyName;
        public System.Windows.Forms.TextBox txtPartyName;
        private System.Windows.Forms.Label lblPartyAddress;
        public System.Windows.Forms.TextBox txtPartyAddress;
        private System.Windows.Forms.Label lblPartyConNo;
        public System.Windows.Forms.TextBox txtPartyConNo;
        private System.Windows.Forms.Label lbldeclareWt;
        private System.Windows.Forms.TextBox txtdeclareWt;
        private System.Windows.Forms.Label lblTruckNo;
        public System.Windows.Forms.TextBox txtTruckNo;
        private System.Windows.Forms.Label lblTruckType;
        public System.Windows.Forms.TextBox txtTruckType;
        private System.Windows.Forms.Label lblvehicleowner;
        public System.Windows.Forms.TextBox txtvehicleowner;
        private System.Windows.Forms.Label lblContactNo;
        public System.Windows.Forms.TextBox txtContactNo;
        private System.Windows.Forms.Label lblPanNo;
        public System.Windows.Forms.TextBox txtPanNo;
        private System.Windows.Forms.Label lblPassingWeight;
        public System.Windows.Forms.TextBox txtPassingWeight;
        private System.Windows.Forms.Label lblNoofTruck;
        public System.Windows.Forms.TextBox txtNoofTruck;
        public System.Windows.Forms.TextBox txtVid;
        public System.Windows.Forms.TextBox txtVOid;
        public System.Windows.Forms.TextBox txtVOLedgerCode;
        private System.Windows.Forms.Label lbldriver1;
        public System.Windows.Forms.TextBox txtdriver1;
        private System.Windows.Forms.Label lblDLno1;
        public System.Windows.Forms.TextBox txtDLno1;
        private System.Windows.Forms.Label lblDLExpDate;
        public System.Windows.Forms.DateTimePicker DLExpDate;
        private System.Windows.Forms.Button btnNewDriver;
        public System.Windows.Forms.TextBox txtDriverID;
        private System.Windows.Forms.Label lblRateTon;
        public System.Windows.Forms.TextBox txtRateTon;
        private System.Windows.Forms.Label lblBrokerName;
        public System.Windows.Forms.TextBox txtBrokerName;
        private System.Windows.Forms.Label lblConPTon;
        public System.Windows.Forms.TextBox txtConPTon;
        public System.Windows.Forms.TextBox txtBrokerId;
        private System.Windows.Forms.Label lblInvNo;
        private System.Windows.Forms.TextBox txtInvNo;
        private System.Windows.Forms.Label lblInvDate;
        private System.Windows.Forms.DateTimePicker dtpInvDate;
        private System.Windows.Forms.Label lblItemName;
        public System.Windows.Forms.TextBox txtItemName;
        private System.Windows.Forms.Label lblQuantity;
        public System.Windows.Forms.TextBox txtQuantity;
        private System.Windows.Forms.Label lbltotalAmt;
        public System.Windows.Forms.TextBox txttotalAmt;
        private System.Windows.Forms.Label lblGrossWt;
        public System.Windows.Forms.TextBox txtGrossWt;
        private System.Windows.Forms.Label lblNwt;
        public System.Windows.Forms.TextBox txtNwt;
        private System.Windows.Forms.Label lblGwt;
        public System.Windows.Forms.TextBox txtGwt;
        public System.Windows.Forms.TextBox txtItemId;
        private System.Windows.Forms.ListView LV;
        private System.Windows.Forms.ColumnHeader colSlNo;
        private System.Windows.Forms.ColumnHeader colItemCode;
        private System.Windows.Forms.ColumnHeader colInvNo;
        private System.Windows.Forms.ColumnHeader colInvDate;
        private System.Windows.Forms.ColumnHeader colItemName;
        private System.Windows.Forms.ColumnHeader colQty;
        private System.Windows.Forms.ColumnHeader colGrossWt;
        private System.Windows.Forms.ColumnHeader colNetWt;
        private System.Windows.Forms.Label lblTotalQty;
        private System.Windows.Forms.TextBox txtTotalQty;
        private System.Windows.Forms.Label lblTotGrosswt;
        private System.Windows.Forms.TextBox txtTotGrosswt;
        private System.Windows.Forms.Label lblNetWt;
        private System.Windows.Forms.TextBox txtNetWt;
        private System.Windows.Forms.Label lblTotFare;
        private System.Windows.Forms.TextBox txtTotFare;
        private System.Windows.Forms.Label lblAdvAmt;
        public System.Windows.Forms.TextBox txtAdvAmt;
        private System.Windows.Forms.Label lblDue;
        private System.Windows.Forms.TextBox txtDue;
        private System.Windows.Forms.Label lblmrno;
        private System.Windows.Forms.TextBox txtmrno;
        private System.Windows.Forms.Label lblNarration;
        private System.Windows.Forms.TextBox txtNarration;
        private System.Windows.Forms.Label lblConsigneeCopy;
        private System.Windows.Forms.TextBox txtConsigneeCopy;
        private System.Windows.Forms.Label lblConsignorCopy;
        private System.Windows.Forms.TextBox txtConsignorCopy;
        private System.Windows.Forms.Label lblDriverCopy;
        private System.Windows.Forms.TextBox txtDriverCopy;
        private System.Windows.Forms.Label lblOfficeCopy;
        private System.Windows.Forms.TextBox txtOfficeCopy;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnS;
        private System.Windows.Forms.Button btnDelete;
        public System.Windows.Forms.Button btnPrint;
    }
}
