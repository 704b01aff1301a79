// Stand-in for the host's shared image lists interface (ForwardSoftware.Windows.Forms.SharedImageLists),
// which the shared image list component implements.
using System.ComponentModel;
using System.Windows.Forms;

namespace ForwardSoftware.Windows.Forms
{
    public interface SharedImageLists
    {
        ImageList NewImageList(IContainer container, ImageList shared);
    }
}

namespace VarCom10
{
    public partial class SharedImageList1 : ForwardSoftware.Windows.Forms.SharedImageLists { }
}
