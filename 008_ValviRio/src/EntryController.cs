/*
 * Controller for an entry form. The constructor creates a fixed set of search forms and string
 * lists, and the form fetches them through getters. It also holds a valid-from date, a state type
 * and a workflow name that callers set. Save runs the inherited state's take, check and store
 * sequence, shows any VException and then refreshes the actions. Dispose releases the owned
 * objects and then the base controller.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using BaseWrapper;
using PersonnelCompassignmentWrapper;
using PersonnelGui;
using PersonnelStringLists;
using PersonnelWrapper;
using PForms;
using VarCom10;

namespace ValviRio
{
	/// <summary>
	/// Document controller that owns the helper objects of one entry form for the controller's
	/// whole lifetime.
	/// </summary>
	public class EntryController : VPWfDocumentController
	{
		public EntryController(TVEntryForm form)
			: base(form)
		{
			// Dispose below does not release the form.
			mForm = form;
			// Each search form is created once here, so every call to its getter returns the same
			// shared instance until Dispose frees it.
			mVMigrationEmployeeSearchForm = new TVMigrationEmployeeSearchForm();
			mVEmployeeSearchForm = new TVEmployeeSearchForm();
			mVPlantSearchForm = new TVPlantSearchForm();
			mVPersonInChargeSearchForm = new TVPersonInChargeSearchForm();
			mVDesignationsSearchForm = new TVDesignationsSearchForm();
			mVCostCenterSearchForm = new TVCostCenterSearchForm();
			mVCostUnitSearchForm = new TVCostUnitSearchForm();
			mVStateSearchForm = new TVStateSearchForm();
			mVPostalCodeSearchForm = new TVPostalCodeSearchForm();
			mVOccupationSearchForm = new TVOccupationSearchForm();
			mVOccupationGroupSearchForm = new TVOccupationGroupSearchForm();
			mVPlantPlaceSearchForm = new TVPlantPlaceSearchForm();
			// The string lists follow the same pattern: one instance per controller, handed out by
			// getters and disposed in Dispose.
			mSexStringList = new SexStringList();
			mNamePrefixStringList = new NamePrefixStringList();
			mNameAffixStringList = new NameAffixStringList();
			mFormOfAddressEnumStringList = new FormOfAddressEnumStringList();
			mCivilStatusStringList = new CivilStatusStringList();
			// An empty string makes GetWorkflowString return the default workflow name until
			// SetWorkflowString stores a non-empty one.
			mWorkflowString = "";
		}

		// Methoden
		public static void GetSortierung(ref Sortierung sortierung)
		{
			// Deklarationen
			Sortierung sortierung_Neu = null;

			// Builds a temporary Sortierung, sets its elements to null, and hands the caller a new
			// copy made by the copy constructor. The temporary is always disposed, and the object
			// the ref parameter held before is replaced without being disposed here.
			try
			{
				// Sortierung erstellen
				sortierung_Neu = new Sortierung();
				sortierung_Neu.SetSortierungElements(null);

				// Parameter setzen
				sortierung = new Sortierung(sortierung_Neu);
			}
			finally
			{
				// The null check covers the case where the constructor throws before the temporary
				// is assigned.
				sortierung_Neu?.Dispose();
			}
		}

		public TVMigrationEmployeeSearchForm GetMigrationEmployeeSearchForm()
		{
			// Antwort
			return mVMigrationEmployeeSearchForm;
		}

		public TVEmployeeSearchForm GetEmployeeSearchForm()
		{
			// Antwort
			return mVEmployeeSearchForm;
		}

		public TVPlantSearchForm GetPlantSearchForm()
		{
			// Antwort
			return mVPlantSearchForm;
		}

		public TVPersonInChargeSearchForm GetPersonInChargeSearchForm()
		{
			// Antwort
			return mVPersonInChargeSearchForm;
		}

		public TVDesignationsSearchForm GetDesignationsSearchForm()
		{
			// Antwort
			return mVDesignationsSearchForm;
		}

		public TVCostCenterSearchForm GetCostCenterSearchForm()
		{
			// Antwort
			return mVCostCenterSearchForm;
		}

		public TVCostUnitSearchForm GetCostUnitSearchForm()
		{
			// Antwort
			return mVCostUnitSearchForm;
		}

		public TVStateSearchForm GetStateSearchForm()
		{
			// Antwort
			return mVStateSearchForm;
		}

		public TVPostalCodeSearchForm GetPostalCodeSearchForm()
		{
			// Antwort
			return mVPostalCodeSearchForm;
		}

		public FormOfAddressEnumStringList GetFormOfAddressEnumStringList()
		{
			// Antwort
			return mFormOfAddressEnumStringList;
		}

		public CivilStatusStringList GetCivilStatusStringList()
		{
			// Antwort
			return mCivilStatusStringList;
		}

		/// <summary>
		/// The caller gets a new VDate copied from the field, so changing it leaves the stored date
		/// untouched.
		/// </summary>
		public void GetValidFrom(ref VDate validFrom)
		{
			// Antwort
			validFrom = new VDate(mValidFrom);
		}

		/// <summary>
		/// Copies into the existing readonly instance instead of replacing it, so Dispose still
		/// frees the one object created with the controller.
		/// </summary>
		public void SetValidFrom(VDate validFrom)
		{
			// Parameter setzen
			mValidFrom.op_Assign(validFrom);
		}

		public void SetType(StateType type)
		{
			// Parameter setzen
			mType = type;
		}

		/// <summary>
		/// The bool is marshalled as one byte. Company selection is always enabled for this form.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public override bool IsCompanySelectionEnabled()
		{
			// Antwort
			return true;
		}

		/// <summary>
		/// The entry states store through their own Save; the screen is taken and checked first. A
		/// VException is shown; an InternalException (the user cancelled a question) stops silently.
		/// </summary>
		public override void Save()
		{
			// With no current state there is nothing to save, and the actions are not refreshed
			// either.
			if (mState == null)
			{
				return;
			}
			// The order matters: screen values are taken first and checked before storing. An
			// exception at any step skips the steps after it, so unchecked data is never stored.
			try
			{
				mState.RetrieveData();
				mState.CheckValues();
				mState.Save();
			}
			catch (InternalException)
			{
			}
			catch (VException e)
			{
				// An InternalException is swallowed without a message, while a VException is shown
				// to the user. Any other exception type propagates and also skips UpdateActions.
				ShowException(e);
			}
			// Runs after a successful save and after either caught exception, so the actions
			// reflect the state's outcome.
			UpdateActions();
		}

		public SexStringList GetSexStringList()
		{
			// Antwort
			return mSexStringList;
		}

		public NamePrefixStringList GetNamePrefixStringList()
		{
			// Antwort
			return mNamePrefixStringList;
		}

		public NameAffixStringList GetNameAffixStringList()
		{
			// Antwort
			return mNameAffixStringList;
		}

		public TVOccupationSearchForm GetOccupationSearchForm()
		{
			// Antwort
			return mVOccupationSearchForm;
		}

		public TVOccupationGroupSearchForm GetOccupationGroupSearchForm()
		{
			// Antwort
			return mVOccupationGroupSearchForm;
		}

		public void SetWorkflowString(string workflowString)
		{
			// Parameter setzen
			mWorkflowString = workflowString;
		}

		/// <summary>
		/// Throws NullReferenceException if SetWorkflowString was given null; an empty string (as
		/// set when the controller is created) falls back to the default workflow name.
		/// </summary>
		public string GetWorkflowString()
		{
			// Antwort
			return mWorkflowString.Length > 0 ? mWorkflowString : "Workflow des Standard-Eintritt";
		}

		public TVPlantPlaceSearchForm GetPlantPlaceSearchForm()
		{
			// Antwort
			return mVPlantPlaceSearchForm;
		}

		// Hilfsmethoden
		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose(bool disposing)
		{
			// Managed objects are released only on the disposing path; the finalizer path goes
			// straight to the base class.
			if (disposing)
			{
				// The nested finally blocks ensure that the base Dispose, the company settings and
				// the date are still released if any Dispose call above throws.
				try
				{
					// Freigeben
					mVMigrationEmployeeSearchForm?.Dispose();
					mVEmployeeSearchForm?.Dispose();
					mVPlantSearchForm?.Dispose();
					mVPersonInChargeSearchForm?.Dispose();
					mVDesignationsSearchForm?.Dispose();
					mVCostCenterSearchForm?.Dispose();
					mVCostUnitSearchForm?.Dispose();
					mVStateSearchForm?.Dispose();
					mVPostalCodeSearchForm?.Dispose();
					mSexStringList?.Dispose();
					mNamePrefixStringList?.Dispose();
					mNameAffixStringList?.Dispose();
					mFormOfAddressEnumStringList?.Dispose();
					mCivilStatusStringList?.Dispose();
					mVOccupationSearchForm?.Dispose();
					mVOccupationGroupSearchForm?.Dispose();
					(mStringList as IDisposable)?.Dispose();
					mVPlantPlaceSearchForm?.Dispose();
				}
				finally
				{
					try
					{
						// Basisklasse
						base.Dispose(disposing: true);
					}
					finally
					{
						// The company settings and the date are created with the controller, so
						// they are disposed unconditionally rather than null-checked.
						try
						{
							// Freigeben
							mCCompanySettings.Dispose();
						}
						finally
						{
							mValidFrom.Dispose();
						}
					}
				}
			}
			else
			{
				// Basisklasse
				base.Dispose(disposing: false);
			}

		}

		// Felder
		private TVEntryForm mForm;
		private TVMigrationEmployeeSearchForm mVMigrationEmployeeSearchForm;
		private TVEmployeeSearchForm mVEmployeeSearchForm;
		private TVPlantSearchForm mVPlantSearchForm;
		private TVDesignationsSearchForm mVDesignationsSearchForm;
		private TVCostCenterSearchForm mVCostCenterSearchForm;
		private TVCostUnitSearchForm mVCostUnitSearchForm;
		private TVPersonInChargeSearchForm mVPersonInChargeSearchForm;
		private TVStateSearchForm mVStateSearchForm;
		private TVPostalCodeSearchForm mVPostalCodeSearchForm;
		private string mOid;
		/// <summary>
		/// A single instance for the controller's lifetime. SetValidFrom overwrites its value in
		/// place, and GetValidFrom hands out copies.
		/// </summary>
		private readonly VDate mValidFrom = new VDate();
		private string mEntry;
		private StateType mType;
		private SexStringList mSexStringList;
		private NamePrefixStringList mNamePrefixStringList;
		private NameAffixStringList mNameAffixStringList;
		private FormOfAddressEnumStringList mFormOfAddressEnumStringList;
		private CivilStatusStringList mCivilStatusStringList;
		private TVOccupationSearchForm mVOccupationSearchForm;
		private TVOccupationGroupSearchForm mVOccupationGroupSearchForm;
		private readonly CCompanySettings mCCompanySettings = new CCompanySettings();
		private TTntStringList mStringList;
		/// <summary>
		/// Must not be null when GetWorkflowString is called; it is initialised to an empty string
		/// in the constructor.
		/// </summary>
		private string mWorkflowString;
		private TVPlantPlaceSearchForm mVPlantPlaceSearchForm;
	}
}
