// Stand-in for the host's state framework (VarCom10): a detail state that moves through its list's rows.
namespace VarCom10
{
    public partial class VDetailState<BoT, DataT>
    {
        protected VBaseListState mNavigator;

        /// <summary>The list whose rows First/Previous/Next/Last move through.</summary>
        public void SetNavigator(VBaseListState navigator) { mNavigator = navigator; }

        public override bool IsFirstItem() { return mNavigator == null || mNavigator.IsFirstItem(); }
        public override bool IsLastItem() { return mNavigator == null || mNavigator.IsLastItem(); }
        public override void FirstItem() { if (mNavigator != null) { mNavigator.FirstItem(); Initialize(); } }
        public override void PreviousItem() { if (mNavigator != null) { mNavigator.PreviousItem(); Initialize(); } }
        public override void NextItem() { if (mNavigator != null) { mNavigator.NextItem(); Initialize(); } }
        public override void LastItem() { if (mNavigator != null) { mNavigator.LastItem(); Initialize(); } }
    }
}
