/*
 * Shows one cost comparison in a user control: disabled header fields for the left and right side
 * (evaluation type, fiscal year, periods, plan or budget variant, carry-forward flags, currency)
 * sit above a comparison list panel. Four state objects are held in fields that only the SetState
 * overloads assign. The Get...State methods build a new state from this panel, a controller and a
 * data source, but do not store it, so callers must pass it to SetState. The group button forwards
 * clicks to the group state once one is set.
 */
#pragma warning disable 1591

namespace VCostingAnalysis
{
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;
	using System.Reflection;
	using System.Drawing.Design;
	using VarCom10;
	using BasicCostingWrapper;
	using BaseWrapper;

	public class TVComparisonDetailPanel : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// The controls are public fields, so any code holding the panel can read or fill them,
		/// including state objects built with this panel.
		/// </summary>
		public VarCom10.TVPanel Panel1;
		public VarCom10.TVLabel HierarchieVLabel;
		public VarCom10.TVLabel BeschreibungHierarchieLabel;
		public VarCom10.TVLabel AuswertungsArtLinksVLabel;
		public VarCom10.TVLabel GjAnfangLinksVLabel;
		public VarCom10.TVLabel PeriodeLinksVLabel;
		public VarCom10.TVLabel PlanOderBudgetVarianteLinksVLabel;
		public VarCom10.TVLabel VLabel12;
		public VarCom10.TVLabel VLabel13;
		public VarCom10.TVLabel VLabel14;
		public VarCom10.TVLabel VLabel15;
		public VarCom10.TVLabel AuswertungsArtRechtsVLabel;
		public VarCom10.TVLabel GjAnfangRechtsVLabel;
		public VarCom10.TVLabel PlanOderBudgetVarianteRechtsVLabel;
		public VarCom10.TVLabel PeriodeRechtsVLabel;
		public VarCom10.TVLabel GjLinksVLabel;
		public VarCom10.TVLabel GjRechtsVLabel;
		public VarCom10.TVEdit KostenHierarchieCodeVEdit;
		public VarCom10.TVEdit BeschreibungHierarchieVEdit;
		public VarCom10.TVDateField PeriodeLinksVonVDateField;
		public VarCom10.TVDateField PeriodeLinksBisVDateField;
		public VarCom10.TVEdit BudgetOderPlanVarianteLinksVEdit;
		public VarCom10.TVEdit AuswertungsartRechtsVEdit;
		public VarCom10.TVEdit PlanOderBudgetVarianteRechtsVEdit;
		public VarCom10.TVDateField GJRechtsVDateField;
		public VarCom10.TVDateField PeriodeRechtsVonVDateField;
		public VarCom10.TVDateField PeriodeRechtsBisVDateField;
		public VarCom10.TVEdit AuswertungsartLinksVEdit;
		public VarCom10.TVDateField GJLinksVDateField;
		public VarCom10.TVDateField GjLinksVonVDateField;
		public VarCom10.TVDateField FromPeriodLinksBisVDateField;
		public VarCom10.TVDateField GjRechtsVonVDateField;
		public VarCom10.TVDateField FromPeriodRechtsBisVDateField;
		public VarCom10.TVPanel VPanelGroup;
		public VarCom10.TVLabel GruppeLabel;
		public VarCom10.TVLabel HeadLabel;
		public VarCom10.TVLabel BeschreibungGruppeLabel;
		public VarCom10.TVEdit BeschreibungGruppeEdit;
		public VarCom10.TVEdit HeadEdit;
		public VarCom10.TVEdit GroupCodeEdit;
		public VarCom10.TVPanel VPanelKstKtrHierarchy;
		public VarCom10.TVLabel KstOderKtrHierarchieVLabel;
		public VarCom10.TVLabel BeschreibungKstOderKtrHierarchieVLabel;
		public VarCom10.TVEdit KstOderKtrHierarchieCodeVEdit;
		public VarCom10.TVEdit BeschreibungKstOderKtrHierarchieVEdit;
		public VarCom10.TVPanel VPanelTopSpace;
		public VarCom10.TVPanel ToolPanel;
		public VarCom10.TVLabel VLabel1;
		public VarCom10.TVComboBox AreaTypeComboBox;
		public VarCom10.TVTranslator VTranslator1;
		public System.Windows.Forms.CheckBox GroupNameBtn;
		private System.Windows.Forms.ImageList imageList1;
		public VarCom10.TVCheckBox CarriedForwardRightCheckBox;
		public VarCom10.TVLabel CarriedForwardRightLabel;
		public VarCom10.TVLabel CarriedForwardLeftLabel;
		public VarCom10.TVCheckBox CarriedForwardLeftCheckBox;
		public VarCom10.TVLabel OptionalCarryOverLabel;
		public VarCom10.TVCheckBox OptionalCarryOverCheckBox;
		public VarCom10.TVLabel CurrencyLabel;
		public VarCom10.TVEdit CurrencyEdit;
		public TVCostingAnalysisComparisonListPanel VCostingAnalysisComparisonListPanel1;

		/// <summary>
		/// Each state field stays null until its SetState overload runs. In this class only
		/// mGroupComparisonState is read, by GroupNameBtn_Click.
		/// </summary>
		protected CostingAnalysisCompanyComparisonState mCompanyComparisonState;
		protected CostingAnalysisCostcenterComparisonState mCostcenterComparisonState;
		protected CostingAnalysisCostunitComparisonState mCostunitComparisonState;
		protected CostingAnalysisGroupComparisonState mGroupComparisonState;

		private System.ComponentModel.IContainer components;

		public TVComparisonDetailPanel()
		{
			// If InitializeComponent throws, the flag stays false and the finally block disposes
			// the controls already created. The exception still propagates to the caller.
			bool initialized = false;
			
			try
			{
				//
				// Required für Windows Form-Designer-Unterstützung
				//
				InitializeComponent();
				initialized = true;
			}
			finally
			{
				if (!initialized)
				{
					Dispose(true);
				}
			}
		}

		/// <summary>
		/// The argument's static type picks the overload, and each overload replaces only its own
		/// field, so several kinds of state can be held at once. Passing null clears that field;
		/// for the group state, this makes the group button do nothing.
		/// </summary>
		public void SetState(CostingAnalysisGroupComparisonState state)
		{
			this.mGroupComparisonState = state;
		}
		public void SetState(CostingAnalysisCostunitComparisonState state)
		{
			this.mCostunitComparisonState = state;
		}
		public void SetState(CostingAnalysisCostcenterComparisonState state)
		{
			this.mCostcenterComparisonState = state;
		}
		public void SetState(CostingAnalysisCompanyComparisonState state)
		{
			this.mCompanyComparisonState = state;
		}

		/// <summary>
		/// Each call returns a new state tied to this panel. Nothing is stored here.
		/// </summary>
		public CostingAnalysisCostcenterComparisonState GetCostingAnalysisCostcenterComparisonState(CostingAnalysisController controller, VarCom10.DataSource<BasicCostingWrapper.CostCentreBase, BasicCostingWrapper.AnalyseFilter> dataSource)
		{
			CostingAnalysisCostcenterComparisonState result = new CostingAnalysisCostcenterComparisonState(this, controller, dataSource);
			return result;
		}

		/// <summary>
		/// Builds the same type, in the same way, as GetCostingAnalysisCUGroupComparisonState; only
		/// the method name differs.
		/// </summary>
		public CostingAnalysisGroupComparisonState GetCostingAnalysisCCGroupComparisonState(CostingAnalysisController controller, VarCom10.DataSource<BasicCostingWrapper.HierarchyGroup, BasicCostingWrapper.AnalyseFilter> dataSource)
		{
			CostingAnalysisGroupComparisonState result = new CostingAnalysisGroupComparisonState(this, controller, dataSource);
			return result;
		}

		public CostingAnalysisCompanyComparisonState GetCostingAnalysisCompanyComparisonState(CostingAnalysisController controller, VarCom10.DataSource<BaseWrapper.CompanyShort, BasicCostingWrapper.AnalyseFilter> dataSource)
		{
			CostingAnalysisCompanyComparisonState result = new CostingAnalysisCompanyComparisonState(this, controller, dataSource);
			return result;
		}

		public CostingAnalysisCostunitComparisonState GetCostingAnalysisCostunitComparisonState(CostingAnalysisController controller, VarCom10.DataSource<BasicCostingWrapper.CostUnitShort, BasicCostingWrapper.AnalyseFilter> dataSource)
		{
			CostingAnalysisCostunitComparisonState result = new CostingAnalysisCostunitComparisonState(this, controller, dataSource);
			return result;
		}

		/// <summary>
		/// Whichever of the two group factories a caller uses, the result takes effect only after
		/// it is passed to SetState.
		/// </summary>
		public CostingAnalysisGroupComparisonState GetCostingAnalysisCUGroupComparisonState(CostingAnalysisController controller, VarCom10.DataSource<BasicCostingWrapper.HierarchyGroup, BasicCostingWrapper.AnalyseFilter> dataSource)
		{
			CostingAnalysisGroupComparisonState result = new CostingAnalysisGroupComparisonState(this, controller, dataSource);
			return result;
		}

