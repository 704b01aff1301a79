/*
 * Copies one DXAV record from an AEinsAdvice into the controls of this detail frame, and picks
 * which routine reads the controls back. FillDataDxav fetches the record once through GetAEinsDxav
 * and then walks through its sections in order: header, applicant, addresses, contact, short
 * address, authorised party, contact person, work places, stays abroad, company and declarations.
 * For the address, place and stay-abroad groups it sets a count field and calls that field's
 * changed handler directly, and it clears blocks the record does not fill. Flags stored as text
 * become combo indices 0, 1 or 2, or check states. RetrieveData reads the controls back and lets
 * the advice itself decide between the DXA1 and DXAV readers.
 */
using System;
using PReportsWrapper;
using PersonnelWrapper;
using PersonnelStringLists;
using BaseWrapper;
using VarCom10;
using System.Windows.Forms;

namespace VAEins
{
	public partial class TVAEinsDetailFrame : UserControl
	{
		/// <summary>
		/// Fills every DXAV control from advice. The DXAV record comes back from GetAEinsDxav and
		/// is used without a null check, so the advice must hold one. Nested getters such as
		/// GetAEinsAn().GetPerson() are also used without checks.
		/// </summary>
		private void FillDataDxav(AEinsAdvice advice)
		{
			AEinsDxav dxv = null;
            Person personKont;
            Adresse adresseAPKont;
            AEinsAnschrift anschrift2;
            AEinsAnschrift anschrift = null;

            anschrift2 = null;

            Kurzadresse kaTmp = null;
            adresseAPKont = null;
            Kommunikation kommKont;
			AEinsAp aepKont = null;
            personKont = null;
            kommKont = null;

            // The label is set to a fixed text, so it reads the same for every DXAV record,
            // whatever the record holds.
            ReasonOfDeliveryVLabel.Text = "DXAV A1 Antrag Ausnahmevereinbarung";

			dxv = advice.GetAEinsDxav();

            // The field is reset at the start of every fill, before any value from the record is
            // written.
            mHasDxa1 = false;
			
            // Header values are copied as the strings the record returns, with no formatting or
            // validation in between.
            VersionsnummerVEdit.Text = dxv.GetVersionsnummer();
            AbsendernummerVEdit.Text = dxv.GetAbsendernummer();
            EmpfaengernummerVEdit.Text = dxv.GetEmpfaengernummer();
			DatumerstellungVEdit.Text = dxv.GetDatumerstellung();
			DatensatzidVEdit.Text = dxv.GetDatensatzid();
            AktenzeichenverursVEdit.Text = dxv.GetAktenzeichenverurs();
            StornokennzeichenVEdit.Text = dxv.GetStornokennzeichen();

            //AEinsAn Person

            AnPGeschlechtVComboBox.ItemIndex = GetSexIndexMuss(dxv.GetAEinsAn().GetPerson().GetGeschlecht());
			AnPVornameVEdit.Text = dxv.GetAEinsAn().GetPerson().GetVorname();
			AnPNameVEdit.Text = dxv.GetAEinsAn().GetPerson().GetName();
			AnPVorsatzVEdit.Text = dxv.GetAEinsAn().GetPerson().GetVorsatz();			
			AnPNamenszusatzVEdit.Text = dxv.GetAEinsAn().GetPerson().GetNamenszusatz();
            AnPTitelVEdit.Text = dxv.GetAEinsAn().GetPerson().GetTitel();
			AnGeburtsnameVEdit.Text = dxv.GetAEinsAn().GetGeburtsname();
            AnGeburtsdatumVDateField.SetDate(dxv.GetAEinsAn().GetGeburtsdatum());
            AnGeburtsortVEdit.Text = dxv.GetAEinsAn().GetGeburtsort();
			AnVersicherungnummerVEdit.Text = dxv.GetAEinsAn().GetVersicherungnummer();
			AnStateVEditPanel.Text = dxv.GetAEinsAn().GetStaatsangehörigkeit();

            //Anschriften

            AnzahlanschriftVNumberField.SetInt(dxv.GetAnzahlanschrift());
            AnzahlanschriftVNumberField_TextChanged();

			// The first address is read without checking the count, so the record must contain at
			// least one address entry.
			anschrift = dxv.GetAnschriften()[0];
			Anschriftsart1VComboBox.ItemIndex = anschrift.GetAnschriftsart();
			AnsStrasse1VEdit.Text = anschrift.GetAdresse().GetStrasse();
			AnsHausnummer1VEdit.Text = anschrift.GetAdresse().GetHausnummer();
			AnsPostleitzahl1VEdit.Text = anschrift.GetAdresse().GetPostleitzahl();
			AnsWohnort1VEditPanel.Text = anschrift.GetAdresse().GetWohnort();
			AnsZusatz1VEdit.Text = anschrift.GetAdresse().GetZusatz();
			AnsState1VEditPanel.Text = anschrift.GetAdresse().GetLaenderschluessel();
			

            // The count is read back from the field rather than from the record. For example, a
            // stored count of 2 fills block 2 from index 1, while a count of 1 or 0 clears block 2
            // instead.
            if (AnzahlanschriftVNumberField.GetInt() > 1)
            {
				anschrift2 = dxv.GetAnschriften()[1];
				Anschriftsart2VComboBox.ItemIndex = anschrift2.GetAnschriftsart();
				AnsStrasse2VEdit.Text = anschrift2.GetAdresse().GetStrasse();
				AnsHausnummer2VEdit.Text = anschrift2.GetAdresse().GetHausnummer();
				AnsPostleitzahl2VEdit.Text = anschrift2.GetAdresse().GetPostleitzahl();
				AnsWohnort2VEditPanel.Text = anschrift2.GetAdresse().GetWohnort();
				AnsZusatz2VEdit.Text = anschrift2.GetAdresse().GetZusatz();
				AnsState2VEditPanel.Text = anschrift2.GetAdresse().GetLaenderschluessel();
				
			} else
            {
                ClearAnschrift2();
            }
			
			//Kontakt
			
			if (dxv.HasKontakt())
            {
                KontaktanschriftVCheckBox.Checked = true;
                KGeschlechtVComboBox.ItemIndex = GetSexIndexMuss(dxv.GetKontakt().GetGeschlecht());
                KVornameVEdit.Text = dxv.GetKontakt().GetVorname();
                KFamiliennameVEdit.Text = dxv.GetKontakt().GetFamilienname();
                KStrasseVEdit.Text = dxv.GetKontakt().GetAdresse().GetStrasse();
                KHausnummerVEdit.Text = dxv.GetKontakt().GetAdresse().GetHausnummer();
                KPostleitzahlVEdit.Text = dxv.GetKontakt().GetAdresse().GetPostleitzahl();
                KWohnortVEditPanel.Text = dxv.GetKontakt().GetAdresse().GetWohnort();
                KZusatzVEdit.Text = dxv.GetKontakt().GetAdresse().GetZusatz();
                KStateVEditPanel.Text = dxv.GetKontakt().GetAdresse().GetLaenderschluessel();
            } else
            {
                ClearKontakt();
            }

            // The handler is called after both branches, so it runs whichever branch was taken.
            KontaktanschriftVCheckBoxChanged();

			//Kurzadressetraeger
			
            NametraegerVVEdit.Text = dxv.GetNametraeger();

            // The returned short address is wrapped in a disposable Kurzadresse. The rest of the
            // method sits inside this using block, so the wrapper stays alive until the end of
            // FillDataDxav.
            using (PReportsWrapper.Kurzadresse ka = new Kurzadresse(dxv.GetKurzadressetraeger()))
            {
                kaTmp = ka;
                StrasseEzVEdit.Text = kaTmp.GetStrasse();
                HausnummerEzVEdit.Text = kaTmp.GetHausnummer();
                PostleitzahlEzVEdit.Text = kaTmp.GetPostleitzahl();
                WohnortEzVEditPanel.Text = kaTmp.GetWohnort();


                // The three separate checks turn the flag into an index: empty or null gives 0,
                // "J" gives 1 and "N" gives 2. Any other value leaves the combo box index as it
                // was. The same pattern is used for the flags further down.
                if (String.IsNullOrEmpty(dxv.GetAntragspflicht()))
                {
                    AntragspflichtVComboBox.ItemIndex = 0;
                }
                if (dxv.GetAntragspflicht() == "J")
                {
                    AntragspflichtVComboBox.ItemIndex = 1;
                }
                if (dxv.GetAntragspflicht() == "N")
                {
                    AntragspflichtVComboBox.ItemIndex = 2;
                }

                // The stored integer is used as the combo box index directly, with no range check.
                AnschriftwechselVComboBox.ItemIndex = dxv.GetAnschriftwechsel();
                BevollmaechtigtestVEdit.Text = dxv.GetBevollmaechtigtest();

                // The address of the authorised party is wrapped in its own disposable Adresse.
                // Because the blocks are nested, it is disposed before the Kurzadresse wrapper
                // when the method ends.
                using (Adresse adresse = new Adresse(dxv.GetAdresse()))
                {
                    adresseAPKont = adresse;
                    ZusatzBvVEdit.Text = adresseAPKont.GetZusatz();
                    StrasseBvVEdit.Text = adresseAPKont.GetStrasse();
                    HausnummerBvVEdit.Text = adresseAPKont.GetHausnummer();
                    PlzBvVEdit.Text = adresseAPKont.GetPostleitzahl();
                    WohnortBvVEditPanel.Text = adresseAPKont.GetWohnort();

                    // With a contact person, the check box is ticked and the person and
                    // communication wrappers are filled. Without one, ClearAP empties the fields.
                    if (dxv.HasAnsprechpartner())
                    {
                        ApVCheckBox.Checked = true;

                        aepKont = dxv.GetAnsprechpartner();
						
                        // Person and Kommunikation are wrapped in nested using blocks, so both are
                        // disposed as soon as their fields have been copied into the controls.
                        using (Person person = new Person(aepKont.GetPerson()))
                        {
                            personKont = person;
                            NameVEdit.Text = personKont.GetName();
                            VornameVEdit.Text = personKont.GetVorname();
                            VorsatzVEdit.Text = personKont.GetVorsatz();
                            NamenszusatzVEdit.Text = personKont.GetNamenszusatz();
                            TitelVEdit.Text = personKont.GetTitel();

                            GeschlechtVComboBox.ItemIndex = GetSexIndexKann(personKont.GetGeschlecht());

                            using (Kommunikation komm = new Kommunikation(aepKont.GetKommunikation()))
                            {
                                kommKont = komm;
                                TelefonnummerVEdit.Text = kommKont.GetTelefonnummer();
                                FaxnummerVEdit.Text = kommKont.GetFaxnummer();
                                EmailVEdit.Text = kommKont.GetEmail();
                                // The file reference comes from the contact person record itself,
                                // not from the Kommunikation wrapper, even though it is set inside
                                // that block.
                                AktenzeichenVEdit.Text = aepKont.GetAktenzeichen();
                            }
                        }
                    } else
                    {
                        ClearAP();
                    } // if (dxv.HasAnsprechpartner())

                    // The click handler is called directly after both branches, so it runs whether
                    // or not a contact person exists.
                    ApVCheckBox_Click();

                    if (String.IsNullOrEmpty(dxv.GetVorhermitgliedland()))
                    {
                        VorhermitgliedlandVComboBox.ItemIndex = 0;
                    }
                    if (dxv.GetVorhermitgliedland() == "J")
                    {
                        VorhermitgliedlandVComboBox.ItemIndex = 1;
                    }
                    if (dxv.GetVorhermitgliedland() == "N")
                    {
                        VorhermitgliedlandVComboBox.ItemIndex = 2;
                    }



                    // Both start and end dates are passed to SetDate as returned, with no check
                    // that the start comes before the end.
                    BeginnantragVDateField.SetDate(dxv.GetBeginnantrag());
                    EndeantragVDateField.SetDate(dxv.GetEndeantrag());

                    if (String.IsNullOrEmpty(dxv.GetGesamtdauer()))
                    {
                        GesamtdauerVComboBox.ItemIndex = 0;
                    }
                    if (dxv.GetGesamtdauer() == "J")
                    {
                        GesamtdauerVComboBox.ItemIndex = 1;
                    }
                    if (dxv.GetGesamtdauer() == "N")
                    {
                        GesamtdauerVComboBox.ItemIndex = 2;
                    }
                    if (String.IsNullOrEmpty(dxv.GetBeschverbunden()))
                    {
                        BeschverbundenVComboBox.ItemIndex = 0;
                    }
                    if (dxv.GetBeschverbunden() == "J")
                    {
                        BeschverbundenVComboBox.ItemIndex = 1;
                    }
                    if (dxv.GetBeschverbunden() == "N")
                    {
                        BeschverbundenVComboBox.ItemIndex = 2;
                    }
                    BegruendungVMemo.Text = dxv.GetBegruendung();

                    TaetigkeitauslandVVEditPanel.Text = dxv.GetTaetigkeitausland();

                    // All place blocks are emptied first, so slots above the stored count keep no
                    // values from an earlier record.
                    ClearStellen();

                    // The switch falls through with goto case, so slot n is filled from index n-1
                    // and every lower slot is filled too. For example, a count of 2 fills slots 2
                    // and 1 from indices 1 and 0. A count of 0, or one above 3, matches no case
                    // and leaves all blocks cleared.
                    switch (dxv.GetAnzeinsatzorte())
                    {
                        case 3:
							StName3VEdit.Text = dxv.GetStellen()[2].GetName();
							StStrasse3VEdit.Text = dxv.GetStellen()[2].GetAdresse().GetStrasse();
							StHausnummer3VEdit.Text = dxv.GetStellen()[2].GetAdresse().GetHausnummer();
							StPostleitzahl3VEdit.Text = dxv.GetStellen()[2].GetAdresse().GetPostleitzahl();
							StWohnort3VEdit.Text = dxv.GetStellen()[2].GetAdresse().GetWohnort();
							StZusatz3VEdit.Text = dxv.GetStellen()[2].GetAdresse().GetZusatz();
							St3StateVEditPanel.Text = dxv.GetStellen()[2].GetAdresse().GetLaenderschluessel();

							goto case 2;
						case 2:
							StName2VEdit.Text = dxv.GetStellen()[1].GetName();
							StStrasse2VEdit.Text = dxv.GetStellen()[1].GetAdresse().GetStrasse();
							StHausnummer2VEdit.Text = dxv.GetStellen()[1].GetAdresse().GetHausnummer();
							StPostleitzahl2VEdit.Text = dxv.GetStellen()[1].GetAdresse().GetPostleitzahl();
							StWohnort2VEdit.Text = dxv.GetStellen()[1].GetAdresse().GetWohnort();
							StZusatz2VEdit.Text = dxv.GetStellen()[1].GetAdresse().GetZusatz();
							St2StateVEditPanel.Text = dxv.GetStellen()[1].GetAdresse().GetLaenderschluessel();
							goto case 1;
						case 1:
							StName1VEdit.Text = dxv.GetStellen()[0].GetName();
							StStrasse1VEdit.Text = dxv.GetStellen()[0].GetAdresse().GetStrasse();
							StHausnummer1VEdit.Text = dxv.GetStellen()[0].GetAdresse().GetHausnummer();
							StPostleitzahl1VEdit.Text = dxv.GetStellen()[0].GetAdresse().GetPostleitzahl();
							StWohnort1VEdit.Text = dxv.GetStellen()[0].GetAdresse().GetWohnort();
							StZusatz1VEdit.Text = dxv.GetStellen()[0].GetAdresse().GetZusatz();
							St1StateVEditPanel.Text = dxv.GetStellen()[0].GetAdresse().GetLaenderschluessel();
							break;
                    }


                    // When the stored place count is 0, the place count is shown as 1 instead
                    // of the stored value, so that at least one place block stays visible.
                    if (dxv.GetAnzeinsatzorte() == 0)
                    {
                        AnzeinsatzorteVNumberField.SetInt(1);
                    } else
                    {
                        AnzeinsatzorteVNumberField.SetInt(dxv.GetAnzeinsatzorte());
                    }

                    // The handler runs after the count is set, and the count is never below 1 at
                    // that point.
                    AnzeinsatzorteVNumberField_TextChanged();

                    // The stay-abroad blocks are cleared before the fall-through fill, in the same
                    // way as the place blocks.
                    ClearEntsendungen();
                    switch (dxv.GetAnzauslandbesch())
                    {
                        
						// A count of 4 fills blocks 4 to 1 from indices 3 to 0. A count of 0, or
						// one above 4, fills nothing.
						case 4:
							Beginn4VDateField.SetDate(dxv.GetAuslandseinsaetze()[3].GetBeginneinsatz());
							Ende4VDateField.SetDate(dxv.GetAuslandseinsaetze()[3].GetEndeeinsatz());
							Namestelle4VEdit.Text = dxv.GetAuslandseinsaetze()[3].GetNamestelle();
							Landstelle4VEditPanel.Text = dxv.GetAuslandseinsaetze()[3].GetLandstelle();
							Ortstelle4VEdit.Text = dxv.GetAuslandseinsaetze()[3].GetOrtstelle();
                            goto case 3;
						case 3:
							Beginn3VDateField.SetDate(dxv.GetAuslandseinsaetze()[2].GetBeginneinsatz());
							Ende3VDateField.SetDate(dxv.GetAuslandseinsaetze()[2].GetEndeeinsatz());
							Namestelle3VEdit.Text = dxv.GetAuslandseinsaetze()[2].GetNamestelle();
							Landstelle3VEditPanel.Text = dxv.GetAuslandseinsaetze()[2].GetLandstelle();
							Ortstelle3VEdit.Text = dxv.GetAuslandseinsaetze()[2].GetOrtstelle();
                            goto case 2;
						case 2:
							Beginn2VDateField.SetDate(dxv.GetAuslandseinsaetze()[1].GetBeginneinsatz());
							Ende2VDateField.SetDate(dxv.GetAuslandseinsaetze()[1].GetEndeeinsatz());
							Namestelle2VEdit.Text = dxv.GetAuslandseinsaetze()[1].GetNamestelle();
							Landstelle2VEditPanel.Text = dxv.GetAuslandseinsaetze()[1].GetLandstelle();
							Ortstelle2VEdit.Text = dxv.GetAuslandseinsaetze()[1].GetOrtstelle();
                            goto case 1;
						case 1:
							Beginn1VDateField.SetDate(dxv.GetAuslandseinsaetze()[0].GetBeginneinsatz());
							Ende1VDateField.SetDate(dxv.GetAuslandseinsaetze()[0].GetEndeeinsatz());
							Namestelle1VEdit.Text = dxv.GetAuslandseinsaetze()[0].GetNamestelle();
							Landstelle1VEditPanel.Text = dxv.GetAuslandseinsaetze()[0].GetLandstelle();
							Ortstelle1VEdit.Text = dxv.GetAuslandseinsaetze()[0].GetOrtstelle();
                            break;
                    }

                    // The stored count is written unchanged here, so 0 stays 0, unlike the place
                    // count above.
                    AnzauslandbeschVNumberField.SetInt(dxv.GetAnzauslandbesch());
                    AnzauslandbeschVNumberField_TextChanged();
                    BeginnbeschVVDateField.SetDate(dxv.GetBeginnbesch());
                    EndebeschVDateField.SetDate(dxv.GetEndebesch());
                    TaetigkeitdeutschVEditPanel.Text = dxv.GetTaetigkeitdeutsch();

                    if (String.IsNullOrEmpty(dxv.GetRechtsvorschrift()))
                    {
                        RechtsvorschriftVComboBox.ItemIndex = 0;
                    }
                    if (dxv.GetRechtsvorschrift() == "J")
                    {
                        RechtsvorschriftVComboBox.ItemIndex = 1;
                    }
                    if (dxv.GetRechtsvorschrift() == "N")
                    {
                        RechtsvorschriftVComboBox.ItemIndex = 2;
                    }

                    if (String.IsNullOrEmpty(dxv.GetBerichtspflichten()))
                    {
                        BerichtspflichtenVComboBox.ItemIndex = 0;
                    }
                    if (dxv.GetBerichtspflichten() == "J")
                    {
                        BerichtspflichtenVComboBox.ItemIndex = 1;
                    }
                    if (dxv.GetBerichtspflichten() == "N")
                    {
                        BerichtspflichtenVComboBox.ItemIndex = 2;
                    }

                    if (String.IsNullOrEmpty(dxv.GetBerichtspflichten()))
                    {
                        BerichtspflichtenVComboBox.ItemIndex = 0;
                    }
                    if (dxv.GetBerichtspflichten() == "J")
                    {
                        BerichtspflichtenVComboBox.ItemIndex = 1;
                    }
                    if (dxv.GetBerichtspflichten() == "N")
                    {
                        BerichtspflichtenVComboBox.ItemIndex = 2;
                    }

                    if (String.IsNullOrEmpty(dxv.GetFortfuehrungbav()))
                    {
                        FortfuehrungbavVComboBox.ItemIndex = 0;
                    }
                    if (dxv.GetFortfuehrungbav() == "J")
                    {
                        FortfuehrungbavVComboBox.ItemIndex = 1;
                    }
                    if (dxv.GetFortfuehrungbav() == "N")
                    {
                        FortfuehrungbavVComboBox.ItemIndex = 2;
                    }

                    if (String.IsNullOrEmpty(dxv.GetEinsatzgleichbesch()))
                    {
                        EinsatzgleichbeschVComboBox.ItemIndex = 0;
                    }
                    if (dxv.GetEinsatzgleichbesch() == "J")
                    {
                        EinsatzgleichbeschVComboBox.ItemIndex = 1;
                    }
                    if (dxv.GetEinsatzgleichbesch() == "N")
                    {
                        EinsatzgleichbeschVComboBox.ItemIndex = 2;
                    }

                    // An empty or null value gives index 0. Otherwise Convert.ToInt32 parses the
                    // string, so "2" gives index 2, and text that is not numeric raises a
                    // FormatException.
                    if (String.IsNullOrEmpty(dxv.GetAussagearbvertrag()))
                    {
                        AussagearbvertragVComboBox.ItemIndex = 0;
                    } else
                    {
                        AussagearbvertragVComboBox.ItemIndex = Convert.ToInt32(dxv.GetAussagearbvertrag());
                    }

                    // The company name, address and communication are read through fresh getter
                    // calls on each line, and no wrappers are created for them.
                    FNameVEdit.Text = dxv.GetAEinsFirma().GetName();
                    FStrasseVEdit.Text = dxv.GetAEinsFirma().GetAdresse().GetStrasse();
                    FHausnummerVEdit.Text = dxv.GetAEinsFirma().GetAdresse().GetHausnummer();
                    FPostleitzahlVEdit.Text = dxv.GetAEinsFirma().GetAdresse().GetPostleitzahl();
                    FWohnortVEditPanel.Text = dxv.GetAEinsFirma().GetAdresse().GetWohnort();
                    FZusatzVEdit.Text = dxv.GetAEinsFirma().GetAdresse().GetZusatz();
                    FStateVEditPanel.Text = dxv.GetAEinsFirma().GetAdresse().GetLaenderschluessel();




                    FTelefonnummerVEdit.Text = dxv.GetAEinsFirma().GetKommunikation().GetTelefonnummer();
                    FFaxnummerVEdit.Text = dxv.GetAEinsFirma().GetKommunikation().GetFaxnummer();
                    FEmailVEdit.Text = dxv.GetAEinsFirma().GetKommunikation().GetEmail();
                    // The legal form is stored as an integer and used as the combo box index
                    // directly.
                    FRechtsformVComboBox.ItemIndex = dxv.GetAEinsFirma().GetRechtsform();
                    FBetriebsnummervuVEdit.Text = dxv.GetAEinsFirma().GetBetriebsnummervu();
                    // The check boxes are ticked only for an exact "J". Any other value, including
                    // empty, null or lowercase, leaves them unticked.
                    NennenswerttaetigVCheckBox.Checked = (dxv.GetNennenswerttaetig() == "J");
                    WeiterespersonalVCheckBox.Checked = (dxv.GetWeiterespersonal() == "J");
                    // The sector integer goes to SelectedIndex, while the other combo boxes in
                    // this method are set through ItemIndex.
                    WirtschaftssektorVComboBox.SelectedIndex = dxv.GetWirtschaftssektor();
                    TatsacheverhaltnisVCheckBox.Checked = (dxv.GetTatsacheverhaltnis() == "J");

                    //Anmerkung
                    TatsacheverhaltnisVCheckBox.Checked = (dxv.GetTatsacheverhaltnis() == "J");

                    //Bescheinigung

                    InfoPflicht1VCheckBox.Checked = (dxv.GetErfuellungmeldepfl() == "J");
                    // Each declaration check box takes its own flag, following the same exact-"J"
                    // rule.
                    InfoPflicht2VCheckBox.Checked = (dxv.GetMitteilungaenderg() == "J");
                    InfoPflicht3VCheckBox.Checked = (dxv.GetMitteilungweiter() == "J");
                    InfoPflicht4VCheckBox.Checked = (dxv.GetErklaerungan() == "J");

                } // using (Adresse adresse...
            }
		} // FillDataDxav

        /// <summary>
        /// Reads the controls back into an advice. The choice of reader depends on
        /// advice.HasAEinsDxa1, not on the mHasDxa1 field that FillDataDxav resets.
        /// </summary>
        public AEinsAdvice RetrieveData(AEinsAdvice advice)
        {
            AEinsAdvice advTmp = null;

            // A true result sends the call to RetrieveDataDxa1, and any other result sends it to
            // RetrieveDataDxav.
            if (advice.HasAEinsDxa1() == true)
            {
                advTmp = RetrieveDataDxa1(advice);
            } else
            {
                advTmp = RetrieveDataDxav(advice);
            }

            // The return value is whatever the chosen reader returned.
            return advTmp;
        }
	}
}
