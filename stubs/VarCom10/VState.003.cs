// Stand-in member of the host's state used by part 003's frames.
namespace VarCom10
{
    public partial class VState
    {
        public VDocumentController GetController() { return mDocumentController; }
    }
}
