/*
 * Shows a filterable, read-only grid of active employments for the currently selected company.
 * GetCallback builds a single filter from the frame's fields (GetFilter), adds a sort order and a
 * hit limit, requests the callback and subscribes HandleFinished, which runs Finished through the
 * document. FillData writes one entry into grid row mPos, looking up display keys and designations
 * for the employment's assignments. The first VException raised by such a lookup is kept in
 * mException and stops the callback; while it is set, PopFront throws, and Finished shows it once
 * and clears it. The filter combo box lists are built on demand by FillFilterComboBoxes, are owned
 * by this state and are disposed in ReleaseResources when the state is disposed.
 */
using System;
using System.Collections.Generic;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using BaseWrapper;
using PersonnelBosEEWrapper;
using PersonnelCompassignmentWrapper;
using PersonnelGui;
using PersonnelStringLists;
using PersonnelWrapper;
using VarCom10;

namespace VAEins
{
	/// <summary>
	/// List state for employments, with no extra data per entry (EmptyData); the frame and grid are
	/// attached in Initialize and detached in ReleaseResources.
	/// </summary>
	public class AEinsCBListState : PCallbackListState<EEEmployment, EEEmploymentCallback, EmptyData>
	{
		/// <summary>
		/// Returned by GetId to identify this state.
		/// </summary>
		public static string STATE_ID = "AEinsCBListState";

		/// <summary>
		/// Lets HandleFinished pass Finished to the document's Invoke.
		/// </summary>
		private delegate void FinishedDelegate();

		internal AEinsController mController;
		private TVAEinsCBListFrame mFrame;
		private DataSource<EEEmployment, EmptyData> mDataSource;
		/// <summary>
		/// Lookup error from FillData waiting to be shown; it is cleared in GetCallback before each
		/// new request and in Finished after it is shown.
		/// </summary>
		private VException mException;

		/// <summary>
		/// These ten lists stay null until FillFilterComboBoxes builds them; GetFilter adds no
		/// condition for a list that is still null.
		/// </summary>
		private PlantStringList mPlantStringList;
		private DesignationStringList mEmployeeCircleStringList;
		private DesignationStringList mEmployeeGroupStringList;
		private DesignationStringList mEmployeeFunctionStringList;

		private CostCenterStringList mCostCenterStringList;
		private CostUnitStringList mCostUnitStringList;
		private DesignationStringList mDepartmentStringList;
		private DesignationStringList mOrgUnitStringList;
		private PersonInChargeStringList mPersonInCharge1StringList;
		private PersonInChargeStringList mPersonInCharge2StringList;

		/// <summary>
		/// Unlike the other lists, this one is built in the constructor, so GetFilter and
		/// ClearFilterFields can use it without a null check.
		/// </summary>
		private ListDisplayOfEmployeeEnumStringList mListDisplayStringListForFilter;

		/// <summary>The numbers FillFilterComboBoxes takes for each filter combo box.</summary>
		public static class FilterComboBoxIndices
		{
			/// <summary>
			/// Each value equals the case label in FillFilterComboBoxes that rebuilds that combo
			/// box's list, e.g. passing 3 rebuilds the cost unit list.
			/// </summary>
			public const int PlantVComboBoxIndex = 1;
			public const int CostCenterVComboBoxIndex = 2;
			public const int CostUnitVComboBoxIndex = 3;
			public const int EmployeeCircleVComboBoxIndex = 4;
			public const int EmployeeGroupVComboBoxIndex = 5;
			public const int EmployeeFunctionVComboBoxIndex = 6;
			public const int DepartmentVComboBoxIndex = 7;
			public const int OrgUnitVComboBoxIndex = 8;
			public const int PersonInCharge1VComboBoxIndex = 9;
			public const int PersonInCharge2VComboBoxIndex = 10;
		}

		/// <summary>
		/// The list of active employments shown in the frame's grid; the list display filter starts
		/// at its default.
		/// </summary>
		public AEinsCBListState(TVAEinsCBListFrame frame, AEinsController controller, DataSource<EEEmployment, EmptyData> dataSource) : base(controller)
		{
			mFrame = frame;
			mController = controller;
			mDataSource = dataSource;
			// mGrid is a base-class field; it must be set here because Initialize,
			// ReleaseResources and the grid callbacks all use it.
			mGrid = frame.Grid;
			mListDisplayStringListForFilter = new ListDisplayOfEmployeeEnumStringList();
			mFrame.ListDisplayForFilterVComboBox.VItems = mListDisplayStringListForFilter;
			// The list display filter starts on the DEFAULT entry; ClearFilterFields resets it to
			// the same entry.
			mFrame.ListDisplayForFilterVComboBox.SelectedIndex = mListDisplayStringListForFilter.GetIndex(ListDisplayOfEmployeeEnum.DEFAULT);
		}

