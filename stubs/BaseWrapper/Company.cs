// Stand-in for the host's business layer base (BaseWrapper): Company.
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
    public partial class Company
    {
        public static List<CompanyShort> GetCompaniesShort() { return CompanyShort.GetCompanies().ConvertAll(c => new CompanyShort(c)); }
    }
}
