// Stand-in for the host's state framework (VarCom10): members of the states that 004 calls.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BaseWrapper;

namespace VarCom10
{
    public partial class VState
    {
        public virtual bool CheckCompany() { return CheckChanged(); }
        public virtual bool ShouldSetBoInterface() { return false; }
    }

    public partial class VDetailState<BoT, DataT>
    {
        /// <summary>The list this detail navigates through (SetNavigator).</summary>
        protected VBaseListState GetNavigator() { return mNavigator; }
    }

    public partial class VNewDetailState<BoT, DataT>
    {
        /// <summary>A detail with a navigator (its list) is saved by the navigator, whose row then shows the saved object.</summary>
        public override void SaveImpl()
        {
            VBaseListState list = GetNavigator();
            if (list == null) { base.SaveImpl(); return; }
            list.SaveImpl();
            list.SetChanged(false);
            using (new Guard(mDocumentController)) list.FillData();
        }
    }

    public partial class VListState<BoT, DataT>
    {
        /// <summary>
        /// Rows changed while another row was current (a "select all") are taken first, by visiting
        /// them as the user would; then the current row is saved as usual.
        /// </summary>
        public override void Save()
        {
            if (mChanged && mGrid != null && mGrid.ChangedRows.Count > 0)
            {
                int keep = mPos;
                List<int> rows = new List<int>(mGrid.ChangedRows);
                mGrid.ChangedRows.Clear();
                try
                {
                    foreach (int row in rows) if (row != keep && IsValid(row)) SetSelected(row);
                    if (mPos != keep) SetSelected(keep);
                }
                catch (VException e) { SaveExceptionHandler(e); return; }
            }
            base.Save();
            // a new object that was stored itself leaves the store a copy: the state's objects stay its own
            if (!mChanged && mBos != null) mBos.ForEach(b => Store.Detach(b));
        }
    }

    public partial class VDocumentController
    {
        public VState GetCurrentState() { return mState; }
        /// <summary>Ends editing in the active control so its value is taken.</summary>
        public void ExitEditor() { if (mDocument != null) mDocument.Validate(); }
    }
}