		/// <summary>
		/// Called only from Dispose(true). It disposes any pending exception, detaches this state
		/// from the frame and grid, and disposes every filter string list that was built, skipping
		/// those still null.
		/// </summary>
		private void ReleaseResources()
		{
			IDisposable disposable;

			if (mException != null)
			{
				disposable = mException as IDisposable;
				if (disposable != null)
				{
					disposable.Dispose();
				}
			}

			// Detaching means the frame and grid stop calling back into this state once its lists
			// are being disposed.
			mFrame.SetState(null);
			mGrid.SetState(null);
			{
				disposable = mPlantStringList;
				if (disposable != null)
				{
					disposable.Dispose();
				}
			}
			{
				disposable = mEmployeeCircleStringList;
				if (disposable != null)
				{
					disposable.Dispose();
				}
			}
			{
				disposable = mEmployeeGroupStringList;
				if (disposable != null)
				{
					disposable.Dispose();
				}
			}
			{
				disposable = mEmployeeFunctionStringList;
				if (disposable != null)
				{
					disposable.Dispose();
				}
			}
			{
				disposable = mCostCenterStringList;
				if (disposable != null)
				{
					disposable.Dispose();
				}
			}
			{
				disposable = mCostUnitStringList;
				if (disposable != null)
				{
					disposable.Dispose();
				}
			}
			{
				disposable = mDepartmentStringList;
				if (disposable != null)
				{
					disposable.Dispose();
				}
			}
			{
				disposable = mOrgUnitStringList;
				if (disposable != null)
				{
					disposable.Dispose();
				}
			}
			{
				disposable = mPersonInCharge1StringList;
				if (disposable != null)
				{
					disposable.Dispose();
				}
			}
			{
				disposable = mPersonInCharge2StringList;
				if (disposable != null)
				{
					disposable.Dispose();
				}
			}
			{
				disposable = mListDisplayStringListForFilter;
				if (disposable != null)
				{
					disposable.Dispose();
				}
			}
		}

		/// <summary>
		/// Texts for this list come from the frame's list translator.
		/// </summary>
		public override TVTranslator GetTranslator()
		{
			return mFrame.ListTranslator;
		}

		/// <summary>
		/// Attaches this state to the frame and grid before the base initialisation runs, so the
		/// base sees them connected.
		/// </summary>
		public override void Initialize()
		{
			mFrame.SetState(this);
			mGrid.SetState(this);
			base.Initialize();
			// Set after base.Initialize, so these actions stay off whatever the base enabled; the
			// grid has no editable cells (GridIsCellEditable).
			mFrame.NewAction.Enabled = false;
			mFrame.DeleteAction.Enabled = false;
		}

