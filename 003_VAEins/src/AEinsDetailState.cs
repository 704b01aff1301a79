/*
 * Drives one step of a multi-step document: it takes the employment selected in the data source,
 * gets an advice from the controller's dialog, shows it in the shared frame and turns it into a
 * new AEinsAccount on save. Initialize binds this state to the frame's first state slot and clears
 * the second, prepares and shows the dialog, then either fills the frame or steps back to the
 * previous state on cancel. RetrieveData copies the frame's edits into the held advice. SaveImpl
 * builds the account from that advice, passes it to the controller and moves on to the next state.
 * The search methods only pair the frame with one of the controller's search forms.
 */
namespace VAEins
{
	using System;
	using BaseWrapper;
	using ForwardSoftware.Models.Wrappers;
	using PersonnelBosEEWrapper;
	using PReportsWrapper;
	using VarCom10;

	public class AEinsDetailState : VDetailState<EEEmployment, EmptyData>
	{
		
		/// <summary>
		/// Identifier returned by GetId.
		/// </summary>
		public static String STATE_ID = "AEinsDetailState";

        private TVAEinsDetailFrame mFrame;

		private AEinsController mController;

		private AEinsAdvice mAEinsAdvice;

		/// <summary>
		/// Owned by this state and disposed in Dispose; it fills ReferenceCompanyVComboBox, so
		/// combo indexes line up with its entries.
		/// </summary>
		private CompanyActiveForUserStringList mCompanyStringList = null;

		public AEinsDetailState(TVAEinsDetailFrame frame, AEinsController controller, DataSource<EEEmployment, EmptyData> ds) : base(controller, ds)
		{
            this.mFrame = frame;
			this.mController = controller;
			
			// On any failure while filling the combo the base part is disposed before rethrowing,
			// because the caller never receives an object it could dispose.
			try
			{
                this.mCompanyStringList = new CompanyActiveForUserStringList(true);

                this.mFrame.ReferenceCompanyVComboBox.Items.Clear();
                this.mFrame.ReferenceCompanyVComboBox.Items.AddRange(this.mCompanyStringList.Strings.ToArray());
                this.mFrame.ReferenceCompanyVComboBox.SelectedIndex = 0;
			}
			catch
			{
				base.Dispose(true);
				throw;
			}
		}

