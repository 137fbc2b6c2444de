// The typed report classes the screens print through. The report designs (.rpt files) are not
// part of the code, so each class is only its name over the Crystal Reports stand-in.
using CrystalDecisions.CrystalReports.Engine;

namespace TorleLix.REPORT
{
    /// <summary>
    /// Each class below declares no members, so an instance behaves exactly like a plain
    /// ReportClass. Only the type name differs, and that name is what a caller picks a report by.
    /// </summary>
    public class RPT_ADVANCE_PAYMENT : ReportClass { }
    public class RPT_RECEIPT_PRINT : ReportClass { }
    public class RPT_SaleInvoice_A5Draladex : ReportClass { }
    public class RPT_SaleInvoice_A5_B2C_Quavoro : ReportClass { }
    public class Rpt_Despatch : ReportClass { }
    public class rpt_B2Cestimateprint : ReportClass { }
    public class rpt_Retails_Quavoro : ReportClass { }
    public class rpt_SaleInvoicePrint : ReportClass { }
    /// <summary>
    /// The five sale register classes differ only by the number in their names, and the five
    /// purchase ones below follow the same pattern. None has its own code, so any difference
    /// between them lies outside these classes.
    /// </summary>
    public class rpt_Sale_GSTWISE0_register : ReportClass { }
    public class rpt_Sale_GSTWISE5_register : ReportClass { }
    public class rpt_Sale_GSTWISE12_register : ReportClass { }
    public class rpt_Sale_GSTWISE18_register : ReportClass { }
    public class rpt_Sale_GSTWISE28_register : ReportClass { }
    public class rpt_purchase_GSTWISE0_register : ReportClass { }
    public class rpt_purchase_GSTWISE5_register : ReportClass { }
    public class rpt_purchase_GSTWISE12_register : ReportClass { }
    public class rpt_purchase_GSTWISE18_register : ReportClass { }
    public class rpt_purchase_GSTWISE28_register : ReportClass { }
    /// <summary>
    /// The plain and month-wise tax registers are separate types with identical, empty bodies.
    /// </summary>
    public class rpt_purchase_tax_register : ReportClass { }
    public class rpt_purchase_tax_register_MonthWise : ReportClass { }
    public class rpt_purchasereturn : ReportClass { }
    public class rpt_sale_tax_register : ReportClass { }
    public class rpt_sale_tax_register_Mont_Wise : ReportClass { }
    public class rpt_SaleReturnPrint : ReportClass { }
    /// <summary>
    /// As with every class here, no constructor is declared, so only the implicit parameterless one
    /// exists.
    /// </summary>
    public class rpt_ServicePrint : ReportClass { }
}
