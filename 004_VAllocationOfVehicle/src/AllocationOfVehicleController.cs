using System;
using BaseWrapper;
using VarCom10;

namespace VAllocationOfVehicle
{
	/// <summary>
	/// Controller of the allocation of vehicle document: holds its states and the translated texts of
	/// the errors a session's batch run reports (AllocationOfVehicleError.Message indexes them).
	/// </summary>
	public class AllocationOfVehicleController : VDocumentController
	{
		private VStringList mErrorMessageStringList;

		public AllocationOfVehicleController(TVAllocationOfVehicleForm form)
			: base(form)
		{
			mErrorMessageStringList = new VStringList();
			mErrorMessageStringList.Add("No open item found for the account");
			mErrorMessageStringList.Add("The open item is allocated in another session");
			mErrorMessageStringList.Add("The currency of the open item differs from the account");
			mErrorMessageStringList.Add("The amount exceeds the open amount");
			form.FormTranslator.Register(mErrorMessageStringList, "AllocationOfVehicleErrorMessageStringList");
		}

		public TTntStringList GetErrorMessageStringList()
		{
			return mErrorMessageStringList;
		}

		/// <summary>
		/// Multi level save: a list state that has saved its rows is reloaded, so that it shows them as
		/// stored (its Reload merges what the save gave back).
		/// </summary>
		public override void Save()
		{
			VState state = GetCurrentState();
			base.Save();
			if (state is VBaseListState && state == GetCurrentState() && !state.IsChanged())
			{
				state.Reload();
				UpdateActions();
			}
		}

		public override bool IsCompanySelectionEnabled()
		{
			return CompanyShort.GetCompanies().Count > 1;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && mErrorMessageStringList != null)
			{
				mErrorMessageStringList.Dispose();
				mErrorMessageStringList = null;
			}
			base.Dispose(disposing);
		}
	}
}
