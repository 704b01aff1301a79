// Stand-in for the host's framework components (VFrameworkComponents): VExtendedAnalysisCodeSelectionPanel.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Attribute = FrameworkWrapper.Attribute;
using VarCom10;
using BaseWrapper;
using FrameworkWrapper;
using NomledgerWrapper;
using BasicCostingWrapper;
using NomledgerStringLists;
using FrameworkStringLists;
using CostingStringLists;
using NomledgerHelpers;

namespace VFrameworkComponents
{
    public delegate void OnAnalysisCodeChangeEvent(object Sender);
    /// <summary>Analysis codes to select by: one code a line.</summary>
    public partial class VExtendedAnalysisCodeSelectionPanel : UserControl
    {
        private readonly Label mLabel = new Label { Text = "Analysis codes", Dock = DockStyle.Top, Height = 16 };
        private readonly TextBox mCodes = new TextBox { Multiline = true, Dock = DockStyle.Fill };
        public event OnAnalysisCodeChangeEvent OnChange;
        public VExtendedAnalysisCodeSelectionPanel() { Controls.Add(mCodes); Controls.Add(mLabel); mCodes.TextChanged += (s, e) => OnChange?.Invoke(this); }
        public int Height0 { get; set; }
        public int Left0 { get; set; }
        public int Top0 { get; set; }
        public int Width0 { get; set; }
        public void SetLabelVisible(bool visible) { mLabel.Visible = visible; }
        public void SetEnabled(bool enabled) { mCodes.Enabled = enabled; }
        public List<string> GetAnalysisCodes() { List<string> l = new List<string>(); foreach (string s in mCodes.Lines) if (s.Trim().Length > 0) l.Add(s.Trim()); return l; }
        public void SetAnalysisCodes(List<string> codes) { mCodes.Lines = codes == null ? new string[0] : codes.ToArray(); }
    }
}
