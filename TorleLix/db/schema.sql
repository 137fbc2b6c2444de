-- TorleLix database schema (T-SQL for SQL Server).
--
-- Every table and view that the program's SQL reads or writes, with the columns the code
-- uses: the statements it sends, the columns it reads back from result sets, the fields of
-- its Crystal selection formulas and the parameters it hands to the stored procedures
-- (a header or line table has a column for each parameter that maps to one, named as the
-- code reads it back). Then the rights table that clsConnection.Permitted reads, and the
-- stored procedures (last section, added one per screen).
--
-- Types: amounts numeric(18,2) (shown as 0.00), percentages numeric(18,2), quantities
-- numeric(18,2), dates datetime, flags int default 0 (0 = live), text varchar(n), images
-- and documents varbinary(max). The organisation key is Org_Code / Int_OrgId (int).
-- A header table has an identity key where the code reads one back.
--
-- Start rows: none. No table of the program's SQL holds the organisation or the user
-- (App.config names OrgId/orgcode 1 and Userid "1"; the code uses them only as keys), so a
-- fresh database starts empty.
--
-- Batches are separated by GO lines.

------------------------------------------------------------------------------------------
-- Masters
------------------------------------------------------------------------------------------

-- Parties: customers ('Customer'), suppliers ('Dealer') and consignees
-- ('Consignee/Consigner'). LedgCode is the party code the bills carry as Vc_PartyCode;
-- Vc_PanNo holds the GSTIN. Written by USP_PARTY_MASTER.
CREATE TABLE Mst_Party (
    Int_PartyId      int IDENTITY(1,1) PRIMARY KEY,
    LedgCode         varchar(20),
    Vc_PartyCode     varchar(20),
    Vc_Partyshort    varchar(50),
    Vc_PartyName     varchar(100),
    Vc_Address       varchar(250),
    Vc_PhoneOff      varchar(50),
    Vc_PhoneRes      varchar(50),
    Vc_ContactPerson varchar(100),
    Vc_FaxNo         varchar(50),
    Vc_MobNo         varchar(50),
    Vc_Email         varchar(100),
    Vc_PanNo         varchar(20),
    Party_Type       varchar(30),
    Int_CreatedBy    int,
    Int_OrgId        int,
    Int_Dflag        int DEFAULT 0
)
GO

-- The party list the receipt vouchers' pending-cheque list joins to.
CREATE TABLE MST_PARTY_MASTER (
    Party_Code varchar(20),
    Party_Name varchar(100)
)
GO

CREATE TABLE MST_ITEM_GROUP (
    Group_Id   int IDENTITY(1,1) PRIMARY KEY,
    Group_Name varchar(100),
    Org_Code   int
)
GO

CREATE TABLE MST_ITEM_MASTER (
    Item_Code     int IDENTITY(1,1) PRIMARY KEY,
    Item_ModelNo  varchar(100),
    Item_Name     varchar(200),
    Brand_Name    varchar(100),
    Category_Name varchar(100),
    Color         varchar(50),
    Article_No    varchar(50),
    Group_Id      int,
    Sale_Price    numeric(18,2),
    Pur_Price     numeric(18,2),
    Sale_Tax      numeric(18,2),
    Pur_Tax       numeric(18,2),
    Cur_Stock     numeric(18,2),
    Min_Stock     numeric(18,2),
    Net_Wt        numeric(18,2),
    Gross_Wt      numeric(18,2),
    Org_Code      int
)
GO

-- Ledger accounts of the receipt vouchers. LEDGER_TYPE 'A' account, 'P' party.
CREATE TABLE MST_LEDGER_MASTER (
    Ledger_Code    varchar(20),
    Ledger_Name    varchar(100),
    Adress         varchar(250),
    Ledgergroup_Id int,
    LEDGER_TYPE    varchar(1),
    Debit_Ob       numeric(18,2),
    Org_Code       int,
    Dflag          int DEFAULT 0
)
GO

-- Freight rates from one place to another, and the days a delivery takes.
CREATE TABLE FREIGHT_SETUP (
    F_Id             int IDENTITY(1,1) PRIMARY KEY,
    OriginFrom       varchar(100),
    Destination      varchar(100),
    Dec_Rate_vehicle numeric(18,2),
    DeliveryDays     int,
    Int_OrgId        int,
    Dflag            int DEFAULT 0
)
GO

-- Vehicles by number; Dec_DWeight is the passing weight, Int_VO_Id the owner.
CREATE TABLE Mst_Vehicle (
    Int_V_Id    int IDENTITY(1,1) PRIMARY KEY,
    Vc_V_No     varchar(20),
    Vc_V_Type   varchar(50),
    Int_VO_Id   int,
    Dec_DWeight numeric(18,2)
)
GO

-- Vehicle owners; LedgCode is the owner's ledger.
CREATE TABLE Mst_Vowner (
    Int_VO_Id    int IDENTITY(1,1) PRIMARY KEY,
    Vc_OwnerName varchar(100),
    Vc_Address   varchar(250),
    Vc_MobNo     varchar(50),
    Vc_PanNo     varchar(20),
    LedgCode     varchar(20)
)
GO

CREATE TABLE MST_BROKER (
    B_Id   int IDENTITY(1,1) PRIMARY KEY,
    B_Name varchar(100),
    Dflag  int DEFAULT 0
)
GO

-- Drivers, with a scan of the driving licence (DL_COPY, file name Fname). Written by
-- USP_DRIVER_MST.
CREATE TABLE Mst_Driver (
    DR_ID       int IDENTITY(1,1) PRIMARY KEY,
    D_NAME      varchar(100),
    D_ADDRESS   varchar(250),
    MOB_NO      varchar(50),
    DL_NO       varchar(50),
    DL_EXP_DATE datetime,
    HELPER      varchar(100),
    DL_COPY     varbinary(max),
    Fname       varchar(260),
    Int_OrgId   int,
    Dflag       int DEFAULT 0
)
GO

-- SMS gateway settings and the SMS sent, per organisation.
CREATE TABLE SMSSENDING (
    URL       varchar(500),
    USERID    varchar(50),
    PASSWORD  varchar(50),
    Limit_SMS int,
    Int_OrgId int
)
GO

CREATE TABLE SMS_DETAILS (
    sms_id    int IDENTITY(1,1) PRIMARY KEY,
    Int_OrgId int
)
GO

-- Images the main window shows (STATUS 'yes').
CREATE TABLE IMAGESSTORE (
    IMAGEID   int IDENTITY(1,1) PRIMARY KEY,
    IMAGEDATA varbinary(max),
    STATUS    varchar(10),
    Org_Code  int
)
GO

------------------------------------------------------------------------------------------
-- Sales
-- A line table carries the bill number and organisation of its header. Line columns:
-- Item_Code, Item_Model_No, Hsn_Code, Qty, Pur_Price (the rate), Sale_Price, DisPer
-- (discount %), DisAmt (second discount %), Pur_Tax_Per (GST %), Total (the line's taxable
-- value, after discounts, before tax).
------------------------------------------------------------------------------------------

-- B2B sale invoices (Frm_Sale_Invoice). Bill_Type 'GST' or 'IGST'; ACType the account
-- type (@BILLTYPE: Cash ...); TCS_PER/TCS_AMT the freight % and amount; ChallnDate
-- (@Challan_Date). Written by USP_HD_SALE; Dflag 0 live.
CREATE TABLE Sale (
    Sale_Id         int IDENTITY(1,1) PRIMARY KEY,
    Sale_Bill_No    varchar(50),
    Sale_Date       datetime,
    Vc_PartyCode    varchar(20),
    Bill_Type       varchar(10),
    Bill_Mode       varchar(20),
    ACType          varchar(20),
    Challan_No      varchar(50),
    ChallnDate      datetime,
    PoNo            varchar(50),
    PoDate          datetime,
    Total_Qty       numeric(18,2),
    Total_Amt       numeric(18,2),
    Tot_Dis_Amt     numeric(18,2),
    Tot_GST         numeric(18,2),
    IGST_Per        numeric(18,2),
    IGST_Amount     numeric(18,2),
    Other_Charges   numeric(18,2),
    TCS_PER         numeric(18,2),
    TCS_AMT         numeric(18,2),
    Freight_HSNCode varchar(20),
    Packing_Charge  numeric(18,2),
    Packing_GST     numeric(18,2),
    Round_Off       numeric(18,2),
    Grand_Total     numeric(18,2),
    Due_Amount      numeric(18,2),
    Narration       varchar(500),
    ConsinerName    varchar(100),
    ConsinerAddress varchar(250),
    ConsinerPhone   varchar(50),
    TransfortName   varchar(100),
    PlaceOfSupply   varchar(100),
    ConsignmentNo   varchar(50),
    TranPhoneNo     varchar(50),
    Org_Code        int,
    Dflag           int DEFAULT 0
)
GO

-- Sale_Id is the line's own key: lines are read back in entry order (ORDER BY Sale_Id).
CREATE TABLE SaleDtls (
    Sale_Id       int IDENTITY(1,1) PRIMARY KEY,
    Sale_Bill_No  varchar(50),
    Vc_PartyCode  varchar(20),
    Item_Code     int,
    Item_Model_No varchar(100),
    Hsn_Code      varchar(20),
    Qty           numeric(18,2),
    Pur_Price     numeric(18,2),
    Sale_Price    numeric(18,2),
    DisPer        numeric(18,2),
    DisAmt        numeric(18,2),
    Pur_Tax_Per   numeric(18,2),
    Total         numeric(18,2),
    Org_Code      int
)
GO

-- Sale challans (Frm_Sale_Invoice_B2C, "Sale Challan"). Written by USP_HD_SALECHALAN.
CREATE TABLE SaleChallan (
    Sale_Id         int IDENTITY(1,1) PRIMARY KEY,
    Sale_Bill_No    varchar(50),
    Sale_Date       datetime,
    Vc_PartyCode    varchar(20),
    Bill_Type       varchar(10),
    Total_Qty       numeric(18,2),
    Total_Amt       numeric(18,2),
    Tot_Dis_Amt     numeric(18,2),
    Tot_GST         numeric(18,2),
    IGST_Per        numeric(18,2),
    IGST_Amount     numeric(18,2),
    Other_Charges   numeric(18,2),
    Round_Off       numeric(18,2),
    Grand_Total     numeric(18,2),
    Due_Amount      numeric(18,2),
    Narration       varchar(500),
    ConsinerName    varchar(100),
    ConsinerAddress varchar(250),
    ConsinerPhone   varchar(50),
    Org_Code        int,
    Dflag           int DEFAULT 0
)
GO

CREATE TABLE SaleDtlsChallan (
    Sale_Bill_No  varchar(50),
    Vc_PartyCode  varchar(20),
    Item_Code     int,
    Item_Model_No varchar(100),
    Hsn_Code      varchar(20),
    Qty           numeric(18,2),
    Pur_Price     numeric(18,2),
    Sale_Price    numeric(18,2),
    DisPer        numeric(18,2),
    DisAmt        numeric(18,2),
    Pur_Tax_Per   numeric(18,2),
    Total         numeric(18,2),
    Org_Code      int
)
GO

-- Sale returns (Frm_Sale_Invoice_Return). The customer is Cust_Code (not Vc_PartyCode);
-- TradeDisPer/TradeDisAmt and TCS_PER/TCS_AMT as the screen sends them. Written by
-- USP_HD_SALE_RETURN.
CREATE TABLE SaleReturn (
    Sale_Id         int IDENTITY(1,1) PRIMARY KEY,
    Sale_Bill_No    varchar(50),
    Sale_Date       datetime,
    Cust_Code       varchar(20),
    Bill_Type       varchar(10),
    Bill_Mode       varchar(20),
    Challan_No      varchar(50),
    ChallnDate      datetime,
    PoNo            varchar(50),
    PoDate          datetime,
    Total_Qty       numeric(18,2),
    Total_Amt       numeric(18,2),
    Tot_Dis_Amt     numeric(18,2),
    Tot_GST         numeric(18,2),
    IGST_Per        numeric(18,2),
    IGST_Amount     numeric(18,2),
    Other_Charges   numeric(18,2),
    TradeDisPer     numeric(18,2),
    TradeDisAmt     numeric(18,2),
    TCS_PER         numeric(18,2),
    TCS_AMT         numeric(18,2),
    Round_Off       numeric(18,2),
    Grand_Total     numeric(18,2),
    Due_Amount      numeric(18,2),
    Narration       varchar(500),
    ConsinerName    varchar(100),
    ConsinerAddress varchar(250),
    ConsinerPhone   varchar(50),
    Org_Code        int
)
GO

CREATE TABLE SaleDtlsReturn (
    Sale_Bill_No  varchar(50),
    Item_Code     int,
    Item_Model_No varchar(100),
    Hsn_Code      varchar(20),
    Qty           numeric(18,2),
    Pur_Price     numeric(18,2),
    Sale_Price    numeric(18,2),
    DisPer        numeric(18,2),
    DisAmt        numeric(18,2),
    Pur_Tax_Per   numeric(18,2),
    Total         numeric(18,2),
    Org_Code      int
)
GO

