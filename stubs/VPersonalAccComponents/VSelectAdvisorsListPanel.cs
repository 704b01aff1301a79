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
    public partial class VSelectAdvisorsListPanel : TVCodeListPanel
    {
        public VSelectAdvisorsListPanel() { Caption.Text = "Advisors"; }
        public SelectAdvisorsListState GetState(VDocumentController controller) { return new SelectAdvisorsListState(this); }
    }
}
