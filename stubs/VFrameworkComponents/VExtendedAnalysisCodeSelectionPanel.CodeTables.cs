// Stand-in for the host's framework components (VFrameworkComponents): the panel's code tables (part 004).
using System.Linq;
using BaseWrapper;
using FrameworkWrapper;

namespace VFrameworkComponents
{
    public partial class VExtendedAnalysisCodeSelectionPanel
    {
        /// <summary>Takes the company's tables of the category: one code a line, in the tables' order, which the caption names.</summary>
        public void InitCodeTables(CompanyShort company, AnalysisCodeCategoryEnum category, string attributeCode)
        {
            mLabel.Text = "Analysis codes: " + string.Join("; ", AnalysisCodeCategory.GetAnalysisCodeCategory(company, category).GetAnalysisCodeTables().Select(t => t.Code));
        }
    }
}