		/// <summary>
		/// Fills grid row mPos from the selected entry. Columns: 0 personnel number, 1 name, 2 and
		/// 3 effective from/until, 4 internal valid from, 5 valid until, 6 to 15 assignment
		/// lookups, 16 date of entry, 17 date of withdrawal.
		/// </summary>
		public override void FillData()
		{
			EEEmployment _emEntry = null;
			PersonnelBosEEWrapper.Employment _emp = null;
			EmployeeShort _ee = null;
			Guard _documentGuard = null;

			// Nothing is written when there is no valid selection.
			if (IsValid() == false)
			{
				return;
			}
			// The document guard is held for the whole row, and both wrappers are disposed when
			// their using blocks end, after all cells are written.
			using (Guard documentGuard = new Guard(mDocumentController))
			{
				_documentGuard = documentGuard;
				_emEntry = GetSelected();
				using (EmployeeShort ee = new EmployeeShort(_emEntry.GetRoot()))
				{
					_ee = ee;
					using (PersonnelBosEEWrapper.Employment emp = new PersonnelBosEEWrapper.Employment(_emEntry.GetEmployment()))
					{
						_emp = emp;
						mGrid.SetCellValue(0, mPos, _ee.GetPersonnelNumber());
						// Written as "Surname, Firstname", with a comma and a space between the
						// two parts.
						mGrid.SetCellValue(1, mPos, _ee.GetSurname() + ", " + _ee.GetFirstname());
						mGrid.SetCellValue(4, mPos, _emEntry.GetInternalValidFrom());
						mGrid.SetCellValue(5, mPos, _emEntry.GetValidUntil());
						mGrid.SetCellValue(2, mPos, _emEntry.GetEffectiveFrom());
						VDate effectiveUntil = default(VDate);
						// The effective-until date is returned through the ref argument rather
						// than as a return value.
						_emEntry.GetEffectiveUntil(ref effectiveUntil);
						mGrid.SetCellValue(3, mPos, effectiveUntil);

						// Every lookup resolves its object id at the entry's effective-from and
						// valid-from dates. If any lookup throws a VException, the columns after
						// it in this block stay unwritten for this row, the exception is kept and
						// the callback is stopped.
						try
						{
							// An empty object id means no assignment, so the cell is set to an
							// empty string and no lookup is made.
							if ((_emp.GetOidPlant().Length > 0))
							{
								mGrid.SetCellValue(6, mPos, PPlantFoundation.GetObjectFromObjectId(_emp.GetOidPlant(), _emEntry.GetEffectiveFrom(), _emEntry.GetValidFrom()).GetPlant().GetPlantKey());
							}
							else
							{
								mGrid.SetCellValue(6, mPos, "");
							}
							if ((_emp.GetOidEmployeeCircle().Length > 0))
							{
								mGrid.SetCellValue(7, mPos, Designation.GetObjectFromObjectId(_emp.GetOidEmployeeCircle(), _emEntry.GetEffectiveFrom(), _emEntry.GetValidFrom(), TypeOfDesignationEnum.EMPLOYEE_CIRCLES).GetDesignationRoot().GetDesignation());
							}
							else
							{
								mGrid.SetCellValue(7, mPos, "");
							}
							if ((_emp.GetOidEmployeeGroup().Length > 0))
							{
								mGrid.SetCellValue(8, mPos, Designation.GetObjectFromObjectId(_emp.GetOidEmployeeGroup(), _emEntry.GetEffectiveFrom(), _emEntry.GetValidFrom(), TypeOfDesignationEnum.EMPLOYEE_GROUPS).GetDesignationRoot().GetDesignation());
							}
							else
							{
								mGrid.SetCellValue(8, mPos, "");
							}
							if ((_emp.GetOidEmployeeFunction().Length > 0))
							{
								mGrid.SetCellValue(9, mPos, Designation.GetObjectFromObjectId(_emp.GetOidEmployeeFunction(), _emEntry.GetEffectiveFrom(), _emEntry.GetValidFrom(), TypeOfDesignationEnum.EMPLOYEE_FUNCTIONS).GetDesignationRoot().GetDesignation());
							}
							else
							{
								mGrid.SetCellValue(9, mPos, "");
							}
							if ((_emp.GetOidCostCenter().Length > 0))
							{
								mGrid.SetCellValue(10, mPos, CostCenter.GetObjectFromObjectId(_emp.GetOidCostCenter(), _emEntry.GetEffectiveFrom(), _emEntry.GetValidFrom()).GetRoot().GetCostCenter());
							}
							else
							{
								mGrid.SetCellValue(10, mPos, "");
							}
							if ((_emp.GetOidCostUnit().Length > 0))
							{
								mGrid.SetCellValue(11, mPos, PCostUnit.GetObjectFromObjectId(_emp.GetOidCostUnit(), _emEntry.GetEffectiveFrom(), _emEntry.GetValidFrom()).GetRoot().GetPCostUnit());
							}
							else
							{
								mGrid.SetCellValue(11, mPos, "");
							}
							if ((_emp.GetOidDepartment().Length > 0))
							{
								mGrid.SetCellValue(12, mPos, Designation.GetObjectFromObjectId(_emp.GetOidDepartment(), _emEntry.GetEffectiveFrom(), _emEntry.GetValidFrom(), TypeOfDesignationEnum.DEPARTMENTS).GetDesignationRoot().GetDesignation());
							}
							else
							{
								mGrid.SetCellValue(12, mPos, "");
							}
							if ((_emp.GetOidOrgUnit().Length > 0))
							{
								mGrid.SetCellValue(13, mPos, Designation.GetObjectFromObjectId(_emp.GetOidOrgUnit(), _emEntry.GetEffectiveFrom(), _emEntry.GetValidFrom(), TypeOfDesignationEnum.ORG_UNIT).GetDesignationRoot().GetDesignation());
							}
							else
							{
								mGrid.SetCellValue(13, mPos, "");
							}
							if ((_emp.GetOidPersonInCharge1().Length > 0))
							{
								mGrid.SetCellValue(14, mPos, PersonInCharge.GetObjectFromObjectId(_emp.GetOidPersonInCharge1(), _emEntry.GetEffectiveFrom(), _emEntry.GetValidFrom()).GetRoot().GetPersonInCharge());
							}
							else
							{
								mGrid.SetCellValue(14, mPos, "");
							}
							if ((_emp.GetOidPersonInCharge2().Length > 0))
							{
								mGrid.SetCellValue(15, mPos, PersonInCharge.GetObjectFromObjectId(_emp.GetOidPersonInCharge2(), _emEntry.GetEffectiveFrom(), _emEntry.GetValidFrom()).GetRoot().GetPersonInCharge());
							}
							else
							{
								mGrid.SetCellValue(15, mPos, "");
							}
						}
						catch (VException ex)
						{
							// PopFront throws from now on, and Finished reports this exception
							// once the callback ends.
							mException = ex;
							StopCallback();
						}
						// Entry and withdrawal dates are written even after a lookup failed,
						// because they come from the employee wrapper and not from the lookups.
						mGrid.SetCellValue(16, mPos, _ee.GetDateOfEntry());
						mGrid.SetCellValue(17, mPos, _ee.GetDateOfWithDrawal());
					}
				}
			}
		}

