// Stand-in for the host's analysis code panel (VFrameworkComponents): members the account statements part calls.
namespace VFrameworkComponents
{
    public partial class VExtendedAnalysisCodeSelectionPanel
    {
        private ExtendedAnalysisCodeSelectionStateInterface mState;
        public void SetState(ExtendedAnalysisCodeSelectionStateInterface state) { mState = state; }
        public bool IsEnabled() { return mCodes.Enabled; }
        public void DeleteCodes() { SetAnalysisCodes(null); }
    }
}
