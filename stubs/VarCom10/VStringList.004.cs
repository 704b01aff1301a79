// Stand-in for the host's GUI framework (VarCom10): VStringList, a string list a translator can refill.
namespace VarCom10
{
    public partial class VStringList : TTntStringList { }
}
