// Stand-in for the host's personnel business layer (PersonnelBosEEWrapper): the successor employee
// a request created.
using System;

namespace PersonnelBosEEWrapper
{
    public partial class EESuccessorResult : IDisposable
    {
        private readonly string mNewOidEE;
        private readonly int mPersonnelnumber;
        public EESuccessorResult(string newOidEE, int personnelnumber) { mNewOidEE = newOidEE; mPersonnelnumber = personnelnumber; }
        public string GetNewOidEE() { return mNewOidEE; }
        public int GetPersonnelnumber() { return mPersonnelnumber; }
        public void Dispose() { }
    }
}