		/// <summary>
		/// Nothing is read back, since no grid cell can be edited.
		/// </summary>
		public override void RetrieveData()
		{
		}

		public override string GetId()
		{
			return STATE_ID;
		}

		public override void UpdateActions()
		{
			// Detail is enabled only while the next state can be entered.
			mFrame.DetailAction.Enabled = (IsStateEnabled(StateNavigation.NEXT_STATE) != false);
		}

		public override bool IsCompanySelectable()
		{
			return true;
		}

		/// <summary>
		/// Chooses the formatter by column only; the row is ignored. Column 0 is an int, column 1
		/// gets null, columns 2, 3, 5, 16 and 17 are dates with input optional, column 4 is a date
		/// with input required, columns 6 to 15 use the detail formatter, and any other column gets
		/// null.
		/// </summary>
		public override VCellFormatter GridGetCellFormatter(int col, int row)
		{
			VDateCellFormatter _dateFormatter = null;
			VDetailCellFormatter _detailFormatter;
			VIntCellFormatter _intFormatter = null;

			_detailFormatter = null;
			// New formatters are created on every call, so settings made here never carry over to
			// another cell.
			_dateFormatter = new VDateCellFormatter();
			_intFormatter = new VIntCellFormatter();
			_detailFormatter = new VDetailCellFormatter();
			switch (col)
			{
			case 0:
				return _intFormatter;

			case 1:
				break;

			case 2:
			case 3:
			case 5:
			case 16:
			case 17:
				_dateFormatter.SetInputRequired(false);
				return _dateFormatter;

			case 4:
				_dateFormatter.SetInputRequired(true);
				return _dateFormatter;

			case 6:
			case 7:
			case 8:
			case 9:
			case 10:
			case 11:
			case 12:
			case 13:
			case 14:
			case 15:
				_detailFormatter.SetInputRequired(true);
				return _detailFormatter;

			default:
				break;
			}
			return null;
		}

		public override bool GridIsCellEditable(int col, int row)
		{
			return false;
		}

		public override void SetGridFormat()
		{
			// Effective from, effective until and valid until are hidden; FillData still writes
			// them.
			mGrid.HideColumn(2);
			mGrid.HideColumn(3);
			mGrid.HideColumn(5);

			if (IsValid() == false)
			{
				// With no valid selection, focus moves to the personnel number field and no row is
				// filled.
				mFrame.ActiveControl = mFrame.PersNumberVNumberField;
				return;
			}

			FillData();
		}

		public override void SetmPos()
		{
			// Rows are always filled starting at position 0.
			mPos = 0;
		}

