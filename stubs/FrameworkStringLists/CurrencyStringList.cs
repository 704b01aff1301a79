// Stand-in for the host's value lists (FrameworkStringLists): currencies, the base currency first.
using FrameworkWrapper;

namespace FrameworkStringLists
{
    public partial class CurrencyStringList : VarCom10.VStringList
    {
        public CurrencyStringList(VCurrency baseCurrency) { AddCurrency(baseCurrency); }
        public void AddCurrency(VCurrency currency) { if (currency != null && GetIndex(currency.Code) < 0) Add(currency.Code, currency.Code); }
    }
}
