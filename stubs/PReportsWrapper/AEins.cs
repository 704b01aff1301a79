// Stand-in for the host's A1 request business layer (PReportsWrapper): the request data
// (DXA1 posting, DXAV exception agreement, the authority's replies DXAA/DXAB) as plain objects,
// the stored requests (AEinsAccount) in the stand-in store, and the AEins calls that suggest,
// create, read and change a request. Sending a request to the authority is not rebuilt.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using BaseWrapper;
using PersonnelBosEEWrapper;

namespace PReportsWrapper
{
    /// <summary>Base of the request data: a copy is deep, so an edited copy leaves the original as it was.</summary>
    public partial class AEinsData : IDisposable
    {
        protected void CopyFrom(object other)
        {
            if (other == null) return;
            foreach (var f in GetType().GetFields()) f.SetValue(this, Copy(f.GetValue(other)));
        }

        private static object Copy(object v)
        {
            if (v is AEinsData) { var c = (AEinsData)Activator.CreateInstance(v.GetType()); c.CopyFrom(v); return c; }
            if (v is VDate) return new VDate((VDate)v);
            if (v is IList)
            {
                var l = (IList)Activator.CreateInstance(v.GetType());
                foreach (object o in (IList)v) l.Add(Copy(o));
                return l;
            }
            return v;
        }

        public virtual void Dispose() { }
    }

    public partial class Person : AEinsData
    {
        public Person() { }
        public Person(Person other) { CopyFrom(other); }
        public string Geschlecht = "";
        public string GetGeschlecht() { return Geschlecht; }
        public void SetGeschlecht(string value) { Geschlecht = value; }
        public string Vorname = "";
        public string GetVorname() { return Vorname; }
        public void SetVorname(string value) { Vorname = value; }
        public string Name = "";
        public string GetName() { return Name; }
        public void SetName(string value) { Name = value; }
        public string Vorsatz = "";
        public string GetVorsatz() { return Vorsatz; }
        public void SetVorsatz(string value) { Vorsatz = value; }
        public string Namenszusatz = "";
        public string GetNamenszusatz() { return Namenszusatz; }
        public void SetNamenszusatz(string value) { Namenszusatz = value; }
        public string Titel = "";
        public string GetTitel() { return Titel; }
        public void SetTitel(string value) { Titel = value; }
    }

    public partial class Adresse : AEinsData
    {
        public Adresse() { }
        public Adresse(Adresse other) { CopyFrom(other); }
        public string Strasse = "";
        public string GetStrasse() { return Strasse; }
        public void SetStrasse(string value) { Strasse = value; }
        public string Hausnummer = "";
        public string GetHausnummer() { return Hausnummer; }
        public void SetHausnummer(string value) { Hausnummer = value; }
        public string Postleitzahl = "";
        public string GetPostleitzahl() { return Postleitzahl; }
        public void SetPostleitzahl(string value) { Postleitzahl = value; }
        public string Wohnort = "";
        public string GetWohnort() { return Wohnort; }
        public void SetWohnort(string value) { Wohnort = value; }
        public string Zusatz = "";
        public string GetZusatz() { return Zusatz; }
        public void SetZusatz(string value) { Zusatz = value; }
        public string Laenderschluessel = "";
        public string GetLaenderschluessel() { return Laenderschluessel; }
        public void SetLaenderschluessel(string value) { Laenderschluessel = value; }
    }

    public partial class Kurzadresse : AEinsData
    {
        public Kurzadresse() { }
        public Kurzadresse(Kurzadresse other) { CopyFrom(other); }
        public string Strasse = "";
        public string GetStrasse() { return Strasse; }
        public void SetStrasse(string value) { Strasse = value; }
        public string Hausnummer = "";
        public string GetHausnummer() { return Hausnummer; }
        public void SetHausnummer(string value) { Hausnummer = value; }
        public string Postleitzahl = "";
        public string GetPostleitzahl() { return Postleitzahl; }
        public void SetPostleitzahl(string value) { Postleitzahl = value; }
        public string Wohnort = "";
        public string GetWohnort() { return Wohnort; }
        public void SetWohnort(string value) { Wohnort = value; }
    }

    public partial class Kommunikation : AEinsData
    {
        public Kommunikation() { }
        public Kommunikation(Kommunikation other) { CopyFrom(other); }
        public string Telefonnummer = "";
        public string GetTelefonnummer() { return Telefonnummer; }
        public void SetTelefonnummer(string value) { Telefonnummer = value; }
        public string Faxnummer = "";
        public string GetFaxnummer() { return Faxnummer; }
        public void SetFaxnummer(string value) { Faxnummer = value; }
        public string Email = "";
        public string GetEmail() { return Email; }
        public void SetEmail(string value) { Email = value; }
    }

    public partial class AEinsAn : AEinsData
    {
        public AEinsAn() { }
        public AEinsAn(AEinsAn other) { CopyFrom(other); }
        public Person Person = new Person();
        public Person GetPerson() { return Person; }
        public void SetPerson(Person value) { Person = value; }
        public string Geburtsname = "";
        public string GetGeburtsname() { return Geburtsname; }
        public void SetGeburtsname(string value) { Geburtsname = value; }
        public VDate Geburtsdatum = new VDate(VDate.EMPTYDATE);
        public VDate GetGeburtsdatum() { return Geburtsdatum; }
        public void SetGeburtsdatum(VDate value) { Geburtsdatum = value; }
        public string Geburtsort = "";
        public string GetGeburtsort() { return Geburtsort; }
        public void SetGeburtsort(string value) { Geburtsort = value; }
        public string Versicherungnummer = "";
        public string GetVersicherungnummer() { return Versicherungnummer; }
        public void SetVersicherungnummer(string value) { Versicherungnummer = value; }
        public string Staatsangehörigkeit = "";
        public string GetStaatsangehörigkeit() { return Staatsangehörigkeit; }
        public void SetStaatsangehörigkeit(string value) { Staatsangehörigkeit = value; }
    }

    public partial class AEinsAnschrift : AEinsData
    {
        public AEinsAnschrift() { }
        public AEinsAnschrift(AEinsAnschrift other) { CopyFrom(other); }
        public int Anschriftsart;
        public int GetAnschriftsart() { return Anschriftsart; }
        public void SetAnschriftsart(int value) { Anschriftsart = value; }
        public Adresse Adresse = new Adresse();
        public Adresse GetAdresse() { return Adresse; }
        public void SetAdresse(Adresse value) { Adresse = value; }
    }