		public override void CompanySelectionChanged(int index)
		{
			// Loaded rows and filter entries are cleared after the base switches company, so no
			// selection made for the previous company carries over into the next filter.
			base.CompanySelectionChanged(index);
			ClearBos();
			ClearFilterFields();
			UpdateActions();
		}

		/// <summary>
		/// Only cells in data column 0 of a valid row are handled, and only when entries are
		/// loaded. The row's employee is wrapped, passed to PHelper.MarkWithDrawalEE and disposed
		/// afterwards.
		/// </summary>
		public void GridDrawCell(DataGridViewCellPaintingEventArgs e)
		{
			int _dataCol = mGrid.CellToDataColumnIndex(e.ColumnIndex);
			int _dataRow = mGrid.CellToDataRowIndex(e.RowIndex);
			if ((_dataCol == 0) && mGrid.IsRowIndexValid(_dataRow) && (mBos != null) && (mBos.Count > 0))
			{
				using (EmployeeShort ee = new EmployeeShort(GetPos(_dataRow).GetRoot()))
				{
					PHelper.MarkWithDrawalEE(e, ee, mGrid);
				}
			}
		}

		/// <summary>
		/// Starts a new load. Any pending exception is disposed and cleared first, so a failure
		/// from the previous run does not block PopFront for this one.
		/// </summary>
		public override EEEmploymentCallback GetCallback()
		{
			EEEmploymentCallback _callback = null;
			int _maxHits;
			Sortierung sortOrder = default(Sortierung);

			if (mException != null)
			{
				var disposable = mException as IDisposable;
				if (disposable != null)
				{
					disposable.Dispose();
				}
			}
			mException = null;
			try
			{
				// If the system options cannot be read, the limit falls back to 1000 hits.
				_maxHits = SystemOptions.GetSystemOptions().GetMaxHitsForCallback();
			}
			catch (VException)
			{
				_maxHits = 1000;
			}
			AEinsController.GetSortierung(ref sortOrder);
			// The sort order is disposed as soon as the callback has been requested.
			using (Sortierung sortierung = sortOrder)
			{
				_callback = EEEmployment.GetActiveEEEmploymentsCB(GetFilter(), sortierung, _maxHits);
			}
			if (_callback != null)
			{
				// Without this subscription Finished would never run, and a lookup error would
				// never be shown or cleared.
				_callback.EventFinish += HandleFinished;
			}

			return _callback;
		}

		/// <summary>
		/// Runs the base completion first, then shows any lookup error exactly once, disposes it
		/// and clears it.
		/// </summary>
		public override void Finished()
		{
			base.Finished();
			if (mException != null)
			{
				mDocumentController.ShowException(mException);
				var disposable = mException as IDisposable;
				if (disposable != null)
				{
					disposable.Dispose();
				}

				mException = null;
			}
		}

		/// <summary>
		/// While a lookup error is pending, no further entry is handed out; the InternalException
		/// ends the read.
		/// </summary>
		public override EEEmployment PopFront(EEEmploymentCallback cb)
		{
			if (mException != null)
			{
				throw new InternalException();
			}
			return base.PopFront(cb);
		}

		/// <summary>
		/// Shows and disposes the exception it is given; mException is left unchanged.
		/// </summary>
		public void CallbackListener1Exception(VException ex)
		{
			mDocumentController.ShowException(ex);
			var disposable = ex as IDisposable;
			if (disposable != null)
			{
				disposable.Dispose();
			}
		}

