// Stand-in for the host's image list library (ForwardSoftware.Windows.Forms): shared image lists.
using System.ComponentModel;
using System.Windows.Forms;

namespace ForwardSoftware.Windows.Forms
{
    /// <summary>Hands out copies of a shared image list.</summary>
    public interface SharedImageLists
    {
        ImageList NewImageList(IContainer container, ImageList shared);
    }
}
