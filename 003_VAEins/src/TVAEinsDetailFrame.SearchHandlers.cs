/*
 * Event handlers for a detail form that start lookups when the user leaves or clicks an edit
 * field, and check one pair of date fields. Postal-code, occupation and reference-number fields
 * each pass their own fixed integer to a search method on one of two state objects, mState or
 * mState2. The occupation and reference-number handlers pick the object at run time: mState
 * whenever it is non-null, otherwise mState2. The postal-code handlers come as two separate
 * methods, each tied to one state object. A further handler clears the reference-person fields
 * when the company selection changes, another rejects a Beginn date later than its Ende date, and
 * Dispose calls ReleaseStates before the base cleanup.
 */
using System;
using System.Windows.Forms;
using VarCom10;

namespace VAEins
{
    using System;
    using System.Windows.Forms;
    using VarCom10;

    public partial class TVAEinsDetailFrame : UserControl
    {
        /// <summary>
        /// Shared Exit handler for six postal-code edits, working against mState. Each sender has
        /// its own block: empty text clears the paired Wohnort panel, and changed text of at least
        /// two trimmed characters calls SearchPostalCode(false, text, "", n), with n running 1 to 6
        /// in field order. Shorter input shows the two-character message and puts focus back. The
        /// first four fields act only when their state panel is "000" or blank; the Ez and Bv
        /// fields skip that check. With mState null, fields are still cleared but no search runs.
        /// </summary>
        private void PostalCodeVEditExit1(object sender, System.EventArgs e)
        {
            // These are separate if blocks rather than an else chain, so each block is tested
            // against the sender in turn.
            if (sender.Equals(AnsPostleitzahl1VEdit))
            {
                // The state panel is trimmed before the test. " 000 " and "   " both let the
                // lookup go ahead, while a value such as "040" skips the whole block, so the
                // Wohnort panel is neither cleared nor searched.
                if (AnsState1VEditPanel.Text.Trim() == "000" || String.IsNullOrEmpty(AnsState1VEditPanel.Text.Trim()))
                {
                    // Length is tested untrimmed, so text of only spaces is not cleared here. It
                    // falls to the next branch, where a changed field with a trimmed length of 0
                    // gets the two-character message.
                    if (AnsPostleitzahl1VEdit.Text.Length == 0)
                    {
                        AnsWohnort1VEditPanel.Text = "";
                    }
                    else if (mState != null &&
                        AnsPostleitzahl1VEdit.Text.Length > 0 &&
                        AnsPostleitzahl1VEdit.IsChanged())
                    {
                        // The trim matters: " 1 " has Length 3 but trims to one character, so it
                        // is rejected. "12" or " 12" passes and goes to the search.
                        if (AnsPostleitzahl1VEdit.Text.Trim().Length < 2)
                        {
                            TVMessageDialog.ShowMessage("Bitte mindestens 2 Zeichen eingeben!");
                            // Returning focus keeps the user in the short field instead of letting
                            // them move on with it.
                            AnsPostleitzahl1VEdit.Focus();
                        }
                        else
                        {
                            // The untrimmed text goes in the second argument, with "" in the
                            // third. The trailing 1 is this field's own number and differs for
                            // each of the six fields.
                            mState.SearchPostalCode(false, AnsPostleitzahl1VEdit.Text, "", 1);
                        }
                    }
                }
            }

            // Same pattern for the second address block, guarded by AnsState2VEditPanel and
            // searched with number 2.
            if (sender.Equals(AnsPostleitzahl2VEdit))
            {
                if (AnsState2VEditPanel.Text.Trim() == "000" || String.IsNullOrEmpty(AnsState2VEditPanel.Text.Trim()))
                {
                    if (AnsPostleitzahl2VEdit.Text.Length == 0)
                    {
                        AnsWohnort2VEditPanel.Text = "";
                    }
                    else if (mState != null &&
                        AnsPostleitzahl2VEdit.Text.Length > 0 &&
                        AnsPostleitzahl2VEdit.IsChanged())
                    {
                        if (AnsPostleitzahl2VEdit.Text.Trim().Length < 2)
                        {
                            TVMessageDialog.ShowMessage("Bitte mindestens 2 Zeichen eingeben!");
                            AnsPostleitzahl2VEdit.Focus();
                        }
                        else
                        {
                            mState.SearchPostalCode(false, AnsPostleitzahl2VEdit.Text, "", 2);
                        }
                    }
                }
            }

            // Same pattern for the K fields, guarded by KStateVEditPanel and searched with number
            // 3.
            if (sender.Equals(KPostleitzahlVEdit))
            {
                if (KStateVEditPanel.Text.Trim() == "000" || String.IsNullOrEmpty(KStateVEditPanel.Text.Trim()))
                {
                    if (KPostleitzahlVEdit.Text.Length == 0)
                    {
                        KWohnortVEditPanel.Text = "";
                    }
                    else if (mState != null &&
                        KPostleitzahlVEdit.Text.Length > 0 &&
                        KPostleitzahlVEdit.IsChanged())
                    {
                        if (KPostleitzahlVEdit.Text.Trim().Length < 2)
                        {
                            TVMessageDialog.ShowMessage("Bitte mindestens 2 Zeichen eingeben!");
                            KPostleitzahlVEdit.Focus();
                        }
                        else
                        {
                            mState.SearchPostalCode(false, KPostleitzahlVEdit.Text, "", 3);
                        }
                    }
                }
            }

            // Same pattern for the F fields, guarded by FStateVEditPanel and searched with number
            // 4.
            if (sender.Equals(FPostleitzahlVEdit))
            {
                if (FStateVEditPanel.Text.Trim() == "000" || String.IsNullOrEmpty(FStateVEditPanel.Text.Trim()))
                {
                    if (FPostleitzahlVEdit.Text.Length == 0)
                    {
                        FWohnortVEditPanel.Text = "";
                    }
                    else if (mState != null &&
                        FPostleitzahlVEdit.Text.Length > 0 &&
                        FPostleitzahlVEdit.IsChanged())
                    {
                        if (FPostleitzahlVEdit.Text.Trim().Length < 2)
                        {
                            TVMessageDialog.ShowMessage("Bitte mindestens 2 Zeichen eingeben!");
                            FPostleitzahlVEdit.Focus();
                        }
                        else
                        {
                            mState.SearchPostalCode(false, FPostleitzahlVEdit.Text, "", 4);
                        }
                    }
                }
            }

            // No state-panel guard here, so this field is cleared or searched whatever any state
            // panel holds. It uses number 5.
            if (sender.Equals(PostleitzahlEzVEdit))
            {
                if (PostleitzahlEzVEdit.Text.Length == 0)
                {
                    WohnortEzVEditPanel.Text = "";
                }
                else if (mState != null &&
                    PostleitzahlEzVEdit.Text.Length > 0 &&
                    PostleitzahlEzVEdit.IsChanged())
                {
                    if (PostleitzahlEzVEdit.Text.Trim().Length < 2)
                    {
                        TVMessageDialog.ShowMessage("Bitte mindestens 2 Zeichen eingeben!");
                        PostleitzahlEzVEdit.Focus();
                    }
                    else
                    {
                        mState.SearchPostalCode(false, PostleitzahlEzVEdit.Text, "", 5);
                    }
                }
            }

            // Like the Ez field, this has no state-panel guard. It uses number 6.
            if (sender.Equals(PlzBvVEdit))
            {
                if (PlzBvVEdit.Text.Length == 0)
                {
                    WohnortBvVEditPanel.Text = "";
                }
                else if (mState != null &&
                    PlzBvVEdit.Text.Length > 0 &&
                    PlzBvVEdit.IsChanged())
                {
                    if (PlzBvVEdit.Text.Trim().Length < 2)
                    {
                        TVMessageDialog.ShowMessage("Bitte mindestens 2 Zeichen eingeben!");
                        PlzBvVEdit.Focus();
                    }
                    else
                    {
                        mState.SearchPostalCode(false, PlzBvVEdit.Text, "", 6);
                    }
                }
            }
        }

