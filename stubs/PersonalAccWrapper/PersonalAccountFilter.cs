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

        /// <summary>The company's accounts of the type; a code narrows them to those starting with it.</summary>
        public List<PersonalAccountShort> Find()
        {
            return Store.Where<PersonalAccountShort>(a => (mCompany == null || (a.Company != null && a.Company.ObjectID == mCompany.ObjectID))
                && (mType == null || a.Type == mType) && a.GetCode().StartsWith(mCode)).OrderBy(a => a.Code).ToList();
        }

        public void Dispose() { }
    }
}
