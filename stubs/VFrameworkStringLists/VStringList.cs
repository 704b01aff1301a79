// Stand-in for the host's framework string lists (VFrameworkStringLists): a plain list of display texts.
namespace VFrameworkStringLists
{
    public partial class VStringList : VarCom10.TTntStringList { }
}