        /// <summary>
        /// Copy of PostalCodeVEditExit1 that calls mState2 instead of mState. It uses the same
        /// per-field numbers 1 to 6, the same "000"/blank guards and the same two-character
        /// minimum. When mState2 is null, empty fields are still cleared but nothing is searched.
        /// </summary>
        private void PostalCodeVEditExit2(object sender, System.EventArgs e)
        {
            if (sender.Equals(AnsPostleitzahl1VEdit))
            {
                if (AnsState1VEditPanel.Text.Trim() == "000" || String.IsNullOrEmpty(AnsState1VEditPanel.Text.Trim()))
                {
                    if (AnsPostleitzahl1VEdit.Text.Length == 0)
                    {
                        AnsWohnort1VEditPanel.Text = "";
                    }
                    else if (mState2 != null &&
                        AnsPostleitzahl1VEdit.Text.Length > 0 &&
                        AnsPostleitzahl1VEdit.IsChanged())
                    {
                        if (AnsPostleitzahl1VEdit.Text.Trim().Length < 2)
                        {
                            TVMessageDialog.ShowMessage("Bitte mindestens 2 Zeichen eingeben!");
                            AnsPostleitzahl1VEdit.Focus();
                        }
                        else
                        {
                            mState2.SearchPostalCode(false, AnsPostleitzahl1VEdit.Text, "", 1);
                        }
                    }
                }
            }

            if (sender.Equals(AnsPostleitzahl2VEdit))
            {
                if (AnsState2VEditPanel.Text.Trim() == "000" || String.IsNullOrEmpty(AnsState2VEditPanel.Text.Trim()))
                {
                    if (AnsPostleitzahl2VEdit.Text.Length == 0)
                    {
                        AnsWohnort2VEditPanel.Text = "";
                    }
                    else if (mState2 != null &&
                        AnsPostleitzahl2VEdit.Text.Length > 0 &&
                        AnsPostleitzahl2VEdit.IsChanged())
                    {
                        if (AnsPostleitzahl2VEdit.Text.Trim().Length < 2)
                        {
                            TVMessageDialog.ShowMessage("Bitte mindestens 2 Zeichen eingeben!");
                            AnsPostleitzahl2VEdit.Focus();
                        }
                        else
                        {
                            mState2.SearchPostalCode(false, AnsPostleitzahl2VEdit.Text, "", 2);
                        }
                    }
                }
            }

            if (sender.Equals(KPostleitzahlVEdit))
            {
                if (KStateVEditPanel.Text.Trim() == "000" || String.IsNullOrEmpty(KStateVEditPanel.Text.Trim()))
                {
                    if (KPostleitzahlVEdit.Text.Length == 0)
                    {
                        KWohnortVEditPanel.Text = "";
                    }
                    else if (mState2 != null &&
                        KPostleitzahlVEdit.Text.Length > 0 &&
                        KPostleitzahlVEdit.IsChanged())
                    {
                        if (KPostleitzahlVEdit.Text.Trim().Length < 2)
                        {
                            TVMessageDialog.ShowMessage("Bitte mindestens 2 Zeichen eingeben!");
                            KPostleitzahlVEdit.Focus();
                        }
                        else
                        {
                            mState2.SearchPostalCode(false, KPostleitzahlVEdit.Text, "", 3);
                        }
                    }
                }
            }

            if (sender.Equals(FPostleitzahlVEdit))
            {
                if (FStateVEditPanel.Text.Trim() == "000" || String.IsNullOrEmpty(FStateVEditPanel.Text.Trim()))
                {
                    if (FPostleitzahlVEdit.Text.Length == 0)
                    {
                        FWohnortVEditPanel.Text = "";
                    }
                    else if (mState2 != null &&
                        FPostleitzahlVEdit.Text.Length > 0 &&
                        FPostleitzahlVEdit.IsChanged())
                    {
                        if (FPostleitzahlVEdit.Text.Trim().Length < 2)
                        {
                            TVMessageDialog.ShowMessage("Bitte mindestens 2 Zeichen eingeben!");
                            FPostleitzahlVEdit.Focus();
                        }
                        else
                        {
                            mState2.SearchPostalCode(false, FPostleitzahlVEdit.Text, "", 4);
                        }
                    }
                }
            }

            if (sender.Equals(PostleitzahlEzVEdit))
            {
                if (PostleitzahlEzVEdit.Text.Length == 0)
                {
                    WohnortEzVEditPanel.Text = "";
                }
                else if (mState2 != null &&
                    PostleitzahlEzVEdit.Text.Length > 0 &&
                    PostleitzahlEzVEdit.IsChanged())
                {
                    if (PostleitzahlEzVEdit.Text.Trim().Length < 2)
                    {
                        TVMessageDialog.ShowMessage("Bitte mindestens 2 Zeichen eingeben!");
                        PostleitzahlEzVEdit.Focus();
                    }
                    else
                    {
                        mState2.SearchPostalCode(false, PostleitzahlEzVEdit.Text, "", 5);
                    }
                }
            }

            if (sender.Equals(PlzBvVEdit))
            {
                if (PlzBvVEdit.Text.Length == 0)
                {
                    WohnortBvVEditPanel.Text = "";
                }
                else if (mState2 != null &&
                    PlzBvVEdit.Text.Length > 0 &&
                    PlzBvVEdit.IsChanged())
                {
                    if (PlzBvVEdit.Text.Trim().Length < 2)
                    {
                        TVMessageDialog.ShowMessage("Bitte mindestens 2 Zeichen eingeben!");
                        PlzBvVEdit.Focus();
                    }
                    else
                    {
                        mState2.SearchPostalCode(false, PlzBvVEdit.Text, "", 6);
                    }
                }
            }
        }

