/*
 * Shows a company's requests as a read-only, filterable grid with one row per account record, and
 * lets the selected record be printed. GetBos queries the records from the frame's filter fields.
 * FillAndSelect moves mPos over them, and FillData writes the record at mPos into grid row mPos.
 * Initialize attaches the frame and grid to this state, loads records on first use and passes the
 * selection to the document controller. The controller's status list fills the filter combo box,
 * turns the chosen index into a status value and supplies the text of the status column.
 */
using System;
using System.Collections.Generic;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;

using Forms;

using BaseWrapper;
using PReportsWrapper;

using VarCom10;

namespace VRequestGML57 {
  public class RequestGML57AdviceListState : VListState<RvbeaDxarAccount, EmptyData> {
    /// <summary>
    /// This hides the base STATE_ID, and GetId returns this value.
    /// </summary>
    new public static string STATE_ID = "RequestGML57AdviceListState";
    internal RequestGML57Controller mController;
    private TVRequestGML57AdviceListFrame mFrame;
    // Every column of the list is shown.
    private bool mWhole = true;

    public RequestGML57AdviceListState(TVRequestGML57AdviceListFrame frame, RequestGML57Controller controller) : base(controller) {
      mFrame = frame;
      mController = controller;
      mGrid = frame.Grid;
      // The status filter offers the request states; no selection lists every state.
      mFrame.StatusVComboBox.VItems = mController.GetStatusEnumStringList();
    }

    public override void Initialize() {
      mFrame.SetState(this);
      mGrid.SetState(this);
      // Records are queried only when none are held; otherwise only the row at mPos is refreshed
      // from the record already held.
      if (mBos == null) {
        Load();
      } else {
        FillData();
      }
      // Without a valid selection, an EmptyBoInterface stands in for the record.
      mDocumentController.SetBoInterface(IsValid() ? (BWBoInterface)GetSelected() : new EmptyBoInterface());
      mController.UpdateActions();
    }

    /// <summary>
    /// The company's requests that match the filter fields.
    /// </summary>
    public override List<RvbeaDxarAccount> GetBos() {
      // A SelectedIndex below zero means nothing is chosen and is sent as -1, so every status
      // matches. Any other index is mapped to its status value through the same list that fills
      // the combo box.
      int status = mFrame.StatusVComboBox.SelectedIndex;
      return RvbeaDxarAccount.GetRvbeaDxarAccounts(mDocumentController.GetCurrentCompany(), mFrame.PersNumberVEdit.Text, mFrame.SurnameVEdit.Text,
        mFrame.CreatedOnFromVDateField.GetVDate(), mFrame.CreatedOnUntilVDateField.GetVDate(),
        mFrame.RequestFromVDateField.GetVDate(), mFrame.RequestUntilVDateField.GetVDate(),
        status < 0 ? -1 : (int)mController.GetStatusEnumStringList().GetObject(status));
    }

		public override String GetId() {
			return STATE_ID;
		}

  	public override void FillData() {
			RvbeaDxarAccount rowValues = null;
			// Editor mode is switched off even when the state is not valid and no cell is written.
			mGrid.EditorMode = false;
			if (!this.IsValid()) {
				return;
			}
			PersonnelReportsStringLists.AdviceStateStringList stateList = mController.GetAdviceStateStringList();
			using (VGridController controller = new VGridController(this.mDocumentController)) {
        rowValues = GetSelected();
        // Each cell key is built from mWhole and the column number, and every value goes into row
        // mPos.
        mGrid.SetCellValue(controller.GetColumnKey(this.mWhole, (int)PersonnelAdviceRequestListColumn.PersonnelNumber), mPos, rowValues.GetPersonnelNumber());
		  	mGrid.SetCellValue(controller.GetColumnKey(this.mWhole, (int)PersonnelAdviceRequestListColumn.PersonnelName), mPos, rowValues.GetEmployeeName());  
        mGrid.SetCellValue(controller.GetColumnKey(this.mWhole, (int)PersonnelAdviceRequestListColumn.Vsnr), mPos, rowValues.GetVsnr());
        mGrid.SetCellValue(controller.GetColumnKey(this.mWhole, (int)PersonnelAdviceRequestListColumn.CreatedOn), mPos, rowValues.GetCreatedOn());
        mGrid.SetCellValue(controller.GetColumnKey(this.mWhole, (int)PersonnelAdviceRequestListColumn.DateFrom), mPos, rowValues.GetRequestFrom());
        mGrid.SetCellValue(controller.GetColumnKey(this.mWhole, (int)PersonnelAdviceRequestListColumn.DateUntil), mPos, rowValues.GetRequestUntil());
        mGrid.SetCellValue(controller.GetColumnKey(this.mWhole, (int)PersonnelAdviceRequestListColumn.Reason), mPos, rowValues.GetReason());
        mGrid.SetCellValue(controller.GetColumnKey(this.mWhole, (int)PersonnelAdviceRequestListColumn.CurrentFileNumber), mPos, rowValues.GetCurrentFileNumber());
        // The stored status value is used directly as an index into the status list's strings.
        mGrid.SetCellValue(controller.GetColumnKey(this.mWhole, (int)PersonnelAdviceRequestListColumn.Status), mPos, mController.GetStatusEnumStringList().Strings[rowValues.GetStatus()]);
	  		mGrid.SetCellValue(controller.GetColumnKey(this.mWhole, (int)PersonnelAdviceRequestListColumn.StatusText), mPos, rowValues.GetErrorMessage());
			}
		}

