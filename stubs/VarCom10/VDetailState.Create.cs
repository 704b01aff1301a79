// Stand-in for the host's state framework (VarCom10): a detail state creates its new object through its list.
namespace VarCom10
{
    public partial class VDetailState<BoT, DataT>
    {
        /// <summary>New on a detail page: the list it shows adds a new object, which the page then shows.</summary>
        public override void DoCreate()
        {
            VState list = mDataSource as VState;
            if (list == null) return;
            list.Create();
            Initialize();
        }
    }
}
