/*
 * Copies the detail frame's form controls into the Dxa1 record of an advice and returns that same
 * advice. The method takes the Dxa1 already held by the advice and refills it section by section:
 * employee, addresses, contact person, responsibility, secondment, places, periods, replacement,
 * employer, employer contact and information flags. It then stores Dxa1 back on the advice. An
 * optional section is cleared instead of set when its key field is empty. Repeated rows are added
 * only up to the count typed into the matching number field. The employee and its person live in
 * using blocks and are disposed when the block exits, after the return inside it has produced the
 * result.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using VarCom10;
using PReportsWrapper;

namespace VAEins
{
    public partial class TVAEinsDetailFrame : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Needs an advice that already carries a Dxa1 whose employee and firm can be read, because
        /// neither is null-checked. The firm's address and communication are not null-checked
        /// either. Returns the same advice instance it was given, not a new one.
        /// </summary>
        private AEinsAdvice RetrieveDataDxa1(AEinsAdvice advice)
        {
            AEinsDxa1 dxa1 = null;
            AEinsAn an = null;
            Person person = null;
            AEinsFirma firma;
            AEinsAbloesung abl;
            AEinsZuDrvAbv zudrvabv;
            Adresse fadresse;
            List<AEinsEntsendung> entsendungen;
            Adresse fadr4;
            Adresse fadr5;
            Adresse fadr6;
            List<AEinsStelle> stellen;
            Kurzadresse fkad1;
            Kurzadresse fkad2;
            Kurzadresse fkad3;
            AEinsKontakt kont = null;
            Kommunikation kom;
            AEinsEntsendung fent5 = null;
            AEinsEntsendung fent4 = null;
            AEinsEntsendung fent3 = null;
            AEinsEntsendung fent2 = null;
            AEinsEntsendung fent1 = null;
            Person fperson;
            AEinsStelle fstelle;
            AEinsKontaktAG fkag;
            List<AEinsAnschrift> fans = null;
            AEinsAnschrift fa1 = null;
            Adresse la1 = null;
            AEinsAnschrift fa2 = null;
            Adresse la2 = null;

            // Dxa1 is changed in place and handed back to the advice at the end, so fields not
            // touched here keep their earlier values.
            dxa1 = advice.GetAEinsDxa1();
            // The employee and person objects are built from the ones held by dxa1. Both are
            // disposed when the using block ends, which happens after the return below.
            using (an = new AEinsAn(dxa1.GetAEinsAn()))
            using (person = new Person(an.GetPerson()))
            {
                person.SetGeschlecht(GetSexCode(AnPGeschlechtVComboBox.Text));
                person.SetVorname(AnPVornameVEdit.Text);
                person.SetName(AnPNameVEdit.Text);
                person.SetVorsatz(AnPVorsatzVEdit.Text);
                person.SetNamenszusatz(AnPNamenszusatzVEdit.Text);
                person.SetTitel(AnPTitelVEdit.Text);
                an.SetGeburtsname(AnGeburtsnameVEdit.Text);
                an.SetGeburtsdatum(AnGeburtsdatumVDateField.GetVDate());
                an.SetGeburtsort(AnGeburtsortVEdit.Text);
                an.SetVersicherungnummer(AnVersicherungnummerVEdit.Text);
                an.SetStaatsangehörigkeit(AnStateVEditPanel.Text);
                // The person is attached only once all its fields are filled, and the employee is
                // written back to dxa1 right after that.
                an.SetPerson(person);
                dxa1.SetAEinsAn(an);
                // The address count is stored exactly as entered. The place and period counts
                // further down are instead taken from the number of rows actually built.
                dxa1.SetAnzahlanschrift(AnzahlanschriftVNumberField.GetInt());
                // The first address is always added, whatever the count says; a count of 0 still
                // yields one address entry.
                fans = new List<AEinsAnschrift>();
                fa1 = new AEinsAnschrift();
                la1 = new Adresse();
                fa1.SetAnschriftsart(Anschriftsart1VComboBox.ItemIndex);
                la1.SetStrasse(AnsStrasse1VEdit.Text);
                la1.SetHausnummer(AnsHausnummer1VEdit.Text);
                la1.SetPostleitzahl(AnsPostleitzahl1VEdit.Text);
                la1.SetWohnort(AnsWohnort1VEditPanel.Text);
                la1.SetZusatz(AnsZusatz1VEdit.Text);
                la1.SetLaenderschluessel(AnsState1VEditPanel.Text);
                fa1.SetAdresse(la1);
                fans.Add(fa1);
                // A second address is added when the count is above 1, with no check for blank
                // fields. A count of 5 still yields only two addresses.
                if (AnzahlanschriftVNumberField.GetInt() > 1)
                {
                    fa2 = new AEinsAnschrift();
                    la2 = new Adresse();
                    fa2.SetAnschriftsart(Anschriftsart2VComboBox.ItemIndex);
                    la2.SetStrasse(AnsStrasse2VEdit.Text);
                    la2.SetHausnummer(AnsHausnummer2VEdit.Text);
                    la2.SetPostleitzahl(AnsPostleitzahl2VEdit.Text);
                    la2.SetWohnort(AnsWohnort2VEditPanel.Text);
                    la2.SetZusatz(AnsZusatz2VEdit.Text);
                    la2.SetLaenderschluessel(AnsState2VEditPanel.Text);
                    fa2.SetAdresse(la2);
                    fans.Add(fa2);
                }
                dxa1.SetAnschriften(fans);
                // delVec runs only after SetAnschriften, so dxa1 has already received the list
                // when delVec gets the local reference.
                NetHelpers.delVec<AEinsAnschrift>(ref fans);
                // The contact is stored only when the checkbox is ticked and a family name is
                // given. A ticked box with an empty family name still clears it.
                if (!KontaktanschriftVCheckBox.Checked || KFamiliennameVEdit.Text.Length == 0)
                    dxa1.ClearKontakt();
                else
                {
                    kont = new AEinsKontakt();
                    // A fresh Adresse is made for the contact, so the first address object that
                    // was already handed to fa1 is not overwritten.
                    la1 = new Adresse();
                    
                    kont.SetGeschlecht(GetSexCode(KGeschlechtVComboBox.Text));
                    kont.SetVorname(KVornameVEdit.Text);
                    kont.SetFamilienname(KFamiliennameVEdit.Text);
                    la1.SetStrasse(KStrasseVEdit.Text);
                    la1.SetHausnummer(KHausnummerVEdit.Text);
                    la1.SetPostleitzahl(KPostleitzahlVEdit.Text);
                    la1.SetWohnort(KWohnortVEditPanel.Text);
                    la1.SetZusatz(KZusatzVEdit.Text);
                    la1.SetLaenderschluessel(KStateVEditPanel.Text);
                    kont.SetAdresse(la1);
                    dxa1.SetKontakt(kont);
                }
                // The responsibility flag is written from the combo index even when the section
                // below gets cleared.
                dxa1.SetZudrvabvkennzeichen(ZudrvabvkennzeichenVComboBox.ItemIndex);
                // The section is cleared only when all three names are empty. One filled name is
                // enough to store all three short addresses, even blank ones.
                if (NametraegerVEdit.Text.Length == 0 && NameeinzugVEdit.Text.Length == 0 && NameabvVEdit.Text.Length == 0)
                    dxa1.ClearZustaendigkeit();
                else
                {
                    zudrvabv = new AEinsZuDrvAbv();
                    fkad1 = new Kurzadresse();
                    fkad2 = new Kurzadresse();
                    fkad3 = new Kurzadresse();
                    fkad1.SetStrasse(KtStrasseVEdit.Text);
                    fkad1.SetHausnummer(KtHausnummerVEdit.Text);
                    fkad1.SetPostleitzahl(KtPostleitzahlVEdit.Text);
                    fkad1.SetWohnort(KtWohnortVEdit.Text);
                    zudrvabv.SetKurzadressetraeger(fkad1);

                    fkad2.SetStrasse(KeStrasseVEdit.Text);
                    fkad2.SetHausnummer(KeHausnummerVEdit.Text);
                    fkad2.SetPostleitzahl(KePostleitzahlVEdit.Text);
                    fkad2.SetWohnort(KeWohnortVEdit.Text);
                    zudrvabv.SetKurzadresseeinzug(fkad2);

                    fkad3.SetStrasse(KaStrasseVEdit.Text);
                    fkad3.SetHausnummer(KaHausnummerVEdit.Text);
                    fkad3.SetPostleitzahl(KaPostleitzahlVEdit.Text);
                    fkad3.SetWohnort(KaWohnortVEdit.Text);
                    zudrvabv.SetKurzadresseabv(fkad3);

                    zudrvabv.SetNametraeger(NametraegerVEdit.Text);
                    zudrvabv.SetNameeinzug(NameeinzugVEdit.Text);
                    zudrvabv.SetNameabv(NameabvVEdit.Text);
                    zudrvabv.SetMitgliedsnummerabv(MitgliedsnummerabvVEdit.Text);
                    dxa1.SetZustaendigkeit(zudrvabv);
                }
                // These secondment fields are set on every call, with no empty-value handling.
                dxa1.SetStaatentsendung(EStateVEditPanel.Text);
                dxa1.SetBefristentsendung(BefristentsendungVComboBox.Text);
                dxa1.SetBeginnentsendung(BeginnentsendungVDateField.GetVDate());
                dxa1.SetEndeentsendung(EndeentsendungVDateField.GetVDate());
                dxa1.SetTaetigkeitausland(TaetigkeitauslandVEditPanel.Text);
                // Each place slot needs the count to reach it and its name to be non-empty. With a
                // count of 3 and an empty second name, slots 1 and 3 are kept. The list then holds
                // two entries, and the second of them comes from slot 3.
                stellen = new List<AEinsStelle>();
                if (AnzahlstelleVNumberField.GetInt() > 0 && StName1VEdit.Text.Length > 0)
                {
                    fstelle = new AEinsStelle();
                    fadr4 = new Adresse();
                    fstelle.SetName(StName1VEdit.Text);
                    fadr4.SetStrasse(StStrasse1VEdit.Text);
                    fadr4.SetHausnummer(StHausnummer1VEdit.Text);
                    fadr4.SetPostleitzahl(StPostleitzahl1VEdit.Text);
                    fadr4.SetWohnort(StWohnort1VEdit.Text);
                    fadr4.SetZusatz(StZusatz1VEdit.Text);
                    fadr4.SetLaenderschluessel(St1StateVEditPanel.Text);
                    fstelle.SetAdresse(fadr4);
                    stellen.Add(fstelle);
                }
                if (AnzahlstelleVNumberField.GetInt() > 1 && StName2VEdit.Text.Length > 0)
                {
                    fstelle = new AEinsStelle();
                    fadr5 = new Adresse();
                    fstelle.SetName(StName2VEdit.Text);
                    fadr5.SetStrasse(StStrasse2VEdit.Text);
                    fadr5.SetHausnummer(StHausnummer2VEdit.Text);
                    fadr5.SetPostleitzahl(StPostleitzahl2VEdit.Text);
                    fadr5.SetWohnort(StWohnort2VEdit.Text);
                    fadr5.SetZusatz(StZusatz2VEdit.Text);
                    fadr5.SetLaenderschluessel(St2StateVEditPanel.Text);
                    fstelle.SetAdresse(fadr5);
                    stellen.Add(fstelle);
                }
                if (AnzahlstelleVNumberField.GetInt() > 2 && StName3VEdit.Text.Length > 0)
                {
                    fstelle = new AEinsStelle();
                    fadr6 = new Adresse();
                    fstelle.SetName(StName3VEdit.Text);
                    fadr6.SetStrasse(StStrasse3VEdit.Text);
                    fadr6.SetHausnummer(StHausnummer3VEdit.Text);
                    fadr6.SetPostleitzahl(StPostleitzahl3VEdit.Text);
                    fadr6.SetWohnort(StWohnort3VEdit.Text);
                    fadr6.SetZusatz(StZusatz3VEdit.Text);
                    fadr6.SetLaenderschluessel(St3StateVEditPanel.Text);
                    fstelle.SetAdresse(fadr6);
                    stellen.Add(fstelle);
                }
                dxa1.SetStellen(stellen);
                // The stored place count is the number of rows actually built, so skipped slots do
                // not inflate it.
                dxa1.SetAnzahlstelle(stellen.Count);
                // Each period is gated on the end date's text and not on the begin date. With a
                // count of 2, an empty Ende1 and a filled Ende2, only period 2 is added, and it
                // lands at index 0.
                entsendungen = new List<AEinsEntsendung>();
                if (AnzahlentsendungVNumberField.GetInt() > 0 && Ende1VDateField.Text.Length > 0)
                {
                    fent1 = new AEinsEntsendung();
                    fent1.SetBeginn(Beginn1VDateField.GetVDate());
                    fent1.SetEnde(Ende1VDateField.GetVDate());
                    entsendungen.Add(fent1);
                }
                if (AnzahlentsendungVNumberField.GetInt() > 1 && Ende2VDateField.Text.Length > 0)
                {
                    fent2 = new AEinsEntsendung();
                    fent2.SetBeginn(Beginn2VDateField.GetVDate());
                    fent2.SetEnde(Ende2VDateField.GetVDate());
                    entsendungen.Add(fent2);
                }
                if (AnzahlentsendungVNumberField.GetInt() > 2 && Ende3VDateField.Text.Length > 0)
                {
                    fent3 = new AEinsEntsendung();
                    fent3.SetBeginn(Beginn3VDateField.GetVDate());
                    fent3.SetEnde(Ende3VDateField.GetVDate());
                    entsendungen.Add(fent3);
                }
                if (AnzahlentsendungVNumberField.GetInt() > 3 && Ende4VDateField.Text.Length > 0)
                {
                    fent4 = new AEinsEntsendung();
                    fent4.SetBeginn(Beginn4VDateField.GetVDate());
                    fent4.SetEnde(Ende4VDateField.GetVDate());
                    entsendungen.Add(fent4);
                }
                if (AnzahlentsendungVNumberField.GetInt() > 4 && Ende5VDateField.Text.Length > 0)
                {
                    fent5 = new AEinsEntsendung();
                    fent5.SetBeginn(Beginn5VDateField.GetVDate());
                    fent5.SetEnde(Ende5VDateField.GetVDate());
                    entsendungen.Add(fent5);
                }
                dxa1.SetEntsendungen(entsendungen);
                // As with places, the period count comes from the list. A count field of 5 with
                // three end dates filled stores 3.
                dxa1.SetAnzahlentsendung(entsendungen.Count);
                // Boolean choices are stored as the strings "J" or "N", and the same convention
                // repeats for every checkbox below.
                dxa1.SetAnueberlassung(AnueberlassungVCheckBox.Checked ? "J" : "N");
                // The replacement section hinges only on the surname field; the dates and the
                // reason are not consulted for this choice.
                if (AbPNameVEdit.Text.Length == 0)
                    dxa1.ClearAbloesung();
                else
                {
                    abl = new AEinsAbloesung();
                    // A new Person is built here, independent of the employee's person, which is
                    // disposed by the using block.
                    fperson = new Person();
                    fperson.SetGeschlecht(GetSexCode(AbPGeschlechtVComboBox.Text));
                    fperson.SetVorname(AbPVornameVEdit.Text);
                    fperson.SetName(AbPNameVEdit.Text);
                    fperson.SetVorsatz(AbPVorsatzVEdit.Text);
                    fperson.SetNamenszusatz(AbPNamenszusatzVEdit.Text);
                    fperson.SetTitel(AbPTitelVEdit.Text);
                    // This birth date comes from a separate date field, not from the employee's
                    // birth date field used earlier.
                    abl.SetGeburtsdatum(GeburtsdatumVDateField.GetVDate());
                    abl.SetGeplanterbeginn(GeplanterbeginnVDateField.GetVDate());
                    abl.SetGeplantesende(GeplantesendeVDateField.GetVDate());
                    abl.SetTatsachenbeginn(TatsachenbeginnVDateField.GetVDate());
                    abl.SetTatsachenende(TatsachenendeVDateField.GetVDate());
                    // The replacement reason and the legal form below are both stored as combo
                    // item indices, so they depend on the order of the combo items.
                    abl.SetAbloesungsgrund(AbloesungsgrundVComboBox.ItemIndex);
                    abl.SetPerson(fperson);
                    dxa1.SetAbloesung(abl);
                }
                dxa1.SetBeginnbesch(BeginnbeschVDateField.GetVDate());
                dxa1.SetTaetigkeitdeutsch(TaetigkeitinlandVEditPanel.Text);
                dxa1.SetZahlungsvdavor(ZahlungsvdavorVCheckBox.Checked  ? "J" : "N");
                dxa1.SetEntgeltanspruchag(EntgeltanspruchagVCheckBox.Checked ? "J" : "N");
                dxa1.SetAnwerbungan(AnwerbunganVCheckBox.Checked ? "J" : "N");
                dxa1.SetEntscheidungarbver(EntscheidungarbverVCheckBox.Checked ? "J" : "N");
                dxa1.SetEntlassung(EntlassungVCheckBox.Checked ? "J" : "N");
                dxa1.SetEntscheidungaufg(EntscheidungaufgVCheckBox.Checked  ? "J" : "N");
                // The firm, its address and its communication are read from dxa1, changed, and
                // then set back. Any firm values not covered by these controls stay as they were.
                firma = dxa1.GetAEinsFirma();
                fadresse = firma.GetAdresse();
                kom = firma.GetKommunikation();
                firma.SetName(FNameVEdit.Text);
                fadresse.SetStrasse(FStrasseVEdit.Text);
                fadresse.SetHausnummer(FHausnummerVEdit.Text);
                fadresse.SetPostleitzahl(FPostleitzahlVEdit.Text);
                fadresse.SetWohnort(FWohnortVEditPanel.Text);
                fadresse.SetZusatz(FZusatzVEdit.Text);
                fadresse.SetLaenderschluessel(FStateVEditPanel.Text);
                kom.SetTelefonnummer(FTelefonnummerVEdit.Text);
                kom.SetFaxnummer(FFaxnummerVEdit.Text);
                kom.SetEmail(FEmailVEdit.Text);
                firma.SetRechtsform(FRechtsformVComboBox.ItemIndex);
                firma.SetBetriebsnummervu(FBetriebsnummervuVEdit.Text);
                firma.SetAdresse(fadresse);
                firma.SetKommunikation(kom);
                dxa1.SetAEinsFirma(firma);
                // The employer contact is stored only when its family name is filled; first name
                // and gender alone do not keep it.
                if (AGFamiliennameVEdit.Text.Length == 0)
                    dxa1.ClearKontaktAG();
                else
                {
                    fkag = new AEinsKontaktAG();
                    fkag.SetGeschlecht(GetSexCode(AGGeschlechtVComboBox.Text));
                    fkag.SetVorname(AGVornameVEdit.Text);
                    fkag.SetFamilienname(AGFamiliennameVEdit.Text);
                    dxa1.SetKontaktAG(fkag);
                }
                dxa1.SetNennenswerttaetig(NennenswerttaetigVCheckBox.Checked ? "J" : "N");
                dxa1.SetWeiterespersonal(WeiterespersonalVCheckBox.Checked ? "J" : "N");
                // The sector code is looked up from the combo text through mState when it exists,
                // and otherwise through mState2, which is used without a null check.
                if (mState != null)
                    dxa1.SetWirtschaftssektor(mState.GetWirtschaftssektor(WirtschaftssektorVComboBox.Text));
                else
                    dxa1.SetWirtschaftssektor(mState2.GetWirtschaftssektor(WirtschaftssektorVComboBox.Text));
                dxa1.SetTatsacheverhaltnis(TatsacheverhaltnisVCheckBox.Checked ? "J" : "N");
                // The four information-duty checkboxes map in order to the four info flags of
                // dxa1.
                dxa1.SetInfobeinicht(InfoPflicht1VCheckBox.Checked ? "J" : "N");
                dxa1.SetInfounterbrechung(InfoPflicht2VCheckBox.Checked ? "J" : "N");
                dxa1.SetInfoandererag(InfoPflicht3VCheckBox.Checked ? "J" : "N");
                dxa1.SetInfoweiterbesch(InfoPflicht4VCheckBox.Checked ? "J" : "N");
                // Dxa1 is written back to the advice last, so the advice sees all section changes
                // from this method.
                advice.SetAEinsDxa1(dxa1);
                return advice;
            }
        }
    }
}
