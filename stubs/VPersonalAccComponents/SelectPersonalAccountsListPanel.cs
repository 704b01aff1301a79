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
    public partial class SelectPersonalAccountsListPanel : TVCodeListPanel
    {
        public SelectPersonalAccountsListPanel() { Caption.Text = "Accounts"; }
        public SelectPersonalAccountsListState GetState(VDocumentController controller) { return new SelectPersonalAccountsListState(this, controller); }
    }
}