		/// <summary>
		/// The components container owns imageList1 and is disposed first. base.Dispose(true) sits
		/// in finally, so it runs even if disposing the container throws. When disposing is false,
		/// managed components are left alone.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				try
				{
					if (components != null) 
					{
						components.Dispose();
					}
				}
				finally
				{
					base.Dispose( true );
				}
			}
			else
			{
				base.Dispose( false );
			}
		}
		
		/// <summary>
		/// Controls docked to Top stack in reverse order of Controls.Add, so VPanelTopSpace, added
		/// last, sits at y=0. Below it come VPanelGroup (10), VPanelKstKtrHierarchy (46), Panel1
		/// (68) and ToolPanel (188). The list panel, docked Fill, takes the remaining height (571 -
		/// 221 = 350). Changing the Add order moves the bands.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TVComparisonDetailPanel));
			this.Panel1 = new VarCom10.TVPanel();
			this.OptionalCarryOverLabel = new VarCom10.TVLabel();
			this.OptionalCarryOverCheckBox = new VarCom10.TVCheckBox();
			this.CarriedForwardRightCheckBox = new VarCom10.TVCheckBox();
			this.CarriedForwardRightLabel = new VarCom10.TVLabel();
			this.CarriedForwardLeftLabel = new VarCom10.TVLabel();
			this.CarriedForwardLeftCheckBox = new VarCom10.TVCheckBox();
			this.HierarchieVLabel = new VarCom10.TVLabel();
			this.BeschreibungHierarchieLabel = new VarCom10.TVLabel();
			this.AuswertungsArtLinksVLabel = new VarCom10.TVLabel();
			this.GjAnfangLinksVLabel = new VarCom10.TVLabel();
			this.PeriodeLinksVLabel = new VarCom10.TVLabel();
			this.PlanOderBudgetVarianteLinksVLabel = new VarCom10.TVLabel();
			this.VLabel12 = new VarCom10.TVLabel();
			this.VLabel13 = new VarCom10.TVLabel();
			this.VLabel14 = new VarCom10.TVLabel();
			this.VLabel15 = new VarCom10.TVLabel();
			this.AuswertungsArtRechtsVLabel = new VarCom10.TVLabel();
			this.GjAnfangRechtsVLabel = new VarCom10.TVLabel();
			this.PlanOderBudgetVarianteRechtsVLabel = new VarCom10.TVLabel();
			this.PeriodeRechtsVLabel = new VarCom10.TVLabel();
			this.GjLinksVLabel = new VarCom10.TVLabel();
			this.GjRechtsVLabel = new VarCom10.TVLabel();
			this.KostenHierarchieCodeVEdit = new VarCom10.TVEdit();
			this.BeschreibungHierarchieVEdit = new VarCom10.TVEdit();
			this.PeriodeLinksVonVDateField = new VarCom10.TVDateField();
			this.PeriodeLinksBisVDateField = new VarCom10.TVDateField();
			this.BudgetOderPlanVarianteLinksVEdit = new VarCom10.TVEdit();
			this.AuswertungsartRechtsVEdit = new VarCom10.TVEdit();
			this.PlanOderBudgetVarianteRechtsVEdit = new VarCom10.TVEdit();
			this.GJRechtsVDateField = new VarCom10.TVDateField();
			this.PeriodeRechtsVonVDateField = new VarCom10.TVDateField();
			this.PeriodeRechtsBisVDateField = new VarCom10.TVDateField();
			this.AuswertungsartLinksVEdit = new VarCom10.TVEdit();
			this.GJLinksVDateField = new VarCom10.TVDateField();
			this.GjLinksVonVDateField = new VarCom10.TVDateField();
			this.FromPeriodLinksBisVDateField = new VarCom10.TVDateField();
			this.GjRechtsVonVDateField = new VarCom10.TVDateField();
			this.FromPeriodRechtsBisVDateField = new VarCom10.TVDateField();
			this.VPanelGroup = new VarCom10.TVPanel();
			this.GroupCodeEdit = new VarCom10.TVEdit();
			this.GruppeLabel = new VarCom10.TVLabel();
			this.HeadLabel = new VarCom10.TVLabel();
			this.BeschreibungGruppeLabel = new VarCom10.TVLabel();
			this.BeschreibungGruppeEdit = new VarCom10.TVEdit();
			this.HeadEdit = new VarCom10.TVEdit();
			this.GroupNameBtn = new System.Windows.Forms.CheckBox();
			this.VPanelKstKtrHierarchy = new VarCom10.TVPanel();
			this.KstOderKtrHierarchieVLabel = new VarCom10.TVLabel();
			this.BeschreibungKstOderKtrHierarchieVLabel = new VarCom10.TVLabel();
			this.KstOderKtrHierarchieCodeVEdit = new VarCom10.TVEdit();
			this.BeschreibungKstOderKtrHierarchieVEdit = new VarCom10.TVEdit();
			this.VPanelTopSpace = new VarCom10.TVPanel();
			this.ToolPanel = new VarCom10.TVPanel();
			this.VLabel1 = new VarCom10.TVLabel();
			this.AreaTypeComboBox = new VarCom10.TVComboBox();
			this.VTranslator1 = new VarCom10.TVTranslator();
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.VCostingAnalysisComparisonListPanel1 = new VCostingAnalysis.TVCostingAnalysisComparisonListPanel();
			this.CurrencyEdit = new VarCom10.TVEdit();
			this.CurrencyLabel = new VarCom10.TVLabel();
			this.Panel1.SuspendLayout();
			this.VPanelGroup.SuspendLayout();
			this.VPanelKstKtrHierarchy.SuspendLayout();
			this.ToolPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.VTranslator1)).BeginInit();
			this.SuspendLayout();
			// 
			// Panel1
			// 
			this.Panel1.Caption = null;
			this.Panel1.Controls.Add(this.CurrencyLabel);
			this.Panel1.Controls.Add(this.CurrencyEdit);
			this.Panel1.Controls.Add(this.OptionalCarryOverLabel);
			this.Panel1.Controls.Add(this.OptionalCarryOverCheckBox);
			this.Panel1.Controls.Add(this.CarriedForwardRightCheckBox);
			this.Panel1.Controls.Add(this.CarriedForwardLeftLabel);
			this.Panel1.Controls.Add(this.CarriedForwardLeftCheckBox);
			this.Panel1.Controls.Add(this.CarriedForwardRightLabel);
			this.Panel1.Controls.Add(this.HierarchieVLabel);
			this.Panel1.Controls.Add(this.BeschreibungHierarchieLabel);
			this.Panel1.Controls.Add(this.AuswertungsArtLinksVLabel);
			this.Panel1.Controls.Add(this.GjAnfangLinksVLabel);
			this.Panel1.Controls.Add(this.PeriodeLinksVLabel);
			this.Panel1.Controls.Add(this.PlanOderBudgetVarianteLinksVLabel);
			this.Panel1.Controls.Add(this.VLabel12);
			this.Panel1.Controls.Add(this.VLabel13);
			this.Panel1.Controls.Add(this.VLabel14);
			this.Panel1.Controls.Add(this.VLabel15);
			this.Panel1.Controls.Add(this.AuswertungsArtRechtsVLabel);
			this.Panel1.Controls.Add(this.GjAnfangRechtsVLabel);
			this.Panel1.Controls.Add(this.PlanOderBudgetVarianteRechtsVLabel);
			this.Panel1.Controls.Add(this.PeriodeRechtsVLabel);
			this.Panel1.Controls.Add(this.GjLinksVLabel);
			this.Panel1.Controls.Add(this.GjRechtsVLabel);
			this.Panel1.Controls.Add(this.KostenHierarchieCodeVEdit);
			this.Panel1.Controls.Add(this.BeschreibungHierarchieVEdit);
			this.Panel1.Controls.Add(this.PeriodeLinksVonVDateField);
			this.Panel1.Controls.Add(this.PeriodeLinksBisVDateField);
			this.Panel1.Controls.Add(this.BudgetOderPlanVarianteLinksVEdit);
			this.Panel1.Controls.Add(this.AuswertungsartRechtsVEdit);
			this.Panel1.Controls.Add(this.PlanOderBudgetVarianteRechtsVEdit);
			this.Panel1.Controls.Add(this.GJRechtsVDateField);
			this.Panel1.Controls.Add(this.PeriodeRechtsVonVDateField);
			this.Panel1.Controls.Add(this.PeriodeRechtsBisVDateField);
			this.Panel1.Controls.Add(this.AuswertungsartLinksVEdit);
			this.Panel1.Controls.Add(this.GJLinksVDateField);
			this.Panel1.Controls.Add(this.GjLinksVonVDateField);
			this.Panel1.Controls.Add(this.FromPeriodLinksBisVDateField);
			this.Panel1.Controls.Add(this.GjRechtsVonVDateField);
			this.Panel1.Controls.Add(this.FromPeriodRechtsBisVDateField);
			this.Panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.Panel1.Location = new System.Drawing.Point(0, 68);
			this.Panel1.Name = "Panel1";
			this.Panel1.ShouldTranslate = true;
			this.Panel1.Size = new System.Drawing.Size(1102, 120);
			this.Panel1.TabIndex = 0;
			this.Panel1.Text = null;
			// 
			// OptionalCarryOverLabel
			// 
			this.OptionalCarryOverLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.OptionalCarryOverLabel.AutoTruncate = false;
			this.OptionalCarryOverLabel.BackColor = System.Drawing.Color.Transparent;
			this.OptionalCarryOverLabel.CheckBox = this.OptionalCarryOverCheckBox;
			this.OptionalCarryOverLabel.FocusControl = this.OptionalCarryOverCheckBox;
			this.OptionalCarryOverLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.OptionalCarryOverLabel.Location = new System.Drawing.Point(888, 70);
			this.OptionalCarryOverLabel.Margin = new System.Windows.Forms.Padding(0);
			this.OptionalCarryOverLabel.Name = "OptionalCarryOverLabel";
			this.OptionalCarryOverLabel.Size = new System.Drawing.Size(98, 13);
			this.OptionalCarryOverLabel.TabIndex = 26;
			this.OptionalCarryOverLabel.Text = "OptionalCarryOver";
			this.OptionalCarryOverLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// OptionalCarryOverCheckBox
			// 
			this.OptionalCarryOverCheckBox.AutoSize = true;
			this.OptionalCarryOverCheckBox.Enabled = false;
			this.OptionalCarryOverCheckBox.Location = new System.Drawing.Point(1003, 70);
			this.OptionalCarryOverCheckBox.Name = "OptionalCarryOverCheckBox";
			this.OptionalCarryOverCheckBox.Size = new System.Drawing.Size(15, 14);
			this.OptionalCarryOverCheckBox.TabIndex = 25;
			this.OptionalCarryOverCheckBox.UseVisualStyleBackColor = true;
			this.OptionalCarryOverCheckBox.VLabel = this.OptionalCarryOverLabel;
			// 
			// CarriedForwardRightCheckBox
			// 
			this.CarriedForwardRightCheckBox.AutoSize = true;
			this.CarriedForwardRightCheckBox.Enabled = false;
			this.CarriedForwardRightCheckBox.Location = new System.Drawing.Point(1002, 93);
			this.CarriedForwardRightCheckBox.Name = "CarriedForwardRightCheckBox";
			this.CarriedForwardRightCheckBox.Size = new System.Drawing.Size(15, 14);
			this.CarriedForwardRightCheckBox.TabIndex = 22;
			this.CarriedForwardRightCheckBox.UseVisualStyleBackColor = true;
			this.CarriedForwardRightCheckBox.VLabel = this.CarriedForwardRightLabel;
			// 
			// CarriedForwardRightLabel
			// 
			this.CarriedForwardRightLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.CarriedForwardRightLabel.AutoTruncate = false;
			this.CarriedForwardRightLabel.BackColor = System.Drawing.Color.Transparent;
			this.CarriedForwardRightLabel.CheckBox = this.CarriedForwardRightCheckBox;
			this.CarriedForwardRightLabel.FocusControl = this.CarriedForwardRightCheckBox;
			this.CarriedForwardRightLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.CarriedForwardRightLabel.Location = new System.Drawing.Point(882, 93);
			this.CarriedForwardRightLabel.Margin = new System.Windows.Forms.Padding(0);
			this.CarriedForwardRightLabel.Name = "CarriedForwardRightLabel";
			this.CarriedForwardRightLabel.Size = new System.Drawing.Size(107, 13);
			this.CarriedForwardRightLabel.TabIndex = 23;
			this.CarriedForwardRightLabel.Text = "CarriedForwardRight";
			this.CarriedForwardRightLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// CarriedForwardLeftLabel
			// 
			this.CarriedForwardLeftLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.CarriedForwardLeftLabel.AutoTruncate = false;
			this.CarriedForwardLeftLabel.BackColor = System.Drawing.Color.Transparent;
			this.CarriedForwardLeftLabel.CheckBox = this.CarriedForwardLeftCheckBox;
			this.CarriedForwardLeftLabel.FocusControl = this.CarriedForwardLeftCheckBox;
			this.CarriedForwardLeftLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.CarriedForwardLeftLabel.Location = new System.Drawing.Point(888, 48);
			this.CarriedForwardLeftLabel.Margin = new System.Windows.Forms.Padding(0);
			this.CarriedForwardLeftLabel.Name = "CarriedForwardLeftLabel";
			this.CarriedForwardLeftLabel.Size = new System.Drawing.Size(101, 13);
			this.CarriedForwardLeftLabel.TabIndex = 24;
			this.CarriedForwardLeftLabel.Text = "CarriedForwardLeft";
			this.CarriedForwardLeftLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// CarriedForwardLeftCheckBox
			// 
			this.CarriedForwardLeftCheckBox.AutoSize = true;
			this.CarriedForwardLeftCheckBox.Enabled = false;
			this.CarriedForwardLeftCheckBox.Location = new System.Drawing.Point(1003, 48);
			this.CarriedForwardLeftCheckBox.Name = "CarriedForwardLeftCheckBox";
			this.CarriedForwardLeftCheckBox.Size = new System.Drawing.Size(15, 14);
			this.CarriedForwardLeftCheckBox.TabIndex = 21;
			this.CarriedForwardLeftCheckBox.UseVisualStyleBackColor = true;
			this.CarriedForwardLeftCheckBox.VLabel = this.CarriedForwardLeftLabel;
			// 
			// HierarchieVLabel
			// 
			this.HierarchieVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.HierarchieVLabel.AutoTruncate = false;
			this.HierarchieVLabel.BackColor = System.Drawing.Color.Transparent;
			this.HierarchieVLabel.CheckBox = null;
			this.HierarchieVLabel.FocusControl = null;
			this.HierarchieVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.HierarchieVLabel.Location = new System.Drawing.Point(101, 6);
			this.HierarchieVLabel.Margin = new System.Windows.Forms.Padding(0);
			this.HierarchieVLabel.Name = "HierarchieVLabel";
			this.HierarchieVLabel.Size = new System.Drawing.Size(55, 13);
			this.HierarchieVLabel.TabIndex = 1;
			this.HierarchieVLabel.Text = "Hierarchie";
			this.HierarchieVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// BeschreibungHierarchieLabel
			// 
			this.BeschreibungHierarchieLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.BeschreibungHierarchieLabel.AutoTruncate = false;
			this.BeschreibungHierarchieLabel.BackColor = System.Drawing.Color.Transparent;
			this.BeschreibungHierarchieLabel.CheckBox = null;
			this.BeschreibungHierarchieLabel.FocusControl = null;
			this.BeschreibungHierarchieLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.BeschreibungHierarchieLabel.Location = new System.Drawing.Point(384, 6);
			this.BeschreibungHierarchieLabel.Margin = new System.Windows.Forms.Padding(0);
			this.BeschreibungHierarchieLabel.Name = "BeschreibungHierarchieLabel";
			this.BeschreibungHierarchieLabel.Size = new System.Drawing.Size(71, 13);
			this.BeschreibungHierarchieLabel.TabIndex = 2;
			this.BeschreibungHierarchieLabel.Text = "Beschreibung";
			this.BeschreibungHierarchieLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// AuswertungsArtLinksVLabel
			// 
			this.AuswertungsArtLinksVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.AuswertungsArtLinksVLabel.AutoTruncate = false;
			this.AuswertungsArtLinksVLabel.BackColor = System.Drawing.Color.Transparent;
			this.AuswertungsArtLinksVLabel.CheckBox = null;
			this.AuswertungsArtLinksVLabel.FocusControl = null;
			this.AuswertungsArtLinksVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.AuswertungsArtLinksVLabel.Location = new System.Drawing.Point(45, 29);
			this.AuswertungsArtLinksVLabel.Margin = new System.Windows.Forms.Padding(0);
			this.AuswertungsArtLinksVLabel.Name = "AuswertungsArtLinksVLabel";
			this.AuswertungsArtLinksVLabel.Size = new System.Drawing.Size(111, 13);
			this.AuswertungsArtLinksVLabel.TabIndex = 3;
			this.AuswertungsArtLinksVLabel.Text = "Auswertungsart, links";
			this.AuswertungsArtLinksVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// GjAnfangLinksVLabel
			// 
			this.GjAnfangLinksVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.GjAnfangLinksVLabel.AutoTruncate = false;
			this.GjAnfangLinksVLabel.BackColor = System.Drawing.Color.Transparent;
			this.GjAnfangLinksVLabel.CheckBox = null;
			this.GjAnfangLinksVLabel.FocusControl = null;
			this.GjAnfangLinksVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.GjAnfangLinksVLabel.Location = new System.Drawing.Point(73, 52);
			this.GjAnfangLinksVLabel.Margin = new System.Windows.Forms.Padding(0);
			this.GjAnfangLinksVLabel.Name = "GjAnfangLinksVLabel";
			this.GjAnfangLinksVLabel.Size = new System.Drawing.Size(83, 13);
			this.GjAnfangLinksVLabel.TabIndex = 4;
			this.GjAnfangLinksVLabel.Text = "Gj-Anfang, links";
			this.GjAnfangLinksVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// PeriodeLinksVLabel
			// 
			this.PeriodeLinksVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.PeriodeLinksVLabel.AutoTruncate = false;
			this.PeriodeLinksVLabel.BackColor = System.Drawing.Color.Transparent;
			this.PeriodeLinksVLabel.CheckBox = null;
			this.PeriodeLinksVLabel.FocusControl = null;
			this.PeriodeLinksVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.PeriodeLinksVLabel.Location = new System.Drawing.Point(366, 52);
			this.PeriodeLinksVLabel.Margin = new System.Windows.Forms.Padding(0);
			this.PeriodeLinksVLabel.Name = "PeriodeLinksVLabel";
			this.PeriodeLinksVLabel.Size = new System.Drawing.Size(89, 13);
			this.PeriodeLinksVLabel.TabIndex = 5;
			this.PeriodeLinksVLabel.Text = "lfd. Periode, links";
			this.PeriodeLinksVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// PlanOderBudgetVarianteLinksVLabel
			// 
			this.PlanOderBudgetVarianteLinksVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.PlanOderBudgetVarianteLinksVLabel.AutoTruncate = false;
			this.PlanOderBudgetVarianteLinksVLabel.BackColor = System.Drawing.Color.Transparent;
			this.PlanOderBudgetVarianteLinksVLabel.CheckBox = null;
			this.PlanOderBudgetVarianteLinksVLabel.FocusControl = null;
			this.PlanOderBudgetVarianteLinksVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.PlanOderBudgetVarianteLinksVLabel.Location = new System.Drawing.Point(294, 29);
			this.PlanOderBudgetVarianteLinksVLabel.Margin = new System.Windows.Forms.Padding(0);
			this.PlanOderBudgetVarianteLinksVLabel.Name = "PlanOderBudgetVarianteLinksVLabel";
			this.PlanOderBudgetVarianteLinksVLabel.Size = new System.Drawing.Size(161, 13);
			this.PlanOderBudgetVarianteLinksVLabel.TabIndex = 6;
			this.PlanOderBudgetVarianteLinksVLabel.Text = "Plan- bzw. Budgetvariante, links";
			this.PlanOderBudgetVarianteLinksVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// VLabel12
			// 
			this.VLabel12.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.VLabel12.AutoTruncate = false;
			this.VLabel12.BackColor = System.Drawing.Color.Transparent;
			this.VLabel12.CheckBox = null;
			this.VLabel12.FocusControl = null;
			this.VLabel12.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.VLabel12.Location = new System.Drawing.Point(156, 74);
			this.VLabel12.Margin = new System.Windows.Forms.Padding(0);
			this.VLabel12.Name = "VLabel12";
			this.VLabel12.Size = new System.Drawing.Size(0, 13);
			this.VLabel12.TabIndex = 7;
			// 
			// VLabel13
			// 
			this.VLabel13.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.VLabel13.AutoTruncate = false;
			this.VLabel13.BackColor = System.Drawing.Color.Transparent;
			this.VLabel13.CheckBox = null;
			this.VLabel13.FocusControl = null;
			this.VLabel13.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.VLabel13.Location = new System.Drawing.Point(156, 98);
			this.VLabel13.Margin = new System.Windows.Forms.Padding(0);
			this.VLabel13.Name = "VLabel13";
			this.VLabel13.Size = new System.Drawing.Size(0, 13);
			this.VLabel13.TabIndex = 8;
			// 
			// VLabel14
			// 
			this.VLabel14.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.VLabel14.AutoTruncate = false;
			this.VLabel14.BackColor = System.Drawing.Color.Transparent;
			this.VLabel14.CheckBox = null;
			this.VLabel14.FocusControl = null;
			this.VLabel14.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.VLabel14.Location = new System.Drawing.Point(455, 74);
			this.VLabel14.Margin = new System.Windows.Forms.Padding(0);
			this.VLabel14.Name = "VLabel14";
			this.VLabel14.Size = new System.Drawing.Size(0, 13);
			this.VLabel14.TabIndex = 9;
			// 
			// VLabel15
			// 
			this.VLabel15.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.VLabel15.AutoTruncate = false;
			this.VLabel15.BackColor = System.Drawing.Color.Transparent;
			this.VLabel15.CheckBox = null;
			this.VLabel15.FocusControl = null;
			this.VLabel15.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.VLabel15.Location = new System.Drawing.Point(455, 106);
			this.VLabel15.Margin = new System.Windows.Forms.Padding(0);
			this.VLabel15.Name = "VLabel15";
			this.VLabel15.Size = new System.Drawing.Size(0, 13);
			this.VLabel15.TabIndex = 10;
			// 
			// AuswertungsArtRechtsVLabel
			// 
			this.AuswertungsArtRechtsVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.AuswertungsArtRechtsVLabel.AutoTruncate = false;
			this.AuswertungsArtRechtsVLabel.BackColor = System.Drawing.Color.Transparent;
			this.AuswertungsArtRechtsVLabel.CheckBox = null;
			this.AuswertungsArtRechtsVLabel.FocusControl = null;
			this.AuswertungsArtRechtsVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.AuswertungsArtRechtsVLabel.Location = new System.Drawing.Point(35, 75);
			this.AuswertungsArtRechtsVLabel.Margin = new System.Windows.Forms.Padding(0);
			this.AuswertungsArtRechtsVLabel.Name = "AuswertungsArtRechtsVLabel";
			this.AuswertungsArtRechtsVLabel.Size = new System.Drawing.Size(121, 13);
			this.AuswertungsArtRechtsVLabel.TabIndex = 11;
			this.AuswertungsArtRechtsVLabel.Text = "Auswertungsart, rechts";
			this.AuswertungsArtRechtsVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// GjAnfangRechtsVLabel
			// 
			this.GjAnfangRechtsVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.GjAnfangRechtsVLabel.AutoTruncate = false;
			this.GjAnfangRechtsVLabel.BackColor = System.Drawing.Color.Transparent;
			this.GjAnfangRechtsVLabel.CheckBox = null;
			this.GjAnfangRechtsVLabel.FocusControl = null;
			this.GjAnfangRechtsVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.GjAnfangRechtsVLabel.Location = new System.Drawing.Point(59, 98);
			this.GjAnfangRechtsVLabel.Margin = new System.Windows.Forms.Padding(0);
			this.GjAnfangRechtsVLabel.Name = "GjAnfangRechtsVLabel";
			this.GjAnfangRechtsVLabel.Size = new System.Drawing.Size(97, 13);
			this.GjAnfangRechtsVLabel.TabIndex = 12;
			this.GjAnfangRechtsVLabel.Text = "Gj.-Anfang, rechts";
			this.GjAnfangRechtsVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// PlanOderBudgetVarianteRechtsVLabel
			// 
			this.PlanOderBudgetVarianteRechtsVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.PlanOderBudgetVarianteRechtsVLabel.AutoTruncate = false;
			this.PlanOderBudgetVarianteRechtsVLabel.BackColor = System.Drawing.Color.Transparent;
			this.PlanOderBudgetVarianteRechtsVLabel.CheckBox = null;
			this.PlanOderBudgetVarianteRechtsVLabel.FocusControl = null;
			this.PlanOderBudgetVarianteRechtsVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.PlanOderBudgetVarianteRechtsVLabel.Location = new System.Drawing.Point(284, 75);
			this.PlanOderBudgetVarianteRechtsVLabel.Margin = new System.Windows.Forms.Padding(0);
			this.PlanOderBudgetVarianteRechtsVLabel.Name = "PlanOderBudgetVarianteRechtsVLabel";
			this.PlanOderBudgetVarianteRechtsVLabel.Size = new System.Drawing.Size(171, 13);
			this.PlanOderBudgetVarianteRechtsVLabel.TabIndex = 13;
			this.PlanOderBudgetVarianteRechtsVLabel.Text = "Plan- bzw. Budgetvariante, rechts";
			this.PlanOderBudgetVarianteRechtsVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// PeriodeRechtsVLabel
			// 
			this.PeriodeRechtsVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.PeriodeRechtsVLabel.AutoTruncate = false;
			this.PeriodeRechtsVLabel.BackColor = System.Drawing.Color.Transparent;
			this.PeriodeRechtsVLabel.CheckBox = null;
			this.PeriodeRechtsVLabel.FocusControl = null;
			this.PeriodeRechtsVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.PeriodeRechtsVLabel.Location = new System.Drawing.Point(356, 98);
			this.PeriodeRechtsVLabel.Margin = new System.Windows.Forms.Padding(0);
			this.PeriodeRechtsVLabel.Name = "PeriodeRechtsVLabel";
			this.PeriodeRechtsVLabel.Size = new System.Drawing.Size(99, 13);
			this.PeriodeRechtsVLabel.TabIndex = 14;
			this.PeriodeRechtsVLabel.Text = "lfd. Periode, rechts";
			this.PeriodeRechtsVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// GjLinksVLabel
			// 
			this.GjLinksVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.GjLinksVLabel.AutoTruncate = false;
			this.GjLinksVLabel.BackColor = System.Drawing.Color.Transparent;
			this.GjLinksVLabel.CheckBox = null;
			this.GjLinksVLabel.FocusControl = null;
			this.GjLinksVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.GjLinksVLabel.Location = new System.Drawing.Point(653, 52);
			this.GjLinksVLabel.Margin = new System.Windows.Forms.Padding(0);
			this.GjLinksVLabel.Name = "GjLinksVLabel";
			this.GjLinksVLabel.Size = new System.Drawing.Size(48, 13);
			this.GjLinksVLabel.TabIndex = 15;
			this.GjLinksVLabel.Text = "Gj., links";
			this.GjLinksVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// GjRechtsVLabel
			// 
			this.GjRechtsVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.GjRechtsVLabel.AutoTruncate = false;
			this.GjRechtsVLabel.BackColor = System.Drawing.Color.Transparent;
			this.GjRechtsVLabel.CheckBox = null;
			this.GjRechtsVLabel.FocusControl = null;
			this.GjRechtsVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.GjRechtsVLabel.Location = new System.Drawing.Point(643, 98);
			this.GjRechtsVLabel.Margin = new System.Windows.Forms.Padding(0);
			this.GjRechtsVLabel.Name = "GjRechtsVLabel";
			this.GjRechtsVLabel.Size = new System.Drawing.Size(58, 13);
			this.GjRechtsVLabel.TabIndex = 16;
			this.GjRechtsVLabel.Text = "Gj., rechts";
			this.GjRechtsVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// KostenHierarchieCodeVEdit
			// 
			this.KostenHierarchieCodeVEdit.Enabled = false;
			this.KostenHierarchieCodeVEdit.Location = new System.Drawing.Point(164, 2);
			this.KostenHierarchieCodeVEdit.Name = "KostenHierarchieCodeVEdit";
			this.KostenHierarchieCodeVEdit.Required = false;
			this.KostenHierarchieCodeVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.KostenHierarchieCodeVEdit.Size = new System.Drawing.Size(121, 21);
			this.KostenHierarchieCodeVEdit.TabIndex = 0;
			// 
			// BeschreibungHierarchieVEdit
			// 
			this.BeschreibungHierarchieVEdit.Enabled = false;
			this.BeschreibungHierarchieVEdit.Location = new System.Drawing.Point(463, 2);
			this.BeschreibungHierarchieVEdit.Name = "BeschreibungHierarchieVEdit";
			this.BeschreibungHierarchieVEdit.Required = false;
			this.BeschreibungHierarchieVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.BeschreibungHierarchieVEdit.Size = new System.Drawing.Size(126, 21);
			this.BeschreibungHierarchieVEdit.TabIndex = 1;
			// 
			// PeriodeLinksVonVDateField
			// 
			this.PeriodeLinksVonVDateField.Enabled = false;
			this.PeriodeLinksVonVDateField.Location = new System.Drawing.Point(463, 48);
			this.PeriodeLinksVonVDateField.Name = "PeriodeLinksVonVDateField";
			this.PeriodeLinksVonVDateField.ReadOnly = true;
			this.PeriodeLinksVonVDateField.Required = false;
			this.PeriodeLinksVonVDateField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.PeriodeLinksVonVDateField.Size = new System.Drawing.Size(62, 21);
			this.PeriodeLinksVonVDateField.TabIndex = 2;
			// 
			// PeriodeLinksBisVDateField
			// 
			this.PeriodeLinksBisVDateField.Enabled = false;
			this.PeriodeLinksBisVDateField.Location = new System.Drawing.Point(527, 48);
			this.PeriodeLinksBisVDateField.Name = "PeriodeLinksBisVDateField";
			this.PeriodeLinksBisVDateField.ReadOnly = true;
			this.PeriodeLinksBisVDateField.Required = false;
			this.PeriodeLinksBisVDateField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.PeriodeLinksBisVDateField.Size = new System.Drawing.Size(62, 21);
			this.PeriodeLinksBisVDateField.TabIndex = 3;
			// 
			// BudgetOderPlanVarianteLinksVEdit
			// 
			this.BudgetOderPlanVarianteLinksVEdit.Enabled = false;
			this.BudgetOderPlanVarianteLinksVEdit.Location = new System.Drawing.Point(463, 25);
			this.BudgetOderPlanVarianteLinksVEdit.Name = "BudgetOderPlanVarianteLinksVEdit";
			this.BudgetOderPlanVarianteLinksVEdit.Required = false;
			this.BudgetOderPlanVarianteLinksVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.BudgetOderPlanVarianteLinksVEdit.Size = new System.Drawing.Size(126, 21);
			this.BudgetOderPlanVarianteLinksVEdit.TabIndex = 4;
			// 
			// AuswertungsartRechtsVEdit
			// 
			this.AuswertungsartRechtsVEdit.Enabled = false;
			this.AuswertungsartRechtsVEdit.Location = new System.Drawing.Point(164, 71);
			this.AuswertungsartRechtsVEdit.Name = "AuswertungsartRechtsVEdit";
			this.AuswertungsartRechtsVEdit.Required = false;
			this.AuswertungsartRechtsVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.AuswertungsartRechtsVEdit.Size = new System.Drawing.Size(121, 21);
			this.AuswertungsartRechtsVEdit.TabIndex = 5;
			// 
			// PlanOderBudgetVarianteRechtsVEdit
			// 
			this.PlanOderBudgetVarianteRechtsVEdit.Enabled = false;
			this.PlanOderBudgetVarianteRechtsVEdit.Location = new System.Drawing.Point(463, 71);
			this.PlanOderBudgetVarianteRechtsVEdit.Name = "PlanOderBudgetVarianteRechtsVEdit";
			this.PlanOderBudgetVarianteRechtsVEdit.Required = false;
			this.PlanOderBudgetVarianteRechtsVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.PlanOderBudgetVarianteRechtsVEdit.Size = new System.Drawing.Size(126, 21);
			this.PlanOderBudgetVarianteRechtsVEdit.TabIndex = 6;
			// 
			// GJRechtsVDateField
			// 
			this.GJRechtsVDateField.Enabled = false;
			this.GJRechtsVDateField.Location = new System.Drawing.Point(164, 94);
			this.GJRechtsVDateField.Name = "GJRechtsVDateField";
			this.GJRechtsVDateField.ReadOnly = true;
			this.GJRechtsVDateField.Required = false;
			this.GJRechtsVDateField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.GJRechtsVDateField.Size = new System.Drawing.Size(121, 21);
			this.GJRechtsVDateField.TabIndex = 8;
			// 
			// PeriodeRechtsVonVDateField
			// 
			this.PeriodeRechtsVonVDateField.Enabled = false;
			this.PeriodeRechtsVonVDateField.Location = new System.Drawing.Point(463, 94);
			this.PeriodeRechtsVonVDateField.Name = "PeriodeRechtsVonVDateField";
			this.PeriodeRechtsVonVDateField.ReadOnly = true;
			this.PeriodeRechtsVonVDateField.Required = false;
			this.PeriodeRechtsVonVDateField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.PeriodeRechtsVonVDateField.Size = new System.Drawing.Size(62, 21);
			this.PeriodeRechtsVonVDateField.TabIndex = 7;
			// 
			// PeriodeRechtsBisVDateField
			// 
			this.PeriodeRechtsBisVDateField.Enabled = false;
			this.PeriodeRechtsBisVDateField.Location = new System.Drawing.Point(527, 94);
			this.PeriodeRechtsBisVDateField.Name = "PeriodeRechtsBisVDateField";
			this.PeriodeRechtsBisVDateField.ReadOnly = true;
			this.PeriodeRechtsBisVDateField.Required = false;
			this.PeriodeRechtsBisVDateField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.PeriodeRechtsBisVDateField.Size = new System.Drawing.Size(62, 21);
			this.PeriodeRechtsBisVDateField.TabIndex = 9;
			// 
			// AuswertungsartLinksVEdit
			// 
			this.AuswertungsartLinksVEdit.Enabled = false;
			this.AuswertungsartLinksVEdit.Location = new System.Drawing.Point(164, 26);
			this.AuswertungsartLinksVEdit.Name = "AuswertungsartLinksVEdit";
			this.AuswertungsartLinksVEdit.Required = false;
			this.AuswertungsartLinksVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.AuswertungsartLinksVEdit.Size = new System.Drawing.Size(121, 21);
			this.AuswertungsartLinksVEdit.TabIndex = 10;
			// 
			// GJLinksVDateField
			// 
			this.GJLinksVDateField.Enabled = false;
			this.GJLinksVDateField.Location = new System.Drawing.Point(164, 49);
			this.GJLinksVDateField.Name = "GJLinksVDateField";
			this.GJLinksVDateField.ReadOnly = true;
			this.GJLinksVDateField.Required = false;
			this.GJLinksVDateField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.GJLinksVDateField.Size = new System.Drawing.Size(121, 21);
			this.GJLinksVDateField.TabIndex = 11;
			// 
			// GjLinksVonVDateField
			// 
			this.GjLinksVonVDateField.Enabled = false;
			this.GjLinksVonVDateField.Location = new System.Drawing.Point(709, 48);
			this.GjLinksVonVDateField.Name = "GjLinksVonVDateField";
			this.GjLinksVonVDateField.ReadOnly = true;
			this.GjLinksVonVDateField.Required = false;
			this.GjLinksVonVDateField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.GjLinksVonVDateField.Size = new System.Drawing.Size(62, 21);
			this.GjLinksVonVDateField.TabIndex = 12;
			// 
			// FromPeriodLinksBisVDateField
			// 
			this.FromPeriodLinksBisVDateField.Enabled = false;
			this.FromPeriodLinksBisVDateField.Location = new System.Drawing.Point(773, 48);
			this.FromPeriodLinksBisVDateField.Name = "FromPeriodLinksBisVDateField";
			this.FromPeriodLinksBisVDateField.ReadOnly = true;
			this.FromPeriodLinksBisVDateField.Required = false;
			this.FromPeriodLinksBisVDateField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.FromPeriodLinksBisVDateField.Size = new System.Drawing.Size(62, 21);
			this.FromPeriodLinksBisVDateField.TabIndex = 13;
			// 
			// GjRechtsVonVDateField
			// 
			this.GjRechtsVonVDateField.Enabled = false;
			this.GjRechtsVonVDateField.Location = new System.Drawing.Point(709, 94);
			this.GjRechtsVonVDateField.Name = "GjRechtsVonVDateField";
			this.GjRechtsVonVDateField.ReadOnly = true;
			this.GjRechtsVonVDateField.Required = false;
			this.GjRechtsVonVDateField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.GjRechtsVonVDateField.Size = new System.Drawing.Size(62, 21);
			this.GjRechtsVonVDateField.TabIndex = 14;
			// 
			// FromPeriodRechtsBisVDateField
			// 
			this.FromPeriodRechtsBisVDateField.Enabled = false;
			this.FromPeriodRechtsBisVDateField.Location = new System.Drawing.Point(773, 94);
			this.FromPeriodRechtsBisVDateField.Name = "FromPeriodRechtsBisVDateField";
			this.FromPeriodRechtsBisVDateField.ReadOnly = true;
			this.FromPeriodRechtsBisVDateField.Required = false;
			this.FromPeriodRechtsBisVDateField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.FromPeriodRechtsBisVDateField.Size = new System.Drawing.Size(62, 21);
			this.FromPeriodRechtsBisVDateField.TabIndex = 15;
			// 
			// VPanelGroup
			// 
			this.VPanelGroup.Caption = null;
			this.VPanelGroup.Controls.Add(this.GroupCodeEdit);
			this.VPanelGroup.Controls.Add(this.GruppeLabel);
			this.VPanelGroup.Controls.Add(this.HeadLabel);
			this.VPanelGroup.Controls.Add(this.BeschreibungGruppeLabel);
			this.VPanelGroup.Controls.Add(this.BeschreibungGruppeEdit);
			this.VPanelGroup.Controls.Add(this.HeadEdit);
			this.VPanelGroup.Controls.Add(this.GroupNameBtn);
			this.VPanelGroup.Dock = System.Windows.Forms.DockStyle.Top;
			this.VPanelGroup.Location = new System.Drawing.Point(0, 10);
			this.VPanelGroup.Name = "VPanelGroup";
			this.VPanelGroup.ShouldTranslate = true;
			this.VPanelGroup.Size = new System.Drawing.Size(1102, 36);
			this.VPanelGroup.TabIndex = 2;
			this.VPanelGroup.Text = null;
			// 
			// GroupCodeEdit
			// 
			this.GroupCodeEdit.Enabled = false;
			this.GroupCodeEdit.Location = new System.Drawing.Point(212, 6);
			this.GroupCodeEdit.Name = "GroupCodeEdit";
			this.GroupCodeEdit.ReadOnly = true;
			this.GroupCodeEdit.Required = false;
			this.GroupCodeEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.GroupCodeEdit.Size = new System.Drawing.Size(121, 21);
			this.GroupCodeEdit.TabIndex = 2;
			// 
			// GruppeLabel
			// 
			this.GruppeLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.GruppeLabel.AutoTruncate = false;
			this.GruppeLabel.BackColor = System.Drawing.Color.Transparent;
			this.GruppeLabel.CheckBox = null;
			this.GruppeLabel.FocusControl = null;
			this.GruppeLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.GruppeLabel.Location = new System.Drawing.Point(164, 9);
			this.GruppeLabel.Margin = new System.Windows.Forms.Padding(0);
			this.GruppeLabel.Name = "GruppeLabel";
			this.GruppeLabel.Size = new System.Drawing.Size(42, 13);
			this.GruppeLabel.TabIndex = 1;
			this.GruppeLabel.Text = "Gruppe";
			this.GruppeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// HeadLabel
			// 
			this.HeadLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.HeadLabel.AutoTruncate = false;
			this.HeadLabel.BackColor = System.Drawing.Color.Transparent;
			this.HeadLabel.CheckBox = null;
			this.HeadLabel.FocusControl = null;
			this.HeadLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.HeadLabel.Location = new System.Drawing.Point(668, 9);
			this.HeadLabel.Margin = new System.Windows.Forms.Padding(0);
			this.HeadLabel.Name = "HeadLabel";
			this.HeadLabel.Size = new System.Drawing.Size(32, 13);
			this.HeadLabel.TabIndex = 2;
			this.HeadLabel.Text = "Head";
			this.HeadLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// BeschreibungGruppeLabel
			// 
			this.BeschreibungGruppeLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.BeschreibungGruppeLabel.AutoTruncate = false;
			this.BeschreibungGruppeLabel.BackColor = System.Drawing.Color.Transparent;
			this.BeschreibungGruppeLabel.CheckBox = null;
			this.BeschreibungGruppeLabel.FocusControl = null;
			this.BeschreibungGruppeLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.BeschreibungGruppeLabel.Location = new System.Drawing.Point(384, 9);
			this.BeschreibungGruppeLabel.Margin = new System.Windows.Forms.Padding(0);
			this.BeschreibungGruppeLabel.Name = "BeschreibungGruppeLabel";
			this.BeschreibungGruppeLabel.Size = new System.Drawing.Size(71, 13);
			this.BeschreibungGruppeLabel.TabIndex = 3;
			this.BeschreibungGruppeLabel.Text = "Beschreibung";
			this.BeschreibungGruppeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// BeschreibungGruppeEdit
			// 
			this.BeschreibungGruppeEdit.Enabled = false;
			this.BeschreibungGruppeEdit.Location = new System.Drawing.Point(461, 5);
			this.BeschreibungGruppeEdit.Name = "BeschreibungGruppeEdit";
			this.BeschreibungGruppeEdit.ReadOnly = true;
			this.BeschreibungGruppeEdit.Required = false;
			this.BeschreibungGruppeEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.BeschreibungGruppeEdit.Size = new System.Drawing.Size(126, 21);
			this.BeschreibungGruppeEdit.TabIndex = 0;
			// 
			// HeadEdit
			// 
			this.HeadEdit.Enabled = false;
			this.HeadEdit.Location = new System.Drawing.Point(707, 5);
			this.HeadEdit.Name = "HeadEdit";
			this.HeadEdit.ReadOnly = true;
			this.HeadEdit.Required = false;
			this.HeadEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.HeadEdit.Size = new System.Drawing.Size(126, 21);
			this.HeadEdit.TabIndex = 1;
			// 
			// GroupNameBtn
			// 
			this.GroupNameBtn.Appearance = System.Windows.Forms.Appearance.Button;
			this.GroupNameBtn.Location = new System.Drawing.Point(12, 5);
			this.GroupNameBtn.Name = "GroupNameBtn";
			this.GroupNameBtn.Size = new System.Drawing.Size(104, 21);
			this.GroupNameBtn.TabIndex = 4;
			this.GroupNameBtn.Click += new System.EventHandler(this.GroupNameBtn_Click);
			// 
			// VPanelKstKtrHierarchy
			// 
			this.VPanelKstKtrHierarchy.Caption = null;
			this.VPanelKstKtrHierarchy.Controls.Add(this.KstOderKtrHierarchieVLabel);
			this.VPanelKstKtrHierarchy.Controls.Add(this.BeschreibungKstOderKtrHierarchieVLabel);
			this.VPanelKstKtrHierarchy.Controls.Add(this.KstOderKtrHierarchieCodeVEdit);
			this.VPanelKstKtrHierarchy.Controls.Add(this.BeschreibungKstOderKtrHierarchieVEdit);
			this.VPanelKstKtrHierarchy.Dock = System.Windows.Forms.DockStyle.Top;
			this.VPanelKstKtrHierarchy.Location = new System.Drawing.Point(0, 46);
			this.VPanelKstKtrHierarchy.Name = "VPanelKstKtrHierarchy";
			this.VPanelKstKtrHierarchy.ShouldTranslate = true;
			this.VPanelKstKtrHierarchy.Size = new System.Drawing.Size(1102, 22);
			this.VPanelKstKtrHierarchy.TabIndex = 3;
			this.VPanelKstKtrHierarchy.Text = null;
			// 
			// KstOderKtrHierarchieVLabel
			// 
			this.KstOderKtrHierarchieVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.KstOderKtrHierarchieVLabel.AutoTruncate = false;
			this.KstOderKtrHierarchieVLabel.BackColor = System.Drawing.Color.Transparent;
			this.KstOderKtrHierarchieVLabel.CheckBox = null;
			this.KstOderKtrHierarchieVLabel.FocusControl = null;
			this.KstOderKtrHierarchieVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.KstOderKtrHierarchieVLabel.Location = new System.Drawing.Point(37, 7);
			this.KstOderKtrHierarchieVLabel.Margin = new System.Windows.Forms.Padding(0);
			this.KstOderKtrHierarchieVLabel.Name = "KstOderKtrHierarchieVLabel";
			this.KstOderKtrHierarchieVLabel.Size = new System.Drawing.Size(121, 13);
			this.KstOderKtrHierarchieVLabel.TabIndex = 1;
			this.KstOderKtrHierarchieVLabel.Text = "Kst- bzw. Ktr-Hierarchie";
			this.KstOderKtrHierarchieVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// BeschreibungKstOderKtrHierarchieVLabel
			// 
			this.BeschreibungKstOderKtrHierarchieVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.BeschreibungKstOderKtrHierarchieVLabel.AutoTruncate = false;
			this.BeschreibungKstOderKtrHierarchieVLabel.BackColor = System.Drawing.Color.Transparent;
			this.BeschreibungKstOderKtrHierarchieVLabel.CheckBox = null;
			this.BeschreibungKstOderKtrHierarchieVLabel.FocusControl = null;
			this.BeschreibungKstOderKtrHierarchieVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.BeschreibungKstOderKtrHierarchieVLabel.Location = new System.Drawing.Point(385, 7);
			this.BeschreibungKstOderKtrHierarchieVLabel.Margin = new System.Windows.Forms.Padding(0);
			this.BeschreibungKstOderKtrHierarchieVLabel.Name = "BeschreibungKstOderKtrHierarchieVLabel";
			this.BeschreibungKstOderKtrHierarchieVLabel.Size = new System.Drawing.Size(71, 13);
			this.BeschreibungKstOderKtrHierarchieVLabel.TabIndex = 2;
			this.BeschreibungKstOderKtrHierarchieVLabel.Text = "Beschreibung";
			this.BeschreibungKstOderKtrHierarchieVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// KstOderKtrHierarchieCodeVEdit
			// 
			this.KstOderKtrHierarchieCodeVEdit.Enabled = false;
			this.KstOderKtrHierarchieCodeVEdit.Location = new System.Drawing.Point(164, 1);
			this.KstOderKtrHierarchieCodeVEdit.Name = "KstOderKtrHierarchieCodeVEdit";
			this.KstOderKtrHierarchieCodeVEdit.Required = false;
			this.KstOderKtrHierarchieCodeVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.KstOderKtrHierarchieCodeVEdit.Size = new System.Drawing.Size(121, 21);
			this.KstOderKtrHierarchieCodeVEdit.TabIndex = 0;
			// 
			// BeschreibungKstOderKtrHierarchieVEdit
			// 
			this.BeschreibungKstOderKtrHierarchieVEdit.Enabled = false;
			this.BeschreibungKstOderKtrHierarchieVEdit.Location = new System.Drawing.Point(462, 1);
			this.BeschreibungKstOderKtrHierarchieVEdit.Name = "BeschreibungKstOderKtrHierarchieVEdit";
			this.BeschreibungKstOderKtrHierarchieVEdit.Required = false;
			this.BeschreibungKstOderKtrHierarchieVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.BeschreibungKstOderKtrHierarchieVEdit.Size = new System.Drawing.Size(126, 21);
			this.BeschreibungKstOderKtrHierarchieVEdit.TabIndex = 1;
			// 
			// VPanelTopSpace
			// 
			this.VPanelTopSpace.Caption = null;
			this.VPanelTopSpace.Dock = System.Windows.Forms.DockStyle.Top;
			this.VPanelTopSpace.Location = new System.Drawing.Point(0, 0);
			this.VPanelTopSpace.Name = "VPanelTopSpace";
			this.VPanelTopSpace.ShouldTranslate = true;
			this.VPanelTopSpace.Size = new System.Drawing.Size(1102, 10);
			this.VPanelTopSpace.TabIndex = 4;
			this.VPanelTopSpace.Text = null;
			// 
			// ToolPanel
			// 
			this.ToolPanel.Caption = null;
			this.ToolPanel.Controls.Add(this.VLabel1);
			this.ToolPanel.Controls.Add(this.AreaTypeComboBox);
			this.ToolPanel.Dock = System.Windows.Forms.DockStyle.Top;
			this.ToolPanel.Location = new System.Drawing.Point(0, 188);
			this.ToolPanel.Name = "ToolPanel";
			this.ToolPanel.ShouldTranslate = true;
			this.ToolPanel.Size = new System.Drawing.Size(1102, 33);
			this.ToolPanel.TabIndex = 5;
			this.ToolPanel.Text = null;
			// 
			// VLabel1
			// 
			this.VLabel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.VLabel1.AutoTruncate = false;
			this.VLabel1.BackColor = System.Drawing.Color.Transparent;
			this.VLabel1.CheckBox = null;
			this.VLabel1.FocusControl = null;
			this.VLabel1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.VLabel1.Location = new System.Drawing.Point(65, 9);
			this.VLabel1.Margin = new System.Windows.Forms.Padding(0);
			this.VLabel1.Name = "VLabel1";
			this.VLabel1.Size = new System.Drawing.Size(93, 13);
			this.VLabel1.TabIndex = 1;
			this.VLabel1.Text = "CostingArea Type";
			this.VLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// AreaTypeComboBox
			// 
			this.AreaTypeComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
			this.AreaTypeComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.AreaTypeComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.AreaTypeComboBox.Delimiter = '|';
			this.AreaTypeComboBox.DropDownColumns = 1;
			this.AreaTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.AreaTypeComboBox.ItemHeight = 13;
			this.AreaTypeComboBox.ItemIndex = -1;
			this.AreaTypeComboBox.LicenseCode = null;
			this.AreaTypeComboBox.Location = new System.Drawing.Point(164, 6);
			this.AreaTypeComboBox.Name = "AreaTypeComboBox";
			this.AreaTypeComboBox.Required = false;
			this.AreaTypeComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.AreaTypeComboBox.Size = new System.Drawing.Size(129, 21);
			this.AreaTypeComboBox.TabIndex = 0;
			this.AreaTypeComboBox.VItems = null;
			this.AreaTypeComboBox.SelectionChangeCommitted += new System.EventHandler(this.AreaTypeComboBoxChange);
			// 
			// VTranslator1
			// 
			this.VTranslator1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("VTranslator1.BackgroundImage")));
			this.VTranslator1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.VTranslator1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.VTranslator1.DifferentParent = null;
			this.VTranslator1.Location = new System.Drawing.Point(24, 10);
			this.VTranslator1.MaximumSize = new System.Drawing.Size(26, 26);
			this.VTranslator1.MinimumSize = new System.Drawing.Size(26, 26);
			this.VTranslator1.Module = "VComparisonDetailFrame";
			this.VTranslator1.Name = "VTranslator1";
			this.VTranslator1.ParentControl = this;
			this.VTranslator1.Size = new System.Drawing.Size(26, 26);
			this.VTranslator1.TabIndex = 6;
			// 
			// imageList1
			// 
			this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
			this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
			this.imageList1.Images.SetKeyName(0, "46.bmp");
			this.imageList1.Images.SetKeyName(1, "49.bmp");
			this.imageList1.Images.SetKeyName(2, "51.bmp");
			this.imageList1.Images.SetKeyName(3, "98.bmp");
			this.imageList1.Images.SetKeyName(4, "107.bmp");
			this.imageList1.Images.SetKeyName(5, "152.bmp");
			this.imageList1.Images.SetKeyName(6, "153.bmp");
			this.imageList1.Images.SetKeyName(7, "0.png");
			this.imageList1.Images.SetKeyName(8, "1.png");
			this.imageList1.Images.SetKeyName(9, "2.png");
			this.imageList1.Images.SetKeyName(10, "3.png");
			this.imageList1.Images.SetKeyName(11, "4.png");
			this.imageList1.Images.SetKeyName(12, "5.png");
			this.imageList1.Images.SetKeyName(13, "6.png");
			this.imageList1.Images.SetKeyName(14, "7.png");
			this.imageList1.Images.SetKeyName(15, "8.png");
			this.imageList1.Images.SetKeyName(16, "9.png");
			this.imageList1.Images.SetKeyName(17, "10.png");
			this.imageList1.Images.SetKeyName(18, "11.png");
			this.imageList1.Images.SetKeyName(19, "12.png");
			this.imageList1.Images.SetKeyName(20, "13.png");
			this.imageList1.Images.SetKeyName(21, "14.png");
			this.imageList1.Images.SetKeyName(22, "15.png");
			this.imageList1.Images.SetKeyName(23, "16.png");
			this.imageList1.Images.SetKeyName(24, "17.png");
			this.imageList1.Images.SetKeyName(25, "18.png");
			this.imageList1.Images.SetKeyName(26, "19.png");
			this.imageList1.Images.SetKeyName(27, "20.png");
			this.imageList1.Images.SetKeyName(28, "21.png");
			this.imageList1.Images.SetKeyName(29, "22.png");
			this.imageList1.Images.SetKeyName(30, "23.png");
			this.imageList1.Images.SetKeyName(31, "24.png");
			this.imageList1.Images.SetKeyName(32, "25.png");
			this.imageList1.Images.SetKeyName(33, "26.png");
			this.imageList1.Images.SetKeyName(34, "27.png");
			this.imageList1.Images.SetKeyName(35, "28.png");
			this.imageList1.Images.SetKeyName(36, "29.png");
			this.imageList1.Images.SetKeyName(37, "30.png");
			this.imageList1.Images.SetKeyName(38, "31.png");
			this.imageList1.Images.SetKeyName(39, "32.png");
			this.imageList1.Images.SetKeyName(40, "33.png");
			this.imageList1.Images.SetKeyName(41, "34.png");
			this.imageList1.Images.SetKeyName(42, "35.png");
			this.imageList1.Images.SetKeyName(43, "36.png");
			this.imageList1.Images.SetKeyName(44, "37.png");
			this.imageList1.Images.SetKeyName(45, "38.png");
			this.imageList1.Images.SetKeyName(46, "39.png");
			this.imageList1.Images.SetKeyName(47, "40.png");
			this.imageList1.Images.SetKeyName(48, "41.png");
			this.imageList1.Images.SetKeyName(49, "42.png");
			this.imageList1.Images.SetKeyName(50, "43.png");
			this.imageList1.Images.SetKeyName(51, "44.png");
			this.imageList1.Images.SetKeyName(52, "45.png");
			this.imageList1.Images.SetKeyName(53, "47.png");
			this.imageList1.Images.SetKeyName(54, "48.png");
			this.imageList1.Images.SetKeyName(55, "50.png");
			this.imageList1.Images.SetKeyName(56, "52.png");
			this.imageList1.Images.SetKeyName(57, "53.png");
			this.imageList1.Images.SetKeyName(58, "54.png");
			this.imageList1.Images.SetKeyName(59, "55.png");
			this.imageList1.Images.SetKeyName(60, "56.png");
			this.imageList1.Images.SetKeyName(61, "57.png");
			this.imageList1.Images.SetKeyName(62, "58.png");
			this.imageList1.Images.SetKeyName(63, "59.png");
			this.imageList1.Images.SetKeyName(64, "60.png");
			this.imageList1.Images.SetKeyName(65, "61.png");
			this.imageList1.Images.SetKeyName(66, "62.png");
			this.imageList1.Images.SetKeyName(67, "63.png");
			this.imageList1.Images.SetKeyName(68, "64.png");
			this.imageList1.Images.SetKeyName(69, "65.png");
			this.imageList1.Images.SetKeyName(70, "66.png");
			this.imageList1.Images.SetKeyName(71, "67.png");
			this.imageList1.Images.SetKeyName(72, "68.png");
			this.imageList1.Images.SetKeyName(73, "69.png");
			this.imageList1.Images.SetKeyName(74, "70.png");
			this.imageList1.Images.SetKeyName(75, "71.png");
			this.imageList1.Images.SetKeyName(76, "72.png");
			this.imageList1.Images.SetKeyName(77, "73.png");
			this.imageList1.Images.SetKeyName(78, "74.png");
			this.imageList1.Images.SetKeyName(79, "75.png");
			this.imageList1.Images.SetKeyName(80, "76.png");
			this.imageList1.Images.SetKeyName(81, "77.png");
			this.imageList1.Images.SetKeyName(82, "78.png");
			this.imageList1.Images.SetKeyName(83, "79.png");
			this.imageList1.Images.SetKeyName(84, "80.png");
			this.imageList1.Images.SetKeyName(85, "81.png");
			this.imageList1.Images.SetKeyName(86, "82.png");
			this.imageList1.Images.SetKeyName(87, "83.png");
			this.imageList1.Images.SetKeyName(88, "84.png");
			this.imageList1.Images.SetKeyName(89, "85.png");
			this.imageList1.Images.SetKeyName(90, "86.png");
			this.imageList1.Images.SetKeyName(91, "87.png");
			this.imageList1.Images.SetKeyName(92, "88.png");
			this.imageList1.Images.SetKeyName(93, "89.png");
			this.imageList1.Images.SetKeyName(94, "90.png");
			this.imageList1.Images.SetKeyName(95, "91.png");
			this.imageList1.Images.SetKeyName(96, "92.png");
			this.imageList1.Images.SetKeyName(97, "93.png");
			this.imageList1.Images.SetKeyName(98, "94.png");
			this.imageList1.Images.SetKeyName(99, "95.png");
			this.imageList1.Images.SetKeyName(100, "96.png");
			this.imageList1.Images.SetKeyName(101, "97.png");
			this.imageList1.Images.SetKeyName(102, "99.png");
			this.imageList1.Images.SetKeyName(103, "100.png");
			this.imageList1.Images.SetKeyName(104, "101.png");
			this.imageList1.Images.SetKeyName(105, "102.png");
			this.imageList1.Images.SetKeyName(106, "103.png");
			this.imageList1.Images.SetKeyName(107, "104.png");
			this.imageList1.Images.SetKeyName(108, "105.png");
			this.imageList1.Images.SetKeyName(109, "106.png");
			this.imageList1.Images.SetKeyName(110, "108.png");
			this.imageList1.Images.SetKeyName(111, "109.png");
			this.imageList1.Images.SetKeyName(112, "110.png");
			this.imageList1.Images.SetKeyName(113, "111.png");
			this.imageList1.Images.SetKeyName(114, "112.png");
			this.imageList1.Images.SetKeyName(115, "113.png");
			this.imageList1.Images.SetKeyName(116, "114.png");
			this.imageList1.Images.SetKeyName(117, "115.png");
			this.imageList1.Images.SetKeyName(118, "116.png");
			this.imageList1.Images.SetKeyName(119, "117.png");
			this.imageList1.Images.SetKeyName(120, "118.png");
			this.imageList1.Images.SetKeyName(121, "119.png");
			this.imageList1.Images.SetKeyName(122, "120.png");
			this.imageList1.Images.SetKeyName(123, "121.png");
			this.imageList1.Images.SetKeyName(124, "122.png");
			this.imageList1.Images.SetKeyName(125, "123.png");
			this.imageList1.Images.SetKeyName(126, "124.png");
			this.imageList1.Images.SetKeyName(127, "125.png");
			this.imageList1.Images.SetKeyName(128, "126.png");
			this.imageList1.Images.SetKeyName(129, "127.png");
			this.imageList1.Images.SetKeyName(130, "128.png");
			this.imageList1.Images.SetKeyName(131, "129.png");
			this.imageList1.Images.SetKeyName(132, "130.png");
			this.imageList1.Images.SetKeyName(133, "131.png");
			this.imageList1.Images.SetKeyName(134, "132.png");
			this.imageList1.Images.SetKeyName(135, "133.png");
			this.imageList1.Images.SetKeyName(136, "134.png");
			this.imageList1.Images.SetKeyName(137, "135.png");
			this.imageList1.Images.SetKeyName(138, "136.png");
			this.imageList1.Images.SetKeyName(139, "137.png");
			this.imageList1.Images.SetKeyName(140, "138.png");
			this.imageList1.Images.SetKeyName(141, "139.png");
			this.imageList1.Images.SetKeyName(142, "140.png");
			this.imageList1.Images.SetKeyName(143, "141.png");
			this.imageList1.Images.SetKeyName(144, "142.png");
			this.imageList1.Images.SetKeyName(145, "143.png");
			this.imageList1.Images.SetKeyName(146, "144.png");
			this.imageList1.Images.SetKeyName(147, "145.png");
			this.imageList1.Images.SetKeyName(148, "146.png");
			this.imageList1.Images.SetKeyName(149, "147.png");
			this.imageList1.Images.SetKeyName(150, "148.png");
			this.imageList1.Images.SetKeyName(151, "149.png");
			this.imageList1.Images.SetKeyName(152, "150.png");
			this.imageList1.Images.SetKeyName(153, "151.png");
			this.imageList1.Images.SetKeyName(154, "154.png");
			this.imageList1.Images.SetKeyName(155, "155.png");
			this.imageList1.Images.SetKeyName(156, "156.png");
			this.imageList1.Images.SetKeyName(157, "157.png");
			this.imageList1.Images.SetKeyName(158, "158.png");
			this.imageList1.Images.SetKeyName(159, "159.png");
			this.imageList1.Images.SetKeyName(160, "160.png");
			this.imageList1.Images.SetKeyName(161, "161.png");
			this.imageList1.Images.SetKeyName(162, "162.png");
			this.imageList1.Images.SetKeyName(163, "163.png");
			this.imageList1.Images.SetKeyName(164, "164.png");
			this.imageList1.Images.SetKeyName(165, "165.png");
			this.imageList1.Images.SetKeyName(166, "166.png");
			// 
			// VCostingAnalysisComparisonListPanel1
			// 
			this.VCostingAnalysisComparisonListPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.VCostingAnalysisComparisonListPanel1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.VCostingAnalysisComparisonListPanel1.Location = new System.Drawing.Point(0, 221);
			this.VCostingAnalysisComparisonListPanel1.Name = "VCostingAnalysisComparisonListPanel1";
			this.VCostingAnalysisComparisonListPanel1.Size = new System.Drawing.Size(1102, 350);
			this.VCostingAnalysisComparisonListPanel1.TabIndex = 1;
			this.VCostingAnalysisComparisonListPanel1.Load += new System.EventHandler(this.VCostingAnalysisComparisonListPanel1_Load);
			// 
			// CurrencyEdit
			// 
			this.CurrencyEdit.Enabled = false;
			this.CurrencyEdit.Location = new System.Drawing.Point(707, 21);
			this.CurrencyEdit.Name = "CurrencyEdit";
			this.CurrencyEdit.ReadOnly = true;
			this.CurrencyEdit.Required = false;
			this.CurrencyEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.CurrencyEdit.Size = new System.Drawing.Size(126, 21);
			this.CurrencyEdit.TabIndex = 27;
			// 
			// CurrencyLabel
			// 
			this.CurrencyLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.CurrencyLabel.AutoTruncate = false;
			this.CurrencyLabel.BackColor = System.Drawing.Color.Transparent;
			this.CurrencyLabel.CheckBox = null;
			this.CurrencyLabel.FocusControl = null;
			this.CurrencyLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.CurrencyLabel.Location = new System.Drawing.Point(652, 24);
			this.CurrencyLabel.Margin = new System.Windows.Forms.Padding(0);
			this.CurrencyLabel.Name = "CurrencyLabel";
			this.CurrencyLabel.Size = new System.Drawing.Size(51, 13);
			this.CurrencyLabel.TabIndex = 28;
			this.CurrencyLabel.Text = "Währung";
			this.CurrencyLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// TVComparisonDetailPanel
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.VCostingAnalysisComparisonListPanel1);
			this.Controls.Add(this.ToolPanel);
			this.Controls.Add(this.VTranslator1);
			this.Controls.Add(this.Panel1);
			this.Controls.Add(this.VPanelKstKtrHierarchy);
			this.Controls.Add(this.VPanelGroup);
			this.Controls.Add(this.VPanelTopSpace);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Name = "TVComparisonDetailPanel";
			this.Size = new System.Drawing.Size(1102, 571);
			this.Panel1.ResumeLayout(false);
			this.Panel1.PerformLayout();
			this.VPanelGroup.ResumeLayout(false);
			this.VPanelGroup.PerformLayout();
			this.VPanelKstKtrHierarchy.ResumeLayout(false);
			this.VPanelKstKtrHierarchy.PerformLayout();
			this.ToolPanel.ResumeLayout(false);
			this.ToolPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.VTranslator1)).EndInit();
			this.ResumeLayout(false);

		}

		/// <summary>
		/// Handles SelectionChangeCommitted on AreaTypeComboBox. It returns at once, so choosing an
		/// area type has no effect inside this class.
		/// </summary>
		private void AreaTypeComboBoxChange(object Sender, System.EventArgs e)
		{
			return;
		}

		private void VCostingAnalysisComparisonListPanel1_Load(object sender, System.EventArgs e)
		{
			// The list panel's Load event reaches this handler, which does nothing.
			return;
		}

		/// <summary>
		/// GroupNameBtn is a CheckBox shown as a button, so each click also toggles its checked
		/// state. Navigation happens only when a group state has been set through SetState, and the
		/// call always passes true.
		/// </summary>
		private void GroupNameBtn_Click(object sender, System.EventArgs e)
		{
			if (this.mGroupComparisonState != null)
			{
				this.mGroupComparisonState.NavigateGroups(true);
			}
		}
	}
}
#pragma warning restore 1591
