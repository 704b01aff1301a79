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
        public System.Collections.Generic.List<FrameworkWrapper.CodeCategoryRelation> CodeCategoryRelations;
    }
}
