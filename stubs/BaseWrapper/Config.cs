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
    /// <summary>The installation's settings; settings per company are kept under "key:companyCode".</summary>
    public partial class Config
    {
        private static readonly Config sConfig = new Config();
        public readonly Dictionary<string, string> Settings = new Dictionary<string, string>();
        /// <summary>The address book proposal for customers and suppliers of a company ("" when none is set).</summary>
        public string GetCustSuppAddressBpl(string companyCode)
        {
            string v;
            return Settings.TryGetValue("CustSuppAddressBpl:" + companyCode, out v) ? v : "";
        }
    }
}
