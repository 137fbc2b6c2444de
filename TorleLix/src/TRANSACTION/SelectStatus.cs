// SelectPar, SelectStatus, SelectBillNo: these enums are not in the first commit. They hold only
// the members TRANSACTION/Frm_purchase_Return.cs uses to set clsConnection.status before it opens
// the pick-list; the values are those of the SIDE_DISPLAY/EditSidedisplay.cs branches that write
// the picked row back into clsConnection.purchaseReturn (79 supplier, 80 item, 81 bill).
namespace TorleLix.TRANSACTION
{
    public enum SelectPar
    {
        Supplier = 79
    }

    public enum SelectStatus
    {
        ItemMaster = 80
    }

    public enum SelectBillNo
    {
        purchase_return = 81
    }
}
