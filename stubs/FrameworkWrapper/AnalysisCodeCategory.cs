// Stand-in for the host's framework business layer (FrameworkWrapper): AnalysisCodeCategory.
using System;
using System.Collections.Generic;
using BaseWrapper;
using System.Windows.Forms;
using VarCom10;
using NomledgerWrapper;
using BasicCostingWrapper;
using NomledgerStringLists;
using FrameworkStringLists;
using CostingStringLists;
using NomledgerHelpers;

namespace FrameworkWrapper
{
    public partial class AnalysisCodeCategory : CopyableBoBase
    {
        public AnalysisCodeCategory() { }
        public AnalysisCodeCategory(object other) : base(other) { }
        /// <summary>The company's analysis-code category for a use; the stand-in keeps no categories, so it has no tables.</summary>
        public static AnalysisCodeCategory GetAnalysisCodeCategory(BaseWrapper.CompanyShort company, FrameworkWrapper.AnalysisCodeCategoryEnum use) { return new AnalysisCodeCategory { CodeCategoryRelations = new System.Collections.Generic.List<FrameworkWrapper.CodeCategoryRelation>() }; }
        public System.Collections.Generic.List<FrameworkWrapper.CodeCategoryRelation> CodeCategoryRelations;
    }
}
