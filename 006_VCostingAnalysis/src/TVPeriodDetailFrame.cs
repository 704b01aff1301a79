/*
 * A WinForms user control that shows the settings and results of a costing-analysis period:
 * read-only header panels over a docked period list panel. Up to four period-state objects
 * (company, cost centre, cost unit, group) are attached through the SetState overloads. The
 * combo-box and group-button events are forwarded to whichever states are attached. The Get
 * methods create states bound to this frame but do not attach them, so a state receives events
 * only after it is also passed to SetState.
 */
using VarCom10;
using BaseWrapper;
using BasicCostingWrapper;
using System;
namespace VCostingAnalysis
{
	public class TVPeriodDetailFrame : VarCom10.ImageListUserControl
	{
		 /// <summary>
		 /// Each of these four fields is either null or set by its own SetState overload, and more
		 /// than one can be set at once. The event handlers skip the null ones.
		 /// </summary>
		 protected CostingAnalysisCompanyPeriodState mCompanyPeriodState;


		 protected CostingAnalysisCostcenterPeriodState mCostcenterPeriodState;


		 protected CostingAnalysisCostunitPeriodState mCostunitPeriodState;


		 protected CostingAnalysisGroupPeriodState mGroupPeriodState;

		public VarCom10.TVPanel VPanelCommon;
		public VarCom10.TVLabel AuswertungsartVLabel;
		public VarCom10.TVLabel GJVLabel;
		public VarCom10.TVLabel PeriodeVLabel;
		public VarCom10.TVLabel PlanOderBudgetVarianteVLabel;
		public VarCom10.TVEdit AuswertungsArtVEdit;
		public VarCom10.TVDateField GJVDateField;
		public VarCom10.TVDateField PeriodeVonVDateField;
		public VarCom10.TVDateField PeriodeBisVDateField;
		public VarCom10.TVEdit BudgetOderPlanVarianteVEdit;
		public TVCostingAnalysisPeriodListPanel VCostingAnalysisPeriodListPanel1;
		public VarCom10.TVPanel VPanelGroupHierarchy;
		public VarCom10.TVLabel KstOderKtrHierarchieVLabel;
		public VarCom10.TVLabel BeschreibungKstOderKtrHierarchieVLabel;
		public VarCom10.TVEdit KstOderKtrHierarchieCodeVEdit;
		public VarCom10.TVEdit KstOderKtrHierarchieBeschreibungVEdit;
		public VarCom10.TVPanel VPanelGroup;
		public VarCom10.TVLabel HeadLabel;
		public VarCom10.TVLabel BeschreibungGruppeLabel;
		public System.Windows.Forms.CheckBox GroupNameBtn;
		public VarCom10.TVLabel GruppeLabel;
		public VarCom10.TVEdit BeschreibungGruppeEdit;
		public VarCom10.TVEdit HeadEdit;
		public VarCom10.TVEdit GroupCodeEdit;
		public VarCom10.TVPanel VPanelTopSpace;
		public VarCom10.TVPanel VPanelHierarchy;
		public VarCom10.TVLabel HierarchieVLabel;
		public VarCom10.TVLabel BeschreibungHierarchieLabel;
		public VarCom10.TVEdit HierarchieCodeVEdit;
		public VarCom10.TVEdit HierarchieBeschreibungVEdit;
		public VarCom10.TVPanel ToolPanel;
		public VarCom10.TVLabel VLabel2;
		public VarCom10.TVLabel VLabel1;
		public VarCom10.TVComboBox AreaTypeComboBox;
		public VarCom10.TVLabel CarriedForwardLeftLabel;
		public VarCom10.TVCheckBox CarriedForwardLeftCheckBox;
		public VarCom10.TVLabel OptionalCarryOverLabel;
		public VarCom10.TVCheckBox OptionalCarryOverCheckBox;
		public VarCom10.TVEdit CurrencyEdit;
		public VarCom10.TVTranslator VTranslator1;
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// If InitializeComponent throws, the partly built control is disposed before the exception
		/// is rethrown, so no half-created child controls stay alive.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode()]		public TVPeriodDetailFrame() : base()
		{
			try
			{
				this.InitializeComponent();
			}
			catch
			{
				base.Dispose(true);
				throw;
			}
		}


		 /// <summary>
		 /// Each overload replaces only its own field, so states set earlier stay attached. Passing
		 /// null detaches that kind of state.
		 /// </summary>
		 public void SetState(CostingAnalysisGroupPeriodState state)
		{
			this.mGroupPeriodState = state;
		}


		 public void SetState(CostingAnalysisCostunitPeriodState state)
		{
			this.mCostunitPeriodState = state;
		}


		 public void SetState(CostingAnalysisCostcenterPeriodState state)
		{
			this.mCostcenterPeriodState = state;
		}


		 public void SetState(CostingAnalysisCompanyPeriodState state)
		{
			this.mCompanyPeriodState = state;
		}


		 /// <summary>
		 /// The new state is returned but not stored in any field. The caller must hand it to
		 /// SetState before the frame's events reach it.
		 /// </summary>
		 public CostingAnalysisCostcenterPeriodState GetCostingAnalysisCostcenterPeriodState(CostingAnalysisController controller, DataSource<BasicCostingWrapper.CostCentreBase, BasicCostingWrapper.AnalyseFilter> dataSource)
		{
			return new CostingAnalysisCostcenterPeriodState(this, controller, dataSource);
		}


