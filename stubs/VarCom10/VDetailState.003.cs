// Stand-in member of the host's detail state: a list state as navigator, so that first, previous,
// next and last in the detail step through that list's rows.
namespace VarCom10
{
    public partial class VDetailState<BoT, DataT>
    {
        protected VBaseListState mNavigator;

        public void SetNavigator(VBaseListState navigator) { mNavigator = navigator; }

        public override bool IsFirstItem() { return mNavigator == null || mNavigator.IsFirstItem(); }
        public override bool IsLastItem() { return mNavigator == null || mNavigator.IsLastItem(); }
        public override void FirstItem() { Navigate(() => mNavigator.FirstItem()); }
        public override void PreviousItem() { Navigate(() => mNavigator.PreviousItem()); }
        public override void NextItem() { Navigate(() => mNavigator.NextItem()); }
        public override void LastItem() { Navigate(() => mNavigator.LastItem()); }

        /// <summary>Moves the navigator (after asking to keep changes) and shows its new selection.</summary>
        private void Navigate(System.Action move)
        {
            if (mNavigator == null || (mChanged && !CheckChanged())) return;
            move();
            Initialize();
        }
    }
}
