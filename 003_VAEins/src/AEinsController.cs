/*
 * Backs the document form with search forms and string lists that it creates in the constructor
 * and hands out through getters. It also holds a defaults dialog that is created on demand, and an
 * account reference passed between callers. Queries about the current state go through the
 * inherited mState. Dispose releases the owned members before the base controller.
 */
namespace VAEins {
	using System;
	using System.Windows.Forms;
	using IDisposable = System.IDisposable;
	public class AEinsController : PersonnelGui.VPDocumentController {
		private TVAEinsForm mForm;
		/// <summary>
		/// Stays null until CreateVorgabenA1OkCancelDialog or GetVorgabenA1OkCancelDialog runs, so
		/// DisposeMembers checks it for null.
		/// </summary>
		private TVorgabenA1OkCancelDialog mVorgabenA1OkCancelDialog;
		private PForms.TVPlantSearchForm mTVPlantSearchForm;
		private PersonnelReportsStringLists.AEinsReasonOfDeliveryEnumStringList mAEinsReasonOfDeliveryEnumStringList;
		private PersonnelReportsStringLists.AEinsAdviceStateEnumStringList mAEinsAdviceStateEnumStringList;
		private PersonnelReportsStringLists.AEinsRefusalStringList mAEinsRefusalStringList;
		private PersonnelStringLists.EconomicSectorStringList mEconomicSectorStringList;
		private PForms.TVOccupationLongSearchForm mVOccupationLongSearchForm;
		private PForms.TVHealthFundSearchForm mTVHealthFundSearchForm;
		private PForms.TVStateSearchForm mStateSearchForm;
		/// <summary>
		/// Only stored and returned by SetCreatedAEinsAccount and GetCreatedAEinsAccount;
		/// DisposeMembers does not dispose it.
		/// </summary>
		private PReportsWrapper.AEinsAccount mCreatedAEinsAccount;
		private PForms.TVPostalCodeSearchForm mPostalCodeSearchForm;
		private PForms.TVEmployeeSearchForm mVEmployeeSearchForm;

		/// <summary>
		/// The constructed flag is set only after every member has been created. If any constructor
		/// throws, the finally block runs base.Dispose(true) and the exception still propagates to
		/// the caller.
		/// </summary>
		public AEinsController(TVAEinsForm document) : base(document) {
			mForm = document;
			mVorgabenA1OkCancelDialog = null;
			mAEinsRefusalStringList = null;
			mEconomicSectorStringList = null;
			mVOccupationLongSearchForm = null;
			mCreatedAEinsAccount = null;
			bool constructed = false;
			try {
				mTVPlantSearchForm = new PForms.TVPlantSearchForm();
				// Each search form starts with DialogResult set to OK. Code that reads
				// DialogResult before the form has been shown gets OK rather than None.
				mTVPlantSearchForm.DialogResult = DialogResult.OK;
				mAEinsReasonOfDeliveryEnumStringList = new PersonnelReportsStringLists.AEinsReasonOfDeliveryEnumStringList();
				mAEinsAdviceStateEnumStringList = new PersonnelReportsStringLists.AEinsAdviceStateEnumStringList();
				mAEinsRefusalStringList = new PersonnelReportsStringLists.AEinsRefusalStringList();
				mEconomicSectorStringList = new PersonnelStringLists.EconomicSectorStringList();
				mVOccupationLongSearchForm = new PForms.TVOccupationLongSearchForm();
				mVOccupationLongSearchForm.DialogResult = DialogResult.OK;
				mTVHealthFundSearchForm = new PForms.TVHealthFundSearchForm();
				mTVHealthFundSearchForm.DialogResult = DialogResult.OK;
				mStateSearchForm = new PForms.TVStateSearchForm();
				mStateSearchForm.DialogResult = DialogResult.OK;
				mPostalCodeSearchForm = new PForms.TVPostalCodeSearchForm();
				mPostalCodeSearchForm.DialogResult = DialogResult.OK;
				mVEmployeeSearchForm = new PForms.TVEmployeeSearchForm();
				mVEmployeeSearchForm.DialogResult = DialogResult.OK;
				constructed = true;
			} finally {
				if (!constructed) {
					base.Dispose(true);
				}
			}
		}

