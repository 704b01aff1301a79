// Stand-in for the host's business layer for the nominal ledger (NomledgerWrapper): NominalTransactionBase.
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
    public partial class NominalTransactionBase
    {
        /// <summary>A print job for the batches' postings (rendered by the host's report server).</summary>
        public static VPrintCallback Print(List<Batch> batches, PrintDocumentTypeEnum type, ReportExportFormatEnum format)
        {
            return new VPrintCallback("print " + type + " of batch " + string.Join(",", batches.ConvertAll(b => b.ObjectID).ToArray()) + " as " + format);
        }
        /// <summary>Refuses cost accounting to a company that has no cost accounting (no costing setup).</summary>
        public static void CheckCostAccountingRights(string companyOid)
        {
            if (!Store.All<BasicCostingWrapper.CostingSetup>().Exists(s => s.OidCompany == companyOid)) throw new VException("NominalTransactionBase", "The company has no cost accounting.", 10002, false);
        }
    }
}
