// Stand-in for the host's business layer base (BaseWrapper): PostalAddress.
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
    /// <summary>A company's postal address (OidCompany names the company).</summary>
    public partial class PostalAddress : BoBase
    {
        public string OidCompany;
        public string Name = "", Street = "", Town = "", PostalCode = "";
        public Country Country = new Country();
    }
}
