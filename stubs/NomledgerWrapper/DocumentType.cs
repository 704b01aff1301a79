// Stand-in for the host's nominal ledger business layer (NomledgerWrapper): the document types
// (Belegarten) of a company and the transaction types of the journal.
using System.Collections.Generic;
using System.Linq;
using BaseWrapper;

namespace NomledgerWrapper
{
    public partial class DocumentType : BoBase
    {
        public CompanyShort Company;
        public string Code;

        public DocumentType() { }
        public DocumentType(DocumentType other) { if (other != null) { ObjectID = other.ObjectID; Company = other.Company; Code = other.Code; } }

        public string GetCode() { return Code; }
        public bool IsEqual(DocumentType other) { return other != null && other.ObjectID == ObjectID; }

        public static List<DocumentType> GetDocumentTypes(CompanyShort company)
        {
            return Store.Where<DocumentType>(d => company != null && d.Company != null && d.Company.ObjectID == company.ObjectID).OrderBy(d => d.Code).ToList();
        }
    }

    public enum TransactionTypeEnum { ttNormal, ttOpening, ttClosing, ttCarryForward, ttCorrection }
}