    public partial class AEinsKontakt : AEinsData
    {
        public AEinsKontakt() { }
        public AEinsKontakt(AEinsKontakt other) { CopyFrom(other); }
        public string Geschlecht = "";
        public string GetGeschlecht() { return Geschlecht; }
        public void SetGeschlecht(string value) { Geschlecht = value; }
        public string Vorname = "";
        public string GetVorname() { return Vorname; }
        public void SetVorname(string value) { Vorname = value; }
        public string Familienname = "";
        public string GetFamilienname() { return Familienname; }
        public void SetFamilienname(string value) { Familienname = value; }
        public Adresse Adresse = new Adresse();
        public Adresse GetAdresse() { return Adresse; }
        public void SetAdresse(Adresse value) { Adresse = value; }
    }

    public partial class AEinsKontaktAG : AEinsData
    {
        public AEinsKontaktAG() { }
        public AEinsKontaktAG(AEinsKontaktAG other) { CopyFrom(other); }
        public string Geschlecht = "";
        public string GetGeschlecht() { return Geschlecht; }
        public void SetGeschlecht(string value) { Geschlecht = value; }
        public string Vorname = "";
        public string GetVorname() { return Vorname; }
        public void SetVorname(string value) { Vorname = value; }
        public string Familienname = "";
        public string GetFamilienname() { return Familienname; }
        public void SetFamilienname(string value) { Familienname = value; }
    }

    public partial class AEinsZuDrvAbv : AEinsData
    {
        public AEinsZuDrvAbv() { }
        public AEinsZuDrvAbv(AEinsZuDrvAbv other) { CopyFrom(other); }
        public string Nametraeger = "";
        public string GetNametraeger() { return Nametraeger; }
        public void SetNametraeger(string value) { Nametraeger = value; }
        public Kurzadresse Kurzadressetraeger = new Kurzadresse();
        public Kurzadresse GetKurzadressetraeger() { return Kurzadressetraeger; }
        public void SetKurzadressetraeger(Kurzadresse value) { Kurzadressetraeger = value; }
        public string Nameeinzug = "";
        public string GetNameeinzug() { return Nameeinzug; }
        public void SetNameeinzug(string value) { Nameeinzug = value; }
        public Kurzadresse Kurzadresseeinzug = new Kurzadresse();
        public Kurzadresse GetKurzadresseeinzug() { return Kurzadresseeinzug; }
        public void SetKurzadresseeinzug(Kurzadresse value) { Kurzadresseeinzug = value; }
        public string Nameabv = "";
        public string GetNameabv() { return Nameabv; }
        public void SetNameabv(string value) { Nameabv = value; }
        public Kurzadresse Kurzadresseabv = new Kurzadresse();
        public Kurzadresse GetKurzadresseabv() { return Kurzadresseabv; }
        public void SetKurzadresseabv(Kurzadresse value) { Kurzadresseabv = value; }
        public string Mitgliedsnummerabv = "";
        public string GetMitgliedsnummerabv() { return Mitgliedsnummerabv; }
        public void SetMitgliedsnummerabv(string value) { Mitgliedsnummerabv = value; }
    }

    public partial class AEinsStelle : AEinsData
    {
        public AEinsStelle() { }
        public AEinsStelle(AEinsStelle other) { CopyFrom(other); }
        public string Name = "";
        public string GetName() { return Name; }
        public void SetName(string value) { Name = value; }
        public Adresse Adresse = new Adresse();
        public Adresse GetAdresse() { return Adresse; }
        public void SetAdresse(Adresse value) { Adresse = value; }
    }

    public partial class AEinsEntsendung : AEinsData
    {
        public AEinsEntsendung() { }
        public AEinsEntsendung(AEinsEntsendung other) { CopyFrom(other); }
        public VDate Beginn = new VDate(VDate.EMPTYDATE);
        public VDate GetBeginn() { return Beginn; }
        public void SetBeginn(VDate value) { Beginn = value; }
        public VDate Ende = new VDate(VDate.EMPTYDATE);
        public VDate GetEnde() { return Ende; }
        public void SetEnde(VDate value) { Ende = value; }
    }

    public partial class AEinsAuslandseinsatz : AEinsData
    {
        public AEinsAuslandseinsatz() { }
        public AEinsAuslandseinsatz(AEinsAuslandseinsatz other) { CopyFrom(other); }
        public VDate Beginneinsatz = new VDate(VDate.EMPTYDATE);
        public VDate GetBeginneinsatz() { return Beginneinsatz; }
        public void SetBeginneinsatz(VDate value) { Beginneinsatz = value; }
        public VDate Endeeinsatz = new VDate(VDate.EMPTYDATE);
        public VDate GetEndeeinsatz() { return Endeeinsatz; }
        public void SetEndeeinsatz(VDate value) { Endeeinsatz = value; }
        public string Namestelle = "";
        public string GetNamestelle() { return Namestelle; }
        public void SetNamestelle(string value) { Namestelle = value; }
        public string Landstelle = "";
        public string GetLandstelle() { return Landstelle; }
        public void SetLandstelle(string value) { Landstelle = value; }
        public string Ortstelle = "";
        public string GetOrtstelle() { return Ortstelle; }
        public void SetOrtstelle(string value) { Ortstelle = value; }
    }

    public partial class AEinsAbloesung : AEinsData
    {
        public AEinsAbloesung() { }
        public AEinsAbloesung(AEinsAbloesung other) { CopyFrom(other); }
        public Person Person = new Person();
        public Person GetPerson() { return Person; }
        public void SetPerson(Person value) { Person = value; }
        public VDate Geburtsdatum = new VDate(VDate.EMPTYDATE);
        public VDate GetGeburtsdatum() { return Geburtsdatum; }
        public void SetGeburtsdatum(VDate value) { Geburtsdatum = value; }
        public VDate Geplanterbeginn = new VDate(VDate.EMPTYDATE);
        public VDate GetGeplanterbeginn() { return Geplanterbeginn; }
        public void SetGeplanterbeginn(VDate value) { Geplanterbeginn = value; }
        public VDate Geplantesende = new VDate(VDate.EMPTYDATE);
        public VDate GetGeplantesende() { return Geplantesende; }
        public void SetGeplantesende(VDate value) { Geplantesende = value; }
        public VDate Tatsachenbeginn = new VDate(VDate.EMPTYDATE);
        public VDate GetTatsachenbeginn() { return Tatsachenbeginn; }
        public void SetTatsachenbeginn(VDate value) { Tatsachenbeginn = value; }
        public VDate Tatsachenende = new VDate(VDate.EMPTYDATE);
        public VDate GetTatsachenende() { return Tatsachenende; }
        public void SetTatsachenende(VDate value) { Tatsachenende = value; }
        public int Abloesungsgrund;
        public int GetAbloesungsgrund() { return Abloesungsgrund; }
        public void SetAbloesungsgrund(int value) { Abloesungsgrund = value; }
    }

