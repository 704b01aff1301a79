// Stand-in for the host's shared image lists (VarCom10): the members the designers call.
using System.ComponentModel;
using System.Windows.Forms;

namespace VarCom10
{
    public partial class SharedImageList1
    {
        public ImageList BaseImageListSmall { get; set; } = new ImageList();
        public SharedImageList1 GetSharedImageLists() { return this; }
        /// <summary>A new image list holding the images of the shared one.</summary>
        public ImageList NewImageList(IContainer container, ImageList shared)
        {
            ImageList list = container == null ? new ImageList() : new ImageList(container);
            if (shared != null) foreach (System.Drawing.Image i in shared.Images) list.Images.Add(i);
            return list;
        }
    }
}
