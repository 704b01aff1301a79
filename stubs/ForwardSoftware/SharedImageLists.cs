// Stand-in for the host's image list namespace (ForwardSoftware.Windows.Forms.SharedImageLists) that
// the documents import; the shared lists themselves are VarCom10.SharedImageList1.
namespace ForwardSoftware.Windows.Forms.SharedImageLists
{
    public static partial class SharedImageListNames
    {
        public const string BaseImageListSmall = "BaseImageListSmall";
    }
}