-- Retail invoices (Frm_RetailInvoice, "Sale Invoice B2C"). The customer's name, address,
-- mobile, e-mail and GSTIN are kept in ConsinerName, ConsinerAddress, ConsinerPhone,
-- TransfortName and PlaceOfSupply. Due_Amount may be negative (an advance carried over).
-- Written by USP_HD_RETAIL.
CREATE TABLE RETAIL (
    Sale_Id              int IDENTITY(1,1) PRIMARY KEY,
    Sale_Bill_No         varchar(50),
    Sale_Date            datetime,
    Vc_PartyCode         varchar(20),
    Bill_Type            varchar(10),
    Bill_Mode            varchar(20),
    ACType               varchar(20),
    Challan_No           varchar(50),
    ChallnDate           datetime,
    PoNo                 varchar(50),
    PoDate               datetime,
    Total_Qty            numeric(18,2),
    Total_Amt            numeric(18,2),
    Tot_Dis_Amt          numeric(18,2),
    Tot_GST              numeric(18,2),
    IGST_Per             numeric(18,2),
    IGST_Amount          numeric(18,2),
    Other_Charges        numeric(18,2),
    Freight_Charge       numeric(18,2),
    Freight_HSNCode      varchar(20),
    Freight_GST          numeric(18,2),
    Packing_Charge       numeric(18,2),
    Packing_GST          numeric(18,2),
    Round_Off            numeric(18,2),
    Grand_Total          numeric(18,2),
    Advance              numeric(18,2),
    PreOB                numeric(18,2),
    Due_Amount           numeric(18,2),
    TotalActualProfitAmt numeric(18,2),
    Narration            varchar(500),
    ConsinerName         varchar(100),
    ConsinerAddress      varchar(250),
    ConsinerPhone        varchar(50),
    TransfortName        varchar(100),
    PlaceOfSupply        varchar(100),
    ConsignmentNo        varchar(50),
    TranPhoneNo          varchar(50),
    Org_Code             int,
    Dflag                int DEFAULT 0
)
GO

-- PurRate the purchase rate, ActualPurRate the discounted purchase rate, ActualProfitAmt
-- the line's profit.
CREATE TABLE RETAILDtls (
    Sale_Bill_No    varchar(50),
    Vc_PartyCode    varchar(20),
    Item_Code       int,
    Item_Model_No   varchar(100),
    Hsn_Code        varchar(20),
    Qty             numeric(18,2),
    Pur_Price       numeric(18,2),
    Sale_Price      numeric(18,2),
    DisPer          numeric(18,2),
    DisAmt          numeric(18,2),
    Pur_Tax_Per     numeric(18,2),
    Total           numeric(18,2),
    PurRate         numeric(18,2),
    ActualPurRate   numeric(18,2),
    ActualProfitAmt numeric(18,2),
    Org_Code        int
)
GO

-- Quotations: to a party (Vc_PartyCode) or to a name typed in (PartyName ... GSTN).
CREATE TABLE Quotation (
    Quotation_Id   int IDENTITY(1,1) PRIMARY KEY,
    Quotation_No   varchar(50),
    Quotation_Date datetime,
    Vc_PartyCode   varchar(20),
    PartyName      varchar(100),
    Address        varchar(250),
    Ph_No          varchar(50),
    Email          varchar(100),
    GSTN           varchar(20),
    Bill_Type      varchar(10),
    Total_Qty      numeric(18,2),
    Total_Amt      numeric(18,2),
    Tot_Dis_Amt    numeric(18,2),
    Tot_GST        numeric(18,2),
    IGST_Per       numeric(18,2),
    IGST_Amount    numeric(18,2),
    Other_Charges  numeric(18,2),
    Round_Off      numeric(18,2),
    Grand_Total    numeric(18,2),
    Due_Amount     numeric(18,2),
    Narration      varchar(500),
    Org_Code       int
)
GO

CREATE TABLE QuotationDtls (
    Quotation_No  varchar(50),
    Item_Code     int,
    Item_Model_No varchar(100),
    Hsn_Code      varchar(20),
    Qty           numeric(18,2),
    Pur_Price     numeric(18,2),
    Sale_Price    numeric(18,2),
    DisPer        numeric(18,2),
    DisAmt        numeric(18,2),
    Pur_Tax_Per   numeric(18,2),
    Total         numeric(18,2),
    Org_Code      int
)
GO

-- Service jobs (Frm_Service_Entry). Int_U_Id the user who booked the job.
CREATE TABLE Hd_Service (
    Service_Id     int IDENTITY(1,1) PRIMARY KEY,
    Service_Job_No varchar(50),
    Service_Date   datetime,
    Delivery_Date  datetime,
    Vc_PartyCode   varchar(20),
    Bill_Type      varchar(10),
    Brand_Name     varchar(100),
    Model          varchar(100),
    Sirial_no      varchar(100),
    Problem_Report varchar(500),
    Engineer_Name  varchar(100),
    EngPhone       varchar(50),
    Estimate_Amt   numeric(18,2),
    Advance_Amt    numeric(18,2),
    Total_Qty      numeric(18,2),
    Total_Amt      numeric(18,2),
    Dis_Per        numeric(18,2),
    Tot_Dis_Amt    numeric(18,2),
    Tot_GST        numeric(18,2),
    IGST_Amount    numeric(18,2),
    Other_Amount   numeric(18,2),
    Round_Off      numeric(18,2),
    Grand_Total    numeric(18,2),
    Due_Amount     numeric(18,2),
    By_Cash        numeric(18,2),
    By_Online      numeric(18,2),
    Total_Cash     numeric(18,2),
    Narration      varchar(500),
    Int_U_Id       int,
    Org_Code       int,
    Dflag          int DEFAULT 0
)
GO

-- Service_Id is the line's own key: lines are read back in entry order (ORDER BY Service_Id).
CREATE TABLE Dt_Service (
    Service_Id     int IDENTITY(1,1) PRIMARY KEY,
    Service_Job_No varchar(50),
    Item_Code      int,
    Item_Model_No  varchar(100),
    Hsn_Code       varchar(20),
    Qty            numeric(18,2),
    Pur_Price      numeric(18,2),
    Sale_Price     numeric(18,2),
    DisPer         numeric(18,2),
    DisAmt         numeric(18,2),
    Pur_Tax_Per    numeric(18,2),
    Total          numeric(18,2),
    Org_Code       int
)
GO

-- B2C collections (receipts against estimates).
CREATE TABLE C_HD_Collection (
    Mr_No            varchar(50),
    dtColl_Date      datetime,
    Cust_Code        varchar(20),
    Total_Amount     numeric(18,2),
    By_Cash          numeric(18,2),
    By_Card          numeric(18,2),
    By_Cheqe         numeric(18,2),
    Tot_cash_receive numeric(18,2),
    Cheque_No        varchar(50),
    Bank_Name        varchar(100),
    Narration        varchar(500),
    Org_Code         int,
    Dflag            int DEFAULT 0
)
GO

CREATE TABLE C_DT_Collection (
    Mr_No      varchar(50),
    Est_No     varchar(50),
    Adjust_Amt numeric(18,2)
)
GO

------------------------------------------------------------------------------------------
-- Purchases
------------------------------------------------------------------------------------------

-- Purchase bills: Purbill_No the supplier's bill number, Pur_Date its date, ReceiveDate
-- the day the goods came in (the purchase register runs on it).
CREATE TABLE Purchase (
    Pur_Id          int IDENTITY(1,1) PRIMARY KEY,
    Purbill_No      varchar(50),
    Pur_Date        datetime,
    ReceiveDate     datetime,
    Vc_PartyCode    varchar(20),
    Bill_Type       varchar(10),
    Bill_Mode       varchar(20),
    Challan_No      varchar(50),
    Total_Qty       numeric(18,2),
    Total_Amt       numeric(18,2),
    Tot_Dis_Amt     numeric(18,2),
    Tot_GST         numeric(18,2),
    IGST_Per        numeric(18,2),
    IGST_Amount     numeric(18,2),
    Other_Deduction numeric(18,2),
    Freight_Charge  numeric(18,2),
    Freight_HSNCode varchar(20),
    Freight_GST     numeric(18,2),
    Packing_Charge  numeric(18,2),
    Packing_GST     numeric(18,2),
    Trade_Dis       numeric(18,2),
    Trade_DisAmt    numeric(18,2),
    Round_Off       numeric(18,2),
    Grand_Total     numeric(18,2),
    Due_Amount      numeric(18,2),
    Narration       varchar(500),
    Org_Code        int
)
GO

-- Item_Sub_Model holds the HSN code.
CREATE TABLE PurchaseDtls (
    Purbill_No     varchar(50),
    Vc_PartyCode   varchar(20),
    Item_Code      int,
    Item_Sub_Model varchar(100),
    Qty            numeric(18,2),
    Pur_Price      numeric(18,2),
    Sale_Price     numeric(18,2),
    DisPer         numeric(18,2),
    DisAmt         numeric(18,2),
    Pur_Tax_Per    numeric(18,2),
    Total          numeric(18,2),
    Org_Code       int
)
GO

CREATE TABLE PurchaseChallan (
    Ch_Id        int IDENTITY(1,1) PRIMARY KEY,
    Challan_No   varchar(50),
    Ch_Date      datetime,
    Vc_PartyCode varchar(20),
    Total_Qty    numeric(18,2),
    Total_Amt    numeric(18,2),
    Other_Charge numeric(18,2),
    Round_Off    numeric(18,2),
    Grand_Total  numeric(18,2),
    Narration    varchar(500),
    Org_Code     int
)
GO

CREATE TABLE PurchaseChallanDtls (
    Challan_No   varchar(50),
    Vc_PartyCode varchar(20),
    Item_Code    int,
    Qty          numeric(18,2),
    Pur_Price    numeric(18,2),
    Sale_Price   numeric(18,2),
    DisPer       numeric(18,2),
    DisAmt       numeric(18,2),
    Pur_Tax_Per  numeric(18,2),
    Total        numeric(18,2),
    Org_Code     int
)
GO

-- Purchase returns (Frm_purchase_Return). Pur_Id is @Pbi. Written by USP_PurchaseReturn.
CREATE TABLE PurchaseReturn (
    Pur_Id          int IDENTITY(1,1) PRIMARY KEY,
    Purbill_No      varchar(50),
    Pur_Date        datetime,
    ReceiveDate     datetime,
    Vc_PartyCode    varchar(20),
    Bill_Type       varchar(10),
    Total_Qty       numeric(18,2),
    Total_Amt       numeric(18,2),
    Tot_Dis_Amt     numeric(18,2),
    Tot_GST         numeric(18,2),
    IGST_Per        numeric(18,2),
    IGST_Amount     numeric(18,2),
    Other_Deduction numeric(18,2),
    Freight_Charge  numeric(18,2),
    Freight_HSNCode varchar(20),
    Freight_GST     numeric(18,2),
    Packing_Charge  numeric(18,2),
    Packing_GST     numeric(18,2),
    Trade_Dis       numeric(18,2),
    Trade_DisAmt    numeric(18,2),
    Round_Off       numeric(18,2),
    Grand_Total     numeric(18,2),
    Due_Amount      numeric(18,2),
    Narration       varchar(500),
    Org_Code        int
)
GO

-- Item_Sub_Model holds the HSN code.
CREATE TABLE PurchaseReturnDtls (
    Purbill_No     varchar(50),
    Item_Code      int,
    Item_Model_No  varchar(100),
    Item_Sub_Model varchar(100),
    Qty            numeric(18,2),
    Pur_Price      numeric(18,2),
    Sale_Price     numeric(18,2),
    DisPer         numeric(18,2),
    DisAmt         numeric(18,2),
    Pur_Tax_Per    numeric(18,2),
    Total          numeric(18,2),
    Org_Code       int
)
GO

CREATE TABLE PurchaseOrder (
    PR_Id        int IDENTITY(1,1) PRIMARY KEY,
    PR_No        varchar(50),
    PR_Date      datetime,
    Vc_PartyCode varchar(20),
    Total_Qty    numeric(18,2),
    Org_Code     int
)
GO

CREATE TABLE PurchaseOrderDtls (
    PR_No     varchar(50),
    Item_Code int,
    HSN_Code  varchar(20),
    Qty       numeric(18,2),
    Org_Code  int
)
GO

------------------------------------------------------------------------------------------
-- Despatch (lorry receipts)
------------------------------------------------------------------------------------------

-- Despatch entries (Frm_DespatchEntry). Own_Id the vehicle owner (Mst_Vowner), VO_Ledger_Id
-- the owner's ledger code, Broker_Id the broker (MST_BROKER), Payment_Voucher_No the advance
-- voucher (HD_PAYMENT_VOUCHER.Mr_No). Written by USP_DESPATCH; Dflag 0 live.
CREATE TABLE HD_DESPATCH (
    D_Id               int IDENTITY(1,1) PRIMARY KEY,
    D_No               varchar(50),
    D_Date             datetime,
    Cons_No            varchar(50),
    V_Challan_No       varchar(50),
    Origin             varchar(100),
    OR_Address         varchar(250),
    OR_Contact_Name    varchar(100),
    OR_Contact_No      varchar(50),
    Destination        varchar(100),
    DE_Address         varchar(250),
    DE_Contact_Name    varchar(100),
    DE_Contact_No      varchar(50),
    Truck_No           varchar(20),
    Own_Id             int,
    Driver             varchar(100),
    Dl_No              varchar(50),
    ExparyDate         datetime,
    Rate_Per_Ton       numeric(18,2),
    Exp_Delivery_Date  datetime,
    Total_Quantity     numeric(18,2),
    Gross_Weight       numeric(18,2),
    Net_Weight         numeric(18,2),
    DeclareWt          numeric(18,2),
    PassingWt          numeric(18,2),
    VO_Ledger_Id       varchar(20),
    Total_Fare         numeric(18,2),
    Advance            numeric(18,2),
    Due                numeric(18,2),
    Narration          varchar(500),
    Payment_Voucher_No varchar(50),
    LR_NO              varchar(50),
    LR_DATE            datetime,
    Broker_Id          int,
    Broker_CRs         numeric(18,2),
    Broker_Pton        numeric(18,2),
    PartyName          varchar(100),
    PartyAdd           varchar(250),
    PartyConNo         varchar(50),
    Org_Code           int,
    Dflag              int DEFAULT 0
)
GO

CREATE TABLE DT_DESPATCH (
    D_NO       varchar(50),
    D_ITEMCODE int,
    INV_NO     varchar(50),
    INV_DATE   datetime,
    D_QTY      numeric(18,2),
    D_GROSS    numeric(18,2),
    D_NETWT    numeric(18,2)
)
GO

