// Stand-in for the host's state framework (VarCom10): members the bank statement posting part calls.
using BaseWrapper;

namespace VarCom10
{
    public partial class VState
    {
        public virtual void CheckAndSetState() { }
        public virtual void DoDuplicate() { }
    }

    public partial class VDocumentController
    {
        /// <summary>New from the selected object (a preset).</summary>
        public virtual void Duplicate() { if (mState != null) { mState.DoDuplicate(); UpdateActions(); } }
    }

    public partial class VBaseListState
    {
        /// <summary>Writes the row at pos into the grid.</summary>
        public virtual void FillData(int pos) { }
    }
}
