// Stand-in member of the host's data source: a dependent state hands the object it saved back to
// the state it took it from (part 003's editing detail, like the detail states of other parts).
namespace VarCom10
{
    public partial interface DataSource<BoT, DataT>
    {
        void SetSelectedBo(BoT bo);
    }

    public partial class VListState<BoT, DataT>
    {
        /// <summary>Replaces the selected object and shows it in its row.</summary>
        public virtual void SetSelectedBo(BoT bo)
        {
            if (!IsValid()) return;
            mBos[mPos] = bo;
            using (new Guard(mDocumentController)) FillData();
        }
    }

    public partial class VDetailState<BoT, DataT>
    {
        public virtual void SetSelectedBo(BoT bo) { mBo = bo; }
    }
}
