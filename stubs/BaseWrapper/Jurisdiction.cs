// Stand-in for the host's jurisdiction settings (BaseWrapper): what a company's legal system uses
// (records in data/store.txt).
namespace BaseWrapper
{
    public partial class Jurisdiction : BoBase
    {
        public string Code;
        /// <summary>Customer statements carry a cession (assignment of claims) note.</summary>
        public bool UsesCession;
        /// <summary>The year end books closing and opening entries.</summary>
        public bool UsesClosingAndOpeningEntries;

        public Jurisdiction() { }
        public Jurisdiction(Jurisdiction other)
        {
            if (other == null) return;
            ObjectID = other.ObjectID; Code = other.Code; UsesCession = other.UsesCession; UsesClosingAndOpeningEntries = other.UsesClosingAndOpeningEntries;
        }
    }

    public partial class CompanyShort
    {
        public Jurisdiction Jurisdiction;
    }
}
