// Stand-in for the host's business layer base (BaseWrapper): a company's short name, address, jurisdiction and
// consolidation company, and whether two are the same.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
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
    public partial class CompanyShort
    {
        /// <summary>The consolidation company's id; empty for a company that is none.</summary>
        public string OidConsolidationCompany = "";
        public string ShortName;
        /// <summary>The company's stored address (an empty one when it has none).</summary>
        public PostalAddress PostalAddress { get { return Store.All<PostalAddress>().Find(a => a.OidCompany == ObjectID) ?? new PostalAddress { OidCompany = ObjectID }; } }
        public JurisdictionEnum Jurisdiction;
        public bool IsEqual(CompanyShort other) { return other != null && other.ObjectID == ObjectID; }
    }
}
