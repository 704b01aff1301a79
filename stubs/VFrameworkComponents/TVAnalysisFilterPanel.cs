// Stand-in for the host's framework components (VFrameworkComponents): TVAnalysisFilterPanel.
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
    /// <summary>The analysis codes allowed for an account: one line per code.</summary>
    public partial class TVAnalysisFilterPanel : UserControl
    {
        private readonly TextBox mCodes = new TextBox { Multiline = true, Dock = DockStyle.Fill };
        private AnalysisCodeCategoryEnum mCategory;
        private CompanyShort mCompany;
        public TVAnalysisFilterPanel() { Height = 60; Width = 300; Controls.Add(mCodes); }
        public void SetAnalysisCodeCategory(AnalysisCodeCategoryEnum category) { mCategory = category; }
        public void SetCompanyShort(CompanyShort company) { mCompany = company; }
        public void SetEnabled(bool enabled) { Enabled = enabled; }
        public void SetAnalysisCodes(List<VString> codes) { mCodes.Lines = codes == null ? new string[0] : codes.ConvertAll(c => c.ToString()).ToArray(); }
        public void SetAnalysisCodesStringList(List<string> codes) { mCodes.Lines = codes == null ? new string[0] : codes.ToArray(); }
        public List<string> GetAnalysisCodesStringList() { List<string> l = new List<string>(); foreach (string s in mCodes.Lines) if (s.Trim().Length > 0) l.Add(s.Trim()); return l; }
    }
}
