/*
 * Drives the detail page for one allocation-of-vehicle session by copying the session's fields
 * into the frame's controls and reading them back. Initialize binds the frame and runs
 * CheckCompany to refresh the company-dependent sequence-number list. It then takes the selected
 * session from the data source, reloading it by object ID when its Reload flag is set, and calls
 * FillData. RetrieveData writes the controls back only when mChanged is set and returns the
 * session to the data source. The error-list state is built in the constructor, registered with
 * the controller, and re-initialized at the end of each FillData. SetEnabled locks controls
 * depending on whether the session is new and which workflow boxes are checked.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using VarCom10;
using BaseWrapper;
using PersonalAccWrapper;
using FrameworkWrapper;
using NomledgerWrapper;
using PersonalAccWrapper.CommandMessages;

using ActionListProvider;
using Nomledger;
using FrameworkComponents;
using VPersonalAccStringLists;
using NomledgerStringLists;
using NomledgerHelpers;

namespace VAllocationOfVehicle
{
	public class AllocationOfVehicleDetailState : VNewDetailState<AllocationOfVehicleSession,EmptyData>, VFrameworkComponents.ExtendedAnalysisCodeSelectionStateInterface
	{
		public static string STATE_ID="AllocationOfVehicleDetailState";
		TVAllocationOfVehicleDetailFrame mFrame;
		AllocationOfVehicleController mController;
		AllocationOfVehicleTypeEnum mType;
		/// <summary>
		/// Attribute code passed to InitCodeTables in FillData when the nominal ledger
		/// analysis-code tables are set up.
		/// </summary>
		public static string NLAC_ATTR_CODE = "NL_AC";
		private AllocationOfVehicleErrorListState mErrorListState;

		
		VAccountingStateHelper mStateHelper = null;
		TTntStringList mTexts = null;
		/// <summary>
		/// Maps combo positions to allocation-method enum values and back. Its Strings fill
		/// AllocationMethodComboBox in the same order, so a combo index is also a list index for
		/// GetIndex and GetEnum.
		/// </summary>
		AllocationOfVehicleAccountSelectionTypeEnumStringList mAllocationOfVehicleAccountSelectionTypeEnumStringList;
		/// <summary>
		/// Stays null until CheckCompany builds it for the current company. FillData and
		/// RetrieveData use it to convert between sequence numbers and AllocationNumberComboBox
		/// positions.
		/// </summary>
		SequenceNumberForAccountCleanupStringList mSequenceNumberStringList;

		
		public AllocationOfVehicleDetailState(TVAllocationOfVehicleDetailFrame frame, AllocationOfVehicleController controller, DataSource<AllocationOfVehicleSession, EmptyData> dataSource)
			: base(controller, dataSource)
		{
			mFrame = frame;
			mController = controller;
			mAllocationOfVehicleAccountSelectionTypeEnumStringList = null;
			mSequenceNumberStringList = null;
			// If any setup step throws, the base disposal runs before the exception is rethrown,
			// so a half-built state does not stay alive.
			try
			{
				mFrame.VNominalLedgerSelectionPanel1.SetDocumentController(mController);
				mErrorListState = new AllocationOfVehicleErrorListState(mFrame.VAllocationOfVehicleErrorListFrame1, mController, this);
				mFrame.VAllocationOfVehicleErrorListFrame1.SetState(mErrorListState);
				mController.AddState(mErrorListState);
				mStateHelper = new VAccountingStateHelper();
				mAllocationOfVehicleAccountSelectionTypeEnumStringList = new AllocationOfVehicleAccountSelectionTypeEnumStringList();
				mFrame.AllocationMethodComboBox.Items.AddRange(mAllocationOfVehicleAccountSelectionTypeEnumStringList.Strings.ToArray());
				// Registered with the detail translator so TranslationStarted can reload the
				// translated method names into the combo.
				GetTranslator().Register((VStringList)mAllocationOfVehicleAccountSelectionTypeEnumStringList, "AllocationOfVehicleAccountSelectionTypeEnumStringList");
			}
			catch
			{
				base.Dispose(true);
				throw;
			}
		}

		/// <summary>
		/// When disposing, owned resources are released first; the finally block makes the base
		/// disposal run even if that release throws.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
				try
				{
					ReleaseResources();
				}
				finally
				{
					base.Dispose(true);
				}
			else base.Dispose(false);
		}

		private void ReleaseResources()
		{
			mFrame.SetState(null);
			mErrorListState?.Dispose();
			mStateHelper?.Dispose();
			(mTexts as IDisposable)?.Dispose();
			mAllocationOfVehicleAccountSelectionTypeEnumStringList?.Dispose();
		}

		public override TVTranslator GetTranslator()
		{
			TVTranslator result = mFrame.DetailTranslator;
			return result;
		}

		/// <summary>
		/// The Guard on the document controller is held for the whole fill and disposed in finally,
		/// even when a step throws.
		/// </summary>
		public override void FillData()
		{
			AllocationOfVehicleSessionShort data = null;

			NominalAccountSelection nominalAccountSelection = null;

			Guard l_Guard3 = new Guard(mDocumentController);
			try
			{
				data = mBo.ShortStruct;
				mFrame.NameEdit.Text = data.Name;

				// A new session shows the current user and the current time. A saved session shows
				// the creator and creation date stored in it.
				if (mBo.IsNew())
				{
					mFrame.CreatorEdit.Text = Priravio.Instance().GetUserID().ToString();
					var date = DateTime.Now;
					mFrame.CreationDateField.SetDate(date);
				}
				else
				{
					mFrame.CreatorEdit.Text = data.Creator;
					mFrame.CreationDateField.SetDate(data.CreationDate);
				}

				using (VDate l_TransactionDate = new VDate((DateTime)mBo.TransactionDate))
					mFrame.VTransactionDateFinancialYearPanel_1.SetDate(l_TransactionDate);

				//
				//combo box for dropdown list for allocation method
				//
				try
				{
					// If the stored method is not in the list, GetIndex raises InternalException;
					// the error is reported and the first entry is selected instead.
					mFrame.AllocationMethodComboBox.SelectedIndex = mAllocationOfVehicleAccountSelectionTypeEnumStringList.GetIndex(mBo.AccountSelectionType);
				}
				catch (InternalException E)
				{
					GeneralExceptionHandler(E);
					mFrame.AllocationMethodComboBox.SelectedIndex = 0;
				}

				try
				{
					// Failures here are only traced at debug level, so the user is not told when
					// the financial year cannot be shown.
					if(mBo.HasFinancialYear) 
					{
						mFrame.VTransactionDateFinancialYearPanel_1.SetFinancialYear(mBo.FinancialYearProp);
					}
				}
				catch(InternalException E)
				{
					IGF.Framework.Classes.IGFTrace.Instance.TraceDebug(
						"VAllocationOfVehicle::AllocationOfVehicleDetailState::FillData" + " | " +
						E.ToString());
				}

				// A missing sequence number clears the selection with -1, which RetrieveData turns
				// back into null. If a stored number cannot be found, the first entry is selected.
				if(mBo.HasSequenceNumber)
				{
					try
					{
						mFrame.AllocationNumberComboBox.SelectedIndex = mSequenceNumberStringList.GetIndex(mBo.SequenceNumber);
					}
					catch(InternalException E)
					{
						GeneralExceptionHandler(E);
						mFrame.AllocationNumberComboBox.SelectedIndex = 0;
					}
				}
				else
				{
					mFrame.AllocationNumberComboBox.SelectedIndex = -1;
				}
			

				mFrame.NoteMemo.Text = data.Note;
				
				try
				{
					// Uses the company stored by CheckCompany. A VException is reported, but the
					// rest of the page is still filled.
					mFrame.VNominalLedgerSelectionPanel1.VExtendedAnalysisCodeSelectionPanel_3.InitCodeTables(mStateHelper.GetCompanyShort(), AnalysisCodeCategoryEnum.NominalLedgerIndex ,NLAC_ATTR_CODE);
				}
				catch (VException E)
				{
					GeneralExceptionHandler(E);
				}


				// A fresh selection is handed to the panel even when the session has none, so the
				// panel shows an empty selection rather than a previous one.
				nominalAccountSelection = new NominalAccountSelection();
				if (mBo.HasNominalAccountSelection)
				{
					nominalAccountSelection.Assign(mBo.NominalAccountSelectionProp);
				}
				mFrame.VNominalLedgerSelectionPanel1.SetNominalAccountSelection(nominalAccountSelection);

				//
				// This GroupBox informs the user about the workflow status which
				// is done by BatchProc starting by creating the Nominal ledger journal
				// This latter may take a while to finish after the successfull 
				// execution of the BatchProcess
				//

				if (data.HasFreeForPosting)
				{
					// Each of the three workflow steps shows its ident, view date and OK flag when
					// present. An absent step blanks both captions and unchecks its box.
					mFrame.FreeForPostingIdentPanel.Caption = data.FreeForPosting.GetIdent().ToString();
					mFrame.FreeForPostingDatePanel.Caption = DateHelper.GetViewDate(data.FreeForPosting.GetDate());
					mFrame.FreeForPostingOKCheckBox.Checked = data.FreeForPosting.GetOK();
				}
				else
				{
					mFrame.FreeForPostingIdentPanel.Caption = "";
					mFrame.FreeForPostingDatePanel.Caption = "";
					mFrame.FreeForPostingOKCheckBox.Checked = false;
				}
				if (data.HasPosted)
				{
					mFrame.PostedIdentPanel.Caption = data.Posted.GetIdent().ToString();
					mFrame.PostedDatePanel.Caption = DateHelper.GetViewDate(data.Posted.GetDate());
					mFrame.PostedOKCheckBox.Checked = data.Posted.GetOK();
				}
				else
				{
					mFrame.PostedIdentPanel.Caption = "";
					mFrame.PostedDatePanel.Caption = "";
					mFrame.PostedOKCheckBox.Checked = false;
				}
				if (data.HasIsDone)
				{
					mFrame.IsDoneIdentPanel.Caption = data.IsDone.GetIdent().ToString();
					mFrame.IsDoneDatePanel.Caption = DateHelper.GetViewDate(data.IsDone.GetDate());
					mFrame.IsDoneOKCheckBox.Checked = data.IsDone.GetOK();
				}
				else
				{
					mFrame.IsDoneIdentPanel.Caption = "";
					mFrame.IsDoneDatePanel.Caption = "";
					mFrame.IsDoneOKCheckBox.Checked = false;
				}
				// Runs after the workflow boxes are set, because SetEnabled reads their Checked
				// state.
				mErrorListState.Initialize();
				SetEnabled();
				mFrame.VPageControl1.Refresh();
			}
			finally
			{
				l_Guard3.Dispose();
			}
		}

		public override void RetrieveData()
		{
			AllocationOfVehicleSessionShort data = null;
			Workflow wf1 = null, wf2 = null, wf3 = null;
			VString s1 = null, s2 = null, s3 = null;
			VDate tempTransactionDate = null;
			NominalAccountSelection nominalAccountSelection = null;
			NominalAccountSelection panelSelection = null;
			FinancialYear financialYear = null;
			// Nothing is written back unless the page has been marked changed.
			if (!mChanged)
			{
				//retrieve should be done on demand
				return;
			}
			data = mBo.ShortStruct;
			if(mBo.IsNew())
			{
				data.Creator = Priravio.Instance().GetUserID().ToString();
				using (tempTransactionDate = new VDate())
				{
					data.CreationDate = tempTransactionDate.ToDateTime();
				}
            }
            data.Name = mFrame.NameEdit.Text;

			// GetEnum relies on the combo items being in the string list's order.
			mBo.AccountSelectionType = mAllocationOfVehicleAccountSelectionTypeEnumStringList.GetEnum(mFrame.AllocationMethodComboBox.SelectedIndex);
			mBo.TransactionDate = mFrame.VTransactionDateFinancialYearPanel_1.GetDate().ToDateTime();
			
			try
			{
				// A new FinancialYear is built from the panel's instance before the using block
				// disposes that instance. A VException is replaced by a "FinancialYear" exception
				// with code 10005.
				mFrame.VTransactionDateFinancialYearPanel_1.GetFinancialYear(ref financialYear);
				using (financialYear)
					mBo.FinancialYearProp = new FinancialYear(financialYear);
			}
			catch (VException)
			{
				VExceptionMgr.ThrowException("FinancialYear", 10005);
			}

			data.Note = mFrame.NoteMemo.Text;

			//
			// combo box to select the number of the allocation of vehicle 
			//
			if (mFrame.AllocationNumberComboBox.SelectedIndex > -1)
			{
				int AllocationNumberComboBoxSelectedIndex = mFrame.AllocationNumberComboBox.SelectedIndex;
				// GetObject takes the index by reference, so it is copied into a local first.
				mBo.SequenceNumber = mSequenceNumberStringList.GetObject(ref AllocationNumberComboBoxSelectedIndex);
			}
			else
			{
				mBo.SequenceNumber = null;
			}

			//
			//NL_ACC
			//
			nominalAccountSelection = new NominalAccountSelection();
			// The panel's selection is assigned into a new object before the using block disposes
			// the panel's instance.
			mFrame.VNominalLedgerSelectionPanel1.GetNominalAccountSelection(ref panelSelection);
			using (panelSelection)
				nominalAccountSelection.Assign(panelSelection);
			mBo.NominalAccountSelectionProp = nominalAccountSelection;

			//
			//Workflow checkboxes
			//
			if (mFrame.FreeForPostingOKCheckBox.Checked == true)
			{
				wf1 = new Workflow();
				wf1.SetOK(true);
				using (s1 = new VString(""))
					wf1.SetIdent(s1);
				wf1.SetDate(VDate.EMPTYDATE);
				data.FreeForPosting = wf1;
			}
			else
			{
				data.FreeForPosting = null;
			}

			if (mFrame.PostedOKCheckBox.Checked == true)
			{
				wf2 = new Workflow();
				wf2.SetOK(true);
				using (s2 = new VString(""))
					wf2.SetIdent(s2);
				wf2.SetDate(VDate.EMPTYDATE);
				data.Posted = wf2;
			}
			else
			{
				data.Posted = null;
			}
			if (mFrame.IsDoneOKCheckBox.Checked == true)
			{
				wf3 = new Workflow();
				wf3.SetOK(true);
				using (s3 = new VString(""))
					wf3.SetIdent(s3);
				wf3.SetDate(VDate.EMPTYDATE);
				data.IsDone = wf3;
			}
			else
			{
				data.IsDone = null;
			}

			// The edited struct is written back to the session, and the session is made the data
			// source's selected object.
			mBo.ShortStruct = data;
			mDataSource.SetSelectedBo(mBo);
		}

		/// <summary>
		/// CheckCompany must run before FillData, because FillData reads the sequence-number list
		/// and the company it builds.
		/// </summary>
		public override void Initialize()
		{
			String objId;
			mFrame.SetState(this);
			//Initialize the Company

			CheckCompany();

			mBo = mDataSource.GetSelected();
			objId = mDataSource.GetSelected().ShortStruct.ObjectID;
			// Only a session with an object ID and its Reload flag set is fetched again; a new
			// session without an ID keeps the data source's instance. Reload is then set to true,
			// so the next Initialize fetches again.
			if ((!String.IsNullOrEmpty(objId)) && mBo.Reload)
			{
				mBo = AllocationOfVehicleSession.GetAllocationOfVehicleSession(objId);
			}
			mBo.Reload = true;
			mDocumentController.SetBoInterface(mBo);
			// reset page control to reccord.
			if (mBo.IsNew())
			{
				mFrame.VPageControl1.ActivePage = mFrame.DetailsTabSheet;
				if (mFrame.NameEdit.CanFocus) mFrame.NameEdit.Focus();
			}
			FillData();
			mDocumentController.UpdateActions();
		}

		public override String GetId()
        {
            String result = STATE_ID;
            return result;
		}
		
		/// <summary>
		/// Navigating to the next state is allowed only for a saved session; every other state ID
		/// defers to the base class.
		/// </summary>
		public override bool IsStateEnabled(int stateId)
		{
			bool result;
			bool b = base.IsStateEnabled(stateId);

			if (stateId == StateNavigation.NEXT_STATE)
			{
				result = (mBo.IsNew() == false);
			}
			else
			{
				result = b;
			} // else 
			return result;
		}

		public override bool IsReloadable()
		{
			bool result;
			result = (mBo.IsNew() == false);
			return result;
		}

		public override void PerformOnExit()
		{
			base.PerformOnExit();
		}

		/// <summary>
		/// The session is re-fetched by the data source's selected object ID under a wait cursor.
		/// Filling the controls is not done here.
		/// </summary>
		public override void ReloadImpl()
		{
			VWaitCursor l_WaitCursor = null;
			String l_Id = null;
			using(l_WaitCursor=new VWaitCursor())
			{
				mBo.Reload = true;
				l_Id = mDataSource.GetSelected().ShortStruct.ObjectID;
				mBo = AllocationOfVehicleSession.GetAllocationOfVehicleSession(l_Id);
			}
		}

		/// <summary>
		/// The method combo is refilled from the string list, which may now hold translated
		/// strings, and its previous selection index is restored.
		/// </summary>
		public override void TranslationStarted()
		{

			int TempAllocationCurrentIndex = 0, TempAllocationPeriodicMBeginCurrentIndex = 0;
			TempAllocationCurrentIndex = mFrame.AllocationNumberComboBox.SelectedIndex;
			TempAllocationPeriodicMBeginCurrentIndex = mFrame.AllocationMethodComboBox.SelectedIndex;

			mFrame.AllocationMethodComboBox.Items.Clear();
			mFrame.AllocationMethodComboBox.Items.AddRange(mAllocationOfVehicleAccountSelectionTypeEnumStringList.Strings.ToArray());
			mFrame.AllocationMethodComboBox.SelectedIndex = TempAllocationPeriodicMBeginCurrentIndex;
		}

		/// <summary>
		/// After a page change, the session is registered with the controller again and the actions
		/// are refreshed.
		/// </summary>
		public void VPageControl1Change()
		{
			mDocumentController.SetBoInterface(mBo);
			mDocumentController.UpdateActions();
		}

		public AllocationOfVehicleSession GetSelected()
		{
			AllocationOfVehicleSession result;
			result = mBo;
			return result;
		}

		//
		// Checkboxes Events
		//

		public void WorkflowCheckBoxChange(object Sender)
		{
			TVCheckBox l_cb = null;
			// Ignored while the document controller reports an update in progress. Only the
			// FreeForPosting box is handled: checking it shows the current user and today's view
			// date, unchecking clears both captions, and either way saving is enabled.
			if (!mDocumentController.IsInUpdate())
			{
				if ((l_cb = Sender as TVCheckBox) != null)
				{
					if (l_cb.Name == mFrame.FreeForPostingOKCheckBox.Name)
					{
						if (l_cb.Checked == true)

						{
							mFrame.FreeForPostingIdentPanel.Caption = Priravio.Instance().GetUserID().ToString();
							mFrame.FreeForPostingDatePanel.Caption = DateHelper.GetViewDate(new VDate());
						}

						else
						{
							mFrame.FreeForPostingIdentPanel.Caption = "";
							mFrame.FreeForPostingDatePanel.Caption = "";

						}
						EnableSave();
					}
				}
			}
		}

		/// <summary>
		/// When the state helper's CheckCompany accepts the controller's current company, the
		/// company is stored and pushed to the date panel. The sequence-number list is then rebuilt
		/// for that company, disposing the old list, and bound to the combo. A VException is
		/// reported and not rethrown.
		/// </summary>
		private void CheckCompany()
		{
			CompanyShort newComp = null;
			newComp = mDocumentController.GetCurrentCompany();
			if (mStateHelper.CheckCompany(newComp))
			{
				mStateHelper.SetCompanyShort(newComp);
				try
				{
					mFrame.VTransactionDateFinancialYearPanel_1.SetCompanyShort(newComp);
					mSequenceNumberStringList?.Dispose();
					mSequenceNumberStringList = new SequenceNumberForAccountCleanupStringList(mStateHelper.GetCompanyShort(), true);
					mFrame.AllocationNumberComboBox.VItems = mSequenceNumberStringList;
				}
				catch (VException E)
				{
					GeneralExceptionHandler(E);
				}
			}
		}

		/// <summary>
		/// FreeForPosting is editable only on a saved session whose Posted and IsDone boxes are
		/// both unchecked; Posted and IsDone can never be edited here. The ledger panel and method
		/// combo are editable only for a new session. For example, on a saved session that is free
		/// for posting but not posted, the number combo and date panel are locked while the name
		/// stays editable.
		/// </summary>
		private void SetEnabled()
		{

			bool lEnable;
			AllocationOfVehicleSessionShort data = null;
			mFrame.FreeForPostingOKCheckBox.Enabled = !mBo.IsNew() && !mFrame.PostedOKCheckBox.Checked && !mFrame.IsDoneOKCheckBox.Checked;
			mFrame.PostedOKCheckBox.Enabled = false;
			mFrame.IsDoneOKCheckBox.Enabled = false;

			lEnable = (mBo != null) && (mBo.IsNew() == true);
			mFrame.VNominalLedgerSelectionPanel1.SetIsEditable(lEnable);
			// Both this call and the Enabled assignment below affect the date panel, so either
			// condition can lock it.
			mFrame.VTransactionDateFinancialYearPanel_1.SetEnabled(!mFrame.PostedOKCheckBox.Checked && !mFrame.IsDoneOKCheckBox.Checked);
			mFrame.AllocationMethodComboBox.Enabled = mBo.IsNew();

			data = mBo.ShortStruct;

			lEnable = !(data.HasFreeForPosting && data.FreeForPosting.GetOK());
			mFrame.AllocationNumberComboBox.Enabled = lEnable;
			mFrame.VTransactionDateFinancialYearPanel_1.Enabled = lEnable;

			lEnable = !((data.HasPosted) && (data.Posted.GetOK() == true));
			mFrame.NameEdit.Enabled = lEnable;
		}
	}
}
