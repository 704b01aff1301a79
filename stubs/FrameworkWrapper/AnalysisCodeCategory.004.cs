// Stand-in for the host's framework business layer (FrameworkWrapper): the analysis code tables a company keeps for a category.
using System.Collections.Generic;
using System.Linq;
using BaseWrapper;

namespace FrameworkWrapper
{
    public partial class AnalysisCodeCategory : BoBase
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
            string oid = mCompany == null ? null : mCompany.ObjectID;
            return Store.Where<AnalysisCodeTable>(t => t.CompanyOID == oid && t.Category == mCategory).OrderBy(t => t.Position).ToList();
        }
    }

    public partial class AnalysisCodeTable : BoBase
    {
        public string CompanyOID;
        public AnalysisCodeCategoryEnum Category;
        public int Position;
        public string ShortName = "";
        public VString GetLocalizedShortName() { return new VString(ShortName); }
    }
}
