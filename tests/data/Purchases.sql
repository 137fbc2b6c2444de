-- A few purchase bills of organisation 1, as the purchase entry screen (not in the code) would
-- save them, for the Purchase GST register and its drill-down. Load after schema.sql.
INSERT INTO Mst_Party (LedgCode, Vc_PartyName, Vc_Address, Vc_MobNo, Vc_PanNo, Party_Type, Int_OrgId, Int_Dflag) VALUES ('D-1', 'Annapurna Foods', 'Market Rd', '98450', '29AAAPA1234F1Z5', 'Dealer', 1, 0)
INSERT INTO Mst_Party (LedgCode, Vc_PartyName, Vc_Address, Vc_MobNo, Vc_PanNo, Party_Type, Int_OrgId, Int_Dflag) VALUES ('D-2', 'Bharat Tyres', 'Ring Rd, Delhi', '98110', '07BBBPB5678G1Z2', 'Dealer', 1, 0)
INSERT INTO Mst_Party (LedgCode, Vc_PartyName, Vc_Address, Vc_MobNo, Vc_PanNo, Party_Type, Int_OrgId, Int_Dflag) VALUES ('D-3', 'Chandan Farms', 'Village Rd', '97400', '', 'Dealer', 1, 0)
GO
INSERT INTO MST_ITEM_MASTER (Item_ModelNo, Item_Name, Pur_Price, Pur_Tax, Org_Code) VALUES ('R5', 'Rice 25kg', 100, 5, 1)
INSERT INTO MST_ITEM_MASTER (Item_ModelNo, Item_Name, Pur_Price, Pur_Tax, Org_Code) VALUES ('T18', 'Tyre 145/80', 500, 18, 1)
INSERT INTO MST_ITEM_MASTER (Item_ModelNo, Item_Name, Pur_Price, Pur_Tax, Org_Code) VALUES ('W0', 'Wheat 1kg', 20, 0, 1)
INSERT INTO MST_ITEM_MASTER (Item_ModelNo, Item_Name, Pur_Price, Pur_Tax, Org_Code) VALUES ('C28', 'Cement 50kg', 400, 28, 1)
GO
-- P-101: 5% goods within the state; P-102: 18% goods from another state (IGST);
-- P-103: tax-free goods from a supplier without GSTIN; P-104: 5% and 28% goods, in May.
INSERT INTO Purchase (Purbill_No, Pur_Date, ReceiveDate, Vc_PartyCode, Bill_Type, Bill_Mode, Challan_No, Total_Qty, Total_Amt, Tot_Dis_Amt, Tot_GST, IGST_Per, IGST_Amount, Other_Deduction, Freight_Charge, Freight_HSNCode, Freight_GST, Packing_Charge, Packing_GST, Trade_Dis, Trade_DisAmt, Round_Off, Grand_Total, Due_Amount, Narration, Org_Code)
VALUES ('P-101', '2026-04-08', '2026-04-10', 'D-1', 'GST', 'Direct', '0', 10, 1000, 0, 50, 0, 0, 0, 0, '', 0, 0, 0, 0, 0, 0, 1050, 1050, 'rice stock', 1)
INSERT INTO Purchase (Purbill_No, Pur_Date, ReceiveDate, Vc_PartyCode, Bill_Type, Bill_Mode, Challan_No, Total_Qty, Total_Amt, Tot_Dis_Amt, Tot_GST, IGST_Per, IGST_Amount, Other_Deduction, Freight_Charge, Freight_HSNCode, Freight_GST, Packing_Charge, Packing_GST, Trade_Dis, Trade_DisAmt, Round_Off, Grand_Total, Due_Amount, Narration, Org_Code)
VALUES ('P-102', '2026-04-12', '2026-04-15', 'D-2', 'IGST', 'Direct', '0', 4, 2000, 0, 0, 18, 360, 0, 0, '', 0, 0, 0, 0, 0, 0, 2360, 2360, 'tyres', 1)
INSERT INTO Purchase (Purbill_No, Pur_Date, ReceiveDate, Vc_PartyCode, Bill_Type, Bill_Mode, Challan_No, Total_Qty, Total_Amt, Tot_Dis_Amt, Tot_GST, IGST_Per, IGST_Amount, Other_Deduction, Freight_Charge, Freight_HSNCode, Freight_GST, Packing_Charge, Packing_GST, Trade_Dis, Trade_DisAmt, Round_Off, Grand_Total, Due_Amount, Narration, Org_Code)
VALUES ('P-103', '2026-04-20', '2026-04-20', 'D-3', 'GST', 'Direct', '0', 50, 1000, 0, 0, 0, 0, 0, 0, '', 0, 0, 0, 0, 0, 0, 1000, 0, '', 1)
INSERT INTO Purchase (Purbill_No, Pur_Date, ReceiveDate, Vc_PartyCode, Bill_Type, Bill_Mode, Challan_No, Total_Qty, Total_Amt, Tot_Dis_Amt, Tot_GST, IGST_Per, IGST_Amount, Other_Deduction, Freight_Charge, Freight_HSNCode, Freight_GST, Packing_Charge, Packing_GST, Trade_Dis, Trade_DisAmt, Round_Off, Grand_Total, Due_Amount, Narration, Org_Code)
VALUES ('P-104', '2026-05-02', '2026-05-03', 'D-1', 'GST', 'Direct', '0', 7, 1300, 0, 249, 0, 0, 0, 0, '', 0, 0, 0, 0, 0, 0, 1549, 1549, '', 1)
GO
INSERT INTO PurchaseDtls (Purbill_No, Vc_PartyCode, Item_Code, Item_Sub_Model, Qty, Pur_Price, Sale_Price, DisPer, DisAmt, Pur_Tax_Per, Total, Org_Code)
SELECT 'P-101', 'D-1', Item_Code, '1006', 10, 100, 110, 0, 0, 5, 1000, 1 FROM MST_ITEM_MASTER WHERE Item_ModelNo = 'R5' AND Org_Code = 1
INSERT INTO PurchaseDtls (Purbill_No, Vc_PartyCode, Item_Code, Item_Sub_Model, Qty, Pur_Price, Sale_Price, DisPer, DisAmt, Pur_Tax_Per, Total, Org_Code)
SELECT 'P-102', 'D-2', Item_Code, '4011', 4, 500, 600, 0, 0, 18, 2000, 1 FROM MST_ITEM_MASTER WHERE Item_ModelNo = 'T18' AND Org_Code = 1
INSERT INTO PurchaseDtls (Purbill_No, Vc_PartyCode, Item_Code, Item_Sub_Model, Qty, Pur_Price, Sale_Price, DisPer, DisAmt, Pur_Tax_Per, Total, Org_Code)
SELECT 'P-103', 'D-3', Item_Code, '1001', 50, 20, 25, 0, 0, 0, 1000, 1 FROM MST_ITEM_MASTER WHERE Item_ModelNo = 'W0' AND Org_Code = 1
INSERT INTO PurchaseDtls (Purbill_No, Vc_PartyCode, Item_Code, Item_Sub_Model, Qty, Pur_Price, Sale_Price, DisPer, DisAmt, Pur_Tax_Per, Total, Org_Code)
SELECT 'P-104', 'D-1', Item_Code, '1006', 5, 100, 110, 0, 0, 5, 500, 1 FROM MST_ITEM_MASTER WHERE Item_ModelNo = 'R5' AND Org_Code = 1
INSERT INTO PurchaseDtls (Purbill_No, Vc_PartyCode, Item_Code, Item_Sub_Model, Qty, Pur_Price, Sale_Price, DisPer, DisAmt, Pur_Tax_Per, Total, Org_Code)
SELECT 'P-104', 'D-1', Item_Code, '2523', 2, 400, 450, 0, 0, 28, 800, 1 FROM MST_ITEM_MASTER WHERE Item_ModelNo = 'C28' AND Org_Code = 1
GO
