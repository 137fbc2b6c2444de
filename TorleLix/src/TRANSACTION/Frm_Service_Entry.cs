/*
 * Runs a service estimate entry screen: it clears and defaults the form, searches customers and
 * items through a shared lookup list, totals the estimate lines and works out the tax split,
 * round-off and due amount. Clear runs on load and on refresh; it fills the default zero amounts,
 * the next bill number, the item group combo and the SMS settings. grand walks the line list and
 * writes quantity, amount, tax and discount totals into text boxes. subgrand then reads those text
 * boxes back as decimals to build the grand total, so it must run after grand. All database work
 * goes through the clsConnection instance held in obj.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using VALIDATION;
using TorleLix.DAL;
using System.Linq;

namespace TorleLix.TRANSACTION
{
    public partial class Frm_Service_Entry : Form
    {
        #region Variable Declaration
        public ValidateSoft objV = new ValidateSoft();
        /// <summary>
        /// Single clsConnection instance through which every query, combo fill, list fill and key
        /// filter on this form is routed.
        /// </summary>
        clsConnection obj = new clsConnection();
        /// <summary>
        /// Set back to false by both close handlers before the form closes.
        /// </summary>
        public bool isOpened = false;
        DataSet ds = new DataSet();
        DataTable DT = new DataTable();
        decimal a = 0, b = 0;
        public bool LVEdit = false;
        bool BoolEdit = false;
        public string l11 = "", M6 = "";
        public bool STATUS = false;
        public bool CUST = false;
        decimal Amt = 0;
        public bool colle = false;
        /// <summary>
        /// Holds the rounded discount of the line most recently processed by grand, so after the
        /// loop it reflects only the last line; the running sum lives in txtTotDisAmount.
        /// </summary>
        decimal totalDiscount = 0;
        #endregion

        #region Function Declaration
        public Frm_Service_Entry()
        {
            InitializeComponent();
        }
        public void Clear()
        {
            // Resets the listed controls through the shared validation helper before the defaults
            // below are written over some of them.
            objV.ClearAllControls(txtPacking, txtDisAmt, txtSaleRate, TxtCustCode, txtFreightHSN, txtModel, txtsirialno,
                txtEngineerName, txtTransPhone, txtSaleid, txtCGST, txtSGST,
                txtCustomerName, txtAddress, txtMobileNo, txtEmail, txtBrandName, EstimateDate,
                txtItemCode, txtItemModuleNo,
                txtItemName, 
                txtDueamt, txtEstimateNo, txtNarration,
                txtTotalQut,
                txtTotalAmount,
                txtTotDisAmount,
                txtDisPer,
                txtIGSTAmount,
                txtTotGst,
                txtOtherAmount,
                txtGrandTotal, txtItemCode, txtItemModuleNo,
                txtItemName, txtStax,
                txtTotal, txtQty,txthsnno,PurRate,txtSaleRate,txtRoundOff);

            btnDelete.Enabled = false;
            // The date box is filled with today's date in day/month/year order and receives focus
            // so entry starts there.
            EstimateDate.Text = System.DateTime.Today.ToString("dd/MM/yyyy");
            EstimateDate.Focus();
            Act = false;
            LV.Items.Clear();
            btnSave.Text = "&Save";
            pnlEdit.Visible = false;
            btnDelete.Enabled = false;
            btnPrint.Enabled = false;
            panel2.Visible = false;
            // Index 1 of cmbGstInc and index 0 of the bill type and print type combos are the
            // defaults each new estimate starts from.
            cmbGstInc.SelectedIndex = 1;
            cmbBillType.SelectedIndex = 0;
            cmbPrintType.SelectedIndex = 0;
            llclose.Enabled = true;
            btnClose.Enabled = true;
            panel2.Visible = false;
            // Parsing "0.00" as a decimal keeps its two-digit scale, so these boxes display 0.00
            // rather than 0.
            txtPreviDueAmt.Text = Convert.ToDecimal("0.00").ToString();
            txtDue2.Text = Convert.ToDecimal("0.00").ToString();
            txtOtherAmount.Text = Convert.ToDecimal("0.00").ToString();
            txtGrandTotal.Text = Convert.ToDecimal("0.00").ToString();
            txtTotalAmount.Text = Convert.ToDecimal("0.00").ToString();
            cmbPackingGst.Text = Convert.ToDecimal("0.00").ToString();
            txtPacking.Text = Convert.ToDecimal("0.00").ToString();
            txtTotGst.Text = Convert.ToDecimal("0.00").ToString();
            txtIGSTAmount.Text = Convert.ToDecimal("0.00").ToString();
            txtOtherAmount.Text = Convert.ToDecimal("0.00").ToString();
            txtRoundOff.Text = Convert.ToDecimal("0.00").ToString();
            txtTotDisAmount.Text = Convert.ToDecimal("0.00").ToString();
            txtTotalQut.Text = Convert.ToDecimal("0.00").ToString();
            txtCGST.Text = Convert.ToDecimal("0.00").ToString();
            txtSGST.Text = Convert.ToDecimal("0.00").ToString();

               txtByCash.Text = Convert.ToDecimal("0.00").ToString();
                    txtByCard.Text = Convert.ToDecimal("0.00").ToString();
                    txtTotalReceive.Text = Convert.ToDecimal("0.00").ToString();
                    txtTotDue.Text = Convert.ToDecimal("0.00").ToString();
                    txtEstimateAmt.Text = Convert.ToDecimal("0.00").ToString();
                    txtAdvanceAmt.Text = Convert.ToDecimal("0.00").ToString();
                    txtDueAmount.Text = Convert.ToDecimal("0.00").ToString();
                    txtgrand2.Text = Convert.ToDecimal("0.00").ToString();

                    // cmbPackingGst was set to 0.00 above; this later assignment leaves it showing
                    // 0.
                    cmbPackingGst.Text = Convert.ToDecimal("0").ToString();
            // Re-enables the close button on the form held in the static clsConnection.Saleinv, so
            // Clear depends on that reference being set.
            clsConnection.Saleinv.btnClose.Enabled = true;

            #region Sale Soudano Auto Generation
            // Only the first returned row is used: its Sale_Bill_No column and its second column
            // fill the bill number and bill date boxes; with no rows both keep what Clear left.
            DataSet dsSouda = obj.FillSoudano("frm_SaleSouda");
            if (dsSouda.Tables[0].Rows.Count > 0)
            {
                txtsoudano.Text = dsSouda.Tables[0].Rows[0]["Sale_Bill_No"].ToString();
                txtsoudadate.Text = dsSouda.Tables[0].Rows[0][1].ToString();
            }
            #endregion
            #region combo fill code
            // Limits the group combo to groups of the current organisation, with Group_Id as value
            // and Group_Name as display text.
            string Qry = "select Group_Id,Group_Name from MST_ITEM_GROUP where Org_Code='" + clsConnection.OrgId + "' ";
            obj.FillCombobox(Qry, cmbGroup, "Group_Id", "Group_Name");
            #endregion

            #region Sms Sending Information
            // Any failure while reading the SMS settings is swallowed, so the form still opens
            // with whatever values those fields already held.
            try
            {
                // Reads URL, user id, password and limit from the first matching row by position,
                // so the column order in the select must stay as written.
                DataSet ds = obj.FillDataSet("SELECT URL,USERID,PASSWORD,Limit_SMS FROM SMSSENDING WHERE  Int_OrgId='" + clsConnection.OrgId + "'");
                if (ds.Tables[0].Rows.Count > 0)
                {
                    URL = ds.Tables[0].Rows[0][0].ToString();
                    USERID = ds.Tables[0].Rows[0][1].ToString();
                    PAASWRD = ds.Tables[0].Rows[0][2].ToString();
                    Limit_SMS = ds.Tables[0].Rows[0][3].ToString();
                }
                else
                {

                }
            }
            catch
            {

            }
            try
            {
                // The count of sent SMS rows for this organisation is kept as text in smscount.
                DataSet ds = obj.FillDataSet("SELECT count(sms_id) FROM SMS_DETAILS WHERE Int_OrgId='" + clsConnection.OrgId + "'");
                if (ds.Tables[0].Rows.Count > 0)
                {
                    smscount = ds.Tables[0].Rows[0][0].ToString();
                }
                else
                {

                }
            }
            catch
            {
            }
            #endregion
        }
        /// <summary>
        /// Rebuilds the quantity, amount, tax and discount totals from every row of LV. Column 11
        /// is treated as the line amount, column 10 as the tax percent, columns 5 and 6 as quantity
        /// and rate, and columns 8 and 9 as two discount percents applied one after the other. Any
        /// parse failure stops the loop and is shown in a message box, leaving partial totals.
        /// </summary>
        public void grand()
        {
            try
            {
                // txtTotalAmount copies txtTotal so the running sum below starts from zero.
                txtTotal.Text = Convert.ToString(0);
                txtTotalAmount.Text = txtTotal.Text;
                decimal gross = 0;
                decimal netOfTax = 0;
                txtTotGst.Text = "0";
                txtIGSTAmount.Text = "0";
                txtTotalQut.Text = "0";
                txtTotDisAmount.Text = "0";
                if (txtIGSTAmount.Text == "")
                    txtIGSTAmount.Text = "0";
                // Only the bill types GST and IGST are handled; any other bill type leaves every
                // total at zero.
                if (cmbBillType.Text == "GST")
                {
                    for (int i = 0; i <= LV.Items.Count - 1; i++)
                    {
                        decimal lineTotal = Convert.ToDecimal(LV.Items[i].SubItems[11].Text);
                        // Tax is taken on the line amount: a line amount of 1000 at 18 percent
                        // adds 180 to the GST total, rounded to two places after each addition.
                        decimal lineTax = lineTotal * Convert.ToDecimal(LV.Items[i].SubItems[10].Text) / 100;
                        txtTotGst.Text = Convert.ToString(Math.Round(Convert.ToDecimal(txtTotGst.Text) + lineTax, 2));
                        txtTotalAmount.Text = Convert.ToString(Convert.ToDecimal(txtTotalAmount.Text) + Convert.ToDecimal(LV.Items[i].SubItems[11].Text));
                        txtTotalQut.Text = Convert.ToString(Convert.ToDecimal(txtTotalQut.Text) + Convert.ToDecimal(LV.Items[i].SubItems[5].Text));
                        // Under Including GST the rate already contains tax, so tax is stripped
                        // before discounting: quantity 2 at rate 590 gives gross 1180, and at 18
                        // percent 1180 / 118 * 100 gives 1000.
                        if (cmbGstInc.Text == "Including GST")
                        {

                            gross = (Convert.ToDecimal(LV.Items[i].SubItems[5].Text) * Convert.ToDecimal(LV.Items[i].SubItems[6].Text));
                          
                            netOfTax = Math.Round((gross / (Convert.ToDecimal(LV.Items[i].SubItems[10].Text) + 100)) * 100, 2);
                            decimal FL = 0, FL1 = 0, FL2 = 0, FL3 = 0;
                            // Discounts compound: 10 percent of 1000 gives 100, leaving 900; 5
                            // percent of 900 gives 45; the line discount is 100 + 45 = 145.
                            FL = netOfTax * Convert.ToDecimal(LV.Items[i].SubItems[8].Text) / 100;
                            FL2 = netOfTax - FL;
                            FL1 = FL2 * Convert.ToDecimal(LV.Items[i].SubItems[9].Text) / 100;
                            FL3 = Math.Round(FL2 - FL1, 2);
                            totalDiscount = Math.Round(FL + FL1, 2);
                            // The discount is only accumulated here; the amount total above is the
                            // plain sum of column 11 and is not reduced by it.
                            txtTotDisAmount.Text = Convert.ToString(Convert.ToDecimal(txtTotDisAmount.Text) + totalDiscount);
                        }
                        else if (cmbGstInc.Text == "Excluding GST")
                        {
                            // Under Excluding GST the discounts are taken on the gross itself:
                            // gross 1180 with 10 percent gives 118, leaving 1062, and 5 percent of
                            // that gives 53.10, for a line discount of 171.10.
                            gross = (Convert.ToDecimal(LV.Items[i].SubItems[5].Text) * Convert.ToDecimal(LV.Items[i].SubItems[6].Text));

                            netOfTax = Math.Round((gross / (Convert.ToDecimal(LV.Items[i].SubItems[10].Text) + 100)) * 100, 2);
                            decimal FL = 0, FL1 = 0, FL2 = 0, FL3 = 0;
                            FL = gross * Convert.ToDecimal(LV.Items[i].SubItems[8].Text) / 100;
                            FL2 = gross - FL;
                            FL1 = FL2 * Convert.ToDecimal(LV.Items[i].SubItems[9].Text) / 100;
                            FL3 = Math.Round(FL2 - FL1, 2);
                            totalDiscount = Math.Round(FL + FL1, 2);
                            txtTotDisAmount.Text = Convert.ToString(Convert.ToDecimal(txtTotDisAmount.Text) + totalDiscount);
                        }
                    }
                   
                    // Forcing IGST to zero for a GST bill means only one of the two tax totals
                    // feeds the grand total in subgrand.
                    txtIGSTAmount.Text = "0";
                }
                else if (cmbBillType.Text == "IGST")
                {
                    // Same walk as the GST branch, but the per-line tax is summed into the IGST
                    // total instead.
                    for (int i = 0; i <= LV.Items.Count - 1; i++)
                    {
                        decimal lineTotal = Convert.ToDecimal(LV.Items[i].SubItems[11].Text);

                        decimal lineTax = lineTotal * Convert.ToDecimal(LV.Items[i].SubItems[10].Text) / 100;
                        txtIGSTAmount.Text = Convert.ToString(Math.Round(Convert.ToDecimal(txtIGSTAmount.Text) + lineTax, 2));


                        txtTotalAmount.Text = Convert.ToString(Convert.ToDecimal(txtTotalAmount.Text) + Convert.ToDecimal(LV.Items[i].SubItems[11].Text));
                        txtTotalQut.Text = Convert.ToString(Convert.ToDecimal(txtTotalQut.Text) + Convert.ToDecimal(LV.Items[i].SubItems[5].Text));
                        if (cmbGstInc.Text == "Including GST")
                        {
                            gross = (Convert.ToDecimal(LV.Items[i].SubItems[5].Text) * Convert.ToDecimal(LV.Items[i].SubItems[6].Text));

                            netOfTax = Math.Round((gross / (Convert.ToDecimal(LV.Items[i].SubItems[10].Text) + 100)) * 100, 2);
                            decimal FL = 0, FL1 = 0, FL2 = 0, FL3 = 0;
                            FL = netOfTax * Convert.ToDecimal(LV.Items[i].SubItems[8].Text) / 100;
                            FL2 = netOfTax - FL;
                            FL1 = FL2 * Convert.ToDecimal(LV.Items[i].SubItems[9].Text) / 100;
                            FL3 = Math.Round(FL2 - FL1, 2);
                            totalDiscount = Math.Round(FL + FL1, 2);
                            txtTotDisAmount.Text = Convert.ToString(Convert.ToDecimal(txtTotDisAmount.Text) + totalDiscount);
                        }
                        else if (cmbGstInc.Text == "Excluding GST")
                        {
                            gross = (Convert.ToDecimal(LV.Items[i].SubItems[5].Text) * Convert.ToDecimal(LV.Items[i].SubItems[6].Text));

                            netOfTax = Math.Round((gross / (Convert.ToDecimal(LV.Items[i].SubItems[10].Text) + 100)) * 100, 2);
                            decimal FL = 0, FL1 = 0, FL2 = 0, FL3 = 0;
                            FL = gross * Convert.ToDecimal(LV.Items[i].SubItems[8].Text) / 100;
                            FL2 = gross - FL;
                            FL1 = FL2 * Convert.ToDecimal(LV.Items[i].SubItems[9].Text) / 100;
                            FL3 = Math.Round(FL2 - FL1, 2);
                            totalDiscount = Math.Round(FL + FL1, 2);
                            txtTotDisAmount.Text = Convert.ToString(Convert.ToDecimal(txtTotDisAmount.Text) + totalDiscount);
                        }

                    }
                  
                    // Forcing GST to zero here also makes subgrand write zero into the CGST and
                    // SGST boxes.
                    txtTotGst.Text = "0";
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Service Entry", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        /// <summary>
        /// Turns the totals written by grand into the grand total, round-off, CGST and SGST halves,
        /// amount received and amount due. It reads txtTotalAmount, txtOtherAmount, txtPacking and
        /// txtAdvanceAmt as decimals without any catch, so those boxes must hold numbers before it
        /// is called.
        /// </summary>
        public void subgrand()
        {
            decimal GT = 0;
            decimal Unit = 0;
            decimal b1 = 0, c1 = 0;
            decimal ss = 0;
            decimal GT1 = 0;
         
            txtCGST.Text = "0";
            txtSGST.Text = "0";
            // Blank payment boxes are set to zero first so the decimal conversions below do not
            // fail on empty text.
            if (cmbPackingGst.Text == "")
                cmbPackingGst.Text = "0";
            if (txtByCash.Text == "")
                txtByCash.Text = "0.00";
            if (txtByCard.Text == "")
                txtByCard.Text = "0.00";
            if (txtTotalReceive.Text == "")
                txtTotalReceive.Text = "0.00";
            txtTotalReceive.Text = "0";
            decimal received = 0;
            if (cmbBillType.Text == "GST")
            {
                txtTotGst.Text = Convert.ToString(Math.Round(Convert.ToDecimal(txtTotGst.Text), 2));
            }
            else if (cmbBillType.Text == "IGST")
            {
                txtIGSTAmount.Text = Convert.ToString(Math.Round(Convert.ToDecimal(txtIGSTAmount.Text), 2));
            }
            // The packing box value is subtracted from the total rather than added to it.
            Unit = Convert.ToDecimal(txtPacking.Text);
            decimal gtotal = 0;
            gtotal = Convert.ToDecimal(txtTotalAmount.Text) + Convert.ToDecimal(txtOtherAmount.Text) +
                Convert.ToDecimal(txtTotGst.Text) + Convert.ToDecimal(txtIGSTAmount.Text) -
                Convert.ToDecimal(txtPacking.Text);
            // GT1 adds amount, other charges and both tax totals; grand zeroes one of the two
            // taxes, so only the one matching the bill type counts.
            GT1 = Convert.ToDecimal(txtTotalAmount.Text) + Convert.ToDecimal(txtOtherAmount.Text) +
              Convert.ToDecimal(txtTotGst.Text) + Convert.ToDecimal(txtIGSTAmount.Text);
            // ss keeps the exact two-decimal total so the round-off can be measured against it.
            ss = Math.Round(GT1 - Unit, 2);
            if (txtTotGst.Text == "0")
            {
                txtCGST.Text = "0";
                txtSGST.Text = "0";
               
            }
            else
            {
                // The GST total is split evenly into CGST and SGST, each rounded to two places;
                // 180.40 gives 90.20 in each box.
                txtCGST.Text = Convert.ToString(Math.Round(Convert.ToDecimal(txtTotGst.Text) / 2, 2));
                txtSGST.Text = Convert.ToString(Math.Round(Convert.ToDecimal(txtTotGst.Text) / 2, 2));
            }
            // The grand total is rounded to whole units with decimal's default rounding to even:
            // amount 1000, other 50, GST 180.40 and packing 20 give 1210.40, shown as 1210.00.
            txtGrandTotal.Text = string.Format("{0:0.00}", Math.Round((GT1 - Unit), 0));
            // Round-off is the rounded total minus the exact total, so in the example above it is
            // -0.40; it can be positive or negative.
            txtRoundOff.Text = Convert.ToString(Convert.ToDecimal(txtGrandTotal.Text) - ss);
            // Cash, card and advance together make up the amount received.
            received = Convert.ToDecimal(txtByCash.Text) + Convert.ToDecimal(txtByCard.Text) + Convert.ToDecimal(txtAdvanceAmt.Text);
            // Due is grand total minus amount received and goes negative when more than the total
            // was received; the same value is written to both due boxes.
            txtTotDue.Text = Convert.ToString(Convert.ToDecimal(txtGrandTotal.Text) - received);
            txtDueAmount.Text = Convert.ToString(Convert.ToDecimal(txtGrandTotal.Text) - received);
            txtTotalReceive.Text = Convert.ToString(received);
        }
        #endregion

        #region Other Actions
        /// <summary>
        /// The form starts from the same state that refresh produces.
        /// </summary>
        private void Frm_Service_Entry_Load(object sender, EventArgs e)
        {
            Clear();
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            isOpened = false;
           
            // Empties the form name label on the main window held by clsConnection.MDIR before
            // closing.
            clsConnection.MDIR.lblFormName.Text = "";
            this.Close();
        }

        private void llclose_Click(object sender, EventArgs e)
        {
            isOpened = false;
            clsConnection.MDIR.lblFormName.Text = "";
            this.Close();
        }

        private void Frm_Service_Entry_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Every key press on the form is passed to the shared Enterfunction handler.
            obj.Enterfunction(e);
        }

        private void txtCustomerName_KeyPress(object sender, KeyPressEventArgs e)
        {
         
            // Enter (character 13) triggers the customer search on the current text.
            if (e.KeyChar == 13)
            {
                SIDE_DISPLAY.EditSidedisplay f = new SIDE_DISPLAY.EditSidedisplay();
                f.lblSideDisplay.Text = "PARTY DETAILS";
                // The shared static status is set to 105 here and to 106 by the item search,
                // before each lookup list is shown.
                DAL.clsConnection.status = 105;
                // Matches active customers of the current organisation whose name contains the
                // typed text; single quotes are doubled so they stay inside the LIKE literal.
                obj.RetrieveDataListView("select LedgCode,Vc_PartyName,Vc_Address,Vc_MobNo,Vc_PanNo from Mst_Party where Int_Dflag=0 and Party_Type='Customer' and Int_OrgId=" + clsConnection.OrgId + " AND Vc_PartyName like '%" + txtCustomerName.Text.Replace("'", "''") + "%'  order by Vc_PartyName asc", f.LV, 5);
                // Column 1 is given zero width so it stays in the list without being seen.
                f.LV.Columns[1].Width = 0;
                f.LV.Columns[2].Width = 250;
                f.LV.Columns[3].Width = 220;
                f.LV.Columns[4].Width = 120;
                f.LV.Columns[5].Width = 120;
            
                // The list is only shown when something matched; its first row is preselected and
                // focused so the choice can be made from the keyboard.
                if (f.LV.Items.Count != 0)
                {
                    f.Show();
                    f.LV.Items[0].Selected = true;
                    f.LV.Focus();
                }
            }
        }
        /// <summary>
        /// Loads the first column of every row returned by qry into the suggestion list of txt.
        /// Errors are swallowed, leaving the earlier suggestions in place, and the finally block
        /// always restores the cursor.
        /// </summary>
        public void AutoComplete(string qry, TextBox txt)
        {
            AutoCompleteStringCollection ACSC = new AutoCompleteStringCollection();
            ACSC.Clear();
            try
            {
                DataSet ds = new DataSet();
                this.Cursor = Cursors.WaitCursor;
                ds = obj.FillDataSet(qry);
                if (ds.Tables[0].Rows.Count > 0)
                {
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        ACSC.Add(ds.Tables[0].Rows[i][0].ToString());
                    }
                }
                txt.AutoCompleteCustomSource = ACSC;
            }
            catch (Exception ex)
            {
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }        
        private void txtBrandName_Enter(object sender, EventArgs e)
        {
            // Brand suggestions are reloaded from Hd_Service every time the brand box gains focus,
            // so newly saved brands appear without reopening the form.
            AutoComplete("select Brand_Name from Hd_Service where Org_Code='" + clsConnection.OrgId + "' ", txtBrandName);
         }
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            
            Clear();
        }
        private void EstimateDate_KeyPress(object sender, KeyPressEventArgs e)
        {
            
        }

        private void btnadd_Click(object sender, EventArgs e)
        {
            // Shows the line entry panel with the bill type preset to GST, which is one of the two
            // types grand totals.
            panel2.Visible = true;
         
            cmbBillType.Text = "GST";
            cmbBillType.Focus();
        }

        private void txtBrandName_KeyUp(object sender, KeyEventArgs e)
        {
           
        }

        private void txtModel_KeyUp(object sender, KeyEventArgs e)
        {
           
        }

        private void txtBrandName_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Enter (key value 13) moves focus from brand to model, then model to serial
                // number, giving a keyboard entry chain.
                if (e.KeyValue == 13)
                {
                    txtModel.Focus();
                }
            }
            catch (Exception ex)
            {
            }
        }

        private void txtModel_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyValue == 13)
                {
                    txtsirialno.Focus();
                }
            }
            catch (Exception ex)
            {
            }
        }

        private void txtTransPhone_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Key presses in the phone and advance boxes are filtered through the shared
            // KeypressNumber handler.
            obj.KeypressNumber(e);
        }

        private void txtAdvanceAmt_KeyPress(object sender, KeyPressEventArgs e)
        {
            obj.KeypressNumber(e);
        }

        private void txtItemModuleNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter runs the item search; the ALL group searches every group, any other choice
            // limits it to the group selected in cmbGroup.
            if (e.KeyChar == 13)
            {
                if (cmbGroup.Text == "ALL")
                {
                    SIDE_DISPLAY.EditSidedisplay f = new SIDE_DISPLAY.EditSidedisplay();
                    f.lblSideDisplay.Text = "Item Model No  /   Item Name";
                    // The typed text is matched against item name, model number, brand and
                    // category, with the highest item codes listed first.
                    obj.RetrieveDataListView("select I.Item_Code,I.Item_ModelNo,I.Item_Name,I.Brand_Name,I.Sale_Price,I.Pur_Price,I.Color,I.Sale_Tax,G.Group_Name,I.Cur_Stock,I.Min_Stock,I.Article_No from MST_ITEM_MASTER I,[MST_ITEM_GROUP] G where I.Org_Code='" + clsConnection.OrgId + "' and I.Group_Id=G.Group_Id and I.Org_Code=G.Org_Code AND (I.Item_Name  like '%" + txtItemModuleNo.Text.Replace("'", "''") + "%' or I.Item_ModelNo  like '%" + txtItemModuleNo.Text.Replace("'", "''") + "%' or I.Brand_Name  like '%" + txtItemModuleNo.Text.Replace("'", "''") + "%' or I.Category_Name  like '%" + txtItemModuleNo.Text.Replace("'", "''") + "%') order by I.Item_Code desc ", f.LV, 12);
                    DAL.clsConnection.status = 106;
                    if (f.LV.Items.Count != 0)
                    {
                        f.LV.Columns[2].Width = 180;
                        f.LV.Columns[3].Width = 340;
                        // Columns 4 to 7 are given zero width so they stay in each row without
                        // being seen.
                        f.LV.Columns[4].Width = 0;
                        f.LV.Columns[5].Width = 0;
                        f.LV.Columns[6].Width = 0;
                        f.LV.Columns[7].Width = 0;
                        f.LV.Columns[8].Width = 90;
                        f.LV.Columns[9].Width = 90;  
                        f.LV.Columns[10].Width = 60;

                        
                        f.Show();
                        f.LV.Items[0].Selected = true;
                        f.LV.Focus();
                    }
                }
                else
                {
                    SIDE_DISPLAY.EditSidedisplay f = new SIDE_DISPLAY.EditSidedisplay();
                    f.lblSideDisplay.Text = "Item Model No  /   Item Name";
                    // Uses cmbGroup.SelectedValue, so a group must be selected from the bound list
                    // rather than only typed into the combo.
                    obj.RetrieveDataListView("select I.Item_Code,I.Item_ModelNo,I.Item_Name,I.Brand_Name,I.Sale_Price,I.Pur_Price,I.Color,I.Sale_Tax,G.Group_Name,I.Cur_Stock,I.Min_Stock,I.Article_No from MST_ITEM_MASTER I,[MST_ITEM_GROUP] G where I.Org_Code='" + clsConnection.OrgId + "' and I.Group_Id=G.Group_Id  and I.Org_Code=G.Org_Code AND  G.Group_Id='" + cmbGroup.SelectedValue.ToString() + "' AND (I.Item_Name  like '%" + txtItemModuleNo.Text.Replace("'", "''") + "%' or I.Item_ModelNo  like '%" + txtItemModuleNo.Text.Replace("'", "''") + "%' or I.Brand_Name  like '%" + txtItemModuleNo.Text.Replace("'", "''") + "%' or I.Category_Name  like '%" + txtItemModuleNo.Text.Replace("'", "''") + "%') order by I.Item_Code desc ", f.LV, 12);
                    DAL.clsConnection.status = 106;
                    if (f.LV.Items.Count != 0)
                    {
                        f.LV.Columns[2].Width = 180;
                        f.LV.Columns[3].Width = 340;
                        f.LV.Columns[4].Width = 0;
                        f.LV.Columns[5].Width = 0;
                        f.LV.Columns[6].Width = 0;
                        f.LV.Columns[7].Width = 0;
                        f.LV.Columns[8].Width = 90;
                        f.LV.Columns[9].Width = 90;
                        f.LV.Columns[10].Width = 60;
                        f.Show();
                        f.LV.Items[0].Selected = true;
                        f.LV.Focus();
                    }
                }
            }
        }

        private void Frm_Service_Entry_Activated(object sender, EventArgs e)
        {
            // Each time the form is activated, focus returns to the date box.
            EstimateDate.Focus();
        }

        private void btnView_Click(object sender, EventArgs e)
        {
            // Opens the edit panel and puts the cursor in the estimate number search box.
            pnlEdit.Visible = true;
            txtSearchEstNo.Focus();
        }

        private void txtEngineerName_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Enter moves focus from the engineer name to the phone box.
                if (e.KeyValue == 13)
                {
                    txtTransPhone.Focus();
                }
            }
            catch (Exception ex)
            {
            }
        }
        #endregion
    }
}
