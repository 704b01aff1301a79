// Stand-in for the host's nominal ledger business layer (NomledgerWrapper): members the bank statement posting part calls.
using BaseWrapper;

namespace NomledgerWrapper
{
    public partial class NominalLedgerItemShort
    {
        /// <summary>The stored account with the id (null when none).</summary>
        public static NominalLedgerItemShort GetNominalLedgerItemShort(string oid)
        {
            NominalLedgerItem item = Store.Find<NominalLedgerItem>(oid);
            return item == null ? null : new NominalLedgerItemShort(item);
        }
    }

    public partial class NominalLedgerItemMedium
    {
        /// <summary>The company setting's short name when it has one, else the account's.</summary>
        public VString GetSettingOrItemShortName()
        {
            NominalLedgerItem item = Store.Find<NominalLedgerItem>(ObjectID);
            return item != null && !string.IsNullOrEmpty(item.SettingShortName) ? item.SettingShortName : ShortName;
        }
    }
}
