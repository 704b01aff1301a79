/*
 * Drives the detail screen for a global journal preset. The constructor fills the frame's combo
 * boxes from enum string lists and registers those lists with the frame's translator. RetrieveData
 * copies every control value into the preset in mBo, and Print runs a scheduler job whose
 * SchedulePrint event calls PrintReport. The transaction-type and document-type grids are drawn
 * from the selection lists by the Fill…Grid methods and read back by the FillSelected… methods by
 * row index, so grid row order must match source list order. The audit-trail checkbox and the
 * journal type combo lock or unlock groups of filters, and Dispose(true) releases owned objects
 * through VFinalize.
 */
using BaseWrapper;
using InformationWrapper;
using NomledgerWrapper;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using VWE.Framework.Base.Classes;
using NomledgerHelpers;
using VInformationStringLists;
using FrameworkWrapper;
using NomledgerStringLists;
using VarCom10;
using FrameworkStringLists;

namespace VVGlobalJournal
{
	public partial class GlobalJournalDetailState: VDetailState<GlobalJournalPreset,EmptyData>
	{
		/// <summary>
		/// Identifier returned by GetId.
		/// </summary>
		public static string STATE_ID="GlobalJournalDetailState";

		TVGlobalJournalDetailFrame mFrame;
		GlobalJournalController mController;

		VarCom10.DepTextLanguageStringList mLanguageStringList;
		FrameworkStringLists.CurrencyStringList mCurrencyStringList;
		VAccountingStateHelper mStateHelper;
		VarCom10.TTntStringList mStrings;
		NomledgerStringLists.GlobalJournalTransactionTypeStringList mTransactionTypeStringList;
		FrameworkStringLists.UserStringList mUserStringList;
		VInformationStringLists.SortTypeStringList mSortTypeStringList;
		VInformationStringLists.JournalTransactionStateEnumStringList mJournalTransactionStateEnumStringList;
		VInformationStringLists.GlobalJournalTypeEnumStringList mGlobalJournalTypeEnumStringList;
		VInformationStringLists.GlobalJournalPrintNameTypeEnumStringList mGlobalJournalPrintNameTypeEnumStringList;

		/// <summary>
		/// Both lists are released by DeleteCodes; CanEditAnalysisCodes treats a null or empty
		/// mAnalysisCodeTables as not editable, while RetrieveData reads one grid row per table and
		/// needs the list set.
		/// </summary>
		List<TTntStringList> mAnalysisCodes;
		List<AnalysisCodeTable> mAnalysisCodeTables;

		/// <summary>
		/// Rebuilt from the grid checkboxes by FillSelectedTransactionTypes and
		/// FillSelectedDocumentTypes; row i of DocumentTypeGrid stands for mAllDocTypes[i].
		/// </summary>
		List<TransactionTypeEnum> mSelectedTransactTypes;
		List<DocumentType> mSelectedDocTypes, mAllDocTypes;

		TVGlobalJournalPageNoDlg mGlobalJournalPageNoDlg;

