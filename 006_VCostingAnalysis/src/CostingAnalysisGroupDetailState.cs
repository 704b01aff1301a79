/*
 * Shows the detail lines behind one selected cell of a costing period analysis for a hierarchy
 * group. Initialize reads the company costing setup and the selected cell from the data source,
 * sets which grid columns and header fields are shown, decides whether the cell is a sum row or
 * sum column, then reloads. GetCallback turns the selected row, column, period type and date range
 * into a detail query, and hands over to GetCallbackCCList when the controller is in its
 * all-cost-centres state. mSum and mSumRow are set in Initialize and GetCallbackCCList and read
 * later by GetCallback, so the cell must be resolved before a callback is built.
 */
using System;
using System.Windows.Forms;
using COMLibCommon.Clients;
using VWEControls;
using VWEException = VWE.Framework.Base.Classes.VWEException;
using VWESubrecord = VWE.Framework.Base.Classes.VWESubrecord;
using VWESubrecords = VWE.Framework.Base.Classes.VWESubrecords;
using VWELockException = VWE.Framework.Base.Classes.VWELockException;

using VarCom10;
using FrameworkWrapper;
using VCostingHelper;
using CostingStringLists;
using VBudgetTrunk;
using BaseWrapper;
using BasicCostingWrapper;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.ExceptionServices;

namespace VCostingAnalysis
{
  /// <summary>
  /// Grid, item list, plan variant oid, booking range and date-edit flag are inherited from
  /// DBAnalysisCallbackListState, because the class is not partial and does not declare them.
  /// </summary>
  public class CostingAnalysisGroupDetailState : DBAnalysisCallbackListState
  {
    /// <summary>
    /// Returned by GetId to identify this state.
    /// </summary>
    public static System.String STATE_ID = "CostingAnalysisGroupDetailState";
    /// <summary>
    /// Cell picked in the analysis grid: group, period analyses, grid row and column, amount and
    /// date range. Initialize may overwrite its from and to dates, and GetCallback reads them for
    /// sum queries.
    /// </summary>
    private CostingAnalysisPeriodData mSelectedData;
    /// <summary>
    /// mSumRow marks the sum row. mSum marks a cell that covers a summed range, either a sum row or
    /// a column past the last period. Together they choose the query variant and whether the date
    /// fields can be edited.
    /// </summary>
    private Boolean mSum; private Boolean mSumRow;
    /// <summary>
    /// Period type of the selected analysis. The plan-variant type also makes the queries pass a
    /// plan variant oid.
    /// </summary>
    private AnalyseBwaEnum mBwaEnum;
    private TVCostingAnalysisUniversalDetailFrame mFrame;
    // for getting the AnalyseCallbackList
    private VarCom10.DataSource<AnalyseFilter, CostingAnalysisPeriodData> mDataSource;
    private readonly AnalyseFilter mFilter;
    // for executing actions
    private CostingAnalysisController mController;


        /// <summary>
        /// Only stores collaborators and takes the grid from the frame. Nothing is read from the
        /// data source until Initialize.
        /// </summary>
        public CostingAnalysisGroupDetailState(TVCostingAnalysisUniversalDetailFrame frame, CostingAnalysisController controller, DataSource<AnalyseFilter, CostingAnalysisPeriodData> dataSource)
            : base(controller)
        {
            mFrame = frame;
            mController = controller;
            mDataSource = dataSource;
            mGrid = frame.Grid;
        }

    /// <summary>
    /// Each resource is null-checked. The selected data is disposed only if its runtime type
    /// implements IDisposable.
    /// </summary>
    private void ReleaseResources()
    {
      if (mActCostingTypes != null) { mActCostingTypes.Dispose(); } if (mSelectedData as IDisposable != null) { (mSelectedData as IDisposable).Dispose(); } if (mAllocationList != null) { mAllocationList.Dispose(); }
    }

