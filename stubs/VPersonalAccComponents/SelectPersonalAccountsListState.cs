// Stand-in for the host's personal account components (VPersonalAccComponents): lists of
// personal accounts, advisors and representatives a report is limited to, and the term of
// payment field.
using System.Collections.Generic;
using System.Linq;
using BaseWrapper;
using PersonalAccWrapper;
using VarCom10;
using VFrameworkComponents;
namespace VPersonalAccComponents
{
    public partial class SelectPersonalAccountsListState : System.IDisposable
    {
        private readonly TVCodeListPanel mPanel;
        private bool mForReporting;
        public SelectPersonalAccountsListState(TVCodeListPanel panel, VDocumentController controller) { mPanel = panel; }
        public void SetIsForReporting() { mForReporting = true; }
        public void SetIsEditable(bool editable) { mPanel.SetEditable(editable); }
        public bool GetIsEditable() { return mPanel.GetEditable(); }
        public void SetPersonalAccountShorts(List<PersonalAccountShort> accounts) { mPanel.SetCodes(accounts.Select(a => a.GetCode())); }
        public List<string> GetCodes() { return mPanel.GetCodes(); }
        public void SetCodes(List<string> codes) { mPanel.SetCodes(codes); }
        public void Dispose() { }
    }
}
