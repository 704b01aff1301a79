/*
 * Shows the transfer field data of the bank statement entry selected in a shared data source, as a
 * grid with two columns. Column 0 holds the field type's name and column 1 holds its value.
 * Initialize binds the frame and the grid to this state, then loads the rows; disposing unbinds
 * the frame. New and delete are always disabled, and SaveImpl and RetrieveData are empty, so only
 * column 1 can be edited.
 */
using System.Windows.Forms;
using System.Text;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using BaseWrapper;
using System.Collections.Generic;
using CashbookWrapper;
using VarCom10;
using FrameworkWrapper;
using PersonalAccWrapper;
using VPersonalAccComponents;
using VBankStatementPosting;

namespace VBankStatementPosting
{
  public class BSPTransferFieldDataListState : VarCom10.VNewListState<PersonalAccWrapper.TransferFieldData, VarCom10.EmptyData>
  {
    /// <summary>
    /// GetId returns this identifier.
    /// </summary>
    public static string STATE_ID = "BSPTransferFieldDataListState";

    TVBSPTransferFieldDataListFrame mFrame;
    BankStatementPostingController mController;
    DataSource<CashbookWrapper.BankStatementEntry, VarCom10.EmptyData> mDataSource;

    public BSPTransferFieldDataListState(TVBSPTransferFieldDataListFrame frame, BankStatementPostingController controller, DataSource<CashbookWrapper.BankStatementEntry, VarCom10.EmptyData> dataSource)
      : base(controller)
    {
      mFrame = frame;
      mController = controller;
      mDataSource = dataSource;
      // mGrid belongs to the base list state; it must be set here so that Initialize can bind the
      // grid before Load fills it.
      mGrid = frame.Grid;
    }

    [HandleProcessCorruptedStateExceptions]
    protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      if (disposing)
      {
        try
        {
          // The finally block makes the base disposal run even when unbinding the frame throws.
          InitializedDispose();
        }
        finally
        {
          base.Dispose(disposing: true);
        }
      }
      else
      {
        base.Dispose(disposing: false);
      }
    }

    void InitializedDispose()
    {
      mFrame.SetState(null);
    }

    public override TVTranslator GetTranslator()
    {
      TVTranslator listTranslator = mFrame.ListTranslator;
      return listTranslator;
    }

    public override void Initialize()
    {
      mFrame.SetState(this);
      mGrid.SetState(this);
      Load();
      if (!IsValid())
      {
        // When Load leaves no valid row, the position is set to -1, so no row counts as selected.
        mPos = -1;
      }
      mDocumentController.UpdateActions();
    }

    public override void FillData()
    {
      if (!IsValid())
      {
        return;
      }
      // The guard is scoped to the document controller for the time the cells are being written.
      using (Guard guard = new Guard(mDocumentController))
      {
        PersonalAccWrapper.TransferFieldData transferFieldData = GetSelected();
        // Only one of the date, text or amount values is written. If none of the three type flags
        // is set, column 1 is left unchanged.
        if (transferFieldData.IsDataFieldTypeDate)
        {
          mGrid.SetCellValue(1, mPos, transferFieldData.DataFieldTypeDate);
        }
        else if (transferFieldData.IsDataFieldTypeText)
        {
          mGrid.SetCellValue(1, mPos, transferFieldData.DataFieldTypeText);
        }
        else if (transferFieldData.IsDataFieldTypeAmount)
        {
          mGrid.SetCellValue(1, mPos, transferFieldData.DataFieldTypeAmount);
        }
        // The type name is looked up in the controller's string list by the
        // BankStatementTransferFieldType value.
        mGrid.SetCellValue(0, mPos, mController.GetBankStatementTransferFieldTypeStringList().GetString(transferFieldData.BankStatementTransferFieldType));
      }
    }

    public override void RetrieveData()
    {
    }

    public override string GetId()
    {
      return STATE_ID;
    }

    public override List<PersonalAccWrapper.TransferFieldData> GetBos()
    {
      // The rows come from whichever entry is currently selected in mDataSource, so the list
      // follows that selection.
      List<PersonalAccWrapper.TransferFieldData> transferFieldDatas = mDataSource.GetSelected().GetTransferFieldDatas();
      return transferFieldDatas;
    }

    public override void UpdateActions()
    {
      mFrame.NewAction.Enabled = false;
      mFrame.DeleteAction.Enabled = false;
      // Detail is enabled only while the next state can be reached.
      mFrame.DetailAction.Enabled = IsStateEnabled(StateNavigation.NEXT_STATE);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public override bool GridIsCellEditable(int col, int row)
    {
      bool editable = false;
      // Only column 1, the value column, is editable; the type column stays read-only.
      if (col == 1)
      {
        editable = true;
      }
      return editable;
    }

    public override void SaveImpl()
    {
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public override bool ShouldSetBoInterface()
    {
      return false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public override bool IsDeleteable()
    {
      return false;
    }
  }
}
