/*
 * Shows the detail grid for one cell picked in a cost unit's period analysis, together with header
 * fields for that cost unit and its cost type. Initialize reads the selected cell (row and 1-based
 * column) from the data source and sets column visibility. It also decides whether the cell is a
 * sum row or a sum column and stores that in mSumRow and mSum. GetCallback later reads those flags
 * to choose among three KoreAnalysisDetail queries, so Initialize must run first. When the
 * controller carries parameters, both methods take their values from those parameters instead of
 * from the selected cell.
 */
using System;
using System.Collections.Generic;
using VarCom10;
using VCostingAnalysis;
using BasicCostingWrapper;
using BaseWrapper;
using System.Windows.Forms;
using VFrameworkComponents;
using VCostingHelper;
using FrameworkWrapper;
using CostingStringLists;
using VWE.Framework.Base.Classes;

namespace VCostingAnalysis
{
	public class CostingAnalysisCostunitDetailState : DBAnalysisCallbackListState
	{
		public static String STATE_ID = "CostingAnalysisCostunitDetailState";
		/// <summary>
		/// Cell, cost unit, period analyses and date range picked in the calling period view;
		/// Initialize loads it, and it is disposed with this state.
		/// </summary>
		CostingAnalysisPeriodData mSelectedData;
		/// <summary>
		/// True when the whole selected date range is queried rather than a single period column;
		/// set in Initialize and read in GetCallback.
		/// </summary>
		Boolean mSum;
		/// <summary>
		/// True when the selected row is the totals row: row 0 in hierarchy mode, otherwise the
		/// last row.
		/// </summary>
		Boolean mSumRow;
		AnalyseBwaEnum mBwaEnum;
		KtrTypStringList mKtrTypList;
		TVCostingAnalysisUniversalDetailFrame mFrame;
		CostingAnalysisController mController;
		private DataSource<AnalyseFilter, CostingAnalysisPeriodData> mDataSource;

		private readonly AnalyseFilter mFilter;


        public CostingAnalysisCostunitDetailState(TVCostingAnalysisUniversalDetailFrame frame, CostingAnalysisController controller, DataSource<AnalyseFilter, CostingAnalysisPeriodData> dataSource)
            : base(controller)
        {
            mFrame = frame;
            mController = controller;
            mDataSource = dataSource;
            mGrid = frame.Grid;
            mKtrTypList = new CostingStringLists.KtrTypStringList();
        }

		private new void Dispose()
		{
			if (mSelectedData is IDisposable)
			{
				((IDisposable)mSelectedData).Dispose();
			}
		}

		public override TVTranslator GetTranslator()
		{
			TVTranslator translator = mFrame.Translator;
			return translator;
		}

