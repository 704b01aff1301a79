// Stand-in for the host's business layer for the nominal ledger (NomledgerWrapper): BatchRestriction.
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
    /// <summary>What a batch search asks for: user, state, creation dates and numbers (empty = any).</summary>
    public partial class BatchRestriction
    {
        public string User;
        public BatchStateEnum? State;
        public VDate FromDate, UntilDate;
        public string BatchNo = "", SequenceNumber = "", ReferenceNumber = "";
        public BatchRestriction() { }
        public BatchRestriction(BatchRestriction o) { if (o != null) { User = o.User; State = o.State; FromDate = o.FromDate; UntilDate = o.UntilDate; BatchNo = o.BatchNo; SequenceNumber = o.SequenceNumber; ReferenceNumber = o.ReferenceNumber; } }
        public void SetUser(object user) { User = user == null ? null : user.ToString(); }
        public void ClearUser() { User = null; }
        public void SetBatchState(BatchStateEnum state) { State = state; }
        public void ClearDate() { FromDate = UntilDate = null; }
        public void SetFromDate(VDate d) { FromDate = new VDate(d); }
        public void SetUntilDate(VDate d) { UntilDate = new VDate(d); }
        public void SetBatchNo(VString s) { BatchNo = s ?? ""; }
        public void SetSequenceNumber(VString s) { SequenceNumber = s ?? ""; }
        public void SetReferenceNumber(VString s) { ReferenceNumber = s ?? ""; }
        public bool Accepts(Batch b)
        {
            if (User != null && b.Creator != User) return false;
            if (State.HasValue && b.State != State.Value) return false;
            if (FromDate != null && !FromDate.IsEmpty() && (b.CreationDate == null || b.CreationDate < FromDate)) return false;
            if (UntilDate != null && !UntilDate.IsEmpty() && (b.CreationDate == null || b.CreationDate > UntilDate)) return false;
            if (BatchNo.Trim().Length > 0 && !((string)b.BatchNo ?? "").StartsWith(BatchNo.Trim())) return false;
            if (SequenceNumber.Trim().Length > 0 && ((string)b.SequenceNumber ?? "") != SequenceNumber.Trim()) return false;
            if (ReferenceNumber.Trim().Length > 0 && ((string)b.ReferenceNumber ?? "") != ReferenceNumber.Trim()) return false;
            return true;
        }
    }
}