		/// <summary>
		/// If any step throws, _exr stays false and the finally disposes the base, so a half-built
		/// state is torn down before the exception leaves the constructor.
		/// </summary>
		public GlobalJournalDetailState(TVGlobalJournalDetailFrame frame,GlobalJournalController controller,DataSource<GlobalJournalPreset,EmptyData> dataSource):base(controller,dataSource)			
		{
			mFrame=frame;
			mController=controller;
			mLanguageStringList=null;
			mCurrencyStringList=null;
			mTransactionTypeStringList=null;
			mUserStringList=null;
			mSortTypeStringList=null;
			mAnalysisCodes=null;
			mAnalysisCodeTables=null;
			mSelectedTransactTypes=null;
			mSelectedDocTypes=null;
			bool _exr=false;			
			try{
				mStateHelper=new VAccountingStateHelper();
				mUserStringList=new UserStringList(true);
				mFrame.UserComboBox.VItems=mUserStringList;
				// Userstrings
				mStrings=new TTntStringList();
				// Indexes 0, 1 and 2 are read by the date labels, EndLocaleUpdate and PrintReport,
				// so inserting an entry before these shifts what they show.
				mStrings.Add("From");
				mStrings.Add("Until");
				mStrings.Add("Can't print Audit Trail with an open period!");
				// TransactionTypes
				mTransactionTypeStringList=new GlobalJournalTransactionTypeStringList();
				// SortType
				mSortTypeStringList=new SortTypeStringList();
				// Each combo is filled from its list's Strings in list order, so a combo
				// SelectedIndex is the index that GetEnum and GetIndex use later.
				mFrame.SortTypeComboBox.Items.AddRange(mSortTypeStringList.Strings.ToArray());
				//Transaction State
				mJournalTransactionStateEnumStringList=new JournalTransactionStateEnumStringList();
				mFrame.TransactionStateComboBox.Items.AddRange(mJournalTransactionStateEnumStringList.Strings.ToArray());
				//Journal Type
				mGlobalJournalTypeEnumStringList=new GlobalJournalTypeEnumStringList();
				mFrame.JournalTypeComboBox.Items.AddRange(mGlobalJournalTypeEnumStringList.Strings.ToArray());
				//Print Name Type
				mGlobalJournalPrintNameTypeEnumStringList=new GlobalJournalPrintNameTypeEnumStringList();
				mFrame.PrintNameComboBox.Items.AddRange(mGlobalJournalPrintNameTypeEnumStringList.Strings.ToArray());
				

				// Registering with the frame's translator lets a language change replace these
				// strings; TranslationStarted then rebuilds the combos from them.
				GetTranslator().Register(mStrings,"GlobalJournalStringList");
				GetTranslator().Register(mTransactionTypeStringList,"GlobalJournalDetailState");
				GetTranslator().Register(mSortTypeStringList,"GlobalJournalDetailStateSortType");
				GetTranslator().Register(mJournalTransactionStateEnumStringList,"JournalTransactionStateEnumStringList");
				GetTranslator().Register(mGlobalJournalTypeEnumStringList,"GlobalJournalTypeEnumStringList");
				GetTranslator().Register(mGlobalJournalPrintNameTypeEnumStringList,"GlobalJournalPrintNameTypeEnumStringList");
				

				// The labels take the current strings once here; EndLocaleUpdate sets them again
				// after every translation.
				mFrame.VEnterDatePanel1.TransactionDateFromLabel.Text=mStrings.Strings[0];
				mFrame.VEnterDatePanel1.TransactionDateUntilLabel.Text=mStrings.Strings[1];
				mFrame.VEnterDatePanel1.SetDocumentDatesVisible(false);

				// Both helpers are bound to this state and the base's mDocumentController.
				base.SetPrintHelper(new VPrintHelper(this,this.mDocumentController));
				base.SetPrintServiceHelper(new VPrintServiceHelper(this,this.mDocumentController));

				mGlobalJournalPageNoDlg=new TVGlobalJournalPageNoDlg();

				// Set only after every step above succeeded, which keeps the finally from
				// disposing.
				_exr=true;			
			}
			finally{
				if(!_exr){
					base.Dispose(true);
				}
			}
		}
		/// <summary>
		/// Detaches the state from the frame first, then disposes each owned object that was
		/// created; mStrings and mSelectedTransactTypes are disposed only if their runtime type
		/// implements IDisposable, since the as-cast yields null otherwise.
		/// </summary>
		void VFinalize()
		{
			mFrame.SetState(null);
			if (mStateHelper!=null)
				mStateHelper.Dispose();
			if (mLanguageStringList!=null)
				mLanguageStringList.Dispose();
			if (mCurrencyStringList!=null)
				mCurrencyStringList.Dispose();
			IDisposable _strings=(object)mStrings as IDisposable;
			if (_strings!=null)
				_strings.Dispose();
			if (mTransactionTypeStringList!=null)
				mTransactionTypeStringList.Dispose();
			if (mUserStringList!=null)
				mUserStringList.Dispose();
			if (mSortTypeStringList!=null)
				mSortTypeStringList.Dispose();
			if (mJournalTransactionStateEnumStringList!=null)
				mJournalTransactionStateEnumStringList.Dispose();
			if (mGlobalJournalTypeEnumStringList!=null)
				mGlobalJournalTypeEnumStringList.Dispose();
			if (mGlobalJournalPrintNameTypeEnumStringList!=null)
				mGlobalJournalPrintNameTypeEnumStringList.Dispose();

			IDisposable _transactTypes=(object)mSelectedTransactTypes as IDisposable;
			if (_transactTypes!=null)
				_transactTypes.Dispose();

			if (mGlobalJournalPageNoDlg!=null)
				mGlobalJournalPageNoDlg.Dispose();
			NetHelpers.delVec<DocumentType>(ref mSelectedDocTypes);

			DeleteCodes();	
		}
		public override TVTranslator GetTranslator()
		{
			TVTranslator _result=mFrame.DetailTranslator;
			return _result;			
		}
		/// <summary>
		/// Returns at once unless the state is marked changed, which is why Print forces the flag
		/// before calling it. A new preset first gets the current user ID as creator and the
		/// current company; the creator is then overwritten from CreatedByEdit further down.
		/// </summary>
		public override void RetrieveData()
		{
			if (!this.mChanged)
			{
				return;
			}
			if (mBo.IsNew())
			{
				mBo.SetCreator(Priravio.Instance().GetUserID());
				mBo.SetCompany(this.mDocumentController.GetCurrentCompany());
			}

			// The combo's SelectedIndex is handed by ref to the string list to fetch the matching
			// object.
			int _currencyIndex=mFrame.CurrencyComboBox.SelectedIndex;
			mBo.SetCurrency(mCurrencyStringList.GetObject(ref _currencyIndex));
			int _languageIndex=mFrame.LanguageComboBox.SelectedIndex;
			mBo.SetLanguage(mLanguageStringList.GetObject(ref _languageIndex));

			// Each text value is wrapped in a VString, passed to its setter and then disposed; the
			// finally covers the case where the setter throws, the plain Dispose after it the
			// normal path.
			VString _name=new VString(mFrame.NameEdit.Text);
			bool _exr = false;
			VString _creator = null;
			try
			{
				_creator = _name;
				mBo.SetPresetName(_creator);
				_exr = true;
			}
			finally
			{
				if (!_exr)
				{
					_creator.Dispose();
				}
			}
			_creator.Dispose();
;
			VString _createdBy=new VString(mFrame.CreatedByEdit.Text);
			_exr = false;
			VString _result = null;
			try
			{
				_result = _createdBy;
				mBo.SetCreator(_result);
				_exr = true;
			}
			finally
			{
				if (!_exr)
				{
					_result.Dispose();
				}
			}
			_result.Dispose();
;
			VString _description=new VString(mFrame.NoteMemo.Text);
			_exr = false;
			VString _notes = null;
			try
			{
				_notes = _description;
				mBo.SetNotes(_notes);
				_exr = true;
			}
			finally
			{
				if (!_exr)
				{
					_notes.Dispose();
				}
			}
			_notes.Dispose();
			mBo.SetIsForAuditTrail(mFrame.AuditTrailCheckBox.Checked);
			mBo.SetOnlyReverseEntries(mFrame.OnlyReverseEntriesCheckBox.Checked);
			mBo.SetPrintNotes(mFrame.PrintNotesCheckBox.Checked);
			mBo.SetWithCostingSplit(mFrame.CostingSplitCheckBox.Checked);
			mBo.SetWithJournalNo(mFrame.JournalNoCheckBox.Checked);
			mBo.SetPrintAccordingNomLedgerGroups(mFrame.AccordingNLGroupsCheckBox.Checked);

			// SelectedIndex -1 means no user is chosen, and an empty User is stored in that case.
			if (mFrame.UserComboBox.SelectedIndex > -1)
			{
				int _userIndex=mFrame.UserComboBox.SelectedIndex;
				mBo.SetSelectedUser(mUserStringList.GetObject(ref _userIndex));
			}
			else
			{
				mBo.SetSelectedUser(new User());
			}


			// load Financial Years
			FinancialYear _fy=null;
			// The year read from the date panel is disposed after the preset setter returns.
			try
			{
				mFrame.VEnterDatePanel1.GetFinancialYear(ref _fy);
				bool _done = false;
				try
				{
					mBo.SetFinancialYear(_fy);
					_done = true;
				}
				finally
				{
					if (!_done)
					{
						_fy.Dispose();
					}
				}
				_fy.Dispose();
			}
			catch(InternalException)
			{
				// When reading the year raises InternalException, a default FinancialYear is
				// stored instead, and the method goes on with the period dates.
				FinancialYear _zeroFy=new FinancialYear();
				bool _done = false;
				try
				{
					mBo.SetFinancialYear(_zeroFy);
					_done = true;
				}
				finally
				{
					if (!_done)
					{
						_zeroFy.Dispose();
					}
				}
				_zeroFy.Dispose();
			}

			// The period start and end come from the panel's transaction date range, each disposed
			// after its setter.
			VDate _fromDate=null;
			mFrame.VEnterDatePanel1.GetTransactionDateFromDate(ref _fromDate);
			bool _dateSet = false;
			try
			{
				mBo.SetPeriodStartDate(_fromDate);
				_dateSet = true;
			}
			finally
			{
				if (!_dateSet)
				{
					_fromDate.Dispose();
				}
			}
			_fromDate.Dispose();
			VDate _toDate=null;
			mFrame.VEnterDatePanel1.GetTransactionDateUntilDate(ref _toDate);
			_dateSet = false;
			try
			{
				mBo.SetPeriodEndDate(_toDate);
				_dateSet = true;
			}
			finally
			{
				if (!_dateSet)
				{
					_toDate.Dispose();
				}
			}
			_toDate.Dispose();

			//insert Document Types
			FillSelectedDocumentTypes();
			FillSelectedTransactionTypes();

			mBo.SetSelectedDocumentTypes(mSelectedDocTypes);
			mBo.SetSelectedTransactionTypes(mSelectedTransactTypes);

			// AnalysisCodes
			mFrame.AnalysisCodesGrid.HideInplaceEdit();
			mFrame.AnalysisCodesGrid.EditorMode=false;
			List<VString> _analysisCodes=new List<VString>();
			// One row per analysis code table, with the code in column 1; for three tables rows 0
			// to 2 are read. The temporary list is released through delVec after SetAnalysisCodes.
			for (int index=0;index < mAnalysisCodeTables.Count;index++)
			{
				_analysisCodes.Add(mFrame.AnalysisCodesGrid.GetCellValueAsVString(1,index));
			}
			mBo.SetAnalysisCodes(_analysisCodes);
			NetHelpers.delVec<VString>(ref _analysisCodes);
;

			// Each combo index is mapped back to its enum through the same list that filled the
			// combo.
			mBo.SetSortType(mSortTypeStringList.GetEnum(mFrame.SortTypeComboBox.SelectedIndex));
			mBo.SetTransactionState(mJournalTransactionStateEnumStringList.GetEnum(mFrame.TransactionStateComboBox.SelectedIndex));
			mBo.SetJournalType(mGlobalJournalTypeEnumStringList.GetEnum(mFrame.JournalTypeComboBox.SelectedIndex));
			mBo.SetPrintNameType(mGlobalJournalPrintNameTypeEnumStringList.GetEnum(mFrame.PrintNameComboBox.SelectedIndex));
		}
		public override string GetId()
		{
			string _result=STATE_ID;
			return _result;
		}
		/// <summary>
		/// base.EnableSave runs only while NameEdit holds text, so a preset without a name can't be
		/// saved.
		/// </summary>
		public override void EnableSave()
		{
			if (!string.IsNullOrEmpty(mFrame.NameEdit.Text))
			{
				base.EnableSave();
			}
		}
		/// <summary>
		/// The company can't be chosen on this screen.
		/// </summary>
		public override bool IsCompanySelectable()
		{
			bool _result=false;
			return _result;
		}
		public override void EndLocaleUpdate()
		{
			mFrame.VEnterDatePanel1.TransactionDateFromLabel.Text=mStrings.Strings[0];
			mFrame.VEnterDatePanel1.TransactionDateUntilLabel.Text=mStrings.Strings[1];

			base.EndLocaleUpdate();
		}
		/// <summary>
		/// Handler for the scheduler job's SchedulePrint event. It reloads the date panel and
		/// copies the current financial period. It then prints either an audit trail, which needs a
		/// closed or new period and a first page number, or a plain journal with an empty period
		/// ID. A VException is shown through the document controller and leaves e.Handled false.
		/// </summary>
		public void PrintReport(object sender, SchedulePrintEventArgs e)
		{
			FinancialPeriod _fp=null;
			FinancialPeriod _result = null;
			VException _exception=null;
			_result=null;
			try
			{
				mFrame.VEnterDatePanel1.Reload();

				mFrame.VEnterDatePanel1.GetFinancialPeriod(ref _fp);
				bool _exr=false;
				try
				{
					// The copy lets the panel's period object be disposed right after.
					_result=new FinancialPeriod(_fp);
					_exr=true;
				}
				finally
				{
					if (!_exr)
					{
						_fp.Dispose();
					}
				}
				_fp.Dispose();

				if (mFrame.AuditTrailCheckBox.Checked)
				{
					// An existing period that isn't closed gets the message at index 2 and nothing
					// is printed.
					if (IsPeriodClose(_result) || _result.IsNew())
					{
						if (!_result.IsNew())
						{
							// For an existing closed period the dialog is prefilled with the first
							// page number stored for this preset and period; cancelling returns
							// with e.Handled left as it was.
							mGlobalJournalPageNoDlg.SetFirstPageNumber(new GlobalJournalFirstPageNumber(GlobalJournalPreset.GetGlobalJournalFirstPageNumber(mBo,_result.GetObjectID())));
							if (mGlobalJournalPageNoDlg.ShowDialog() != DialogResult.OK)
								return;
						}
						// For a new period the dialog isn't shown, so the number comes from
						// whatever the dialog currently holds.
						GlobalJournalFirstPageNumber _pageNumber=null;
						GetFirstPageNumber(ref _pageNumber);
						bool _done = false;
						GlobalJournalPreset _preset = null;
						string _languageId=null;
						string _periodId=null;
						PrintJob _printJob=null;
						try
						{
							_preset = mBo;
							_languageId=LocaleManager.Instance().GetCurrentLanguage().ObjectID;
							_periodId=_result.GetObjectID();
							_printJob=e.PrintJob;
							_done = true;
						}
						finally
						{
							if (!_done)
							{
								_pageNumber.Dispose();
							}
						}
						_preset.PrintReport(_languageId,_periodId,_printJob,_pageNumber);
					}
					else
					{
						VarCom10.TVMessageDialog.ShowMessage(mStrings.Strings[2]);
						return;
					}
				}
				else
				{
					// A plain journal prints with a default first page number and an empty period
					// ID.
					GlobalJournalFirstPageNumber _pageNumber=new GlobalJournalFirstPageNumber();
					bool _done = false;
					GlobalJournalPreset _preset = null;
					string _languageId=null;
					string _periodId=null;
					PrintJob _printJob=null;
					try
					{
						_preset = mBo;
						_languageId=LocaleManager.Instance().GetCurrentLanguage().ObjectID;
						_periodId="";
						_printJob=e.PrintJob;
						_done = true;
					}
					finally
					{
						if (!_done)
						{
							_pageNumber.Dispose();
						}
					}
					_preset.PrintReport(_languageId,_periodId,_printJob,_pageNumber);
				}

				// Reached only after PrintReport on the preset returned without a VException.
				e.Handled=true;				
			}
			catch (VException _ex)
			{
				// Shown through the document controller; Handled false reports the job as not
				// printed.
				_exception=_ex;
				mDocumentController.ShowException(_exception);
				e.Handled=false;
			}
		}
		public override bool IsPrintable()
		{
			bool _result=true;
			return _result;
		}
		/// <summary>
		/// Saves the changed flag, then forces it to true so RetrieveData copies the current
		/// controls into the preset before the job prints it.
		/// </summary>
		public override void Print()
		{
			SchedulerJob _sj=null;
			GlobalJournalPreset _old=null;

			bool _changed=IsChanged();
			// Without this, RetrieveData would return early when nothing was edited and the
			// printout would use the preset's older values.
			SetChanged(true);
			_old=mBo;
			RetrieveData();

			_sj=new SchedulerJob();
			_sj.SchedulePrint+=new SchedulePrintEventHandler(PrintReport);
			_sj.ProgramID=VPrintServiceHelper.GetProgramID(mDocumentController);
			_sj.ArchiveLicense="ARFA01";

			_sj.IsCSVenabled		=	true;
			_sj.IsDatabaseEnabled	=	true;
			_sj.Run();

			// mBo is restored after the job ran; the field values written by RetrieveData stay in
			// the state's own copy of the preset until Save stores them or leaving drops them.
			mBo=_old;
			SetChanged(_changed);
		}
		/// <summary>
		/// The Guard over the document controller is disposed in the finally on every path. Combos
		/// and the date panel are reloaded first. A new preset goes through Initialize and skips
		/// base.Reload; for an existing one ReloadImpl reloads the preset itself.
		/// </summary>
		public override void Reload()
		{
			Guard _guard=new Guard(mDocumentController);
			try
			{
				mFrame.LanguageComboBox.Reload();
				mFrame.CurrencyComboBox.Reload();
				mFrame.SortTypeComboBox.Reload();
				mFrame.UserComboBox.Reload();
				mFrame.VEnterDatePanel1.Reload();
				if (mBo.IsNew())
				{
					Initialize();
					return;
				}
				base.Reload();
			}
			finally
			{
				((IDisposable)_guard).Dispose();
			}
		}
		public override void ReloadImpl()
		{
			mBo.Reload();
		}
		/// <summary>
		/// Each combo is cleared, refilled from its translated list and given back its old
		/// SelectedIndex, so the selection survives by position.
		/// </summary>
		public override void TranslationStarted()
		{
			int _index=mFrame.SortTypeComboBox.SelectedIndex;
			mFrame.SortTypeComboBox.Items.Clear();
			mFrame.SortTypeComboBox.Items.AddRange(mSortTypeStringList.Strings.ToArray());
			mFrame.SortTypeComboBox.SelectedIndex=_index;

			_index=mFrame.TransactionStateComboBox.SelectedIndex;
			mFrame.TransactionStateComboBox.Items.Clear();
			mFrame.TransactionStateComboBox.Items.AddRange(mJournalTransactionStateEnumStringList.Strings.ToArray());
			mFrame.TransactionStateComboBox.SelectedIndex=_index;

			_index=mFrame.JournalTypeComboBox.SelectedIndex;
			mFrame.JournalTypeComboBox.Items.Clear();
			mFrame.JournalTypeComboBox.Items.AddRange(mGlobalJournalTypeEnumStringList.Strings.ToArray());
			mFrame.JournalTypeComboBox.SelectedIndex=_index;

			_index=mFrame.PrintNameComboBox.SelectedIndex;
			mFrame.PrintNameComboBox.Items.Clear();
			mFrame.PrintNameComboBox.Items.AddRange(mGlobalJournalPrintNameTypeEnumStringList.Strings.ToArray());
			mFrame.PrintNameComboBox.SelectedIndex=_index;
		}
		/// <summary>
		/// Filters are enabled only while the audit trail is off, and the journal number checkbox
		/// only while it is on. Turning it on forces the real transaction state, clears the
		/// reverse-entry flag, user and both selections, redraws the grids and resets analysis
		/// codes. Turning it off clears the journal number checkbox.
		/// </summary>
		public void AuditTrailCheckBoxClick()
		{
			bool _on= !mFrame.AuditTrailCheckBox.Checked;

			mFrame.CurrencyComboBox.Enabled=_on;
			mFrame.TransactionStateComboBox.Enabled=_on;
			mFrame.OnlyReverseEntriesCheckBox.Enabled=_on;
			mFrame.UserComboBox.Enabled=_on;
			mFrame.TransactionTypeGrid.Enabled=_on;
			mFrame.DocumentTypeGrid.Enabled=_on;
			mFrame.AnalysisCodesGrid.Enabled=_on;

			mFrame.JournalNoCheckBox.Enabled= !_on;

			if (mFrame.AuditTrailCheckBox.Checked)
			{
				mFrame.TransactionStateComboBox.SelectedIndex=mJournalTransactionStateEnumStringList.GetIndex(JournalTransactionStateEnum.jtsReal);
				mFrame.OnlyReverseEntriesCheckBox.Checked=false;
				mFrame.UserComboBox.SelectedIndex=-1;
				if(mSelectedTransactTypes!=null)
				{
					mSelectedTransactTypes.Clear();
					FillTransactionTypeGrid();
				}
				if(mSelectedDocTypes!=null)
				{
					mSelectedDocTypes.Clear();
					FillDocumentTypeGrid();
				}
				InitAnalysisCodes();
			}
			else
				mFrame.JournalNoCheckBox.Checked=false;
		}
		/// <summary>
		/// The audit trail journal type checks the audit trail box and disables the transaction
		/// dates, and any other type does the reverse; the dependent locks are then applied by
		/// calling AuditTrailCheckBoxClick directly, since the Checked change is made in code.
		/// </summary>
		public void JournalTypeComboBoxChange()
		{
			bool _enabled= mGlobalJournalTypeEnumStringList.GetEnum(mFrame.JournalTypeComboBox.SelectedIndex)==GlobalJournalTypeEnum.VGJT_AUDIT_TRAIL;
			mFrame.AuditTrailCheckBox.Checked=_enabled;
			bool _on= !_enabled;
			mFrame.VEnterDatePanel1.SetEnabledTransactionDates(_on);

			AuditTrailCheckBoxClick();
		}
		/// <summary>
		/// Only the cell whose data column is 1 is editable, and only when a preset is loaded and
		/// at least one analysis code table exists.
		/// </summary>
		public bool CanEditAnalysisCodes(int aCol,int aRow)
		{
			bool _result;
			if (mBo!=null)
			{
				if ((mAnalysisCodeTables==null)||(mAnalysisCodeTables.Count==0))
				{
					_result=false;
				}
				else
				{
					_result=mFrame.AnalysisCodesGrid.CellToDataColumnIndex(aCol)==1;
				}
			}
			else
			{
				_result=false;
			}
			return _result;
		}
		/// <summary>
		/// Column 1 holds the selection flag and gets a boolean formatter; other columns get null.
		/// </summary>
		public VarCom10.VCellFormatter DocumentTypeGridGetCellFormatter(int col,int row)
		{
			VCellFormatter _result;
			VBoolCellFormatter _boolCellFormater=null;
			_result = null;
			_boolCellFormater=new VBoolCellFormatter();

			_result = null;

			if (col==1)
			{
				_result=_boolCellFormater;
			}

			return _result;
		}
		/// <summary>
		/// Nothing is editable when there are no document types; otherwise only column 1, and not
		/// while the audit trail is on.
		/// </summary>
		public void DocumentTypeGridCanEditCell(int ACol,int ARow,ref bool CanEdit)
		{
			if (mAllDocTypes.Count==0)
			{
				CanEdit=false;
			}
			else
			{
				if (ACol==1)
				{
					if (mFrame.AuditTrailCheckBox.Checked)
					{
						CanEdit=false;
					}
					else
					{
						CanEdit=true;
					}
				}
				else
				{
					CanEdit=false;
				}
			}
		}
		public void DocumentTypeGridCheckBoxClicked(int ACol,int ARow)
		{
		}
		public VarCom10.VCellFormatter TransactionTypeGridGetCellFormatter(int col,int row)
		{
			VCellFormatter _result;
			VBoolCellFormatter _boolCellFormater=null;
			_result = null;
			_boolCellFormater=new VBoolCellFormatter();

			_result = null;

			if (col==1)
			{
				_result=_boolCellFormater;
			}

			return _result;
		}
		/// <summary>
		/// Same rule as the document type grid, without the empty-list check.
		/// </summary>
		public void TransactionTypeGridCanEditCell(int ACol,int ARow,ref bool CanEdit)
		{
			if (ACol == 1)
			{
				if (mFrame.AuditTrailCheckBox.Checked)
				{
					CanEdit=false;
				}
				else
				{
					CanEdit=true;
				}
			}
			else
			{
				CanEdit=false;
			}
		}
		public void TransactionTypeGridCheckBoxClicked(int ACol,int ARow)
		{
		}
		private bool IsPeriodClose(FinancialPeriod period){
			bool _result=period.IsPeriodClose();
			return _result;
		}
		private void DeleteCodes()
		{
			NetHelpers.delVec<TTntStringList>(ref mAnalysisCodes);
			NetHelpers.delVec<AnalysisCodeTable>(ref mAnalysisCodeTables);
		}
		/// <summary>
		/// Reads column 1 of one row per entry in mAnalysisCodes into a temporary list that is
		/// released before returning, so it yields no result.
		/// </summary>
		private void GetCodes()
		{
			List<VString> _codes=null;
			_codes=new List<VString>();
			for (int index=0;index < mAnalysisCodes.Count;index++)
			{
				_codes.Add(mFrame.AnalysisCodesGrid.GetCellValueAsString(1,index));
			}
			NetHelpers.delVec<VString>(ref _codes);
		}
		/// <summary>
		/// Row 0 is written without appending; rows are appended from index 1, with AppendRow
		/// getting true only for the last row. For three types: append at 1 with false, at 2 with
		/// true. Column 0 holds the name, column 1 whether its enum is in mSelectedTransactTypes.
		/// </summary>
		private void FillTransactionTypeGrid()
		{
			VGrid _grid=null;
			_grid=mFrame.TransactionTypeGrid;
			_grid.Empty();
			for(int index=0;index < mTransactionTypeStringList.Count;index++)
			{
				if (index > 0)
				{	bool _clone;
					if (index == mTransactionTypeStringList.Count - 1)
						_clone=true;
					else
						_clone=false;
					_grid.AppendRow(_clone);
				}
				_grid.SetCellValue(0,index,mTransactionTypeStringList.GetString(index));
				_grid.SetCellValue(1,index,IsTransactTypeSelected(mTransactionTypeStringList.GetIndex(mTransactionTypeStringList.GetString(index))));
			}
		}
		/// <summary>
		/// Same row pattern over mAllDocTypes with the code in column 0. A copy is passed to
		/// IsDocTypeSelected because that method disposes its argument, which keeps the entries in
		/// mAllDocTypes intact.
		/// </summary>
		private void FillDocumentTypeGrid()
		{
			DocumentType _copy=null;
			VGrid _grid=null;
			_grid=mFrame.DocumentTypeGrid;
			_grid.Empty();
			for(int index=0;index < mAllDocTypes.Count;index++)
			{
				if (index > 0)
				{
					bool _clone;
					if (index == mAllDocTypes.Count - 1)
						_clone=true;
					else
						_clone=false;
					_grid.AppendRow(_clone);
				}
				_copy=mAllDocTypes[index];
				_grid.SetCellValue(0,index,_copy.GetCode());
				DocumentType _dummy=new DocumentType(_copy);
				bool _exr=false;
				try
				{
					_exr=true;
				}
				finally
				{
					if (!_exr)
					{
						_dummy.Dispose();
					}
				}
				_grid.SetCellValue(1,index,IsDocTypeSelected(_dummy));
			}
		}
		/// <summary>
		/// rowCount is the last row index; every row checked in column 1 adds the mAllDocTypes
		/// entry at the same index, so the selection holds those objects themselves.
		/// </summary>
		private void FillSelectedDocumentTypes()
		{
			bool _trueValue=true;
			DocumentType _docType=null;
			int rowCount=mFrame.DocumentTypeGrid.GetRowCount()-1;
			if (mSelectedDocTypes == null)
				mSelectedDocTypes = new List<DocumentType>();
			else
				mSelectedDocTypes.Clear();
			for (int index=0;index <= rowCount;index++)
			{
				if (mFrame.DocumentTypeGrid.GetCellValueAsBool(1,index)==_trueValue)
				{
					_docType=mAllDocTypes[index];
					mSelectedDocTypes.Add(_docType);
				}
			}
		}
		/// <summary>
		/// Rebuilds the selected transaction types from the checkboxes in column 1, one enum per
		/// checked row.
		/// </summary>
		private void FillSelectedTransactionTypes()
		{
			bool _trueValue=true;
			int _sortIndex;
			TransactionTypeEnum _transactEnum;
			int rowCount=mFrame.TransactionTypeGrid.GetRowCount()-1;
			if (mSelectedTransactTypes == null)
				mSelectedTransactTypes = new List<TransactionTypeEnum>();
			else
				mSelectedTransactTypes.Clear();
			for (int index=0;index <= rowCount;index++)
			{
				if (mFrame.TransactionTypeGrid.GetCellValueAsBool(1,index)==_trueValue)
				{
					// Grid rows and the string list share the same order, as built by
					// FillTransactionTypeGrid, so the row index maps to the enum directly.
					_sortIndex=index;
					_transactEnum=mTransactionTypeStringList.GetEnum(_sortIndex);
					mSelectedTransactTypes.Add(_transactEnum);
				}
			}
		}
		/// <summary>
		/// Linear search with IsEqual; a null selection list gives false. The argument is disposed
		/// on every path: the early returns leave _exr false so the finally disposes it, and the
		/// normal path disposes it after the block. Callers must pass an object they no longer
		/// need.
		/// </summary>
		private bool IsDocTypeSelected(DocumentType docType)
		{
			bool _exr=false;
			bool _result = false;
			int index;
			bool _ret;
			try
			{
			if (mSelectedDocTypes==null)
			{
				_result=false;
				return _result;
			}
			index=0;
			while(index < mSelectedDocTypes.Count)
			{
				if (docType.IsEqual(mSelectedDocTypes[index]))
				{
					_ret=true;
					_result=_ret;
					return _result;
				}
				index=index + 1;
			}
				_ret=false;
			_result=_ret;
			_exr=true;
			}
			finally{
				if(!_exr)
					if(docType!=null){
		docType.Dispose();

					}
			}
			if (docType!=null)
			{
		docType.Dispose();

			}
			return _result;

		}
		/// <summary>
		/// Maps a string-list index to its enum and looks for it in the selection; a null selection
		/// gives false.
		/// </summary>
		private bool IsTransactTypeSelected(int index)
		{
			int i;
			bool _result;
			TransactionTypeEnum _type=mTransactionTypeStringList.GetEnum(index);
			if (mSelectedTransactTypes!=null)
			{
				for (i=0;i<mSelectedTransactTypes.Count;i++)
				{
					if (_type == mSelectedTransactTypes[i])
					{
						_result=true;
						return _result;
					}
				}
			}
			_result=false;
			return _result;
		}
		private void GetFirstPageNumber(ref GlobalJournalFirstPageNumber firstPageNumber)
		{
				mGlobalJournalPageNoDlg.GetFirstPageNumber(ref firstPageNumber);
		}
		/// <summary>
		/// With disposing true, VFinalize runs and base.Dispose(true) follows even if VFinalize
		/// throws; with false, only the base is disposed.
		/// </summary>
		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{try
			{
				VFinalize();
			}
			finally{ base.Dispose(true);}
			}else{
			base.Dispose(false);
			}
		}
	}
}
