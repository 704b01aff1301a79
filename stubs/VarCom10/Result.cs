// Stand-in for the host's control library (VarCom10): the result type a part imports by alias (no member is called).
namespace VarCom10
{
    public partial class Result { }
}
