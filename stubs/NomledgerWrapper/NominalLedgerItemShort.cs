// Stand-in for the host's nominal ledger account (NomledgerWrapper): records in the store.
using BaseWrapper;

namespace NomledgerWrapper
{
    public partial class NominalLedgerItemShort : BoBase
    {
        public Ledger Ledger;
        public string Code;
        public string Shortname;
        public string Description;
        public AccountTypeEnum AccountType;
        public AssetEnum Asset;
        public LiabilityEnum Liability;

        public NominalLedgerItemShort() { }
        public NominalLedgerItemShort(NominalLedgerItemShort other) { Assign(other); }

        public void Assign(NominalLedgerItemShort other)
        {
            if (other == null) return;
            ObjectID = other.ObjectID; Ledger = other.Ledger; Code = other.Code; Shortname = other.Shortname; Description = other.Description;
            AccountType = other.AccountType; Asset = other.Asset; Liability = other.Liability;
        }

        /// <summary>A copy is new unless its id names a stored account.</summary>
        public override bool IsNew() { return ObjectID == null || Store.Find<NominalLedgerItemShort>(ObjectID) == null; }
        public string GetCode() { return Code ?? ""; }
        public string GetShortname() { return Shortname ?? ""; }
        public string GetLocalizedDescription() { return Description ?? ""; }
        public override string ToString() { return GetCode() + " " + GetShortname(); }
    }
}
