// Stand-in for the host's personal account business layer (PersonalAccWrapper): OpenItem, an open item of
// a customer's or supplier's account, kept in the store.
using BaseWrapper;

namespace PersonalAccWrapper
{
    public partial class OpenItem : BoBase
    {
        public string CompanyOID;
        public string ReferenceNumber = "";
        public string SequenceNumber = "";
        public VDate DocumentDate = new VDate(VDate.EMPTYDATE);
        public VDate TransactionDate = new VDate(VDate.EMPTYDATE);
        public string Note = "";
        public string CurrencyCode = "";
        public decimal OriginalAmount, OpenAmount;
        /// <summary>Conversion rate to the base currency.</summary>
        public decimal Rate = 1;
        public string ProcessID = "";
        public string FinancialYearCode = "";
        /// <summary>The analysis codes, ';' between tables.</summary>
        public string AnalysisCodes = "";

        public OpenItem() { }
        public OpenItem(OpenItem other) { if (other != null) { ObjectID = other.ObjectID; CompanyOID = other.CompanyOID; ReferenceNumber = other.ReferenceNumber; SequenceNumber = other.SequenceNumber; DocumentDate = new VDate(other.DocumentDate); TransactionDate = new VDate(other.TransactionDate); Note = other.Note; CurrencyCode = other.CurrencyCode; OriginalAmount = other.OriginalAmount; OpenAmount = other.OpenAmount; Rate = other.Rate; ProcessID = other.ProcessID; FinancialYearCode = other.FinancialYearCode; AnalysisCodes = other.AnalysisCodes; } }

        public static OpenItem GetOpenItem(string oid) { return Store.Find<OpenItem>(oid); }
    }
}