    public partial class AEinsFirma : AEinsData
    {
        public AEinsFirma() { }
        public AEinsFirma(AEinsFirma other) { CopyFrom(other); }
        public string Name = "";
        public string GetName() { return Name; }
        public void SetName(string value) { Name = value; }
        public Adresse Adresse = new Adresse();
        public Adresse GetAdresse() { return Adresse; }
        public void SetAdresse(Adresse value) { Adresse = value; }
        public Kommunikation Kommunikation = new Kommunikation();
        public Kommunikation GetKommunikation() { return Kommunikation; }
        public void SetKommunikation(Kommunikation value) { Kommunikation = value; }
        public int Rechtsform;
        public int GetRechtsform() { return Rechtsform; }
        public void SetRechtsform(int value) { Rechtsform = value; }
        public string Betriebsnummervu = "";
        public string GetBetriebsnummervu() { return Betriebsnummervu; }
        public void SetBetriebsnummervu(string value) { Betriebsnummervu = value; }
    }

    public partial class AEinsAp : AEinsData
    {
        public AEinsAp() { }
        public AEinsAp(AEinsAp other) { CopyFrom(other); }
        public Person Person = new Person();
        public Person GetPerson() { return Person; }
        public void SetPerson(Person value) { Person = value; }
        public Kommunikation Kommunikation = new Kommunikation();
        public Kommunikation GetKommunikation() { return Kommunikation; }
        public void SetKommunikation(Kommunikation value) { Kommunikation = value; }
        public string Aktenzeichen = "";
        public string GetAktenzeichen() { return Aktenzeichen; }
        public void SetAktenzeichen(string value) { Aktenzeichen = value; }
    }

    public partial class AEinsPreset : AEinsData
    {
        public AEinsPreset() { }
        public AEinsPreset(AEinsPreset other) { CopyFrom(other); }
        public VDate Beginn = new VDate(VDate.EMPTYDATE);
        public VDate GetBeginn() { return Beginn; }
        public void SetBeginn(VDate value) { Beginn = value; }
        public VDate Ende = new VDate(VDate.EMPTYDATE);
        public VDate GetEnde() { return Ende; }
        public void SetEnde(VDate value) { Ende = value; }
        public string OidHealthFund = "";
        public string GetOidHealthFund() { return OidHealthFund; }
        public void SetOidHealthFund(string value) { OidHealthFund = value; }
    }