		/// <summary>
		/// Nothing is read back from the grid, since GridIsCellEditable returns false for every
		/// cell.
		/// </summary>
		public override void RetrieveData() {
		}

		public override void EnableSave() {
      // Setting changed to false to ensure that changes made during any Filter are not lost
      SetChanged(false);
			mController.UpdateActions();
		}

    public override void CompanySelectionChanged(int index) {
      // Records loaded for the previous company are discarded.
      ClearBos();
    }

    public override VCellFormatter GridGetCellFormatter(int col, int row) {
      // The column number is cast straight to the enum, so the grid's column order must match it.
      // DateFrom, DateUntil and the text columns all return null.
      PersonnelAdviceRequestListColumn column = (PersonnelAdviceRequestListColumn)col;
      switch (column) {
        case PersonnelAdviceRequestListColumn.PersonnelNumber:
        case PersonnelAdviceRequestListColumn.CurrentFileNumber:
          return new VIntDetailCellFormatter();
        case PersonnelAdviceRequestListColumn.CreatedOn:
          return new VDateCellFormatter();
        default:
          return null;
      }
    }

    public override bool GridIsCellEditable(int col, int row) {
			return false; 
		}

    public override VPrintCallback GetPrintCallback() {
      try {
        // The print object is built from the selected record's object ID. A VException is shown to
        // the user and null is returned instead.
        return Rvbea.CreateRvbeaObstacle(((RvbeaDxarAccount)GetSelected()).GetObjectID());
      }
      catch (VException ex) {
        mDocumentController.ShowException(ex);
      }
      return null;
    }

    public override void Print() {
      base.Print();
      mController.UpdateActions();
    }

    public override Boolean IsPrintable() {
      // Printing is offered only with a valid selection and only while the print stop action is
      // not enabled.
      return 
        this.IsPrintStopActionEnabled() ? false :
        IsValid();
    }

    public void FillAndSelect() {
      // FillData writes to row mPos, so the loop steers it by moving mPos. No row is appended at
      // index 0, so the first record goes into row 0.
      mGrid.Empty();
      for (mPos = 0; mPos < this.mBos.Count; mPos++) {
        if (mPos > 0) {
          mGrid.AppendRow();
        }
        FillData();
      }
			// An empty result leaves mPos at -1 so that no row counts as selected. Otherwise row 0
			// is selected, and the grid takes focus only when this state is the current one.
			if (mBos.Count == 0) {
        mPos = -1;
        UpdateActions();
			} else {
        mPos = 0;
        UpdateActions();
			  if (IsCurrentState()) {
			    mGrid.Focus();
			  }
        mGrid.SelectRow(mPos);
			}
    }

    public void ClearFilterFields() {
      mFrame.PersNumberVEdit.Text = "";
      mFrame.SurnameVEdit.Text = "";
      // The created-on range defaults to the current calendar month, from its first day to its
      // last, while the request dates are cleared. Each VDate is disposed once its value has been
      // handed to the field.
      using (VDate firstOfMonth = VDate.Today()) {
        mFrame.CreatedOnFromVDateField.SetDate(firstOfMonth.GetFirstDayOfMonth());
      }
      using (VDate today = VDate.Today()) {
        mFrame.CreatedOnUntilVDateField.SetDate(today.GetLastDayOfMonth());
      }
      mFrame.RequestFromVDateField.Text = "";
      mFrame.RequestUntilVDateField.Text = "";
    }

    [HandleProcessCorruptedStateExceptions]
    protected override void Dispose(bool disposing) {
      // The grid and frame are detached from this state before they are disposed. base.Dispose
      // runs in finally even if either of them throws, and on the finalizer path only the base
      // runs.
      if (disposing) {
        try {
          if (mGrid != null) {
            mGrid.SetState(null);
            ((VGrid)mGrid).Dispose();
          }
          if (mFrame != null) {
            mFrame.SetState(null);
            mFrame.Dispose();
          }
        }
        finally {
          base.Dispose(disposing);
        }
      }
      else {
        base.Dispose(disposing);
      }
    }
  }

  /// <summary>
  /// The columns of the request list, in grid order.
  /// </summary>
  public enum PersonnelAdviceRequestListColumn {
    /// <summary>
    /// GridGetCellFormatter casts grid column numbers to these values, so their order must match
    /// the grid's columns.
    /// </summary>
    PersonnelNumber, PersonnelName, Vsnr, CreatedOn, DateFrom, DateUntil, Reason, CurrentFileNumber, Status, StatusText
  }
}
