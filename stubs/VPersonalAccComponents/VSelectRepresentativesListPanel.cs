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
    public partial class VSelectRepresentativesListPanel : TVCodeListPanel
    {
        public VSelectRepresentativesListPanel() { Caption.Text = "Representatives"; }
        public SelectRepresentativesListState GetState(VDocumentController controller, AddressTypeEnum type, bool editable) { return new SelectRepresentativesListState(this); }
    }
}
