// Stand-in for the host's grid (VarCom10): members the account statements part calls.
namespace VarCom10
{
    public partial class VGrid
    {
        /// <summary>Appends a row; last tells that no further rows follow (the grid lays out after it).</summary>
        public int AppendRow(bool last) { int r = AppendRow(); if (last) Invalidate(); return r; }
    }
}
