// Stand-in for the host's shared image lists (VarCom10): the interface a designer casts the
// shared image list component to before asking it for a form's own image list.
using System.ComponentModel;
using System.Windows.Forms;

namespace VarCom10
{
    public interface SharedImageLists
    {
        ImageList NewImageList(IContainer container, ImageList shared);
    }

    public partial class SharedImageList1 : SharedImageLists { }
}