		/// <summary>
		/// Rebuilds one filter list, chosen by a FilterComboBoxIndices value, and assigns it to its
		/// combo box under a wait cursor. The previous list is disposed before it is replaced. Both
		/// dates are VDate.MAXDATE; only plant, cost center, cost unit and org unit pass the
		/// current company's object id. Any other number does nothing.
		/// </summary>
		public void FillFilterComboBoxes(int comboBox)
		{
			using (VWaitCursor waitCursor = new VWaitCursor())
			{
				switch (comboBox)
				{
				case 1:
					if (mPlantStringList != null)
					{
						mPlantStringList.Dispose();
					}

					{
						VDate _vDate = new VDate(VDate.MAXDATE);
						VDate _vDate1 = new VDate(VDate.MAXDATE);
						string _oidPCompany = mController.GetCurrentCompany().ObjectID;

						mPlantStringList = new PlantStringList(_oidPCompany, _vDate1, _vDate, true);
						mFrame.PlantVComboBox.VItems = mPlantStringList;
					}
					break;

				case 2:
					if (mCostCenterStringList != null)
					{
						mCostCenterStringList.Dispose();
					}

					{
						VDate _vDate = new VDate(VDate.MAXDATE);
						VDate _vDate1 = new VDate(VDate.MAXDATE);
						string _oidPCompany = mController.GetCurrentCompany().ObjectID;

						mCostCenterStringList = new CostCenterStringList(_oidPCompany, _vDate1, _vDate, true);
						mFrame.CostCenterVComboBox.VItems = mCostCenterStringList;
					}
					break;

				case 3:
					if (mCostUnitStringList != null)
					{
						mCostUnitStringList.Dispose();
					}

					{
						VDate _vDate = new VDate(VDate.MAXDATE);
						VDate _vDate1 = new VDate(VDate.MAXDATE);
						string _oidPCompany = mController.GetCurrentCompany().ObjectID;

						mCostUnitStringList = new CostUnitStringList(_oidPCompany, _vDate1, _vDate, true);
						mFrame.CostUnitVComboBox.VItems = mCostUnitStringList;
					}
					break;

				case 4:
					if (mEmployeeCircleStringList != null)
					{
						mEmployeeCircleStringList.Dispose();
					}

					{
						VDate _vDate = new VDate(VDate.MAXDATE);
						VDate _vDate1 = new VDate(VDate.MAXDATE);
						string _oidEECircle = "";

						mEmployeeCircleStringList = new DesignationStringList(_oidEECircle, _vDate1, _vDate, TypeOfDesignationEnum.EMPLOYEE_CIRCLES, true);
						mFrame.EmployeeCircleVComboBox.VItems = mEmployeeCircleStringList;
					}
					break;

				case 5:
					if (mEmployeeGroupStringList != null)
					{
						mEmployeeGroupStringList.Dispose();
					}

					{
						VDate _vDate = new VDate(VDate.MAXDATE);
						VDate _vDate1 = new VDate(VDate.MAXDATE);
						string _oidEEGroup = "";

						mEmployeeGroupStringList = new DesignationStringList(_oidEEGroup, _vDate1, _vDate, TypeOfDesignationEnum.EMPLOYEE_GROUPS, true);
						mFrame.EmployeeGroupVComboBox.VItems = mEmployeeGroupStringList;
					}
					break;

				case 6:
					if (mEmployeeFunctionStringList != null)
					{
						mEmployeeFunctionStringList.Dispose();
					}

					{
						VDate _vDate = new VDate(VDate.MAXDATE);
						VDate _vDate1 = new VDate(VDate.MAXDATE);
						string _oidEEFunction = "";

						mEmployeeFunctionStringList = new DesignationStringList(_oidEEFunction, _vDate1, _vDate, TypeOfDesignationEnum.EMPLOYEE_FUNCTIONS, true);
						mFrame.EmployeeFunctionVComboBox.VItems = mEmployeeFunctionStringList;
					}
					break;

				case 7:
					if (mDepartmentStringList != null)
					{
						mDepartmentStringList.Dispose();
					}

					{
						VDate _vDate = new VDate(VDate.MAXDATE);
						VDate _vDate1 = new VDate(VDate.MAXDATE);
						string _oidDepartment = "";

						mDepartmentStringList = new DesignationStringList(_oidDepartment, _vDate1, _vDate, TypeOfDesignationEnum.DEPARTMENTS, true);
						mFrame.DepartmentVComboBox.VItems = mDepartmentStringList;
					}
					break;

				case 8:
					if (mOrgUnitStringList != null)
					{
						mOrgUnitStringList.Dispose();
					}

					{
						VDate _vDate = new VDate(VDate.MAXDATE);
						VDate _vDate1 = new VDate(VDate.MAXDATE);
						string _oidCompany = mController.GetCurrentCompany().ObjectID;

						mOrgUnitStringList = new DesignationStringList(_oidCompany, _vDate1, _vDate, TypeOfDesignationEnum.ORG_UNIT, true);
						mFrame.OrgUnitVComboBox.VItems = mOrgUnitStringList;
					}
					break;

				case 9:
					if (mPersonInCharge1StringList != null)
					{
						mPersonInCharge1StringList.Dispose();
					}

					{
						VDate _vDate = new VDate(VDate.MAXDATE);
						VDate _vDate1 = new VDate(VDate.MAXDATE);
						string _oidPersonInCharge = "";

						mPersonInCharge1StringList = new PersonInChargeStringList(_oidPersonInCharge, _vDate1, _vDate, true);
						mFrame.PersonInCharge1VComboBox.VItems = mPersonInCharge1StringList;
					}
					break;

				case 10:
					if (mPersonInCharge2StringList != null)
					{
						mPersonInCharge2StringList.Dispose();
					}

					{
						VDate _vDate = new VDate(VDate.MAXDATE);
						VDate _vDate1 = new VDate(VDate.MAXDATE);
						string _oidPersonInCharge = "";

						mPersonInCharge2StringList = new PersonInChargeStringList(_oidPersonInCharge, _vDate1, _vDate, true);
						mFrame.PersonInCharge2VComboBox.VItems = mPersonInCharge2StringList;
					}
					break;

				default:
					break;
				}
			}
		}

