// Stand-in for the host's business layer base (BaseWrapper): Config.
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
    public partial class Config
    {
        /// <summary>Settings per company, kept under "key:companyCode" (none unless a caller sets them).</summary>
        public static readonly Dictionary<string, string> Settings = new Dictionary<string, string>();
        /// <summary>The address book proposal for customers and suppliers of a company ("" when none is set).</summary>
        public string GetCustSuppAddressBpl(string companyCode)
        {
            string v;
            return Settings.TryGetValue("CustSuppAddressBpl:" + companyCode, out v) ? v : "";
        }
    }
}