-- The advance payment voucher of a despatch; only its number is named by the code (the
-- Crystal report RPT_ADVANCE_PAYMENT selects on it).
CREATE TABLE HD_PAYMENT_VOUCHER (
    Mr_No varchar(50)
)
GO

------------------------------------------------------------------------------------------
-- Receipt vouchers
------------------------------------------------------------------------------------------

-- Receipt vouchers (frm_ReceiptVoucher). Pay_Mode CASH, CHEQUE/DD, RTGS/NEFT, TRANSFER;
-- Bill_Show Yes/No; Cheque_Status P pending, C passed, B bounced; Pass_Date the day the
-- cheque passed or bounced. Written by USP_RECEIPT_VOUCHER; Dflag 0 live, 1 inactive.
CREATE TABLE HD_RECEIPT_VOUCHER (
    R_id          int IDENTITY(1,1) PRIMARY KEY,
    Mr_No         varchar(50),
    MR_Date       datetime,
    Voucher_Date  datetime,
    Party_Code    varchar(20),
    Ledger_Code   varchar(20),
    Pay_Mode      varchar(20),
    Amount        numeric(18,2),
    Narration     varchar(500),
    Cheque_No     varchar(50),
    Cheque_Date   datetime,
    Bank_Name     varchar(100),
    Bill_Show     varchar(10),
    Money_Receipt varchar(50),
    Cheque_Status varchar(1),
    Pass_Date     datetime,
    Org_Code      int,
    Dflag         int DEFAULT 0
)
GO

-- The bills a receipt settles (Invoice_No 'OB' for the opening balance).
CREATE TABLE DT_RECEIPT_VOUCHER (
    Mr_No              varchar(50),
    Invoice_No         varchar(50),
    Invoice_Date       datetime,
    Bill_Amount        numeric(18,2),
    Outstanding_Amount numeric(18,2),
    Adjust_Amount      numeric(18,2),
    Balance_Amt        numeric(18,2),
    Org_Code           int,
    Dflag              int DEFAULT 0
)
GO

------------------------------------------------------------------------------------------
-- Parlour billing
------------------------------------------------------------------------------------------

CREATE TABLE Palor_Member_Master (
    Meb_Id       int IDENTITY(1,1) PRIMARY KEY,
    Meb_Code     varchar(20),
    Meb_Name     varchar(100),
    Meb_Mob_no   varchar(50),
    Meb_Address  varchar(250),
    Meb_Email    varchar(100),
    Gender       varchar(10),
    DOB          datetime,
    Mem_Status   varchar(20),
    Card_No      varchar(50),
    Renewal_Date datetime,
    Mem_Fees     numeric(18,2),
    Due          numeric(18,2),
    Org_Code     int,
    Dflag        int DEFAULT 0
)
GO

CREATE TABLE Palor_Service_Master (
    Service_Id int IDENTITY(1,1) PRIMARY KEY,
    Org_Code   int
)
GO

CREATE TABLE Palor_Employee_Master (
    Emp_Code varchar(20),
    Emp_Name varchar(100)
)
GO

CREATE TABLE HD_Palor_Billing (
    Bill_Id       int IDENTITY(1,1) PRIMARY KEY,
    Bill_Bill_No  varchar(50),
    Bill_Date     datetime,
    Meb_Code      varchar(20),
    Total_Qty     numeric(18,2),
    Total_Amt     numeric(18,2),
    Tot_Dis_Amt   numeric(18,2),
    Other_Charges numeric(18,2),
    Round_Off     numeric(18,2),
    Grand_Total   numeric(18,2),
    Due_Amount    numeric(18,2),
    Org_Code      int
)
GO

CREATE TABLE DT_Palor_Billing (
    Bill_Bill_No varchar(50),
    Service_Id   int,
    Service_Name varchar(100),
    Emp_Code     varchar(20),
    Qty          numeric(18,2),
    Price        numeric(18,2),
    Total        numeric(18,2),
    Org_Code     int
)
GO

------------------------------------------------------------------------------------------
-- GST registers (views)
------------------------------------------------------------------------------------------

-- Report_Sale_Gst_Tax: the sale GST register, one row per live B2B sale bill (Sale,
-- Dflag 0) with its lines (SaleDtls, same bill number and organisation).
--   TaxableGST_n_Per  taxable value (line Total) of the bill's lines at n% GST (5/12/18/28),
--                     whether the bill is GST or IGST (the register splits slabs by type);
--   TaxGST_n          the tax at n% on those lines;
--   TaxFree           taxable value of the lines at 0%;
--   Tot_CGST, Tot_SGST  the two halves of the bill's tax when the bill is not IGST, else 0;
--   TaxableIGST_Per   the bill's taxable value when it is IGST (inter-state), else 0;
--   TaxTGST           the bill's IGST tax when it is IGST, else 0;
-- the rest are the bill's own columns. Taxes divide by 100.0, so that they keep their paise
-- where the amounts are whole numbers.
CREATE VIEW Report_Sale_Gst_Tax AS
SELECT h.Sale_Bill_No, h.Sale_Date, h.Vc_PartyCode, h.Org_Code,
       CAST(SUM(CASE WHEN d.Pur_Tax_Per = 5 THEN d.Total ELSE 0 END) AS numeric(18,2)) AS TaxableGST_5_Per,
       CAST(SUM(CASE WHEN d.Pur_Tax_Per = 5 THEN d.Total * 5 / 100.0 ELSE 0 END) AS numeric(18,2)) AS TaxGST_5,
       CAST(SUM(CASE WHEN d.Pur_Tax_Per = 12 THEN d.Total ELSE 0 END) AS numeric(18,2)) AS TaxableGST_12_Per,
       CAST(SUM(CASE WHEN d.Pur_Tax_Per = 12 THEN d.Total * 12 / 100.0 ELSE 0 END) AS numeric(18,2)) AS TaxGST_12,
       CAST(SUM(CASE WHEN d.Pur_Tax_Per = 18 THEN d.Total ELSE 0 END) AS numeric(18,2)) AS TaxableGST_18_Per,
       CAST(SUM(CASE WHEN d.Pur_Tax_Per = 18 THEN d.Total * 18 / 100.0 ELSE 0 END) AS numeric(18,2)) AS TaxGST_18,
       CAST(SUM(CASE WHEN d.Pur_Tax_Per = 28 THEN d.Total ELSE 0 END) AS numeric(18,2)) AS TaxableGST_28_Per,
       CAST(SUM(CASE WHEN d.Pur_Tax_Per = 28 THEN d.Total * 28 / 100.0 ELSE 0 END) AS numeric(18,2)) AS TaxGST_28,
       CAST(SUM(CASE WHEN d.Pur_Tax_Per = 0 THEN d.Total ELSE 0 END) AS numeric(18,2)) AS TaxFree,
       CAST(ISNULL(SUM(CASE WHEN h.Bill_Type = 'IGST' THEN 0 ELSE d.Total * d.Pur_Tax_Per / 100.0 END), 0) / 2 AS numeric(18,2)) AS Tot_CGST,
       CAST(ISNULL(SUM(CASE WHEN h.Bill_Type = 'IGST' THEN 0 ELSE d.Total * d.Pur_Tax_Per / 100.0 END), 0) / 2 AS numeric(18,2)) AS Tot_SGST,
       CAST(ISNULL(SUM(CASE WHEN h.Bill_Type = 'IGST' THEN d.Total ELSE 0 END), 0) AS numeric(18,2)) AS TaxableIGST_Per,
       CAST(ISNULL(SUM(CASE WHEN h.Bill_Type = 'IGST' THEN d.Total * d.Pur_Tax_Per / 100.0 ELSE 0 END), 0) AS numeric(18,2)) AS TaxTGST,
       h.TCS_PER, h.TCS_AMT, h.Packing_GST, h.Packing_Charge, h.Other_Charges, h.Grand_Total
FROM Sale h
LEFT JOIN SaleDtls d ON d.Sale_Bill_No = h.Sale_Bill_No AND d.Org_Code = h.Org_Code
WHERE h.Dflag = 0
GROUP BY h.Sale_Bill_No, h.Sale_Date, h.Vc_PartyCode, h.Org_Code,
         h.TCS_PER, h.TCS_AMT, h.Packing_GST, h.Packing_Charge, h.Other_Charges, h.Grand_Total
GO

-- Report_PurchaseGST_Tax: the purchase GST register, one row per purchase bill (Purchase)
-- with its lines (PurchaseDtls, same bill number, supplier and organisation). The tax
-- columns hold what they hold in Report_Sale_Gst_Tax. PurBill_No, Party_Code (the supplier),
-- Freight_Ch and Other_Discount are the bill's Purbill_No, Vc_PartyCode, Freight_Charge and
-- Other_Deduction; the rest are the bill's own columns. Taxes divide by 100.0, so that they
-- keep their paise where the amounts are whole numbers.
CREATE VIEW Report_PurchaseGST_Tax AS
SELECT h.Purbill_No AS PurBill_No, h.Pur_Date, h.Vc_PartyCode AS Party_Code, h.Org_Code,
       CAST(SUM(CASE WHEN d.Pur_Tax_Per = 5 THEN d.Total ELSE 0 END) AS numeric(18,2)) AS TaxableGST_5_Per,
       CAST(SUM(CASE WHEN d.Pur_Tax_Per = 5 THEN d.Total * 5 / 100.0 ELSE 0 END) AS numeric(18,2)) AS TaxGST_5,
       CAST(SUM(CASE WHEN d.Pur_Tax_Per = 12 THEN d.Total ELSE 0 END) AS numeric(18,2)) AS TaxableGST_12_Per,
       CAST(SUM(CASE WHEN d.Pur_Tax_Per = 12 THEN d.Total * 12 / 100.0 ELSE 0 END) AS numeric(18,2)) AS TaxGST_12,
       CAST(SUM(CASE WHEN d.Pur_Tax_Per = 18 THEN d.Total ELSE 0 END) AS numeric(18,2)) AS TaxableGST_18_Per,
       CAST(SUM(CASE WHEN d.Pur_Tax_Per = 18 THEN d.Total * 18 / 100.0 ELSE 0 END) AS numeric(18,2)) AS TaxGST_18,
       CAST(SUM(CASE WHEN d.Pur_Tax_Per = 28 THEN d.Total ELSE 0 END) AS numeric(18,2)) AS TaxableGST_28_Per,
       CAST(SUM(CASE WHEN d.Pur_Tax_Per = 28 THEN d.Total * 28 / 100.0 ELSE 0 END) AS numeric(18,2)) AS TaxGST_28,
       CAST(SUM(CASE WHEN d.Pur_Tax_Per = 0 THEN d.Total ELSE 0 END) AS numeric(18,2)) AS TaxFree,
       CAST(ISNULL(SUM(CASE WHEN h.Bill_Type = 'IGST' THEN 0 ELSE d.Total * d.Pur_Tax_Per / 100.0 END), 0) / 2 AS numeric(18,2)) AS Tot_CGST,
       CAST(ISNULL(SUM(CASE WHEN h.Bill_Type = 'IGST' THEN 0 ELSE d.Total * d.Pur_Tax_Per / 100.0 END), 0) / 2 AS numeric(18,2)) AS Tot_SGST,
       CAST(ISNULL(SUM(CASE WHEN h.Bill_Type = 'IGST' THEN d.Total ELSE 0 END), 0) AS numeric(18,2)) AS TaxableIGST_Per,
       CAST(ISNULL(SUM(CASE WHEN h.Bill_Type = 'IGST' THEN d.Total * d.Pur_Tax_Per / 100.0 ELSE 0 END), 0) AS numeric(18,2)) AS TaxTGST,
       h.Freight_GST, h.Freight_Charge AS Freight_Ch, h.Packing_Charge, h.Packing_GST,
       h.Other_Deduction AS Other_Discount, h.Grand_Total
FROM Purchase h
LEFT JOIN PurchaseDtls d ON d.Purbill_No = h.Purbill_No AND d.Vc_PartyCode = h.Vc_PartyCode AND d.Org_Code = h.Org_Code
GROUP BY h.Purbill_No, h.Pur_Date, h.Vc_PartyCode, h.Org_Code,
         h.Freight_GST, h.Freight_Charge, h.Packing_Charge, h.Packing_GST, h.Other_Deduction, h.Grand_Total
GO

------------------------------------------------------------------------------------------
-- Rights
------------------------------------------------------------------------------------------

-- A user's rights on a screen of a module: 'R' read, 'RW' read/write, 'RWU' read/write/
-- update, anything else full. TorleLix.DAL.clsConnection.Permitted runs
-- select Rights from USER_RIGHTS where User_Id=@User and Org_Code=@Org and Module_Name=@Module and Form_Name=@Form
CREATE TABLE USER_RIGHTS (
    User_Id     varchar(20),
    Org_Code    int,
    Module_Name varchar(50),
    Form_Name   varchar(100),
    Rights      varchar(10)
)
GO

------------------------------------------------------------------------------------------
-- Stored procedures
------------------------------------------------------------------------------------------

-- A customer typed on a sale screen with no code yet (Sale Invoice, Sale Challan, Retail):
-- INS adds the party and answers 'message:<new party code>'.
CREATE PROCEDURE USP_PARTY_MASTER
    @action varchar(10),
    @Int_PartyId int = 0,
    @Vc_PartyCode varchar(20) = '',
    @Vc_Partyshort varchar(50) = '',
    @Vc_PartyName varchar(100),
    @Vc_Address varchar(250) = '',
    @Vc_PhoneOff varchar(50) = '',
    @Vc_PhoneRes varchar(50) = '',
    @Vc_ContactPerson varchar(100) = '',
    @Vc_FaxNo varchar(50) = '',
    @Vc_MobNo varchar(50) = '',
    @Vc_Email varchar(100) = '',
    @Vc_PanNo varchar(20) = '',
    @Int_CreatedBy int = 0,
    @Int_OrgId int,
    @LedgCode varchar(20) = '',
    @Party_Type varchar(30) = '',
    @message varchar(500) OUTPUT
