// Stand-in for the host's framework business layer (FrameworkWrapper): a currency by its code (part 004).
using System.Linq;
using BaseWrapper;

namespace FrameworkWrapper
{
    public partial class VCurrency
    {
        /// <summary>The stored currency with this code (an unknown code gives a currency of that code with two places).</summary>
        public static VCurrency GetCurrencyByCode(string code)
        {
            Currency c = Store.All<Currency>().FirstOrDefault(x => x.Code == code);
            return c == null ? new VCurrency(code) : c as VCurrency ?? new VCurrency(c);
        }
    }
}
