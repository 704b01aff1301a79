/*
 * Shows the period analysis for one cost unit, with header fields filled from mBo and a nested
 * period list state. The constructor creates that list state, registers it with the controller and
 * binds it to its panel. When the controller carries parameters, Initialize moves straight to the
 * next state and LoadDataValues skips its query. Without parameters, LoadDataValues loads either
 * the flat or the top-level hierarchical analysis, depending on the filter.
 */
namespace VCostingAnalysis
{
	#region using
	using System;
	using BasicCostingWrapper;
	using CostingStringLists;
	using VarCom10;
	using VCostingHelper;
	using System.Windows.Forms;
	using BaseWrapper;
	#endregion

	public class CostingAnalysisCostunitPeriodState : CostingAnalysisPeriodNewDetailState<CostUnitShort>
	{
		public static String STATE_ID = "CostingAnalysisCostunitPeriodState";
		private DataSource<CostUnitShort, AnalyseFilter> mDataSource;

		private new void Dispose()
		{
			if (mCostingAnalysisPeriodListState is IDisposable)
			{
				((IDisposable)mCostingAnalysisPeriodListState).Dispose();
			}
		}

		public CostingAnalysisCostunitPeriodState(TVPeriodDetailFrame frame, CostingAnalysisController controller, DataSource<CostUnitShort, AnalyseFilter> dataSource) :
		 base(frame, controller, dataSource)
		{
			mDataSource = dataSource;

			mSTATE_ID = STATE_ID;
			// The list state is created and registered before the panel receives it, because the
			// panel and state need each other.
			mCostingAnalysisPeriodListState = new CostingAnalysisPeriodListState(mFrame.VCostingAnalysisPeriodListPanel1, mController, this);

			mController.AddState(mCostingAnalysisPeriodListState);
			//Cycle dependency: View - State: Solution is setting the state at the end of the statecreation
			mFrame.VCostingAnalysisPeriodListPanel1.SetState(mCostingAnalysisPeriodListState);

			GetTranslator().Register(mPeriodStrings, "mPeriodStrings");

			this.mFrame.GroupNameBtn.Visible = false;
			this.mFrame.GruppeLabel.Visible = true;
		}

		public override void FillData()
		{
			using (new Guard(mController))
			{
				// The Guard wraps the header updates and the base fill, so changes made during
				// them are handled as one unit by the controller.
				mFrame.GroupCodeEdit.Text = mBo.Code;
				mFrame.BeschreibungGruppeEdit.Text = mBo.Description.GetString();
				mFrame.HeadEdit.Text = mBo.Manager;

				//after all top fields are set, fill the analysis data
				base.FillData();
			}
		}

		public override void Initialize()
		{
			// The frame is bound to this state before base.Initialize runs, since that may fill
			// the frame.
			mFrame.SetState(this);

			base.Initialize();

			if (mController.HasParameter())
			{
				NextState(StateNavigation.NEXT_STATE);
			}
			else
			{
				mController.ClearParameter();
			}
			// The tool panel appears only when a costing area text is set and the filter's period
			// has a plan.
			mFrame.ToolPanel.Visible = string.IsNullOrEmpty(mCostingAreaText) == false && this.mFilter.Period.HasPlan == true;
		}

		public override AnalyseFilter GetSelected()
		{
			AnalyseFilter filter = base.GetSelected();
			return filter;
		}

		/**
		* Description      : When period analysis combo is changed. you need to load again the period list. GetSelected() has been overriden in the
		*					CostingAnalysisCostunitPeriodState class.
		* Precondition     : none.
		* Postcondition    : none.
		*/
		public override void AreaTypeComboBoxChanged()
		{
			base.AreaTypeComboBoxChanged();

			// The base handles the combo change first; the list is reloaded afterwards so it picks
			// up the new selection.
			mCostingAnalysisPeriodListState.Load();
		}

		protected override void LoadDataValues()
		{
			// Suppress loading if parameter is set to avoid double callback
			if (mController.HasParameter())
				return;

			try
			{
				if (!mFilter.HasKoaHierarchie)
				{
					mDataValues = PeriodAnalysis.GetAnalyseForCostUnit(
						mBo.ObjectID,
						mFilter);
				}
				else
				{
					mDataValues = PeriodAnalysis.GetTopLevelPeriodAnalysisCostUnit(
					  mBo.ObjectID,
					  mFilter);
				}
			}
			catch (VException e)
			{
				mDocumentController.ShowException(e);
				// After a failed query, mDataValues is set to null so no results from an earlier
				// load are kept.
				mDataValues = null;
			}
		}

		protected override void ExportAddtionalExcelInfo()
		{
			base.ExportAddtionalExcelInfo();
		}

		/// <summary>
		/// Disposes the nested list state first; the finally block makes sure the base still
		/// disposes even if that throws.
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
