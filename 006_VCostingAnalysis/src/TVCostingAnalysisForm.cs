/*
 * Builds a costing analysis document whose page control holds four pages, one for each frame:
 * search, period, comparison and detail. It then wires a controller and five states into a
 * navigation graph. Each subclass supplies the controller type and the analysis type, and builds
 * its own state classes through the frames' factory methods. Initialize must run after
 * construction: it creates the controller first, because CreateStates hands that controller to
 * every factory. After that it registers and links the states, binds them to pages and starts on
 * the search state. UpdateVActions mirrors the controller's flags onto the toolbar, and Jump picks
 * the jump target by the current state's concrete type.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using VarCom10;
using BaseWrapper;
using BasicCostingWrapper;

namespace VCostingAnalysis
{
	/// <summary>
	/// The costing analysis document: the search page, the period analysis, the comparison
	/// analysis and the single postings on the pages of one page control. Each analysis kind
	/// (company, cost centre, cost unit, cost centre group, cost unit group) is a document of its
	/// own, which builds its states through the frames' factories.
	/// </summary>
	public abstract class TVCostingAnalysisForm : TVDocument
	{
		/// <summary>
		/// These indices follow the order in which the constructor adds the frames to the page
		/// control, so reordering that array means renumbering these constants.
		/// </summary>
		public const int SEARCH_PAGE = 0;
		public const int PERIOD_PAGE = 1;
		public const int COMPARISON_PAGE = 2;
		public const int DETAIL_PAGE = 3;

		public TVCostingAnalysisSearchDetailFrame SearchFrame;
		public TVPeriodDetailFrame PeriodFrame;
		public TVComparisonDetailPanel ComparisonPanel;
		public TVCostingAnalysisUniversalDetailFrame DetailFrame;
		public TVPageControlWithoutTabs PageControl;
		public ToolStrip ClientToolBar;
		public TVCompanyComboBox FirmaComboBox;
		public ToolStripButton JumpToolButton;
		public TTntActionList ActionList;
		/// <summary>Opens the booking journal of the selected single posting.</summary>
		public Burkovsky.Controls.TTntAction JumpAction;

		/// <summary>
		/// These fields are all null until Initialize has run; the subclass's CreateStates must
		/// fill every state field before Initialize registers them.
		/// </summary>
		protected CostingAnalysisController mController;
		protected CostingAnalysisSearchDetailState mSearchState;
		protected VState mPeriodState;
		protected VState mComparisonState;
		protected VState mDetailState;
		protected VState mComparisonDetailState;

		protected TVCostingAnalysisForm()
		{
			// The frames exist from construction on, so CreateStates can call their factory
			// methods once the controller has been made.
			SearchFrame = new TVCostingAnalysisSearchDetailFrame();
			PeriodFrame = new TVPeriodDetailFrame();
			ComparisonPanel = new TVComparisonDetailPanel();
			DetailFrame = new TVCostingAnalysisUniversalDetailFrame();
			PageControl = new TVPageControlWithoutTabs { Dock = DockStyle.Fill };
			// The position in this array becomes the tab index: SearchFrame 0, PeriodFrame 1,
			// ComparisonPanel 2, DetailFrame 3.
			foreach (Control page in new Control[] { SearchFrame, PeriodFrame, ComparisonPanel, DetailFrame })
			{
				TabPage tab = new TabPage();
				page.Dock = DockStyle.Fill;
				tab.Controls.Add(page);
				PageControl.TabPages.Add(tab);
			}
			FirmaComboBox = new TVCompanyComboBox();
			JumpToolButton = new ToolStripButton("Buchungsjournal");
			ClientToolBar = new ToolStrip();
			ClientToolBar.Items.Add(new ToolStripLabel("Firma"));
			ClientToolBar.Items.Add(FirmaComboBox);
			ClientToolBar.Items.Add(JumpToolButton);
			ActionList = new TTntActionList();
			JumpAction = new Burkovsky.Controls.TTntAction();
			JumpAction.Name = "JumpAction";
			JumpAction.Text = "Buchungsjournal";
			// The jump is reached through this action; UpdateVActions switches its Enabled flag
			// from IsJumpEnabled.
			JumpAction.Execute += (s, e) => Jump();
			ActionList.SetAction(JumpToolButton, JumpAction);
			// The fill-docked page control goes in first so that it is docked last. A ToolStrip
			// docks to the top by default, so the page control then takes the space left below the
			// bar instead of lying under it.
			Controls.Add(PageControl);
			Controls.Add(ClientToolBar);
			Controls.Add(ActionList);
			Size = new Size(1000, 650);
		}

		/// <summary>The controller type: 0 company, 1 cost centre, 2 cost unit.</summary>
		protected abstract int GetControllerType();
		protected abstract AuswertungEnum GetAnalysisType();
		/// <summary>Builds the search, period, comparison and detail states through the frames' factories.</summary>
		protected abstract void CreateStates();

		public override void Initialize()
		{
			Module1.InitAnalyseCuDetailMessage();
			Module1.InitAnalyseCuMessage();
			Module1.InitAnalysisAccountViewDetailMessage();
			Module1.InitAnalysisAccountViewMessage();
			// The caption is the concrete class name, for example TVCostingAnalysisCompanyForm.
			Text = GetType().Name;
			// The controller must exist before CreateStates, since every factory call there
			// receives mController.
			mController = new CostingAnalysisController(this, GetControllerType());
			CreateStates();

			// The subclasses give their period and comparison states the same analysis type, so
			// all three states agree.
			mSearchState.SetAnalysisType(GetAnalysisType());

			// All five states are registered with the one controller, including both detail
			// states.
			foreach (VState state in new VState[] { mSearchState, mPeriodState, mComparisonState, mDetailState, mComparisonDetailState })
			{
				mController.AddState(state);
			}
			// Both NEXT and PERIOD lead from the search state to the period state. Detail and
			// comparison detail each step back only to the analysis state that produced them, so
			// PREVIOUS from the comparison detail returns to the comparison, not to the period.
			mSearchState.AddState(StateNavigation.NEXT_STATE, mPeriodState);
			mSearchState.AddState(StateNavigation.PERIOD_STATE, mPeriodState);
			mSearchState.AddState(StateNavigation.COMPARISON_STATE, mComparisonState);
			mPeriodState.AddState(StateNavigation.PREVIOUS_STATE, mSearchState);
			mPeriodState.AddState(StateNavigation.NEXT_STATE, mDetailState);
			mComparisonState.AddState(StateNavigation.PREVIOUS_STATE, mSearchState);
			mComparisonState.AddState(StateNavigation.NEXT_STATE, mComparisonDetailState);
			mDetailState.AddState(StateNavigation.PREVIOUS_STATE, mPeriodState);
			mComparisonDetailState.AddState(StateNavigation.PREVIOUS_STATE, mComparisonState);

			// Both detail states show on DETAIL_PAGE, so the single DetailFrame serves the period
			// path and the comparison path alike.
			mSearchState.SetPageIndex(SEARCH_PAGE);
			mPeriodState.SetPageIndex(PERIOD_PAGE);
			mComparisonState.SetPageIndex(COMPARISON_PAGE);
			mDetailState.SetPageIndex(DETAIL_PAGE);
			mComparisonDetailState.SetPageIndex(DETAIL_PAGE);

			// The company combo is filled before the first state is set. UpdateVActions runs last,
			// so the toolbar already reflects the search state.
			mController.InitCompanyComboBox(FirmaComboBox);
			mController.SetState(mSearchState);
			UpdateVActions();
		}

		public override VDocumentController GetDocumentController()
		{
			return mController;
		}

		public override void SetActivePageIndex(int index)
		{
			PageControl.ActivePageIndex = index;
		}

		public override void UpdateVActions()
		{
			// Before Initialize has created the controller there is nothing to reflect, so the
			// call leaves every control as it is.
			if (mController == null)
			{
				return;
			}
			FirmaComboBox.Enabled = mController.IsCompanySelectable();
			SetBack(mController.IsStateEnabled(StateNavigation.PREVIOUS_STATE));
			SetDetail(mController.IsStateEnabled(StateNavigation.NEXT_STATE));
			SetReload(mController.IsReloadable());
			// Saving is never offered in this document, whatever the state.
			SetSave(false);
			SetNew(mController.IsCreateable());
			SetDelete(mController.IsDeleteable());
			// First and Previous share one flag, and Next and Last share another. On the first
			// item, First and Previous are both disabled.
			SetFirst(!mController.IsFirstItem());
			SetPrevious(!mController.IsFirstItem());
			SetNext(!mController.IsLastItem());
			SetLast(!mController.IsLastItem());
			JumpAction.Enabled = IsJumpEnabled();
		}

		/// <summary>Whether the current state offers the jump: a selected single posting, as the application's configuration allows.</summary>
		public bool IsJumpEnabled()
		{
			// Without a controller the state is null; no type test below matches null, so the
			// result is false.
			VState state = mController == null ? null : mController.GetState();
			// There is no shared check: each detail state type is tested one by one. A new detail
			// state type has to be added to this chain, or its jump stays disabled.
			if (state is CostingAnalysisCompanyDetailState) return ((CostingAnalysisCompanyDetailState)state).IsJumpEnabled();
			if (state is CostingAnalysisCostcenterDetailState) return ((CostingAnalysisCostcenterDetailState)state).IsJumpEnabled();
			if (state is CostingAnalysisCostunitDetailState) return ((CostingAnalysisCostunitDetailState)state).IsJumpEnabled();
			if (state is CostingAnalysisGroupDetailState) return ((CostingAnalysisGroupDetailState)state).IsJumpEnabled();
			if (state is CostingAnalysisCompanyComparisonDetailState) return ((CostingAnalysisCompanyComparisonDetailState)state).IsJumpEnabled();
			if (state is CostingAnalysisCostcentreComparisonDetailState) return ((CostingAnalysisCostcentreComparisonDetailState)state).IsJumpEnabled();
			if (state is CostingAnalysisCostunitComparisonDetailState) return ((CostingAnalysisCostunitComparisonDetailState)state).IsJumpEnabled();
			if (state is CostingAnalysisGroupComparisonDetailState) return ((CostingAnalysisGroupComparisonDetailState)state).IsJumpEnabled();
			return false;
		}

		/// <summary>The jump to the booking journal of the selected single posting: the group states jump themselves,
		/// the other states' selected posting jumps wherever their IsJumpEnabled allows it.</summary>
		public void Jump()
		{
			VState state = mController == null ? null : mController.GetState();
			// The two group states perform the jump themselves, and this method calls their Jump
			// without checking IsJumpEnabled first.
			if (state is CostingAnalysisGroupDetailState)
			{
				((CostingAnalysisGroupDetailState)state).Jump();
			}
			else if (state is CostingAnalysisGroupComparisonDetailState)
			{
				((CostingAnalysisGroupComparisonDetailState)state).Jump();
			}
			else if (IsJumpEnabled())
			{
				// For the other detail states the state is treated as a
				// DBAnalysisCallbackListState, and the ReferenceNumber of its selected posting
				// opens the booking journal.
				VarCom10.Jump.DorverenBookingJournal(((VCostingHelper.DBAnalysisCallbackListState)state).GetSelected().ReferenceNumber);
			}
		}
	}

	/// <summary>The costing analysis of a company.</summary>
	public class TVCostingAnalysisCompanyForm : TVCostingAnalysisForm
	{
		/// <summary>
		/// The company document uses controller type 0, the company type listed on
		/// GetControllerType.
		/// </summary>
		protected override int GetControllerType() { return 0; }
		protected override AuswertungEnum GetAnalysisType() { return AuswertungEnum.AUSWERTUNGENUM_GRUNDKALKULATION; }

		protected override void CreateStates()
		{
			// The search state must come first, because the period and comparison factories take
			// it. Likewise the period and comparison states must exist before the two detail
			// states built from them. Each SetState binds a frame to the state it shows.
			CostingAnalysisCompanySearchDetailState search = SearchFrame.GetCostingAnalysisCompanySearchState(mController);
			SearchFrame.SetState(search);
			CostingAnalysisCompanyPeriodState period = PeriodFrame.GetCostingAnalysisCompanyPeriodState(mController, search);
			PeriodFrame.SetState(period);
			CostingAnalysisCompanyComparisonState comparison = ComparisonPanel.GetCostingAnalysisCompanyComparisonState(mController, search);
			ComparisonPanel.SetState(comparison);
			// Period and comparison receive the same analysis type that Initialize later gives the
			// search state.
			period.SetAnalysisType(GetAnalysisType());
			comparison.SetAnalysisType(GetAnalysisType());
			mSearchState = search;
			mPeriodState = period;
			mComparisonState = comparison;
			// DetailFrame creates both detail states but gets no SetState call here.
			mDetailState = DetailFrame.GetCostingAnalysisCompanyDetailState(mController, period);
			mComparisonDetailState = DetailFrame.GetCostingAnalysisCompanyComparisonDetailState(mController, comparison);
		}
	}

	/// <summary>The costing analysis of a cost centre.</summary>
	public class TVCostingAnalysisCostCentreForm : TVCostingAnalysisForm
	{
		/// <summary>
		/// The cost centre document and the cost centre group document share this controller type.
		/// They differ in their analysis type and their state classes.
		/// </summary>
		protected override int GetControllerType() { return CostingAnalysisController.cTypeLoad.ctAnalyseCC; }
		protected override AuswertungEnum GetAnalysisType() { return AuswertungEnum.AUSWERTUNGENUM_GRUNDKALKULATION; }

		protected override void CreateStates()
		{
			CostingAnalysisCostcenterSearchState search = SearchFrame.GetCostingAnalysisCostcenterSearchState(mController);
			SearchFrame.SetState(search);
			CostingAnalysisCostcenterPeriodState period = PeriodFrame.GetCostingAnalysisCostcenterPeriodState(mController, search);
			PeriodFrame.SetState(period);
			CostingAnalysisCostcenterComparisonState comparison = ComparisonPanel.GetCostingAnalysisCostcenterComparisonState(mController, search);
			ComparisonPanel.SetState(comparison);
			period.SetAnalysisType(GetAnalysisType());
			comparison.SetAnalysisType(GetAnalysisType());
			mSearchState = search;
			mPeriodState = period;
			mComparisonState = comparison;
			mDetailState = DetailFrame.GetCostingAnalysisCostcenterDetailState(mController, period);
			mComparisonDetailState = DetailFrame.GetCostingAnalysisCostcentreComparisonDetailState(mController, comparison);
		}
	}

	/// <summary>The costing analysis of a cost unit.</summary>
	public class TVCostingAnalysisCostUnitForm : TVCostingAnalysisForm
	{
		/// <summary>
		/// This controller type is shared with the cost unit group document.
		/// </summary>
		protected override int GetControllerType() { return CostingAnalysisController.cTypeLoad.ctAnalyseKE; }
		protected override AuswertungEnum GetAnalysisType() { return AuswertungEnum.AUSWERTUNGENUM_GRUNDKALKULATION; }

		protected override void CreateStates()
		{
			CostingAnalysisCostunitSearchState search = SearchFrame.GetCostingAnalysisCostunitSearchState(mController);
			SearchFrame.SetState(search);
			CostingAnalysisCostunitPeriodState period = PeriodFrame.GetCostingAnalysisCostunitPeriodState(mController, search);
			PeriodFrame.SetState(period);
			CostingAnalysisCostunitComparisonState comparison = ComparisonPanel.GetCostingAnalysisCostunitComparisonState(mController, search);
			ComparisonPanel.SetState(comparison);
			period.SetAnalysisType(GetAnalysisType());
			comparison.SetAnalysisType(GetAnalysisType());
			mSearchState = search;
			mPeriodState = period;
			mComparisonState = comparison;
			mDetailState = DetailFrame.GetCostingAnalysisCostunitDetailState(mController, period);
			mComparisonDetailState = DetailFrame.GetCostingAnalysisCostunitComparisonDetailState(mController, comparison);
		}
	}

	/// <summary>The costing analysis of a group of cost centres.</summary>
	public class TVCostingAnalysisCCGroupForm : TVCostingAnalysisForm
	{
		protected override int GetControllerType() { return CostingAnalysisController.cTypeLoad.ctAnalyseCC; }
		/// <summary>
		/// The group documents use a group analysis type instead of the basic costing type that the
		/// other three return.
		/// </summary>
		protected override AuswertungEnum GetAnalysisType() { return AuswertungEnum.ABC_Kostenstellengruppen; }

		protected override void CreateStates()
		{
			// Both group documents use the same group state classes and differ only in which
			// factory methods create them.
			CostingAnalysisGroupSearchState search = SearchFrame.GetCostingAnalysisCCGroupSearchState(mController);
			SearchFrame.SetState(search);
			CostingAnalysisGroupPeriodState period = PeriodFrame.GetCostingAnalysisCCGroupPeriodState(mController, search);
			PeriodFrame.SetState(period);
			CostingAnalysisGroupComparisonState comparison = ComparisonPanel.GetCostingAnalysisCCGroupComparisonState(mController, search);
			ComparisonPanel.SetState(comparison);
			period.SetAnalysisType(GetAnalysisType());
			comparison.SetAnalysisType(GetAnalysisType());
			mSearchState = search;
			mPeriodState = period;
			mComparisonState = comparison;
			mDetailState = DetailFrame.GetCostingAnalysisCCGroupDetailState(mController, period);
			mComparisonDetailState = DetailFrame.GetCostingAnalysisCCGroupComparisonDetailState(mController, comparison);
		}
	}

	/// <summary>The costing analysis of a group of cost units.</summary>
	public class TVCostingAnalysisCUGroupForm : TVCostingAnalysisForm
	{
		protected override int GetControllerType() { return CostingAnalysisController.cTypeLoad.ctAnalyseKE; }
		protected override AuswertungEnum GetAnalysisType() { return AuswertungEnum.ABC_Kostentraegergruppen; }

		protected override void CreateStates()
		{
			// This mirrors the cost centre group form, with the cost unit group factories.
			CostingAnalysisGroupSearchState search = SearchFrame.GetCostingAnalysisCUGroupSearchState(mController);
			SearchFrame.SetState(search);
			CostingAnalysisGroupPeriodState period = PeriodFrame.GetCostingAnalysisCUGroupPeriodState(mController, search);
			PeriodFrame.SetState(period);
			CostingAnalysisGroupComparisonState comparison = ComparisonPanel.GetCostingAnalysisCUGroupComparisonState(mController, search);
			ComparisonPanel.SetState(comparison);
			period.SetAnalysisType(GetAnalysisType());
			comparison.SetAnalysisType(GetAnalysisType());
			mSearchState = search;
			mPeriodState = period;
			mComparisonState = comparison;
			mDetailState = DetailFrame.GetCostingAnalysisCUGroupDetailState(mController, period);
			mComparisonDetailState = DetailFrame.GetCostingAnalysisCUGroupComparisonDetailState(mController, comparison);
		}
	}
}
