// Stand-in for the host's invoice allocation part (VInvoiceAllocation): what its remainder open
// item detail asks of the list that opens it (the item and the accounting context).
using NomledgerWrapper;
using PersonalAccWrapper;

namespace VInvoiceAllocation
{
    /// <summary>The accounting context of an allocation.</summary>
    public partial class InvoiceAllocationData
    {
        public FinancialYear mFinancialYear = new FinancialYear();
    }

    /// <summary>The list that owns the remainder open item being shown.</summary>
    public interface RemainderOpenItemDetailParentInterface
    {
        InvoiceAllocationData GetInvoiceAllocationData();
    }

    /// <summary>Hands the remainder detail its open item.</summary>
    public interface RemainderOpenItemDetailDataSourceInterface
    {
        InvoiceAllocationOpenItem GetInvoiceAllocationOpenItem();
    }
}
