/*
 * Maintains the detail frame for a posting request, in either of two states: one while a request
 * is being created and one while a stored request is shown. The constructor records every tab page
 * and every nested control once, so later clearing and enabling work from those lists rather than
 * walking the form again. Field edits and lookups go to whichever state is set: the creating state
 * is checked first, then the display state. The Take methods write lookup results back into fixed
 * field pairs and panels. RetrieveDataDxav copies the DXAV fields into an advice object, drops
 * optional blocks whose key field is empty, and sets stored counts from the rows actually kept.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BaseWrapper;
using PReportsWrapper;
using VarCom10;

namespace VAEins
{
    /// <summary>
    /// The frame's own part: its construction, the two states it serves (mState while a request is
    /// created, mState2 while a stored one is shown), the clearing and enabling of its field groups,
    /// the event handlers its designer parts wire and the DXAV side of RetrieveData.
    /// </summary>
    public partial class TVAEinsDetailFrame : UserControl
    {
        /// <summary>
        /// Set while a new request is created; CurrentState, the lookup forwarders and
        /// RetrieveDataDxav try this state before mState2.
        /// </summary>
        private AEinsDetailState mState;
        /// <summary>
        /// Set while a stored request is shown or edited; it is used only when mState is null.
        /// </summary>
        private AEinsDisplayEditingDetailState mState2;
        /// <summary>
        /// Reset to false by ClearAll and read by code outside this part.
        /// </summary>
        private bool mHasDxa1;
        /// <summary>
        /// Every control under the frame, filled depth-first by Collect in the constructor;
        /// ClearAll walks this list.
        /// </summary>
        private readonly List<Control> mAllControls = new List<Control>();
        /// <summary>
        /// The tab pages as they were at construction, so FieldsEnabled still reaches each of them
        /// even if a page is later removed from the tab control.
        /// </summary>
        private readonly List<TabPage> mAllPages = new List<TabPage>();

        public TVAEinsDetailFrame()
        {
            // Must run before the page and control lists are built, because the designer controls
            // only exist after this call.
            InitializeComponent();
            foreach (TabPage page in VPageControl1.TabPages)
            {
                mAllPages.Add(page);
            }
            // Collect walks the tree once here; a control added to the frame later is never in
            // mAllControls and is not cleared by ClearAll.
            Collect(this);
        }

        private void Collect(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                // Each parent is added before its children, so a panel comes before the fields it
                // holds.
                mAllControls.Add(c);
                Collect(c);
            }
        }

        public void SetState(AEinsDetailState state)
        {
            mState = state;
        }

        public void SetState2(AEinsDisplayEditingDetailState state)
        {
            mState2 = state;
        }

        private VState CurrentState()
        {
            // If both states are set, the creating state wins. If neither is set, null is returned
            // and Change does nothing.
            return mState != null ? (VState)mState : mState2;
        }

        /// <summary>Every request page except the authority's reply takes input only when enabled.</summary>
        public void FieldsEnabled(bool enabled)
        {
            foreach (TabPage page in mAllPages)
            {
                // The reply page keeps its current enabled state, so the authority's answer stays
                // as it is while the request fields are locked.
                if (page == RueckmeldungTabSheet)
                {
                    continue;
                }
                foreach (Control c in page.Controls)
                {
                    // Only the direct children of each page are switched; nested controls follow
                    // through their container's Enabled value.
                    c.Enabled = enabled;
                }
            }
        }

        /// <summary>A DXAV request needs its first place of work.</summary>
        public void CheckDxavEinsatzort1Exist()
        {
            // Trim makes a name of only spaces count as missing.
            if (StName1VEdit.Text.Trim().Length == 0)
            {
                // The page holding the place of work is brought to the front before the exception,
                // so the user sees the field that needs input.
                VPageControl1.ActivePage = EntsendungTabSheet;
                throw new VException("Einsatzort 1: Der Name der Stelle ist eine Pflichteingabe");
            }
        }

        #region Clear

        /// <summary>
        /// Resets each control by its kind: a combo box selects nothing, a check box is unticked,
        /// and any other control has its text emptied.
        /// </summary>
        private static void Clear(params Control[] controls)
        {
            foreach (Control c in controls)
            {
                // The combo box test comes first, so a combo box has its selection cleared rather
                // than its text.
                if (c is TVComboBox)
                {
                    ((TVComboBox)c).SelectedIndex = -1;
                }
                else if (c is CheckBox)
                {
                    ((CheckBox)c).Checked = false;
                }
                else
                {
                    c.Text = "";
                }
            }
        }

        private void ClearAll()
        {
            foreach (Control c in mAllControls)
            {
                // Only editing controls are reset; labels and panels keep their text. The
                // reference company box is skipped, so the chosen company survives a full clear.
                if ((c is TVEdit || c is TVEditPanel || c is TVMemo || c is TVCheckBox || c is TVComboBox) && c != ReferenceCompanyVComboBox)
                {
                    Clear(c);
                }
            }
            // The DXA1 flag is reset together with the fields, so a cleared frame shows no earlier
            // DXA1 data.
            mHasDxa1 = false;
        }

        private void ClearAnschrift2()
        {
            Clear(Anschriftsart2VComboBox, AnsStrasse2VEdit, AnsHausnummer2VEdit, AnsPostleitzahl2VEdit, AnsWohnort2VEditPanel, AnsZusatz2VEdit, AnsState2VEditPanel);
        }

        private void ClearKontakt()
        {
            Clear(KontaktanschriftVCheckBox, KVornameVEdit, KFamiliennameVEdit, KStrasseVEdit, KHausnummerVEdit, KPostleitzahlVEdit, KWohnortVEditPanel, KZusatzVEdit, KStateVEditPanel);
            // After the contact fields are emptied, the gender box goes to index 2, which is the
            // position GetSexIndexMuss gives an unknown code.
            KGeschlechtVComboBox.ItemIndex = 2;
        }

        private void ClearZustaendigkeit()
        {
            Clear(NametraegerVEdit, KtStrasseVEdit, KtHausnummerVEdit, KtPostleitzahlVEdit, KtWohnortVEdit, NameeinzugVEdit, KeStrasseVEdit, KeHausnummerVEdit,
                KePostleitzahlVEdit, KeWohnortVEdit, NameabvVEdit, KaStrasseVEdit, KaHausnummerVEdit, KaPostleitzahlVEdit, KaWohnortVEdit, MitgliedsnummerabvVEdit);
        }

        private void ClearStellen()
        {
            // Covers all three places of work, whatever count is currently entered.
            Clear(StName1VEdit, StStrasse1VEdit, StHausnummer1VEdit, StPostleitzahl1VEdit, StWohnort1VEdit, StZusatz1VEdit, St1StateVEditPanel,
                StName2VEdit, StStrasse2VEdit, StHausnummer2VEdit, StPostleitzahl2VEdit, StWohnort2VEdit, StZusatz2VEdit, St2StateVEditPanel,
                StName3VEdit, StStrasse3VEdit, StHausnummer3VEdit, StPostleitzahl3VEdit, StWohnort3VEdit, StZusatz3VEdit, St3StateVEditPanel);
        }

        private void ClearEntsendungen()
        {
            // Covers five posting rows of dates, but names, countries and towns for only four
            // rows.
            Clear(Beginn1VDateField, Ende1VDateField, Beginn2VDateField, Ende2VDateField, Beginn3VDateField, Ende3VDateField,
                Beginn4VDateField, Ende4VDateField, Beginn5VDateField, Ende5VDateField,
                Namestelle1VEdit, Landstelle1VEditPanel, Ortstelle1VEdit, Namestelle2VEdit, Landstelle2VEditPanel, Ortstelle2VEdit,
                Namestelle3VEdit, Landstelle3VEditPanel, Ortstelle3VEdit, Namestelle4VEdit, Landstelle4VEditPanel, Ortstelle4VEdit);
        }

        private void ClearAbloesung()
        {
            Clear(AbPVornameVEdit, AbPNameVEdit, AbPVorsatzVEdit, AbPNamenszusatzVEdit, AbPTitelVEdit, GeburtsdatumVDateField, GeplanterbeginnVDateField,
                GeplantesendeVDateField, TatsachenbeginnVDateField, TatsachenendeVDateField, AbloesungsgrundVComboBox, ReferencePnoVEditPanel);
            // Unlike the other fields, the replaced person's gender box is set to index 2 rather
            // than left empty.
            AbPGeschlechtVComboBox.ItemIndex = 2;
        }

        private void ClearDXA1KontaktAG()
        {
            Clear(AGGeschlechtVComboBox, AGVornameVEdit, AGFamiliennameVEdit);
        }

        private void ClearAP()
        {
            // The tick box is cleared too. Its own handler disables these fields only when it
            // runs; Clear does not call it.
            Clear(ApVCheckBox, NameVEdit, VornameVEdit, VorsatzVEdit, NamenszusatzVEdit, TitelVEdit, GeschlechtVComboBox,
                TelefonnummerVEdit, FaxnummerVEdit, EmailVEdit, AktenzeichenVEdit);
        }

        #endregion

        #region Sex

        /// <summary>Position in a mandatory gender box (männlich, weiblich, unbestimmt); unknown codes are "unbestimmt".</summary>
        private int GetSexIndexMuss(string code)
        {
            // Only "M" and "W" are recognised. Null, "", "X" and any other code all give 2, so a
            // mandatory box always shows a choice.
            switch (code)
            {
                case "M": return 0;
                case "W": return 1;
                default: return 2;
            }
        }

        /// <summary>Position in an optional gender box ("", männlich, weiblich, unbestimmt).</summary>
        private int GetSexIndexKann(string code)
        {
            // Index 0 is the empty entry, used here for null and unknown codes. For example, "X"
            // gives 3, while "M" in the mandatory box gives 0 but here gives 1.
            switch (code)
            {
                case "M": return 1;
                case "W": return 2;
                case "X": return 3;
                default: return 0;
            }
        }

        /// <summary>The gender code for a gender box's text.</summary>
        private string GetSexCode(string text)
        {
            // This is the reverse of both index mappings, keyed on the shown text rather than the
            // index. An empty box or unknown text gives "".
            switch (text)
            {
                case "männlich": return "M";
                case "weiblich": return "W";
                case "unbestimmt": return "X";
                default: return "";
            }
        }

        #endregion

        #region Event handlers

        private void TVAEinsDetailFrame_Load(object sender, EventArgs e)
        {
            // Each time the frame loads, it opens on the first page, whatever page was active
            // before.
            VPageControl1.ActivePageIndex = 0;
        }

        private void Change(object sender)
        {
            // Adapts handlers that receive only the sender to the two-argument form below.
            Change(sender, EventArgs.Empty);
        }

        /// <summary>A field was edited: the current state has changes to save.</summary>
        private void Change(object sender, EventArgs e)
        {
            // Edits made while no state is attached, for example during filling or after
            // ReleaseStates, do not enable saving.
            VState state = CurrentState();
            if (state != null)
            {
                state.EnableSave();
            }
        }

        private void PostalCodeVEditExit(object sender, EventArgs e)
        {
            // The choice here depends only on mState, so PostalCodeVEditExit2 runs whenever the
            // creating state is absent.
            if (mState != null)
            {
                PostalCodeVEditExit1(sender, e);
            }
            else
            {
                PostalCodeVEditExit2(sender, e);
            }
        }

        private void StateVEditPanelButtonClick(object sender)
        {
            // A button press always opens the search dialog.
            SearchState(true, (TVEditPanel)sender);
        }

        private void StateVEditPanelPanelExit(object sender)
        {
            TVEditPanel panel = (TVEditPanel)sender;
            // Leaving the panel searches without a dialog, and only when the text is not blank and
            // was changed, so tabbing through an unchanged field does not start a lookup.
            if (panel.Text.Trim().Length > 0 && panel.IsChanged())
            {
                SearchState(false, panel);
            }
        }

        private void SearchState(bool showDialog, TVEditPanel panel)
        {
            // The panel is passed on so the state can write the found country key back into it,
            // for example through TakeState.
            if (mState != null)
            {
                mState.SearchState(showDialog, panel);
            }
            else if (mState2 != null)
            {
                mState2.SearchState(showDialog, panel);
            }
        }

        private void DomicileVEditPanelButtonClick(object sender)
        {
            // Same pattern as the country panels: the button opens a dialog, and leaving a
            // changed, non-blank panel searches silently.
            SearchDomicile(true, (TVEditPanel)sender);
        }

        private void DomicileVEditPanelPanelExit(object sender)
        {
            TVEditPanel panel = (TVEditPanel)sender;
            if (panel.Text.Trim().Length > 0 && panel.IsChanged())
            {
                SearchDomicile(false, panel);
            }
        }

        /// <summary>A place is looked up like a postal code, for the field the place belongs to.</summary>
        private void SearchDomicile(bool showDialog, TVEditPanel panel)
        {
            // The field number is the panel's 1-based position in PlaceEditPanels. For example,
            // FWohnortVEditPanel is at index 3, so field 4 pairs it with FPostleitzahlVEdit. A
            // panel not in the list gives -1 + 1 = 0, a number TakePostalCode rejects.
            int field = Array.IndexOf(PlaceEditPanels(), panel) + 1;
            if (mState != null)
            {
                // The postal code is passed empty, so the search works from the typed place name
                // alone.
                mState.SearchPostalCode(showDialog, "", panel.Text, field);
            }
            else if (mState2 != null)
            {
                mState2.SearchPostalCode(showDialog, "", panel.Text, field);
            }
        }

        private void KontaktanschriftVCheckBoxChanged(object sender, EventArgs e)
        {
            // Fields are enabled or disabled first; then the edit is reported so saving becomes
            // possible.
            KontaktanschriftVCheckBoxChanged();
            Change(sender, e);
        }

        /// <summary>The contact address takes input only while it is ticked.</summary>
        private void KontaktanschriftVCheckBoxChanged()
        {
            // Unticking only disables the contact fields and keeps their text. RetrieveDataDxav
            // drops the contact block when the box is unticked.
            bool on = KontaktanschriftVCheckBox.Checked;
            foreach (Control c in new Control[] { KGeschlechtVComboBox, KVornameVEdit, KFamiliennameVEdit, KStrasseVEdit, KHausnummerVEdit,
                KPostleitzahlVEdit, KWohnortVEditPanel, KZusatzVEdit, KStateVEditPanel })
            {
                c.Enabled = on;
            }
        }

        private void ApVCheckBox_Click(object sender, EventArgs e)
        {
            ApVCheckBox_Click();
            Change(sender, e);
        }

        /// <summary>The contact person of the authorised office takes input only while it is ticked.</summary>
        private void ApVCheckBox_Click()
        {
            // As with the contact address, unticking keeps the typed values; RetrieveDataDxav
            // drops the contact person when the box is unticked.
            bool on = ApVCheckBox.Checked;
            foreach (Control c in new Control[] { GeschlechtVComboBox, NameVEdit, VornameVEdit, VorsatzVEdit, NamenszusatzVEdit, TitelVEdit,
                TelefonnummerVEdit, FaxnummerVEdit, EmailVEdit, AktenzeichenVEdit })
            {
                c.Enabled = on;
            }
        }

        private void AnzahlanschriftVNumberField_TextChanged(object sender, EventArgs e)
        {
            AnzahlanschriftVNumberField_TextChanged();
            Change(sender, e);
        }

        /// <summary>The second address takes input only when two addresses are counted.</summary>
        private void AnzahlanschriftVNumberField_TextChanged()
        {
            // GetInt of 2 or more enables the second address; 0, 1 or an empty count disables it.
            // The same rule decides in RetrieveDataDxav whether the second address is sent.
            bool on = AnzahlanschriftVNumberField.GetInt() > 1;
            foreach (Control c in new Control[] { Anschriftsart2VComboBox, AnsStrasse2VEdit, AnsHausnummer2VEdit, AnsPostleitzahl2VEdit,
                AnsWohnort2VEditPanel, AnsZusatz2VEdit, AnsState2VEditPanel })
            {
                c.Enabled = on;
            }
        }

        private void AnzahlstelleVNumberField_TextChanged(object sender, EventArgs e)
        {
            AnzahlstelleVNumberField_TextChanged();
            Change(sender, e);
        }

        /// <summary>As many places of work take input as are counted (DXA1).</summary>
        private void AnzahlstelleVNumberField_TextChanged()
        {
            // DXA1 and DXAV use the same three place-of-work panels; only the count field differs.
            EnableRows(new Control[] { Stelle1VPanel, Stelle2VPanel, Stelle3VPanel }, AnzahlstelleVNumberField.GetInt());
        }

        private void AnzeinsatzorteVNumberField_TextChanged(object sender, EventArgs e)
        {
            AnzeinsatzorteVNumberField_TextChanged();
            Change(sender, e);
        }

        /// <summary>As many places of work take input as are counted (DXAV).</summary>
        private void AnzeinsatzorteVNumberField_TextChanged()
        {
            // For example, a count of 2 enables Stelle1VPanel and Stelle2VPanel and disables
            // Stelle3VPanel.
            EnableRows(new Control[] { Stelle1VPanel, Stelle2VPanel, Stelle3VPanel }, AnzeinsatzorteVNumberField.GetInt());
        }

        private void AnzahlentsendungVNumberField_TextChanged(object sender, EventArgs e)
        {
            AnzahlentsendungVNumberField_TextChanged();
            Change(sender, e);
        }

        /// <summary>As many earlier postings take input as are counted (DXA1).</summary>
        private void AnzahlentsendungVNumberField_TextChanged()
        {
            // Five rows for DXA1, compared with four for DXAV below; both share the first four
            // panels.
            EnableRows(new Control[] { Entsendung1VPanel, Entsendung2VPanel, Entsendung3VPanel, Entsendung4VPanel, Entsendung5VPanel }, AnzahlentsendungVNumberField.GetInt());
        }

        private void AnzauslandbeschVNumberField_TextChanged(object sender, EventArgs e)
        {
            AnzauslandbeschVNumberField_TextChanged();
            Change(sender, e);
        }

        /// <summary>As many employments abroad take input as are counted (DXAV).</summary>
        private void AnzauslandbeschVNumberField_TextChanged()
        {
            // Entsendung5VPanel is not in this list, so this handler never changes it.
            EnableRows(new Control[] { Entsendung1VPanel, Entsendung2VPanel, Entsendung3VPanel, Entsendung4VPanel }, AnzauslandbeschVNumberField.GetInt());
        }

        private static void EnableRows(Control[] rows, int count)
        {
            // Row i is enabled exactly when i < count. A count of 0 or below disables every row,
            // and a count above the number of rows enables them all. For example, a count of 3
            // with 5 rows enables rows 0 to 2.
            for (int i = 0; i < rows.Length; i++)
            {
                rows[i].Enabled = i < count;
            }
        }

        #endregion

        #region Lookups for the states

        private TVEdit[] PostalCodeEdits()
        {
            // Parallel to PlaceEditPanels: entry n here and entry n there form field pair n+1, so
            // both arrays must keep the same order.
            return new TVEdit[] { AnsPostleitzahl1VEdit, AnsPostleitzahl2VEdit, KPostleitzahlVEdit, FPostleitzahlVEdit, PostleitzahlEzVEdit, PlzBvVEdit };
        }

        private TVEditPanel[] PlaceEditPanels()
        {
            // Also the source of SearchDomicile's field numbers, so reordering this array changes
            // which postal code each place is written beside.
            return new TVEditPanel[] { AnsWohnort1VEditPanel, AnsWohnort2VEditPanel, KWohnortVEditPanel, FWohnortVEditPanel, WohnortEzVEditPanel, WohnortBvVEditPanel };
        }

        /// <summary>Looks a postal code or place up and writes both into the field pair 1 to 6.</summary>
        internal void TakePostalCode(PForms.TVPostalCodeSearchForm form, bool showDialog, string code, string place, int field)
        {
            // A field number outside 1 to 6 skips the search entirely, so no dialog appears. A
            // search that finds nothing leaves both fields unchanged.
            PersonnelGlobalWrapper.PostalCode found = field < 1 || field > 6 ? null : form.Search(showDialog, code, place);
            if (found == null)
            {
                return;
            }
            // Both the postal code and the town are overwritten from the result, so a place typed
            // in a different spelling is replaced by the found town.
            PostalCodeEdits()[field - 1].Text = found.GetPostalCode();
            PlaceEditPanels()[field - 1].Text = found.GetTown();
        }

        /// <summary>Looks an occupation up and writes its text into the occupation field 1 to 4.</summary>
        internal void TakeOccupation(PForms.TVOccupationLongSearchForm form, bool showDialog, string key, string text, int field)
        {
            // Field 1 to 4 selects a panel by position. For example, field 3 writes into
            // TaetigkeitauslandVVEditPanel, the DXAV foreign occupation that RetrieveDataDxav
            // reads.
            TVEditPanel[] panels = { TaetigkeitauslandVEditPanel, TaetigkeitinlandVEditPanel, TaetigkeitauslandVVEditPanel, TaetigkeitdeutschVEditPanel };
            PersonnelWrapper.Occupation found = field < 1 || field > 4 ? null : form.Search(showDialog, key, text);
            if (found != null)
            {
                // Only the occupation's name is written, not its key.
                panels[field - 1].Text = found.Name;
            }
        }

        /// <summary>Looks a country up and writes its key into the panel.</summary>
        internal void TakeState(PForms.TVStateSearchForm form, bool showDialog, TVEditPanel panel)
        {
            // The typed text is the search key; on success the country tag replaces whatever was
            // typed.
            PersonnelGlobalWrapper.State found = form.Search(showDialog, panel.Text, "");
            if (found != null)
            {
                panel.Text = found.GetStateTag();
            }
        }

        /// <summary>Takes the replaced person (Ablösung) from the employee with the reference personnel number.</summary>
        internal void TakeReferencePerson(PForms.TVEmployeeSearchForm form, bool showDialog, CompanyShort company)
        {
            // Any result other than OK, such as a cancelled dialog, leaves every replaced-person
            // field unchanged.
            if (form.Search(showDialog, company, ReferencePnoVEditPanel.Text.Trim(), "") != DialogResult.OK)
            {
                return;
            }
            // The personnel number is written back, so a partial or empty entry becomes the
            // selected employee's number.
            PersonnelBosEEWrapper.EmployeeShort ee = form.GetSelected().GetRoot();
            ReferencePnoVEditPanel.Text = ee.GetPersonnelNumber().ToString();
            AbPGeschlechtVComboBox.ItemIndex = GetSexIndexMuss(ee.Sex);
            AbPVornameVEdit.Text = ee.GetFirstname();
            AbPNameVEdit.Text = ee.GetSurname();
            // Name prefix, suffix and title are emptied, so no values from an earlier person
            // remain beside the new name.
            AbPVorsatzVEdit.Text = "";
            AbPNamenszusatzVEdit.Text = "";
            AbPTitelVEdit.Text = "";
            GeburtsdatumVDateField.SetDate(ee.DateOfBirth);
        }

        #endregion

        /// <summary>
        /// Copies the controls into the DXAV part of the advice, the counterpart of FillDataDxav.
        /// Optional blocks are dropped when their key field is empty; counts follow the rows kept.
        /// </summary>
        private AEinsAdvice RetrieveDataDxav(AEinsAdvice advice)
        {
            AEinsDxav dxv = advice.GetAEinsDxav();
            // The applicant and the applicant's person are built from the advice's current
            // objects, filled from the controls, and then set back in inner-to-outer order.
            AEinsAn an = new AEinsAn(dxv.GetAEinsAn());
            Person person = new Person(an.GetPerson());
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
            // The person must be set into the applicant before the applicant is stored on the
            // advice, or the stored applicant would not hold the new name fields.
            an.SetPerson(person);
            dxv.SetAEinsAn(an);

            // The entered count is stored as typed, while the list below holds one address, or two
            // when the count is above 1.
            dxv.SetAnzahlanschrift(AnzahlanschriftVNumberField.GetInt());
            List<AEinsAnschrift> anschriften = new List<AEinsAnschrift>();
            anschriften.Add(MakeAnschrift(Anschriftsart1VComboBox, AnsStrasse1VEdit, AnsHausnummer1VEdit, AnsPostleitzahl1VEdit, AnsWohnort1VEditPanel, AnsZusatz1VEdit, AnsState1VEditPanel));
            if (AnzahlanschriftVNumberField.GetInt() > 1)
            {
                anschriften.Add(MakeAnschrift(Anschriftsart2VComboBox, AnsStrasse2VEdit, AnsHausnummer2VEdit, AnsPostleitzahl2VEdit, AnsWohnort2VEditPanel, AnsZusatz2VEdit, AnsState2VEditPanel));
            }
            dxv.SetAnschriften(anschriften);

            // The contact block is removed when the box is unticked or no surname is given. A
            // ticked box with only a first name therefore sends no contact.
            if (!KontaktanschriftVCheckBox.Checked || KFamiliennameVEdit.Text.Length == 0)
            {
                dxv.ClearKontakt();
            }
            else
            {
                AEinsKontakt kontakt = new AEinsKontakt();
                kontakt.SetGeschlecht(GetSexCode(KGeschlechtVComboBox.Text));
                kontakt.SetVorname(KVornameVEdit.Text);
                kontakt.SetFamilienname(KFamiliennameVEdit.Text);
                kontakt.SetAdresse(MakeAdresse(KStrasseVEdit, KHausnummerVEdit, KPostleitzahlVEdit, KWohnortVEditPanel, KZusatzVEdit, KStateVEditPanel));
                dxv.SetKontakt(kontakt);
            }

            // The fields from here to the authorised office's address are always written, without
            // an emptiness check.
            dxv.SetNametraeger(NametraegerVVEdit.Text);
            Kurzadresse traeger = new Kurzadresse();
            traeger.SetStrasse(StrasseEzVEdit.Text);
            traeger.SetHausnummer(HausnummerEzVEdit.Text);
            traeger.SetPostleitzahl(PostleitzahlEzVEdit.Text);
            traeger.SetWohnort(WohnortEzVEditPanel.Text);
            dxv.SetKurzadressetraeger(traeger);
            dxv.SetAntragspflicht(AntragspflichtVComboBox.Text);
            // The change-of-address choice is stored as its list position, not its text.
            dxv.SetAnschriftwechsel(AnschriftwechselVComboBox.ItemIndex);
            dxv.SetBevollmaechtigtest(BevollmaechtigtestVEdit.Text);
            Adresse bevollmaechtigt = new Adresse();
            bevollmaechtigt.SetZusatz(ZusatzBvVEdit.Text);
            bevollmaechtigt.SetStrasse(StrasseBvVEdit.Text);
            bevollmaechtigt.SetHausnummer(HausnummerBvVEdit.Text);
            bevollmaechtigt.SetPostleitzahl(PlzBvVEdit.Text);
            bevollmaechtigt.SetWohnort(WohnortBvVEditPanel.Text);
            dxv.SetAdresse(bevollmaechtigt);

            // The authorised office's contact person is sent only when ticked and a surname is
            // present; otherwise the block is cleared from the advice.
            if (!ApVCheckBox.Checked || NameVEdit.Text.Length == 0)
            {
                dxv.ClearAnsprechpartner();
            }
            else
            {
                AEinsAp ap = new AEinsAp();
                Person apPerson = new Person();
                apPerson.SetName(NameVEdit.Text);
                apPerson.SetVorname(VornameVEdit.Text);
                apPerson.SetVorsatz(VorsatzVEdit.Text);
                apPerson.SetNamenszusatz(NamenszusatzVEdit.Text);
                apPerson.SetTitel(TitelVEdit.Text);
                apPerson.SetGeschlecht(GetSexCode(GeschlechtVComboBox.Text));
                Kommunikation kommunikation = new Kommunikation();
                kommunikation.SetTelefonnummer(TelefonnummerVEdit.Text);
                kommunikation.SetFaxnummer(FaxnummerVEdit.Text);
                kommunikation.SetEmail(EmailVEdit.Text);
                ap.SetPerson(apPerson);
                ap.SetKommunikation(kommunikation);
                ap.SetAktenzeichen(AktenzeichenVEdit.Text);
                dxv.SetAnsprechpartner(ap);
            }

            dxv.SetVorhermitgliedland(VorhermitgliedlandVComboBox.Text);
            dxv.SetBeginnantrag(BeginnantragVDateField.GetVDate());
            dxv.SetEndeantrag(EndeantragVDateField.GetVDate());
            dxv.SetGesamtdauer(GesamtdauerVComboBox.Text);
            dxv.SetBeschverbunden(BeschverbundenVComboBox.Text);
            dxv.SetBegruendung(BegruendungVMemo.Text);
            dxv.SetTaetigkeitausland(TaetigkeitauslandVVEditPanel.Text);

            List<AEinsStelle> stellen = new List<AEinsStelle>();
            // The entered count only limits which rows are looked at. AddStelle also skips a
            // counted row with no name, so the stored count can be lower than the entered one.
            int anzahlStellen = AnzeinsatzorteVNumberField.GetInt();
            AddStelle(stellen, anzahlStellen > 0, StName1VEdit, StStrasse1VEdit, StHausnummer1VEdit, StPostleitzahl1VEdit, StWohnort1VEdit, StZusatz1VEdit, St1StateVEditPanel);
            AddStelle(stellen, anzahlStellen > 1, StName2VEdit, StStrasse2VEdit, StHausnummer2VEdit, StPostleitzahl2VEdit, StWohnort2VEdit, StZusatz2VEdit, St2StateVEditPanel);
            AddStelle(stellen, anzahlStellen > 2, StName3VEdit, StStrasse3VEdit, StHausnummer3VEdit, StPostleitzahl3VEdit, StWohnort3VEdit, StZusatz3VEdit, St3StateVEditPanel);
            dxv.SetStellen(stellen);
            // The count is taken from the kept rows. For example, with a count of 3 where row 2
            // has no name, rows 1 and 3 are kept and 2 is stored.
            dxv.SetAnzeinsatzorte(stellen.Count);

            List<AEinsAuslandseinsatz> einsaetze = new List<AEinsAuslandseinsatz>();
            // Foreign employments are kept by end date: a counted row with an empty end date is
            // dropped, even if it has a begin date and a name.
            int anzahlEinsaetze = AnzauslandbeschVNumberField.GetInt();
            AddEinsatz(einsaetze, anzahlEinsaetze > 0, Beginn1VDateField, Ende1VDateField, Namestelle1VEdit, Landstelle1VEditPanel, Ortstelle1VEdit);
            AddEinsatz(einsaetze, anzahlEinsaetze > 1, Beginn2VDateField, Ende2VDateField, Namestelle2VEdit, Landstelle2VEditPanel, Ortstelle2VEdit);
            AddEinsatz(einsaetze, anzahlEinsaetze > 2, Beginn3VDateField, Ende3VDateField, Namestelle3VEdit, Landstelle3VEditPanel, Ortstelle3VEdit);
            AddEinsatz(einsaetze, anzahlEinsaetze > 3, Beginn4VDateField, Ende4VDateField, Namestelle4VEdit, Landstelle4VEditPanel, Ortstelle4VEdit);
            dxv.SetAuslandseinsaetze(einsaetze);
            // As with the places of work, the stored count follows the kept rows, not the entered
            // number.
            dxv.SetAnzauslandbesch(einsaetze.Count);

            dxv.SetBeginnbesch(BeginnbeschVVDateField.GetVDate());
            dxv.SetEndebesch(EndebeschVDateField.GetVDate());
            dxv.SetTaetigkeitdeutsch(TaetigkeitdeutschVEditPanel.Text);
            dxv.SetRechtsvorschrift(RechtsvorschriftVComboBox.Text);
            dxv.SetBerichtspflichten(BerichtspflichtenVComboBox.Text);
            dxv.SetFortfuehrungbav(FortfuehrungbavVComboBox.Text);
            dxv.SetEinsatzgleichbesch(EinsatzgleichbeschVComboBox.Text);
            // Index 0 or no selection gives "". Any other position is stored as its number in
            // text, for example index 2 gives "2".
            dxv.SetAussagearbvertrag(AussagearbvertragVComboBox.ItemIndex <= 0 ? "" : AussagearbvertragVComboBox.ItemIndex.ToString());

            // The company is filled into the advice's existing company object and communication
            // object rather than new ones, so any of their values not set here are kept.
            AEinsFirma firma = dxv.GetAEinsFirma();
            firma.SetName(FNameVEdit.Text);
            firma.SetAdresse(MakeAdresse(FStrasseVEdit, FHausnummerVEdit, FPostleitzahlVEdit, FWohnortVEditPanel, FZusatzVEdit, FStateVEditPanel));
            Kommunikation firmaKommunikation = firma.GetKommunikation();
            firmaKommunikation.SetTelefonnummer(FTelefonnummerVEdit.Text);
            firmaKommunikation.SetFaxnummer(FFaxnummerVEdit.Text);
            firmaKommunikation.SetEmail(FEmailVEdit.Text);
            firma.SetKommunikation(firmaKommunikation);
            // The legal form is stored as its list position.
            firma.SetRechtsform(FRechtsformVComboBox.ItemIndex);
            firma.SetBetriebsnummervu(FBetriebsnummervuVEdit.Text);
            dxv.SetAEinsFirma(firma);

            // Each tick box is stored as "J" when ticked and "N" otherwise, never as an empty
            // value.
            dxv.SetNennenswerttaetig(NennenswerttaetigVCheckBox.Checked ? "J" : "N");
            dxv.SetWeiterespersonal(WeiterespersonalVCheckBox.Checked ? "J" : "N");
            // The shown sector text is turned into the stored value by whichever state is set,
            // checking the creating state first, as elsewhere in the frame.
            if (mState != null)
                dxv.SetWirtschaftssektor(mState.GetWirtschaftssektor(WirtschaftssektorVComboBox.Text));
            else
                dxv.SetWirtschaftssektor(mState2.GetWirtschaftssektor(WirtschaftssektorVComboBox.Text));
            dxv.SetTatsacheverhaltnis(TatsacheverhaltnisVCheckBox.Checked ? "J" : "N");
            dxv.SetErfuellungmeldepfl(InfoPflicht1VCheckBox.Checked ? "J" : "N");
            dxv.SetMitteilungaenderg(InfoPflicht2VCheckBox.Checked ? "J" : "N");
            dxv.SetMitteilungweiter(InfoPflicht3VCheckBox.Checked ? "J" : "N");
            dxv.SetErklaerungan(InfoPflicht4VCheckBox.Checked ? "J" : "N");
            // The filled DXAV part is set back on the advice, and the same advice object is
            // returned.
            advice.SetAEinsDxav(dxv);
            return advice;
        }

        /// <summary>
        /// Builds a full address from six controls' texts, without any checks. The country key
        /// comes from the state control's text, as written there by TakeState.
        /// </summary>
        private static Adresse MakeAdresse(Control strasse, Control hausnummer, Control postleitzahl, Control wohnort, Control zusatz, Control state)
        {
            Adresse adresse = new Adresse();
            adresse.SetStrasse(strasse.Text);
            adresse.SetHausnummer(hausnummer.Text);
            adresse.SetPostleitzahl(postleitzahl.Text);
            adresse.SetWohnort(wohnort.Text);
            adresse.SetZusatz(zusatz.Text);
            adresse.SetLaenderschluessel(state.Text);
            return adresse;
        }

        private static AEinsAnschrift MakeAnschrift(TVComboBox art, Control strasse, Control hausnummer, Control postleitzahl, Control wohnort, Control zusatz, Control state)
        {
            AEinsAnschrift anschrift = new AEinsAnschrift();
            // The address kind is stored as the combo box position.
            anschrift.SetAnschriftsart(art.ItemIndex);
            anschrift.SetAdresse(MakeAdresse(strasse, hausnummer, postleitzahl, wohnort, zusatz, state));
            return anschrift;
        }

        private static void AddStelle(List<AEinsStelle> stellen, bool counted, Control name, Control strasse, Control hausnummer, Control postleitzahl, Control wohnort, Control zusatz, Control state)
        {
            // A row outside the entered count, or one with an empty name, adds nothing.
            if (!counted || name.Text.Length == 0)
            {
                return;
            }
            AEinsStelle stelle = new AEinsStelle();
            stelle.SetName(name.Text);
            stelle.SetAdresse(MakeAdresse(strasse, hausnummer, postleitzahl, wohnort, zusatz, state));
            stellen.Add(stelle);
        }

        private static void AddEinsatz(List<AEinsAuslandseinsatz> einsaetze, bool counted, TVDateField beginn, TVDateField ende, Control name, Control land, Control ort)
        {
            // The row's key is its end date text: without one, the row adds nothing. The begin
            // date is read through GetVDate without any check.
            if (!counted || ende.Text.Length == 0)
            {
                return;
            }
            AEinsAuslandseinsatz einsatz = new AEinsAuslandseinsatz();
            einsatz.SetBeginneinsatz(beginn.GetVDate());
            einsatz.SetEndeeinsatz(ende.GetVDate());
            einsatz.SetNamestelle(name.Text);
            einsatz.SetLandstelle(land.Text);
            einsatz.SetOrtstelle(ort.Text);
            einsaetze.Add(einsatz);
        }

        /// <summary>Lets go of the states when the frame is disposed.</summary>
        private void ReleaseStates()
        {
            // With both states gone, CurrentState returns null, so late change events after
            // disposal do nothing, and the lookup forwarders do nothing too.
            mState = null;
            mState2 = null;
        }
    }
}
