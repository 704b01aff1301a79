// Stand-in for the host's framework string lists (FrameworkStringLists): CurrencyStringList.
using System;
using System.Collections.Generic;
using VarCom10;
using BaseWrapper;
using FrameworkWrapper;
using System.Windows.Forms;
using NomledgerWrapper;
using BasicCostingWrapper;
using NomledgerStringLists;
using CostingStringLists;
using NomledgerHelpers;

namespace FrameworkStringLists
{
    public partial class CurrencyStringList : VNewObjectStringList<VCurrency>
    {
        public CurrencyStringList(bool withEmpty) { if (withEmpty) Add("", null); foreach (VCurrency c in VCurrency.GetCurrencies()) Add(c.Code, c); }
    }
}
