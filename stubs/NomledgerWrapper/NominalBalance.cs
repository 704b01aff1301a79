// Stand-in for the host's business layer for the nominal ledger (NomledgerWrapper): NominalBalance, an account's
// balance in a financial year as the server keeps it (stored records; none means a balance of zero).
using BaseWrapper;
using FrameworkWrapper;

namespace NomledgerWrapper
{
    public partial class NominalBalance : BoBase
    {
        public string OidAccount, OidFinancialYear;
        public decimal Balance;

        public static Balance GetNominalAccountBalance(CompanyShort company, FinancialYear year, NominalLedgerItemShort account, VCurrency currency, VDate from, VDate until)
        {
            NominalBalance b = Store.All<NominalBalance>().Find(x => account != null && x.OidAccount == account.ObjectID && (year == null || x.OidFinancialYear == null || x.OidFinancialYear == year.ObjectID));
            return new Balance { BalanceValue = b == null ? 0 : b.Balance };
        }
    }
}
