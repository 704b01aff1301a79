// Stand-in for the host's business layer for the nominal ledger (NomledgerWrapper): SequenceNoShort.
using System;
using System.Collections.Generic;
using BaseWrapper;
using System.Windows.Forms;
using VarCom10;
using FrameworkWrapper;
using BasicCostingWrapper;
using NomledgerStringLists;
using FrameworkStringLists;
using CostingStringLists;
using NomledgerHelpers;

namespace NomledgerWrapper
{
    /// <summary>A number range of a company, such as an Italian company's tax register.</summary>
    public partial class SequenceNoShort : BoBase
    {
        public string OidCompany;
        public string Code = "";
        public string Name = "";
    }
}
