// Stand-in for the host's business layer for the nominal ledger (NomledgerWrapper): Batch.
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
    /// <summary>A batch of postings: entered, journalized (final) and closed.</summary>
    public partial class Batch : CopyableBoBase
    {
        public string OidCompany, Creator;
        public VDate CreationDate;
        public VString BatchNo = new VString(), SequenceNumber = new VString(), ReferenceNumber = new VString();
        public BatchStateEnum State;
        public int Transactions;
        public bool IsBatchSelected { get; set; }
        public bool IsUsed { get { return Transactions > 0; } }
        /// <summary>Closed batches take no more postings; journalizing needs a closed batch and keeps it closed.</summary>
        public bool IsClosed { get { return State != BatchStateEnum.Open; } }
        public bool IsJournalized { get { return State == BatchStateEnum.Journalized; } }
        /// <summary>Postings still being entered (not yet complete): the batch cannot be closed.</summary>
        public bool HasUnfinishedTransactions { get; set; }
        public bool HasFinalInvoice { get { return false; } }
        public string ObjectidOfBatch { get { return ObjectID; } }
        public Batch() { }
        public Batch(object other) : base(other) { }
        /// <summary>A new open batch of the company, created by the current user today; the server stores it with the company's next number.</summary>
        public Batch(CompanyShort company)
        {
            OidCompany = company == null ? null : company.ObjectID; Creator = Priravio.Instance().GetUserID(); CreationDate = VDate.Today();
            int last = 0;
            foreach (Batch b in Store.All<Batch>()) { int n; if (b.OidCompany == OidCompany && int.TryParse(b.BatchNo.ToString(), out n) && n > last) last = n; }
            BatchNo = new VString((last + 1).ToString());
            Batch stored = new Batch(this);
            Store.Add(stored);
            ObjectID = stored.ObjectID;
        }
        public bool IsEmpty { get { return Transactions == 0; } }

        /// <summary>The company's batches that the filter's restriction lets through.</summary>
        public static BatchCallback GetBatches(CompanyShort company, BatchFilter filter)
        {
            BatchRestriction r = filter == null ? null : filter.GetBatchRestriction();
            List<Batch> l = Store.All<Batch>().FindAll(b => (company == null || b.OidCompany == company.ObjectID) && (r == null || r.Accepts(b)));
            l.Sort((a, b) => string.CompareOrdinal(a.ObjectID, b.ObjectID));
            return new BatchCallback(l.ConvertAll(b => new Batch(b)));
        }

        /// <summary>Makes the batch's postings final (server work, recorded).</summary>
        public void Journalize()
        {
            Batch stored = (Batch)Original();
            if (stored == null) throw new VException("Batch", "The batch is not saved.", 10001, false);
            if (!stored.IsClosed) throw new VException("Batch", "Only a closed batch can be journalized.", 10002, false);
            Store.Record("journalize batch " + ObjectID);
            stored.State = State = BatchStateEnum.Journalized;
        }
        public static void JournalizeAll(List<Batch> batches) { foreach (Batch b in batches) if (!b.IsJournalized) b.Journalize(); }

        /// <summary>Closes the batch; a closed batch takes no more postings.</summary>
        public void CloseBatch()
        {
            Batch stored = (Batch)Original();
            if (stored == null) throw new VException("Batch", "The batch is not saved.", 10001, false);
            Store.Record("close batch " + ObjectID);
            stored.State = State = BatchStateEnum.Closed;
        }
        public static void CloseBatchesForObjectids(List<Batch> batches) { foreach (Batch b in batches) b.CloseBatch(); }

        /// <summary>Deletes the batch and cancels its postings on the date (server work, recorded).</summary>
        public void DeleteWithTransactions(VDate date) { DeleteWithTransactions(date, null); }
        public void DeleteWithTransactions(VDate date, string oidFinancialYear)
        {
            if (Transactions > 0 && (date == null || date.IsEmpty())) throw new VException("Transaction", "The batch holds postings: they are cancelled on a date to be given.", 416, false);
            Store.Record("delete batch " + ObjectID + " with its postings" + (date == null || date.IsEmpty() ? "" : " cancelled on " + date) + (oidFinancialYear == null ? "" : " in financial year " + oidFinancialYear));
            Delete();
        }
        public override string ToString() { return BatchNo; }
    }
}
