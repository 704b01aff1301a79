// Stand-in for the host's personnel GUI library (PersonnelGui): the personnel documents' controller.
using VarCom10;

namespace PersonnelGui
{
    public partial class VPDocumentController : VDocumentController
    {
        public VPDocumentController() { }
        public VPDocumentController(TVDocument document) : base(document) { }
    }
}
