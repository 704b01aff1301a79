// Stand-in for the host's selection list panels (VFrameworkComponents): a list of codes the user
// types in, one a row; the states of the derived panels read and write it.
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
namespace VFrameworkComponents
{
    /// <summary>Analysis codes that a report is limited to.</summary>
    public partial class VExtendedAnalysisCodeSelectionPanel : TVCodeListPanel
    {
        private ExtendedAnalysisCodeSelectionStateInterface mState;
        public VExtendedAnalysisCodeSelectionPanel() { Caption.Text = "Analysis codes"; }
        public void SetState(ExtendedAnalysisCodeSelectionStateInterface state) { mState = state; }
        public void SetLabelVisible(bool visible) { Caption.Visible = visible; }
        public void SetEnabled(bool enabled) { Enabled = enabled; }
        public bool IsEnabled() { return Enabled; }
        public void DeleteCodes() { SetCodes(null); }
        public List<string> GetAnalysisCodes() { return GetCodes(); }
        public void SetAnalysisCodes(List<string> codes) { SetCodes(codes); }
    }
}
