/*
 * Drives the lookups, checks, record loading, printing and driver entry of the despatch entry
 * screen. Each lookup works the same way on Enter: it sets the shared DAL.clsConnection.status,
 * fills the list of a new EditSidedisplay pop-up from a query and shows it with the first row
 * selected. The pop-up's branch for that status then writes the picked row back into this form.
 * Leave handlers check a typed value against a master table and send the cursor back when it is
 * not found. Typing a despatch number loads a saved despatch into update mode, and a driver panel
 * saves a new driver, with an optional uploaded licence copy, straight into the despatch.
 */
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Security.Cryptography;
using DevComponents.DotNetBar;
using TorleLix.REPORT;
using CrystalDecisions.CrystalReports.Engine;


namespace TorleLix.TRANSACTION
{
    public partial class Frm_DespatchEntry : Form
    {
        /// <summary>
        /// Doubles each single quote so typed text stays inside the quoted SQL literal it is joined
        /// into, for example O'Neil becomes O''Neil; null comes back as null.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }

        private void txtOriginPlace_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only Enter, char 13, opens the pick-list; any other key just types into the box.
            if (e.KeyChar == (char)13)
            {
                TorleLix.SIDE_DISPLAY.EditSidedisplay EG = new SIDE_DISPLAY.EditSidedisplay();
                EG.lblSideDisplay.Text = "ORIGIN DETAILS";
                // Set before the list is filled. The origin and destination lookups share 29, whose
                // pop-up branch fills both places from the picked route.
                DAL.clsConnection.status = 29;
                // With a destination already filled, only routes ending at exactly that
                // destination are listed; otherwise every route whose origin contains the typed
                // text is listed. Empty typed text gives LIKE '%%', which matches every origin.
                if (txtDestPlace.Text != "")
                {
                    obj.RetrieveDataListView("SELECT F_Id,OriginFrom,Destination,Dec_Rate_vehicle FROM FREIGHT_SETUP WHERE Dflag=0 AND Int_OrgId=" + DAL.clsConnection.OrgId + " AND Destination='" + SqlText(txtDestPlace.Text) + "' AND OriginFrom like '%" + SqlText(txtOriginPlace.Text) + "%'", EG.LV, 4);
                }
                else
                {
                    obj.RetrieveDataListView("SELECT F_Id,OriginFrom,Destination,Dec_Rate_vehicle FROM FREIGHT_SETUP WHERE Dflag=0 AND Int_OrgId=" + DAL.clsConnection.OrgId + " AND OriginFrom like '%" + SqlText(txtOriginPlace.Text) + "%'", EG.LV, 4);
                }
                // Column 1 gets zero width, so its value stays in each row but is not shown; the
                // place and rate columns get fixed widths.
                EG.LV.Columns[1].Width = 0;
                EG.LV.Columns[2].Width = 150;
                EG.LV.Columns[3].Width = 150;
                EG.LV.Columns[4].Width = 120;
                // No matching route means no pop-up at all, only the message, and the box keeps
                // what was typed.
                if (EG.LV.Items.Count != 0)
                {
                    EG.Show();
                    EG.LV.Items[0].Selected = true;
                    EG.LV.Focus();
                }
                else
                {
                    MessageBox.Show("Invalid Origin Place.....", "Despatch", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        private void txtDestPlace_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                TorleLix.SIDE_DISPLAY.EditSidedisplay EG = new SIDE_DISPLAY.EditSidedisplay();
                EG.lblSideDisplay.Text = "DESTNATION DETAILS";
                DAL.clsConnection.status = 29;
                // Mirror of the origin lookup: a filled origin restricts the list to routes
                // starting exactly there.
                if (txtOriginPlace.Text != "")
                {
                    // Destination comes before OriginFrom here, the reverse of the origin lookup's
                    // order, while the shared status 29 is still used.
                    obj.RetrieveDataListView("SELECT F_Id,Destination,OriginFrom,Dec_Rate_vehicle FROM FREIGHT_SETUP WHERE Dflag=0 AND Int_OrgId=" + DAL.clsConnection.OrgId + " AND OriginFrom='" + SqlText(txtOriginPlace.Text) + "' AND Destination like '%" + SqlText(txtDestPlace.Text) + "%'", EG.LV, 4);
                }
                else
                {
                    obj.RetrieveDataListView("SELECT F_Id,Destination,OriginFrom,Dec_Rate_vehicle FROM FREIGHT_SETUP WHERE Dflag=0 AND Int_OrgId=" + DAL.clsConnection.OrgId + " AND Destination like '%" + SqlText(txtDestPlace.Text) + "%'", EG.LV, 4);
                }
                EG.LV.Columns[1].Width = 0;
                EG.LV.Columns[2].Width = 150;
                EG.LV.Columns[3].Width = 150;
                EG.LV.Columns[4].Width = 120;
                if (EG.LV.Items.Count != 0)
                {
                    EG.Show();
                    EG.LV.Items[0].Selected = true;
                    EG.LV.Focus();
                }
                else
                {
                    MessageBox.Show("Invalid Origin Place.....", "Despatch", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        private void txtTruckNo_Leave(object sender, EventArgs e)
        {
            // Under Mono the main window raises Leave again on the box that still has the cursor
            // each time it is activated, as after the message below; only a real leave is checked,
            // so the message shows once. The place, driver and DL number checks do the same.
            if (txtTruckNo.Text != "" && ActiveControl != txtTruckNo)
            {
                // The number must match a Vc_V_No in Mst_Vehicle; on a miss focus returns and the
                // text is selected so the next keystrokes replace it.
                if (obj.CheckExist("Mst_Vehicle", "Vc_V_No", txtTruckNo.Text) == false)
                {
                    MessageBox.Show("Vehicle No Dosn't Exist...", "Vehicle Master", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtTruckNo.Focus();
                    txtTruckNo.SelectAll();
                }
            }
        }

        private void txtDespatchNo_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // TextChanged runs on every keystroke and on every programmatic change of the box,
                // so partial numbers simply find no row. Only an exact, non-deleted D_No loads.
                // The left join keeps a despatch with no matching owner, whose owner name then
                // comes back empty.
                ds = obj.FillDataSet("select D.D_Id,D.D_No,D.D_Date,D.Cons_No,D.V_Challan_No,D.Origin,D.OR_Address,D.OR_Contact_Name,D.OR_Contact_No,D.Destination,D.DE_Address,D.DE_Contact_Name,D.DE_Contact_No, D.Truck_No,D.Own_Id,D.Driver,VO.Vc_OwnerName,D.Dl_No,D.ExparyDate,D.Rate_Per_Ton,D.Exp_Delivery_Date,D.Total_Quantity,D.Gross_Weight,D.Net_Weight,D.VO_Ledger_Id,D.Total_Fare,D.Advance,D.Due,D.Narration,D.Payment_Voucher_No,D.LR_NO,D.LR_DATE,D.Broker_Id, D.Broker_CRs, D.Broker_Pton,D.PartyName,D.PartyAdd,D.PartyConNo,D.DeclareWt from HD_DESPATCH D left join Mst_Vowner VO on D.Own_Id=VO.Int_VO_Id where D.Dflag=0 and D.D_No='" + SqlText(txtDespatchNo.Text) + "'");
                if (ds.Tables[0].Rows.Count > 0)
                {
                    // Every field is copied from the first row as text through ToString, so a NULL
                    // column shows as an empty box.
                    dtpDate.Text = ds.Tables[0].Rows[0]["D_Date"].ToString();
                    txtConsignmentNo.Text = ds.Tables[0].Rows[0]["Cons_No"].ToString();
                    txtVadaChNo.Text = ds.Tables[0].Rows[0]["V_Challan_No"].ToString();
                    txtOriginPlace.Text = ds.Tables[0].Rows[0]["Origin"].ToString();
                    txtOrAddress.Text = ds.Tables[0].Rows[0]["OR_Address"].ToString();
                    txtOrContactPerName.Text = ds.Tables[0].Rows[0]["OR_Contact_Name"].ToString();
                    txtOrContactNo.Text = ds.Tables[0].Rows[0]["OR_Contact_No"].ToString();
                    txtDestPlace.Text = ds.Tables[0].Rows[0]["Destination"].ToString();
                    txtDestAddrress.Text = ds.Tables[0].Rows[0]["DE_Address"].ToString();
                    txtDestContPerName.Text = ds.Tables[0].Rows[0]["DE_Contact_Name"].ToString();
                    txtDestConNo.Text = ds.Tables[0].Rows[0]["DE_Contact_No"].ToString();
                    txtTruckNo.Text = ds.Tables[0].Rows[0]["Truck_No"].ToString();
                    txtVOid.Text = ds.Tables[0].Rows[0]["Own_Id"].ToString();
                    txtdriver1.Text = ds.Tables[0].Rows[0]["Driver"].ToString();
                    txtvehicleowner.Text = ds.Tables[0].Rows[0]["Vc_OwnerName"].ToString();
                    txtDLno1.Text = ds.Tables[0].Rows[0]["Dl_No"].ToString();
                    DLExpDate.Text = ds.Tables[0].Rows[0]["ExparyDate"].ToString();
                    txtRateTon.Text = ds.Tables[0].Rows[0]["Rate_Per_Ton"].ToString();
                    dtpDeliveryDate.Text = ds.Tables[0].Rows[0]["Exp_Delivery_Date"].ToString();
                    txtTotalQty.Text = ds.Tables[0].Rows[0]["Total_Quantity"].ToString();
                    txtTotGrosswt.Text = ds.Tables[0].Rows[0]["Gross_Weight"].ToString();
                    txtNetWt.Text = ds.Tables[0].Rows[0]["Net_Weight"].ToString();
                    txtVOLedgerCode.Text = ds.Tables[0].Rows[0]["VO_Ledger_Id"].ToString();
                    txtTotFare.Text = ds.Tables[0].Rows[0]["Total_Fare"].ToString();
                    txtAdvAmt.Text = ds.Tables[0].Rows[0]["Advance"].ToString();
                    txtDue.Text = ds.Tables[0].Rows[0]["Due"].ToString();
                    txtNarration.Text = ds.Tables[0].Rows[0]["Narration"].ToString();
                    txtmrno.Text = ds.Tables[0].Rows[0]["Payment_Voucher_No"].ToString();
                    txtLRNo.Text = ds.Tables[0].Rows[0]["LR_NO"].ToString();
                    dtpLRdt.Text = ds.Tables[0].Rows[0]["LR_DATE"].ToString();
                    txtBrokerId.Text = ds.Tables[0].Rows[0]["Broker_Id"].ToString();
                    txtConPTon.Text = ds.Tables[0].Rows[0]["Broker_Pton"].ToString();
                    txtPartyName.Text = ds.Tables[0].Rows[0]["PartyName"].ToString();
                    txtPartyAddress.Text = ds.Tables[0].Rows[0]["PartyAdd"].ToString();
                    txtPartyConNo.Text = ds.Tables[0].Rows[0]["PartyConNo"].ToString();
                    txtdeclareWt.Text = ds.Tables[0].Rows[0]["DeclareWt"].ToString();
                    // The item lines go into LV with the invoice date in CONVERT style 101,
                    // mm/dd/yyyy, the same format the line entry below writes.
                    obj.RetrieveDataListView("select D.D_ITEMCODE,D.INV_NO,CONVERT(VARCHAR,D.INV_DATE,101),I.Item_Name,D.D_QTY,D.D_GROSS,D.D_NETWT from DT_DESPATCH D left join MST_ITEM_MASTER I ON D.D_ITEMCODE=I.Item_Code WHERE D.D_NO='" + SqlText(txtDespatchNo.Text) + "'", LV, 7);
                    // These lookups read txtTruckNo and txtBrokerId, which are filled just above
                    // from the loaded row, so they must run after those assignments.
                    txtPassingWeight.Text = obj.ExecuteScalar("select Dec_DWeight from Mst_Vehicle where Vc_V_No='" + SqlText(txtTruckNo.Text) + "'");
                    // Counts every HD_DESPATCH row carrying this truck number, the loaded despatch
                    // included.
                    txtNoofTruck.Text = obj.ExecuteScalar("select COUNT(*) from HD_DESPATCH where Truck_No='" + SqlText(txtTruckNo.Text) + "'");
                    txtBrokerName.Text = obj.ExecuteScalar("select B_Name from MST_BROKER where Dflag=0 and B_Id='" + SqlText(txtBrokerId.Text) + "'");
                    // From here the form is in update mode: the edit panel closes, Save reads
                    // "Update" and Delete is enabled.
                    pnlEdit.Visible = false;
                    btnSave.Text = "Update";
                    btnDelete.Enabled = true;
                    dtpDate.Focus();
                }
            }
            catch (Exception EX)
            { }
        }

        private void txtOriginPlace_Leave(object sender, EventArgs e)
        {
            if (txtOriginPlace.Text != "" && ActiveControl != txtOriginPlace)
            {
                // Only the origin name is checked here, against any FREIGHT_SETUP row, whatever
                // its destination.
                if (obj.CheckExist("FREIGHT_SETUP", "OriginFrom", txtOriginPlace.Text) == false)
                {
                    MessageBox.Show("Origin Place Dosn't Exist...", "Freight Setup", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtOriginPlace.Focus();
                    txtOriginPlace.SelectAll();
                }
                else
                {
                    // GenerateLRNo runs only after the origin is found, so an unknown origin never
                    // reaches it.
                    GenerateLRNo();                    
                }
            }
        }
        private void txtDestPlace_Leave(object sender, EventArgs e)
        {
            if (txtDestPlace.Text != "" && ActiveControl != txtDestPlace)
            {
                // Existence is checked on the destination alone; the rate below needs the origin
                // and destination pair.
                if (obj.CheckExist("FREIGHT_SETUP", "Destination", txtDestPlace.Text) == false)
                {
                    MessageBox.Show("Destination Place Dosn't Exist...", "Freight Setup", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtDestPlace.Focus();
                    txtDestPlace.SelectAll();
                }
                else
                {
                    // The rate is read for the exact origin and destination pair; ISNULL turns a
                    // NULL rate into 0.
                    txtRateTon.Text = obj.ExecuteScalar("select ISNULL(Dec_Rate_vehicle,0) from FREIGHT_SETUP where OriginFrom='" + SqlText(txtOriginPlace.Text) + "' and Destination='" + SqlText(txtDestPlace.Text) + "'");

                }
            }
        }

        private void txtAdvAmt_Enter(object sender, EventArgs e)
        {
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // The advance box must hold a number: Convert.ToDecimal throws on empty or non-numeric
            // text before any report window opens. The advance voucher prints only for an amount
            // above zero.
            if (Convert.ToDecimal(txtAdvAmt.Text) > 0)
            {
                TorleLix.REPORT.frm_Report reportWindow = new REPORT.frm_Report();
                // Crystal selection formula that limits the voucher report to the payment voucher
                // whose Mr_No is in txtmrno.
                string STrSel = "{HD_PAYMENT_VOUCHER.Mr_No}='" + txtmrno.Text + "'";
                RPT_ADVANCE_PAYMENT Advance = new RPT_ADVANCE_PAYMENT();
                reportWindow.rptview.ReportSource = Advance;
                Advance.RecordSelectionFormula = STrSel;
                reportWindow.Show();
            }

            // Each copy box that is filled opens its own despatch report window, with that box's
            // text passed as the Copy parameter. With all four copy boxes filled and an advance of
            // 500, five windows open.
            if (txtConsigneeCopy.Text != "")
            {
                TorleLix.REPORT.frm_Report reportWindow = new REPORT.frm_Report();
                string STrSel = "{HD_DESPATCH.D_No}='" + txtDespatchNo.Text + "'";
                REPORT.Rpt_Despatch Despatch = new REPORT.Rpt_Despatch();
                Despatch.SetParameterValue("Copy", txtConsigneeCopy.Text);
                reportWindow.rptview.ReportSource = Despatch;
                Despatch.RecordSelectionFormula = STrSel;
                reportWindow.Show();
            }


            if (txtConsignorCopy.Text != "")
            {
                TorleLix.REPORT.frm_Report reportWindow = new REPORT.frm_Report();
                string STrSel = "{HD_DESPATCH.D_No}='" + txtDespatchNo.Text + "'";
                REPORT.Rpt_Despatch Despatch = new REPORT.Rpt_Despatch();
                Despatch.SetParameterValue("Copy", txtConsignorCopy.Text);
                reportWindow.rptview.ReportSource = Despatch;
                Despatch.RecordSelectionFormula = STrSel;
                reportWindow.Show();
            }

            if (txtDriverCopy.Text != "")
            {
                TorleLix.REPORT.frm_Report reportWindow = new REPORT.frm_Report();
                string STrSel = "{HD_DESPATCH.D_No}='" + txtDespatchNo.Text + "'";
                REPORT.Rpt_Despatch Despatch = new REPORT.Rpt_Despatch();
                Despatch.SetParameterValue("Copy", txtDriverCopy.Text);
                reportWindow.rptview.ReportSource = Despatch;
                Despatch.RecordSelectionFormula = STrSel;
                reportWindow.Show();
            }

            if (txtOfficeCopy.Text != "")
            {
                TorleLix.REPORT.frm_Report reportWindow = new REPORT.frm_Report();
                string STrSel = "{HD_DESPATCH.D_No}='" + txtDespatchNo.Text + "'";
                REPORT.Rpt_Despatch Despatch = new REPORT.Rpt_Despatch();
                Despatch.SetParameterValue("Copy", txtOfficeCopy.Text);
                reportWindow.rptview.ReportSource = Despatch;
                Despatch.RecordSelectionFormula = STrSel;
                reportWindow.Show();
            }
        }



        private void txtOrContactPerName_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                TorleLix.SIDE_DISPLAY.EditSidedisplay EG = new SIDE_DISPLAY.EditSidedisplay();
                EG.lblSideDisplay.Text = "PARTY DETAILS";
                // Status 35 fills the origin contact fields; the destination contact lookup uses
                // 34 on the same kind of party row.
                DAL.clsConnection.status = 35;
                // Lists only parties whose Party_Type is 'Consignee/Consigner'. In SQL Server,
                // with the default null concatenation, a NULL office phone or mobile number leaves
                // the whole contact column NULL.
                obj.RetrieveDataListView("select Int_PartyId,Vc_PartyName,Vc_Address,Vc_PhoneOff+','+Vc_MobNo from Mst_Party where Int_Dflag=0 and Party_Type='Consignee/Consigner' and Int_OrgId=" + DAL.clsConnection.OrgId + " AND Vc_PartyName like '%" + SqlText(txtOrContactPerName.Text) + "%'  order by Vc_PartyName asc", EG.LV, 4);
                EG.LV.Columns[1].Width = 0;
                EG.LV.Columns[2].Width = 300;
                if (EG.LV.Items.Count != 0)
                {
                    EG.Show();
                    EG.LV.Items[0].Selected = true;
                    EG.LV.Focus();
                }
                else
                {
                    MessageBox.Show("Invalid Consignee Name.....", "Despatch", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        private void txtDestContPerName_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                TorleLix.SIDE_DISPLAY.EditSidedisplay EG = new SIDE_DISPLAY.EditSidedisplay();
                EG.lblSideDisplay.Text = "PARTY DETAILS";
                DAL.clsConnection.status = 34;
                // Unlike the origin contact lookup, this one applies no Party_Type filter, so
                // parties of every type are listed.
                obj.RetrieveDataListView("select Int_PartyId,Vc_PartyName,Vc_Address,Vc_PhoneOff+','+Vc_MobNo from Mst_Party where Int_Dflag=0 and Int_OrgId=" + DAL.clsConnection.OrgId + " AND Vc_PartyName like '%" + SqlText(txtDestContPerName.Text) + "%' order by Vc_PartyName asc", EG.LV, 4);
                EG.LV.Columns[1].Width = 0;
                EG.LV.Columns[2].Width = 300;
                if (EG.LV.Items.Count != 0)
                {
                    EG.Show();
                    EG.LV.Items[0].Selected = true;
                    EG.LV.Focus();
                }
                else
                {
                    MessageBox.Show("Invalid Consigner Name.....", "Despatch", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }
        private void txtdriver1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                TorleLix.SIDE_DISPLAY.EditSidedisplay EG = new SIDE_DISPLAY.EditSidedisplay();
                EG.lblSideDisplay.Text = "DRIVER DETAILS";
                DAL.clsConnection.status = 36;
                // Style 103 shows the licence expiry as dd/mm/yyyy in the list.
                obj.RetrieveDataListView("select DR_ID,D_NAME,DL_NO,convert(varchar(20),DL_EXP_DATE,103) from Mst_Driver where Dflag=0 and Int_OrgId='" + DAL.clsConnection.OrgId + "' and D_NAME like '%" + SqlText(txtdriver1.Text) + "%' order by D_NAME asc", EG.LV, 4);
                EG.LV.Columns[1].Width = 0;
                EG.LV.Columns[2].Width = 200;
                EG.LV.Columns[3].Width = 150;
                EG.LV.Columns[4].Width = 120;
                if (EG.LV.Items.Count != 0)
                {
                    EG.Show();
                    EG.LV.Items[0].Selected = true;
                    EG.LV.Focus();
                }
                else
                {
                    MessageBox.Show("Invalid Driver Name.....", "Despatch", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        /// <summary>
        /// Opens a pick-list as the party and driver lookups open theirs, on the query's rows that
        /// hold the typed text (@Search; @Org is the organisation), the first selected; the pop-up's
        /// branch for the status fills the screen from the row picked.
        /// </summary>
        private void Lookup(string title, int status, string query, int columns, string typed, string none)
        {
            TorleLix.SIDE_DISPLAY.EditSidedisplay EG = new SIDE_DISPLAY.EditSidedisplay();
            EG.lblSideDisplay.Text = title;
            DAL.clsConnection.status = status;
            // The typed text is wrapped in % for @Search, so "12" matches any value containing 12.
            // A % or _ typed into the box still acts as a LIKE wildcard.
            obj.RetrieveDataListView(query, EG.LV, columns, new SqlParameter("@Org", DAL.clsConnection.OrgId), new SqlParameter("@Search", "%" + typed + "%"));
            // Only columns 1 and 2 get widths here; the rest keep the widths RetrieveDataListView
            // gives them.
            EG.LV.Columns[1].Width = 0;
            EG.LV.Columns[2].Width = 200;
            if (EG.LV.Items.Count != 0)
            {
                EG.Show();
                EG.LV.Items[0].Selected = true;
                EG.LV.Focus();
            }
            else
            {
                MessageBox.Show(none, "Despatch", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void txtTruckNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Status 26 takes the vehicle, its type, its owner with the owner's ledger, and its
            // passing weight, in this order.
            if (e.KeyChar == (char)13)
                Lookup("VEHICLE DETAILS", 26, "select V.Int_V_Id,V.Vc_V_No,V.Vc_V_Type,VO.Int_VO_Id,VO.Vc_OwnerName,VO.Vc_Address,VO.Vc_MobNo,VO.Vc_PanNo,VO.LedgCode,V.Dec_DWeight from Mst_Vehicle V left join Mst_Vowner VO on V.Int_VO_Id=VO.Int_VO_Id where V.Vc_V_No like @Search order by V.Vc_V_No asc", 10, txtTruckNo.Text, "Invalid Truck No.....");
        }

        private void txtItemName_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Status 27 puts the item's net weight in the amount and net weight boxes, its gross
            // weight in both gross weight boxes.
            if (e.KeyChar == (char)13)
                Lookup("ITEM DETAILS", 27, "select Item_Code,Item_Name,Net_Wt,Gross_Wt from MST_ITEM_MASTER where Org_Code=@Org and Item_Name like @Search order by Item_Name asc", 4, txtItemName.Text, "Invalid Item Name.....");
        }

        /// <summary>
        /// Enter in the line's last box adds the line to LV in the columns the despatch loader fills
        /// and SaveData reads, numbered on from the rows above, and empties the line for the next.
        /// </summary>
        private void txtGwt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                // The serial number is the current row count plus one, so with two lines already
                // in LV the new line is numbered 3. The invoice date is written as MM/dd/yyyy.
                LV.Items.Add((LV.Items.Count + 1).ToString()).SubItems.AddRange(new[] { txtItemId.Text, txtInvNo.Text, dtpInvDate.Value.ToString("MM/dd/yyyy"), txtItemName.Text, txtQuantity.Text, txtGwt.Text, txtNwt.Text });
                // The line boxes are emptied but dtpInvDate is not, so the next line starts with
                // the same invoice date.
                objV.ClearAllControls(txtItemId, txtInvNo, txtItemName, txtQuantity, txttotalAmt, txtGrossWt, txtNwt, txtGwt);
                txtInvNo.Focus();
            }
        }

        private void txtDespatchNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Ordered by D_Id descending, so the most recently created despatches appear first.
            if (e.KeyChar == (char)13)
                Lookup("DESPATCH DETAILS", 31, "select D_Id,D_No,convert(varchar(20),D_Date,103),Origin,Destination from HD_DESPATCH where Dflag=0 and Org_Code=@Org and D_No like @Search order by D_Id desc", 5, txtDespatchNo.Text, "Invalid Despatch No.....");
        }

        private void txtBrokerName_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Brokers are not filtered by organisation; the @Org parameter is passed but this
            // query does not refer to it.
            if (e.KeyChar == (char)13)
                Lookup("BROKER DETAILS", 40, "select B_Id,B_Name from MST_BROKER where Dflag=0 and B_Name like @Search order by B_Name asc", 2, txtBrokerName.Text, "Invalid Broker Name.....");
        }

        private void txtPartyName_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Status 44 differs from the contact lookups and lists parties of every type for the
            // party box.
            if (e.KeyChar == (char)13)
                Lookup("PARTY DETAILS", 44, "select Int_PartyId,Vc_PartyName,Vc_Address,Vc_PhoneOff+','+Vc_MobNo from Mst_Party where Int_Dflag=0 and Int_OrgId=@Org AND Vc_PartyName like @Search order by Vc_PartyName asc", 4, txtPartyName.Text, "Invalid Party Name.....");
        }

        private void txtdriver1_Leave(object sender, EventArgs e)
        {
            try
            {
                if (txtdriver1.Text != "" && ActiveControl != txtdriver1)
                {
                    // Any non-deleted or deleted Mst_Driver row with this exact name satisfies the
                    // check; the licence is matched to the driver later, in the DL number check.
                    if (obj.CheckExist("Mst_Driver", "D_NAME", txtdriver1.Text) == false)
                    {
                        MessageBox.Show("Driver Dosn't Exist...", "User Input", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        txtdriver1.Focus();
                        txtdriver1.SelectAll();
                        return;
                    }
                }

            }
            catch (Exception ex) { }
        }

        private void txtDLno1_Leave(object sender, EventArgs e)
        {
            try
            {
                if (txtDLno1.Text != "" && ActiveControl != txtDLno1)
                {
                    // The licence must belong to the driver name already in txtdriver1 and to this
                    // organisation, so the driver has to be chosen first. A licence held by
                    // another driver is reported as not existing.
                    ds = obj.FillDataSet("select DL_NO from Mst_Driver where Dflag=0 and DL_NO='" + SqlText(txtDLno1.Text) + "' and Int_OrgId='" + DAL.clsConnection.OrgId + "' and D_NAME='" + SqlText(txtdriver1.Text) + "'");
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        // On a match the cursor moves to the rate box.
                        txtRateTon.Focus();
                    }
                    else
                    {
                        MessageBox.Show("DL No Dosn't Exist...", "User Input", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        txtDLno1.Focus();
                        txtDLno1.SelectAll();
                        return;
                    }
                }

            }
            catch (Exception ex) { }
        }

        #region Driver Master

        private void btnNewDriver_Click(object sender, EventArgs e)
        {
            pnlDriver.Visible = true;
            // The panel opens at a fixed position and size over the form.
            pnlDriver.Location = new Point(193, 126);
            pnlDriver.Size = new Size(686, 361);
            Clear();
        }
        public void Clear()
        {
            objV.ClearAllControls(dtExpDate, txtDLno, txtDriverName, txthelper, txtPhoneNo, txtAddress);

            // This also disables the main Delete button, so opening or closing the driver panel
            // leaves Delete unavailable until a despatch is loaded again.
            btnDelete.Enabled = false;
            // Clearing lblPath, the file name and bytes means the next driver starts with no
            // upload carried over.
            lblPath.Text = "";
            filename = "";
            FileBytes = null;
            txtDriverName.Focus();
        }
        private void lblX_Click(object sender, EventArgs e)
        {
            pnlDriver.Visible = false;
            Clear();
        }
       
        private void btnUpload_Click(object sender, EventArgs e)
        {
            OpenFileDialog fileDialog = new OpenFileDialog();
            fileDialog.Title = "Select file to be upload";
            fileDialog.Filter = "PDF Files|*.pdf";
            if (fileDialog.ShowDialog() == DialogResult.OK)
            {
                lblPath.Text = fileDialog.FileName;
            }
            // Derived from lblPath even when the dialog is cancelled, so a cancel reuses the
            // previously chosen path. For C:\docs\dl.pdf (/docs/dl.pdf on Mono) this gives filename
            // "dl.pdf" and filetype "pdf". With no dot, the whole path becomes filetype.
            filename = lblPath.Text.Substring(lblPath.Text.LastIndexOf(Path.DirectorySeparatorChar) + 1, lblPath.Text.Length - (lblPath.Text.LastIndexOf(Path.DirectorySeparatorChar) + 1));
            filetype = lblPath.Text.Substring(lblPath.Text.LastIndexOf(".") + 1, lblPath.Text.Length - (lblPath.Text.LastIndexOf(".") + 1));
            // With lblPath empty, LastIndexOf returns -1, the start index becomes 0 and filetype
            // becomes "", so the message shows. The check ignores case, so .PDF and .jpg both
            // pass. On rejection FileBytes keeps whatever it held before.
            if (filetype.ToUpper() != "PDF" && filetype.ToUpper() != "JPG")
            {
                MessageBox.Show("Upload Only PDF and JPG Files");
                return;
            }
            else
            {
                try
                {
                    System.IO.FileStream fs = new System.IO.FileStream(lblPath.Text, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                    System.IO.BinaryReader br = new System.IO.BinaryReader(fs);
                    // Reads the whole file into FileBytes in one call; its length is taken from
                    // FileInfo and cast to Int32.
                    FileBytes = br.ReadBytes((Int32)new System.IO.FileInfo(lblPath.Text).Length);                                  
                    fs.Close();                                                          
                    fs.Dispose();
                    br.Close();                                                              
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Error during File Read " + ex.ToString());
                }
            }
        }
        private void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
                // A Permitted result of "R" for this module and form stops the save with a message
                // before anything is checked or written.
                if (obj.Permitted(DAL.clsConnection.mdlname, DAL.clsConnection.MDIR.lblFormName.Text) == "R")
                {
                    MessageBox.Show("You are not authenticated to perform this operation", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                // Nothing is saved while CheckBlank reports the driver name or the DL number as
                // blank.
                if (objV.CheckBlank("Vehicle Master", txtDriverName, txtDLno))
                {
                    return;
                }

                
                string[] Param = { "@action", "@DR_ID", "@D_NAME", "@D_ADDRESS", "@MOB_NO", "@DL_NO", "@DL_EXP_DATE", "@HELPER", "@DL_COPY", "@Fname", "@Int_OrgId" };
                // The expiry date is sent as an MM/dd/yyyy string whatever the picker's display
                // format is. FileBytes and filename hold this driver's upload, if any.
                object[] Val = { "INS", 0, txtDriverName.Text, txtAddress.Text, txtPhoneNo.Text, txtDLno.Text,dtExpDate.Value.ToString("MM/dd/yyyy"), txthelper.Text, FileBytes,filename, DAL.clsConnection.OrgId };
                string Proc = "USP_DRIVER_MST", Output = "@message";
                // The procedure is called with action INS and DR_ID 0, and its @message output is
                // shown to the user as it comes back.
                string Status = obj.ExecuteProcedure(Proc, Param, Val, Output);
                MessageBox.Show(Status, "Vehicle Master", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // The new driver's name, licence and expiry are copied into the despatch before
                // Clear empties the panel; the expiry is copied in the picker's display text.
                txtdriver1.Text = txtDriverName.Text;
                txtDLno1.Text = txtDLno.Text;
                DLExpDate.Text = dtExpDate.Text;
                // The panel is reset and closed, and the cursor moves on to the rate box, as after
                // a successful DL check.
                Clear();
                pnlDriver.Visible = false;
                txtRateTon.Focus();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Vehicle Master", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        private void btnX_Click(object sender, EventArgs e)
        {
            pnlDriver.Visible = false;
            Clear();
        }

        private void btnS_Click(object sender, EventArgs e)
        {
            // Delegates entirely to SaveData; this button adds no checks of its own.
            SaveData();
        }

        #endregion
    }
}
