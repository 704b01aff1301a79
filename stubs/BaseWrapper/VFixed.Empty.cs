// Stand-in for the host's business layer base (BaseWrapper): the empty amount.
namespace BaseWrapper
{
    public partial class VFixed
    {
        private bool mEmpty;
        /// <summary>An amount that was not entered (not zero).</summary>
        public static VFixed EMPTYFIXED { get { return new VFixed { mEmpty = true }; } }
        public bool IsEmpty() { return mEmpty; }
    }
}