		public override void Initialize()
		{
			PeriodAnalysis analyse = null;
			int col, row;
			CostingSetup costingSetup = null;
			List<VCurrency> secCurrLst = null;
			var oidFrom = mController.GetCurrentCompany().ObjectID;

			// The setup decides below whether the direct-costing columns and the
			// secondary-currency column blocks are shown.
			costingSetup = new CostingSetup(CostingSetup.GetCostingSetup(oidFrom, ""));

			IsDateEdited = mFrame.EditCheckBox.Checked;	//Ticket 6560
			HandleNumberField = mFrame.VNumberFieldGesamtsumme;

			// Default position range for the from/to number fields; GetCallback copies these
			// fields into FromBoPos and ToBoPos.
			mFrame.FromBoNumberField.SetInt(0);
			mFrame.ToBoNumberField.SetInt(20000);

			#region Choice page logic
			// With parameters, the header is filled from the parameters and the total and type
			// fields are hidden; without them, the cost unit type is shown.
			if (mController.HasParameter())
			{
				DateTime fromPeriod, toPeriod;
				String areaText, planVariantText;
				string PARA_KOSTENART_GRUPPE = "CostType";
				mFrame.CostTypeCodeEdit.Text = mController.GetParameterValue(ref PARA_KOSTENART_GRUPPE);

				string PARA_FROM_DATE = "FromDate";
				fromPeriod = Convert.ToDateTime(mController.GetParameterValue(ref PARA_FROM_DATE));
				mFrame.FromVDateField.SetDate(fromPeriod);
				string PARA_TO_DATE = "ToDate";
				toPeriod = Convert.ToDateTime(mController.GetParameterValue(ref PARA_TO_DATE));
				mFrame.UntilVDateField2.SetDate(toPeriod);

				string PARA_PLAN_VARIANT = "PlanVariant";
				string PARA_COST_AREA = "CostArea";
				areaText = mController.GetParameterValue(ref PARA_COST_AREA);
				planVariantText = mController.GetParameterValue(ref PARA_PLAN_VARIANT);
				mFrame.Area_PlanVariant_VEdit.Text = areaText + " / " + planVariantText;

				mFrame.VNumberFieldGesamtsumme.Visible = false;
				mFrame.GesamtsummeVLabel.Visible = false;
				mFrame.CostTypeDescriptionEdit.Visible = false;
				//Ticket#2012083090000142 - DIalog for choice page (cost unit type)
				mFrame.CostunitTypeEdit.Visible = false;
				mFrame.TypeLabel.Visible = false;

			}
			else
			{
				mFrame.CostunitTypeEdit.Visible = true;
				mFrame.TypeLabel.Visible = true;
			}
			#endregion

			// Runs before the selected data is read, so the frame is bound to this state when the
			// fields below are filled.
			mFrame.SetState(this);

			mSelectedData = mDataSource.GetSelectedData();

			#region Choice page logic
			if(!mController.HasParameter())
			{
				mFrame.Area_PlanVariant_VEdit.Text = mSelectedData.AreaPlanVariant;
			}
			#endregion

			#region Eingabe
			mFrame.CodeEdit.Text = mSelectedData.mCostUnit.Code;
			mFrame.DescriptionEdit.Text = mSelectedData.mCostUnit.Description.GetString();
			mFrame.HeadEdit.Text = mSelectedData.mCostUnit.Manager;
			mFrame.CostunitTypeEdit.Text = mKtrTypList.GetString(mSelectedData.mCostUnit.Type);
			#endregion

			#region Grid
			Boolean directEnabled = costingSetup.IsDirectCostingEnabled;
			if (directEnabled)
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
			secCurrLst = new List<VCurrency>(costingSetup.SecondaryCurrencies);

			// Each of up to four secondary currencies owns four consecutive columns starting at
			// 33. For example, i=1 gives columns 37 to 40. Blocks beyond secCurrLst.Count are
			// hidden.
			for (int i = 0; i < 4; i++)
			{
				int colIndex = i * 4;
				if (i < secCurrLst.Count)
				{
					mGrid.Columns[colIndex + 33].Visible = true;
					mGrid.Columns[colIndex + 34].Visible = true;
					mGrid.Columns[colIndex + 35].Visible = true;
					mGrid.Columns[colIndex + 36].Visible = true;
				}
				else
				{
					mGrid.Columns[colIndex + 33].Visible = false;
					mGrid.Columns[colIndex + 34].Visible = false;
					mGrid.Columns[colIndex + 35].Visible = false;
					mGrid.Columns[colIndex + 36].Visible = false;
				}
			}
			

			// Without direct costing, the third and fourth column of each currency block are
			// hidden again, which overrides what the loop above just made visible.
			if(!directEnabled)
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
			#endregion

			row = mSelectedData.mGridRow;
			col = mSelectedData.mGridCol;
			// A negative row or a column below 1 means no data cell was picked. The cost type
			// fields and date defaults are then left as they are.
			if (row >= 0 && col > 0)
			{
				analyse = mSelectedData.mPeriodAnalyses[row];
				Boolean hasKGroup = analyse.HasKoaGroup;
				if (hasKGroup)
				{
					mFrame.CostTypeCodeEdit.Text = analyse.KoaGroup.Code;
					mFrame.CostTypeDescriptionEdit.Text = analyse.KoaGroup.Description.GetString();
				}
				else
				{
					mFrame.CostTypeCodeEdit.Text = analyse.Koa.CostTypeBaseShortObj.CatCode;
					mFrame.CostTypeDescriptionEdit.Text = analyse.Koa.CostTypeBaseShortObj.LocalDescription;
				}

				if (mSelectedData.isHierarchy)
				{
					mSumRow = row == 0 ? true : false;
				}
				else
				{
					// Example: with 5 analyses, row 4 gives 4+1 >= 5, so the last row is the
					// totals row.
					mSumRow = row + 1 >= mSelectedData.mPeriodAnalyses.Count ? true : false;
				}

				// On a sum row, a column inside the period range narrows the stored date range to
				// that period. A column past the last period keeps the full range.
				if (mSumRow)
				{
					mSum = true;
					if (col <= analyse.Values.Count)
					{
						mSelectedData.mFromDate = (DateTime)analyse.Values[col - 1].Period.GetInterval().GetDateFrom().ToDateTime();
						mSelectedData.mToDate = (DateTime)analyse.Values[col - 1].Period.GetInterval().GetDateTo().ToDateTime();
					}
				}
				else
				{
					// Past the last period there are total columns. Example: 12 values and col 13
					// gives mSum true.
					mSum = col > analyse.Values.Count ? true : false;
				}

				// The date fields and the edit box can only be used for sums. A single period's
				// dates are fixed by its column.
				mFrame.EditLabel.Visible = mSum;
				mFrame.EditCheckBox.Visible = mSum;
				mFrame.FromVDateField.Enabled = mSum;
				mFrame.UntilVDateField2.Enabled = mSum;

				// A checked edit box keeps the dates the user typed. Otherwise the fields show the
				// stored range, or the chosen period's interval.
				if (mFrame.EditCheckBox.Checked == false)
				{
					if (mSum)
					{
						mFrame.FromVDateField.SetDate(mSelectedData.mFromDate);
						mFrame.UntilVDateField2.SetDate(mSelectedData.mToDate);
					}
					else
					{
						DateTime ifrom, ito;
						ifrom = (DateTime)analyse.Values[col - 1].Period.GetInterval().GetDateFrom().ToDateTime();
						ito = (DateTime)analyse.Values[col - 1].Period.GetInterval().GetDateTo().ToDateTime(); ;
						mFrame.FromVDateField.SetDate(ifrom);
						mFrame.UntilVDateField2.SetDate(ito);
					}
				}
				// Columns 1 and 2 are shown only for totals or cost type groups.
				if (mSumRow || hasKGroup || mSum)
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

			mFrame.VNumberFieldGesamtsumme.SetDecimal(mSelectedData.mAmount);
			FillHeaderAnalyseCodes();
			// Runs after the flags and date fields are set, because the callback built from them
			// depends on both.
			Reload();
			mController.UpdateActions();
		}

		public override String GetId()
		{
			return STATE_ID;
		}

		/// <summary>
		/// Nothing happens when the list is empty or the plausibility check on the selected row
		/// fails. Otherwise the row's company id is passed on before moving to the next page.
		/// </summary>
		public override void GridDblClickCell()
		{
			using (VWaitCursor w = new VWaitCursor())
			{
				if (mBos == null || mBos.Count < 1)
				{
					return;
				}
				if (!DrillDownPlausi(GetSelected(), mFrame.Area_PlanVariant_VEdit.Text)) return;
				#region ticket#2012092090000087: drill down to costing document
				if (this.GetSelected().OidFromCompany != "")
				{
					mController.CurrentObjectDetails.OIDCompany = this.GetSelected().OidFromCompany;
				}
				else
				{
					mController.CurrentObjectDetails.OIDCompany = "";
				}
				#endregion
				mController.NextPage();
			}
		}

		/// <summary>
		/// The selected row must exist and not be new, this must be the current state, and the
		/// configuration must report the application type checked here.
		/// </summary>
		public Boolean IsJumpEnabled()
		{
			Boolean enabled = IsCurrentState() &&
					   IsValid() && !GetSelected().IsNew() && Config.GetConfig().IsInforApplication();
			return enabled;
		}

		/// <summary>
		/// Builds the detail query. With parameters, the query is made by codes and the parameter
		/// date range. Otherwise it uses the cell stored in Initialize and returns null when no
		/// cell was picked. A VException from a query is shown to the user, and null is returned.
		/// </summary>
		public override AnalyseDetailCallback GetCallback()
		{
			PeriodAnalysis selectedAnalysis;
			DateTime to;
			DateTime from;
			Boolean hasGroup;
			AnalyseDetailCallback callback = null;

			#region Before callback
			// The position range and the edit flag are taken from the frame on every call, so
			// edits made after Initialize still apply.
			FromBoPos = mFrame.FromBoNumberField.GetInt();
			ToBoPos = mFrame.ToBoNumberField.GetInt();
			IsDateEdited = mFrame.EditCheckBox.Checked;	//Ticket 6560
			#endregion

			#region Choice page logic
			if (mController.HasParameter())
			{
				#region Choice page
				string PARA_COSTING_YEAR = "CostingYear";
				//read from parameters of costing analysis stepper
				var oidFrom = mDocumentController.GetCurrentCompany().ObjectID;
				CostingYear oCostingYear = CostingYear.GetCostingYearByCode(oidFrom, mController.GetParameterValue(ref PARA_COSTING_YEAR));

				string PARA_PLAN_VARIANT = "PlanVariant";
				string PARA_COST_AREA = "CostArea";
				// The period type and plan variant are worked out from the parameter values and
				// stored in mBwaEnum and mOidPlanVariant for the query below.
				mBwaEnum = SetmBwaEnum(mController.GetParameterValue(ref PARA_COST_AREA), oCostingYear, mOidPlanVariant, mMessages, mController.GetParameterValue(ref PARA_PLAN_VARIANT));

				string PARA_FROM_DATE = "FromDate";
				from = Convert.ToDateTime(mController.GetParameterValue(ref PARA_FROM_DATE));
				string PARA_TO_DATE = "ToDate";
				to = Convert.ToDateTime(mController.GetParameterValue(ref PARA_TO_DATE));

				string PARA_KOSTENART = "SubCostType";
				string PARA_KOSTENART_GRUPPE = "CostType";
				string PARA_COST_UNIT = "CostUnit";
				callback =
					//Kosten nach Kostenart (ganze Jahr)
					KoreAnalysisDetail.GetAnalyseDetailForCostUnitByCode(
					   mDocumentController.GetCurrentCompany().ObjectID,
					   mController.GetParameterValue(ref PARA_COST_UNIT),
					   mController.GetParameterValue(ref PARA_KOSTENART_GRUPPE),
					   mController.GetParameterValue(ref PARA_KOSTENART),
					   from,
					   to,
					   mBwaEnum,
					   mOidPlanVariant,
					   mDataSource.GetSelected().IsWithOpeningBalance,
					   mDataSource.GetSelected().IsWithOptionalCostUnitCarryOver  // Filterbedingungen (Zusatzeigenschaften)
					);
				#endregion
			}
			else
			{
				#region First page
				AnalyseDetailCallback oDetail = null;

				int col, row;
				row = mSelectedData.mGridRow;
				col = mSelectedData.mGridCol;
				if (row < 0 || col < 1)
				{
					return null;
				}
				selectedAnalysis = mSelectedData.mPeriodAnalyses[row];
				hasGroup = selectedAnalysis.HasKoaGroup;
				String koaOid = null;
				// On a sum row without a group, an empty cost type id is passed. The query then
				// presumably covers the whole cost unit rather than one cost type.
				if (mSumRow)
				{
					if (hasGroup)
					{
						koaOid = selectedAnalysis.KoaGroup.ObjectID;
					}
					else
					{
						koaOid = "";
					}
				}
				else
				{
					if (hasGroup)
					{
						koaOid = selectedAnalysis.KoaGroup.ObjectID;
					}
					else
					{
						koaOid = selectedAnalysis.Koa.ObjectID;
					}
				}

				// A plan variant id is sent only for plan periods. Every other type gets an empty
				// id.
				mBwaEnum = mDataSource.GetSelected().Period.Type;
				if (mBwaEnum == AnalyseBwaEnum.PLAN)
				{
					mOidPlanVariant = mDataSource.GetSelected().Period.Plan.ObjectID;
				}
				else
				{
					mOidPlanVariant = "";
				}

				if (mSum)
				{
					from = DateTime.MinValue;
					to = DateTime.MinValue;
					if (mSum)
					{
						from = mSelectedData.mFromDate;
						to = mSelectedData.mToDate;
					}
					// With opening balance but no carry-over, the range starts at Defines.MINDATE.
					// When the controller reports an opening balance column, the range ends the
					// day before the stored start date. Example: a stored start of 1 March gives
					// the end date 28 or 29 February.
					if (mDataSource.GetSelected().IsWithOpeningBalance
						&& !mDataSource.GetSelected().IsWithOptionalCostUnitCarryOver)
					{
						from = Defines.MINDATE;
						if (mController.IsWithOpeningBalanceCol() != 0)
						{
							to = mSelectedData.mFromDate.AddDays(-1);
						}
						if (!mFrame.EditCheckBox.Checked)
						{
							mFrame.FromVDateField.SetDate(from);
							mFrame.UntilVDateField2.SetDate(to);
						}
					}
					// User-edited dates override every range worked out above.
					if (mFrame.EditCheckBox.Checked) //Ticket 6560
					{
						from = (DateTime)mFrame.FromVDateField.GetDate();
						to = (DateTime)mFrame.UntilVDateField2.GetDate();
					}

					try
					{
						oDetail = KoreAnalysisDetail.GetAnalyseDetailForCostUnitByDate(
							mSelectedData.mCostUnit.ObjectID,
							koaOid,
							hasGroup,
							mDataSource.GetSelected().Currency.ObjectID,
							from,
							to,
							mSumRow,
							mBwaEnum,
							mOidPlanVariant,
							mDataSource.GetSelected().IsWithOpeningBalance,
							mDataSource.GetSelected().IsWithOptionalCostUnitCarryOver);
					}
					catch (VException e)
					{
						mDocumentController.ShowException(e);
					}
				}
				else
				{
					try
					{
						// A single cell queries just the period of its column, found at index
						// col-1.
						oDetail = KoreAnalysisDetail.GetAnalyseDetailForCostUnit(
							mSelectedData.mCostUnit.ObjectID,
							koaOid,
							hasGroup,
							mDataSource.GetSelected().Currency.ObjectID,
							selectedAnalysis.Values[col - 1].Period,
							mBwaEnum,
							mOidPlanVariant,
							mDataSource.GetSelected().IsWithOpeningBalance,
							mDataSource.GetSelected().IsWithOptionalCostUnitCarryOver);
					}
					catch (VException e)
					{
						mDocumentController.ShowException(e);
					}
				}
				callback = oDetail;
				#endregion
			}
			#endregion

			return callback;
		}

		/// <summary>
		/// Disposes the selected data first; the finally block makes sure the base still disposes
		/// even if that throws.
		/// </summary>
		protected override void Dispose(Boolean disposing)
		{
			if (disposing)
			{
				try
				{
					Dispose();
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
	}
}