		protected override void Dispose(bool disposing) 
		{ 
			if (disposing) 
			{ 
				try 
				{
					// Detaches this state from the frame's first slot before the base is disposed;
					// the finally block still disposes the base if this fails.
					mFrame.SetState(null);
                    
                    if (this.mCompanyStringList != null)
                        this.mCompanyStringList.Dispose();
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
 
		public override TVTranslator GetTranslator()
		{
			return mFrame.DetailTranslator;
		}

		/// <summary>
		/// Saves the content of the tab page vorgaben eingabe.
		/// </summary>
		public override void SaveImpl()
		{
			AEinsAccount account = null;
            // The account is built from the controller's current company, the employee OID of the
            // selected employment and the advice taken from the dialog.
            account = new AEinsAccount(AEins.CreateAEinsData(this.mController.GetCurrentCompany().ObjectID,
                this.mBo.GetEmployment().GetOidEmployee(),
                this.mAEinsAdvice));
            // The changed flag is cleared before the controller receives the account and the
            // document switches to the next state.
            this.SetChanged(false);

            this.mController.SetCreatedAEinsAccount(account);
            this.mDocumentController.SetState(GetState(StateNavigation.NEXT_STATE));
		}

		public override void FillData()
		{
            // The guard is disposed in the finally block, so it is released even if filling the
            // frame throws.
            Guard noEvent = new Guard(this.mDocumentController);
            try
            {
                // A new advice has no stored account error to show, so the error panel is
                // collapsed to height 0.
                this.mFrame.AEinsAccountFehlerVPanel.Height = 0;

                this.mFrame.FillData(this.mAEinsAdvice);
                this.mFrame.FieldsEnabled(true);
                // Values just taken from the dialog count as unsaved, so the state is marked
                // changed after filling.
                this.mChanged = true;
            }
            finally
            {
                noEvent.Dispose();
            }
		}

        public override void RetrieveData()
        {
            this.mAEinsAdvice = this.mFrame.RetrieveData(this.mAEinsAdvice);
        }

        public override void Initialize()
		{
            this.mFrame.SetState(this);
            this.mFrame.SetState2(null);

			// Must run before SetValueVorgabenA1OkCancelDialog, which reads mBo.
			mBo = (EEEmployment)this.mDataSource.GetSelected();

            this.mFrame.VPageControl1.ActivePageIndex = 0;

            this.mController.CreateVorgabenA1OkCancelDialog();
            this.SetValueVorgabenA1OkCancelDialog();
            // OK takes the dialog's advice, fills the frame and refreshes the actions; any other
            // result leaves mAEinsAdvice unset.
            if (this.mController.GetVorgabenA1OkCancelDialog().ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                mAEinsAdvice = this.mController.GetVorgabenA1OkCancelDialog().GetAEinsAdvice();
                FillData();
                this.mFrame.FieldsEnabled(true);
                mDocumentController.UpdateActions();
            }
            else
            {
                // Steps back only if this state is still the current one.
                if (this.IsCurrentState())
                    mDocumentController.SetState(GetState(StateNavigation.PREVIOUS_STATE));
            }
		}

		/// <summary>Looks a postal code (or, without one, the place) up for the field pair 1 to 6 of the frame.</summary>
		public void SearchPostalCode(bool showDialog, String postalCode, String place, int field)
		{
			mFrame.TakePostalCode(mController.GetPostalCodeSearchForm(), showDialog, postalCode, place, field);
		}

		/// <summary>Looks an occupation up for the occupation field 1 to 4 of the frame.</summary>
		public void SearchOccupation(bool showDialog, String key, String text, int field)
		{
			mFrame.TakeOccupation(mController.GetOccupationLongSearchForm(), showDialog, key, text, field);
		}

		/// <summary>Looks a country up for a state field of the frame.</summary>
		public void SearchState(bool showDialog, TVEditPanel panel)
		{
			mFrame.TakeState(mController.GetStateSearchForm(), showDialog, panel);
		}

		/// <summary>Takes the replaced person from the employee with the reference number in the chosen company.</summary>
		public void SearchReferencePno(bool showDialog)
		{
			int index = mFrame.ReferenceCompanyVComboBox.SelectedIndex;
			// Falls back to the current company when the list returns no company for the selected
			// index.
			CompanyShort company = mCompanyStringList.GetObject(ref index) ?? mController.GetCurrentCompany();
			mFrame.TakeReferencePerson(mController.GetEmployeeSearchForm(), showDialog, company);
		}

		public override String GetId()
		{
			return STATE_ID;
		}

		/// <summary>
		/// Returns the position of s in the controller's economic sector list, the same list that
		/// fills the sector combo in AEinsDisplayEditingDetailState.
		/// </summary>
		public int GetWirtschaftssektor(String s)
		{
			return this.mController.GetEconomicSectorStringList().IndexOf(s);
		}
        
		public override void CheckValues()
		{
			// The frame's check runs only when the advice has no Dxa1 entry.
			if (!mAEinsAdvice.HasAEinsDxa1())
			{
				mFrame.CheckDxavEinsatzort1Exist();
			}
		} // function CheckValues

        private void SetValueVorgabenA1OkCancelDialog()
        {
            this.mController.GetVorgabenA1OkCancelDialog().SetOidEmployee(this.mBo.GetEmployment().GetOidEmployee());

            // The personnel number is passed as text, so 123 becomes "123"; the name line is
            // "surname, firstname", then a padded label and the date formatted by DateHelper.
            int personnelNumber = this.mBo.GetRoot().GetPersonnelNumber();
            this.mController.GetVorgabenA1OkCancelDialog().SetPnr(personnelNumber.ToString());
            this.mController.GetVorgabenA1OkCancelDialog().SetNameVorname(this.mBo.GetRoot().GetSurname() + ", " + this.mBo.GetRoot().GetFirstname() +
                "            Journalisiert bis: " + DateHelper.GetViewDate(this.mBo.GetRoot().GetJournalizedUntil()));
        }
	} // class AEinsDetailState
}
