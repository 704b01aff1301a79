// Stand-in for the host's shared image lists (VarCom10): what the documents cast the shared list component to.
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
