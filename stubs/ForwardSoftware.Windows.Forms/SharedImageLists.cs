// Stand-in for the host's shared image lists (ForwardSoftware.Windows.Forms): SharedImageLists.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace ForwardSoftware.Windows.Forms
{
    public partial class SharedImageLists
    {
        private readonly VarCom10.SharedImageList1 mLists;
        public SharedImageLists(VarCom10.SharedImageList1 lists) { mLists = lists; }
        public static explicit operator SharedImageLists(VarCom10.SharedImageList1 lists) { return new SharedImageLists(lists); }
        /// <summary>A new image list holding the shared list's images.</summary>
        public ImageList NewImageList(IContainer container, ImageList shared) { return mLists.NewImageList(container, shared); }
    }
}
