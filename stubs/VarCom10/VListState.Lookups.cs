// Stand-in for the host's state framework (VarCom10): lookups of VListState that the nominal ledger calls.
using System;
using BaseWrapper;

namespace VarCom10
{
    public partial class VListState<BoT, DataT>
    {
        /// <summary>The row of the object with the id; InternalException when the list has none.</summary>
        public int FindPosByOid(string oid)
        {
            if (mBos != null)
                for (int i = 0; i < mBos.Count; i++)
                {
                    BWBoInterface b = mBos[i] as BWBoInterface;
                    if (b != null && oid != null && b.GetObjectID() == oid) return i;
                }
            throw new InternalException();
        }

        public BoT FindByOid(string oid) { return mBos[FindPosByOid(oid)]; }

        /// <summary>Drops the rows holding no object or a new one that was never filled in; the grid keeps its last row, as the host's grid does.</summary>
        public void RemoveEmptyBos()
        {
            if (mBos == null) return;
            for (int i = mBos.Count - 1; i >= 0; i--)
            {
                BWBoInterface b = mBos[i] as BWBoInterface;
                if (mBos[i] == null || (b != null && b.IsNew() && b.GetObjectID() == null))
                {
                    mBos.RemoveAt(i);
                    if (mGrid != null && mGrid.GetRowCount() > 1) mGrid.RemoveRow(i);
                }
            }
            if (mPos >= mBos.Count) mPos = mBos.Count - 1;
        }
    }
}
