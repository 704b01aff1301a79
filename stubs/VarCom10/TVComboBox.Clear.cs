// Stand-in for the host's GUI framework (VarCom10): TVComboBox members the nominal ledger calls.
namespace VarCom10
{
    public partial class TVComboBox
    {
        public void Clear() { Items.Clear(); }
    }
}
