// Stand-in for the host's shared image lists (VarCom10): the designers take their small images
// from it; the stand-in's lists are empty.
using System.ComponentModel;
using System.Windows.Forms;

namespace VarCom10
{
    public interface SharedImageLists
    {
        ImageList NewImageList(IContainer container, ImageList shared);
    }

    public partial class SharedImageList1 : SharedImageLists
    {
        public ImageList BaseImageListSmall { get; } = new ImageList();
        public SharedImageList1 GetSharedImageLists() { return this; }

        /// <summary>A form's own copy of a shared list, owned by its container.</summary>
        public ImageList NewImageList(IContainer container, ImageList shared)
        {
            ImageList list = container == null ? new ImageList() : new ImageList(container);
            if (shared != null) foreach (System.Drawing.Image image in shared.Images) list.Images.Add(image);
            return list;
        }
    }
}
