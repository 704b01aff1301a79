// Stand-in for the host's framework business layer (FrameworkWrapper): CodeCategoryRelation.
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
    public partial class CodeCategoryRelation
    {
        public CostingUseEnum CostingUse;
    }
}
