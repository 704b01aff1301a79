// Stand-in for the host's business layer for the nominal ledger (NomledgerWrapper): RefusalReason.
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
    public partial class RefusalReason : BoBase
    {
        public LocalizedString Description;
        public LocalizedString GetDescription() { return Description; }
        public static System.Collections.Generic.List<NomledgerWrapper.RefusalReason> GetRefusalReasons(BaseWrapper.CompanyShort a0, NomledgerWrapper.RefusalTypeEnum a1) { return default(System.Collections.Generic.List<NomledgerWrapper.RefusalReason>); }
        public static void GetRefusalReasonsForDescription(object a0, object a1, object a2) {}
    }
}
