// Stand-in for the host's shared image lists (ForwardSoftware.Windows.Forms): the interface a designer casts the
// shared image list component to before asking it for a form's own image list.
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
