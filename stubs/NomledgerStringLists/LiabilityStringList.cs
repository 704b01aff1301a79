// Stand-in for the host's value lists (NomledgerStringLists): account types and their categories,
// and the transaction types of the journal.
using NomledgerWrapper;
namespace NomledgerStringLists
{
    public partial class LiabilityStringList : VarCom10.VEnumStringList<LiabilityEnum>
    {
        public LiabilityStringList() { Add("Equity", LiabilityEnum.ENUM_EQUITY); Add("Current liabilities", LiabilityEnum.ENUM_CURRENT_LIABILITY); Add("Long-term liabilities", LiabilityEnum.ENUM_LONG_TERM_LIABILITY); }
    }
}
