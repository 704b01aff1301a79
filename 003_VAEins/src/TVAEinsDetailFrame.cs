/*
 * Shows one A1 advice in a detail form by copying its values into controls. FillData first clears
 * the form and sets the sex combos to index 2. It then picks one of two layouts, depending on
 * whether the advice carries a DXA1 request. The layout choice swaps tab pages, label texts, label
 * positions and panel heights, and then hands off to FillDataDxa1 or FillDataDxav. Last, it shows
 * a response tab filled from a Dxaa rejection or a Dxab approval, if either is present.
 * FillDataDxa1 copies the request section by section and sets the shared flag mHasDxa1.
 */
using System.Windows.Forms;

namespace VAEins
{
    public partial class TVAEinsDetailFrame : UserControl
    {
        /// <summary>
        /// Entry point for one advice. Every call rebuilds the layout and all values, so the same
        /// control can show different advices one after another.
        /// </summary>
        public void FillData(PReportsWrapper.AEinsAdvice advice)
        {
            PReportsWrapper.AEinsDxaa dxaa = null;
            PReportsWrapper.AEinsDxab dxab = null;
            // Clearing comes first because the steps below only write the values the chosen record
            // has. Without it, leftovers from the previously shown advice could stay in unused
            // fields.
            this.ClearAll();
            // Each sex combo starts at index 2 before any data is copied. A combo that the chosen
            // branch never sets keeps index 2.
            this.AnPGeschlechtVComboBox.SelectedIndex = 2;
            this.DxaPGeschlechtVComboBox.SelectedIndex = 2;
            this.KGeschlechtVComboBox.SelectedIndex = 2;
            this.AnPGeschlechtVComboBox.SelectedIndex = 2;
            this.AbPGeschlechtVComboBox.SelectedIndex = 2;
            this.AGGeschlechtVComboBox.SelectedIndex = 2;
            // Having a DXA1 record decides the whole layout. This branch shows the Zustaendigkeit
            // tab and hides EzApDxav, and the else branch does the reverse.
            if (advice.HasAEinsDxa1())
            {
                this.VPageControl1.ShowPage(this.ZustaendigkeitTabSheet);
                this.VPageControl1.HidePage(this.EzApDxavTabSheet);
                // Sections are switched by panel height rather than by Visible. A height of 0
                // collapses a panel and a non-zero height opens it.
                this.AGKontaktVPanel.Height = 87;
                // Each InfoPflicht label gets a text and a matching Left value together. If a text
                // is changed, its Left value has to be checked as well.
                this.InfoPflicht1VLabel.Text = "Die Informationspflichten sind bekannt, bei nicht erfolgter oder geänderter Entsendung";
                this.InfoPflicht1VLabel.Left = 157;
                this.InfoPflicht2VLabel.Text = "Die Informationspflichten sind bekannt, bei Unterbrechung von 2 Monaten / vorzeitiger Beendigung";
                this.InfoPflicht2VLabel.Left = 100;
                this.InfoPflicht3VLabel.Text = "Die Informationspflichten sind bekannt, bei Einsatz bei einem anderen Arbeitgeber oder Versetzung";
                this.InfoPflicht3VLabel.Left = 100;
                this.InfoPflicht4VLabel.Text = "Die Informationspflichten sind bekannt, bei weiterer Beschäftigung im Beschäftigungsstaat";
                this.InfoPflicht4VLabel.Left = 142;
                // Changing description of Entsendung texts and size of panels and so on
                this.EntsendungDxa1VPanel.Height = 156;
                this.EntsendungDxavVPanel.Height = 0;
                this.AbloesungVPanel.Height = 179;
                this.InGermanyA1VPanel.Height = 228;
                this.InGermanyAVVPanel.Height = 0;
                this.VorherigeEntsendungenVLabel.Text = "Vorherige Entsendungen";
                // Values are copied only after the layout is set, so the fill targets the panels
                // that are now open.
                this.FillDataDxa1(advice);
            }
            else
            {
                // Non-DXA1 layout: the tab pages, label texts and panel heights are the mirror
                // image of the branch above.
                this.VPageControl1.HidePage(this.ZustaendigkeitTabSheet);
                this.VPageControl1.ShowPage(this.EzApDxavTabSheet);
                this.AGKontaktVPanel.Height = 0;
                this.InfoPflicht1VLabel.Text = "Während der Beschäftigung im Ausland werden weiterhin die Melde- und Beitragspfl. zur dt. SV erfüllt";
                this.InfoPflicht1VLabel.Left = 89;
                this.InfoPflicht2VLabel.Text = "Änderungen gegenüber den tatsächlichen Verhältnissen werden umgehend bekanntgegeben";
                this.InfoPflicht2VLabel.Left = 131;
                this.InfoPflicht3VLabel.Text = "Informationen über eine weitere Beschäftigung im Beschäftigungsstaat werden bekanntgegeben";
                this.InfoPflicht3VLabel.Left = 112;
                this.InfoPflicht4VLabel.Text = "Die Erklärung, dass die weitere Anwendung der dt. Rechtsvorschriften im Interesse des ANs liegt, ist vorhanden";
                this.InfoPflicht4VLabel.Left = 37;
                // Changing description of Entsendung texts and size of panels and so on
                this.EntsendungDxa1VPanel.Height = 0;
                this.EntsendungDxavVPanel.Height = 321;
                this.AbloesungVPanel.Height = 0;
                this.InGermanyA1VPanel.Height = 0;
                this.InGermanyAVVPanel.Height = 156;
                this.VorherigeEntsendungenVLabel.Text = "Auslandsbeschäftigungen";
                // The field copying for this kind of advice is left to FillDataDxav.
                this.FillDataDxav(advice);
            }
            // The response tab is shown only when a Dxaa or a Dxab record exists. If both exist,
            // the Dxaa check below is tested first, so the rejection is shown and the Dxab is
            // ignored.
            if (!advice.HasAEinsDxaa() && !advice.HasAEinsDxab())
            {
                this.VPageControl1.HidePage(this.RueckmeldungTabSheet);
            }
            else
            {
                this.VPageControl1.ShowPage(this.RueckmeldungTabSheet);
                // Rejection case: the reason label and combo are made visible, and the shared memo
                // receives the error text.
                if (advice.HasAEinsDxaa())
                {
                    dxaa = advice.GetAEinsDxaa();
                    this.AntwortVLabel.Text = "DXAB A1 Ablehnung";
                    // Both response branches set the visibility of the reason controls and of the
                    // two memo labels explicitly. The result therefore does not depend on which
                    // branch ran on an earlier call.
                    this.DxaAblehnungsgrundVLabel.Visible = true;
                    this.DxaAblehnungsgrundVComboBox.Visible = true;
                    // The rejection reason value is used directly as the combo's item index.
                    this.DxaAblehnungsgrundVComboBox.ItemIndex = dxaa.GetAblehnungsgrund();
                    this.DxaVersionsnummerVEdit.Text = dxaa.GetVersionsnummer();
                    this.DxaAbsendernummerVEdit.Text = dxaa.GetAbsendernummer();
                    this.DxaEmpfaengernummerVEdit.Text = dxaa.GetEmpfaengernummer();
                    this.DxaDatumerstellungVEdit.Text = dxaa.GetDatumerstellung();
                    this.DxaDatensatzidVEdit.Text = dxaa.GetDatensatzid();
                    this.DxaStornokennzeichenVEdit.Text = dxaa.GetStornokennzeichen();
                    // The response person's sex is turned into a combo index by GetSexIndexMuss,
                    // the same mapping used for the request person.
                    this.DxaPGeschlechtVComboBox.ItemIndex = this.GetSexIndexMuss(dxaa.GetPerson().GetGeschlecht());
                    this.DxaPVornameVEdit.Text = dxaa.GetPerson().GetVorname();
                    this.DxaPNameVEdit.Text = dxaa.GetPerson().GetName();
                    this.DxaPVorsatzVEdit.Text = dxaa.GetPerson().GetVorsatz();
                    this.DxaPNamenszusatzVEdit.Text = dxaa.GetPerson().GetNamenszusatz();
                    this.DxaPTitelVEdit.Text = dxaa.GetPerson().GetTitel();
                    this.DxaVersicherungnrVEdit.Text = dxaa.GetVersicherungsnr();
                    this.DxaDatensatzidursprungVEdit.Text = dxaa.GetDatensatzidursprung();
                    this.DxaAzvuursprungVEdit.Text = dxaa.GetAzvuursprung();
                    this.DxaBetriebsnummervuVEdit.Text = dxaa.GetBetriebsnummervu();
                    this.DxaFehlerVLabel.Visible = true;
                    this.DxaBescheinigungpdfVLabel.Visible = false;
                    // One memo holds either the error text (rejection) or the certificate PDF
                    // value (approval). The Fehler and Bescheinigungpdf labels are toggled so that
                    // only the fitting caption shows.
                    this.DxaFehlerOderBescheinigungpdfVMemo.Text = dxaa.GetFehlertext();
                    this.DxaHinweistextVMemo.Text = dxaa.GetHinweistext();
                }
                else
                {
                    // Approval case: the same header and person fields as the rejection, but with
                    // no reason combo.
                    dxab = advice.GetAEinsDxab();
                    this.AntwortVLabel.Text = "DXAB A1 Bewilligung";
                    this.DxaAblehnungsgrundVLabel.Visible = false;
                    this.DxaAblehnungsgrundVComboBox.Visible = false;
                    this.DxaVersionsnummerVEdit.Text = dxab.GetVersionsnummer();
                    this.DxaAbsendernummerVEdit.Text = dxab.GetAbsendernummer();
                    this.DxaEmpfaengernummerVEdit.Text = dxab.GetEmpfaengernummer();
                    this.DxaDatumerstellungVEdit.Text = dxab.GetDatumerstellung();
                    this.DxaDatensatzidVEdit.Text = dxab.GetDatensatzid();
                    this.DxaStornokennzeichenVEdit.Text = dxab.GetStornokennzeichen();
                    this.DxaPGeschlechtVComboBox.ItemIndex = this.GetSexIndexMuss(dxab.GetPerson().GetGeschlecht());
                    this.DxaPVornameVEdit.Text = dxab.GetPerson().GetVorname();
                    this.DxaPNameVEdit.Text = dxab.GetPerson().GetName();
                    this.DxaPVorsatzVEdit.Text = dxab.GetPerson().GetVorsatz();
                    this.DxaPNamenszusatzVEdit.Text = dxab.GetPerson().GetNamenszusatz();
                    this.DxaPTitelVEdit.Text = dxab.GetPerson().GetTitel();
                    this.DxaVersicherungnrVEdit.Text = dxab.GetVersicherungsnr();
                    this.DxaDatensatzidursprungVEdit.Text = dxab.GetDatensatzidursprung();
                    this.DxaAzvuursprungVEdit.Text = dxab.GetAzvuursprung();
                    this.DxaBetriebsnummervuVEdit.Text = dxab.GetBetriebsnummervu();
                    this.DxaFehlerVLabel.Visible = false;
                    this.DxaBescheinigungpdfVLabel.Visible = true;
                    // The certificate PDF value is placed into the memo's Text just as it comes
                    // back from GetBescheinigungpdf.
                    this.DxaFehlerOderBescheinigungpdfVMemo.Text = dxab.GetBescheinigungpdf();
                    this.DxaHinweistextVMemo.Text = dxab.GetHinweistext();
                }
            }
        }
        /// <summary>
        /// Copies a DXA1 request into the form. The order is: header, employee, addresses, contact,
        /// responsibility, posting, sites, earlier postings, replacement, company, employer contact
        /// and declaration flags.
        /// </summary>
        private void FillDataDxa1(PReportsWrapper.AEinsAdvice advice)
        {
            PReportsWrapper.AEinsDxa1 dxa = null;
            PReportsWrapper.AEinsAnschrift anschrift1;
            anschrift1 = null;
            PReportsWrapper.AEinsAnschrift anschrift2 = null;
            this.ReasonOfDeliveryVLabel.Text = "DXA1 A1 Antrag Entsendung";
            dxa = advice.GetAEinsDxa1();
            // This flag is shared with the class's other members. This method only ever sets it to
            // true and never resets it.
            this.mHasDxa1 = true;
            this.VersionsnummerVEdit.Text = dxa.GetVersionsnummer();
            this.AbsendernummerVEdit.Text = dxa.GetAbsendernummer();
            this.EmpfaengernummerVEdit.Text = dxa.GetEmpfaengernummer();
            this.DatumerstellungVEdit.Text = dxa.GetDatumerstellung();
            this.DatensatzidVEdit.Text = dxa.GetDatensatzid();
            this.AktenzeichenverursVEdit.Text = dxa.GetAktenzeichenverurs();
            this.StornokennzeichenVEdit.Text = dxa.GetStornokennzeichen();
            this.AnPGeschlechtVComboBox.ItemIndex = this.GetSexIndexMuss(dxa.GetAEinsAn().GetPerson().GetGeschlecht());
            this.AnPVornameVEdit.Text = dxa.GetAEinsAn().GetPerson().GetVorname();
            this.AnPNameVEdit.Text = dxa.GetAEinsAn().GetPerson().GetName();
            this.AnPVorsatzVEdit.Text = dxa.GetAEinsAn().GetPerson().GetVorsatz();
            this.AnPNamenszusatzVEdit.Text = dxa.GetAEinsAn().GetPerson().GetNamenszusatz();
            this.AnPTitelVEdit.Text = dxa.GetAEinsAn().GetPerson().GetTitel();
            this.AnGeburtsnameVEdit.Text = dxa.GetAEinsAn().GetGeburtsname();
            this.AnGeburtsdatumVDateField.SetDate(dxa.GetAEinsAn().GetGeburtsdatum());
            this.AnGeburtsortVEdit.Text = dxa.GetAEinsAn().GetGeburtsort();
            this.AnVersicherungnummerVEdit.Text = dxa.GetAEinsAn().GetVersicherungnummer();
            this.AnStateVEditPanel.Text = dxa.GetAEinsAn().GetStaatsangehörigkeit();
            // The count goes into the number field first, and then its change handler is called
            // directly. That way the handler works on the new count, not the old one.
            this.AnzahlanschriftVNumberField.SetInt(dxa.GetAnzahlanschrift());
            this.AnzahlanschriftVNumberField_TextChanged();
            // The first address is read without a check, so GetAnschriften must return at least
            // one entry. An empty list makes this index throw.
            anschrift1 = dxa.GetAnschriften()[0];
            this.Anschriftsart1VComboBox.ItemIndex = anschrift1.GetAnschriftsart();
            this.AnsStrasse1VEdit.Text = anschrift1.GetAdresse().GetStrasse();
            this.AnsHausnummer1VEdit.Text = anschrift1.GetAdresse().GetHausnummer();
            this.AnsPostleitzahl1VEdit.Text = anschrift1.GetAdresse().GetPostleitzahl();
            this.AnsWohnort1VEditPanel.Text = anschrift1.GetAdresse().GetWohnort();
            this.AnsZusatz1VEdit.Text = anschrift1.GetAdresse().GetZusatz();
            this.AnsState1VEditPanel.Text = anschrift1.GetAdresse().GetLaenderschluessel();
            // The second address depends on the value read back from the number field, not on the
            // record. For example, a count of 2 reads index 1, while a count of 1 or 0 calls
            // ClearAnschrift2. Any entries beyond the second are not shown.
            if (this.AnzahlanschriftVNumberField.GetInt() > 1)
            {
                anschrift2 = dxa.GetAnschriften()[1];
                this.Anschriftsart2VComboBox.ItemIndex = anschrift2.GetAnschriftsart();
                this.AnsStrasse2VEdit.Text = anschrift2.GetAdresse().GetStrasse();
                this.AnsHausnummer2VEdit.Text = anschrift2.GetAdresse().GetHausnummer();
                this.AnsPostleitzahl2VEdit.Text = anschrift2.GetAdresse().GetPostleitzahl();
                this.AnsWohnort2VEditPanel.Text = anschrift2.GetAdresse().GetWohnort();
                this.AnsZusatz2VEdit.Text = anschrift2.GetAdresse().GetZusatz();
                this.AnsState2VEditPanel.Text = anschrift2.GetAdresse().GetLaenderschluessel();
            }
            else
            {
                this.ClearAnschrift2();
            }
            // The contact checkbox is ticked only when a contact exists. The change handler after
            // this if/else runs in both cases, so the controls that depend on the checkbox follow
            // its final state.
            if (dxa.HasKontakt())
            {
                this.KontaktanschriftVCheckBox.Checked = true;
                this.KGeschlechtVComboBox.ItemIndex = this.GetSexIndexMuss(dxa.GetKontakt().GetGeschlecht());
                this.KVornameVEdit.Text = dxa.GetKontakt().GetVorname();
                this.KFamiliennameVEdit.Text = dxa.GetKontakt().GetFamilienname();
                this.KStrasseVEdit.Text = dxa.GetKontakt().GetAdresse().GetStrasse();
                this.KHausnummerVEdit.Text = dxa.GetKontakt().GetAdresse().GetHausnummer();
                this.KPostleitzahlVEdit.Text = dxa.GetKontakt().GetAdresse().GetPostleitzahl();
                this.KWohnortVEditPanel.Text = dxa.GetKontakt().GetAdresse().GetWohnort();
                this.KZusatzVEdit.Text = dxa.GetKontakt().GetAdresse().GetZusatz();
                this.KStateVEditPanel.Text = dxa.GetKontakt().GetAdresse().GetLaenderschluessel();
            }
            else
            {
                this.ClearKontakt();
            }
            this.KontaktanschriftVCheckBoxChanged();
            // The integer value is used directly as the combo's item index.
            this.ZudrvabvkennzeichenVComboBox.ItemIndex = dxa.GetZudrvabvkennzeichen();
            // Three bodies are filled from the responsibility record: Traeger, Einzug and Abv.
            // Each gets a name and a short address of street, house number, postal code and town,
            // and Abv also gets a member number.
            if (dxa.HasZustaendigkeit())
            {
                this.NametraegerVEdit.Text = dxa.GetZustaendigkeit().GetNametraeger();
                this.KtStrasseVEdit.Text = dxa.GetZustaendigkeit().GetKurzadressetraeger().GetStrasse();
                this.KtHausnummerVEdit.Text = dxa.GetZustaendigkeit().GetKurzadressetraeger().GetHausnummer();
                this.KtPostleitzahlVEdit.Text = dxa.GetZustaendigkeit().GetKurzadressetraeger().GetPostleitzahl();
                this.KtWohnortVEdit.Text = dxa.GetZustaendigkeit().GetKurzadressetraeger().GetWohnort();
                this.NameeinzugVEdit.Text = dxa.GetZustaendigkeit().GetNameeinzug();
                this.KeStrasseVEdit.Text = dxa.GetZustaendigkeit().GetKurzadresseeinzug().GetStrasse();
                this.KeHausnummerVEdit.Text = dxa.GetZustaendigkeit().GetKurzadresseeinzug().GetHausnummer();
                this.KePostleitzahlVEdit.Text = dxa.GetZustaendigkeit().GetKurzadresseeinzug().GetPostleitzahl();
                this.KeWohnortVEdit.Text = dxa.GetZustaendigkeit().GetKurzadresseeinzug().GetWohnort();
                this.NameabvVEdit.Text = dxa.GetZustaendigkeit().GetNameabv();
                this.KaStrasseVEdit.Text = dxa.GetZustaendigkeit().GetKurzadresseabv().GetStrasse();
                this.KaHausnummerVEdit.Text = dxa.GetZustaendigkeit().GetKurzadresseabv().GetHausnummer();
                this.KaPostleitzahlVEdit.Text = dxa.GetZustaendigkeit().GetKurzadresseabv().GetPostleitzahl();
                this.KaWohnortVEdit.Text = dxa.GetZustaendigkeit().GetKurzadresseabv().GetWohnort();
                this.MitgliedsnummerabvVEdit.Text = dxa.GetZustaendigkeit().GetMitgliedsnummerabv();
            }
            else
            {
                this.ClearZustaendigkeit();
            }
            this.EStateVEditPanel.Text = dxa.GetStaatentsendung();
            // Three separate tests: null or empty gives index 0, "J" gives 1 and "N" gives 2. Any
            // other value, for example "X", leaves the combo as it was after clearing.
            if (string.IsNullOrEmpty(dxa.GetBefristentsendung()))
            {
                this.BefristentsendungVComboBox.ItemIndex = 0;
            }
            if (dxa.GetBefristentsendung() == "J")
            {
                this.BefristentsendungVComboBox.ItemIndex = 1;
            }
            if (dxa.GetBefristentsendung() == "N")
            {
                this.BefristentsendungVComboBox.ItemIndex = 2;
            }
            this.BeginnentsendungVDateField.SetDate(dxa.GetBeginnentsendung());
            this.EndeentsendungVDateField.SetDate(dxa.GetEndeentsendung());
            this.TaetigkeitauslandVEditPanel.Text = dxa.GetTaetigkeitausland();
            // Sites are cleared before filling, so rows above the count stay empty. The nested ifs
            // fill from row 3 down to row 1: a count of 2 fills rows 2 and 1 and leaves row 3
            // blank. A count of 0 or 4 or more fills no rows, yet the number field still shows
            // that count.
            this.ClearStellen();
            this.AnzahlstelleVNumberField.SetInt(dxa.GetAnzahlstelle());
            int stellenCount = dxa.GetAnzahlstelle();
            if (stellenCount >= 1 && stellenCount <= 3)
            {
                if (stellenCount >= 3)
                {
                    this.StName3VEdit.Text = dxa.GetStellen()[2].GetName();
                    this.StStrasse3VEdit.Text = dxa.GetStellen()[2].GetAdresse().GetStrasse();
                    this.StHausnummer3VEdit.Text = dxa.GetStellen()[2].GetAdresse().GetHausnummer();
                    this.StPostleitzahl3VEdit.Text = dxa.GetStellen()[2].GetAdresse().GetPostleitzahl();
                    this.StWohnort3VEdit.Text = dxa.GetStellen()[2].GetAdresse().GetWohnort();
                    this.StZusatz3VEdit.Text = dxa.GetStellen()[2].GetAdresse().GetZusatz();
                    this.St3StateVEditPanel.Text = dxa.GetStellen()[2].GetAdresse().GetLaenderschluessel();
                }
                if (stellenCount >= 2)
                {
                    this.StName2VEdit.Text = dxa.GetStellen()[1].GetName();
                    this.StStrasse2VEdit.Text = dxa.GetStellen()[1].GetAdresse().GetStrasse();
                    this.StHausnummer2VEdit.Text = dxa.GetStellen()[1].GetAdresse().GetHausnummer();
                    this.StPostleitzahl2VEdit.Text = dxa.GetStellen()[1].GetAdresse().GetPostleitzahl();
                    this.StWohnort2VEdit.Text = dxa.GetStellen()[1].GetAdresse().GetWohnort();
                    this.StZusatz2VEdit.Text = dxa.GetStellen()[1].GetAdresse().GetZusatz();
                    this.St2StateVEditPanel.Text = dxa.GetStellen()[1].GetAdresse().GetLaenderschluessel();
                }
                // Row 1 is read whenever the count is between 1 and 3, so GetStellen must then
                // hold at least as many entries as the count.
                this.StName1VEdit.Text = dxa.GetStellen()[0].GetName();
                this.StStrasse1VEdit.Text = dxa.GetStellen()[0].GetAdresse().GetStrasse();
                this.StHausnummer1VEdit.Text = dxa.GetStellen()[0].GetAdresse().GetHausnummer();
                this.StPostleitzahl1VEdit.Text = dxa.GetStellen()[0].GetAdresse().GetPostleitzahl();
                this.StWohnort1VEdit.Text = dxa.GetStellen()[0].GetAdresse().GetWohnort();
                this.StZusatz1VEdit.Text = dxa.GetStellen()[0].GetAdresse().GetZusatz();
                this.St1StateVEditPanel.Text = dxa.GetStellen()[0].GetAdresse().GetLaenderschluessel();
            }
            // The site handler runs after the rows are filled, so it sees both the final count and
            // the row values.
            this.AnzahlstelleVNumberField_TextChanged();
            // Earlier postings follow the same pattern with up to five rows. A count of 3 fills
            // rows 3, 2 and 1 and leaves rows 4 and 5 cleared. Counts of 0 or above 5 fill
            // nothing.
            this.ClearEntsendungen();
            this.AnzahlentsendungVNumberField.SetInt(dxa.GetAnzahlentsendung());
            int entsendungenCount = dxa.GetAnzahlentsendung();
            if (entsendungenCount >= 1 && entsendungenCount <= 5)
            {
                if (entsendungenCount >= 5)
                {
                    this.Beginn5VDateField.SetDate(dxa.GetEntsendungen()[4].GetBeginn());
                    this.Ende5VDateField.SetDate(dxa.GetEntsendungen()[4].GetEnde());
                }
                if (entsendungenCount >= 4)
                {
                    this.Beginn4VDateField.SetDate(dxa.GetEntsendungen()[3].GetBeginn());
                    this.Ende4VDateField.SetDate(dxa.GetEntsendungen()[3].GetEnde());
                }
                if (entsendungenCount >= 3)
                {
                    this.Beginn3VDateField.SetDate(dxa.GetEntsendungen()[2].GetBeginn());
                    this.Ende3VDateField.SetDate(dxa.GetEntsendungen()[2].GetEnde());
                }
                if (entsendungenCount >= 2)
                {
                    this.Beginn2VDateField.SetDate(dxa.GetEntsendungen()[1].GetBeginn());
                    this.Ende2VDateField.SetDate(dxa.GetEntsendungen()[1].GetEnde());
                }
                this.Beginn1VDateField.SetDate(dxa.GetEntsendungen()[0].GetBeginn());
                this.Ende1VDateField.SetDate(dxa.GetEntsendungen()[0].GetEnde());
            }
            this.AnzahlentsendungVNumberField_TextChanged();
            // Flags arrive as strings, and a checkbox is ticked only for exactly "J". "N", an
            // empty string or null all leave it unticked.
            this.AnueberlassungVCheckBox.Checked = dxa.GetAnueberlassung() == "J";
            // Replacement data is filled only when present; otherwise ClearAbloesung runs. The
            // planned and actual start and end dates each go to their own date field.
            if (dxa.HasAbloesung())
            {
                this.AbPGeschlechtVComboBox.ItemIndex = this.GetSexIndexMuss(dxa.GetAbloesung().GetPerson().GetGeschlecht());
                this.AbPVornameVEdit.Text = dxa.GetAbloesung().GetPerson().GetVorname();
                this.AbPNameVEdit.Text = dxa.GetAbloesung().GetPerson().GetName();
                this.AbPVorsatzVEdit.Text = dxa.GetAbloesung().GetPerson().GetVorsatz();
                this.AbPNamenszusatzVEdit.Text = dxa.GetAbloesung().GetPerson().GetNamenszusatz();
                this.AbPTitelVEdit.Text = dxa.GetAbloesung().GetPerson().GetTitel();
                this.GeburtsdatumVDateField.SetDate(dxa.GetAbloesung().GetGeburtsdatum());
                this.GeplanterbeginnVDateField.SetDate(dxa.GetAbloesung().GetGeplanterbeginn());
                this.GeplantesendeVDateField.SetDate(dxa.GetAbloesung().GetGeplantesende());
                this.TatsachenbeginnVDateField.SetDate(dxa.GetAbloesung().GetTatsachenbeginn());
                this.TatsachenendeVDateField.SetDate(dxa.GetAbloesung().GetTatsachenende());
                this.AbloesungsgrundVComboBox.ItemIndex = dxa.GetAbloesung().GetAbloesungsgrund();
            }
            else
            {
                this.ClearAbloesung();
            }
            // Start of employment and the domestic activity come straight from the record, with no
            // presence check.
            this.BeginnbeschVDateField.SetDate(dxa.GetBeginnbesch());
            this.TaetigkeitinlandVEditPanel.Text = dxa.GetTaetigkeitdeutsch();
            this.ZahlungsvdavorVCheckBox.Checked = dxa.GetZahlungsvdavor() == "J";
            this.EntgeltanspruchagVCheckBox.Checked = dxa.GetEntgeltanspruchag() == "J";
            this.AnwerbunganVCheckBox.Checked = dxa.GetAnwerbungan() == "J";
            this.EntscheidungarbverVCheckBox.Checked = dxa.GetEntscheidungarbver() == "J";
            this.EntlassungVCheckBox.Checked = dxa.GetEntlassung() == "J";
            this.EntscheidungaufgVCheckBox.Checked = dxa.GetEntscheidungaufg() == "J";
            // The company section is read without a Has check. GetAEinsFirma, its address and its
            // communication object must all be non-null, or these calls throw.
            this.FNameVEdit.Text = dxa.GetAEinsFirma().GetName();
            this.FStrasseVEdit.Text = dxa.GetAEinsFirma().GetAdresse().GetStrasse();
            this.FHausnummerVEdit.Text = dxa.GetAEinsFirma().GetAdresse().GetHausnummer();
            this.FPostleitzahlVEdit.Text = dxa.GetAEinsFirma().GetAdresse().GetPostleitzahl();
            this.FWohnortVEditPanel.Text = dxa.GetAEinsFirma().GetAdresse().GetWohnort();
            this.FZusatzVEdit.Text = dxa.GetAEinsFirma().GetAdresse().GetZusatz();
            this.FStateVEditPanel.Text = dxa.GetAEinsFirma().GetAdresse().GetLaenderschluessel();
            this.FTelefonnummerVEdit.Text = dxa.GetAEinsFirma().GetKommunikation().GetTelefonnummer();
            this.FFaxnummerVEdit.Text = dxa.GetAEinsFirma().GetKommunikation().GetFaxnummer();
            this.FEmailVEdit.Text = dxa.GetAEinsFirma().GetKommunikation().GetEmail();
            this.FRechtsformVComboBox.ItemIndex = dxa.GetAEinsFirma().GetRechtsform();
            this.FBetriebsnummervuVEdit.Text = dxa.GetAEinsFirma().GetBetriebsnummervu();
            // The employer contact's sex uses GetSexIndexKann instead of GetSexIndexMuss, which
            // every other person on this form uses.
            if (dxa.HasKontaktAG())
            {
                this.AGGeschlechtVComboBox.ItemIndex = this.GetSexIndexKann(dxa.GetKontaktAG().GetGeschlecht());
                this.AGVornameVEdit.Text = dxa.GetKontaktAG().GetVorname();
                this.AGFamiliennameVEdit.Text = dxa.GetKontaktAG().GetFamilienname();
            }
            else
            {
                this.ClearDXA1KontaktAG();
            }
            this.NennenswerttaetigVCheckBox.Checked = dxa.GetNennenswerttaetig() == "J";
            this.WeiterespersonalVCheckBox.Checked = dxa.GetWeiterespersonal() == "J";
            // Unlike the other combos, this one sets SelectedIndex. On a WinForms ComboBox that
            // property accepts only -1 up to the item count minus 1 and throws for anything else.
            this.WirtschaftssektorVComboBox.SelectedIndex = dxa.GetWirtschaftssektor();
            this.TatsacheverhaltnisVCheckBox.Checked = dxa.GetTatsacheverhaltnis() == "J";
            // These four checkboxes sit beside the InfoPflicht labels whose DXA1 texts FillData
            // set before calling this method.
            this.InfoPflicht1VCheckBox.Checked = dxa.GetInfobeinicht() == "J";
            this.InfoPflicht2VCheckBox.Checked = dxa.GetInfounterbrechung() == "J";
            this.InfoPflicht3VCheckBox.Checked = dxa.GetInfoandererag() == "J";
            this.InfoPflicht4VCheckBox.Checked = dxa.GetInfoweiterbesch() == "J";
        }
    }
}
