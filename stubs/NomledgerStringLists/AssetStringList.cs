// Stand-in for the host's value lists (NomledgerStringLists): account types and their categories,
// and the transaction types of the journal.
using NomledgerWrapper;
namespace NomledgerStringLists
{
    public partial class AssetStringList : VarCom10.VEnumStringList<AssetEnum>
    {
        public AssetStringList() { Add("Fixed assets", AssetEnum.ENUM_FIXED_ASSETS); Add("Current assets", AssetEnum.ENUM_CURRENT_ASSETS); Add("Liquid assets", AssetEnum.ENUM_LIQUID_ASSETS); }
    }
}