AS
BEGIN
    SET NOCOUNT ON
    IF @action = 'INS'
    BEGIN
        INSERT INTO Mst_Party (Vc_Partyshort, Vc_PartyName, Vc_Address, Vc_PhoneOff, Vc_PhoneRes, Vc_ContactPerson, Vc_FaxNo, Vc_MobNo, Vc_Email, Vc_PanNo, Party_Type, Int_CreatedBy, Int_OrgId, Int_Dflag)
        VALUES (@Vc_Partyshort, @Vc_PartyName, @Vc_Address, @Vc_PhoneOff, @Vc_PhoneRes, @Vc_ContactPerson, @Vc_FaxNo, @Vc_MobNo, @Vc_Email, @Vc_PanNo, @Party_Type, @Int_CreatedBy, @Int_OrgId, 0)
        SET @Int_PartyId = SCOPE_IDENTITY()
        SET @LedgCode = 'P-' + RIGHT('0000' + CAST(@Int_PartyId AS varchar(10)), 4)
        UPDATE Mst_Party SET LedgCode = @LedgCode, Vc_PartyCode = @LedgCode WHERE Int_PartyId = @Int_PartyId
        SET @message = 'Party Saved Successfully:' + @LedgCode
    END
END
GO

-- Sale returns (Sale Return screen). INS numbers the return MAX+1 per organisation and, when
-- the customer has no code yet (@Cust_Code '0'), adds the name typed as a new customer first;
-- UP rewrites return @Sale_Id. Both write the lines anew from the comma lists (the n-th value
-- of each list is the n-th line) and answer 'message:<bill no>'.
CREATE PROCEDURE USP_HD_SALE_RETURN
    @action varchar(10),
    @Cust_Code varchar(20) = '0',
    @custname varchar(100) = '',
    @address varchar(250) = '',
    @mobno varchar(50) = '',
    @email varchar(100) = '',
    @GSTN varchar(20) = '',
    @Sale_Bill_No varchar(50) = '0',
    @Sale_Date datetime,
    @Bill_Type varchar(10),
    @Total_Qty numeric(18,2),
    @Total_Amt numeric(18,2),
    @Tot_Dis_Amt numeric(18,2),
    @Tot_GST numeric(18,2),
    @IGST_Per numeric(18,2),
    @IGST_Amount numeric(18,2),
    @Grand_Total numeric(18,2),
    @Narration varchar(500),
    @Other_Charges numeric(18,2),
    @Org_Code int,
    @Round_Off numeric(18,2),
    @Due_Amount numeric(18,2),
    @Challan_No varchar(50),
    @Bill_Mode varchar(20),
    @Challan_Date datetime,
    @PO_No varchar(50),
    @PO_Date datetime,
    @ConsinerName varchar(100),
    @ConsinerAddress varchar(250),
    @ConsinerPhone varchar(50),
    @TradeDisPer numeric(18,2),
    @TradeDisAmt numeric(18,2),
    @TCS_PER numeric(18,2),
    @TCS_AMT numeric(18,2),
    @Sale_Id int = 0,
    @Item_Code varchar(max),
    @Item_Model_No varchar(max),
    @Hsn_Code varchar(max),
    @Qty varchar(max),
    @Pur_Price varchar(max),
    @Sale_Price varchar(max),
    @DisPer varchar(max),
    @DisAmt varchar(max),
    @Pur_Tax_Per varchar(max),
    @Total varchar(max),
    @message varchar(500) OUTPUT
AS
BEGIN
    SET NOCOUNT ON
    IF @action = 'INS'
    BEGIN
        IF @Cust_Code = '0' OR @Cust_Code = ''
        BEGIN
            EXEC USP_PARTY_MASTER @action = 'INS', @Vc_PartyName = @custname, @Vc_Address = @address, @Vc_MobNo = @mobno,
                @Vc_Email = @email, @Vc_PanNo = @GSTN, @Int_OrgId = @Org_Code, @Party_Type = 'Customer', @message = @message OUTPUT
            SET @Cust_Code = SUBSTRING(@message, CHARINDEX(':', @message) + 1, 20)
        END
        SELECT @Sale_Bill_No = CAST(ISNULL(MAX(CAST(Sale_Bill_No AS int)), 0) + 1 AS varchar(50)) FROM SaleReturn WHERE Org_Code = @Org_Code
        INSERT INTO SaleReturn (Sale_Bill_No, Sale_Date, Cust_Code, Bill_Type, Bill_Mode, Challan_No, ChallnDate, PoNo, PoDate, Total_Qty, Total_Amt, Tot_Dis_Amt, Tot_GST, IGST_Per, IGST_Amount, Other_Charges, TradeDisPer, TradeDisAmt, TCS_PER, TCS_AMT, Round_Off, Grand_Total, Due_Amount, Narration, ConsinerName, ConsinerAddress, ConsinerPhone, Org_Code)
        VALUES (@Sale_Bill_No, @Sale_Date, @Cust_Code, @Bill_Type, @Bill_Mode, @Challan_No, @Challan_Date, @PO_No, @PO_Date, @Total_Qty, @Total_Amt, @Tot_Dis_Amt, @Tot_GST, @IGST_Per, @IGST_Amount, @Other_Charges, @TradeDisPer, @TradeDisAmt, @TCS_PER, @TCS_AMT, @Round_Off, @Grand_Total, @Due_Amount, @Narration, @ConsinerName, @ConsinerAddress, @ConsinerPhone, @Org_Code)
        SET @message = 'Sale Return Saved Successfully. Bill No:' + @Sale_Bill_No
    END
    ELSE IF @action = 'UP'
    BEGIN
        UPDATE SaleReturn SET Sale_Date = @Sale_Date, Cust_Code = @Cust_Code, Bill_Type = @Bill_Type, Bill_Mode = @Bill_Mode, Challan_No = @Challan_No, ChallnDate = @Challan_Date,
            PoNo = @PO_No, PoDate = @PO_Date, Total_Qty = @Total_Qty, Total_Amt = @Total_Amt, Tot_Dis_Amt = @Tot_Dis_Amt, Tot_GST = @Tot_GST, IGST_Per = @IGST_Per,
            IGST_Amount = @IGST_Amount, Other_Charges = @Other_Charges, TradeDisPer = @TradeDisPer, TradeDisAmt = @TradeDisAmt, TCS_PER = @TCS_PER, TCS_AMT = @TCS_AMT,
            Round_Off = @Round_Off, Grand_Total = @Grand_Total, Due_Amount = @Due_Amount, Narration = @Narration, ConsinerName = @ConsinerName,
            ConsinerAddress = @ConsinerAddress, ConsinerPhone = @ConsinerPhone
        WHERE Sale_Id = @Sale_Id AND Org_Code = @Org_Code
        DELETE FROM SaleDtlsReturn WHERE Sale_Bill_No = @Sale_Bill_No AND Org_Code = @Org_Code
        SET @message = 'Sale Return Updated Successfully. Bill No:' + @Sale_Bill_No
    END
    ELSE
        RETURN
    SELECT @Item_Code = @Item_Code + ',', @Item_Model_No = @Item_Model_No + ',', @Hsn_Code = @Hsn_Code + ',', @Qty = @Qty + ',', @Pur_Price = @Pur_Price + ',',
        @Sale_Price = @Sale_Price + ',', @DisPer = @DisPer + ',', @DisAmt = @DisAmt + ',', @Pur_Tax_Per = @Pur_Tax_Per + ',', @Total = @Total + ','
    WHILE CHARINDEX(',', @Item_Code) > 0
    BEGIN
        INSERT INTO SaleDtlsReturn (Sale_Bill_No, Item_Code, Item_Model_No, Hsn_Code, Qty, Pur_Price, Sale_Price, DisPer, DisAmt, Pur_Tax_Per, Total, Org_Code)
        VALUES (@Sale_Bill_No, SUBSTRING(@Item_Code, 1, CHARINDEX(',', @Item_Code) - 1), SUBSTRING(@Item_Model_No, 1, CHARINDEX(',', @Item_Model_No) - 1),
            SUBSTRING(@Hsn_Code, 1, CHARINDEX(',', @Hsn_Code) - 1), SUBSTRING(@Qty, 1, CHARINDEX(',', @Qty) - 1), SUBSTRING(@Pur_Price, 1, CHARINDEX(',', @Pur_Price) - 1),
            SUBSTRING(@Sale_Price, 1, CHARINDEX(',', @Sale_Price) - 1), SUBSTRING(@DisPer, 1, CHARINDEX(',', @DisPer) - 1), SUBSTRING(@DisAmt, 1, CHARINDEX(',', @DisAmt) - 1),
            SUBSTRING(@Pur_Tax_Per, 1, CHARINDEX(',', @Pur_Tax_Per) - 1), SUBSTRING(@Total, 1, CHARINDEX(',', @Total) - 1), @Org_Code)
        SELECT @Item_Code = SUBSTRING(@Item_Code, CHARINDEX(',', @Item_Code) + 1, 8000), @Item_Model_No = SUBSTRING(@Item_Model_No, CHARINDEX(',', @Item_Model_No) + 1, 8000),
            @Hsn_Code = SUBSTRING(@Hsn_Code, CHARINDEX(',', @Hsn_Code) + 1, 8000), @Qty = SUBSTRING(@Qty, CHARINDEX(',', @Qty) + 1, 8000),
            @Pur_Price = SUBSTRING(@Pur_Price, CHARINDEX(',', @Pur_Price) + 1, 8000), @Sale_Price = SUBSTRING(@Sale_Price, CHARINDEX(',', @Sale_Price) + 1, 8000),
            @DisPer = SUBSTRING(@DisPer, CHARINDEX(',', @DisPer) + 1, 8000), @DisAmt = SUBSTRING(@DisAmt, CHARINDEX(',', @DisAmt) + 1, 8000),
            @Pur_Tax_Per = SUBSTRING(@Pur_Tax_Per, CHARINDEX(',', @Pur_Tax_Per) + 1, 8000), @Total = SUBSTRING(@Total, CHARINDEX(',', @Total) + 1, 8000)
    END
END
GO

-- Purchase returns (Frm_purchase_Return). The bill number is the one typed on the screen;
-- another return of the organisation with that number is refused (a message without ':').
-- INS adds the return and its lines and answers 'message:<bill no>'; UP rewrites return @Pbi
-- and replaces its lines; DEL removes return @Pbi and its lines. The line lists are
-- comma-joined, the n-th element of each belonging to the n-th line.
CREATE PROCEDURE USP_PurchaseReturn
    @action varchar(10),
    @Pbi int = 0,
    @Purbill_No varchar(50) = '',
    @Pur_Date datetime = NULL,
    @Vc_PartyCode varchar(20) = '',
    @Bill_Type varchar(10) = '',
    @Total_Qty numeric(18,2) = 0,
    @Total_Amt numeric(18,2) = 0,
    @Tot_Dis_Amt numeric(18,2) = 0,
    @Tot_GST numeric(18,2) = 0,
    @IGST_Per numeric(18,2) = 0,
    @IGST_Amount numeric(18,2) = 0,
    @Grand_Total numeric(18,2) = 0,
    @Narration varchar(500) = '',
    @Other_Deduction numeric(18,2) = 0,
    @Org_Code int = 0,
    @Round_Off numeric(18,2) = 0,
    @Due_Amount numeric(18,2) = 0,
    @Freight_Charge numeric(18,2) = 0,
    @Freight_HSNCode varchar(20) = '',
    @Freight_GST numeric(18,2) = 0,
    @Packing_Charge numeric(18,2) = 0,
    @Packing_GST numeric(18,2) = 0,
    @ReceiveDate datetime = NULL,
    @Trade_Dis varchar(20) = '0',
    @Trade_DisAmt varchar(20) = '0',
    @partyname varchar(100) = '',
    @Ledger_Code varchar(20) = '',
    @Item_Code varchar(max) = '',
    @Item_Model_No varchar(max) = '',
    @Item_Sub_Model varchar(max) = '',
    @Qty varchar(max) = '',
    @Pur_Price varchar(max) = '',
    @Sale_Price varchar(max) = '',
    @DisPer varchar(max) = '',
    @DisAmt varchar(max) = '',
    @Pur_Tax_Per varchar(max) = '',
    @Total varchar(max) = '',
    @message varchar(500) OUTPUT