    public partial class AEinsDxa1 : AEinsData
    {
        public AEinsDxa1() { }
        public AEinsDxa1(AEinsDxa1 other) { CopyFrom(other); }
        public string Versionsnummer = "";
        public string GetVersionsnummer() { return Versionsnummer; }
        public void SetVersionsnummer(string value) { Versionsnummer = value; }
        public string Absendernummer = "";
        public string GetAbsendernummer() { return Absendernummer; }
        public void SetAbsendernummer(string value) { Absendernummer = value; }
        public string Empfaengernummer = "";
        public string GetEmpfaengernummer() { return Empfaengernummer; }
        public void SetEmpfaengernummer(string value) { Empfaengernummer = value; }
        public string Datumerstellung = "";
        public string GetDatumerstellung() { return Datumerstellung; }
        public void SetDatumerstellung(string value) { Datumerstellung = value; }
        public string Datensatzid = "";
        public string GetDatensatzid() { return Datensatzid; }
        public void SetDatensatzid(string value) { Datensatzid = value; }
        public string Aktenzeichenverurs = "";
        public string GetAktenzeichenverurs() { return Aktenzeichenverurs; }
        public void SetAktenzeichenverurs(string value) { Aktenzeichenverurs = value; }
        public string Stornokennzeichen = "";
        public string GetStornokennzeichen() { return Stornokennzeichen; }
        public void SetStornokennzeichen(string value) { Stornokennzeichen = value; }
        public AEinsAn AEinsAn = new AEinsAn();
        public AEinsAn GetAEinsAn() { return AEinsAn; }
        public void SetAEinsAn(AEinsAn value) { AEinsAn = value; }
        public int Anzahlanschrift;
        public int GetAnzahlanschrift() { return Anzahlanschrift; }
        public void SetAnzahlanschrift(int value) { Anzahlanschrift = value; }
        public List<AEinsAnschrift> Anschriften = new List<AEinsAnschrift>();
        public List<AEinsAnschrift> GetAnschriften() { return Anschriften; }
        public void SetAnschriften(List<AEinsAnschrift> value) { Anschriften = value; }
        public AEinsKontakt Kontakt;
        public AEinsKontakt GetKontakt() { return Kontakt; }
        public void SetKontakt(AEinsKontakt value) { Kontakt = value; }
        public bool HasKontakt() { return Kontakt != null; }
        public void ClearKontakt() { Kontakt = null; }
        public string Taetigkeitausland = "";
        public string GetTaetigkeitausland() { return Taetigkeitausland; }
        public void SetTaetigkeitausland(string value) { Taetigkeitausland = value; }
        public List<AEinsStelle> Stellen = new List<AEinsStelle>();
        public List<AEinsStelle> GetStellen() { return Stellen; }
        public void SetStellen(List<AEinsStelle> value) { Stellen = value; }
        public VDate Beginnbesch = new VDate(VDate.EMPTYDATE);
        public VDate GetBeginnbesch() { return Beginnbesch; }
        public void SetBeginnbesch(VDate value) { Beginnbesch = value; }
        public string Taetigkeitdeutsch = "";
        public string GetTaetigkeitdeutsch() { return Taetigkeitdeutsch; }
        public void SetTaetigkeitdeutsch(string value) { Taetigkeitdeutsch = value; }
        public AEinsFirma AEinsFirma = new AEinsFirma();
        public AEinsFirma GetAEinsFirma() { return AEinsFirma; }
        public void SetAEinsFirma(AEinsFirma value) { AEinsFirma = value; }
        public string Nennenswerttaetig = "";
        public string GetNennenswerttaetig() { return Nennenswerttaetig; }
        public void SetNennenswerttaetig(string value) { Nennenswerttaetig = value; }
        public string Weiterespersonal = "";
        public string GetWeiterespersonal() { return Weiterespersonal; }
        public void SetWeiterespersonal(string value) { Weiterespersonal = value; }
        public int Wirtschaftssektor;
        public int GetWirtschaftssektor() { return Wirtschaftssektor; }
        public void SetWirtschaftssektor(int value) { Wirtschaftssektor = value; }
        public string Tatsacheverhaltnis = "";
        public string GetTatsacheverhaltnis() { return Tatsacheverhaltnis; }
        public void SetTatsacheverhaltnis(string value) { Tatsacheverhaltnis = value; }
        public int Zudrvabvkennzeichen;
        public int GetZudrvabvkennzeichen() { return Zudrvabvkennzeichen; }
        public void SetZudrvabvkennzeichen(int value) { Zudrvabvkennzeichen = value; }
        public AEinsZuDrvAbv Zustaendigkeit;
        public AEinsZuDrvAbv GetZustaendigkeit() { return Zustaendigkeit; }
        public void SetZustaendigkeit(AEinsZuDrvAbv value) { Zustaendigkeit = value; }
        public bool HasZustaendigkeit() { return Zustaendigkeit != null; }
        public void ClearZustaendigkeit() { Zustaendigkeit = null; }
        public string Staatentsendung = "";
        public string GetStaatentsendung() { return Staatentsendung; }
        public void SetStaatentsendung(string value) { Staatentsendung = value; }
        public string Befristentsendung = "";
        public string GetBefristentsendung() { return Befristentsendung; }
        public void SetBefristentsendung(string value) { Befristentsendung = value; }
        public VDate Beginnentsendung = new VDate(VDate.EMPTYDATE);
        public VDate GetBeginnentsendung() { return Beginnentsendung; }
        public void SetBeginnentsendung(VDate value) { Beginnentsendung = value; }
        public VDate Endeentsendung = new VDate(VDate.EMPTYDATE);
        public VDate GetEndeentsendung() { return Endeentsendung; }
        public void SetEndeentsendung(VDate value) { Endeentsendung = value; }
        public int Anzahlstelle;
        public int GetAnzahlstelle() { return Anzahlstelle; }
        public void SetAnzahlstelle(int value) { Anzahlstelle = value; }
        public int Anzahlentsendung;
        public int GetAnzahlentsendung() { return Anzahlentsendung; }
        public void SetAnzahlentsendung(int value) { Anzahlentsendung = value; }
        public List<AEinsEntsendung> Entsendungen = new List<AEinsEntsendung>();
        public List<AEinsEntsendung> GetEntsendungen() { return Entsendungen; }
        public void SetEntsendungen(List<AEinsEntsendung> value) { Entsendungen = value; }
        public string Anueberlassung = "";
        public string GetAnueberlassung() { return Anueberlassung; }
        public void SetAnueberlassung(string value) { Anueberlassung = value; }
        public AEinsAbloesung Abloesung;
        public AEinsAbloesung GetAbloesung() { return Abloesung; }
        public void SetAbloesung(AEinsAbloesung value) { Abloesung = value; }
        public bool HasAbloesung() { return Abloesung != null; }
        public void ClearAbloesung() { Abloesung = null; }
        public string Zahlungsvdavor = "";
        public string GetZahlungsvdavor() { return Zahlungsvdavor; }
        public void SetZahlungsvdavor(string value) { Zahlungsvdavor = value; }
        public string Entgeltanspruchag = "";
        public string GetEntgeltanspruchag() { return Entgeltanspruchag; }
        public void SetEntgeltanspruchag(string value) { Entgeltanspruchag = value; }
        public string Anwerbungan = "";
        public string GetAnwerbungan() { return Anwerbungan; }
        public void SetAnwerbungan(string value) { Anwerbungan = value; }
        public string Entscheidungarbver = "";
        public string GetEntscheidungarbver() { return Entscheidungarbver; }
        public void SetEntscheidungarbver(string value) { Entscheidungarbver = value; }
        public string Entlassung = "";
        public string GetEntlassung() { return Entlassung; }
        public void SetEntlassung(string value) { Entlassung = value; }
        public string Entscheidungaufg = "";
        public string GetEntscheidungaufg() { return Entscheidungaufg; }
        public void SetEntscheidungaufg(string value) { Entscheidungaufg = value; }
        public AEinsKontaktAG KontaktAG;
        public AEinsKontaktAG GetKontaktAG() { return KontaktAG; }
        public void SetKontaktAG(AEinsKontaktAG value) { KontaktAG = value; }
        public bool HasKontaktAG() { return KontaktAG != null; }
        public void ClearKontaktAG() { KontaktAG = null; }
        public string Infobeinicht = "";
        public string GetInfobeinicht() { return Infobeinicht; }
        public void SetInfobeinicht(string value) { Infobeinicht = value; }
        public string Infounterbrechung = "";
        public string GetInfounterbrechung() { return Infounterbrechung; }
        public void SetInfounterbrechung(string value) { Infounterbrechung = value; }
        public string Infoandererag = "";
        public string GetInfoandererag() { return Infoandererag; }
        public void SetInfoandererag(string value) { Infoandererag = value; }
        public string Infoweiterbesch = "";
        public string GetInfoweiterbesch() { return Infoweiterbesch; }
        public void SetInfoweiterbesch(string value) { Infoweiterbesch = value; }
    }