        /// <summary>
        /// Button-click dispatcher for the four occupation panels. When both state objects are set,
        /// mState takes priority.
        /// </summary>
        private void OidOccupationLongVEditPanelButtonClick(object sender)
        {
            if (mState != null)
            {
                OidOccupationLongVEditPanelButtonClick1(sender);
            }
            else
            {
                OidOccupationLongVEditPanelButtonClick2(sender);
            }
        }

        /// <summary>
        /// Button-path occupation search. It passes true as the first argument, "" as the second
        /// and the panel text as the third, the reverse of the postal search, which puts its text
        /// second. The four panels map to numbers 1 to 4, and each branch returns after its match.
        /// </summary>
        private void OidOccupationLongVEditPanelButtonClick1(object sender)
        {
            if (sender.Equals(TaetigkeitauslandVEditPanel))
            {
                mState.SearchOccupation(true, "", TaetigkeitauslandVEditPanel.Text, 1);
                return;
            }
            if (sender.Equals(TaetigkeitinlandVEditPanel))
            {
                mState.SearchOccupation(true, "", TaetigkeitinlandVEditPanel.Text, 2);
                return;
            }
            if (sender.Equals(TaetigkeitauslandVVEditPanel))
            {
                mState.SearchOccupation(true, "", TaetigkeitauslandVVEditPanel.Text, 3);
                return;
            }
            if (sender.Equals(TaetigkeitdeutschVEditPanel))
            {
                mState.SearchOccupation(true, "", TaetigkeitdeutschVEditPanel.Text, 4);
            }
        }