AS
BEGIN
    SET NOCOUNT ON
    IF @action = 'DEL'
    BEGIN
        DELETE FROM PurchaseReturnDtls WHERE Purbill_No = @Purbill_No AND Org_Code = @Org_Code
        DELETE FROM PurchaseReturn WHERE Pur_Id = @Pbi
        SET @message = 'Purchase Return Deleted Successfully'
        RETURN
    END
    IF EXISTS (SELECT 1 FROM PurchaseReturn WHERE Purbill_No = @Purbill_No AND Org_Code = @Org_Code AND Pur_Id <> @Pbi)
    BEGIN
        SET @message = 'Bill No ' + @Purbill_No + ' Already Exists'
        RETURN
    END
    IF @Trade_Dis = '' SET @Trade_Dis = '0'
    IF @Trade_DisAmt = '' SET @Trade_DisAmt = '0'
    IF @action = 'INS'
    BEGIN
        INSERT INTO PurchaseReturn (Purbill_No, Pur_Date, ReceiveDate, Vc_PartyCode, Bill_Type, Total_Qty, Total_Amt, Tot_Dis_Amt, Tot_GST, IGST_Per, IGST_Amount,
            Other_Deduction, Freight_Charge, Freight_HSNCode, Freight_GST, Packing_Charge, Packing_GST, Trade_Dis, Trade_DisAmt, Round_Off, Grand_Total, Due_Amount, Narration, Org_Code)
        VALUES (@Purbill_No, @Pur_Date, @ReceiveDate, @Vc_PartyCode, @Bill_Type, @Total_Qty, @Total_Amt, @Tot_Dis_Amt, @Tot_GST, @IGST_Per, @IGST_Amount,
            @Other_Deduction, @Freight_Charge, @Freight_HSNCode, @Freight_GST, @Packing_Charge, @Packing_GST, @Trade_Dis, @Trade_DisAmt, @Round_Off, @Grand_Total, @Due_Amount, @Narration, @Org_Code)
        SET @message = 'Purchase Return Saved Successfully:' + @Purbill_No
    END
    ELSE IF @action = 'UP'
    BEGIN
        DELETE FROM PurchaseReturnDtls WHERE Org_Code = @Org_Code AND Purbill_No = (SELECT Purbill_No FROM PurchaseReturn WHERE Pur_Id = @Pbi)
        UPDATE PurchaseReturn SET Purbill_No = @Purbill_No, Pur_Date = @Pur_Date, ReceiveDate = @ReceiveDate, Vc_PartyCode = @Vc_PartyCode, Bill_Type = @Bill_Type,
            Total_Qty = @Total_Qty, Total_Amt = @Total_Amt, Tot_Dis_Amt = @Tot_Dis_Amt, Tot_GST = @Tot_GST, IGST_Per = @IGST_Per, IGST_Amount = @IGST_Amount,
            Other_Deduction = @Other_Deduction, Freight_Charge = @Freight_Charge, Freight_HSNCode = @Freight_HSNCode, Freight_GST = @Freight_GST,
            Packing_Charge = @Packing_Charge, Packing_GST = @Packing_GST, Trade_Dis = @Trade_Dis, Trade_DisAmt = @Trade_DisAmt, Round_Off = @Round_Off,
            Grand_Total = @Grand_Total, Due_Amount = @Due_Amount, Narration = @Narration, Org_Code = @Org_Code
        WHERE Pur_Id = @Pbi
        SET @message = 'Purchase Return Updated Successfully'
    END
    ELSE RETURN
    DECLARE @c1 varchar(100), @c2 varchar(100), @c3 varchar(100), @c4 varchar(100), @c5 varchar(100),
            @c6 varchar(100), @c7 varchar(100), @c8 varchar(100), @c9 varchar(100), @c10 varchar(100)
    SELECT @Item_Code = @Item_Code + ',', @Item_Model_No = @Item_Model_No + ',', @Item_Sub_Model = @Item_Sub_Model + ',', @Qty = @Qty + ',',
        @Pur_Price = @Pur_Price + ',', @Sale_Price = @Sale_Price + ',', @DisPer = @DisPer + ',', @DisAmt = @DisAmt + ',', @Pur_Tax_Per = @Pur_Tax_Per + ',', @Total = @Total + ','
    WHILE @Item_Code <> ''
    BEGIN
        SET @c1 = LEFT(@Item_Code, CHARINDEX(',', @Item_Code) - 1)
        SET @Item_Code = SUBSTRING(@Item_Code, CHARINDEX(',', @Item_Code) + 1, LEN(@Item_Code))
        SET @c2 = LEFT(@Item_Model_No, CHARINDEX(',', @Item_Model_No) - 1)
        SET @Item_Model_No = SUBSTRING(@Item_Model_No, CHARINDEX(',', @Item_Model_No) + 1, LEN(@Item_Model_No))
        SET @c3 = LEFT(@Item_Sub_Model, CHARINDEX(',', @Item_Sub_Model) - 1)
        SET @Item_Sub_Model = SUBSTRING(@Item_Sub_Model, CHARINDEX(',', @Item_Sub_Model) + 1, LEN(@Item_Sub_Model))
        SET @c4 = LEFT(@Qty, CHARINDEX(',', @Qty) - 1)
        SET @Qty = SUBSTRING(@Qty, CHARINDEX(',', @Qty) + 1, LEN(@Qty))
        SET @c5 = LEFT(@Pur_Price, CHARINDEX(',', @Pur_Price) - 1)
        SET @Pur_Price = SUBSTRING(@Pur_Price, CHARINDEX(',', @Pur_Price) + 1, LEN(@Pur_Price))
        SET @c6 = LEFT(@Sale_Price, CHARINDEX(',', @Sale_Price) - 1)
        SET @Sale_Price = SUBSTRING(@Sale_Price, CHARINDEX(',', @Sale_Price) + 1, LEN(@Sale_Price))
        SET @c7 = LEFT(@DisPer, CHARINDEX(',', @DisPer) - 1)
        SET @DisPer = SUBSTRING(@DisPer, CHARINDEX(',', @DisPer) + 1, LEN(@DisPer))
        SET @c8 = LEFT(@DisAmt, CHARINDEX(',', @DisAmt) - 1)
        SET @DisAmt = SUBSTRING(@DisAmt, CHARINDEX(',', @DisAmt) + 1, LEN(@DisAmt))
        SET @c9 = LEFT(@Pur_Tax_Per, CHARINDEX(',', @Pur_Tax_Per) - 1)
        SET @Pur_Tax_Per = SUBSTRING(@Pur_Tax_Per, CHARINDEX(',', @Pur_Tax_Per) + 1, LEN(@Pur_Tax_Per))
        SET @c10 = LEFT(@Total, CHARINDEX(',', @Total) - 1)
        SET @Total = SUBSTRING(@Total, CHARINDEX(',', @Total) + 1, LEN(@Total))
        INSERT INTO PurchaseReturnDtls (Purbill_No, Item_Code, Item_Model_No, Item_Sub_Model, Qty, Pur_Price, Sale_Price, DisPer, DisAmt, Pur_Tax_Per, Total, Org_Code)
        VALUES (@Purbill_No, @c1, @c2, @c3, @c4, @c5, @c6, @c7, @c8, @c9, @c10, @Org_Code)
    END
END
GO

-- Sale Challan (Frm_Sale_Invoice_B2C). INS and UP write the header and its lines, which come as
-- comma lists with the n-th entry of each for the n-th line; a challan number '0' gets the next
-- free number of the organisation, a number already taken is refused. INS answers
-- 'message:<challan no>'; DEL removes the challan and its lines.
CREATE PROCEDURE USP_HD_SALECHALAN
    @action varchar(10),
    @partyname varchar(100) = '',
    @Vc_PartyCode varchar(20) = '',
    @Sale_Bill_No varchar(50) = '',
    @Sale_Date datetime = NULL,
    @Bill_Type varchar(10) = '',
    @Total_Qty numeric(18,2) = 0,
    @Total_Amt numeric(18,2) = 0,
    @Tot_Dis_Amt numeric(18,2) = 0,
    @Tot_GST numeric(18,2) = 0,
    @IGST_Per numeric(18,2) = 0,
    @IGST_Amount numeric(18,2) = 0,
    @Grand_Total numeric(18,2) = 0,
    @Narration varchar(500) = '',
    @Other_Charges numeric(18,2) = 0,
    @Org_Code int,
    @Round_Off numeric(18,2) = 0,
    @Due_Amount numeric(18,2) = 0,
    @ConsinerName varchar(100) = '',
    @ConsinerAddress varchar(250) = '',
    @ConsinerPhone varchar(50) = '',
    @Sale_Id int = 0,
    @Item_Code varchar(max) = '',
    @Item_Model_No varchar(max) = '',
    @Hsn_Code varchar(max) = '',
    @Qty varchar(max) = '',
    @Pur_Price varchar(max) = '',
    @Sale_Price varchar(max) = '',
    @DisPer varchar(max) = '',
    @DisAmt varchar(max) = '',
    @Pur_Tax_Per varchar(max) = '',
    @Total varchar(max) = '',
    @message varchar(500) OUTPUT
AS
BEGIN
    SET NOCOUNT ON
    IF @action = 'DEL'
    BEGIN
        DELETE FROM SaleDtlsChallan WHERE Sale_Bill_No = @Sale_Bill_No AND Org_Code = @Org_Code
        DELETE FROM SaleChallan WHERE Sale_Bill_No = @Sale_Bill_No AND Org_Code = @Org_Code
        SET @message = 'Challan Deleted Successfully'
        RETURN
    END
    IF @action <> 'INS' AND @action <> 'UP' RETURN
    DECLARE @No int
    IF @action = 'INS' AND (@Sale_Bill_No = '' OR @Sale_Bill_No = '0')
    BEGIN
        SELECT @No = COUNT(*) + 1 FROM SaleChallan WHERE Org_Code = @Org_Code
        WHILE EXISTS (SELECT 1 FROM SaleChallan WHERE Org_Code = @Org_Code AND Sale_Bill_No = CAST(@No AS varchar(50)))
            SET @No = @No + 1
        SET @Sale_Bill_No = CAST(@No AS varchar(50))
    END
    IF EXISTS (SELECT 1 FROM SaleChallan WHERE Sale_Bill_No = @Sale_Bill_No AND Org_Code = @Org_Code AND Sale_Id <> @Sale_Id)
    BEGIN
        SET @message = 'Challan No ' + @Sale_Bill_No + ' Already Exists'
        RETURN
    END
    IF @action = 'INS'
    BEGIN
        INSERT INTO SaleChallan (Sale_Bill_No, Sale_Date, Vc_PartyCode, Bill_Type, Total_Qty, Total_Amt, Tot_Dis_Amt, Tot_GST, IGST_Per, IGST_Amount, Other_Charges, Round_Off, Grand_Total, Due_Amount, Narration, ConsinerName, ConsinerAddress, ConsinerPhone, Org_Code, Dflag)
        VALUES (@Sale_Bill_No, @Sale_Date, @Vc_PartyCode, @Bill_Type, @Total_Qty, @Total_Amt, @Tot_Dis_Amt, @Tot_GST, @IGST_Per, @IGST_Amount, @Other_Charges, @Round_Off, @Grand_Total, @Due_Amount, @Narration, @ConsinerName, @ConsinerAddress, @ConsinerPhone, @Org_Code, 0)
        SET @message = 'Challan Saved Successfully:' + @Sale_Bill_No
    END
    ELSE
    BEGIN
        DELETE FROM SaleDtlsChallan WHERE Org_Code = @Org_Code AND Sale_Bill_No = (SELECT Sale_Bill_No FROM SaleChallan WHERE Sale_Id = @Sale_Id)
        UPDATE SaleChallan SET Sale_Bill_No = @Sale_Bill_No, Sale_Date = @Sale_Date, Vc_PartyCode = @Vc_PartyCode, Bill_Type = @Bill_Type, Total_Qty = @Total_Qty, Total_Amt = @Total_Amt,
            Tot_Dis_Amt = @Tot_Dis_Amt, Tot_GST = @Tot_GST, IGST_Per = @IGST_Per, IGST_Amount = @IGST_Amount, Other_Charges = @Other_Charges, Round_Off = @Round_Off, Grand_Total = @Grand_Total,
            Due_Amount = @Due_Amount, Narration = @Narration, ConsinerName = @ConsinerName, ConsinerAddress = @ConsinerAddress, ConsinerPhone = @ConsinerPhone
        WHERE Sale_Id = @Sale_Id
        SET @message = 'Challan Updated Successfully'
    END
    SET @Item_Code = @Item_Code + ',' SET @Item_Model_No = @Item_Model_No + ',' SET @Hsn_Code = @Hsn_Code + ',' SET @Qty = @Qty + ','
    SET @Pur_Price = @Pur_Price + ',' SET @Sale_Price = @Sale_Price + ',' SET @DisPer = @DisPer + ',' SET @DisAmt = @DisAmt + ','
    SET @Pur_Tax_Per = @Pur_Tax_Per + ',' SET @Total = @Total + ','
    WHILE @Item_Code <> ''
    BEGIN
        INSERT INTO SaleDtlsChallan (Sale_Bill_No, Vc_PartyCode, Item_Code, Item_Model_No, Hsn_Code, Qty, Pur_Price, Sale_Price, DisPer, DisAmt, Pur_Tax_Per, Total, Org_Code)
        VALUES (@Sale_Bill_No, @Vc_PartyCode, LEFT(@Item_Code, CHARINDEX(',', @Item_Code) - 1), LEFT(@Item_Model_No, CHARINDEX(',', @Item_Model_No) - 1),
            LEFT(@Hsn_Code, CHARINDEX(',', @Hsn_Code) - 1), LEFT(@Qty, CHARINDEX(',', @Qty) - 1), LEFT(@Pur_Price, CHARINDEX(',', @Pur_Price) - 1),
            LEFT(@Sale_Price, CHARINDEX(',', @Sale_Price) - 1), LEFT(@DisPer, CHARINDEX(',', @DisPer) - 1), LEFT(@DisAmt, CHARINDEX(',', @DisAmt) - 1),
            LEFT(@Pur_Tax_Per, CHARINDEX(',', @Pur_Tax_Per) - 1), LEFT(@Total, CHARINDEX(',', @Total) - 1), @Org_Code)
        SET @Item_Code = SUBSTRING(@Item_Code, CHARINDEX(',', @Item_Code) + 1, 8000)
        SET @Item_Model_No = SUBSTRING(@Item_Model_No, CHARINDEX(',', @Item_Model_No) + 1, 8000)
        SET @Hsn_Code = SUBSTRING(@Hsn_Code, CHARINDEX(',', @Hsn_Code) + 1, 8000)
        SET @Qty = SUBSTRING(@Qty, CHARINDEX(',', @Qty) + 1, 8000)
        SET @Pur_Price = SUBSTRING(@Pur_Price, CHARINDEX(',', @Pur_Price) + 1, 8000)
        SET @Sale_Price = SUBSTRING(@Sale_Price, CHARINDEX(',', @Sale_Price) + 1, 8000)
        SET @DisPer = SUBSTRING(@DisPer, CHARINDEX(',', @DisPer) + 1, 8000)
        SET @DisAmt = SUBSTRING(@DisAmt, CHARINDEX(',', @DisAmt) + 1, 8000)
        SET @Pur_Tax_Per = SUBSTRING(@Pur_Tax_Per, CHARINDEX(',', @Pur_Tax_Per) + 1, 8000)
        SET @Total = SUBSTRING(@Total, CHARINDEX(',', @Total) + 1, 8000)
    END