    public partial class AEinsDxav : AEinsData
    {
        public AEinsDxav() { }
        public AEinsDxav(AEinsDxav other) { CopyFrom(other); }
        public string Versionsnummer = "";
        public string GetVersionsnummer() { return Versionsnummer; }
        public void SetVersionsnummer(string value) { Versionsnummer = value; }
        public string Absendernummer = "";
        public string GetAbsendernummer() { return Absendernummer; }
        public void SetAbsendernummer(string value) { Absendernummer = value; }
        public string Empfaengernummer = "";
        public string GetEmpfaengernummer() { return Empfaengernummer; }
        public void SetEmpfaengernummer(string value) { Empfaengernummer = value; }
        public string Datumerstellung = "";
        public string GetDatumerstellung() { return Datumerstellung; }
        public void SetDatumerstellung(string value) { Datumerstellung = value; }
        public string Datensatzid = "";
        public string GetDatensatzid() { return Datensatzid; }
        public void SetDatensatzid(string value) { Datensatzid = value; }
        public string Aktenzeichenverurs = "";
        public string GetAktenzeichenverurs() { return Aktenzeichenverurs; }
        public void SetAktenzeichenverurs(string value) { Aktenzeichenverurs = value; }
        public string Stornokennzeichen = "";
        public string GetStornokennzeichen() { return Stornokennzeichen; }
        public void SetStornokennzeichen(string value) { Stornokennzeichen = value; }
        public AEinsAn AEinsAn = new AEinsAn();
        public AEinsAn GetAEinsAn() { return AEinsAn; }
        public void SetAEinsAn(AEinsAn value) { AEinsAn = value; }
        public int Anzahlanschrift;
        public int GetAnzahlanschrift() { return Anzahlanschrift; }
        public void SetAnzahlanschrift(int value) { Anzahlanschrift = value; }
        public List<AEinsAnschrift> Anschriften = new List<AEinsAnschrift>();
        public List<AEinsAnschrift> GetAnschriften() { return Anschriften; }
        public void SetAnschriften(List<AEinsAnschrift> value) { Anschriften = value; }
        public AEinsKontakt Kontakt;
        public AEinsKontakt GetKontakt() { return Kontakt; }
        public void SetKontakt(AEinsKontakt value) { Kontakt = value; }
        public bool HasKontakt() { return Kontakt != null; }
        public void ClearKontakt() { Kontakt = null; }
        public string Taetigkeitausland = "";
        public string GetTaetigkeitausland() { return Taetigkeitausland; }
        public void SetTaetigkeitausland(string value) { Taetigkeitausland = value; }
        public List<AEinsStelle> Stellen = new List<AEinsStelle>();
        public List<AEinsStelle> GetStellen() { return Stellen; }
        public void SetStellen(List<AEinsStelle> value) { Stellen = value; }
        public VDate Beginnbesch = new VDate(VDate.EMPTYDATE);
        public VDate GetBeginnbesch() { return Beginnbesch; }
        public void SetBeginnbesch(VDate value) { Beginnbesch = value; }
        public string Taetigkeitdeutsch = "";
        public string GetTaetigkeitdeutsch() { return Taetigkeitdeutsch; }
        public void SetTaetigkeitdeutsch(string value) { Taetigkeitdeutsch = value; }
        public AEinsFirma AEinsFirma = new AEinsFirma();
        public AEinsFirma GetAEinsFirma() { return AEinsFirma; }
        public void SetAEinsFirma(AEinsFirma value) { AEinsFirma = value; }
        public string Nennenswerttaetig = "";
        public string GetNennenswerttaetig() { return Nennenswerttaetig; }
        public void SetNennenswerttaetig(string value) { Nennenswerttaetig = value; }
        public string Weiterespersonal = "";
        public string GetWeiterespersonal() { return Weiterespersonal; }
        public void SetWeiterespersonal(string value) { Weiterespersonal = value; }
        public int Wirtschaftssektor;
        public int GetWirtschaftssektor() { return Wirtschaftssektor; }
        public void SetWirtschaftssektor(int value) { Wirtschaftssektor = value; }
        public string Tatsacheverhaltnis = "";
        public string GetTatsacheverhaltnis() { return Tatsacheverhaltnis; }
        public void SetTatsacheverhaltnis(string value) { Tatsacheverhaltnis = value; }
        public string Nametraeger = "";
        public string GetNametraeger() { return Nametraeger; }
        public void SetNametraeger(string value) { Nametraeger = value; }
        public Kurzadresse Kurzadressetraeger = new Kurzadresse();
        public Kurzadresse GetKurzadressetraeger() { return Kurzadressetraeger; }
        public void SetKurzadressetraeger(Kurzadresse value) { Kurzadressetraeger = value; }
        public string Antragspflicht = "";
        public string GetAntragspflicht() { return Antragspflicht; }
        public void SetAntragspflicht(string value) { Antragspflicht = value; }
        public int Anschriftwechsel;
        public int GetAnschriftwechsel() { return Anschriftwechsel; }
        public void SetAnschriftwechsel(int value) { Anschriftwechsel = value; }
        public string Bevollmaechtigtest = "";
        public string GetBevollmaechtigtest() { return Bevollmaechtigtest; }
        public void SetBevollmaechtigtest(string value) { Bevollmaechtigtest = value; }
        public Adresse Adresse = new Adresse();
        public Adresse GetAdresse() { return Adresse; }
        public void SetAdresse(Adresse value) { Adresse = value; }
        public AEinsAp Ansprechpartner;
        public AEinsAp GetAnsprechpartner() { return Ansprechpartner; }
        public void SetAnsprechpartner(AEinsAp value) { Ansprechpartner = value; }
        public bool HasAnsprechpartner() { return Ansprechpartner != null; }
        public void ClearAnsprechpartner() { Ansprechpartner = null; }
        public string Vorhermitgliedland = "";
        public string GetVorhermitgliedland() { return Vorhermitgliedland; }
        public void SetVorhermitgliedland(string value) { Vorhermitgliedland = value; }
        public VDate Beginnantrag = new VDate(VDate.EMPTYDATE);
        public VDate GetBeginnantrag() { return Beginnantrag; }
        public void SetBeginnantrag(VDate value) { Beginnantrag = value; }
        public VDate Endeantrag = new VDate(VDate.EMPTYDATE);
        public VDate GetEndeantrag() { return Endeantrag; }
        public void SetEndeantrag(VDate value) { Endeantrag = value; }
        public string Gesamtdauer = "";
        public string GetGesamtdauer() { return Gesamtdauer; }
        public void SetGesamtdauer(string value) { Gesamtdauer = value; }
        public string Beschverbunden = "";
        public string GetBeschverbunden() { return Beschverbunden; }
        public void SetBeschverbunden(string value) { Beschverbunden = value; }
        public string Begruendung = "";
        public string GetBegruendung() { return Begruendung; }
        public void SetBegruendung(string value) { Begruendung = value; }
        public int Anzeinsatzorte;
        public int GetAnzeinsatzorte() { return Anzeinsatzorte; }
        public void SetAnzeinsatzorte(int value) { Anzeinsatzorte = value; }
        public int Anzauslandbesch;
        public int GetAnzauslandbesch() { return Anzauslandbesch; }
        public void SetAnzauslandbesch(int value) { Anzauslandbesch = value; }
        public List<AEinsAuslandseinsatz> Auslandseinsaetze = new List<AEinsAuslandseinsatz>();
        public List<AEinsAuslandseinsatz> GetAuslandseinsaetze() { return Auslandseinsaetze; }
        public void SetAuslandseinsaetze(List<AEinsAuslandseinsatz> value) { Auslandseinsaetze = value; }
        public VDate Endebesch = new VDate(VDate.EMPTYDATE);
        public VDate GetEndebesch() { return Endebesch; }
        public void SetEndebesch(VDate value) { Endebesch = value; }
        public string Rechtsvorschrift = "";
        public string GetRechtsvorschrift() { return Rechtsvorschrift; }
        public void SetRechtsvorschrift(string value) { Rechtsvorschrift = value; }
        public string Berichtspflichten = "";
        public string GetBerichtspflichten() { return Berichtspflichten; }
        public void SetBerichtspflichten(string value) { Berichtspflichten = value; }
        public string Fortfuehrungbav = "";
        public string GetFortfuehrungbav() { return Fortfuehrungbav; }
        public void SetFortfuehrungbav(string value) { Fortfuehrungbav = value; }
        public string Einsatzgleichbesch = "";
        public string GetEinsatzgleichbesch() { return Einsatzgleichbesch; }
        public void SetEinsatzgleichbesch(string value) { Einsatzgleichbesch = value; }
        public string Aussagearbvertrag = "";
        public string GetAussagearbvertrag() { return Aussagearbvertrag; }
        public void SetAussagearbvertrag(string value) { Aussagearbvertrag = value; }
        public string Erfuellungmeldepfl = "";
        public string GetErfuellungmeldepfl() { return Erfuellungmeldepfl; }
        public void SetErfuellungmeldepfl(string value) { Erfuellungmeldepfl = value; }
        public string Mitteilungaenderg = "";
        public string GetMitteilungaenderg() { return Mitteilungaenderg; }
        public void SetMitteilungaenderg(string value) { Mitteilungaenderg = value; }
        public string Mitteilungweiter = "";
        public string GetMitteilungweiter() { return Mitteilungweiter; }
        public void SetMitteilungweiter(string value) { Mitteilungweiter = value; }
        public string Erklaerungan = "";
        public string GetErklaerungan() { return Erklaerungan; }
        public void SetErklaerungan(string value) { Erklaerungan = value; }
    }

