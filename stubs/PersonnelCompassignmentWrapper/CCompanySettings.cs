// Stand-in for the host's company-assignment business layer (PersonnelCompassignmentWrapper):
// the settings cache a personnel controller holds.
using System;

namespace PersonnelCompassignmentWrapper
{
    public partial class CCompanySettings : IDisposable
    {
        public void Dispose() { }
    }
}
