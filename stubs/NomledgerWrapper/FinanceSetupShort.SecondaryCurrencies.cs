// Stand-in for the host's finance setup (NomledgerWrapper): the secondary currencies of a company.
using System.Collections.Generic;
using System.Linq;
using BaseWrapper;
using FrameworkWrapper;

namespace NomledgerWrapper
{
    public partial class FinanceSetupShort
    {
        /// <summary>Comma-separated codes of the currencies the company books in besides its base currency.</summary>
        public string SecondaryCurrencies;

        public List<VCurrency> GetSecondaryCurrencies()
        {
            return (SecondaryCurrencies ?? "").Split(',').Select(c => c.Trim()).Where(c => c.Length > 0)
                .Select(c => new VCurrency(Store.All<Currency>().FirstOrDefault(x => x.Code == c) ?? new Currency { Code = c })).ToList();
        }
    }
}
