// Stand-in for the host's value lists (NomledgerStringLists): account types and their categories,
// and the transaction types of the journal.
using NomledgerWrapper;
namespace NomledgerStringLists
{
    public partial class ProfitStringList : VarCom10.VEnumStringList<ProfitEnum>
    {
        public ProfitStringList() { Add("Revenue", ProfitEnum.ENUM_REVENUE); Add("Other income", ProfitEnum.ENUM_OTHER_INCOME); }
    }
}
