// Stand-in for the host's invoice allocation package (VInvoiceAllocation): the open item detail page
// that documents can place beside their open item lists.
using System.Windows.Forms;
using VarCom10;

namespace VInvoiceAllocation
{
    public partial class TVOpenItemDetailPanel : UserControl { }
    public partial class OpenItemDetailState : VState { }
    public partial class OpenItemDataSource { }
}
