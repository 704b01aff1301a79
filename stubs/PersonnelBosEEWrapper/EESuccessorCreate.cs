// Stand-in for the host's personnel business layer (PersonnelBosEEWrapper): the request to create a
// successor employee from a reference employee.
using System;

namespace PersonnelBosEEWrapper
{
    public partial class EESuccessorCreate : IDisposable
    {
        public Entry Entry;
        public string OldOidEE;
        public void SetEntry(Entry entry) { Entry = entry; }
        public void SetOldOidEE(string oid) { OldOidEE = oid; }
        public void Dispose() { }
    }
}
