// Stand-in for the host's grid (VarCom10): members the bank statement posting part uses.
namespace VarCom10
{
    public partial class VFixedCellFormatter
    {
        private bool mPositiveOnly;
        /// <summary>Shows amounts without their sign.</summary>
        public void SetPositiveValuesOnly(bool positiveOnly) { mPositiveOnly = positiveOnly; }
    }
}