    public partial class AEinsDxaa : AEinsData
    {
        public AEinsDxaa() { }
        public AEinsDxaa(AEinsDxaa other) { CopyFrom(other); }
        public string Versionsnummer = "";
        public string GetVersionsnummer() { return Versionsnummer; }
        public void SetVersionsnummer(string value) { Versionsnummer = value; }
        public string Absendernummer = "";
        public string GetAbsendernummer() { return Absendernummer; }
        public void SetAbsendernummer(string value) { Absendernummer = value; }
        public string Empfaengernummer = "";
        public string GetEmpfaengernummer() { return Empfaengernummer; }
        public void SetEmpfaengernummer(string value) { Empfaengernummer = value; }
        public string Datumerstellung = "";
        public string GetDatumerstellung() { return Datumerstellung; }
        public void SetDatumerstellung(string value) { Datumerstellung = value; }
        public string Datensatzid = "";
        public string GetDatensatzid() { return Datensatzid; }
        public void SetDatensatzid(string value) { Datensatzid = value; }
        public string Stornokennzeichen = "";
        public string GetStornokennzeichen() { return Stornokennzeichen; }
        public void SetStornokennzeichen(string value) { Stornokennzeichen = value; }
        public Person Person = new Person();
        public Person GetPerson() { return Person; }
        public void SetPerson(Person value) { Person = value; }
        public string Versicherungsnr = "";
        public string GetVersicherungsnr() { return Versicherungsnr; }
        public void SetVersicherungsnr(string value) { Versicherungsnr = value; }
        public string Datensatzidursprung = "";
        public string GetDatensatzidursprung() { return Datensatzidursprung; }
        public void SetDatensatzidursprung(string value) { Datensatzidursprung = value; }
        public string Azvuursprung = "";
        public string GetAzvuursprung() { return Azvuursprung; }
        public void SetAzvuursprung(string value) { Azvuursprung = value; }
        public string Betriebsnummervu = "";
        public string GetBetriebsnummervu() { return Betriebsnummervu; }
        public void SetBetriebsnummervu(string value) { Betriebsnummervu = value; }
        public string Hinweistext = "";
        public string GetHinweistext() { return Hinweistext; }
        public void SetHinweistext(string value) { Hinweistext = value; }
        public int Ablehnungsgrund;
        public int GetAblehnungsgrund() { return Ablehnungsgrund; }
        public void SetAblehnungsgrund(int value) { Ablehnungsgrund = value; }
        public string Fehlertext = "";
        public string GetFehlertext() { return Fehlertext; }
        public void SetFehlertext(string value) { Fehlertext = value; }
    }

    public partial class AEinsDxab : AEinsData
    {
        public AEinsDxab() { }
        public AEinsDxab(AEinsDxab other) { CopyFrom(other); }
        public string Versionsnummer = "";
        public string GetVersionsnummer() { return Versionsnummer; }
        public void SetVersionsnummer(string value) { Versionsnummer = value; }
        public string Absendernummer = "";
        public string GetAbsendernummer() { return Absendernummer; }
        public void SetAbsendernummer(string value) { Absendernummer = value; }
        public string Empfaengernummer = "";
        public string GetEmpfaengernummer() { return Empfaengernummer; }
        public void SetEmpfaengernummer(string value) { Empfaengernummer = value; }
        public string Datumerstellung = "";
        public string GetDatumerstellung() { return Datumerstellung; }
        public void SetDatumerstellung(string value) { Datumerstellung = value; }
        public string Datensatzid = "";
        public string GetDatensatzid() { return Datensatzid; }
        public void SetDatensatzid(string value) { Datensatzid = value; }
        public string Stornokennzeichen = "";
        public string GetStornokennzeichen() { return Stornokennzeichen; }
        public void SetStornokennzeichen(string value) { Stornokennzeichen = value; }
        public Person Person = new Person();
        public Person GetPerson() { return Person; }
        public void SetPerson(Person value) { Person = value; }
        public string Versicherungsnr = "";
        public string GetVersicherungsnr() { return Versicherungsnr; }
        public void SetVersicherungsnr(string value) { Versicherungsnr = value; }
        public string Datensatzidursprung = "";
        public string GetDatensatzidursprung() { return Datensatzidursprung; }
        public void SetDatensatzidursprung(string value) { Datensatzidursprung = value; }
        public string Azvuursprung = "";
        public string GetAzvuursprung() { return Azvuursprung; }
        public void SetAzvuursprung(string value) { Azvuursprung = value; }
        public string Betriebsnummervu = "";
        public string GetBetriebsnummervu() { return Betriebsnummervu; }
        public void SetBetriebsnummervu(string value) { Betriebsnummervu = value; }
        public string Hinweistext = "";
        public string GetHinweistext() { return Hinweistext; }
        public void SetHinweistext(string value) { Hinweistext = value; }
        public string Bescheinigungpdf = "";
        public string GetBescheinigungpdf() { return Bescheinigungpdf; }
        public void SetBescheinigungpdf(string value) { Bescheinigungpdf = value; }
    }

