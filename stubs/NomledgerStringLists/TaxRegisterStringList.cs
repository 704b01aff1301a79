// Stand-in for the host's string lists of the nominal ledger (NomledgerStringLists): TaxRegisterStringList.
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
    /// <summary>The company's tax registers (none are kept by the stand-in).</summary>
    public partial class TaxRegisterStringList : TTntStringList
    {
        public TaxRegisterStringList(CompanyShort company, bool withEmpty) { if (withEmpty) Add("", null); }
    }
}
