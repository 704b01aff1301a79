// Stand-in for the host's framework components (VFrameworkComponents): the analysis code selection panel,
// one line per analysis code table of a category, each with the code to select by ("" for any).
using System.Collections.Generic;
using System.Windows.Forms;
using BaseWrapper;
using FrameworkWrapper;

namespace VFrameworkComponents
{
    /// <summary>What the panel's owner is (a state or a form).</summary>
    public interface ExtendedAnalysisCodeSelectionStateInterface { }

    public partial class VExtendedAnalysisCodeSelectionPanel : UserControl
    {
        public readonly DataGridView CodeGrid = new DataGridView();
        private readonly Label mLabel = new Label { Text = "Analysis codes", Dock = DockStyle.Top };
        private ExtendedAnalysisCodeSelectionStateInterface mState;
        private string mAttributeCode;

        public VExtendedAnalysisCodeSelectionPanel()
        {
            CodeGrid.Dock = DockStyle.Fill;
            CodeGrid.AllowUserToAddRows = false;
            CodeGrid.RowHeadersVisible = false;
            CodeGrid.Columns.Add("Table", "Table");
            CodeGrid.Columns.Add("Code", "Code");
            CodeGrid.Columns[0].ReadOnly = true;
            Controls.Add(CodeGrid);
            Controls.Add(mLabel);
        }

        public void SetState(ExtendedAnalysisCodeSelectionStateInterface state) { mState = state; }
        public void SetLabelVisible(bool visible) { mLabel.Visible = visible; }

        /// <summary>One line per table of the company's category.</summary>
        public void InitCodeTables(CompanyShort company, AnalysisCodeCategoryEnum category, string attributeCode)
        {
            mAttributeCode = attributeCode;
            CodeGrid.Rows.Clear();
            foreach (AnalysisCodeTable t in AnalysisCodeCategory.GetAnalysisCodeCategory(company, category).GetAnalysisCodeTables())
                CodeGrid.Rows.Add(t.ShortName, "");
        }

        /// <summary>The entered codes, one per table in table order ("" selects any).</summary>
        public List<string> GetAnalysisCodes()
        {
            CodeGrid.EndEdit();
            List<string> codes = new List<string>();
            foreach (DataGridViewRow r in CodeGrid.Rows) codes.Add(r.Cells[1].Value == null ? "" : r.Cells[1].Value.ToString().Trim());
            return codes;
        }

        public void SetAnalysisCodes(List<string> codes)
        {
            for (int i = 0; i < CodeGrid.Rows.Count; i++) CodeGrid.Rows[i].Cells[1].Value = codes != null && i < codes.Count ? codes[i] : "";
        }
    }
}
