// Stand-in for the host's GUI framework (VarCom10): TVComboBox members the nominal ledger calls.
namespace VarCom10
{
    public partial class TVComboBox
    {
        public void Clear() { Items.Clear(); }

        /// <summary>As the host's combo: an index past the items selects nothing instead of failing.</summary>
        public new int SelectedIndex
        {
            get { return base.SelectedIndex; }
            set { base.SelectedIndex = value >= 0 && value < Items.Count ? value : -1; }
        }
    }
}
