// Stand-in for the host's business layer base (BaseWrapper): Workflow, one workflow step (done or not, by whom, when).
namespace BaseWrapper
{
    public partial class Workflow
    {
        private bool mOK;
        private VString mIdent = new VString("");
        private VDate mDate = new VDate(VDate.EMPTYDATE);

        public Workflow() { }
        public Workflow(bool ok, string ident, VDate date) { mOK = ok; mIdent = new VString(ident); mDate = new VDate(date); }

        public bool GetOK() { return mOK; }
        public void SetOK(bool ok) { mOK = ok; }
        public VString GetIdent() { return mIdent; }
        public void SetIdent(VString ident) { mIdent = new VString(ident == null ? "" : ident.ToString()); }
        public VDate GetDate() { return mDate; }
        public void SetDate(VDate date) { mDate = new VDate(date); }
        /// <summary>VDate.EMPTYDATE or VDate.MAXDATE.</summary>
        public void SetDate(int kind) { mDate = new VDate(kind); }
    }
}