END
GO

-- Receipt vouchers (frm_ReceiptVoucher). INS numbers the voucher MAX+1 per organisation and
-- answers the new MR number alone: the screen takes the whole message as its MR number and
-- prints by it. UP rewrites voucher @RcptId and answers a message the screen only shows.
-- The bills settled come as backtick lists, one element a line: date (dd/mm/yyyy), invoice
-- no ('OB' opening balance, 'NA' on account), bill, outstanding, adjusted and balance
-- amounts. A sale bill's Due_Amount goes down by what is adjusted against it (UP first gives
-- back what the voucher's old lines took). Cheques and transfers start pending ('P').
CREATE PROCEDURE USP_RECEIPT_VOUCHER
    @action varchar(10),
    @RcptId int = 0,
    @MrNo varchar(50) = '0',
    @MrDate datetime,
    @PartyCode varchar(20),
    @PayMode varchar(20),
    @Ledger_Code varchar(20),
    @Amount numeric(18,2),
    @Narration varchar(500) = '',
    @ChequeNo varchar(50) = '',
    @ChequeDate datetime = NULL,
    @BankName varchar(100) = '',
    @BillShow varchar(10) = 'No',
    @org_code int,
    @MoneyReceipt varchar(50) = NULL,
    @VrDate datetime,
    @Invoice_Date varchar(max) = '',
    @Invoice_No varchar(max) = '',
    @Bill_Amount varchar(max) = '',
    @Outstanding_Amount varchar(max) = '',
    @Adjust_Amount varchar(max) = '',
    @BalanceAmt varchar(max) = '',
    @finyear varchar(20) = '',
    @partyname varchar(100) = '',
    @pass_date datetime = NULL,
    @Message varchar(500) OUTPUT
AS
BEGIN
    SET NOCOUNT ON
    DECLARE @d varchar(50), @no varchar(50), @bill varchar(50), @out varchar(50), @adj varchar(50), @bal varchar(50)
    IF @action = 'INS'
    BEGIN
        SELECT @MrNo = CAST(ISNULL(MAX(CAST(Mr_No AS int)), 0) + 1 AS varchar(50)) FROM HD_RECEIPT_VOUCHER WHERE Org_Code = @org_code
        INSERT INTO HD_RECEIPT_VOUCHER (Mr_No, MR_Date, Voucher_Date, Party_Code, Ledger_Code, Pay_Mode, Amount, Narration, Cheque_No, Cheque_Date, Bank_Name, Bill_Show, Money_Receipt, Cheque_Status, Org_Code, Dflag)
        VALUES (@MrNo, @MrDate, @VrDate, @PartyCode, @Ledger_Code, @PayMode, @Amount, @Narration, @ChequeNo, @ChequeDate, @BankName, @BillShow, @MoneyReceipt, CASE WHEN @PayMode = 'CASH' THEN NULL ELSE 'P' END, @org_code, 0)
        SET @Message = @MrNo
    END
    ELSE IF @action = 'UP'
    BEGIN
        UPDATE HD_RECEIPT_VOUCHER SET MR_Date = @MrDate, Voucher_Date = @VrDate, Party_Code = @PartyCode, Ledger_Code = @Ledger_Code, Pay_Mode = @PayMode, Amount = @Amount,
            Narration = @Narration, Cheque_No = @ChequeNo, Cheque_Date = @ChequeDate, Bank_Name = @BankName, Bill_Show = @BillShow, Money_Receipt = @MoneyReceipt,
            Pass_Date = CASE WHEN Cheque_Status IN ('C', 'B') THEN ISNULL(@pass_date, Pass_Date) ELSE Pass_Date END
        WHERE R_id = @RcptId AND Org_Code = @org_code
        UPDATE Sale SET Due_Amount = Due_Amount + (SELECT SUM(D.Adjust_Amount) FROM DT_RECEIPT_VOUCHER D WHERE D.Mr_No = @MrNo AND D.Org_Code = @org_code AND D.Dflag = 0 AND D.Invoice_No = Sale.Sale_Bill_No)
        WHERE Org_Code = @org_code AND Sale_Bill_No IN (SELECT Invoice_No FROM DT_RECEIPT_VOUCHER WHERE Mr_No = @MrNo AND Org_Code = @org_code AND Dflag = 0)
        DELETE FROM DT_RECEIPT_VOUCHER WHERE Mr_No = @MrNo AND Org_Code = @org_code
        SET @Message = 'Receipt Voucher Updated Successfully'
    END
    ELSE RETURN
    WHILE @Invoice_No <> ''
    BEGIN
        SET @d = LEFT(@Invoice_Date, CHARINDEX('`', @Invoice_Date + '`') - 1)
        SET @Invoice_Date = SUBSTRING(@Invoice_Date, CHARINDEX('`', @Invoice_Date + '`') + 1, 8000)
        SET @no = LEFT(@Invoice_No, CHARINDEX('`', @Invoice_No + '`') - 1)
        SET @Invoice_No = SUBSTRING(@Invoice_No, CHARINDEX('`', @Invoice_No + '`') + 1, 8000)
        SET @bill = LEFT(@Bill_Amount, CHARINDEX('`', @Bill_Amount + '`') - 1)
        SET @Bill_Amount = SUBSTRING(@Bill_Amount, CHARINDEX('`', @Bill_Amount + '`') + 1, 8000)
        SET @out = LEFT(@Outstanding_Amount, CHARINDEX('`', @Outstanding_Amount + '`') - 1)
        SET @Outstanding_Amount = SUBSTRING(@Outstanding_Amount, CHARINDEX('`', @Outstanding_Amount + '`') + 1, 8000)
        SET @adj = LEFT(@Adjust_Amount, CHARINDEX('`', @Adjust_Amount + '`') - 1)
        SET @Adjust_Amount = SUBSTRING(@Adjust_Amount, CHARINDEX('`', @Adjust_Amount + '`') + 1, 8000)
        SET @bal = LEFT(@BalanceAmt, CHARINDEX('`', @BalanceAmt + '`') - 1)
        SET @BalanceAmt = SUBSTRING(@BalanceAmt, CHARINDEX('`', @BalanceAmt + '`') + 1, 8000)
        INSERT INTO DT_RECEIPT_VOUCHER (Mr_No, Invoice_No, Invoice_Date, Bill_Amount, Outstanding_Amount, Adjust_Amount, Balance_Amt, Org_Code, Dflag)
        VALUES (@MrNo, @no, CONVERT(datetime, NULLIF(@d, ''), 103), CAST(NULLIF(@bill, '') AS numeric(18,2)), CAST(NULLIF(@out, '') AS numeric(18,2)),
            CAST(NULLIF(@adj, '') AS numeric(18,2)), CAST(NULLIF(@bal, '') AS numeric(18,2)), @org_code, 0)
        UPDATE Sale SET Due_Amount = Due_Amount - CAST(NULLIF(@adj, '') AS numeric(18,2)) WHERE Sale_Bill_No = @no AND Org_Code = @org_code AND Dflag = 0
    END
END
GO

-- B2B sale invoices (Frm_Sale_Invoice), into Sale and SaleDtls. INS numbers the bill
-- <org short name>/<financial year>/<nnnn>, one series per organisation and year, and answers
-- 'Sale Saved Successfully:<bill no>'; UP rewrites the bill @Sale_Id (with its number and
-- organisation) and its lines; DEL removes a bill of the organisation with its lines; CANCEL
-- takes a bill, known by its number alone, out of the lists (Dflag 1). The lines come as comma
-- lists (@Item_Code ... @Total), the n-th item of each list belonging to the n-th line; a blank
-- item is stored as 0 in a number column.
CREATE PROCEDURE USP_HD_SALE
    @action varchar(10),
    @partyname varchar(100) = '',
    @Vc_PartyCode varchar(20) = '',
    @Sale_Bill_No varchar(50) = '',
    @Sale_Date datetime = NULL,
    @Bill_Type varchar(10) = '',
    @Total_Qty numeric(18,2) = 0,
    @Total_Amt numeric(18,2) = 0,
    @Tot_Dis_Amt numeric(18,2) = 0,
    @Tot_GST numeric(18,2) = 0,
    @IGST_Per numeric(18,2) = 0,
    @IGST_Amount numeric(18,2) = 0,
    @Grand_Total numeric(18,2) = 0,
    @Narration varchar(500) = '',
    @Other_Charges numeric(18,2) = 0,
    @Org_Code int = 0,
    @Round_Off numeric(18,2) = 0,
    @Due_Amount numeric(18,2) = 0,
    @Challan_No varchar(50) = '',
    @Bill_Mode varchar(20) = '',
    @Challan_Date datetime = NULL,
    @PO_No varchar(50) = '',
    @PO_Date datetime = NULL,
    @ConsinerName varchar(100) = '',
    @ConsinerAddress varchar(250) = '',
    @ConsinerPhone varchar(50) = '',
    @TransfortName varchar(100) = '',
    @PlaceOfSupply varchar(100) = '',
    @ConsignmentNo varchar(50) = '',
    @TranPhoneNo varchar(50) = '',
    @TCS_PER numeric(18,2) = 0,
    @Freight_HSNCode varchar(20) = '',
    @TCS_AMT numeric(18,2) = 0,
    @Packing_Charge numeric(18,2) = 0,
    @Packing_GST numeric(18,2) = 0,
    @BILLTYPE varchar(20) = '',
    @orgShrtname varchar(20) = '',
    @Fyear varchar(20) = '',
    @Sale_Id int = 0,
    @Item_Code varchar(max) = '',
    @Item_Model_No varchar(max) = '',
    @Hsn_Code varchar(max) = '',
    @Qty varchar(max) = '',
    @Pur_Price varchar(max) = '',
    @Sale_Price varchar(max) = '',
    @DisPer varchar(max) = '',
    @DisAmt varchar(max) = '',
    @Pur_Tax_Per varchar(max) = '',
    @Total varchar(max) = '',
    @message varchar(500) OUTPUT
