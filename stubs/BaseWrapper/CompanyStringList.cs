// Stand-in for the host's business layer base (BaseWrapper): CompanyStringList.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using VarCom10;
using NomledgerWrapper;
using FrameworkWrapper;
using BasicCostingWrapper;
using NomledgerStringLists;
using FrameworkStringLists;
using CostingStringLists;
using NomledgerHelpers;

namespace BaseWrapper
{
    public partial class CompanyStringList : VarCom10.VNewObjectStringList<CompanyShort>
    {
        public CompanyStringList(bool withEmpty, int kind) { if (withEmpty) Add("", null); foreach (CompanyShort c in CompanyShort.GetCompanies()) Add(c.GetName(), c); }
    }
}