		/// <summary>
		/// Clears the text filters and sets every combo box to -1 (no selection), which GetFilter
		/// skips; the list display goes back to DEFAULT.
		/// </summary>
		public void ClearFilterFields()
		{
			mFrame.PersNumberVNumberField.Text = "";
			mFrame.SurnameVEdit.Text = "";
			mFrame.FixedDateOfWithDrawalVDateField.Text = "";
			
			mFrame.PlantVComboBox.SelectedIndex = -1;
			mFrame.CostCenterVComboBox.SelectedIndex = -1;
			mFrame.CostUnitVComboBox.SelectedIndex = -1;
			mFrame.EmployeeCircleVComboBox.SelectedIndex = -1;
			mFrame.EmployeeGroupVComboBox.SelectedIndex = -1;
			mFrame.EmployeeFunctionVComboBox.SelectedIndex = -1;
			mFrame.DepartmentVComboBox.SelectedIndex = -1;
			mFrame.OrgUnitVComboBox.SelectedIndex = -1;
			mFrame.PersonInCharge1VComboBox.SelectedIndex = -1;
			mFrame.PersonInCharge2VComboBox.SelectedIndex = -1;

			mFrame.ListDisplayForFilterVComboBox.SelectedIndex = mListDisplayStringListForFilter.GetIndex(ListDisplayOfEmployeeEnum.DEFAULT);
		}

		/// <summary>
		/// Called through the callback's EventFinish; finishCode is ignored and Finished is run
		/// through the document's Invoke rather than directly.
		/// </summary>
		private void HandleFinished(int finishCode)
		{
			mController.GetVDocument().Invoke(new FinishedDelegate(Finished));
		}

