// Stand-in for the host's string lists of the nominal ledger (NomledgerStringLists): LiabilityStringList.
using System;
using System.Collections.Generic;
using VarCom10;
using NomledgerWrapper;
using System.Windows.Forms;
using BaseWrapper;
using FrameworkWrapper;
using BasicCostingWrapper;
using FrameworkStringLists;
using CostingStringLists;
using NomledgerHelpers;

namespace NomledgerStringLists
{
    public partial class LiabilityStringList : EnumStringList<LiabilityEnum>
    {
        public LiabilityStringList() : base(LiabilityEnum.liUSTVORAUSZ, LiabilityEnum.liCHANGEREQUEST, LiabilityEnum.TaxesVATForAccounting, LiabilityEnum.TaxesLocalTaxes, LiabilityEnum.ENUM_CURRENT_LIABILITY, LiabilityEnum.ENUM_LONG_TERM_LIABILITY) { }
    }
}
