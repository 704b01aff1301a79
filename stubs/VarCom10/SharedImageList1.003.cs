// Stand-in for the host's shared image lists (ForwardSoftware.Windows.Forms.SharedImageLists):
// one set of images the documents share; NewImageList hands a document its own copy.
using System.ComponentModel;
using System.Windows.Forms;

namespace ForwardSoftware.Windows.Forms
{
    public interface SharedImageLists
    {
        ImageList NewImageList(IContainer container, ImageList source);
    }
}

namespace VarCom10
{
    public partial class SharedImageList1 : ForwardSoftware.Windows.Forms.SharedImageLists
    {
        public ImageList BaseImageListSmall { get { return ImageList; } }
        public SharedImageList1 GetSharedImageLists() { return this; }

        public ImageList NewImageList(IContainer container, ImageList source)
        {
            ImageList list = new ImageList();
            if (source != null) foreach (System.Drawing.Image i in source.Images) list.Images.Add(i);
            if (container != null) container.Add(list);
            return list;
        }
    }
}
