// Stand-in for the host's GUI framework (VarCom10): members of TVNumberField that 004 calls.
namespace VarCom10
{
    public partial class TVNumberField
    {
        public void SetFixed(decimal value) { SetFixed(new BaseWrapper.VFixed(value)); }
    }
}