		/// <summary>
		/// Disposes the members in a fixed order, starting with the defaults dialog and ending with
		/// the employee search form. The null checks cover members never created, such as the lazy
		/// dialog or members after a failed constructor step. Fields are not reset to null
		/// afterwards.
		/// </summary>
		private void DisposeMembers() {
			IDisposable plantSearchForm;
			IDisposable reasonOfDeliveryList;
			IDisposable adviceStateList;
			IDisposable refusalList;
			IDisposable occupationSearchForm;
			IDisposable economicSectorList;
			IDisposable defaultsDialog = mVorgabenA1OkCancelDialog;
			if (defaultsDialog != null) {
				defaultsDialog.Dispose();
			}
			plantSearchForm = (IDisposable)mTVPlantSearchForm;
			if (plantSearchForm != null) {
				plantSearchForm.Dispose();
			}
			reasonOfDeliveryList = (IDisposable)mAEinsReasonOfDeliveryEnumStringList;
			if (reasonOfDeliveryList != null) {
				reasonOfDeliveryList.Dispose();
			}
			adviceStateList = (IDisposable)mAEinsAdviceStateEnumStringList;
			if (adviceStateList != null) {
				adviceStateList.Dispose();
			}
			// Uses as rather than a cast. A list that does not implement IDisposable gives null
			// here and is simply skipped.
			refusalList = mAEinsRefusalStringList as IDisposable;
			if (refusalList != null) {
				refusalList.Dispose();
			}
			occupationSearchForm = (IDisposable)mVOccupationLongSearchForm;
			if (occupationSearchForm != null) {
				occupationSearchForm.Dispose();
			}
			economicSectorList = mEconomicSectorStringList as IDisposable;
			if (economicSectorList != null) {
				economicSectorList.Dispose();
			}
			IDisposable healthFundSearchForm = (IDisposable)mTVHealthFundSearchForm;
			if (healthFundSearchForm != null) {
				healthFundSearchForm.Dispose();
			}
			IDisposable stateSearchForm = (IDisposable)mStateSearchForm;
			if (stateSearchForm != null) {
				stateSearchForm.Dispose();
			}
			IDisposable postalCodeSearchForm = (IDisposable)mPostalCodeSearchForm;
			if (postalCodeSearchForm != null) {
				postalCodeSearchForm.Dispose();
			}
			IDisposable employeeSearchForm = (IDisposable)mVEmployeeSearchForm;
			if (employeeSearchForm != null) {
				employeeSearchForm.Dispose();
			}
		}

		/// <summary>
		/// Returns true only while a state is active and its id equals AEinsCBListState.STATE_ID.
		/// It returns false when mState is null.
		/// </summary>
		public override bool IsCompanySelectionEnabled() {
			bool result;
			if ((object)mState != null) {
				result = mState.GetId() == AEinsCBListState.STATE_ID;
			} else {
				result = false;
			}
			return result;
		}

		/// <summary>
		/// Requires the active state to be an AEinsCBListState. Any other state makes the cast
		/// throw, and a null state causes a null dereference.
		/// </summary>
		public void StopExecuted() {
			((AEinsCBListState)(object)mState).StopCallback();
		}

		/// <summary>
		/// Builds a temporary Sortierung, constructs the result from it, then disposes the
		/// temporary in the finally block. If either constructor throws, ptr keeps its previous
		/// value.
		/// </summary>
		public static void GetSortierung(ref BaseWrapper.Sortierung ptr) {
			BaseWrapper.Sortierung sortierung = null;
			try {
				sortierung = new BaseWrapper.Sortierung();
				BaseWrapper.Sortierung sortierung2 = new BaseWrapper.Sortierung(sortierung);
				ptr = sortierung2;
			} finally {
				((IDisposable)sortierung)?.Dispose();
			}
		}

