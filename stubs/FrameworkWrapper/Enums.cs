// Stand-in for the host's framework business layer (FrameworkWrapper): Enums.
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
    public enum AnalysisCodeCategoryEnum { ForAccounting, acCATEGORY0, ACC_COST_CENTRE, NominalLedgerIndex, PersAccountOpenItem, accNominalLedgerItem }
    public enum QuantityTypeEnum { qtRechenformel, qtFix }
}
