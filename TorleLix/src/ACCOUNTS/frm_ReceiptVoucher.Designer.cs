namespace TorleLix.ACCOUNTS
{
    partial class frm_ReceiptVoucher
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
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.txtsoudano = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.label23 = new System.Windows.Forms.Label();
            this.txtsoudadate = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.Lbl = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label13 = new System.Windows.Forms.Label();
            this.dtpVrDate = new TorleLix.DatePicker();
            this.label11 = new System.Windows.Forms.Label();
            this.txtMrNo = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblActive = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbPayMode = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtMoneyReceipt = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.Label7 = new System.Windows.Forms.Label();
            this.dtpMRDate = new TorleLix.DatePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.txtPartyName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.label21 = new System.Windows.Forms.Label();
            this.txtPartyCode = new System.Windows.Forms.TextBox();
            this.lblchno = new System.Windows.Forms.Label();
            this.txtChequeNo = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblchq = new System.Windows.Forms.Label();
            this.dtpCheqDate = new TorleLix.DatePicker();
            this.label9 = new System.Windows.Forms.Label();
            this.txtBankName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.label6 = new System.Windows.Forms.Label();
            this.txtAccLedger = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.label18 = new System.Windows.Forms.Label();
            this.txtAcLedcode = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.cmbAdjustBill = new System.Windows.Forms.ComboBox();
            this.label17 = new System.Windows.Forms.Label();
            this.txtAmount = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.LblChequePass = new System.Windows.Forms.Label();
            this.Dtchequepass = new TorleLix.DatePicker();
            this.label31 = new System.Windows.Forms.Label();
            this.txtNarration = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.grpDetails = new System.Windows.Forms.GroupBox();
            this.label25 = new System.Windows.Forms.Label();
            this.txtInvoiceNo = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.label26 = new System.Windows.Forms.Label();
            this.txtDate = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.txtBillAmount = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.label29 = new System.Windows.Forms.Label();
            this.txtoutstanding1 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.label4 = new System.Windows.Forms.Label();
            this.txtAdjustAmt = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.label5 = new System.Windows.Forms.Label();
            this.txtBalanceAmt = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.label8 = new System.Windows.Forms.Label();
            this.txtDrOb = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.txtOutstanding = new System.Windows.Forms.TextBox();
            this.LV = new System.Windows.Forms.ListView();
            this.cnt = new System.Windows.Forms.ColumnHeader();
            this.Dt = new System.Windows.Forms.ColumnHeader();
            this.InvNo = new System.Windows.Forms.ColumnHeader();
            this.billamt = new System.Windows.Forms.ColumnHeader();
            this.outamt = new System.Windows.Forms.ColumnHeader();
            this.Paidamt = new System.Windows.Forms.ColumnHeader();
            this.columnHeader14 = new System.Windows.Forms.ColumnHeader();
            this.label12 = new System.Windows.Forms.Label();
            this.txtTotal = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.label14 = new System.Windows.Forms.Label();
            this.txtBalamt = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lbllistdata = new System.Windows.Forms.Label();
            this.txtRId = new System.Windows.Forms.TextBox();
            this.dtpInvdate = new TorleLix.DatePicker();
            this.panelEx4 = new DevComponents.DotNetBar.PanelEx();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnEdit = new System.Windows.Forms.Button();
            this.btnDEL = new System.Windows.Forms.Button();
            this.btnREF = new System.Windows.Forms.Button();
            this.btnCheckPass = new System.Windows.Forms.Button();
            this.btnCLOSE = new System.Windows.Forms.Button();
            this.grp_Edit = new DevComponents.DotNetBar.PanelEx();
            this.label19 = new System.Windows.Forms.Label();
            this.txtEditMR = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.label20 = new System.Windows.Forms.Label();
            this.txtEditPartyName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.LvParty = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.lvwInvDetails = new System.Windows.Forms.ListView();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
            this.PayRecceiptLV = new System.Windows.Forms.ListView();
            this.columnHeader10 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader11 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader12 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader13 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader15 = new System.Windows.Forms.ColumnHeader();
            this.lvwitem = new System.Windows.Forms.ListView();
            this.code = new System.Windows.Forms.ColumnHeader();
            this.MRNO = new System.Windows.Forms.ColumnHeader();
            this.MRDate = new System.Windows.Forms.ColumnHeader();
            this.partyName = new System.Windows.Forms.ColumnHeader();
            this.BankNam = new System.Windows.Forms.ColumnHeader();
            this.Amt = new System.Windows.Forms.ColumnHeader();
            this.sts = new System.Windows.Forms.ColumnHeader();
            this.lvwBank = new System.Windows.Forms.ListView();
            this.cn = new System.Windows.Forms.ColumnHeader();
            this.bankn = new System.Windows.Forms.ColumnHeader();
            this.lvChq = new System.Windows.Forms.ListView();
            this.Id = new System.Windows.Forms.ColumnHeader();
            this.chqno = new System.Windows.Forms.ColumnHeader();
            this.Bnknme = new System.Windows.Forms.ColumnHeader();
            this.panelEx2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.grpDetails.SuspendLayout();
            this.panelEx4.SuspendLayout();
            this.grp_Edit.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelEx2
            // 
            this.panelEx2.Controls.Add(this.labelX4);
            this.panelEx2.Controls.Add(this.labelX2);
            this.panelEx2.Controls.Add(this.txtsoudano);
            this.panelEx2.Controls.Add(this.label23);
            this.panelEx2.Controls.Add(this.txtsoudadate);
            this.panelEx2.Controls.Add(this.Lbl);
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx2.Location = new System.Drawing.Point(0, 0);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(1040, 36);
            this.panelEx2.TabIndex = 5;
            // 
            // labelX4
            // 
            this.labelX4.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX4.Location = new System.Drawing.Point(10, 8);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(300, 20);
            this.labelX4.Text = "Receipt Voucher - B2B";
            // 
            // labelX2
            // 
            this.labelX2.Location = new System.Drawing.Point(560, 10);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(80, 16);
            this.labelX2.Text = "Last MR No";
            this.labelX2.Click += new System.EventHandler(this.labelX2_Click);
            // 
            // txtsoudano
            // 
            this.txtsoudano.BackColor = System.Drawing.Color.White;
            this.txtsoudano.Location = new System.Drawing.Point(645, 8);
            this.txtsoudano.Name = "txtsoudano";
            this.txtsoudano.ReadOnly = true;
            this.txtsoudano.Size = new System.Drawing.Size(110, 20);
            this.txtsoudano.TabIndex = 0;
            this.txtsoudano.TabStop = false;
            // 
            // label23
            // 
            this.label23.Location = new System.Drawing.Point(765, 10);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(35, 16);
            this.label23.Text = "Date";
            // 
            // txtsoudadate
            // 
            this.txtsoudadate.BackColor = System.Drawing.Color.White;
            this.txtsoudadate.Location = new System.Drawing.Point(805, 8);
            this.txtsoudadate.Name = "txtsoudadate";
            this.txtsoudadate.ReadOnly = true;
            this.txtsoudadate.Size = new System.Drawing.Size(150, 20);
            this.txtsoudadate.TabIndex = 1;
            this.txtsoudadate.TabStop = false;
            // 
            // Lbl
            // 
            this.Lbl.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Lbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lbl.Location = new System.Drawing.Point(1010, 8);
            this.Lbl.Name = "Lbl";
            this.Lbl.Size = new System.Drawing.Size(22, 20);
            this.Lbl.Text = "X";
            this.Lbl.Click += new System.EventHandler(this.Lbl_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label13);
            this.panel1.Controls.Add(this.dtpVrDate);
            this.panel1.Controls.Add(this.label11);
            this.panel1.Controls.Add(this.txtMrNo);
            this.panel1.Controls.Add(this.lblActive);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.cmbPayMode);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.txtMoneyReceipt);
            this.panel1.Controls.Add(this.Label7);
            this.panel1.Controls.Add(this.dtpMRDate);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.txtPartyName);
            this.panel1.Controls.Add(this.label21);
            this.panel1.Controls.Add(this.txtPartyCode);
            this.panel1.Controls.Add(this.lblchno);
            this.panel1.Controls.Add(this.txtChequeNo);
            this.panel1.Controls.Add(this.lblchq);
            this.panel1.Controls.Add(this.dtpCheqDate);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.txtBankName);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.txtAccLedger);
            this.panel1.Controls.Add(this.label18);
            this.panel1.Controls.Add(this.txtAcLedcode);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.cmbAdjustBill);
            this.panel1.Controls.Add(this.label17);
            this.panel1.Controls.Add(this.txtAmount);
            this.panel1.Controls.Add(this.LblChequePass);
            this.panel1.Controls.Add(this.Dtchequepass);
            this.panel1.Controls.Add(this.label31);
            this.panel1.Controls.Add(this.txtNarration);
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Location = new System.Drawing.Point(10, 42);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1020, 150);
            this.panel1.TabIndex = 0;
            this.panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(8, 12);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(95, 16);
            this.label13.Text = "Voucher Date";
            // 
            // dtpVrDate
            // 
            this.dtpVrDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpVrDate.Location = new System.Drawing.Point(105, 8);
            this.dtpVrDate.Name = "dtpVrDate";
            this.dtpVrDate.Size = new System.Drawing.Size(200, 20);
            this.dtpVrDate.TabIndex = 0;
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(8, 40);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(95, 16);
            this.label11.Text = "MR No";
            // 
            // txtMrNo
            // 
            this.txtMrNo.BackColor = System.Drawing.Color.White;
            this.txtMrNo.Location = new System.Drawing.Point(105, 36);
            this.txtMrNo.Name = "txtMrNo";
            this.txtMrNo.Size = new System.Drawing.Size(120, 20);
            this.txtMrNo.TabIndex = 1;
            this.txtMrNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMrNo_KeyPress);
            this.txtMrNo.Enter += new System.EventHandler(this.txtMrNo_Enter);
            this.txtMrNo.Leave += new System.EventHandler(this.txtMrNo_Leave);
            // 
            // lblActive
            // 
            this.lblActive.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblActive.ForeColor = System.Drawing.Color.Maroon;
            this.lblActive.Location = new System.Drawing.Point(232, 40);
            this.lblActive.Name = "lblActive";
            this.lblActive.Size = new System.Drawing.Size(73, 16);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(8, 68);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(95, 16);
            this.label3.Text = "Pay Mode";
            // 
            // cmbPayMode
            // 
            this.cmbPayMode.Items.AddRange(new object[] {
            "CASH",
            "CHEQUE/DD",
            "RTGS/NEFT",
            "TRANSFER",
            "CHEQUE",
            "RTGS"});
            this.cmbPayMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPayMode.FormattingEnabled = true;
            this.cmbPayMode.Location = new System.Drawing.Point(105, 64);
            this.cmbPayMode.Name = "cmbPayMode";
            this.cmbPayMode.Size = new System.Drawing.Size(200, 21);
            this.cmbPayMode.TabIndex = 2;
            this.cmbPayMode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbPayMode_KeyPress);
            this.cmbPayMode.SelectedIndexChanged += new System.EventHandler(this.cmbPayMode_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(8, 96);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(95, 16);
            this.label2.Text = "Money Receipt";
            // 
            // txtMoneyReceipt
            // 
            this.txtMoneyReceipt.BackColor = System.Drawing.Color.White;
            this.txtMoneyReceipt.Location = new System.Drawing.Point(105, 92);
            this.txtMoneyReceipt.Name = "txtMoneyReceipt";
            this.txtMoneyReceipt.Size = new System.Drawing.Size(200, 20);
            this.txtMoneyReceipt.TabIndex = 3;
            this.txtMoneyReceipt.WatermarkText = "Money Receipt No";
            this.txtMoneyReceipt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMoneyReceipt_KeyPress);
            this.txtMoneyReceipt.Enter += new System.EventHandler(this.txtMoneyReceipt_Enter);
            this.txtMoneyReceipt.Leave += new System.EventHandler(this.txtMoneyReceipt_Leave);
            // 
            // Label7
            // 
            this.Label7.Location = new System.Drawing.Point(8, 124);
            this.Label7.Name = "Label7";
            this.Label7.Size = new System.Drawing.Size(95, 16);
            this.Label7.Text = "MR Date";
            // 
            // dtpMRDate
            // 
            this.dtpMRDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpMRDate.Location = new System.Drawing.Point(105, 120);
            this.dtpMRDate.Name = "dtpMRDate";
            this.dtpMRDate.Size = new System.Drawing.Size(200, 20);
            this.dtpMRDate.TabIndex = 4;
            this.dtpMRDate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dtpMRDate_KeyPress);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(330, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(95, 16);
            this.label1.Text = "Party Name";
            // 
            // txtPartyName
            // 
            this.txtPartyName.BackColor = System.Drawing.Color.White;
            this.txtPartyName.Location = new System.Drawing.Point(425, 8);
            this.txtPartyName.Name = "txtPartyName";
            this.txtPartyName.Size = new System.Drawing.Size(170, 20);
            this.txtPartyName.TabIndex = 5;
            this.txtPartyName.Tag = "Party Name";
            this.txtPartyName.WatermarkText = "Party Name, Enter to search";
            this.txtPartyName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPartyName_KeyPress);
            this.txtPartyName.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtPartyName_KeyUp);
            this.txtPartyName.Enter += new System.EventHandler(this.txtPartyName_Enter);
            this.txtPartyName.Leave += new System.EventHandler(this.txtPartyName_Leave);
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(598, 12);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(32, 16);
            this.label21.Text = "Code";
            // 
            // txtPartyCode
            // 
            this.txtPartyCode.Location = new System.Drawing.Point(630, 8);
            this.txtPartyCode.Name = "txtPartyCode";
            this.txtPartyCode.ReadOnly = true;
            this.txtPartyCode.Size = new System.Drawing.Size(60, 20);
            this.txtPartyCode.TabIndex = 6;
            this.txtPartyCode.TabStop = false;
            this.txtPartyCode.Tag = "Party Code";
            // 
            // lblchno
            // 
            this.lblchno.Location = new System.Drawing.Point(330, 40);
            this.lblchno.Name = "lblchno";
            this.lblchno.Size = new System.Drawing.Size(95, 16);
            this.lblchno.Text = "Cheque No";
            // 
            // txtChequeNo
            // 
            this.txtChequeNo.BackColor = System.Drawing.Color.White;
            this.txtChequeNo.Location = new System.Drawing.Point(425, 36);
            this.txtChequeNo.Name = "txtChequeNo";
            this.txtChequeNo.Size = new System.Drawing.Size(200, 20);
            this.txtChequeNo.TabIndex = 7;
            this.txtChequeNo.WatermarkText = "Cheque/DD No";
            this.txtChequeNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtChequeNo_KeyPress);
            this.txtChequeNo.Enter += new System.EventHandler(this.txtChequeNo_Enter);
            this.txtChequeNo.Leave += new System.EventHandler(this.txtChequeNo_Leave);
            // 
            // lblchq
            // 
            this.lblchq.Location = new System.Drawing.Point(330, 68);
            this.lblchq.Name = "lblchq";
            this.lblchq.Size = new System.Drawing.Size(95, 16);
            this.lblchq.Text = "Cheque Date";
            // 
            // dtpCheqDate
            // 
            this.dtpCheqDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpCheqDate.Location = new System.Drawing.Point(425, 64);
            this.dtpCheqDate.Name = "dtpCheqDate";
            this.dtpCheqDate.Size = new System.Drawing.Size(200, 20);
            this.dtpCheqDate.TabIndex = 8;
            this.dtpCheqDate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dtpCheqDate_KeyPress);
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(330, 96);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(95, 16);
            this.label9.Text = "Bank Name";
            // 
            // txtBankName
            // 
            this.txtBankName.BackColor = System.Drawing.Color.White;
            this.txtBankName.Location = new System.Drawing.Point(425, 92);
            this.txtBankName.Name = "txtBankName";
            this.txtBankName.Size = new System.Drawing.Size(200, 20);
            this.txtBankName.TabIndex = 9;
            this.txtBankName.WatermarkText = "Bank Name, Enter to search";
            this.txtBankName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBankName_KeyPress);
            this.txtBankName.Enter += new System.EventHandler(this.txtBankName_Enter);
            this.txtBankName.Leave += new System.EventHandler(this.txtBankName_Leave);
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(330, 124);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(95, 16);
            this.label6.Text = "A/c Ledger";
            // 
            // txtAccLedger
            // 
            this.txtAccLedger.BackColor = System.Drawing.Color.White;
            this.txtAccLedger.Location = new System.Drawing.Point(425, 120);
            this.txtAccLedger.Name = "txtAccLedger";
            this.txtAccLedger.Size = new System.Drawing.Size(170, 20);
            this.txtAccLedger.TabIndex = 10;
            this.txtAccLedger.Tag = "Account Ledger";
            this.txtAccLedger.WatermarkText = "Ledger Name, Enter to search";
            this.txtAccLedger.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtAccLedger_KeyPress);
            this.txtAccLedger.Enter += new System.EventHandler(this.txtAccLedger_Enter);
            this.txtAccLedger.Leave += new System.EventHandler(this.txtAccLedger_Leave);
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(598, 124);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(32, 16);
            this.label18.Text = "Code";
            // 
            // txtAcLedcode
            // 
            this.txtAcLedcode.Location = new System.Drawing.Point(630, 120);
            this.txtAcLedcode.Name = "txtAcLedcode";
            this.txtAcLedcode.ReadOnly = true;
            this.txtAcLedcode.Size = new System.Drawing.Size(60, 20);
            this.txtAcLedcode.TabIndex = 11;
            this.txtAcLedcode.TabStop = false;
            this.txtAcLedcode.Tag = "Ledger Code";
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(710, 12);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(88, 16);
            this.label10.Text = "Adjust Bill";
            // 
            // cmbAdjustBill
            // 
            this.cmbAdjustBill.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.cmbAdjustBill.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAdjustBill.FormattingEnabled = true;
            this.cmbAdjustBill.Location = new System.Drawing.Point(800, 8);
            this.cmbAdjustBill.Name = "cmbAdjustBill";
            this.cmbAdjustBill.Size = new System.Drawing.Size(205, 21);
            this.cmbAdjustBill.TabIndex = 12;
            this.cmbAdjustBill.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbAdjustBill_KeyPress);
            this.cmbAdjustBill.SelectedIndexChanged += new System.EventHandler(this.cmbAdjustBill_SelectedIndexChanged);
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(710, 40);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(88, 16);
            this.label17.Text = "Amount";
            // 
            // txtAmount
            // 
            this.txtAmount.BackColor = System.Drawing.Color.White;
            this.txtAmount.Location = new System.Drawing.Point(800, 36);
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.Size = new System.Drawing.Size(205, 20);
            this.txtAmount.TabIndex = 13;
            this.txtAmount.Tag = "Amount";
            this.txtAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAmount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtAmount_KeyPress);
            this.txtAmount.Enter += new System.EventHandler(this.txtAmount_Enter);
            this.txtAmount.Leave += new System.EventHandler(this.txtAmount_Leave);
            // 
            // LblChequePass
            // 
            this.LblChequePass.Location = new System.Drawing.Point(710, 68);
            this.LblChequePass.Name = "LblChequePass";
            this.LblChequePass.Size = new System.Drawing.Size(88, 16);
            this.LblChequePass.Text = "Pass On";
            this.LblChequePass.Visible = false;
            // 
            // Dtchequepass
            // 
            this.Dtchequepass.CustomFormat = "dd/MM/yyyy";
            this.Dtchequepass.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.Dtchequepass.Location = new System.Drawing.Point(800, 64);
            this.Dtchequepass.Name = "Dtchequepass";
            this.Dtchequepass.Size = new System.Drawing.Size(205, 20);
            this.Dtchequepass.TabIndex = 14;
            this.Dtchequepass.Visible = false;
            // 
            // label31
            // 
            this.label31.Location = new System.Drawing.Point(710, 96);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(88, 16);
            this.label31.Text = "Narration";
            // 
            // txtNarration
            // 
            this.txtNarration.BackColor = System.Drawing.Color.White;
            this.txtNarration.Location = new System.Drawing.Point(800, 92);
            this.txtNarration.Multiline = true;
            this.txtNarration.Name = "txtNarration";
            this.txtNarration.Size = new System.Drawing.Size(205, 48);
            this.txtNarration.TabIndex = 15;
            this.txtNarration.Enter += new System.EventHandler(this.txtNarration_Enter);
            this.txtNarration.Leave += new System.EventHandler(this.txtNarration_Leave);
            // 
            // grpDetails
            // 
            this.grpDetails.Controls.Add(this.label25);
            this.grpDetails.Controls.Add(this.txtInvoiceNo);
            this.grpDetails.Controls.Add(this.label26);
            this.grpDetails.Controls.Add(this.txtDate);
            this.grpDetails.Controls.Add(this.label15);
            this.grpDetails.Controls.Add(this.txtBillAmount);
            this.grpDetails.Controls.Add(this.label29);
            this.grpDetails.Controls.Add(this.txtoutstanding1);
            this.grpDetails.Controls.Add(this.label4);
            this.grpDetails.Controls.Add(this.txtAdjustAmt);
            this.grpDetails.Controls.Add(this.label5);
            this.grpDetails.Controls.Add(this.txtBalanceAmt);
            this.grpDetails.Controls.Add(this.label8);
            this.grpDetails.Controls.Add(this.txtDrOb);
            this.grpDetails.Controls.Add(this.label16);
            this.grpDetails.Controls.Add(this.txtOutstanding);
            this.grpDetails.Controls.Add(this.LV);
            this.grpDetails.Location = new System.Drawing.Point(10, 196);
            this.grpDetails.Name = "grpDetails";
            this.grpDetails.Size = new System.Drawing.Size(1020, 322);
            this.grpDetails.TabIndex = 1;
            this.grpDetails.TabStop = false;
            this.grpDetails.Text = "Bill Details";
            this.grpDetails.Enter += new System.EventHandler(this.grpDetails_Enter);
            // 
            // label25
            // 
            this.label25.Location = new System.Drawing.Point(10, 18);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(130, 16);
            this.label25.Text = "Invoice No";
            // 
            // txtInvoiceNo
            // 
            this.txtInvoiceNo.BackColor = System.Drawing.Color.White;
            this.txtInvoiceNo.Location = new System.Drawing.Point(10, 36);
            this.txtInvoiceNo.Name = "txtInvoiceNo";
            this.txtInvoiceNo.Size = new System.Drawing.Size(130, 20);
            this.txtInvoiceNo.TabIndex = 0;
            this.txtInvoiceNo.Tag = "Invoice No";
            this.txtInvoiceNo.WatermarkText = "Enter to list, NA = on account";
            this.txtInvoiceNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtInvoiceNo_KeyPress);
            this.txtInvoiceNo.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtInvoiceNo_KeyUp);
            this.txtInvoiceNo.Enter += new System.EventHandler(this.txtInvoiceNo_Enter);
            this.txtInvoiceNo.Leave += new System.EventHandler(this.txtInvoiceNo_Leave);
            // 
            // label26
            // 
            this.label26.Location = new System.Drawing.Point(145, 18);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(95, 16);
            this.label26.Text = "Invoice Date";
            // 
            // txtDate
            // 
            this.txtDate.Location = new System.Drawing.Point(145, 36);
            this.txtDate.Name = "txtDate";
            this.txtDate.ReadOnly = true;
            this.txtDate.Size = new System.Drawing.Size(95, 20);
            this.txtDate.TabIndex = 1;
            this.txtDate.TabStop = false;
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(245, 18);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(110, 16);
            this.label15.Text = "Bill Amount";
            // 
            // txtBillAmount
            // 
            this.txtBillAmount.BackColor = System.Drawing.Color.White;
            this.txtBillAmount.Location = new System.Drawing.Point(245, 36);
            this.txtBillAmount.Name = "txtBillAmount";
            this.txtBillAmount.Size = new System.Drawing.Size(110, 20);
            this.txtBillAmount.TabIndex = 2;
            this.txtBillAmount.Tag = "Bill Amount";
            this.txtBillAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBillAmount.Enter += new System.EventHandler(this.txtBillAmount_Enter);
            // 
            // label29
            // 
            this.label29.Location = new System.Drawing.Point(360, 18);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(110, 16);
            this.label29.Text = "Outstanding";
            // 
            // txtoutstanding1
            // 
            this.txtoutstanding1.BackColor = System.Drawing.Color.White;
            this.txtoutstanding1.Location = new System.Drawing.Point(360, 36);
            this.txtoutstanding1.Name = "txtoutstanding1";
            this.txtoutstanding1.ReadOnly = true;
            this.txtoutstanding1.Size = new System.Drawing.Size(110, 20);
            this.txtoutstanding1.TabIndex = 3;
            this.txtoutstanding1.TabStop = false;
            this.txtoutstanding1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(475, 18);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(110, 16);
            this.label4.Text = "Adjust Amount";
            // 
            // txtAdjustAmt
            // 
            this.txtAdjustAmt.BackColor = System.Drawing.Color.White;
            this.txtAdjustAmt.Location = new System.Drawing.Point(475, 36);
            this.txtAdjustAmt.Name = "txtAdjustAmt";
            this.txtAdjustAmt.Size = new System.Drawing.Size(110, 20);
            this.txtAdjustAmt.TabIndex = 4;
            this.txtAdjustAmt.Tag = "Adjust Amount";
            this.txtAdjustAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAdjustAmt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtAdjustAmt_KeyPress);
            this.txtAdjustAmt.Enter += new System.EventHandler(this.txtAdjustAmt_Enter);
            this.txtAdjustAmt.Leave += new System.EventHandler(this.txtAdjustAmt_Leave);
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(590, 18);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(110, 16);
            this.label5.Text = "Balance";
            // 
            // txtBalanceAmt
            // 
            this.txtBalanceAmt.BackColor = System.Drawing.Color.White;
            this.txtBalanceAmt.Location = new System.Drawing.Point(590, 36);
            this.txtBalanceAmt.Name = "txtBalanceAmt";
            this.txtBalanceAmt.ReadOnly = true;
            this.txtBalanceAmt.Size = new System.Drawing.Size(110, 20);
            this.txtBalanceAmt.TabIndex = 5;
            this.txtBalanceAmt.TabStop = false;
            this.txtBalanceAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(760, 18);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(100, 16);
            this.label8.Text = "Opening Bal.";
            // 
            // txtDrOb
            // 
            this.txtDrOb.Location = new System.Drawing.Point(760, 36);
            this.txtDrOb.Name = "txtDrOb";
            this.txtDrOb.ReadOnly = true;
            this.txtDrOb.Size = new System.Drawing.Size(100, 20);
            this.txtDrOb.TabIndex = 6;
            this.txtDrOb.TabStop = false;
            this.txtDrOb.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(865, 18);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(100, 16);
            this.label16.Text = "OB Outstanding";
            // 
            // txtOutstanding
            // 
            this.txtOutstanding.Location = new System.Drawing.Point(865, 36);
            this.txtOutstanding.Name = "txtOutstanding";
            this.txtOutstanding.ReadOnly = true;
            this.txtOutstanding.Size = new System.Drawing.Size(100, 20);
            this.txtOutstanding.TabIndex = 7;
            this.txtOutstanding.TabStop = false;
            this.txtOutstanding.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // LV
            // 
            this.LV.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.cnt,
            this.Dt,
            this.InvNo,
            this.billamt,
            this.outamt,
            this.Paidamt,
            this.columnHeader14});
            this.LV.FullRowSelect = true;
            this.LV.GridLines = true;
            this.LV.HideSelection = false;
            this.LV.Location = new System.Drawing.Point(10, 64);
            this.LV.Name = "LV";
            this.LV.Size = new System.Drawing.Size(1000, 248);
            this.LV.TabIndex = 8;
            this.LV.UseCompatibleStateImageBehavior = false;
            this.LV.View = System.Windows.Forms.View.Details;
            this.LV.DoubleClick += new System.EventHandler(this.LV_DoubleClick);
            this.LV.KeyUp += new System.Windows.Forms.KeyEventHandler(this.LV_KeyUp);
            // 
            // cnt
            // 
            this.cnt.Text = "Sl";
            this.cnt.Width = 40;
            // 
            // Dt
            // 
            this.Dt.Text = "Invoice Date";
            this.Dt.Width = 110;
            // 
            // InvNo
            // 
            this.InvNo.Text = "Invoice No";
            this.InvNo.Width = 160;
            // 
            // billamt
            // 
            this.billamt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.billamt.Text = "Bill Amount";
            this.billamt.Width = 130;
            // 
            // outamt
            // 
            this.outamt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.outamt.Text = "Outstanding";
            this.outamt.Width = 130;
            // 
            // Paidamt
            // 
            this.Paidamt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.Paidamt.Text = "Adjusted";
            this.Paidamt.Width = 130;
            // 
            // columnHeader14
            // 
            this.columnHeader14.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader14.Text = "Balance";
            this.columnHeader14.Width = 130;
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(10, 531);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(100, 16);
            this.label12.Text = "Total Adjusted";
            // 
            // txtTotal
            // 
            this.txtTotal.BackColor = System.Drawing.Color.White;
            this.txtTotal.Location = new System.Drawing.Point(110, 528);
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.ReadOnly = true;
            this.txtTotal.Size = new System.Drawing.Size(120, 20);
            this.txtTotal.TabIndex = 2;
            this.txtTotal.TabStop = false;
            this.txtTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(250, 531);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(100, 16);
            this.label14.Text = "Balance Amount";
            // 
            // txtBalamt
            // 
            this.txtBalamt.BackColor = System.Drawing.Color.White;
            this.txtBalamt.Location = new System.Drawing.Point(355, 528);
            this.txtBalamt.Name = "txtBalamt";
            this.txtBalamt.ReadOnly = true;
            this.txtBalamt.Size = new System.Drawing.Size(120, 20);
            this.txtBalamt.TabIndex = 3;
            this.txtBalamt.TabStop = false;
            this.txtBalamt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lbllistdata
            // 
            this.lbllistdata.Location = new System.Drawing.Point(490, 531);
            this.lbllistdata.Name = "lbllistdata";
            this.lbllistdata.Size = new System.Drawing.Size(100, 16);
            this.lbllistdata.Visible = false;
            // 
            // txtRId
            // 
            this.txtRId.Location = new System.Drawing.Point(600, 528);
            this.txtRId.Name = "txtRId";
            this.txtRId.Size = new System.Drawing.Size(60, 20);
            this.txtRId.TabIndex = 6;
            this.txtRId.TabStop = false;
            this.txtRId.Visible = false;
            this.txtRId.TextChanged += new System.EventHandler(this.txtRId_TextChanged);
            // 
            // dtpInvdate
            // 
            this.dtpInvdate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpInvdate.Location = new System.Drawing.Point(670, 528);
            this.dtpInvdate.Name = "dtpInvdate";
            this.dtpInvdate.Size = new System.Drawing.Size(100, 20);
            this.dtpInvdate.TabIndex = 7;
            this.dtpInvdate.TabStop = false;
            this.dtpInvdate.Visible = false;
            // 
            // panelEx4
            // 
            this.panelEx4.Controls.Add(this.btnSave);
            this.panelEx4.Controls.Add(this.btnEdit);
            this.panelEx4.Controls.Add(this.btnDEL);
            this.panelEx4.Controls.Add(this.btnREF);
            this.panelEx4.Controls.Add(this.btnCheckPass);
            this.panelEx4.Controls.Add(this.btnCLOSE);
            this.panelEx4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx4.Location = new System.Drawing.Point(0, 588);
            this.panelEx4.Name = "panelEx4";
            this.panelEx4.Size = new System.Drawing.Size(1040, 52);
            this.panelEx4.TabIndex = 4;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(10, 11);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(100, 30);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "&Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Location = new System.Drawing.Point(118, 11);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(100, 30);
            this.btnEdit.TabIndex = 1;
            this.btnEdit.Text = "&Edit";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnDEL
            // 
            this.btnDEL.Enabled = false;
            this.btnDEL.Location = new System.Drawing.Point(226, 11);
            this.btnDEL.Name = "btnDEL";
            this.btnDEL.Size = new System.Drawing.Size(100, 30);
            this.btnDEL.TabIndex = 2;
            this.btnDEL.Text = "&Delete";
            // 
            // btnREF
            // 
            this.btnREF.Location = new System.Drawing.Point(334, 11);
            this.btnREF.Name = "btnREF";
            this.btnREF.Size = new System.Drawing.Size(100, 30);
            this.btnREF.TabIndex = 3;
            this.btnREF.Text = "&Refresh";
            this.btnREF.Click += new System.EventHandler(this.btnREF_Click);
            // 
            // btnCheckPass
            // 
            this.btnCheckPass.Location = new System.Drawing.Point(442, 11);
            this.btnCheckPass.Name = "btnCheckPass";
            this.btnCheckPass.Size = new System.Drawing.Size(130, 30);
            this.btnCheckPass.TabIndex = 4;
            this.btnCheckPass.Text = "Cheque Pass &List";
            this.btnCheckPass.Click += new System.EventHandler(this.btnCheckPass_Click);
            // 
            // btnCLOSE
            // 
            this.btnCLOSE.Location = new System.Drawing.Point(930, 11);
            this.btnCLOSE.Name = "btnCLOSE";
            this.btnCLOSE.Size = new System.Drawing.Size(100, 30);
            this.btnCLOSE.TabIndex = 5;
            this.btnCLOSE.Text = "&Close";
            this.btnCLOSE.Click += new System.EventHandler(this.btnCLOSE_Click);
            // 
            // grp_Edit
            // 
            this.grp_Edit.Controls.Add(this.label19);
            this.grp_Edit.Controls.Add(this.txtEditMR);
            this.grp_Edit.Controls.Add(this.label20);
            this.grp_Edit.Controls.Add(this.txtEditPartyName);
            this.grp_Edit.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.grp_Edit.Location = new System.Drawing.Point(650, 430);
            this.grp_Edit.Name = "grp_Edit";
            this.grp_Edit.Size = new System.Drawing.Size(377, 42);
            this.grp_Edit.TabIndex = 6;
            this.grp_Edit.Visible = false;
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(6, 13);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(45, 16);
            this.label19.Text = "MR No";
            // 
            // txtEditMR
            // 
            this.txtEditMR.BackColor = System.Drawing.Color.White;
            this.txtEditMR.Location = new System.Drawing.Point(52, 10);
            this.txtEditMR.Name = "txtEditMR";
            this.txtEditMR.Size = new System.Drawing.Size(110, 20);
            this.txtEditMR.TabIndex = 0;
            this.txtEditMR.WatermarkText = "MR No, Enter to search";
            this.txtEditMR.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtEditMR_KeyPress);
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(170, 13);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(45, 16);
            this.label20.Text = "Party";
            // 
            // txtEditPartyName
            // 
            this.txtEditPartyName.BackColor = System.Drawing.Color.White;
            this.txtEditPartyName.Location = new System.Drawing.Point(215, 10);
            this.txtEditPartyName.Name = "txtEditPartyName";
            this.txtEditPartyName.Size = new System.Drawing.Size(150, 20);
            this.txtEditPartyName.TabIndex = 1;
            this.txtEditPartyName.TextChanged += new System.EventHandler(this.txtEditPartyName_TextChanged);
            // 
            // LvParty
            // 
            this.LvParty.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4});
            this.LvParty.FullRowSelect = true;
            this.LvParty.GridLines = true;
            this.LvParty.HideSelection = false;
            this.LvParty.Location = new System.Drawing.Point(503, 402);
            this.LvParty.Name = "LvParty";
            this.LvParty.Size = new System.Drawing.Size(216, 190);
            this.LvParty.TabIndex = 7;
            this.LvParty.UseCompatibleStateImageBehavior = false;
            this.LvParty.View = System.Windows.Forms.View.Details;
            this.LvParty.Visible = false;
            this.LvParty.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LvParty_KeyPress);
            this.LvParty.KeyUp += new System.Windows.Forms.KeyEventHandler(this.LvParty_KeyUp);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "";
            this.columnHeader1.Width = 0;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Code";
            this.columnHeader2.Width = 60;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Party Name";
            this.columnHeader3.Width = 150;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Address";
            this.columnHeader4.Width = 150;
            // 
            // lvwInvDetails
            // 
            this.lvwInvDetails.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader5,
            this.columnHeader6,
            this.columnHeader7,
            this.columnHeader8,
            this.columnHeader9});
            this.lvwInvDetails.FullRowSelect = true;
            this.lvwInvDetails.GridLines = true;
            this.lvwInvDetails.HideSelection = false;
            this.lvwInvDetails.Location = new System.Drawing.Point(546, 320);
            this.lvwInvDetails.Name = "lvwInvDetails";
            this.lvwInvDetails.Size = new System.Drawing.Size(199, 204);
            this.lvwInvDetails.TabIndex = 8;
            this.lvwInvDetails.UseCompatibleStateImageBehavior = false;
            this.lvwInvDetails.View = System.Windows.Forms.View.Details;
            this.lvwInvDetails.Visible = false;
            this.lvwInvDetails.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.lvwInvDetails_KeyPress);
            this.lvwInvDetails.KeyUp += new System.Windows.Forms.KeyEventHandler(this.lvwInvDetails_KeyUp);
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Sl";
            this.columnHeader5.Width = 30;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Invoice No";
            this.columnHeader6.Width = 90;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "Date";
            this.columnHeader7.Width = 75;
            // 
            // columnHeader8
            // 
            this.columnHeader8.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader8.Text = "Bill Amount";
            this.columnHeader8.Width = 80;
            // 
            // columnHeader9
            // 
            this.columnHeader9.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader9.Text = "Outstanding";
            this.columnHeader9.Width = 80;
            // 
            // PayRecceiptLV
            // 
            this.PayRecceiptLV.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader10,
            this.columnHeader11,
            this.columnHeader12,
            this.columnHeader13,
            this.columnHeader15});
            this.PayRecceiptLV.FullRowSelect = true;
            this.PayRecceiptLV.GridLines = true;
            this.PayRecceiptLV.HideSelection = false;
            this.PayRecceiptLV.Location = new System.Drawing.Point(650, 474);
            this.PayRecceiptLV.Name = "PayRecceiptLV";
            this.PayRecceiptLV.Size = new System.Drawing.Size(377, 130);
            this.PayRecceiptLV.TabIndex = 9;
            this.PayRecceiptLV.UseCompatibleStateImageBehavior = false;
            this.PayRecceiptLV.View = System.Windows.Forms.View.Details;
            this.PayRecceiptLV.Visible = false;
            this.PayRecceiptLV.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.PayRecceiptLV_KeyPress);
            // 
            // columnHeader10
            // 
            this.columnHeader10.Text = "";
            this.columnHeader10.Width = 0;
            // 
            // columnHeader11
            // 
            this.columnHeader11.Text = "R Id";
            this.columnHeader11.Width = 50;
            // 
            // columnHeader12
            // 
            this.columnHeader12.Text = "MR No";
            this.columnHeader12.Width = 90;
            // 
            // columnHeader13
            // 
            this.columnHeader13.Text = "Date";
            this.columnHeader13.Width = 90;
            // 
            // columnHeader15
            // 
            this.columnHeader15.Text = "Party Name";
            this.columnHeader15.Width = 140;
            // 
            // lvwitem
            // 
            this.lvwitem.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.code,
            this.MRNO,
            this.MRDate,
            this.partyName,
            this.BankNam,
            this.Amt,
            this.sts});
            this.lvwitem.FullRowSelect = true;
            this.lvwitem.GridLines = true;
            this.lvwitem.HideSelection = false;
            this.lvwitem.Location = new System.Drawing.Point(310, 262);
            this.lvwitem.Name = "lvwitem";
            this.lvwitem.Size = new System.Drawing.Size(720, 250);
            this.lvwitem.TabIndex = 10;
            this.lvwitem.UseCompatibleStateImageBehavior = false;
            this.lvwitem.View = System.Windows.Forms.View.Details;
            this.lvwitem.Visible = false;
            // 
            // code
            // 
            this.code.Text = "Sl";
            this.code.Width = 35;
            // 
            // MRNO
            // 
            this.MRNO.Text = "MR No";
            this.MRNO.Width = 90;
            // 
            // MRDate
            // 
            this.MRDate.Text = "MR Date";
            this.MRDate.Width = 85;
            // 
            // partyName
            // 
            this.partyName.Text = "Party Name";
            this.partyName.Width = 180;
            // 
            // BankNam
            // 
            this.BankNam.Text = "Ledger Name";
            this.BankNam.Width = 160;
            // 
            // Amt
            // 
            this.Amt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.Amt.Text = "Amount";
            this.Amt.Width = 90;
            // 
            // sts
            // 
            this.sts.Text = "Status";
            this.sts.Width = 55;
            // 
            // lvwBank
            // 
            this.lvwBank.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.cn,
            this.bankn});
            this.lvwBank.FullRowSelect = true;
            this.lvwBank.GridLines = true;
            this.lvwBank.HideSelection = false;
            this.lvwBank.Location = new System.Drawing.Point(435, 176);
            this.lvwBank.Name = "lvwBank";
            this.lvwBank.Size = new System.Drawing.Size(200, 150);
            this.lvwBank.TabIndex = 11;
            this.lvwBank.UseCompatibleStateImageBehavior = false;
            this.lvwBank.View = System.Windows.Forms.View.Details;
            this.lvwBank.Visible = false;
            // 
            // cn
            // 
            this.cn.Text = "Code";
            this.cn.Width = 50;
            // 
            // bankn
            // 
            this.bankn.Text = "Bank Name";
            this.bankn.Width = 145;
            // 
            // lvChq
            // 
            this.lvChq.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.Id,
            this.chqno,
            this.Bnknme});
            this.lvChq.FullRowSelect = true;
            this.lvChq.GridLines = true;
            this.lvChq.HideSelection = false;
            this.lvChq.Location = new System.Drawing.Point(435, 120);
            this.lvChq.Name = "lvChq";
            this.lvChq.Size = new System.Drawing.Size(250, 150);
            this.lvChq.TabIndex = 12;
            this.lvChq.UseCompatibleStateImageBehavior = false;
            this.lvChq.View = System.Windows.Forms.View.Details;
            this.lvChq.Visible = false;
            // 
            // Id
            // 
            this.Id.Text = "Id";
            this.Id.Width = 40;
            // 
            // chqno
            // 
            this.chqno.Text = "Cheque No";
            this.chqno.Width = 100;
            // 
            // Bnknme
            // 
            this.Bnknme.Text = "Bank Name";
            this.Bnknme.Width = 105;
            // 
            // frm_ReceiptVoucher
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1040, 640);
            this.Controls.Add(this.grp_Edit);
            this.Controls.Add(this.PayRecceiptLV);
            this.Controls.Add(this.LvParty);
            this.Controls.Add(this.lvwInvDetails);
            this.Controls.Add(this.lvwitem);
            this.Controls.Add(this.lvwBank);
            this.Controls.Add(this.lvChq);
            this.Controls.Add(this.panelEx2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.grpDetails);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.txtTotal);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.txtBalamt);
            this.Controls.Add(this.lbllistdata);
            this.Controls.Add(this.txtRId);
            this.Controls.Add(this.dtpInvdate);
            this.Controls.Add(this.panelEx4);
            this.Name = "frm_ReceiptVoucher";
            this.Text = "Receipt Voucher - B2B";
            this.Load += new System.EventHandler(this.frm_ReceiptVoucher_Load);
            this.panelEx2.ResumeLayout(false);
            this.panelEx2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.grpDetails.ResumeLayout(false);
            this.grpDetails.PerformLayout();
            this.panelEx4.ResumeLayout(false);
            this.panelEx4.PerformLayout();
            this.grp_Edit.ResumeLayout(false);
            this.grp_Edit.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevComponents.DotNetBar.LabelX labelX2;
        private System.Windows.Forms.Label Lbl;
        private System.Windows.Forms.Label label18;
    }
}