		/// <summary>
		/// Always creates a new dialog and overwrites the field, even when one already exists.
		/// GetVorgabenA1OkCancelDialog, by contrast, reuses an existing dialog.
		/// </summary>
		public void CreateVorgabenA1OkCancelDialog() {
			mVorgabenA1OkCancelDialog = new TVorgabenA1OkCancelDialog(this);
		}

		/// <summary>
		/// Creates the dialog on first call and returns the same instance on later calls until the
		/// field is replaced.
		/// </summary>
		public TVorgabenA1OkCancelDialog GetVorgabenA1OkCancelDialog() {
			if ((object)mVorgabenA1OkCancelDialog == null) {
				mVorgabenA1OkCancelDialog = new TVorgabenA1OkCancelDialog(this);
			}
			return mVorgabenA1OkCancelDialog;
		}

		public PForms.TVPlantSearchForm GetPlantSearchForm() {
			return (PForms.TVPlantSearchForm)mTVPlantSearchForm;
		}

		public PersonnelReportsStringLists.AEinsReasonOfDeliveryEnumStringList GetAEinsReasonOfDeliveryEnumStringList() {
			return (PersonnelReportsStringLists.AEinsReasonOfDeliveryEnumStringList)mAEinsReasonOfDeliveryEnumStringList;
		}

		public PersonnelReportsStringLists.AEinsAdviceStateEnumStringList GetAEinsAdviceStateEnumStringList() {
			return (PersonnelReportsStringLists.AEinsAdviceStateEnumStringList)mAEinsAdviceStateEnumStringList;
		}

		/// <summary>
		/// Forwards the request to the form, which owns the visible state.
		/// </summary>
		public void SetActiveState() {
			mForm.SetActiveState();
		}
		
		public PersonnelReportsStringLists.AEinsRefusalStringList GetAEinsRefusalStringList() {
			return mAEinsRefusalStringList;
		}
		
		public PersonnelStringLists.EconomicSectorStringList GetEconomicSectorStringList() {
			return (PersonnelStringLists.EconomicSectorStringList)mEconomicSectorStringList;
		}

		public PForms.TVOccupationLongSearchForm GetOccupationLongSearchForm() {
			return (PForms.TVOccupationLongSearchForm)mVOccupationLongSearchForm;
		}

		public PForms.TVHealthFundSearchForm GetHealthFundSearchForm() {
			return (PForms.TVHealthFundSearchForm)mTVHealthFundSearchForm;
		}

		public PForms.TVStateSearchForm GetStateSearchForm() {
			return (PForms.TVStateSearchForm)mStateSearchForm;
		}

		public void SetCreatedAEinsAccount(PReportsWrapper.AEinsAccount account) {
			mCreatedAEinsAccount = account;
		}

		public PReportsWrapper.AEinsAccount GetCreatedAEinsAccount() {
			return (PReportsWrapper.AEinsAccount)mCreatedAEinsAccount;
		}

		public PForms.TVPostalCodeSearchForm GetPostalCodeSearchForm() {
			return (PForms.TVPostalCodeSearchForm)mPostalCodeSearchForm;
		}

		public PForms.TVEmployeeSearchForm GetEmployeeSearchForm() {
			return (PForms.TVEmployeeSearchForm)mVEmployeeSearchForm;
		}

		/// <summary>
		/// Shows the "Anzeige / Bearbeitung" page of the list frame, where the stored requests are.
		/// </summary>
		public void ShowDisplayEditingPage() {
			// Page index 1 is the second tab, because ActivePageIndex is zero-based.
			mForm.VAEinsCBListFrame1.PageControl1.ActivePageIndex = 1;
		}

		public void ClientToolBarRefresh() {
			mForm.ClientToolBar.Refresh();
		}

		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		protected override void Dispose(bool disposing) {
			// When disposing is true, the finally block ensures base.Dispose(true) runs even if
			// DisposeMembers throws. When disposing is false, managed members are not touched and
			// only the base controller is released.
			if (disposing) {
				try {
					DisposeMembers();
				} finally {
					base.Dispose(true);
				}
			} else {
				base.Dispose(false);
			}
		}
	}
}
