// Stand-in for the host's document (VarCom10): members the account statements part calls.
namespace VarCom10
{
    public partial class TVDocument
    {
        /// <summary>Prints what the document shows (the document's print command).</summary>
        public virtual void DoPrint() { }
    }
}
