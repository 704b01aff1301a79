// Stand-in for the host's grid (VarCom10): members the bank statement posting part uses.
namespace VarCom10
{
    public delegate void OnGetFormatTypeEvent(int col, int row, ref VFormatType format, ref int decimalPlaces);

    public partial class VGrid
    {
        /// <summary>Asks the owner how a cell is formatted.</summary>
        public event OnGetFormatTypeEvent OnGetFormatType;
        public bool Sortable { get; set; }
        public VFormatType GetFormatType(int col, int row) { VFormatType f = VFormatType.ftNone; int d = 0; if (OnGetFormatType != null) OnGetFormatType(col, row, ref f, ref d); return f; }
    }

    public partial class VFixedCellFormatter
    {
        private int mDecimalPlaces = 2;
        private bool mPositiveOnly;
        public void SetDecimalPlaces(int places) { mDecimalPlaces = places; }
        public void SetPositiveValuesOnly(bool positiveOnly) { mPositiveOnly = positiveOnly; }
        public override string Format(object value)
        {
            BaseWrapper.VFixed f = value as BaseWrapper.VFixed;
            if (f == null) return base.Format(value);
            decimal v = mPositiveOnly ? System.Math.Abs(f.Value) : f.Value;
            return v.ToString("F" + System.Math.Min(mDecimalPlaces, 9), System.Globalization.CultureInfo.InvariantCulture);
        }
    }
}
