// Stand-in for the host's business layer base (BaseWrapper): Jurisdiction.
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
    /// <summary>The tax rules of the country a company books under.</summary>
    public partial class Jurisdiction
    {
        public bool UsesRoundingInNLSplit;
        public bool UsesActTaxation;
        public bool UsesTransitoryTaxAccounts;
        public bool UsesTaxCodeWithConfirmation;
        public bool UsesUseTax;
        public bool UsesTaxRegister;
        public bool UsesRitenuta;
        public bool UsesMultipleTaxCodes;
        public bool AllowNegativePostings;
        public static Jurisdiction For(JurisdictionEnum j)
        {
            Jurisdiction r = new Jurisdiction();
            if (j == JurisdictionEnum.IT) { r.UsesRitenuta = true; r.UsesTaxRegister = true; r.UsesActTaxation = true; }
            if (j == JurisdictionEnum.CH) { r.UsesRoundingInNLSplit = true; }
            if (j == JurisdictionEnum.AT) { r.UsesTransitoryTaxAccounts = true; }
            return r;
        }
    }
}