		 /// <summary>
		 /// This method and GetCostingAnalysisCUGroupPeriodState build the same state type and
		 /// differ only in name. Either result is attached through the group SetState overload.
		 /// </summary>
		 public CostingAnalysisGroupPeriodState GetCostingAnalysisCCGroupPeriodState(CostingAnalysisController controller, DataSource<BasicCostingWrapper.HierarchyGroup, BasicCostingWrapper.AnalyseFilter> dataSource)
		{
			return new CostingAnalysisGroupPeriodState(this, controller, dataSource);
		}


		 public CostingAnalysisCompanyPeriodState GetCostingAnalysisCompanyPeriodState(CostingAnalysisController controller, DataSource<BaseWrapper.CompanyShort, BasicCostingWrapper.AnalyseFilter> dataSource)
		{
			return new CostingAnalysisCompanyPeriodState(this, controller, dataSource);
		}


		 public CostingAnalysisCostunitPeriodState GetCostingAnalysisCostunitPeriodState(CostingAnalysisController controller, DataSource<BasicCostingWrapper.CostUnitShort, BasicCostingWrapper.AnalyseFilter> dataSource)
		{
			return new CostingAnalysisCostunitPeriodState(this, controller, dataSource);
		}


		 public CostingAnalysisGroupPeriodState GetCostingAnalysisCUGroupPeriodState(CostingAnalysisController controller, DataSource<BasicCostingWrapper.HierarchyGroup, BasicCostingWrapper.AnalyseFilter> dataSource)
		{
			return new CostingAnalysisGroupPeriodState(this, controller, dataSource);
		}


		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
		[System.Diagnostics.DebuggerNonUserCode()]		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				try
				{
					if (!(this.components == null))
					{
						this.components.Dispose();
					}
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


		 /// <summary>
		 /// This handler is wired to SelectionChangeCommitted, which WinForms raises for user
		 /// selections but not for code that sets the selection. It calls every attached state, in
		 /// the order company, cost centre, cost unit, group.
		 /// </summary>
		 private void AreaTypeComboBoxChange(object Sender, EventArgs e)
		{
			if (this.mCompanyPeriodState != null)
			{
				this.mCompanyPeriodState.AreaTypeComboBoxChanged();
			}
			if (this.mCostcenterPeriodState != null)
			{
				this.mCostcenterPeriodState.AreaTypeComboBoxChanged();
			}
			if (this.mCostunitPeriodState != null)
			{
				this.mCostunitPeriodState.AreaTypeComboBoxChanged();
			}
			if (this.mGroupPeriodState != null)
			{
				this.mGroupPeriodState.AreaTypeComboBoxChanged();
			}
		}


		 /// <summary>
		 /// Only the group state reacts to this button, and it always receives true. With no group
		 /// state attached, a click does nothing.
		 /// </summary>
		 private void GroupNameBtnClick(object sender, EventArgs e)
		{
			if (this.mGroupPeriodState != null)
			{
				this.mGroupPeriodState.NavigateGroups(true);
			}
			return;
		}


		 private void CarriedForwardLeftCheckBox_CheckedChanged(object sender, EventArgs e)
		{
			return;
		}


		/// <summary>
		/// The Controls.Add order sets the docking stack, because the last-added top-docked control
		/// is laid out first. VPanelGroup takes y 0 to 35, then TopSpace (10), Common (61),
		/// GroupHierarchy (28), Hierarchy (28) and the hidden ToolPanel (33). That leaves 518 − 195
		/// = 323 for the Fill list panel. Reordering the Add calls changes this stacking.
		/// </summary>
		[System.Diagnostics.DebuggerStepThrough()]		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TVPeriodDetailFrame));
			this.VPanelCommon = new VarCom10.TVPanel();
			this.OptionalCarryOverLabel = new VarCom10.TVLabel();
			this.OptionalCarryOverCheckBox = new VarCom10.TVCheckBox();
			this.CarriedForwardLeftLabel = new VarCom10.TVLabel();
			this.CarriedForwardLeftCheckBox = new VarCom10.TVCheckBox();
			this.AuswertungsartVLabel = new VarCom10.TVLabel();
			this.GJVLabel = new VarCom10.TVLabel();
			this.PeriodeVLabel = new VarCom10.TVLabel();
			this.PlanOderBudgetVarianteVLabel = new VarCom10.TVLabel();
			this.AuswertungsArtVEdit = new VarCom10.TVEdit();
			this.GJVDateField = new VarCom10.TVDateField();
			this.PeriodeVonVDateField = new VarCom10.TVDateField();
			this.PeriodeBisVDateField = new VarCom10.TVDateField();
			this.BudgetOderPlanVarianteVEdit = new VarCom10.TVEdit();
			this.VPanelGroupHierarchy = new VarCom10.TVPanel();
			this.KstOderKtrHierarchieCodeVEdit = new VarCom10.TVEdit();
			this.KstOderKtrHierarchieVLabel = new VarCom10.TVLabel();
			this.BeschreibungKstOderKtrHierarchieVLabel = new VarCom10.TVLabel();
			this.KstOderKtrHierarchieBeschreibungVEdit = new VarCom10.TVEdit();
			this.VPanelGroup = new VarCom10.TVPanel();
			this.HeadLabel = new VarCom10.TVLabel();
			this.BeschreibungGruppeLabel = new VarCom10.TVLabel();
			this.GruppeLabel = new VarCom10.TVLabel();
			this.GroupNameBtn = new System.Windows.Forms.CheckBox();
			this.BeschreibungGruppeEdit = new VarCom10.TVEdit();
			this.HeadEdit = new VarCom10.TVEdit();
			this.GroupCodeEdit = new VarCom10.TVEdit();
			this.VPanelTopSpace = new VarCom10.TVPanel();
			this.VPanelHierarchy = new VarCom10.TVPanel();
			this.HierarchieVLabel = new VarCom10.TVLabel();
			this.BeschreibungHierarchieLabel = new VarCom10.TVLabel();
			this.HierarchieCodeVEdit = new VarCom10.TVEdit();
			this.HierarchieBeschreibungVEdit = new VarCom10.TVEdit();
			this.ToolPanel = new VarCom10.TVPanel();
			this.VLabel2 = new VarCom10.TVLabel();
			this.VLabel1 = new VarCom10.TVLabel();
			this.AreaTypeComboBox = new VarCom10.TVComboBox();
			this.VTranslator1 = new VarCom10.TVTranslator();
			this.VCostingAnalysisPeriodListPanel1 = new TVCostingAnalysisPeriodListPanel();
			this.CurrencyEdit = new VarCom10.TVEdit();
			this.VPanelCommon.SuspendLayout();
			this.VPanelGroupHierarchy.SuspendLayout();
			this.VPanelGroup.SuspendLayout();
			this.VPanelHierarchy.SuspendLayout();
			this.ToolPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.VTranslator1)).BeginInit();
			this.SuspendLayout();
			this.VPanelCommon.Caption = null;
			this.VPanelCommon.Controls.Add(this.CurrencyEdit);
			this.VPanelCommon.Controls.Add(this.OptionalCarryOverLabel);
			this.VPanelCommon.Controls.Add(this.OptionalCarryOverCheckBox);
			this.VPanelCommon.Controls.Add(this.CarriedForwardLeftLabel);
			this.VPanelCommon.Controls.Add(this.CarriedForwardLeftCheckBox);
			this.VPanelCommon.Controls.Add(this.AuswertungsartVLabel);
			this.VPanelCommon.Controls.Add(this.GJVLabel);
			this.VPanelCommon.Controls.Add(this.PeriodeVLabel);
			this.VPanelCommon.Controls.Add(this.PlanOderBudgetVarianteVLabel);
			this.VPanelCommon.Controls.Add(this.AuswertungsArtVEdit);
			this.VPanelCommon.Controls.Add(this.GJVDateField);
			this.VPanelCommon.Controls.Add(this.PeriodeVonVDateField);
			this.VPanelCommon.Controls.Add(this.PeriodeBisVDateField);
			this.VPanelCommon.Controls.Add(this.BudgetOderPlanVarianteVEdit);
			this.VPanelCommon.Dock = System.Windows.Forms.DockStyle.Top;
			this.VPanelCommon.Location = new System.Drawing.Point(0, 45);
			this.VPanelCommon.Name = "VPanelCommon";
			this.VPanelCommon.ShouldTranslate = true;
			this.VPanelCommon.Size = new System.Drawing.Size(1041, 61);
			this.VPanelCommon.TabIndex = 0;
			this.VPanelCommon.Text = null;
			this.OptionalCarryOverLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.OptionalCarryOverLabel.AutoTruncate = false;
			this.OptionalCarryOverLabel.BackColor = System.Drawing.Color.Transparent;
			this.OptionalCarryOverLabel.CheckBox = this.OptionalCarryOverCheckBox;
			this.OptionalCarryOverLabel.FocusControl = this.OptionalCarryOverCheckBox;
			this.OptionalCarryOverLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.OptionalCarryOverLabel.Location = new System.Drawing.Point(805, 37);
			this.OptionalCarryOverLabel.Margin = new System.Windows.Forms.Padding(0);
			this.OptionalCarryOverLabel.Name = "OptionalCarryOverLabel";
			this.OptionalCarryOverLabel.Size = new System.Drawing.Size(98, 13);
			this.OptionalCarryOverLabel.TabIndex = 28;
			this.OptionalCarryOverLabel.Text = "OptionalCarryOver";
			this.OptionalCarryOverLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.OptionalCarryOverCheckBox.AutoSize = true;
			this.OptionalCarryOverCheckBox.Enabled = false;
			this.OptionalCarryOverCheckBox.Location = new System.Drawing.Point(919, 37);
			this.OptionalCarryOverCheckBox.Name = "OptionalCarryOverCheckBox";
			this.OptionalCarryOverCheckBox.Size = new System.Drawing.Size(15, 14);
			this.OptionalCarryOverCheckBox.TabIndex = 27;
			this.OptionalCarryOverCheckBox.UseVisualStyleBackColor = true;
			this.OptionalCarryOverCheckBox.VLabel = this.OptionalCarryOverLabel;
			this.CarriedForwardLeftLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.CarriedForwardLeftLabel.AutoTruncate = false;
			this.CarriedForwardLeftLabel.BackColor = System.Drawing.Color.Transparent;
			this.CarriedForwardLeftLabel.CheckBox = this.CarriedForwardLeftCheckBox;
			this.CarriedForwardLeftLabel.FocusControl = this.CarriedForwardLeftCheckBox;
			this.CarriedForwardLeftLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.CarriedForwardLeftLabel.Location = new System.Drawing.Point(586, 38);
			this.CarriedForwardLeftLabel.Margin = new System.Windows.Forms.Padding(0);
			this.CarriedForwardLeftLabel.Name = "CarriedForwardLeftLabel";
			this.CarriedForwardLeftLabel.Size = new System.Drawing.Size(82, 13);
			this.CarriedForwardLeftLabel.TabIndex = 26;
			this.CarriedForwardLeftLabel.Text = "CarriedForward";
			this.CarriedForwardLeftLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.CarriedForwardLeftCheckBox.AutoSize = true;
			this.CarriedForwardLeftCheckBox.Enabled = false;
			this.CarriedForwardLeftCheckBox.Location = new System.Drawing.Point(684, 37);
			this.CarriedForwardLeftCheckBox.Name = "CarriedForwardLeftCheckBox";
			this.CarriedForwardLeftCheckBox.Size = new System.Drawing.Size(15, 14);
			this.CarriedForwardLeftCheckBox.TabIndex = 25;
			this.CarriedForwardLeftCheckBox.UseVisualStyleBackColor = true;
			this.CarriedForwardLeftCheckBox.VLabel = this.CarriedForwardLeftLabel;
			this.CarriedForwardLeftCheckBox.CheckedChanged += new System.EventHandler(this.CarriedForwardLeftCheckBox_CheckedChanged);
			this.AuswertungsartVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.AuswertungsartVLabel.AutoTruncate = false;
			this.AuswertungsartVLabel.BackColor = System.Drawing.Color.Transparent;
			this.AuswertungsartVLabel.CheckBox = null;
			this.AuswertungsartVLabel.FocusControl = null;
			this.AuswertungsartVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.AuswertungsartVLabel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.AuswertungsartVLabel.Location = new System.Drawing.Point(62, 7);
			this.AuswertungsartVLabel.Margin = new System.Windows.Forms.Padding(0);
			this.AuswertungsartVLabel.Name = "AuswertungsartVLabel";
			this.AuswertungsartVLabel.Size = new System.Drawing.Size(84, 13);
			this.AuswertungsartVLabel.TabIndex = 1;
			this.AuswertungsartVLabel.Text = "Auswertungsart";
			this.AuswertungsartVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.GJVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.GJVLabel.AutoTruncate = false;
			this.GJVLabel.BackColor = System.Drawing.Color.Transparent;
			this.GJVLabel.CheckBox = null;
			this.GJVLabel.FocusControl = null;
			this.GJVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.GJVLabel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.GJVLabel.Location = new System.Drawing.Point(72, 33);
			this.GJVLabel.Margin = new System.Windows.Forms.Padding(0);
			this.GJVLabel.Name = "GJVLabel";
			this.GJVLabel.Size = new System.Drawing.Size(74, 13);
			this.GJVLabel.TabIndex = 2;
			this.GJVLabel.Text = "Geschäftsjahr";
			this.GJVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.PeriodeVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.PeriodeVLabel.AutoTruncate = false;
			this.PeriodeVLabel.BackColor = System.Drawing.Color.Transparent;
			this.PeriodeVLabel.CheckBox = null;
			this.PeriodeVLabel.FocusControl = null;
			this.PeriodeVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.PeriodeVLabel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.PeriodeVLabel.Location = new System.Drawing.Point(367, 33);
			this.PeriodeVLabel.Margin = new System.Windows.Forms.Padding(0);
			this.PeriodeVLabel.Name = "PeriodeVLabel";
			this.PeriodeVLabel.Size = new System.Drawing.Size(43, 13);
			this.PeriodeVLabel.TabIndex = 3;
			this.PeriodeVLabel.Text = "Periode";
			this.PeriodeVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.PlanOderBudgetVarianteVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.PlanOderBudgetVarianteVLabel.AutoTruncate = false;
			this.PlanOderBudgetVarianteVLabel.BackColor = System.Drawing.Color.Transparent;
			this.PlanOderBudgetVarianteVLabel.CheckBox = null;
			this.PlanOderBudgetVarianteVLabel.FocusControl = null;
			this.PlanOderBudgetVarianteVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.PlanOderBudgetVarianteVLabel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.PlanOderBudgetVarianteVLabel.Location = new System.Drawing.Point(276, 7);
			this.PlanOderBudgetVarianteVLabel.Margin = new System.Windows.Forms.Padding(0);
			this.PlanOderBudgetVarianteVLabel.Name = "PlanOderBudgetVarianteVLabel";
			this.PlanOderBudgetVarianteVLabel.Size = new System.Drawing.Size(134, 13);
			this.PlanOderBudgetVarianteVLabel.TabIndex = 4;
			this.PlanOderBudgetVarianteVLabel.Text = "Plan- bzw. Budgetvariante";
			this.PlanOderBudgetVarianteVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.AuswertungsArtVEdit.Enabled = false;
			this.AuswertungsArtVEdit.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.AuswertungsArtVEdit.ForeColor = System.Drawing.SystemColors.ControlText;
			this.AuswertungsArtVEdit.Location = new System.Drawing.Point(154, 3);
			this.AuswertungsArtVEdit.Name = "AuswertungsArtVEdit";
			this.AuswertungsArtVEdit.Required = false;
			this.AuswertungsArtVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.AuswertungsArtVEdit.Size = new System.Drawing.Size(121, 21);
			this.AuswertungsArtVEdit.TabIndex = 0;
			this.GJVDateField.Enabled = false;
			this.GJVDateField.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.GJVDateField.ForeColor = System.Drawing.SystemColors.ControlText;
			this.GJVDateField.Location = new System.Drawing.Point(154, 29);
			this.GJVDateField.Name = "GJVDateField";
			this.GJVDateField.ReadOnly = true;
			this.GJVDateField.Required = false;
			this.GJVDateField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.GJVDateField.Size = new System.Drawing.Size(121, 21);
			this.GJVDateField.TabIndex = 1;
			this.PeriodeVonVDateField.Enabled = false;
			this.PeriodeVonVDateField.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.PeriodeVonVDateField.ForeColor = System.Drawing.SystemColors.ControlText;
			this.PeriodeVonVDateField.Location = new System.Drawing.Point(416, 29);
			this.PeriodeVonVDateField.Name = "PeriodeVonVDateField";
			this.PeriodeVonVDateField.ReadOnly = true;
			this.PeriodeVonVDateField.Required = false;
			this.PeriodeVonVDateField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.PeriodeVonVDateField.Size = new System.Drawing.Size(62, 21);
			this.PeriodeVonVDateField.TabIndex = 2;
			this.PeriodeBisVDateField.Enabled = false;
			this.PeriodeBisVDateField.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.PeriodeBisVDateField.ForeColor = System.Drawing.SystemColors.ControlText;
			this.PeriodeBisVDateField.Location = new System.Drawing.Point(481, 29);
			this.PeriodeBisVDateField.Name = "PeriodeBisVDateField";
			this.PeriodeBisVDateField.ReadOnly = true;
			this.PeriodeBisVDateField.Required = false;
			this.PeriodeBisVDateField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.PeriodeBisVDateField.Size = new System.Drawing.Size(62, 21);
			this.PeriodeBisVDateField.TabIndex = 3;
			this.BudgetOderPlanVarianteVEdit.Enabled = false;
			this.BudgetOderPlanVarianteVEdit.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.BudgetOderPlanVarianteVEdit.ForeColor = System.Drawing.SystemColors.ControlText;
			this.BudgetOderPlanVarianteVEdit.Location = new System.Drawing.Point(416, 3);
			this.BudgetOderPlanVarianteVEdit.Name = "BudgetOderPlanVarianteVEdit";
			this.BudgetOderPlanVarianteVEdit.Required = false;
			this.BudgetOderPlanVarianteVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.BudgetOderPlanVarianteVEdit.Size = new System.Drawing.Size(127, 21);
			this.BudgetOderPlanVarianteVEdit.TabIndex = 4;
			this.VPanelGroupHierarchy.Caption = null;
			this.VPanelGroupHierarchy.Controls.Add(this.KstOderKtrHierarchieCodeVEdit);
			this.VPanelGroupHierarchy.Controls.Add(this.KstOderKtrHierarchieVLabel);
			this.VPanelGroupHierarchy.Controls.Add(this.BeschreibungKstOderKtrHierarchieVLabel);
			this.VPanelGroupHierarchy.Controls.Add(this.KstOderKtrHierarchieBeschreibungVEdit);
			this.VPanelGroupHierarchy.Dock = System.Windows.Forms.DockStyle.Top;
			this.VPanelGroupHierarchy.Location = new System.Drawing.Point(0, 106);
			this.VPanelGroupHierarchy.Name = "VPanelGroupHierarchy";
			this.VPanelGroupHierarchy.ShouldTranslate = true;
			this.VPanelGroupHierarchy.Size = new System.Drawing.Size(1041, 28);
			this.VPanelGroupHierarchy.TabIndex = 2;
			this.VPanelGroupHierarchy.Text = null;
			this.KstOderKtrHierarchieCodeVEdit.Enabled = false;
			this.KstOderKtrHierarchieCodeVEdit.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.KstOderKtrHierarchieCodeVEdit.ForeColor = System.Drawing.SystemColors.ControlText;
			this.KstOderKtrHierarchieCodeVEdit.Location = new System.Drawing.Point(154, 4);
			this.KstOderKtrHierarchieCodeVEdit.Name = "KstOderKtrHierarchieCodeVEdit";
			this.KstOderKtrHierarchieCodeVEdit.Required = false;
			this.KstOderKtrHierarchieCodeVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.KstOderKtrHierarchieCodeVEdit.Size = new System.Drawing.Size(121, 21);
			this.KstOderKtrHierarchieCodeVEdit.TabIndex = 0;
			this.KstOderKtrHierarchieVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.KstOderKtrHierarchieVLabel.AutoTruncate = false;
			this.KstOderKtrHierarchieVLabel.BackColor = System.Drawing.Color.Transparent;
			this.KstOderKtrHierarchieVLabel.CheckBox = null;
			this.KstOderKtrHierarchieVLabel.FocusControl = null;
			this.KstOderKtrHierarchieVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.KstOderKtrHierarchieVLabel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.KstOderKtrHierarchieVLabel.Location = new System.Drawing.Point(25, 8);
			this.KstOderKtrHierarchieVLabel.Margin = new System.Windows.Forms.Padding(0);
			this.KstOderKtrHierarchieVLabel.Name = "KstOderKtrHierarchieVLabel";
			this.KstOderKtrHierarchieVLabel.Size = new System.Drawing.Size(121, 13);
			this.KstOderKtrHierarchieVLabel.TabIndex = 1;
			this.KstOderKtrHierarchieVLabel.Text = "Kst- bzw. Ktr-Hierarchie";
			this.KstOderKtrHierarchieVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.BeschreibungKstOderKtrHierarchieVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.BeschreibungKstOderKtrHierarchieVLabel.AutoTruncate = false;
			this.BeschreibungKstOderKtrHierarchieVLabel.BackColor = System.Drawing.Color.Transparent;
			this.BeschreibungKstOderKtrHierarchieVLabel.CheckBox = null;
			this.BeschreibungKstOderKtrHierarchieVLabel.FocusControl = null;
			this.BeschreibungKstOderKtrHierarchieVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.BeschreibungKstOderKtrHierarchieVLabel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.BeschreibungKstOderKtrHierarchieVLabel.Location = new System.Drawing.Point(339, 8);
			this.BeschreibungKstOderKtrHierarchieVLabel.Margin = new System.Windows.Forms.Padding(0);
			this.BeschreibungKstOderKtrHierarchieVLabel.Name = "BeschreibungKstOderKtrHierarchieVLabel";
			this.BeschreibungKstOderKtrHierarchieVLabel.Size = new System.Drawing.Size(71, 13);
			this.BeschreibungKstOderKtrHierarchieVLabel.TabIndex = 2;
			this.BeschreibungKstOderKtrHierarchieVLabel.Text = "Beschreibung";
			this.BeschreibungKstOderKtrHierarchieVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.KstOderKtrHierarchieBeschreibungVEdit.Enabled = false;
			this.KstOderKtrHierarchieBeschreibungVEdit.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.KstOderKtrHierarchieBeschreibungVEdit.ForeColor = System.Drawing.SystemColors.ControlText;
			this.KstOderKtrHierarchieBeschreibungVEdit.Location = new System.Drawing.Point(416, 4);
			this.KstOderKtrHierarchieBeschreibungVEdit.Name = "KstOderKtrHierarchieBeschreibungVEdit";
			this.KstOderKtrHierarchieBeschreibungVEdit.Required = false;
			this.KstOderKtrHierarchieBeschreibungVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.KstOderKtrHierarchieBeschreibungVEdit.Size = new System.Drawing.Size(127, 21);
			this.KstOderKtrHierarchieBeschreibungVEdit.TabIndex = 1;
			this.VPanelGroup.Caption = null;
			this.VPanelGroup.Controls.Add(this.HeadLabel);
			this.VPanelGroup.Controls.Add(this.BeschreibungGruppeLabel);
			this.VPanelGroup.Controls.Add(this.GruppeLabel);
			this.VPanelGroup.Controls.Add(this.GroupNameBtn);
			this.VPanelGroup.Controls.Add(this.BeschreibungGruppeEdit);
			this.VPanelGroup.Controls.Add(this.HeadEdit);
			this.VPanelGroup.Controls.Add(this.GroupCodeEdit);
			this.VPanelGroup.Dock = System.Windows.Forms.DockStyle.Top;
			this.VPanelGroup.Location = new System.Drawing.Point(0, 0);
			this.VPanelGroup.Name = "VPanelGroup";
			this.VPanelGroup.ShouldTranslate = true;
			this.VPanelGroup.Size = new System.Drawing.Size(1041, 35);
			this.VPanelGroup.TabIndex = 3;
			this.VPanelGroup.Text = null;
			this.HeadLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.HeadLabel.AutoTruncate = false;
			this.HeadLabel.BackColor = System.Drawing.Color.Transparent;
			this.HeadLabel.CheckBox = null;
			this.HeadLabel.FocusControl = null;
			this.HeadLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.HeadLabel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.HeadLabel.Location = new System.Drawing.Point(567, 12);
			this.HeadLabel.Margin = new System.Windows.Forms.Padding(0);
			this.HeadLabel.Name = "HeadLabel";
			this.HeadLabel.Size = new System.Drawing.Size(32, 13);
			this.HeadLabel.TabIndex = 1;
			this.HeadLabel.Text = "Head";
			this.HeadLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.BeschreibungGruppeLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.BeschreibungGruppeLabel.AutoTruncate = false;
			this.BeschreibungGruppeLabel.BackColor = System.Drawing.Color.Transparent;
			this.BeschreibungGruppeLabel.CheckBox = null;
			this.BeschreibungGruppeLabel.FocusControl = null;
			this.BeschreibungGruppeLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.BeschreibungGruppeLabel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.BeschreibungGruppeLabel.Location = new System.Drawing.Point(339, 12);
			this.BeschreibungGruppeLabel.Margin = new System.Windows.Forms.Padding(0);
			this.BeschreibungGruppeLabel.Name = "BeschreibungGruppeLabel";
			this.BeschreibungGruppeLabel.Size = new System.Drawing.Size(71, 13);
			this.BeschreibungGruppeLabel.TabIndex = 2;
			this.BeschreibungGruppeLabel.Text = "Beschreibung";
			this.BeschreibungGruppeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.GruppeLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.GruppeLabel.AutoTruncate = false;
			this.GruppeLabel.BackColor = System.Drawing.Color.Transparent;
			this.GruppeLabel.CheckBox = null;
			this.GruppeLabel.FocusControl = null;
			this.GruppeLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.GruppeLabel.Location = new System.Drawing.Point(155, 12);
			this.GruppeLabel.Margin = new System.Windows.Forms.Padding(0);
			this.GruppeLabel.Name = "GruppeLabel";
			this.GruppeLabel.Size = new System.Drawing.Size(42, 13);
			this.GruppeLabel.TabIndex = 4;
			this.GruppeLabel.Text = "Gruppe";
			this.GruppeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.GroupNameBtn.Appearance = System.Windows.Forms.Appearance.Button;
			this.GroupNameBtn.Location = new System.Drawing.Point(35, 7);
			this.GroupNameBtn.Name = "GroupNameBtn";
			this.GroupNameBtn.Size = new System.Drawing.Size(97, 21);
			this.GroupNameBtn.TabIndex = 3;
			this.GroupNameBtn.Click += new System.EventHandler(this.GroupNameBtnClick);
			this.BeschreibungGruppeEdit.Enabled = false;
			this.BeschreibungGruppeEdit.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.BeschreibungGruppeEdit.ForeColor = System.Drawing.SystemColors.ControlText;
			this.BeschreibungGruppeEdit.Location = new System.Drawing.Point(416, 8);
			this.BeschreibungGruppeEdit.Name = "BeschreibungGruppeEdit";
			this.BeschreibungGruppeEdit.ReadOnly = true;
			this.BeschreibungGruppeEdit.Required = false;
			this.BeschreibungGruppeEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.BeschreibungGruppeEdit.Size = new System.Drawing.Size(127, 21);
			this.BeschreibungGruppeEdit.TabIndex = 0;
			this.HeadEdit.Enabled = false;
			this.HeadEdit.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.HeadEdit.ForeColor = System.Drawing.SystemColors.ControlText;
			this.HeadEdit.Location = new System.Drawing.Point(607, 8);
			this.HeadEdit.Name = "HeadEdit";
			this.HeadEdit.ReadOnly = true;
			this.HeadEdit.Required = false;
			this.HeadEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.HeadEdit.Size = new System.Drawing.Size(126, 21);
			this.HeadEdit.TabIndex = 1;
			this.GroupCodeEdit.Enabled = false;
			this.GroupCodeEdit.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.GroupCodeEdit.ForeColor = System.Drawing.SystemColors.ControlText;
			this.GroupCodeEdit.Location = new System.Drawing.Point(203, 7);
			this.GroupCodeEdit.Name = "GroupCodeEdit";
			this.GroupCodeEdit.ReadOnly = true;
			this.GroupCodeEdit.Required = false;
			this.GroupCodeEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.GroupCodeEdit.Size = new System.Drawing.Size(121, 21);
			this.GroupCodeEdit.TabIndex = 2;
			this.VPanelTopSpace.Caption = null;
			this.VPanelTopSpace.Dock = System.Windows.Forms.DockStyle.Top;
			this.VPanelTopSpace.Location = new System.Drawing.Point(0, 35);
			this.VPanelTopSpace.Name = "VPanelTopSpace";
			this.VPanelTopSpace.ShouldTranslate = true;
			this.VPanelTopSpace.Size = new System.Drawing.Size(1041, 10);
			this.VPanelTopSpace.TabIndex = 4;
			this.VPanelTopSpace.Text = null;
			this.VPanelHierarchy.Caption = null;
			this.VPanelHierarchy.Controls.Add(this.HierarchieVLabel);
			this.VPanelHierarchy.Controls.Add(this.BeschreibungHierarchieLabel);
			this.VPanelHierarchy.Controls.Add(this.HierarchieCodeVEdit);
			this.VPanelHierarchy.Controls.Add(this.HierarchieBeschreibungVEdit);
			this.VPanelHierarchy.Dock = System.Windows.Forms.DockStyle.Top;
			this.VPanelHierarchy.Location = new System.Drawing.Point(0, 134);
			this.VPanelHierarchy.Name = "VPanelHierarchy";
			this.VPanelHierarchy.ShouldTranslate = true;
			this.VPanelHierarchy.Size = new System.Drawing.Size(1041, 28);
			this.VPanelHierarchy.TabIndex = 5;
			this.VPanelHierarchy.Text = null;
			this.HierarchieVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.HierarchieVLabel.AutoTruncate = false;
			this.HierarchieVLabel.BackColor = System.Drawing.Color.Transparent;
			this.HierarchieVLabel.CheckBox = null;
			this.HierarchieVLabel.FocusControl = null;
			this.HierarchieVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.HierarchieVLabel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.HierarchieVLabel.Location = new System.Drawing.Point(91, 8);
			this.HierarchieVLabel.Margin = new System.Windows.Forms.Padding(0);
			this.HierarchieVLabel.Name = "HierarchieVLabel";
			this.HierarchieVLabel.Size = new System.Drawing.Size(55, 13);
			this.HierarchieVLabel.TabIndex = 1;
			this.HierarchieVLabel.Text = "Hierarchie";
			this.HierarchieVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.BeschreibungHierarchieLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.BeschreibungHierarchieLabel.AutoTruncate = false;
			this.BeschreibungHierarchieLabel.BackColor = System.Drawing.Color.Transparent;
			this.BeschreibungHierarchieLabel.CheckBox = null;
			this.BeschreibungHierarchieLabel.FocusControl = null;
			this.BeschreibungHierarchieLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.BeschreibungHierarchieLabel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.BeschreibungHierarchieLabel.Location = new System.Drawing.Point(339, 8);
			this.BeschreibungHierarchieLabel.Margin = new System.Windows.Forms.Padding(0);
			this.BeschreibungHierarchieLabel.Name = "BeschreibungHierarchieLabel";
			this.BeschreibungHierarchieLabel.Size = new System.Drawing.Size(71, 13);
			this.BeschreibungHierarchieLabel.TabIndex = 2;
			this.BeschreibungHierarchieLabel.Text = "Beschreibung";
			this.BeschreibungHierarchieLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.HierarchieCodeVEdit.Enabled = false;
			this.HierarchieCodeVEdit.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.HierarchieCodeVEdit.ForeColor = System.Drawing.SystemColors.ControlText;
			this.HierarchieCodeVEdit.Location = new System.Drawing.Point(154, 4);
			this.HierarchieCodeVEdit.Name = "HierarchieCodeVEdit";
			this.HierarchieCodeVEdit.Required = false;
			this.HierarchieCodeVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.HierarchieCodeVEdit.Size = new System.Drawing.Size(121, 21);
			this.HierarchieCodeVEdit.TabIndex = 0;
			this.HierarchieBeschreibungVEdit.Enabled = false;
			this.HierarchieBeschreibungVEdit.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.HierarchieBeschreibungVEdit.ForeColor = System.Drawing.SystemColors.ControlText;
			this.HierarchieBeschreibungVEdit.Location = new System.Drawing.Point(416, 4);
			this.HierarchieBeschreibungVEdit.Name = "HierarchieBeschreibungVEdit";
			this.HierarchieBeschreibungVEdit.Required = false;
			this.HierarchieBeschreibungVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.HierarchieBeschreibungVEdit.Size = new System.Drawing.Size(127, 21);
			this.HierarchieBeschreibungVEdit.TabIndex = 1;
			this.ToolPanel.Caption = null;
			this.ToolPanel.Controls.Add(this.VLabel2);
			this.ToolPanel.Controls.Add(this.VLabel1);
			this.ToolPanel.Controls.Add(this.AreaTypeComboBox);
			this.ToolPanel.Dock = System.Windows.Forms.DockStyle.Top;
			this.ToolPanel.Location = new System.Drawing.Point(0, 162);
			this.ToolPanel.Name = "ToolPanel";
			this.ToolPanel.ShouldTranslate = true;
			this.ToolPanel.Size = new System.Drawing.Size(1041, 33);
			this.ToolPanel.TabIndex = 7;
			this.ToolPanel.Text = null;
			this.ToolPanel.Visible = false;
			this.VLabel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.VLabel2.AutoTruncate = false;
			this.VLabel2.BackColor = System.Drawing.Color.Transparent;
			this.VLabel2.CheckBox = null;
			this.VLabel2.FocusControl = null;
			this.VLabel2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.VLabel2.ForeColor = System.Drawing.SystemColors.ControlText;
			this.VLabel2.Location = new System.Drawing.Point(54, 9);
			this.VLabel2.Margin = new System.Windows.Forms.Padding(0);
			this.VLabel2.Name = "VLabel2";
			this.VLabel2.Size = new System.Drawing.Size(93, 13);
			this.VLabel2.TabIndex = 1;
			this.VLabel2.Text = "CostingArea Type";
			this.VLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.VLabel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.VLabel1.AutoTruncate = false;
			this.VLabel1.BackColor = System.Drawing.Color.Transparent;
			this.VLabel1.CheckBox = null;
			this.VLabel1.FocusControl = null;
			this.VLabel1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.VLabel1.Location = new System.Drawing.Point(360, 10);
			this.VLabel1.Margin = new System.Windows.Forms.Padding(0);
			this.VLabel1.Name = "VLabel1";
			this.VLabel1.Size = new System.Drawing.Size(116, 13);
			this.VLabel1.TabIndex = 2;
			this.VLabel1.Text = "Planvariant like default";
			this.VLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.AreaTypeComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
			this.AreaTypeComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.AreaTypeComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.AreaTypeComboBox.Delimiter = '|';
			this.AreaTypeComboBox.DropDownColumns = 1;
			this.AreaTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.AreaTypeComboBox.ItemHeight = 13;
			this.AreaTypeComboBox.ItemIndex = -1;
			this.AreaTypeComboBox.LicenseCode = null;
			this.AreaTypeComboBox.Location = new System.Drawing.Point(155, 4);
			this.AreaTypeComboBox.Name = "AreaTypeComboBox";
			this.AreaTypeComboBox.Required = false;
			this.AreaTypeComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.AreaTypeComboBox.Size = new System.Drawing.Size(129, 21);
			this.AreaTypeComboBox.TabIndex = 0;
			this.AreaTypeComboBox.VItems = null;
			this.AreaTypeComboBox.SelectionChangeCommitted += new System.EventHandler(this.AreaTypeComboBoxChange);
			this.VTranslator1.BackgroundImage = (System.Drawing.Image)(resources.GetObject("VTranslator1.BackgroundImage"));
			this.VTranslator1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.VTranslator1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.VTranslator1.DifferentParent = null;
			this.VTranslator1.Location = new System.Drawing.Point(24, 8);
			this.VTranslator1.MaximumSize = new System.Drawing.Size(26, 26);
			this.VTranslator1.MinimumSize = new System.Drawing.Size(26, 26);
			this.VTranslator1.Module = "VPeriodDetailFrame";
			this.VTranslator1.Name = "VTranslator1";
			this.VTranslator1.ParentControl = this;
			this.VTranslator1.Size = new System.Drawing.Size(26, 26);
			this.VTranslator1.TabIndex = 8;
			this.VCostingAnalysisPeriodListPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.VCostingAnalysisPeriodListPanel1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.VCostingAnalysisPeriodListPanel1.Location = new System.Drawing.Point(0, 195);
			this.VCostingAnalysisPeriodListPanel1.Name = "VCostingAnalysisPeriodListPanel1";
			this.VCostingAnalysisPeriodListPanel1.Size = new System.Drawing.Size(1041, 323);
			this.VCostingAnalysisPeriodListPanel1.TabIndex = 1;
			this.CurrencyEdit.Enabled = false;
			this.CurrencyEdit.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.CurrencyEdit.ForeColor = System.Drawing.SystemColors.ControlText;
			this.CurrencyEdit.Location = new System.Drawing.Point(272, 29);
			this.CurrencyEdit.Name = "CurrencyEdit";
			this.CurrencyEdit.ReadOnly = true;
			this.CurrencyEdit.Required = false;
			this.CurrencyEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.CurrencyEdit.Size = new System.Drawing.Size(52, 21);
			this.CurrencyEdit.TabIndex = 29;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6.0F, 13.0F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.VCostingAnalysisPeriodListPanel1);
			this.Controls.Add(this.ToolPanel);
			this.Controls.Add(this.VPanelHierarchy);
			this.Controls.Add(this.VPanelGroupHierarchy);
			this.Controls.Add(this.VPanelCommon);
			this.Controls.Add(this.VPanelTopSpace);
			this.Controls.Add(this.VTranslator1);
			this.Controls.Add(this.VPanelGroup);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.Name = "TVPeriodDetailFrame";
			this.Size = new System.Drawing.Size(1041, 518);
			this.VPanelCommon.ResumeLayout(false);
			this.VPanelCommon.PerformLayout();
			this.VPanelGroupHierarchy.ResumeLayout(false);
			this.VPanelGroupHierarchy.PerformLayout();
			this.VPanelGroup.ResumeLayout(false);
			this.VPanelGroup.PerformLayout();
			this.VPanelHierarchy.ResumeLayout(false);
			this.VPanelHierarchy.PerformLayout();
			this.ToolPanel.ResumeLayout(false);
			this.ToolPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.VTranslator1)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
