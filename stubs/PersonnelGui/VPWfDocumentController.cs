// Stand-in for the host's personnel GUI library (PersonnelGui): the company settings a personnel controller answers.
using BaseWrapper;
using PersonnelCompassignmentWrapper;

namespace PersonnelGui
{
    public partial class VPWfDocumentController
    {
        /// <summary>The current company's settings valid at the given dates (the stored record, or all off).</summary>
        public void GetCompanySetting(ref CompanySettings settings, VDate validFrom, VDate effectiveFrom)
        {
            string oid = GetCurrentCompany() == null ? null : GetCurrentCompany().ObjectID;
            settings = new CompanySettings(Store.All<CompanySettings>().Find(s => s.OidPCompany == oid));
        }
    }
}
