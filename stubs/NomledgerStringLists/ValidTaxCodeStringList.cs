// Stand-in for the host's string lists of the nominal ledger (NomledgerStringLists): ValidTaxCodeStringList.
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
    /// <summary>The tax codes a company may use.</summary>
    public partial class ValidTaxCodeStringList : VNewObjectStringList<TaxCodeShort>
    {
        public ValidTaxCodeStringList(string companyOid, bool withEmpty)
        {
            // The empty entry stands for "no tax code": an empty code without id.
            if (withEmpty) Add("", new TaxCodeShort());
            foreach (TaxCodeShort t in TaxCodeShort.GetTaxCodeShorts(companyOid)) Add(t.ToString(), t);
        }
    }
}