		/// <summary>
		/// Builds a list holding exactly one filter. The current company is always set, and surname
		/// and fixed withdrawal date are always passed, even when blank.
		/// </summary>
		private List<EEEmploymentFilter> GetFilter()
		{
			EEEmploymentFilter _filter = null;
			List<EEEmploymentFilter> _list = null;

			_filter = null;
			_list = new List<EEEmploymentFilter>();
			_filter = new EEEmploymentFilter();
			_filter.SetOidPCompany(mController.GetCurrentCompany().ObjectID);
			// The personnel number is only set when the field has text, so an empty field adds no
			// number condition.
			if (mFrame.PersNumberVNumberField.Text.Length > 0)
			{
				_filter.SetPnr(mFrame.PersNumberVNumberField.GetInt());
			}

			_filter.SetSurname(mFrame.SurnameVEdit.Text);
			_filter.SetFixedDateOfWithDrawal(mFrame.FixedDateOfWithDrawalVDateField.GetVDate());

			// Only SelectedIndex greater than 0 adds a condition, so both -1 and the first entry
			// leave the field unfiltered; a list still null is skipped too.
			if ((mPlantStringList != null) && (mFrame.PlantVComboBox.SelectedIndex > 0))
			{
				int _index = mFrame.PlantVComboBox.SelectedIndex;
				// The index goes by ref to GetObject, and the chosen object's id becomes the
				// filter value.
				_filter.SetOidPlant(mPlantStringList.GetObject(ref _index).GetObjectID());
			}

			if ((mEmployeeCircleStringList != null) && (mFrame.EmployeeCircleVComboBox.SelectedIndex > 0))
			{
				int _index = mFrame.EmployeeCircleVComboBox.SelectedIndex;
				_filter.SetOidEmployeeCircle(mEmployeeCircleStringList.GetObject(ref _index).GetObjectID());
			}

			if ((mEmployeeGroupStringList != null) && (mFrame.EmployeeGroupVComboBox.SelectedIndex > 0))
			{
				int _index = mFrame.EmployeeGroupVComboBox.SelectedIndex;
				_filter.SetOidEmployeeGroup(mEmployeeGroupStringList.GetObject(ref _index).GetObjectID());
			}

			if ((mEmployeeFunctionStringList != null) && (mFrame.EmployeeFunctionVComboBox.SelectedIndex > 0))
			{
				int _index = mFrame.EmployeeFunctionVComboBox.SelectedIndex;
				_filter.SetOidEmployeeFunction(mEmployeeFunctionStringList.GetObject(ref _index).GetObjectID());
			}

			if ((mCostCenterStringList != null) && (mFrame.CostCenterVComboBox.SelectedIndex > 0))
			{
				int _index = mFrame.CostCenterVComboBox.SelectedIndex;
				_filter.SetOidCostCenter(mCostCenterStringList.GetObject(ref _index).GetObjectID());
			}

			if ((mCostUnitStringList != null) && (mFrame.CostUnitVComboBox.SelectedIndex > 0))
			{
				int _index = mFrame.CostUnitVComboBox.SelectedIndex;
				_filter.SetOidCostUnit(mCostUnitStringList.GetObject(ref _index).GetObjectID());
			}

			if ((mDepartmentStringList != null) && (mFrame.DepartmentVComboBox.SelectedIndex > 0))
			{
				int _index = mFrame.DepartmentVComboBox.SelectedIndex;
				_filter.SetOidDepartment(mDepartmentStringList.GetObject(ref _index).GetObjectID());
			}

			if ((mOrgUnitStringList != null) && (mFrame.OrgUnitVComboBox.SelectedIndex > 0))
			{
				int _index = mFrame.OrgUnitVComboBox.SelectedIndex;
				_filter.SetOidOrgUnit(mOrgUnitStringList.GetObject(ref _index).GetObjectID());
			}

			if ((mPersonInCharge1StringList != null) && (mFrame.PersonInCharge1VComboBox.SelectedIndex > 0))
			{
				int _index = mFrame.PersonInCharge1VComboBox.SelectedIndex;
				_filter.SetOidPersonInCharge1(mPersonInCharge1StringList.GetObject(ref _index).GetObjectID());
			}

			if ((mPersonInCharge2StringList != null) && (mFrame.PersonInCharge2VComboBox.SelectedIndex > 0))
			{
				int _index = mFrame.PersonInCharge2VComboBox.SelectedIndex;
				_filter.SetOidPersonInCharge2(mPersonInCharge2StringList.GetObject(ref _index).GetObjectID());
			}

			// A personnel number forces the list display to DISPLAY_ALL and also changes the
			// visible combo box. For example, typing a number while DEFAULT is selected switches
			// the combo to DISPLAY_ALL before the filter takes its value.
			if (mFrame.PersNumberVNumberField.Text.Length > 0)
			{
				mFrame.ListDisplayForFilterVComboBox.SelectedIndex = mListDisplayStringListForFilter.GetIndex(ListDisplayOfEmployeeEnum.DISPLAY_ALL);
				_filter.SetListDisplayOfEmployeeEnum(mListDisplayStringListForFilter.GetEnum(mFrame.ListDisplayForFilterVComboBox.SelectedIndex));
			}
			else
			{
				_filter.SetListDisplayOfEmployeeEnum(mListDisplayStringListForFilter.GetEnum(mFrame.ListDisplayForFilterVComboBox.SelectedIndex));
			}
			_list.Add(_filter);

			return _list;
		}

		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose(bool disposing)
		{
			// ReleaseResources runs first; base disposal follows in finally, so it still runs when
			// releasing throws.
			if (disposing)
			{
				try
				{
					ReleaseResources();
				}
				finally
				{
					base.Dispose(true);
				}
			}
			else
			{
				// Without disposing, only the base is called; the string lists and the exception
				// are left alone.
				base.Dispose(false);
			}
		}
	}
}
