// Stand-in for the host's value lists (FrameworkStringLists): a company's currencies, its base currency first.
using System.Linq;
using BaseWrapper;
using FrameworkWrapper;

namespace FrameworkStringLists
{
    public partial class CurrencyStringList
    {
        public CurrencyStringList(VCurrency baseCurrency) { AddCurrency(baseCurrency); }

        public void AddCurrency(VCurrency currency)
        {
            if (currency == null || GetIndex(currency.Code) >= 0) return;
            Add(currency.Code, Store.All<Currency>().FirstOrDefault(c => c.Code == currency.Code) ?? currency);
        }
    }
}
