// Stand-in for the host's personal account business layer (PersonalAccWrapper): what the bank
// statement posting part reads of customers and suppliers, their associations, and how a bank
// statement entry is allocated to one of them.
using System;
using System.Collections.Generic;
using System.Linq;
using BaseWrapper;

namespace PersonalAccWrapper
{
    /// <summary>An entry's state: OK is fully allocated, not OK unallocated (both spellings are used).</summary>
    public enum BankStatementEntryStateEnum { Unallocated = 0, bsesNotOK = 0, FullyAllocated = 1, bsesOK = 1 }

    /// <summary>A customer or supplier account's address, control account and association.</summary>
    public partial class PersonalAccountShort
    {
        public string ShortAddress = "", PostalCode = "", Town = "", ControlAccountCode = "", ControlAccountShortName = "", OIDAssociation;
        public bool DeliveryStop;

        public void Assign(PersonalAccountShort o) { if (o != null) foreach (var f in typeof(PersonalAccountShort).GetFields()) f.SetValue(this, f.GetValue(o)); }
        public static PersonalAccountShort GetPersonalAccountShort(string oid) { return Store.Find<PersonalAccountShort>(oid); }
        public VString GetShortAddress() { return ShortAddress; }
        public VString GetControlAccountCode() { return ControlAccountCode; }
        public VString GetControlAccountShortName() { return ControlAccountShortName; }
        public bool GetDeliveryStop() { return DeliveryStop; }
        public PersonalAccount GetPersonalAccount() { return new PersonalAccount(this); }
        public bool IsCustomer() { return Type == PersonalAccountTypeEnum.PA_TYPE_CUSTOMER; }
    }

    /// <summary>The full personal account (here the same data as the short one).</summary>
    public partial class PersonalAccount : PersonalAccountShort
    {
        public PersonalAccount() { }
        public PersonalAccount(PersonalAccountShort o) : base(o) { }
        public static PersonalAccount GetPersonalAccount(string oid) { PersonalAccountShort s = Store.Find<PersonalAccountShort>(oid); return s == null ? null : new PersonalAccount(s); }
    }

    /// <summary>A group of personal accounts (an association, e.g. a corporate group).</summary>
    public partial class PersonalAccountAssociationShort : BoBase
    {
        public string OIDCompany, Code = "", Name = "";
        public PersonalAccountAssociationShort() { }
        public PersonalAccountAssociationShort(PersonalAccountAssociationShort o) { Assign(o); }
        public void Assign(PersonalAccountAssociationShort o) { if (o != null) { ObjectID = o.ObjectID; OIDCompany = o.OIDCompany; Code = o.Code; Name = o.Name; } }
        public VString GetCode() { return Code; }
    }

    /// <summary>The personal account an entry is allocated to.</summary>
    public partial class PersonalAccountOneOff : IDisposable
    {
        public PersonalAccountShort PersonalAccountShort;
        public PersonalAccountOneOff() { }
        public PersonalAccountOneOff(PersonalAccountOneOff o) { Assign(o); }
        public void Assign(PersonalAccountOneOff o) { PersonalAccountShort = o == null ? null : o.PersonalAccountShort; }
        public bool IsNew() { return PersonalAccountShort == null; }
        public PersonalAccountShort GetPersonalAccountShort() { return PersonalAccountShort; }
        public void SetPersonalAccountShort(PersonalAccountShort v) { PersonalAccountShort = v; }
        public void Dispose() { }
    }

    /// <summary>An entry's allocation to a personal account (or association) and the open items it settles.</summary>
    public partial class PersonalAccountAllocation : IDisposable
    {
        public PersonalAccountOneOff PersonalAccountOneOff;
        public PersonalAccountAssociationShort Association;
        public List<InvoiceAllocationOpenItem> AllocatedOpenItems = new List<InvoiceAllocationOpenItem>();
        public VFixed BaseSettlementAmount = new VFixed(), ForeignSettlementAmount = new VFixed();
        public string AdvisorCode = "";

        public PersonalAccountAllocation() { }
        public PersonalAccountAllocation(PersonalAccountAllocation o) { Assign(o); }

        public void Assign(PersonalAccountAllocation o)
        {
            if (o == null) return;
            PersonalAccountOneOff = o.PersonalAccountOneOff == null ? null : new PersonalAccountOneOff(o.PersonalAccountOneOff);
            Association = o.Association;
            AllocatedOpenItems = new List<InvoiceAllocationOpenItem>(o.AllocatedOpenItems);
            BaseSettlementAmount = new VFixed(o.BaseSettlementAmount);
            ForeignSettlementAmount = new VFixed(o.ForeignSettlementAmount);
            AdvisorCode = o.AdvisorCode;
        }

        public bool HasPersonalAccountOneOff() { return PersonalAccountOneOff != null && !PersonalAccountOneOff.IsNew(); }
        public PersonalAccountOneOff GetPersonalAccountOneOff() { return PersonalAccountOneOff; }
        public void SetPersonalAccountOneOff(PersonalAccountOneOff v) { PersonalAccountOneOff = v == null ? null : new PersonalAccountOneOff(v); }
        public void ClearPersonalAccountOneOff() { PersonalAccountOneOff = null; }
        public bool HasAssociation() { return Association != null; }
        public PersonalAccountAssociationShort GetAssociation() { return Association; }
        public void SetAssociation(PersonalAccountAssociationShort v) { Association = v; }
        public void ClearAssociation() { Association = null; }
        public List<InvoiceAllocationOpenItem> GetAllocatedOpenItems() { return AllocatedOpenItems; }
        public void SetAllocatedOpenItems(List<InvoiceAllocationOpenItem> v) { AllocatedOpenItems = new List<InvoiceAllocationOpenItem>(v ?? new List<InvoiceAllocationOpenItem>()); }
        public VFixed GetBaseSettlementAmount() { return BaseSettlementAmount; }
        public void SetBaseSettlementAmount(VFixed v) { BaseSettlementAmount = new VFixed(v); }
        public void SetForeignSettlementAmount(VFixed v) { ForeignSettlementAmount = new VFixed(v); }
        public string GetAdvisorCode() { return AdvisorCode; }
        public void Dispose() { }
    }

    public partial class PersonalAccountFilter
    {
        /// <summary>The accounts matching the filter that belong to the association (all matching ones when none is given).</summary>
        public List<PersonalAccountShort> Find(PersonalAccountAssociationShort association)
        {
            return Find().Where(p => association == null || p.OIDAssociation == association.ObjectID).ToList();
        }
    }

    /// <summary>One field of the imported statement line (a text, date or amount of a field type).</summary>
    public partial class TransferFieldData : IDisposable
    {
        public CashbookWrapper.BankStatementTransferFieldTypeEnum BankStatementTransferFieldType;
        public string DataFieldTypeText = "";
        public VDate DataFieldTypeDate;
        public VFixed DataFieldTypeAmount;
        public bool IsDataFieldTypeDate { get { return DataFieldTypeDate != null; } }
        public bool IsDataFieldTypeAmount { get { return DataFieldTypeAmount != null; } }
        public bool IsDataFieldTypeText { get { return DataFieldTypeDate == null && DataFieldTypeAmount == null; } }
        public void Dispose() { }
    }
}