        /// <summary>
        /// mState2 counterpart of the button handler, with the same argument layout and the same
        /// numbers 1 to 4 per panel.
        /// </summary>
        private void OidOccupationLongVEditPanelButtonClick2(object sender)
        {
            if (sender.Equals(TaetigkeitauslandVEditPanel))
            {
                mState2.SearchOccupation(true, "", TaetigkeitauslandVEditPanel.Text, 1);
                return;
            }
            if (sender.Equals(TaetigkeitinlandVEditPanel))
            {
                mState2.SearchOccupation(true, "", TaetigkeitinlandVEditPanel.Text, 2);
                return;
            }
            if (sender.Equals(TaetigkeitauslandVVEditPanel))
            {
                mState2.SearchOccupation(true, "", TaetigkeitauslandVVEditPanel.Text, 3);
                return;
            }
            if (sender.Equals(TaetigkeitdeutschVEditPanel))
            {
                mState2.SearchOccupation(true, "", TaetigkeitdeutschVEditPanel.Text, 4);
            }
        }

        /// <summary>
        /// Exit dispatcher for the occupation panels, using the same mState-first rule as the
        /// button dispatcher.
        /// </summary>
        private void OidOccupationLongVEditPanelPanelExit(object sender)
        {
            if (mState != null)
            {
                OidOccupationLongVEditPanelPanelExit1(sender);
            }
            else
            {
                OidOccupationLongVEditPanelPanelExit2(sender);
            }
        }

