/*
 * Shows the individual bookings behind one cell of a group comparison, where a row is a cost-type
 * group or a single cost type and a column is a value of the left or right side. Initialize takes
 * a data snapshot from the parent comparison state and fills the header fields. It shows or hides
 * grid columns according to direct costing and the number of secondary currencies. It then calls
 * GetPeriodValueOfColumn, which turns the clicked column into fields for side, period kind, sum
 * row, BWA type and plan variant. GetCallback reads those fields and the frame's date fields to
 * pick one of four KoreAnalysisDetail queries, so the column must be decoded before a callback is
 * requested. Double-click drill-down and Jump act on the selected booking.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using FrameworkWrapper;
using BaseWrapper;
using VarCom10;
using BasicCostingWrapper;
using VCostingHelper;
using VWE.Framework.Base.Classes;

namespace VCostingAnalysis
{
	/// <summary>
	/// Zeigt im Detail die Buchungen eines Vergleichs entsprechend der
	/// gewählten Kontengruppe oder Kostenträgergruppe an (Verdichtung)
	/// </summary>
	public class CostingAnalysisGroupComparisonDetailState : DBAnalysisCallbackListState
	{
		/// <summary>
		/// Identifier returned by GetId.
		/// </summary>
		public static string STATE_ID = "CostingAnalysisGroupComparisonDetailState";

		/// <summary>
		/// Parent comparison state; it supplies the selected comparison, the currency and the
		/// detail snapshot.
		/// </summary>
		CostingAnalysisGroupComparisonState mParent;
		/// <summary>
		/// Snapshot of the parent's selected cell, owned here: it is disposed before being replaced
		/// and again in DisposeMembers.
		/// </summary>
		CostingAnalysisComparisonData mParentData;
		/// <summary>
		/// True when the clicked column belongs to the left side of the comparison (column cases
		/// 0–3, 16 and 17).
		/// </summary>
		private bool mIsLeft;
		/// <summary>
		/// True for the business-year columns (cases 16, 17, 20 and 21), which are queried by date
		/// range instead of by period.
		/// </summary>
		private bool mIsBusinessYear;
		/// <summary>
		/// True when the clicked row is the totals row; this enables the date editing and selects a
		/// date-range query.
		/// </summary>
		private bool mSumRow;
		/// <summary>
		/// BWA type of the chosen side, passed to every detail query.
		/// </summary>
		private AnalyseBwaEnum mBwaEnum;
		/// <summary>
		/// Value of the clicked cell; its Period drives the period-based queries.
		/// </summary>
		private AnalysePeriodValue mAnalysePeriodValue;
		private TVCostingAnalysisUniversalDetailFrame mFrame;
		private CostingAnalysisController mController;
		private AnalyseFilter mFilter;


		public CostingAnalysisGroupComparisonDetailState(TVCostingAnalysisUniversalDetailFrame frame, CostingAnalysisController controller, CostingAnalysisGroupComparisonState parent)
		    : base(controller)
		{
		    mFrame = frame;
		    mController = controller;
		    mParent = parent;
		    // The grid is taken from the frame so the base list state and the column visibility
		    // code work on the frame's grid.
		    mGrid = frame.Grid;
		}

		/// <summary>
		/// Member disposal runs inside try so that base.Dispose(true) still runs if it throws; the
		/// finalizer path only calls the base.
		/// </summary>
		[HandleProcessCorruptedStateExceptions()]
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				try
				{
					DisposeMembers();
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

		// Méthodes
		private void DisposeMembers()
		{
			// Each member is null-checked; mCompMessages and mParentData go through "as
			// IDisposable", so a value that does not implement it is skipped.
			IDisposable disposable = mActCostingTypes;
			if (disposable != null)
			{
				disposable.Dispose();
			}
			disposable = mCompMessages as IDisposable;
			if (disposable != null)
			{
				disposable.Dispose();
			}
			disposable = mParentData as IDisposable;
			if (disposable != null)
			{
				disposable.Dispose();
			}
			disposable = mAllocationList;
			if (disposable != null)
			{
				disposable.Dispose();
			}
		}

		public override TVTranslator GetTranslator()
		{
			TVTranslator tVTranslator = default(TVTranslator);
			tVTranslator = mFrame.Translator;
			return tVTranslator;
		}

		public override void Initialize()
		{
			ComparisonAnalysis comparisonAnalysis = null;
			HierarchyGroup group = null;
			CostingSetup costingSetup = null;
			string objectID = null;
			List<VCurrency> secondaryCurrencies = null;
			objectID = mController.GetCurrentCompany().ObjectID;
			// Costing setup of the current company; it decides the direct costing and currency
			// column visibility below.
			costingSetup = new CostingSetup(CostingSetup.GetCostingSetup(objectID, ""));
			base.IsDateEdited = mFrame.EditCheckBox.Checked;
			base.HandleNumberField = mFrame.VNumberFieldGesamtsumme;
			// Default position range 0 to 20000; GetCallback reads it back into FromBoPos and
			// ToBoPos.
			mFrame.FromBoNumberField.SetInt(0);
			mFrame.ToBoNumberField.SetInt(20000);
			mFrame.SetState(this);
			mFrame.CostunitTypeEdit.Visible = false;
			mFrame.TypeLabel.Visible = false;
			bool isDirectCostingEnabled = costingSetup.IsDirectCostingEnabled;
			// Columns 11, 12, 31 and 32 are shown only when direct costing is enabled.
			if (isDirectCostingEnabled)
			{
				mGrid.Columns[11].Visible = true;
				mGrid.Columns[12].Visible = true;
				mGrid.Columns[31].Visible = true;
				mGrid.Columns[32].Visible = true;
			}
			else
			{
				mGrid.Columns[11].Visible = false;
				mGrid.Columns[12].Visible = false;
				mGrid.Columns[31].Visible = false;
				mGrid.Columns[32].Visible = false;
			}
			// The old snapshot is disposed first, so calling Initialize again does not keep the
			// previous data alive.
			if (mParentData != null)
			{
				IDisposable disposable = mParentData as IDisposable;
				if (disposable != null)
				{
					disposable.Dispose();
				}
				mParentData = null;
			}
			mParentData = mParent.GetSelectedDataForDetail();
			mFrame.Area_PlanVariant_VEdit.Text = mParentData.AreaPlanVariant;
			group = mParentData.mGroup;
			mFrame.CodeEdit.Text = group.Code;
			mFrame.DescriptionEdit.Text = group.Description.GetString();
			int row = mParentData.mGridRow;
			int col = mParentData.mGridCol;
			// Column 0 and negative rows carry no value; in that case the cost-type header and
			// column decoding are skipped, and the fields keep their earlier values.
			if (row >= 0 && col > 0)
			{
				comparisonAnalysis = mParentData.mComparisonAnalyses[row];
				bool hasKoaGroup = comparisonAnalysis.HasKoaGroup;
				if (hasKoaGroup)
				{
					mFrame.CostTypeCodeEdit.Text = comparisonAnalysis.KoaGroup.Code;
					mFrame.CostTypeDescriptionEdit.Text = comparisonAnalysis.KoaGroup.Description.GetString();
				}
				else
				{
					mFrame.CostTypeCodeEdit.Text = comparisonAnalysis.Koa.CostTypeBaseShortObj.CatCode;
					mFrame.CostTypeDescriptionEdit.Text = comparisonAnalysis.Koa.CostTypeBaseShortObj.LocalDescription;
				}
				GetPeriodValueOfColumn(comparisonAnalysis, col, row);
				// Columns 1 and 2 are shown for the totals row or for a cost-type group, where
				// bookings span several cost types.
				if (mSumRow || hasKoaGroup)
				{
					mGrid.Columns[1].Visible = true;
					mGrid.Columns[2].Visible = true;
				}
				else
				{
					mGrid.Columns[1].Visible = false;
					mGrid.Columns[2].Visible = false;
				}
			}
			secondaryCurrencies = new List<VCurrency>(costingSetup.SecondaryCurrencies);
			// Four currency blocks of four columns start at 33: block i covers 33+4i to 36+4i.
			// With two secondary currencies, columns 33–40 are shown and 41–48 are hidden.
			for (int i = 0; i < 4; i++)
			{
				int offset = i * 4;
				if (i < secondaryCurrencies.Count)
				{
					mGrid.Columns[offset + 33].Visible = true;
					mGrid.Columns[offset + 34].Visible = true;
					mGrid.Columns[offset + 35].Visible = true;
					mGrid.Columns[offset + 36].Visible = true;
				}
				else
				{
					mGrid.Columns[offset + 33].Visible = false;
					mGrid.Columns[offset + 34].Visible = false;
					mGrid.Columns[offset + 35].Visible = false;
					mGrid.Columns[offset + 36].Visible = false;
				}
			}
			// Without direct costing, the last two columns of every currency block are hidden
			// again, overriding the loop above.
			if (!isDirectCostingEnabled)
			{
				mGrid.Columns[35].Visible = false;
				mGrid.Columns[36].Visible = false;
				mGrid.Columns[39].Visible = false;
				mGrid.Columns[40].Visible = false;
				mGrid.Columns[43].Visible = false;
				mGrid.Columns[44].Visible = false;
				mGrid.Columns[47].Visible = false;
				mGrid.Columns[48].Visible = false;
			}
			// The header and the data reload come after all fields are set, because the reload
			// depends on the decoded column.
			FillHeaderAnalyseCodes();
			Reload();
			mController.UpdateActions();
		}

		public override string GetId()
		{
			return STATE_ID;
		}

		public override void GridDblClickCell()
		{
			using (VWaitCursor waitCursor = new VWaitCursor())
			{
				// With no bookings loaded there is nothing to drill into.
				if (mBos == null || mBos.Count < 1)
				{
					return;
				}
				// DrillDownPlausi decides whether the selected booking may be opened for the shown
				// area or plan variant.
				if (!DrillDownPlausi(GetSelected(), mFrame.Area_PlanVariant_VEdit.Text))
				{
					return;
				}
				// The selected booking's company OID is handed to the controller before moving to
				// the next page.
				if (GetSelected().OidFromCompany != "")
				{
					mController.CurrentObjectDetails.OIDCompany = GetSelected().OidFromCompany;
				}
				else
				{
					mController.CurrentObjectDetails.OIDCompany = "";
				}
				mController.NextPage();
			}
		}

		public void Jump()
		{
			if (!IsValid())
			{
				return;
			}
			try
			{
				// The jump uses the booking's reference number; a VException is shown to the user
				// and not rethrown.
				string referenceNumber = GetSelected().ReferenceNumber;
				// The jump to the booking journal is only carried out in the Dorveren application;
				// elsewhere it does nothing.
				if (Config.GetConfig().IsDorverenApplication())
				{
					VarCom10.Jump.DorverenBookingJournal(referenceNumber);
				}
			}
			catch (VException ex)
			{
				mDocumentController.ShowException(ex);
			}
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public bool IsJumpEnabled()
		{
			// Enabled only while this state is current, a row is validly selected and that row is
			// not new.
			return IsCurrentState() && IsValid() && !GetSelected().IsNew();
		}

		public override AnalyseDetailCallback GetCallback()
		{
			HierarchyGroup hierarchyGroup = null;
			DateTime fromDate;
			DateTime toDate;
			string oidCostType = null;
			AnalyseDetailCallback result = null;
			bool hasKoaGroup;
			ComparisonAnalysis comparisonAnalysis = null;
			// The position range and the date-edit flag are read again from the frame on each
			// call, so user edits take effect.
			base.FromBoPos = mFrame.FromBoNumberField.GetInt();
			base.ToBoPos = mFrame.ToBoNumberField.GetInt();
			base.IsDateEdited = mFrame.EditCheckBox.Checked;
			hierarchyGroup = new HierarchyGroup();
			hierarchyGroup = mParentData.mGroup;
			// The head field applies only to cost-centre groups and is hidden for any other group
			// type.
			if (hierarchyGroup.Type == HierarchyTypeEnum.CostCenter)
			{
				mFrame.HeadEdit.Text = hierarchyGroup.Head;
			}
			else
			{
				mFrame.HeadEdit.Visible = false;
			}
			int row = mParentData.mGridRow;
			int col = mParentData.mGridCol;
			// An invalid row or column returns null, and no query is run.
			if (row < 0)
			{
				return result;
			}
			if (col < 1)
			{
				return result;
			}
			comparisonAnalysis = mParentData.mComparisonAnalyses[row];
			hasKoaGroup = comparisonAnalysis.HasKoaGroup;
			oidCostType = null;
			// The OID comes from either the group or the single cost type; hasKoaGroup tells the
			// query which of the two it is.
			if (hasKoaGroup)
			{
				oidCostType = comparisonAnalysis.KoaGroup.ObjectID;
			}
			else
			{
				oidCostType = comparisonAnalysis.Koa.ObjectID;
			}
			result = null;
			// Business-year columns and the totals row are queried by date range; all other cells
			// use the period of mAnalysePeriodValue.
			if (mIsBusinessYear || mSumRow)
			{
				fromDate = new DateTime();
				toDate = new DateTime();
				if (mIsBusinessYear)
				{
					if (mIsLeft)
					{
						fromDate = mParentData.mFromLeftBYDate;
						toDate = mParentData.mToLeftBYDate;
					}
					else
					{
						fromDate = mParentData.mFromRightBYDate;
						toDate = mParentData.mToRightBYDate;
					}
				}
				// Period dates overwrite the business-year dates for period columns and for
				// columns that are neither. For example, totals row with column 1 (left fix) takes
				// the left dates, while column 17 keeps the left business-year dates.
				if (mIsPeriod || (!mIsPeriod && !mIsBusinessYear))
				{
					if (mIsLeft)
					{
						fromDate = mParentData.mFromLeftDate;
						toDate = mParentData.mToLeftDate;
					}
					else
					{
						fromDate = mParentData.mFromRightDate;
						toDate = mParentData.mToRightDate;
					}
				}
				// For a carried-forward side without optional carry-over, the start is moved to
				// Defines.MINDATE, so every earlier booking up to toDate is included.
				if (mIsLeft && mParentData.isCarriedForwardLeft && !mParentData.isOptionalCarryOver)
				{
					fromDate = Defines.MINDATE;
				}
				if (!mIsLeft && mParentData.isCarriedForwardRight && !mParentData.isOptionalCarryOver)
				{
					fromDate = Defines.MINDATE;
				}
				// Dates entered by the user replace all of the above; the checkbox is only visible
				// on the totals row.
				if (mFrame.EditCheckBox.Checked)
				{
					fromDate = (DateTime)mFrame.FromVDateField.GetDate();
					toDate = (DateTime)mFrame.UntilVDateField2.GetDate();
				}
				if (hierarchyGroup.Type == HierarchyTypeEnum.CostCenter)
				{
					try
					{
						// If the query throws, the exception is shown and result stays null.
						result = KoreAnalysisDetail.GetAnalyseDetailForCostCentreGroupByDate(hierarchyGroup.ObjectID, oidCostType, hasKoaGroup, mParent.GetSelected().Currency.ObjectID, fromDate, toDate, mSumRow, mBwaEnum, mOidPlanVariant);
					}
					catch (VException ex)
					{
						mDocumentController.ShowException(ex);
					}
				}
				else
				{
					// The cost-unit branch takes the BWA type again from the selected comparison
					// side before querying.
					mBwaEnum = mIsLeft ? mParent.GetSelected().Comparison.LeftSide.Type : mParent.GetSelected().Comparison.RightSide.Type;
					try
					{
						result = KoreAnalysisDetail.GetAnalyseDetailForCostUnitGroupByDate(hierarchyGroup.ObjectID, oidCostType, hasKoaGroup, mParent.GetSelected().Currency.ObjectID, fromDate, toDate, mSumRow, mBwaEnum, mOidPlanVariant, mParent.GetSelected().IsWithOpeningBalance, mParent.GetSelected().IsWithOptionalCostUnitCarryOver);
					}
					catch (VException ex)
					{
						mDocumentController.ShowException(ex);
					}
				}
			}
			else if (hierarchyGroup.Type == HierarchyTypeEnum.CostCenter)
			{
				try
				{
					result = KoreAnalysisDetail.GetAnalyseDetailForCostCentreGroup(hierarchyGroup.ObjectID, oidCostType, hasKoaGroup, mParent.GetSelected().Currency.ObjectID, mAnalysePeriodValue.Period, mBwaEnum, mOidPlanVariant);
				}
				catch (VException ex)
				{
					mDocumentController.ShowException(ex);
				}
			}
			else
			{
				try
				{
					result = KoreAnalysisDetail.GetAnalyseDetailForCostUnitGroup(hierarchyGroup.ObjectID, oidCostType, hasKoaGroup, mParent.GetSelected().Currency.ObjectID, mAnalysePeriodValue.Period, mBwaEnum, mOidPlanVariant, mParent.GetSelected().IsWithOpeningBalance, mParent.GetSelected().IsWithOptionalCostUnitCarryOver);
				}
				catch (VException ex)
				{
					mDocumentController.ShowException(ex);
				}
			}
			return result;
		}

		public void GetPeriodValueOfColumn(ComparisonAnalysis ca, int col, int row)
		{
			AnalysePeriodValue emptyValue = null;
			PlanVariant leftPlanVariant = null;
			PlanVariant rightPlanVariant = null;
			// The totals row is the first row in a hierarchy and otherwise the last row. For
			// example, with 5 analyses, row 4 gives 4+1 >= 5, so it is the totals row.
			if (mParentData.isHierarchy)
			{
				mSumRow = row == 0;
			}
			else
			{
				mSumRow = row + 1 >= mParentData.mComparisonAnalyses.Count;
			}
			if (mSumRow)
			{
				mFrame.CodeEdit.Text = mCompMessages.Strings[2];
			}
			mFrame.EditLabel.Visible = mSumRow;
			mFrame.EditCheckBox.Visible = mSumRow;
			mFrame.FromVDateField.Enabled = mSumRow;
			mFrame.UntilVDateField2.Enabled = mSumRow;
			mIsLeft = false;
			mIsBusinessYear = false;
			mIsPeriod = false;
			emptyValue = new AnalysePeriodValue();
			// col-1 maps cases 0–3 to left fix, variable, total and quantities, 4–7 to the same
			// values on the right, 16 and 17 to the left business year, and 20 and 21 to the
			// right. For example, column 7 is case 6, the right total, which also fills the period
			// dates.
			switch (col - 1)
			{
			case 0:
				mIsLeft = true;
				mAnalysePeriodValue = ca.LeftValueFix;
				break;
			case 1:
				mIsLeft = true;
				mAnalysePeriodValue = ca.LeftValueVar;
				break;
			case 2:
				mIsLeft = true;
				mIsPeriod = true;
				mAnalysePeriodValue = ca.LeftValue;
				if (!mFrame.EditCheckBox.Checked)
				{
					mFrame.FromVDateField.SetDate(mAnalysePeriodValue.Period.GetInterval().GetDateFrom());
					mFrame.UntilVDateField2.SetDate(mAnalysePeriodValue.Period.GetInterval().GetDateTo());
				}
				break;
			case 3:
				mIsLeft = true;
				mAnalysePeriodValue = ca.LeftPeriodQuantities;
				break;
			case 4:
				mIsLeft = false;
				mAnalysePeriodValue = ca.RightValueFix;
				break;
			case 5:
				mIsLeft = false;
				mAnalysePeriodValue = ca.RightValueVar;
				break;
			case 6:
				mIsLeft = false;
				mIsPeriod = true;
				mAnalysePeriodValue = ca.RightValue;
				if (!mFrame.EditCheckBox.Checked)
				{
					mFrame.FromVDateField.SetDate(mAnalysePeriodValue.Period.GetInterval().GetDateFrom());
					mFrame.UntilVDateField2.SetDate(mAnalysePeriodValue.Period.GetInterval().GetDateTo());
				}
				break;
			case 7:
				mIsLeft = false;
				mAnalysePeriodValue = ca.RightPeriodQuantities;
				break;
			case 16:
				mIsLeft = true;
				mIsBusinessYear = true;
				if (!mFrame.EditCheckBox.Checked)
				{
					mFrame.FromVDateField.SetDate(mParentData.mFromLeftBYDate);
					mFrame.UntilVDateField2.SetDate(mParentData.mToLeftBYDate);
				}
				// Business-year cells have no period value of their own; the query runs on the
				// date range only.
				mAnalysePeriodValue = emptyValue;
				break;
			case 17:
				mIsLeft = true;
				mIsBusinessYear = true;
				mAnalysePeriodValue = new AnalysePeriodValue(emptyValue);
				if (!mFrame.EditCheckBox.Checked)
				{
					mFrame.FromVDateField.SetDate(mParentData.mFromLeftBYDate);
					mFrame.UntilVDateField2.SetDate(mParentData.mToLeftBYDate);
				}
				break;
			case 20:
				mIsLeft = false;
				mIsBusinessYear = true;
				if (!mFrame.EditCheckBox.Checked)
				{
					mFrame.FromVDateField.SetDate(mParentData.mFromRightBYDate);
					mFrame.UntilVDateField2.SetDate(mParentData.mToRightBYDate);
				}
				mAnalysePeriodValue = emptyValue;
				break;
			case 21:
				mIsLeft = false;
				mIsBusinessYear = true;
				mAnalysePeriodValue = new AnalysePeriodValue(emptyValue);
				if (!mFrame.EditCheckBox.Checked)
				{
					mFrame.FromVDateField.SetDate(mParentData.mFromRightBYDate);
					mFrame.UntilVDateField2.SetDate(mParentData.mToRightBYDate);
				}
				break;
			default:
				// Any other column shows a message with the column number and falls back to an
				// empty value.
				MessageBox.Show(mCompMessages.Strings[1] + " " + Convert.ToString(col));
				mAnalysePeriodValue = emptyValue;
				break;
			}
			// The total starts as the parent's cell amount; for fix, variable and quantity columns
			// it is then replaced by the cell value's own amount.
			mFrame.VNumberFieldGesamtsumme.SetDecimal(mParent.GetSelectedDataForDetail().mAmount);
			// Fix, variable and quantity columns take their side's comparison dates unless the
			// user edits the dates.
			if (!mIsBusinessYear && !mIsPeriod)
			{
				if (mIsLeft)
				{
					if (!mFrame.EditCheckBox.Checked)
					{
						mFrame.FromVDateField.SetDate(mParentData.mFromLeftDate);
						mFrame.UntilVDateField2.SetDate(mParentData.mToLeftDate);
					}
					decimal amount = mAnalysePeriodValue.Amount;
					mFrame.VNumberFieldGesamtsumme.SetDecimal(amount);
				}
				else
				{
					if (!mFrame.EditCheckBox.Checked)
					{
						mFrame.FromVDateField.SetDate(mParentData.mFromRightDate);
						mFrame.UntilVDateField2.SetDate(mParentData.mToRightDate);
					}
					decimal amount = mAnalysePeriodValue.Amount;
					mFrame.VNumberFieldGesamtsumme.SetDecimal(amount);
				}
			}
			// A plan variant OID is set only when the chosen side is a plan cost variant;
			// otherwise it is an empty string.
			if (!mIsLeft)
			{
				mBwaEnum = mParent.GetSelected().Comparison.RightSide.Type;
				if (mBwaEnum == AnalyseBwaEnum.ANALYSEBWAENUM_PLANKOSTENVARIANTE)
				{
					rightPlanVariant = mParent.GetSelected().Comparison.RightSide.Plan;
					mOidPlanVariant = rightPlanVariant.ObjectID;
				}
				else
				{
					mOidPlanVariant = "";
				}
			}
			else
			{
				mBwaEnum = mParent.GetSelected().Comparison.LeftSide.Type;
				if (mBwaEnum == AnalyseBwaEnum.ANALYSEBWAENUM_PLANKOSTENVARIANTE)
				{
					leftPlanVariant = mParent.GetSelected().Comparison.LeftSide.Plan;
					mOidPlanVariant = leftPlanVariant.ObjectID;
				}
				else
				{
					mOidPlanVariant = "";
				}
			}
		}
	}
}
