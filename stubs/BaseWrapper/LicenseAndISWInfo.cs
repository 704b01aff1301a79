// Stand-in for the host's business layer base (BaseWrapper): LicenseAndISWInfo.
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
    /// <summary>The licence of the installation. The stand-in holds no licence: every check answers "not licensed".</summary>
    public partial class LicenseAndISWInfo
    {
        private static readonly LicenseAndISWInfo sInstance = new LicenseAndISWInfo();
        public static LicenseAndISWInfo GetLicenseAndISWInfo() { return sInstance; }
        public bool IsLicensed(string module) { return false; }
        public bool IsKleinwalsertal() { return false; }
        public bool UseRelatedCompanyInNLSplit() { return false; }
        /// <summary>Whether the logged-in user may only read (the stand-in's user may write).</summary>
        public bool IsReadOnlyUser() { return false; }
    }
}
