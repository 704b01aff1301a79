// Stand-in for the host's string lists of the nominal ledger (NomledgerStringLists): TaxRegisterStringList.
using System;
using System.Collections.Generic;
using System.Linq;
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
    /// <summary>The company's tax registers, by code.</summary>
    public partial class TaxRegisterStringList : TTntStringList
    {
        public TaxRegisterStringList(CompanyShort company, bool withEmpty)
        {
            if (withEmpty) Add("", null);
            string oid = company == null ? null : company.ObjectID;
            foreach (SequenceNoShort s in Store.Where<SequenceNoShort>(x => x.OidCompany == oid).OrderBy(x => x.Code)) Add(s.Code + " " + s.Name, s);
        }
    }
}
