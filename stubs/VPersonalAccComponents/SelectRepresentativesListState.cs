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
    public partial class SelectRepresentativesListState : System.IDisposable
    {
        private readonly TVCodeListPanel mPanel;
        public SelectRepresentativesListState(TVCodeListPanel panel) { mPanel = panel; }
        public void SetIsEditable(bool editable) { mPanel.SetEditable(editable); }
        public void Dispose() { }
    }
}