    /// <summary>One request with its reply: either DXA1 or DXAV, and at most one of DXAA (refusal) and DXAB (certificate).</summary>
    public partial class AEinsAdvice : AEinsData
    {
        public AEinsDxa1 Dxa1;
        public AEinsDxav Dxav;
        public AEinsDxaa Dxaa;
        public AEinsDxab Dxab;

        public AEinsAdvice() { }
        public AEinsAdvice(AEinsAdvice other) { CopyFrom(other); }

        public bool HasAEinsDxa1() { return Dxa1 != null; }
        public bool HasAEinsDxaa() { return Dxaa != null; }
        public bool HasAEinsDxab() { return Dxab != null; }
        public AEinsDxa1 GetAEinsDxa1() { return Dxa1; }
        public AEinsDxav GetAEinsDxav() { return Dxav; }
        public AEinsDxaa GetAEinsDxaa() { return Dxaa; }
        public AEinsDxab GetAEinsDxab() { return Dxab; }
        public void SetAEinsDxa1(AEinsDxa1 value) { Dxa1 = value; }
        public void SetAEinsDxav(AEinsDxav value) { Dxav = value; }
    }

    /// <summary>A stored request: who it is for, its validity, type and state, and its data.</summary>
    public partial class AEinsAccount : BoBase
    {
        public string OidCompany = "", OidEmployee = "", OidPlant = "";
        public int PersonnelNumber;
        public string Name = "", Versicherungsnr = "", FileNumber = "", ErrorMessage = "";
        public VDate ValidFrom = new VDate(VDate.EMPTYDATE), ValidUntil = new VDate(VDate.EMPTYDATE), CreationDate = new VDate(VDate.EMPTYDATE);
        /// <summary>1 DXA1, 2 DXAV.</summary>
        public int ReasonOfDelivery = 1;
        public bool Storno;
        /// <summary>0 created, 1 changed, 2 faulty, 3 reported, 4 reply received.</summary>
        public int AdviceState;
        /// <summary>The authority's reply in the starting data: "", "DXAA" (refusal) or "DXAB" (certificate).</summary>
        public string Reply = "";
        public int RefusalReason;
        public string ReplyText = "";
        public AEinsAdvice Advice;

        public AEinsAccount() { }
        public AEinsAccount(AEinsAccount other)
        {
            if (other == null) return;
            foreach (var f in typeof(AEinsAccount).GetFields()) f.SetValue(this, f.GetValue(other));
        }

        public override bool IsNew() { return false; }
        public int GetPersonnelNumber() { return PersonnelNumber; }
        public string GetName() { return Name; }
        public string GetVersicherungsnr() { return Versicherungsnr; }
        public VDate GetValidFrom() { return ValidFrom; }
        public VDate GetValidUntil() { return ValidUntil; }
        public VDate GetCreationDate() { return CreationDate; }
        public int GetReasonOfDelivery() { return ReasonOfDelivery; }
        public bool GetStorno() { return Storno; }
        public int GetAdviceState() { return AdviceState; }
        public string GetFileNumber() { return FileNumber; }
        public string GetErrorMessage() { return ErrorMessage; }

        /// <summary>
        /// The company's stored requests that meet every criterion given: an empty id, an empty date,
        /// reason 0 and state -1 leave that criterion out; the creation month counts from its first day
        /// to its last.
        /// </summary>
        public static List<AEinsAccount> GetAEinsAccounts(string oidCompany, string oidEmployee, string oidPlant,
            VDate createdFrom, VDate createdUntil, int reasonOfDelivery, int adviceState)
        {
            DateTime from = createdFrom == null || createdFrom.IsEmpty() ? DateTime.MinValue : new DateTime(createdFrom.GetYear(), createdFrom.GetMonth(), 1);
            DateTime until = createdUntil == null || createdUntil.IsEmpty() ? DateTime.MaxValue
                : new DateTime(createdUntil.GetYear(), createdUntil.GetMonth(), 1).AddMonths(1).AddDays(-1);
            return Store.Where<AEinsAccount>(a => a.OidCompany == oidCompany
                    && (string.IsNullOrEmpty(oidEmployee) || a.OidEmployee == oidEmployee)
                    && (string.IsNullOrEmpty(oidPlant) || a.OidPlant == oidPlant)
                    && a.CreationDate.GetDate() >= from && a.CreationDate.GetDate() <= until
                    && (reasonOfDelivery <= 0 || a.ReasonOfDelivery == reasonOfDelivery)
                    && (adviceState < 0 || a.AdviceState == adviceState))
                .OrderBy(a => a.PersonnelNumber).ThenBy(a => a.CreationDate).ToList();
        }
    }

    /// <summary>The A1 request calls of the business layer.</summary>
    public static partial class AEins
    {
        private static EmployeeShort Employee(string oidCompany, string oidEmployee)
        {
            EmployeeShort ee = Store.Find<EmployeeShort>(oidEmployee);
            if (ee == null || ee.CompanyOid != oidCompany) throw new VException("Der Mitarbeiter ist in dieser Firma nicht vorhanden");
            return ee;
        }

        private static Person PersonOf(EmployeeShort ee)
        {
            return new Person { Geschlecht = ee.Sex, Vorname = ee.Firstname, Name = ee.Surname };
        }

