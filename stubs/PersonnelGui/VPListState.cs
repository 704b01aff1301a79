// Stand-in for the host's personnel list state (PersonnelGui): a list that shows either the
// current records or, for the selected record, its history.
using System.Collections.Generic;
using BaseWrapper;
using VarCom10;

namespace PersonnelGui
{
    public enum StateType { ReadGridViewState, ReadGridViewHistState, ReadGridViewEffState }

    public partial class VPListState<BoT> : VListState<BoT, EmptyData>
    {
        protected StateType mListType;

        public VPListState() { }
        public VPListState(VDocumentController controller) : base(controller) { }

        public void SetListType(StateType type) { mListType = type; }

        public virtual void GetActiveBos() { }
        public virtual void GetHistoryBos() { }
        public virtual void GetALLEffectiveBos() { }
        public virtual void GetEffectiveBos(VDate destinationTimePoint) { }

        public override List<BoT> GetBos() { return mBos; }

        /// <summary>The current list loads once; a history list loads anew for each selection.</summary>
        public override void Initialize()
        {
            if (mBos == null || mListType != StateType.ReadGridViewState) Load(); else FillData();
        }

        public override void Load()
        {
            switch (mListType)
            {
                case StateType.ReadGridViewHistState: GetHistoryBos(); break;
                case StateType.ReadGridViewEffState: GetALLEffectiveBos(); break;
                default: GetActiveBos(); break;
            }
            if (mBos == null) mBos = new List<BoT>();
            CopyBos();
            FillGrid();
        }

        public override bool IsCreateable() { return mListType == StateType.ReadGridViewState; }
        public override bool IsDeleteable() { return mListType == StateType.ReadGridViewState && IsValid(); }

        /// <summary>The selected record's currently effective values.</summary>
        public void HistoryList() { if (IsValid()) NextState(StateNavigation.HISTORY_STATE); }
        /// <summary>The selected record's complete history.</summary>
        public void EffectiveList() { if (IsValid()) NextState(StateNavigation.EFFECTIVE_STATE); }
    }
}
