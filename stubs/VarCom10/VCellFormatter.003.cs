// Stand-in members of the host's cell formatters used by part 003.
namespace VarCom10
{
    public partial class VCellFormatter
    {
        public bool InputRequired { get; private set; }
        public void SetInputRequired(bool b) { InputRequired = b; }
    }

    /// <summary>A cell holding a value that has a detail (lookup) behind it.</summary>
    public partial class VDetailCellFormatter : VCellFormatter { }
}