AS
BEGIN
    SET NOCOUNT ON
    DECLARE @prefix varchar(50), @no int
    DECLARE @c1 varchar(100), @c2 varchar(100), @c3 varchar(100), @c4 varchar(100), @c5 varchar(100)
    DECLARE @c6 varchar(100), @c7 varchar(100), @c8 varchar(100), @c9 varchar(100), @c10 varchar(100)
    IF @action = 'DEL' OR @action = 'CANCEL'
    BEGIN
        IF NOT EXISTS (SELECT 1 FROM Sale WHERE Sale_Bill_No = @Sale_Bill_No AND (@action = 'CANCEL' OR Org_Code = @Org_Code))
        BEGIN
            SET @message = 'Sale Bill Not Found'
            RETURN
        END
        IF @action = 'DEL'
        BEGIN
            DELETE FROM SaleDtls WHERE Sale_Bill_No = @Sale_Bill_No AND Org_Code = @Org_Code
            DELETE FROM Sale WHERE Sale_Bill_No = @Sale_Bill_No AND Org_Code = @Org_Code
            SET @message = 'Sale Deleted Successfully'
        END
        ELSE
        BEGIN
            UPDATE Sale SET Dflag = 1 WHERE Sale_Bill_No = @Sale_Bill_No
            SET @message = 'Sale Cancelled Successfully'
        END
        RETURN
    END
    IF @action = 'INS'
    BEGIN
        SET @prefix = @orgShrtname + '/' + @Fyear + '/'
        SELECT @no = ISNULL(MAX(CAST(SUBSTRING(Sale_Bill_No, LEN(@prefix) + 1, 20) AS int)), 0) + 1
        FROM Sale WHERE Org_Code = @Org_Code AND LEFT(Sale_Bill_No, LEN(@prefix)) = @prefix
        SET @Sale_Bill_No = @prefix + CASE WHEN @no < 10000 THEN RIGHT('000' + CAST(@no AS varchar(10)), 4) ELSE CAST(@no AS varchar(10)) END
        INSERT INTO Sale (Sale_Bill_No, Sale_Date, Vc_PartyCode, Bill_Type, Bill_Mode, ACType, Challan_No, ChallnDate, PoNo, PoDate,
            Total_Qty, Total_Amt, Tot_Dis_Amt, Tot_GST, IGST_Per, IGST_Amount, Other_Charges, TCS_PER, TCS_AMT, Freight_HSNCode,
            Packing_Charge, Packing_GST, Round_Off, Grand_Total, Due_Amount, Narration, ConsinerName, ConsinerAddress, ConsinerPhone,
            TransfortName, PlaceOfSupply, ConsignmentNo, TranPhoneNo, Org_Code, Dflag)
        VALUES (@Sale_Bill_No, @Sale_Date, @Vc_PartyCode, @Bill_Type, @Bill_Mode, @BILLTYPE, @Challan_No, @Challan_Date, @PO_No, @PO_Date,
            @Total_Qty, @Total_Amt, @Tot_Dis_Amt, @Tot_GST, @IGST_Per, @IGST_Amount, @Other_Charges, @TCS_PER, @TCS_AMT, @Freight_HSNCode,
            @Packing_Charge, @Packing_GST, @Round_Off, @Grand_Total, @Due_Amount, @Narration, @ConsinerName, @ConsinerAddress, @ConsinerPhone,
            @TransfortName, @PlaceOfSupply, @ConsignmentNo, @TranPhoneNo, @Org_Code, 0)
        SET @message = 'Sale Saved Successfully:' + @Sale_Bill_No
    END
    ELSE IF @action = 'UP'
    BEGIN
        IF NOT EXISTS (SELECT 1 FROM Sale WHERE Sale_Id = @Sale_Id AND Sale_Bill_No = @Sale_Bill_No AND Org_Code = @Org_Code)
        BEGIN
            SET @message = 'Sale Bill Not Found'
            RETURN
        END
        UPDATE Sale SET Sale_Date = @Sale_Date, Vc_PartyCode = @Vc_PartyCode, Bill_Type = @Bill_Type, Bill_Mode = @Bill_Mode,
            ACType = @BILLTYPE, Challan_No = @Challan_No, ChallnDate = @Challan_Date, PoNo = @PO_No, PoDate = @PO_Date,
            Total_Qty = @Total_Qty, Total_Amt = @Total_Amt, Tot_Dis_Amt = @Tot_Dis_Amt, Tot_GST = @Tot_GST, IGST_Per = @IGST_Per,
            IGST_Amount = @IGST_Amount, Other_Charges = @Other_Charges, TCS_PER = @TCS_PER, TCS_AMT = @TCS_AMT,
            Freight_HSNCode = @Freight_HSNCode, Packing_Charge = @Packing_Charge, Packing_GST = @Packing_GST, Round_Off = @Round_Off,
            Grand_Total = @Grand_Total, Due_Amount = @Due_Amount, Narration = @Narration, ConsinerName = @ConsinerName,
            ConsinerAddress = @ConsinerAddress, ConsinerPhone = @ConsinerPhone, TransfortName = @TransfortName,
            PlaceOfSupply = @PlaceOfSupply, ConsignmentNo = @ConsignmentNo, TranPhoneNo = @TranPhoneNo
        WHERE Sale_Id = @Sale_Id
        DELETE FROM SaleDtls WHERE Sale_Bill_No = @Sale_Bill_No AND Org_Code = @Org_Code
        SET @message = 'Sale Updated Successfully'
    END
    ELSE
        RETURN
    -- the lines: each list gets a closing comma, then the first item of every list is taken off per line
    SELECT @Item_Code = @Item_Code + ',', @Item_Model_No = @Item_Model_No + ',', @Hsn_Code = @Hsn_Code + ',', @Qty = @Qty + ',',
        @Pur_Price = @Pur_Price + ',', @Sale_Price = @Sale_Price + ',', @DisPer = @DisPer + ',', @DisAmt = @DisAmt + ',',
        @Pur_Tax_Per = @Pur_Tax_Per + ',', @Total = @Total + ','
    WHILE CHARINDEX(',', @Total) > 0
    BEGIN
        SET @c1 = LEFT(@Item_Code, CHARINDEX(',', @Item_Code) - 1)
        SET @Item_Code = SUBSTRING(@Item_Code, CHARINDEX(',', @Item_Code) + 1, LEN(@Item_Code))
        SET @c2 = LEFT(@Item_Model_No, CHARINDEX(',', @Item_Model_No) - 1)
        SET @Item_Model_No = SUBSTRING(@Item_Model_No, CHARINDEX(',', @Item_Model_No) + 1, LEN(@Item_Model_No))
        SET @c3 = LEFT(@Hsn_Code, CHARINDEX(',', @Hsn_Code) - 1)
        SET @Hsn_Code = SUBSTRING(@Hsn_Code, CHARINDEX(',', @Hsn_Code) + 1, LEN(@Hsn_Code))
        SET @c4 = LEFT(@Qty, CHARINDEX(',', @Qty) - 1)
        SET @Qty = SUBSTRING(@Qty, CHARINDEX(',', @Qty) + 1, LEN(@Qty))
        SET @c5 = LEFT(@Pur_Price, CHARINDEX(',', @Pur_Price) - 1)
        SET @Pur_Price = SUBSTRING(@Pur_Price, CHARINDEX(',', @Pur_Price) + 1, LEN(@Pur_Price))
        SET @c6 = LEFT(@Sale_Price, CHARINDEX(',', @Sale_Price) - 1)
        SET @Sale_Price = SUBSTRING(@Sale_Price, CHARINDEX(',', @Sale_Price) + 1, LEN(@Sale_Price))
        SET @c7 = LEFT(@DisPer, CHARINDEX(',', @DisPer) - 1)
        SET @DisPer = SUBSTRING(@DisPer, CHARINDEX(',', @DisPer) + 1, LEN(@DisPer))
        SET @c8 = LEFT(@DisAmt, CHARINDEX(',', @DisAmt) - 1)
        SET @DisAmt = SUBSTRING(@DisAmt, CHARINDEX(',', @DisAmt) + 1, LEN(@DisAmt))
        SET @c9 = LEFT(@Pur_Tax_Per, CHARINDEX(',', @Pur_Tax_Per) - 1)
        SET @Pur_Tax_Per = SUBSTRING(@Pur_Tax_Per, CHARINDEX(',', @Pur_Tax_Per) + 1, LEN(@Pur_Tax_Per))
        SET @c10 = LEFT(@Total, CHARINDEX(',', @Total) - 1)
        SET @Total = SUBSTRING(@Total, CHARINDEX(',', @Total) + 1, LEN(@Total))
        INSERT INTO SaleDtls (Sale_Bill_No, Vc_PartyCode, Item_Code, Item_Model_No, Hsn_Code, Qty, Pur_Price, Sale_Price, DisPer, DisAmt, Pur_Tax_Per, Total, Org_Code)
        VALUES (@Sale_Bill_No, @Vc_PartyCode, CAST(ISNULL(NULLIF(@c1, ''), '0') AS int), @c2, @c3,
            CAST(ISNULL(NULLIF(@c4, ''), '0') AS numeric(18,2)), CAST(ISNULL(NULLIF(@c5, ''), '0') AS numeric(18,2)),
            CAST(ISNULL(NULLIF(@c6, ''), '0') AS numeric(18,2)), CAST(ISNULL(NULLIF(@c7, ''), '0') AS numeric(18,2)),
            CAST(ISNULL(NULLIF(@c8, ''), '0') AS numeric(18,2)), CAST(ISNULL(NULLIF(@c9, ''), '0') AS numeric(18,2)),
            CAST(ISNULL(NULLIF(@c10, ''), '0') AS numeric(18,2)), @Org_Code)
    END
END
GO

-- Retail invoices (Frm_RetailInvoice, "Sale Invoice B2C"). INS numbers the bill MAX+1 per
-- organisation, at least five digits so that the bill numbers sort as text (the screen's lookups order
-- by Sale_Bill_No), and answers 'message:<bill no>'; UP rewrites the bill @Sale_Id and its
-- lines; DEL removes both. The lines come as comma lists, the n-th item of each for the n-th
-- line. @partyname and @Fyear have no column.
CREATE PROCEDURE USP_HD_RETAIL
    @action varchar(10),
    @partyname varchar(100) = '',
    @Vc_PartyCode varchar(20) = '',
    @Sale_Bill_No varchar(50) = '',
    @Sale_Date datetime = NULL,
    @Bill_Type varchar(10) = '',
    @Total_Qty numeric(18,2) = 0,
    @Total_Amt numeric(18,2) = 0,
    @Tot_Dis_Amt numeric(18,2) = 0,
    @Tot_GST numeric(18,2) = 0,
    @IGST_Per numeric(18,2) = 0,
    @IGST_Amount numeric(18,2) = 0,
    @Grand_Total numeric(18,2) = 0,
    @Narration varchar(500) = '',
    @Other_Charges numeric(18,2) = 0,
    @Org_Code int,
    @Round_Off numeric(18,2) = 0,
    @Due_Amount numeric(18,2) = 0,
    @Challan_No varchar(50) = '',
    @Bill_Mode varchar(20) = '',
    @Challan_Date datetime = NULL,
    @PO_No varchar(50) = '',
    @PO_Date datetime = NULL,
    @ConsinerName varchar(100) = '',
    @ConsinerAddress varchar(250) = '',
    @ConsinerPhone varchar(50) = '',
    @TransfortName varchar(100) = '',
    @PlaceOfSupply varchar(100) = '',
    @ConsignmentNo varchar(50) = '',
    @TranPhoneNo varchar(50) = '',
    @Freight_Charge numeric(18,2) = 0,
    @Freight_HSNCode varchar(20) = '',
    @Freight_GST numeric(18,2) = 0,
    @Packing_Charge numeric(18,2) = 0,
    @Packing_GST numeric(18,2) = 0,
    @BILLTYPE varchar(20) = '',
    @Advance numeric(18,2) = 0,
    @PreOB numeric(18,2) = 0,
    @Fyear varchar(20) = '',
    @TotalActualProfitAmt numeric(18,2) = 0,
    @Sale_Id int = 0,
    @Item_Code varchar(max) = '',
    @Item_Model_No varchar(max) = '',
    @Hsn_Code varchar(max) = '',
    @Qty varchar(max) = '',
    @Pur_Price varchar(max) = '',
    @Sale_Price varchar(max) = '',
    @DisPer varchar(max) = '',
    @DisAmt varchar(max) = '',
    @Pur_Tax_Per varchar(max) = '',
    @Total varchar(max) = '',
    @PurRate varchar(max) = '',
    @ActualPurRate varchar(max) = '',
    @ActualProfitAmt varchar(max) = '',
    @message varchar(500) OUTPUT
AS
BEGIN
    SET NOCOUNT ON
    IF @action = 'DEL'
    BEGIN
        DELETE FROM RETAILDtls WHERE Sale_Bill_No = @Sale_Bill_No AND Org_Code = @Org_Code
        DELETE FROM RETAIL WHERE Sale_Id = @Sale_Id AND Org_Code = @Org_Code
        SET @message = 'Sale Invoice Deleted Successfully:' + @Sale_Bill_No
        RETURN
    END
    IF @action = 'INS'
    BEGIN
        SELECT @Sale_Bill_No = CAST(ISNULL(MAX(CAST(Sale_Bill_No AS int)), 0) + 1 AS varchar(10)) FROM RETAIL WHERE Org_Code = @Org_Code
        WHILE LEN(@Sale_Bill_No) < 5 SET @Sale_Bill_No = '0' + @Sale_Bill_No
        INSERT INTO RETAIL (Sale_Bill_No, Org_Code, Dflag) VALUES (@Sale_Bill_No, @Org_Code, 0)
        SET @Sale_Id = SCOPE_IDENTITY()
        SET @message = 'Sale Invoice Saved Successfully:' + @Sale_Bill_No
    END
    ELSE IF @action = 'UP'
    BEGIN
        DELETE FROM RETAILDtls WHERE Sale_Bill_No = @Sale_Bill_No AND Org_Code = @Org_Code
        SET @message = 'Sale Invoice Updated Successfully:' + @Sale_Bill_No
    END
    ELSE RETURN
    UPDATE RETAIL SET Sale_Date = @Sale_Date, Vc_PartyCode = @Vc_PartyCode, Bill_Type = @Bill_Type, Bill_Mode = @Bill_Mode,
        ACType = @BILLTYPE, Challan_No = @Challan_No, ChallnDate = @Challan_Date, PoNo = @PO_No, PoDate = @PO_Date,
        Total_Qty = @Total_Qty, Total_Amt = @Total_Amt, Tot_Dis_Amt = @Tot_Dis_Amt, Tot_GST = @Tot_GST, IGST_Per = @IGST_Per,
        IGST_Amount = @IGST_Amount, Other_Charges = @Other_Charges, Freight_Charge = @Freight_Charge, Freight_HSNCode = @Freight_HSNCode,
        Freight_GST = @Freight_GST, Packing_Charge = @Packing_Charge, Packing_GST = @Packing_GST, Round_Off = @Round_Off,
        Grand_Total = @Grand_Total, Advance = @Advance, PreOB = @PreOB, Due_Amount = @Due_Amount, TotalActualProfitAmt = @TotalActualProfitAmt,
        Narration = @Narration, ConsinerName = @ConsinerName, ConsinerAddress = @ConsinerAddress, ConsinerPhone = @ConsinerPhone,
        TransfortName = @TransfortName, PlaceOfSupply = @PlaceOfSupply, ConsignmentNo = @ConsignmentNo, TranPhoneNo = @TranPhoneNo
    WHERE Sale_Id = @Sale_Id AND Org_Code = @Org_Code
    DECLARE @c1 varchar(100), @c2 varchar(100), @c4 varchar(100), @c5 varchar(100), @c6 varchar(100), @c7 varchar(100), @c8 varchar(100),
        @c9 varchar(100), @c10 varchar(100), @c11 varchar(100), @c12 varchar(100), @c13 varchar(100), @c14 varchar(100)
    SELECT @Item_Code = @Item_Code + ',', @Item_Model_No = @Item_Model_No + ',', @Hsn_Code = @Hsn_Code + ',', @Qty = @Qty + ',',
        @Pur_Price = @Pur_Price + ',', @Sale_Price = @Sale_Price + ',', @DisPer = @DisPer + ',', @DisAmt = @DisAmt + ',',
        @Pur_Tax_Per = @Pur_Tax_Per + ',', @Total = @Total + ',', @PurRate = @PurRate + ',', @ActualPurRate = @ActualPurRate + ',',
        @ActualProfitAmt = @ActualProfitAmt + ','
    WHILE CHARINDEX(',', @Item_Code) > 1
    BEGIN
        SELECT @c1 = LEFT(@Item_Code, CHARINDEX(',', @Item_Code) - 1), @c2 = LEFT(@Item_Model_No, CHARINDEX(',', @Item_Model_No) - 1),
            @c4 = LEFT(@Hsn_Code, CHARINDEX(',', @Hsn_Code) - 1), @c5 = LEFT(@Qty, CHARINDEX(',', @Qty) - 1),
            @c6 = LEFT(@Pur_Price, CHARINDEX(',', @Pur_Price) - 1), @c7 = LEFT(@Sale_Price, CHARINDEX(',', @Sale_Price) - 1),
            @c8 = LEFT(@DisPer, CHARINDEX(',', @DisPer) - 1), @c9 = LEFT(@DisAmt, CHARINDEX(',', @DisAmt) - 1),
            @c10 = LEFT(@Pur_Tax_Per, CHARINDEX(',', @Pur_Tax_Per) - 1), @c11 = LEFT(@Total, CHARINDEX(',', @Total) - 1),
            @c12 = LEFT(@PurRate, CHARINDEX(',', @PurRate) - 1), @c13 = LEFT(@ActualPurRate, CHARINDEX(',', @ActualPurRate) - 1),
            @c14 = LEFT(@ActualProfitAmt, CHARINDEX(',', @ActualProfitAmt) - 1)
        INSERT INTO RETAILDtls (Sale_Bill_No, Vc_PartyCode, Item_Code, Item_Model_No, Hsn_Code, Qty, Pur_Price, Sale_Price, DisPer, DisAmt,
            Pur_Tax_Per, Total, PurRate, ActualPurRate, ActualProfitAmt, Org_Code)
        VALUES (@Sale_Bill_No, @Vc_PartyCode, @c1, @c2, @c4, @c5, @c6, @c7, @c8, @c9, @c10, @c11, @c12, @c13, @c14, @Org_Code)
        SELECT @Item_Code = SUBSTRING(@Item_Code, CHARINDEX(',', @Item_Code) + 1, LEN(@Item_Code)), @Item_Model_No = SUBSTRING(@Item_Model_No, CHARINDEX(',', @Item_Model_No) + 1, LEN(@Item_Model_No)),
            @Hsn_Code = SUBSTRING(@Hsn_Code, CHARINDEX(',', @Hsn_Code) + 1, LEN(@Hsn_Code)), @Qty = SUBSTRING(@Qty, CHARINDEX(',', @Qty) + 1, LEN(@Qty)),
            @Pur_Price = SUBSTRING(@Pur_Price, CHARINDEX(',', @Pur_Price) + 1, LEN(@Pur_Price)), @Sale_Price = SUBSTRING(@Sale_Price, CHARINDEX(',', @Sale_Price) + 1, LEN(@Sale_Price)),
            @DisPer = SUBSTRING(@DisPer, CHARINDEX(',', @DisPer) + 1, LEN(@DisPer)), @DisAmt = SUBSTRING(@DisAmt, CHARINDEX(',', @DisAmt) + 1, LEN(@DisAmt)),
            @Pur_Tax_Per = SUBSTRING(@Pur_Tax_Per, CHARINDEX(',', @Pur_Tax_Per) + 1, LEN(@Pur_Tax_Per)), @Total = SUBSTRING(@Total, CHARINDEX(',', @Total) + 1, LEN(@Total)),
            @PurRate = SUBSTRING(@PurRate, CHARINDEX(',', @PurRate) + 1, LEN(@PurRate)), @ActualPurRate = SUBSTRING(@ActualPurRate, CHARINDEX(',', @ActualPurRate) + 1, LEN(@ActualPurRate)),
            @ActualProfitAmt = SUBSTRING(@ActualProfitAmt, CHARINDEX(',', @ActualProfitAmt) + 1, LEN(@ActualProfitAmt))
    END
