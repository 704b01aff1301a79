// Stand-in for the host's value lists (NomledgerStringLists): a company's valid tax codes.
using System.Linq;
using BaseWrapper;
using NomledgerWrapper;

namespace NomledgerStringLists
{
    public partial class ValidTaxCodeStringList : VarCom10.VStringList
    {
        public ValidTaxCodeStringList(string companyOid, bool withEmpty)
        {
            if (withEmpty) Add(" ", null);
            foreach (TaxCode t in Store.Where<TaxCode>(t => t.Valid && t.Company != null && t.Company.ObjectID == companyOid).OrderBy(t => t.Code))
                Add(t.Code, t);
        }
    }
}
