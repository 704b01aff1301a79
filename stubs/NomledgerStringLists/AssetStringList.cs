// Stand-in for the host's string lists of the nominal ledger (NomledgerStringLists): AssetStringList.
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
    public partial class AssetStringList : EnumStringList<AssetEnum>
    {
        public AssetStringList() : base(AssetEnum.atANLAGE, AssetEnum.atANLAGENMET2, AssetEnum.atERROR, AssetEnum.ASE_BANK, AssetEnum.ASE_CASH, AssetEnum.ASE_POST, AssetEnum.ASE_KK, AssetEnum.TaxesVATOnCreditBalanceTaxes, AssetEnum.ENUM_CURRENT_ASSETS, AssetEnum.ENUM_LIQUID_ASSETS) { }
    }
}
