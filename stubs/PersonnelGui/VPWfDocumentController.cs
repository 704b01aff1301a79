// Stand-in for the host's personnel GUI library (PersonnelGui): the controller of the personnel documents.
using BaseWrapper;
using PersonnelCompassignmentWrapper;
using VarCom10;

namespace PersonnelGui
{
    /// <summary>A document controller that also answers the current company's settings.</summary>
    public partial class VPWfDocumentController : VDocumentController
    {
        public VPWfDocumentController() { }
        public VPWfDocumentController(TVDocument document) : base(document) { }

        /// <summary>The current company's settings valid at the given dates (the stored record, or all off).</summary>
        public void GetCompanySetting(ref CompanySettings settings, VDate validFrom, VDate effectiveFrom)
        {
            string oid = GetCurrentCompany() == null ? null : GetCurrentCompany().ObjectID;
            settings = new CompanySettings(Store.All<CompanySettings>().Find(s => s.OidPCompany == oid));
        }
    }
}
