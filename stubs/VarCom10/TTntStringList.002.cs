// Stand-in for the host's string lists (VarCom10): members the account statements part calls.
namespace VarCom10
{
    public partial class TTntStringList
    {
        public void Insert(int index, string s) { mStrings.Insert(index, s); mObjects.Insert(index, null); }
        public void RemoveAt(int index) { mStrings.RemoveAt(index); mObjects.RemoveAt(index); }
    }
}
