using BaseWrapper;
using VarCom10;

namespace VVGlobalJournal
{
    /// <summary>
    /// Controller of the global journal document: the states share it, the company can be chosen,
    /// and printing goes through the document, which prints from the detail state.
    /// </summary>
    public class GlobalJournalController : VDocumentController
    {
        private TVGlobalJournalForm mForm;

        public GlobalJournalController(TVGlobalJournalForm form) : base(form)
        {
            mForm = form;
        }

        public override bool IsCompanySelectionEnabled()
        {
            return true;
        }

        /// <summary>
        /// The screen's values are taken before the current state saves them.
        /// </summary>
        public override void Save()
        {
            if (mState != null)
                mState.RetrieveData();
            base.Save();
        }

        public override void Print()
        {
            mForm.DoPrint();
        }
    }
}
