// Stand-in for the host's shared image lists (ForwardSoftware.Windows.Forms.SharedImageLists).
using System.ComponentModel;
using System.Windows.Forms;

namespace ForwardSoftware.Windows.Forms.SharedImageLists
{
    /// <summary>The application's shared images; the stand-in's lists are empty.</summary>
    public partial class SharedImageLists
    {
        public ImageList BaseImageListSmall = new ImageList();
    }
}

namespace VarCom10
{
    public partial class SharedImageList1
    {
        private static readonly ForwardSoftware.Windows.Forms.SharedImageLists.SharedImageLists sLists = new ForwardSoftware.Windows.Forms.SharedImageLists.SharedImageLists();
        public ForwardSoftware.Windows.Forms.SharedImageLists.SharedImageLists GetSharedImageLists() { return sLists; }
        /// <summary>A copy of a shared list owned by the container.</summary>
        public ImageList NewImageList(IContainer container, ImageList shared)
        {
            ImageList list = new ImageList();
            if (container != null) container.Add(list);
            if (shared != null) foreach (System.Drawing.Image i in shared.Images) list.Images.Add(i);
            return list;
        }
    }
}
