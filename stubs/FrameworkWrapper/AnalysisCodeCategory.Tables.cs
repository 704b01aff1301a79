// Stand-in for the host's framework business layer (FrameworkWrapper): the analysis code tables a company keeps for a category.
using System.Collections.Generic;
using System.Linq;
using BaseWrapper;

namespace FrameworkWrapper
{
    public partial class AnalysisCodeCategory
    {
        private CompanyShort mCompany;
        private AnalysisCodeCategoryEnum mCategory;

        public static AnalysisCodeCategory GetAnalysisCodeCategory(CompanyShort company, AnalysisCodeCategoryEnum category)
        {
            return new AnalysisCodeCategory { mCompany = company, mCategory = category };
        }

        /// <summary>The company's tables of this category, in their order.</summary>
        public List<AnalysisCodeTable> GetAnalysisCodeTables()
        {
            return AnalysisCodeTable.GetAnalysisCodeTables(mCompany).Where(t => t.Category == mCategory).OrderBy(t => t.Position).ToList();
        }
    }

    public partial class AnalysisCodeTable
    {
        /// <summary>The category the table is kept for, and its place there.</summary>
        public AnalysisCodeCategoryEnum Category;
        public int Position;
    }
}
