// Stand-in for the host's business layer for the nominal ledger (NomledgerWrapper): RefusalReason, a company's
// stored standard text (refusal reasons, posting descriptions) of a type and, for descriptions, of a posting area.
using System.Collections.Generic;
using BaseWrapper;

namespace NomledgerWrapper
{
    public partial class RefusalReason : BoBase
    {
        public CompanyShort Company;
        public RefusalTypeEnum RefusalType;
        public PostDescriptionAreaEnum Area;
        public LocalizedString Description = new LocalizedString();
        public LocalizedString GetDescription() { return Description; }

        /// <summary>The company's texts of the type, in code order.</summary>
        public static List<RefusalReason> GetRefusalReasons(CompanyShort company, RefusalTypeEnum type)
        {
            return Store.All<RefusalReason>().FindAll(r => r.RefusalType == type && (r.Company == null || (company != null && r.Company.ObjectID == company.ObjectID)));
        }

        /// <summary>The company's texts of the type for one posting area.</summary>
        public static List<RefusalReason> GetRefusalReasonsForDescription(CompanyShort company, RefusalTypeEnum type, PostDescriptionAreaEnum area)
        {
            return GetRefusalReasons(company, type).FindAll(r => r.Area == area);
        }
    }
}
