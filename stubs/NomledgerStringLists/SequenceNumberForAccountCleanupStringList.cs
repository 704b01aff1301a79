// Stand-in for the host's nominal ledger string lists (NomledgerStringLists): the number ranges a company
// keeps for account clean-up runs, by code.
using System.Linq;
using BaseWrapper;
using NomledgerWrapper;
using VarCom10;

namespace NomledgerStringLists
{
    public partial class SequenceNumberForAccountCleanupStringList : VStringList
    {
        public SequenceNumberForAccountCleanupStringList(CompanyShort company, bool forAccountCleanup)
        {
            string oid = company == null ? null : company.ObjectID;
            foreach (SequenceNumberForAccountCleanup s in Store.Where<SequenceNumberForAccountCleanup>(x => x.CompanyOID == oid).OrderBy(x => x.Code))
                Add(s.Code + " " + s.Name, s.Code);
        }

        /// <summary>The entry of the number range code; an unknown code is an InternalException.</summary>
        public int GetIndex(string code)
        {
            for (int i = 0; i < Count; i++) if ((string)GetObject(i) == code) return i;
            throw new InternalException("Unknown sequence number " + code);
        }

        public string GetObject(ref int index)
        {
            if (index < 0 || index >= Count) { index = -1; return null; }
            return (string)GetObject(index);
        }
    }
}

namespace NomledgerWrapper
{
    /// <summary>A number range for account clean-up runs.</summary>
    public partial class SequenceNumberForAccountCleanup : BoBase
    {
        public string CompanyOID;
        public string Code = "";
        public string Name = "";
    }
}
