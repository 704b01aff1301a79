// Stand-in for the host's personnel business layer (PersonnelBosEEWrapper): the personal data of an employee.
using System;
using BaseWrapper;
using PersonnelWrapper;

namespace PersonnelBosEEWrapper
{
    public partial class Master : BoBase
    {
        public string Surname = "", Firstname = "", OidStateLanguage = "", NamePrefix = "", NameAffix = "", Title = "",
            FormOfAddress = "", FormOfLetter = "", Street = "", StreetNumber = "", OidState = "", PostalCode = "", Domicile = "", AddressAddendum = "";
        public VDate DateOfBirth = new VDate(VDate.EMPTYDATE);
        public SexEnum Sex;
        public CivilStatusEnum CivilStatus;
        public FormOfAddressEnum FormOfAddrEnum;

        public Master() { }
        public Master(Master other) { CopyFrom(other); }

        public string GetSurname() { return Surname; }
        public string GetFirstname() { return Firstname; }
        public VDate GetDateOfBirth() { return DateOfBirth; }
        public string GetOidStateLanguage() { return OidStateLanguage; }
        public string GetNamePrefix() { return NamePrefix; }
        public string GetNameAffix() { return NameAffix; }
        public string GetTitle() { return Title; }
        public SexEnum GetSexEnum() { return Sex; }
        public CivilStatusEnum GetCivilStatus() { return CivilStatus; }
        public FormOfAddressEnum GetFormOfAddrEnum() { return FormOfAddrEnum; }
        public string GetFormOfAddress() { return FormOfAddress; }
        public string GetFormOfLetter() { return FormOfLetter; }
        public string GetStreet() { return Street; }
        public string GetStreetNumber() { return StreetNumber; }
        public string GetOidState() { return OidState; }
        public string GetPostalCode() { return PostalCode; }
        public string GetDomicile() { return Domicile; }
        public string GetAddressAddendum() { return AddressAddendum; }

        /// <summary>Takes the personal data of an entry.</summary>
        public void TakeFrom(Entry e)
        {
            Surname = e.Surname; Firstname = e.Firstname; DateOfBirth = new VDate(e.DateOfBirth); OidStateLanguage = e.OidStateLanguage;
            NamePrefix = e.NamePrefix; NameAffix = e.NameAffix; Title = e.Title; Sex = e.Sex; CivilStatus = e.CivilStatus;
            FormOfAddrEnum = e.FormOfAddrEnum; FormOfAddress = e.FormOfAddress; FormOfLetter = e.FormOfLetter; Street = e.Street;
            StreetNumber = e.StreetNumber; OidState = e.OidState; PostalCode = e.PostalCode; Domicile = e.Domicile; AddressAddendum = e.AddressAddendum;
        }
    }
}