        /// <summary>
        /// Exit-path occupation search through mState. The nested else chain means only the first
        /// panel matching the sender is handled. An empty panel returns before any search.
        /// Otherwise the search runs with false as its first argument and only when IsChanged
        /// reports an edit, so tabbing through an untouched panel does not search again.
        /// </summary>
        private void OidOccupationLongVEditPanelPanelExit1(object sender)
        {
            if (sender.Equals(TaetigkeitauslandVEditPanel))
            {
                if (TaetigkeitauslandVEditPanel.Text.Length == 0)
                {
                    TaetigkeitauslandVEditPanel.Text = "";
                    return;
                }
                // Both conditions must hold. A panel that still holds its loaded text is left
                // alone even though it is non-empty.
                if (mState != null &&
                    TaetigkeitauslandVEditPanel.IsChanged())
                {
                    mState.SearchOccupation(false, "", TaetigkeitauslandVEditPanel.Text, 1);
                    return;
                }
            }
            else
            {
                if (sender.Equals(TaetigkeitinlandVEditPanel))
                {
                    if (TaetigkeitinlandVEditPanel.Text.Length == 0)
                    {
                        TaetigkeitinlandVEditPanel.Text = "";
                        return;
                    }
                    if (mState != null &&
                        TaetigkeitinlandVEditPanel.IsChanged())
                    {
                        mState.SearchOccupation(false, "", TaetigkeitinlandVEditPanel.Text, 2);
                        return;
                    }
                }
                else
                {
                    if (sender.Equals(TaetigkeitauslandVVEditPanel))
                    {
                        if (TaetigkeitauslandVVEditPanel.Text.Length == 0)
                        {
                            TaetigkeitauslandVVEditPanel.Text = "";
                            return;
                        }
                        if (mState != null &&
                            TaetigkeitauslandVVEditPanel.IsChanged())
                        {
                            mState.SearchOccupation(false, "", TaetigkeitauslandVVEditPanel.Text, 3);
                            return;
                        }
                    }
                    else
                    {
                        if (sender.Equals(TaetigkeitdeutschVEditPanel))
                        {
                            if (TaetigkeitdeutschVEditPanel.Text.Length == 0)
                            {
                                TaetigkeitdeutschVEditPanel.Text = "";
                                return;
                            }
                            if (mState != null &&
                                TaetigkeitdeutschVEditPanel.IsChanged())
                            {
                                mState.SearchOccupation(false, "", TaetigkeitdeutschVEditPanel.Text, 4);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// mState2 counterpart of the exit handler. The last branch uses if/else instead of an
        /// early return, with the same result: an empty panel is not searched.
        /// </summary>
        private void OidOccupationLongVEditPanelPanelExit2(object sender)
        {
            if (sender.Equals(TaetigkeitauslandVEditPanel))
            {
                if (TaetigkeitauslandVEditPanel.Text.Length == 0)
                {
                    TaetigkeitauslandVEditPanel.Text = "";
                    return;
                }
                if (mState2 != null &&
                    TaetigkeitauslandVEditPanel.IsChanged())
                {
                    mState2.SearchOccupation(false, "", TaetigkeitauslandVEditPanel.Text, 1);
                    return;
                }
            }
            else
            {
                if (sender.Equals(TaetigkeitinlandVEditPanel))
                {
                    if (TaetigkeitinlandVEditPanel.Text.Length == 0)
                    {
                        TaetigkeitinlandVEditPanel.Text = "";
                        return;
                    }
                    if (mState2 != null &&
                        TaetigkeitinlandVEditPanel.IsChanged())
                    {
                        mState2.SearchOccupation(false, "", TaetigkeitinlandVEditPanel.Text, 2);
                        return;
                    }
                }
                else
                {
                    if (sender.Equals(TaetigkeitauslandVVEditPanel))
                    {
                        if (TaetigkeitauslandVVEditPanel.Text.Length == 0)
                        {
                            TaetigkeitauslandVVEditPanel.Text = "";
                            return;
                        }
                        if (mState2 != null &&
                            TaetigkeitauslandVVEditPanel.IsChanged())
                        {
                            mState2.SearchOccupation(false, "", TaetigkeitauslandVVEditPanel.Text, 3);
                            return;
                        }
                    }
                    else
                    {
                        if (sender.Equals(TaetigkeitdeutschVEditPanel))
                        {
                            if (TaetigkeitdeutschVEditPanel.Text.Length == 0)
                            {
                                TaetigkeitdeutschVEditPanel.Text = "";
                            }
                            else
                            {
                                if (mState2 != null &&
                                    TaetigkeitdeutschVEditPanel.IsChanged())
                                {
                                    mState2.SearchOccupation(false, "", TaetigkeitdeutschVEditPanel.Text, 4);
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// When the company selection is committed, the reference-person entry is reset. The gender
        /// combo goes to item index 2, and the first name, name, prefix, name suffix, title and
        /// birth date fields are emptied. Stale person data therefore does not stay next to a newly
        /// chosen company.
        /// </summary>
        private void ReferenceCompanyVComboBox_SelectionChangeCommitted(object sender, System.EventArgs e)
        {
            // The combo is set to a fixed item position rather than cleared.
            AbPGeschlechtVComboBox.ItemIndex = 2;
            AbPVornameVEdit.Text = "";
            AbPNameVEdit.Text = "";
            AbPVorsatzVEdit.Text = "";
            AbPNamenszusatzVEdit.Text = "";
            AbPTitelVEdit.Text = "";
            GeburtsdatumVDateField.Text = "";
        }

        /// <summary>
        /// Button dispatcher for the reference-number panel, again preferring mState when it is
        /// non-null.
        /// </summary>
        private void ReferencePnoVEditPanelButtonClick(object sender)
        {
            if (mState != null)
            {
                ReferencePnoVEditPanelButtonClick1(sender);
            }
            else
            {
                ReferencePnoVEditPanelButtonClick2(sender);
            }
        }

        /// <summary>
        /// Passes only the true flag. No field text is handed over here, unlike the postal and
        /// occupation searches.
        /// </summary>
        private void ReferencePnoVEditPanelButtonClick1(object sender)
        {
            if (mState != null)
            {
                mState.SearchReferencePno(true);
            }
        }

        /// <summary>
        /// mState2 version of the button search, guarded against a null mState2.
        /// </summary>
        private void ReferencePnoVEditPanelButtonClick2(object sender)
        {
            if (mState2 != null)
            {
                mState2.SearchReferencePno(true);
            }
        }

        /// <summary>
        /// Exit dispatcher for the reference-number panel, using the same mState-first rule.
        /// </summary>
        private void ReferencePnoVEditPanelPanelExit(object sender)
        {
            if (mState != null)
            {
                ReferencePnoVEditPanelPanelExit1(sender);
            }
            else
            {
                ReferencePnoVEditPanelPanelExit2(sender);
            }
        }

        /// <summary>
        /// On exit the search runs with false, and only when the panel has text and was changed. An
        /// empty panel is neither searched nor cleared, so leaving it blank has no effect here.
        /// </summary>
        private void ReferencePnoVEditPanelPanelExit1(object sender)
        {
            if (mState != null &&
                ReferencePnoVEditPanel.Text.Length > 0 &&
                ReferencePnoVEditPanel.IsChanged())
            {
                mState.SearchReferencePno(false);
            }
        }

        /// <summary>
        /// mState2 version of the exit search, with the same empty and unchanged checks.
        /// </summary>
        private void ReferencePnoVEditPanelPanelExit2(object sender)
        {
            if (mState2 != null &&
                ReferencePnoVEditPanel.Text.Length > 0 &&
                ReferencePnoVEditPanel.IsChanged())
            {
                mState2.SearchReferencePno(false);
            }
        }

        /// <summary>
        /// Exit handler shared by five Ende date fields. It checks only the Beginn/Ende pair whose
        /// Ende field was left. For example, leaving Ende3VDateField while Beginn3 is later than
        /// Ende3 sets the flag, but pair 2 is not looked at. Equal dates pass, because the test is
        /// a strict greater-than.
        /// </summary>
        private void EndeVDateFieldExit(object sender, System.EventArgs e)
        {
            // The flag collects the result of the five separate checks, so the message and refocus
            // happen once, at the end.
            bool propertyValue = false;
            if (sender.Equals(Ende1VDateField) && Beginn1VDateField.GetVDate() > Ende1VDateField.GetVDate())
            {
                propertyValue = true;
            }
            if (sender.Equals(Ende2VDateField) && Beginn2VDateField.GetVDate() > Ende2VDateField.GetVDate())
            {
                propertyValue = true;
            }
            if (sender.Equals(Ende3VDateField) && Beginn3VDateField.GetVDate() > Ende3VDateField.GetVDate())
            {
                propertyValue = true;
            }
            if (sender.Equals(Ende4VDateField) && Beginn4VDateField.GetVDate() > Ende4VDateField.GetVDate())
            {
                propertyValue = true;
            }
            if (sender.Equals(Ende5VDateField) && Beginn5VDateField.GetVDate() > Ende5VDateField.GetVDate())
            {
                propertyValue = true;
            }
            // The flag is set only when the sender equals one of the Ende fields, so the cast
            // below always applies to one of those five fields.
            if (propertyValue == true)
            {
                // The message is shown before focus returns to the Ende field, so the user is kept
                // on the date that needs correcting.
                TVMessageDialog.ShowMessage("Ende vorherige Entsendung liegt vor dem Beginn");
                ((TVDateField)sender).Focus();
            }
        }

        /// <summary>
        /// With disposing true, ReleaseStates() runs first. The finally block makes sure base.Dispose(true) still
        /// runs if ReleaseStates() throws, so the control's own resources are released either way. With disposing
        /// false, ReleaseStates() is not called.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    ReleaseStates();
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                base.Dispose(false);
            }
        }
    }
}