END
GO

-- Despatch entries (Frm_DespatchEntry), 49 parameters, the detail lines as backtick lists
-- (the n-th item of each list is the n-th line). INS numbers the despatch (the highest D_No
-- + 1: the screen opens a despatch by D_No alone) and, with an advance, makes its payment
-- voucher (the highest Mr_No + 1), answering '...:<voucher no>', read after the ':'. UP
-- rewrites a despatch and its lines; DEL marks it deleted, DEL_PER deletes it with its lines.
-- The totals and the passing weight may come blank (the screen fills them from its line entry
-- and vehicle pick-list, which the code lacks) and are then kept empty.
CREATE PROCEDURE USP_DESPATCH
    @ACTION varchar(10),
    @D_Id int = 0,
    @D_No varchar(50) = '',
    @D_Date datetime = NULL,
    @Cons_No varchar(50) = '',
    @V_Challan_No varchar(50) = '',
    @Origin varchar(100) = '',
    @OR_Address varchar(250) = '',
    @OR_Contact_Name varchar(100) = '',
    @OR_Contact_No varchar(50) = '',
    @Destination varchar(100) = '',
    @DE_Address varchar(250) = '',
    @DE_Contact_Name varchar(100) = '',
    @DE_Contact_No varchar(50) = '',
    @Truck_No varchar(20) = '',
    @Own_Id int = 0,
    @Driver varchar(100) = '',
    @Dl_No varchar(50) = '',
    @ExparyDate datetime = NULL,
    @Rate_Per_Ton numeric(18,2) = 0,
    @Exp_Delivery_Date datetime = NULL,
    @Total_Quantity varchar(50) = '',
    @Gross_Weight varchar(50) = '',
    @Net_Weight varchar(50) = '',
    @VO_Ledger_Id varchar(20) = '',
    @Total_Fare numeric(18,2) = 0,
    @Advance numeric(18,2) = 0,
    @Due numeric(18,2) = 0,
    @Narration varchar(500) = '',
    @Payment_Voucher_No varchar(50) = '',
    @Org_Code int = 0,
    @finyear varchar(20) = '',
    @USERID varchar(20) = '',
    @LR_NO varchar(50) = '',
    @LR_DATE datetime = NULL,
    @D_ITEMCODE varchar(max) = '',
    @INV_NO varchar(max) = '',
    @INV_DATE varchar(max) = '',
    @D_QTY varchar(max) = '',
    @D_GROSS varchar(max) = '',
    @D_NETWT varchar(max) = '',
    @Broker_Id int = 0,
    @Broker_CRs numeric(18,2) = 0,
    @Broker_Pton numeric(18,2) = 0,
    @PartyName varchar(100) = '',
    @PartyAdd varchar(250) = '',
    @PartyConNo varchar(50) = '',
    @DeclareWt numeric(18,2) = 0,
    @PassingWt varchar(50) = '',
    @MESSAGE varchar(500) OUTPUT
AS
BEGIN
    SET NOCOUNT ON
    DECLARE @code int, @inv varchar(50), @date datetime, @qty numeric(18,2), @gross numeric(18,2), @net numeric(18,2)
    IF @ACTION = 'DEL_PER'
    BEGIN
        DELETE FROM DT_DESPATCH WHERE D_NO = @D_No
        DELETE FROM HD_DESPATCH WHERE D_No = @D_No
        SET @MESSAGE = 'Despatch No ' + @D_No + ' Deleted Permanently'
        RETURN
    END
    IF @ACTION = 'DEL'
    BEGIN
        UPDATE HD_DESPATCH SET Dflag = 1 WHERE D_No = @D_No
        SET @MESSAGE = 'Despatch No ' + @D_No + ' Deleted'
        RETURN
    END
    IF @ACTION = 'INS'
    BEGIN
        SELECT @D_No = CAST(ISNULL(MAX(CAST(D_No AS int)), 0) + 1 AS varchar(50)) FROM HD_DESPATCH
        SET @MESSAGE = 'Despatch No ' + @D_No + ' Saved Successfully'
        IF @Advance > 0
        BEGIN
            SELECT @Payment_Voucher_No = CAST(ISNULL(MAX(CAST(Mr_No AS int)), 0) + 1 AS varchar(50)) FROM HD_PAYMENT_VOUCHER
            INSERT INTO HD_PAYMENT_VOUCHER (Mr_No) VALUES (@Payment_Voucher_No)
            SET @MESSAGE = @MESSAGE + ', Advance Voucher No:' + @Payment_Voucher_No
        END
        INSERT INTO HD_DESPATCH (D_No, D_Date, Cons_No, V_Challan_No, Origin, OR_Address, OR_Contact_Name, OR_Contact_No, Destination, DE_Address, DE_Contact_Name, DE_Contact_No, Truck_No, Own_Id, Driver, Dl_No, ExparyDate, Rate_Per_Ton, Exp_Delivery_Date, Total_Quantity, Gross_Weight, Net_Weight, DeclareWt, PassingWt, VO_Ledger_Id, Total_Fare, Advance, Due, Narration, Payment_Voucher_No, LR_NO, LR_DATE, Broker_Id, Broker_CRs, Broker_Pton, PartyName, PartyAdd, PartyConNo, Org_Code, Dflag)
        VALUES (@D_No, @D_Date, @Cons_No, @V_Challan_No, @Origin, @OR_Address, @OR_Contact_Name, @OR_Contact_No, @Destination, @DE_Address, @DE_Contact_Name, @DE_Contact_No, @Truck_No, @Own_Id, @Driver, @Dl_No, @ExparyDate, @Rate_Per_Ton, @Exp_Delivery_Date, NULLIF(@Total_Quantity, ''), NULLIF(@Gross_Weight, ''), NULLIF(@Net_Weight, ''), @DeclareWt, NULLIF(@PassingWt, ''), @VO_Ledger_Id, @Total_Fare, @Advance, @Due, @Narration, @Payment_Voucher_No, @LR_NO, @LR_DATE, @Broker_Id, @Broker_CRs, @Broker_Pton, @PartyName, @PartyAdd, @PartyConNo, @Org_Code, 0)
    END
    ELSE IF @ACTION = 'UP'
    BEGIN
        UPDATE HD_DESPATCH SET D_Date = @D_Date, Cons_No = @Cons_No, V_Challan_No = @V_Challan_No, Origin = @Origin, OR_Address = @OR_Address, OR_Contact_Name = @OR_Contact_Name, OR_Contact_No = @OR_Contact_No, Destination = @Destination, DE_Address = @DE_Address, DE_Contact_Name = @DE_Contact_Name, DE_Contact_No = @DE_Contact_No, Truck_No = @Truck_No, Own_Id = @Own_Id, Driver = @Driver, Dl_No = @Dl_No, ExparyDate = @ExparyDate, Rate_Per_Ton = @Rate_Per_Ton, Exp_Delivery_Date = @Exp_Delivery_Date, Total_Quantity = NULLIF(@Total_Quantity, ''), Gross_Weight = NULLIF(@Gross_Weight, ''), Net_Weight = NULLIF(@Net_Weight, ''), DeclareWt = @DeclareWt, PassingWt = NULLIF(@PassingWt, ''), VO_Ledger_Id = @VO_Ledger_Id, Total_Fare = @Total_Fare, Advance = @Advance, Due = @Due, Narration = @Narration, Payment_Voucher_No = @Payment_Voucher_No, LR_NO = @LR_NO, LR_DATE = @LR_DATE, Broker_Id = @Broker_Id, Broker_CRs = @Broker_CRs, Broker_Pton = @Broker_Pton, PartyName = @PartyName, PartyAdd = @PartyAdd, PartyConNo = @PartyConNo
        WHERE D_No = @D_No AND Dflag = 0
        DELETE FROM DT_DESPATCH WHERE D_NO = @D_No
        SET @MESSAGE = 'Despatch No ' + @D_No + ' Updated Successfully'
    END
    ELSE
        RETURN
    IF @D_ITEMCODE = ''
        RETURN
    SET @D_ITEMCODE = @D_ITEMCODE + '`'
    SET @INV_NO = @INV_NO + '`'
    SET @INV_DATE = @INV_DATE + '`'
    SET @D_QTY = @D_QTY + '`'
    SET @D_GROSS = @D_GROSS + '`'
    SET @D_NETWT = @D_NETWT + '`'
    WHILE @D_ITEMCODE <> ''
    BEGIN
        SET @code = LEFT(@D_ITEMCODE, CHARINDEX('`', @D_ITEMCODE) - 1)
        SET @inv = LEFT(@INV_NO, CHARINDEX('`', @INV_NO) - 1)
        SET @date = LEFT(@INV_DATE, CHARINDEX('`', @INV_DATE) - 1)
        SET @qty = LEFT(@D_QTY, CHARINDEX('`', @D_QTY) - 1)
        SET @gross = LEFT(@D_GROSS, CHARINDEX('`', @D_GROSS) - 1)
        SET @net = LEFT(@D_NETWT, CHARINDEX('`', @D_NETWT) - 1)
        INSERT INTO DT_DESPATCH (D_NO, D_ITEMCODE, INV_NO, INV_DATE, D_QTY, D_GROSS, D_NETWT)
        VALUES (@D_No, @code, @inv, @date, @qty, @gross, @net)
        SET @D_ITEMCODE = SUBSTRING(@D_ITEMCODE, CHARINDEX('`', @D_ITEMCODE) + 1, LEN(@D_ITEMCODE))
        SET @INV_NO = SUBSTRING(@INV_NO, CHARINDEX('`', @INV_NO) + 1, LEN(@INV_NO))
        SET @INV_DATE = SUBSTRING(@INV_DATE, CHARINDEX('`', @INV_DATE) + 1, LEN(@INV_DATE))
        SET @D_QTY = SUBSTRING(@D_QTY, CHARINDEX('`', @D_QTY) + 1, LEN(@D_QTY))
        SET @D_GROSS = SUBSTRING(@D_GROSS, CHARINDEX('`', @D_GROSS) + 1, LEN(@D_GROSS))
        SET @D_NETWT = SUBSTRING(@D_NETWT, CHARINDEX('`', @D_NETWT) + 1, LEN(@D_NETWT))
    END
END
GO

-- A new driver from the despatch entry's driver panel, with the scan of the driving licence.
CREATE PROCEDURE USP_DRIVER_MST
    @action varchar(10),
    @DR_ID int = 0,
    @D_NAME varchar(100),
    @D_ADDRESS varchar(250) = '',
    @MOB_NO varchar(50) = '',
    @DL_NO varchar(50),
    @DL_EXP_DATE datetime = NULL,
    @HELPER varchar(100) = '',
    @DL_COPY varbinary(max) = NULL,
    @Fname varchar(260) = '',
    @Int_OrgId int,
    @message varchar(500) OUTPUT
AS
BEGIN
    SET NOCOUNT ON
    IF @action = 'INS'
    BEGIN
        INSERT INTO Mst_Driver (D_NAME, D_ADDRESS, MOB_NO, DL_NO, DL_EXP_DATE, HELPER, DL_COPY, Fname, Int_OrgId, Dflag)
        VALUES (@D_NAME, @D_ADDRESS, @MOB_NO, @DL_NO, @DL_EXP_DATE, @HELPER, @DL_COPY, @Fname, @Int_OrgId, 0)
        SET @message = 'Driver Saved Successfully'
    END
END
GO
