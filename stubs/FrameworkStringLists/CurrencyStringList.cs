// Stand-in for the host's framework string lists (FrameworkStringLists): the currency list as the nominal ledger builds it.
using FrameworkWrapper;

namespace FrameworkStringLists
{
    public partial class CurrencyStringList
    {
        /// <summary>The currencies by code, led by an empty entry when withEmpty.</summary>
        public CurrencyStringList(bool withEmpty) : this() { if (withEmpty) Insert(0, ""); }
    }
}
