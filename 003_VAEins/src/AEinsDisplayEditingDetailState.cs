/*
 * Edits an existing AEinsAccount that is selected in the data source, using the same frame and
 * search helpers as AEinsDetailState but its second state slot. Initialize loads the account's
 * advice by object ID, registers the account with the document controller and fills the frame.
 * Fields stay editable only while the advice state is below 3. SaveImpl puts a rebuilt account
 * back into the data source as the selected object and does not navigate. The constructor fills
 * the company, refusal reason and economic sector combos, and only the company list is owned and
 * disposed here.
 */
namespace VAEins
{
	using System;
	using BaseWrapper;
	using ForwardSoftware.Models.Wrappers;
	using PReportsWrapper;
	using VarCom10;
	using PersonnelCompassignmentWrapper;
	
	public class AEinsDisplayEditingDetailState : VDetailState<AEinsAccount, EmptyData>
	{
		
		public static String STATE_ID = "AEinsDisplayEditingDetailState";
		
		private TVAEinsDetailFrame mFrame;

		private AEinsController mController;

		private AEinsAdvice mAEinsAdvice = null;

		/// <summary>
		/// Disposed in Dispose; its indexes match the items of ReferenceCompanyVComboBox.
		/// </summary>
		private CompanyActiveForUserStringList mCompanyStringList;

		public AEinsDisplayEditingDetailState(TVAEinsDetailFrame frame, AEinsController controller, DataSource<AEinsAccount, EmptyData> ds) : base(controller, ds)
		{
			this.mFrame = frame;
			this.mController = controller;
            this.mCompanyStringList = null;
			
			try
			{
                this.mCompanyStringList = new CompanyActiveForUserStringList(true);

                this.mFrame.ReferenceCompanyVComboBox.Items.Clear();
                this.mFrame.ReferenceCompanyVComboBox.Items.AddRange(this.mCompanyStringList.Strings.ToArray());
                this.mFrame.ReferenceCompanyVComboBox.SelectedIndex = 0;

				// The refusal and sector lists come from the controller, so this state only copies
				// their strings and does not dispose them.
				this.mFrame.DxaAblehnungsgrundVComboBox.Items.Clear();
				this.mFrame.DxaAblehnungsgrundVComboBox.Items.AddRange(mController.GetAEinsRefusalStringList().Strings.ToArray());
				this.mFrame.DxaAblehnungsgrundVComboBox.SelectedIndex = 0;

                this.mFrame.WirtschaftssektorVComboBox.Items.Clear();
                this.mFrame.WirtschaftssektorVComboBox.Items.AddRange(mController.GetEconomicSectorStringList().Strings.ToArray());
                this.mFrame.WirtschaftssektorVComboBox.SelectedIndex = 0;
			}
			catch
			{
				// Releases the base part before rethrowing, since a failed constructor returns no
				// object for the caller to dispose.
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
					// Clears the frame's second slot, which Initialize set to this state.
					mFrame.SetState2(null);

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

        /// <summary>
        /// Saves the content of the tab page vorgaben eingabe support.
        /// </summary>
        public override void SaveImpl()
        {
            // The rebuilt account replaces the selected object in the data source, so later reads
            // see the saved version.
            mDataSource.SetSelectedBo(new AEinsAccount(AEins.SetAEinsData(this.mController.GetCurrentCompany().ObjectID, 
				this.mBo, this.mAEinsAdvice)));
            this.SetChanged(false);
        }

		public override void FillData()
		{
			// Unlike AEinsDetailState, the guard here is built on the controller rather than on
			// the document controller.
			Guard noEvent = new Guard(mController);
			try
			{
				// A null or empty error collapses the panel; any message opens it to height 158
				// and shows the text in the memo.
				if (String.IsNullOrEmpty(mBo.GetErrorMessage()))
					mFrame.AEinsAccountFehlerVPanel.Height = 0;
				else
				{
					mFrame.AEinsAccountFehlerVPanel.Height = 158;
	                mFrame.FehlermeldungVMemo.Text = this.mBo.GetErrorMessage();
				}
				mFrame.FillData(this.mAEinsAdvice);
			}
			finally
			{
				noEvent.Dispose();
			}
		}

        public override void RetrieveData()
        {
            this.mAEinsAdvice = this.mFrame.RetrieveData(mAEinsAdvice);
        }

        public override void Initialize()
		{
			this.mFrame.SetState2(this);
			this.mFrame.SetState(null);

            this.mFrame.VPageControl1.ActivePageIndex = 0;

			mBo = (AEinsAccount)this.mDataSource.GetSelected();
			// Each Initialize reloads the advice by the account's object ID, discarding the
			// previous one.
			mAEinsAdvice = new AEinsAdvice(AEins.GetAEinsAdvice(mBo.GetObjectID()));
			mDocumentController.SetBoInterface(mBo);
			FillData();

			// For example, state 2 keeps the fields editable and state 3 makes them read-only.
			if (mBo.GetAdviceState() < 3)
				mFrame.FieldsEnabled(true);
			else
				mFrame.FieldsEnabled(false);

			this.mController.UpdateActions();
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
			// Uses the current company when the list returns no company for the selected index.
			CompanyShort company = mCompanyStringList.GetObject(ref index) ?? mController.GetCurrentCompany();
			mFrame.TakeReferencePerson(mController.GetEmployeeSearchForm(), showDialog, company);
		}

		public override String GetId()
		{
			return STATE_ID;
		}

		public int GetWirtschaftssektor(String s)
		{
			return this.mController.GetEconomicSectorStringList().IndexOf(s);
		}
        
		public override void CheckValues()
		{
			if (!mAEinsAdvice.HasAEinsDxa1())
			{
				mFrame.CheckDxavEinsatzort1Exist();
			}
		} // function CheckValues
		
	} // class AEinsDisplayEditingDetailState
}