        /// <summary>
        /// Suggests a request (reason 1 DXA1, 2 DXAV) for the employee from his personal data and the
        /// company, with the posting period and the health fund of the preset.
        /// </summary>
        public static AEinsAdvice GetSuggestionOfAEinsData(string oidCompany, string oidEmployee, int reasonOfDelivery, AEinsPreset preset)
        {
            EmployeeShort ee = Employee(oidCompany, oidEmployee);
            CompanyShort company = Store.Find<CompanyShort>(oidCompany);
            if (preset.GetBeginn().IsEmpty()) throw new VException("Der Beginn der Entsendung fehlt");
            if (!preset.GetEnde().IsEmpty() && preset.GetEnde() < preset.GetBeginn()) throw new VException("Das Ende der Entsendung liegt vor dem Beginn");
            if (reasonOfDelivery != 1 && reasonOfDelivery != 2) throw new VException("Bitte die Antragsart wählen");
            var an = new AEinsAn
            {
                Person = PersonOf(ee), Geburtsname = ee.BirthName, Geburtsdatum = new VDate(ee.DateOfBirth), Geburtsort = ee.PlaceOfBirth,
                Versicherungnummer = ee.InsuranceNumber, Staatsangehörigkeit = ee.Nationality
            };
            var anschrift = new AEinsAnschrift
            {
                Anschriftsart = 0,
                Adresse = new Adresse { Strasse = ee.Street, Hausnummer = ee.HouseNumber, Postleitzahl = ee.PostalCode, Wohnort = ee.City, Laenderschluessel = ee.Country }
            };
            var firma = new AEinsFirma { Name = company == null ? "" : company.GetName(), Betriebsnummervu = company == null ? "" : company.GetCode() };
            string created = DateTime.Today.ToString("yyyyMMdd");
            var advice = new AEinsAdvice();
            PersonnelWrapper.HealthFund fund = string.IsNullOrEmpty(preset.GetOidHealthFund()) ? null : Store.Find<PersonnelWrapper.HealthFund>(preset.GetOidHealthFund());
            if (reasonOfDelivery == 1)
            {
                advice.Dxa1 = new AEinsDxa1
                {
                    Versionsnummer = "01", Absendernummer = firma.Betriebsnummervu, Datumerstellung = created, Datensatzid = "DXA1",
                    AEinsAn = an, Anzahlanschrift = 1, Anschriften = new List<AEinsAnschrift> { anschrift }, AEinsFirma = firma,
                    Beginnentsendung = new VDate(preset.GetBeginn()), Endeentsendung = new VDate(preset.GetEnde()),
                    Befristentsendung = preset.GetEnde().IsEmpty() ? "N" : "J", Beginnbesch = new VDate(ee.DateOfEntry)
                };
                if (fund != null) advice.Dxa1.Zustaendigkeit = new AEinsZuDrvAbv { Nameeinzug = fund.Name };
            }
            else
            {
                advice.Dxav = new AEinsDxav
                {
                    Versionsnummer = "01", Absendernummer = firma.Betriebsnummervu, Datumerstellung = created, Datensatzid = "DXAV",
                    AEinsAn = an, Anzahlanschrift = 1, Anschriften = new List<AEinsAnschrift> { anschrift }, AEinsFirma = firma,
                    Beginnantrag = new VDate(preset.GetBeginn()), Endeantrag = new VDate(preset.GetEnde()), Beginnbesch = new VDate(ee.DateOfEntry),
                    Nametraeger = fund == null ? "" : fund.Name
                };
            }
            return advice;
        }

        private static void Describe(AEinsAccount account, AEinsAdvice advice)
        {
            Person p = advice.HasAEinsDxa1() ? advice.Dxa1.AEinsAn.Person : advice.Dxav.AEinsAn.Person;
            account.Name = p.Name + ", " + p.Vorname;
            account.Versicherungsnr = advice.HasAEinsDxa1() ? advice.Dxa1.AEinsAn.Versicherungnummer : advice.Dxav.AEinsAn.Versicherungnummer;
            account.ReasonOfDelivery = advice.HasAEinsDxa1() ? 1 : 2;
            account.ValidFrom = new VDate(advice.HasAEinsDxa1() ? advice.Dxa1.Beginnentsendung : advice.Dxav.Beginnantrag);
            account.ValidUntil = new VDate(advice.HasAEinsDxa1() ? advice.Dxa1.Endeentsendung : advice.Dxav.Endeantrag);
            account.Advice = new AEinsAdvice(advice);
        }

        /// <summary>Stores a new request for the employee; it starts in state 0 (created).</summary>
        public static AEinsAccount CreateAEinsData(string oidCompany, string oidEmployee, AEinsAdvice advice)
        {
            EmployeeShort ee = Employee(oidCompany, oidEmployee);
            if (advice == null || (!advice.HasAEinsDxa1() && advice.Dxav == null)) throw new VException("Der Antrag enthält keine Daten");
            EEEmployment employment = Store.Where<EEEmployment>(e => e.Employee != null && e.Employee.ObjectID == ee.ObjectID && e.Employment != null).FirstOrDefault();
            var account = new AEinsAccount
            {
                OidCompany = oidCompany, OidEmployee = oidEmployee, OidPlant = employment == null ? "" : employment.Employment.OidPlant,
                PersonnelNumber = ee.PersonnelNumber, CreationDate = VDate.Today(), AdviceState = 0
            };
            Describe(account, advice);
            account.Commit();
            account.FileNumber = account.ObjectID;
            return account;
        }

        private static AEinsAccount Stored(string oid)
        {
            AEinsAccount a = Store.Find<AEinsAccount>(oid);
            if (a == null) throw new VException("Der A1-Antrag " + oid + " ist nicht vorhanden");
            return a;
        }

        /// <summary>The request's data with the authority's reply, if any.</summary>
        public static AEinsAdvice GetAEinsAdvice(string oidAccount)
        {
            AEinsAccount a = Stored(oidAccount);
            if (a.Advice == null)
            {
                // A request of the starting data: its data is suggested again from the employee.
                var preset = new AEinsPreset { Beginn = new VDate(a.ValidFrom), Ende = new VDate(a.ValidUntil) };
                a.Advice = GetSuggestionOfAEinsData(a.OidCompany, a.OidEmployee, a.ReasonOfDelivery, preset);
                Person p = PersonOf(Employee(a.OidCompany, a.OidEmployee));
                if (a.Reply == "DXAA") a.Advice.Dxaa = new AEinsDxaa { Datensatzid = "DXAA", Person = p, Versicherungsnr = a.Versicherungsnr, Ablehnungsgrund = a.RefusalReason, Fehlertext = a.ReplyText };
                if (a.Reply == "DXAB") a.Advice.Dxab = new AEinsDxab { Datensatzid = "DXAB", Person = p, Versicherungsnr = a.Versicherungsnr, Bescheinigungpdf = a.ReplyText };
            }
            return new AEinsAdvice(a.Advice);
        }

        /// <summary>Changes a stored request; only a request not yet reported (state below 3) may change.</summary>
        public static AEinsAccount SetAEinsData(string oidCompany, AEinsAccount account, AEinsAdvice advice)
        {
            AEinsAccount a = Stored(account.GetObjectID());
            if (a.OidCompany != oidCompany) throw new VException("Der A1-Antrag gehört zu einer anderen Firma");
            if (a.AdviceState >= 3) throw new VException("Der A1-Antrag ist bereits gemeldet und kann nicht mehr geändert werden");
            Describe(a, advice);
            a.AdviceState = 1;
            a.ErrorMessage = "";
            a.Commit();
            return a;
        }
    }
}