    /// <summary>
    /// The finally block makes sure base disposal runs even when releasing resources throws. Owned
    /// resources are released only on an explicit dispose.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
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
        base.Dispose(false);
      }
    }

    public override VarCom10.TVTranslator GetTranslator()
    {
      return mFrame.Translator;
    }
    public override void Initialize()
    {
      BasicCostingWrapper.PeriodAnalysis lPeriodAnalysis = null;
      HierarchyGroup lGroup = null;
      System.String lOid = null;
    
      CostingSetup lSetup = null;
    
      // The setup for the current company controls two things below: the direct-costing columns
      // and the number of secondary-currency column blocks.
      lSetup = new CostingSetup(
        CostingSetup.GetCostingSetup(
          mController.GetCurrentCompany().ObjectID,
          ""
        )
      );
          
      // The booking position range defaults to 0..20000. GetCallback reads these fields back into
      // FromBoPos and ToBoPos.
      IsDateEdited = mFrame.EditCheckBox.Checked;
      HandleNumberField = mFrame.VNumberFieldGesamtsumme;
      mFrame.FromBoNumberField.SetInt (0);
      mFrame.ToBoNumberField.SetInt (20000);
      
      mFrame.SetState(this);
      mFrame.CostunitTypeEdit.Visible = false;
      mFrame.TypeLabel.Visible = false;
    
      // Aktive Spalten (Ist/Ist)
      // Istaufwand/Leistung
      if (lSetup.IsDirectCostingEnabled) 
      {
        // Columns 11, 12, 31 and 32 are visible only when direct costing is enabled.
        mGrid.Columns[11].Visible = true;
        mGrid.Columns[12].Visible = true; 
        // Istaufwand/Leistung
        mGrid.Columns[31].Visible = true;
        mGrid.Columns[32].Visible = true; 
      }
      else
      {
        mGrid.Columns[11].Visible = false;
        mGrid.Columns[12].Visible = false; 
        // Istaufwand/Leistung
        mGrid.Columns[31].Visible = false;
        mGrid.Columns[32].Visible = false; 
      }
      
      // Get alle daten (PeriodAnalysis, CostCentreGroup)
      mSelectedData = mDataSource.GetSelectedData();
      mFrame.Area_PlanVariant_VEdit.Text = mSelectedData.AreaPlanVariant;
      lGroup = mSelectedData.mGroup;
      mFrame.CodeEdit.Text = lGroup.Code;
      mFrame.DescriptionEdit.Text = lGroup.Description.GetString();
      mFrame.CodeEdit.Text = lGroup.Code;
      mFrame.DescriptionEdit.Text = lGroup.Description.GetString();
    
      System.Int32 lRow = mSelectedData.mGridRow;
      System.Int32 lCol = mSelectedData.mGridCol;
      // Column 0 holds no period value, so value columns map to Values[lCol - 1]; column 1 reads
      // Values[0]. An invalid cell skips every cell-dependent setup step below.
      if (lRow >= 0 && lCol > 0)
      {
        lPeriodAnalysis = mSelectedData.mPeriodAnalyses[lRow];
        if (lPeriodAnalysis.HasKoaGroup == true)
        {
          mFrame.CostTypeCodeEdit.Text = lPeriodAnalysis.KoaGroup.Code;
          mFrame.CostTypeDescriptionEdit.Text = lPeriodAnalysis.KoaGroup.Description.GetString();
        }
        else
        {
          mFrame.CostTypeCodeEdit.Text = lPeriodAnalysis.Koa.CostTypeBaseShortObj.CatCode;
          mFrame.CostTypeDescriptionEdit.Text = lPeriodAnalysis.Koa.CostTypeBaseShortObj.Description.GetString();
        }
        
        // Summenzeile
        mSumRow = mSelectedData.isHierarchy
          ? (lRow == 0)
          : (lRow + 1 >= mSelectedData.mPeriodAnalyses.Count);
    
        // Summenspalte
        if (mSumRow)
        {
          // Only reached for the sum row, which is row 0 in a hierarchy and otherwise the last row
          // (row 4 of 5 analyses). For a period column, that period's interval becomes the
          // selected range. Past the last period, the existing range is kept.
          mSum = true;
          if (lCol <= lPeriodAnalysis.Values.Count)
          {
            mSelectedData.mFromDate = (DateTime)lPeriodAnalysis.Values[lCol - 1].Period.GetInterval().GetDateFrom().ToDateTime();
            mSelectedData.mToDate = (DateTime)lPeriodAnalysis.Values[lCol - 1].Period.GetInterval().GetDateTo().ToDateTime();
          }
        }
        else
        {
          // On a normal row only a column past the period values is a sum. With 12 periods, column
          // 13 gives mSum true and column 12 gives false.
          mSum = lCol > lPeriodAnalysis.Values.Count;
        }
        // The date range can be edited only for sum cells. Single periods always show their own
        // interval.
        mFrame.EditLabel.Visible = mSum;
        mFrame.EditCheckBox.Visible = mSum;
        mFrame.FromVDateField.Enabled = mSum;
        mFrame.UntilVDateField2.Enabled = mSum;
        // When the edit box is unchecked the fields show the computed range. When it is checked,
        // the user's dates stay in place and later override the query range.
        if (IsDateEdited == false)
        {
          if (mSum)
          {
            mFrame.FromVDateField.SetDate(mSelectedData.mFromDate);
            mFrame.UntilVDateField2.SetDate(mSelectedData.mToDate);
          }
          else
          {
            System.DateTime lFrom = (DateTime)lPeriodAnalysis.Values[lCol - 1].Period.GetInterval().GetDateFrom().ToDateTime();
            System.DateTime lUntil = (DateTime)lPeriodAnalysis.Values[lCol - 1].Period.GetInterval().GetDateTo().ToDateTime();
            mFrame.FromVDateField.SetDate(lFrom);
            mFrame.UntilVDateField2.SetDate(lUntil); 
          }
        }
    
        //---
        if (mSumRow || lPeriodAnalysis.HasKoaGroup || mSum)
        {
          // Columns 1 and 2 are shown for the sum row, cost type groups and sum columns, and
          // hidden for a single cost type in a single period.
          mGrid.Columns[1].Visible = true;
          mGrid.Columns[2].Visible = true;
        }
        else
        {
          mGrid.Columns[1].Visible = false;
          mGrid.Columns[2].Visible = false;
        }
      }
    
      // Waehrungen
      List<VCurrency> lLocalListOfCurrency = new List<VCurrency>(lSetup.SecondaryCurrencies);
      // Up to four secondary currencies each own four consecutive columns from 33: currency 0 uses
      // 33-36, currency 1 uses 37-40, currency 3 uses 45-48. Any currencies beyond four get no
      // columns.
      for (Int32 i = 0; i < 4; ++i)
      {
        System.Int32 lC = i * 4;
        if (i < lLocalListOfCurrency.Count)
        {
          mGrid.Columns[lC + 33].Visible = true;
          mGrid.Columns[lC + 34].Visible = true;
          mGrid.Columns[lC + 35].Visible = true;
          mGrid.Columns[lC + 36].Visible = true;
        }
        else
        {
          mGrid.Columns[lC + 33].Visible = false;
          mGrid.Columns[lC + 34].Visible = false;
          mGrid.Columns[lC + 35].Visible = false;
          mGrid.Columns[lC + 36].Visible = false;
        }
      }
    
      //Istaufwand/Leistung
      if (!lSetup.IsDirectCostingEnabled)
      {
      // Without direct costing, the third and fourth column of every currency block is hidden,
      // even for currencies the loop above made visible.
      mGrid.Columns[35].Visible = false; 
      mGrid.Columns[36].Visible = false; 
      mGrid.Columns[39].Visible = false; 
      mGrid.Columns[40].Visible = false; 
      mGrid.Columns[43].Visible = false; 
      mGrid.Columns[44].Visible = false; 
      mGrid.Columns[47].Visible = false; 
      mGrid.Columns[48].Visible = false; 
      }
    
      // Boxen
      mFrame.VNumberFieldGesamtsumme.SetDecimal(mSelectedData.mAmount);
    
      // Headers are filled before Reload, and actions are updated after it, so that action state
      // reflects the loaded lines.
      FillHeaderAnalyseCodes();
    
      // Laden die Daten
      Reload();
    
      mController.UpdateActions();
    }
    
    public override System.String GetId()
    {
      return STATE_ID;
    }
    
    /// <summary>
    /// Drill-down works only when lines are loaded and DrillDownPlausi accepts the selected line
    /// for the current area/plan variant. The line's company oid is then stored in the controller
    /// details before moving to the next page.
    /// </summary>
    public override void GridDblClickCell()
    {
      using (VWaitCursor lCursor = new VWaitCursor())
      {
        if (mBos == null) { return; }
        if (mBos.Count < 1) { return; }
        if (DrillDownPlausi(GetSelected(), mFrame.Area_PlanVariant_VEdit.Text) == false) { return; }
        if( GetSelected ().OidFromCompany != "" ) {
          mController.CurrentObjectDetails.OIDCompany = GetSelected().OidFromCompany;
        }
        else {
          mController.CurrentObjectDetails.OIDCompany = "";
        }
        mController.NextPage();
      }
    }

    public void Jump()
    {
      BaseWrapper.VException lException = null;
      // Jump does nothing unless a line is selected and valid, and only jumps when the
      // configuration is the Dorveren application.
      if (!IsValid())
      {
        return;
      }
      try
      {
        // The selected line's reference number is used as the booking journal key. Exceptions are
        // shown through the document controller, not rethrown.
        System.String lBooingJournal = GetSelected().ReferenceNumber;
        if(Config.GetConfig().IsDorverenApplication() ) {
          VarCom10.Jump.DorverenBookingJournal(lBooingJournal);
        }
        
      }
      catch (BaseWrapper.VException exc)
      {
        lException = exc;
        mDocumentController.ShowException(lException);
      }
    }

    /// <summary>
    /// Uses the same conditions as Jump, and also requires this state to be current and the
    /// selected line not to be new.
    /// </summary>
    public Boolean IsJumpEnabled()
    {
      return (IsCurrentState()
        && IsValid()
        && !GetSelected().IsNew()
        && Config.GetConfig().IsDorverenApplication()
        );
    }

    /// <summary>
    /// Resolves the cell much as Initialize does, but takes the sum-row flag from the controller.
    /// It runs the cost centre query or the cost unit group query depending on the controller's
    /// load type. It returns null for an invalid cell, for any other load type, or when the query
    /// throws, because errors go to GeneralExceptionHandler.
    /// </summary>
    public AnalyseDetailCallback GetCallbackCCList()
    {
      System.Int32 lRow; System.Int32 lCol;
      PeriodAnalysis lPeriodAnalysis = null;
      System.String lOidGroup = null; System.String lOidKoa = null;
      AnalyseDetailCallback lCallback = null;
      System.DateTime lFrom; System.DateTime lUntil;
      BaseWrapper.VException lException = null;

      FromBoPos = mFrame.FromBoNumberField.GetInt();
      ToBoPos = mFrame.ToBoNumberField.GetInt();

      IsDateEdited = mFrame.EditCheckBox.Checked;

      lRow = mSelectedData.mGridRow; lCol = mSelectedData.mGridCol;
      if (lRow < 0 || lCol < 1)
      {
        return null;
      }
      lPeriodAnalysis = mSelectedData.mPeriodAnalyses[lRow];
      
      // This overwrites the row-position-based flag from Initialize, and GetCallback later reads
      // it too.
      mSumRow = mController.GetAllCostCentresSum();

      // Summenspalte
      if (mSumRow)
      {
        mSum = true;
        if (lCol <= lPeriodAnalysis.Values.Count)
        {
          mSelectedData.mFromDate = (DateTime)lPeriodAnalysis.Values[lCol - 1].Period.GetInterval().GetDateFrom().ToDateTime();
          mSelectedData.mToDate = (DateTime)lPeriodAnalysis.Values[lCol - 1].Period.GetInterval().GetDateTo().ToDateTime();
        }
      }
      else
      {
        mSum = lCol > lPeriodAnalysis.Values.Count;
      }
      if (IsDateEdited == false)
      {
        if (mSum)
        {
          mFrame.FromVDateField.SetDate (mSelectedData.mFromDate);
          mFrame.UntilVDateField2.SetDate (mSelectedData.mToDate);
        }
        else
        {
          mFrame.FromVDateField.SetDate (lPeriodAnalysis.Values[lCol - 1].Period.GetInterval().GetDateFrom());
          mFrame.UntilVDateField2.SetDate (lPeriodAnalysis.Values[lCol - 1].Period.GetInterval().GetDateTo());
        }
      }

      //---
      Boolean lKoaGroup = lPeriodAnalysis.HasKoaGroup;
      if (mSumRow || lKoaGroup || mSum)
      {
        mGrid.Columns[1].Visible = true;
        mGrid.Columns[2].Visible = true;
      }
      else
      {
        mGrid.Columns[1].Visible = false;
        mGrid.Columns[2].Visible = false;
      }
    
      // A sum row with a single cost type sends an empty cost type oid. Otherwise the group oid or
      // the cost type oid is sent, with lKoaGroup telling the query which one it is.
      lOidKoa = null;
      if (mSumRow)
      {
        lOidKoa = lKoaGroup
          ? lPeriodAnalysis.KoaGroup.ObjectID
          : "";
      }
      else
      {
        lOidKoa = lKoaGroup
          ? lPeriodAnalysis.KoaGroup.ObjectID
          : lPeriodAnalysis.Koa.ObjectID;
      }
    
      // The plan variant oid is sent only for the plan-variant period type; every other type sends
      // an empty string.
      mBwaEnum = mDataSource.GetSelected().Period.Type;
      if (mBwaEnum == AnalyseBwaEnum.ANALYSEBWAENUM_PLANKOSTENVARIANTE)
      {
        PlanVariant lActualVariant = mDataSource.GetSelected().Period.Plan;
        mOidPlanVariant = lActualVariant.ObjectID;
      }
      else
      {
        mOidPlanVariant = "";
      }
      // Range priority: a sum uses the selected data's range, a single period uses that period's
      // interval, and checked edit dates override both.
      lFrom = new DateTime();
      lUntil = new DateTime();
      if(mSum) {
        lFrom = mSelectedData.mFromDate;
        lUntil = mSelectedData.mToDate;
      } else {
        lFrom = (DateTime)lPeriodAnalysis.Values[lCol - 1].Period.GetInterval().GetDateFrom().ToDateTime ();
        lUntil = (DateTime)lPeriodAnalysis.Values[lCol - 1].Period.GetInterval().GetDateTo().ToDateTime ();
      }
      if(IsDateEdited) {
        lFrom = (DateTime)mFrame.FromVDateField.GetDate ();
        lUntil = (DateTime)mFrame.UntilVDateField2.GetDate ();      
      }
      // The two load-type checks are independent ifs, so at most one of the queries runs for a
      // given controller type.
      if(mController.GetType() == CostingAnalysisController.cTypeLoad.ctAnalyseCC ) {
        try
        {
        lCallback = KoreAnalysisDetail.GetAnalyseDetailForCostCentreByDate(
          mController.GetOidCostCentre(),
          lOidKoa,
          lKoaGroup,
          mDataSource.GetSelected().Currency.ObjectID,
          lFrom,
          lUntil,
          mSumRow,
          mBwaEnum,
          mOidPlanVariant
          );
        }
        catch (BaseWrapper.VException exc)
            {
                lException = exc;
                this.GeneralExceptionHandler(lException);
            }
      }
      if(mController.GetType() == CostingAnalysisController.cTypeLoad.ctAnalyseKE ) {
        try
        {
        lCallback = KoreAnalysisDetail.GetAnalyseDetailForCostUnitGroupByDate(
          mDataSource.GetSelectedData().mGroup.ObjectID,
          lOidKoa,
          lKoaGroup,
          mDataSource.GetSelected().Currency.ObjectID,
          lFrom,
          lUntil,
          mSumRow,
          mBwaEnum,
          mOidPlanVariant,
          mDataSource.GetSelected().IsWithOpeningBalance,
          mDataSource.GetSelected().IsWithOptionalCostUnitCarryOver
          );
        }
        catch (BaseWrapper.VException exc)
            {
                lException = exc;
                this.GeneralExceptionHandler(lException);
            }
      }

      return (lCallback);
    }

    /// <summary>
    /// Entry point for building the detail query. In the all-cost-centres state it delegates
    /// entirely. Otherwise it uses the mSum and mSumRow values left by the last cell resolution,
    /// and it picks date-range or single-period queries for cost centre or cost unit groups.
    /// </summary>
    public override AnalyseDetailCallback GetCallback()
    {
      System.Int32 lRow; System.Int32 lCol;
      HierarchyGroup lGroup = null;
      System.String lOidGroup = null; System.String lOidKoa = null;
      PeriodAnalysis lPeriodAnalysis = null;
      System.DateTime lFrom; System.DateTime lUntil;
      AnalyseDetailCallback lCallback = null;
      BaseWrapper.VException lException = null;

      FromBoPos = mFrame.FromBoNumberField.GetInt();
      ToBoPos = mFrame.ToBoNumberField.GetInt();

      IsDateEdited = mFrame.EditCheckBox.Checked;
      HandleNumberField = mFrame.VNumberFieldGesamtsumme;
    
      if( mController.GetAllCostCentresState() == true ) {
        return ( GetCallbackCCList() );
      }
    
      lRow = mSelectedData.mGridRow; lCol = mSelectedData.mGridCol;
      lCallback = null;
    
      lGroup = null;
      lGroup = mSelectedData.mGroup;

      // The head field is filled for cost centre groups and hidden for other group types. This
      // runs before the cell check, so it also happens when null is returned.
      if (lGroup.Type == HierarchyTypeEnum.CostCenter)
      {
        mFrame.HeadEdit.Text = lGroup.Head;
      }
      else
      {
        mFrame.HeadEdit.Visible = false;
      }

    
      if (lRow < 0 || lCol < 1)
      {
        return null;
      }
      lPeriodAnalysis = mSelectedData.mPeriodAnalyses[lRow];
    
      Boolean lKoaGroup = lPeriodAnalysis.HasKoaGroup;
        
      lOidKoa = null;
      // The empty-oid rule for sum rows matches GetCallbackCCList. mSumRow is not recomputed here.
      if (mSumRow)
      {
        lOidKoa = lKoaGroup
          ? lPeriodAnalysis.KoaGroup.ObjectID
          : "";
      }
      else
      {
        lOidKoa = lKoaGroup
          ? lPeriodAnalysis.KoaGroup.ObjectID
          : lPeriodAnalysis.Koa.ObjectID;
      }
      mBwaEnum = mDataSource.GetSelected().Period.Type;
      if (mBwaEnum == AnalyseBwaEnum.ANALYSEBWAENUM_PLANKOSTENVARIANTE)
      {
        PlanVariant lActualVariant = mDataSource.GetSelected().Period.Plan;
        mOidPlanVariant = lActualVariant.ObjectID;
      }
      else
      {
        mOidPlanVariant = "";
      }
    
      // Sum cells query by an explicit date range. Other cells pass the column's period object
      // directly.
      if (mSum)
      {
        lFrom = new DateTime();
        lUntil = new DateTime();
        if(mSum) {
          lFrom = mSelectedData.mFromDate;
          lUntil = mSelectedData.mToDate;
        }
        // With opening balance but without carry-over, the range starts at the framework minimum
        // date. If the opening-balance column setting is non-zero, the range ends the day before
        // the selected from date; a from date on the first of a month ends on the previous month's
        // last day.
        if (mDataSource.GetSelected().IsWithOpeningBalance
          && !mDataSource.GetSelected().IsWithOptionalCostUnitCarryOver)
        {
          lFrom = VWE.Framework.Base.Classes.Defines.MINDATE;
          if (mController.IsWithOpeningBalanceCol() != 0)
          {
            lUntil = mSelectedData.mFromDate.AddDays(-1);
          }
          if (!IsDateEdited)
          {
            mFrame.FromVDateField.SetDate(lFrom);
            mFrame.UntilVDateField2.SetDate(lUntil);
          }
        }
        // Checked edit dates replace the range computed above, including the opening-balance
        // range.
        if(IsDateEdited) {
          lFrom = (DateTime)mFrame.FromVDateField.GetDate ();
          lUntil = (DateTime)mFrame.UntilVDateField2.GetDate ();
        }
        // The cost unit variant also passes the opening-balance and carry-over flags. Query errors
        // are shown to the user, and the callback stays null.
        if (lGroup.Type == HierarchyTypeEnum.CostCenter)
        {
          try
          {
            lCallback = KoreAnalysisDetail.GetAnalyseDetailForCostCentreGroupByDate(
              lGroup.ObjectID,
              lOidKoa,
              lKoaGroup,
              mDataSource.GetSelected().Currency.ObjectID,
              lFrom,
              lUntil,
              mSumRow,
              mBwaEnum,
              mOidPlanVariant
              );
          }
          catch (BaseWrapper.VException inf)
          {
            lException = inf;
            mDocumentController.ShowException(lException);
          }
        }
        else
        {
          try
          {
            lCallback = KoreAnalysisDetail.GetAnalyseDetailForCostUnitGroupByDate(
              lGroup.ObjectID,
              lOidKoa,
              lKoaGroup,
              mDataSource.GetSelected().Currency.ObjectID,
              lFrom,
              lUntil,
              mSumRow,
              mBwaEnum,
              mOidPlanVariant,
              mDataSource.GetSelected().IsWithOpeningBalance,
              mDataSource.GetSelected().IsWithOptionalCostUnitCarryOver
              );
          }
          catch (BaseWrapper.VException inf)
            {
              lException = inf;
              mDocumentController.ShowException(lException);
            }
        }
      }
      else
      {
        // The period for column lCol - 1 goes to the per-period queries, so no from or until dates
        // are computed here.
        if (lGroup.Type == HierarchyTypeEnum.CostCenter)
        {
          try
          {
            lCallback = KoreAnalysisDetail.GetAnalyseDetailForCostCentreGroup(
              lGroup.ObjectID,
              lOidKoa,
              lKoaGroup,
              mDataSource.GetSelected().Currency.ObjectID,
              lPeriodAnalysis.Values[lCol - 1].Period,
              mBwaEnum,
              mOidPlanVariant
              );
          }
          catch (BaseWrapper.VException inf)
          {
            lException = inf;
            mDocumentController.ShowException(lException);
          }
        }
        else
        {
          try
          {
            lCallback = KoreAnalysisDetail.GetAnalyseDetailForCostUnitGroup(
              lGroup.ObjectID,
              lOidKoa,
              lKoaGroup,
              mDataSource.GetSelected().Currency.ObjectID,
              lPeriodAnalysis.Values[lCol - 1].Period,
              mBwaEnum,
              mOidPlanVariant,
              mDataSource.GetSelected().IsWithOpeningBalance,
              mDataSource.GetSelected().IsWithOptionalCostUnitCarryOver
              );
          }
          catch (BaseWrapper.VException inf)
          {
            lException = inf;
            mDocumentController.ShowException(lException);
          }
        }
      }
    
      return (lCallback);
    }
  }
}
