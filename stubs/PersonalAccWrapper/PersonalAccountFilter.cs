// Stand-in for the host's personal accounts (PersonalAccWrapper): customers and suppliers, records in the store.
using System.Collections.Generic;
using System.Linq;
using BaseWrapper;
namespace PersonalAccWrapper
{
    /// <summary>What a search for personal accounts asks for.</summary>
    public partial class PersonalAccountFilter : System.IDisposable
    {
        private CompanyShort mCompany;
        private string mCode = "";
        private PersonalAccountTypeEnum? mType;

        public void SetCompany(CompanyShort company) { mCompany = company; }
        public void SetCode(VString code) { mCode = code == null ? "" : code.ToString(); }
        public void SetPersonalAccountType(PersonalAccountTypeEnum type) { mType = type; }
        public string GetCode() { return mCode; }

        /// <summary>The company's accounts of the type; a code narrows them to those starting with it, unless it names one (the list of a filled cell offers all, it chosen).</summary>
        public List<PersonalAccountShort> Find()
        {
            List<PersonalAccountShort> all = Store.Where<PersonalAccountShort>(a => (mCompany == null || (a.Company != null && a.Company.ObjectID == mCompany.ObjectID))
                && (mType == null || a.Type == mType)).OrderBy(a => a.Code).ToList();
            return all.Exists(a => a.Code == mCode) ? all : all.FindAll(a => a.GetCode().StartsWith(mCode));
        }

        public void Dispose() { }
    }
}
