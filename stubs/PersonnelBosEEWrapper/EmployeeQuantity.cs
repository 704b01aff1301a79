// Stand-in for the host's personnel business layer (PersonnelBosEEWrapper): the result of the employee
// licence check with its figures.
using System;
using BaseWrapper;

namespace PersonnelBosEEWrapper
{
    public partial class EmployeeQuantity : IDisposable
    {
        private readonly bool mSuccessful;
        private readonly string mMessage;
        private readonly VFixed mActiveEE, mActiveEEByLicence, mLicencedEE;

        public EmployeeQuantity(bool successful, string message, decimal activeEE, decimal activeEEByLicence, decimal licencedEE)
        {
            mSuccessful = successful; mMessage = message;
            mActiveEE = new VFixed(activeEE); mActiveEEByLicence = new VFixed(activeEEByLicence); mLicencedEE = new VFixed(licencedEE);
        }

        public bool GetSuccessful() { return mSuccessful; }
        public string GetMessage() { return mMessage; }
        public VFixed GetActiveEE() { return mActiveEE; }
        public VFixed GetActiveEEByLicence() { return mActiveEEByLicence; }
        public VFixed GetLicencedEE() { return mLicencedEE; }
        /// <summary>Licensed employees less those counted under the licence conditions.</summary>
        public VFixed GetDiff() { return mLicencedEE - mActiveEEByLicence; }
        public void Dispose() { }
    }
}
