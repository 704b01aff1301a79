using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using VarCom10;

using BaseWrapper;

using FrameworkWrapper;
using VFrameworkDialogs;
using VFrameworkComponents;
using CostingStringLists;
using BasicCostingWrapper;
using VCostingHelper;
using VCostingBaseDialogs;
using VCostingEditBaseDialogs;
using VWE.Framework.Base.Controls;


namespace VCostingAnalysis
{
	public class TVCostingAnalysisUniversalDetailFrame : ImageListUserControl
	{
               
        public VarCom10.TVPanel Panel1;

        public VarCom10.TVLabel Label1;

        public VarCom10.TVLabel Label2;

        public VarCom10.TVLabel TypeLabel;

        public VarCom10.TVLabel Label4;

        public VarCom10.TVLabel Label5;

        public VarCom10.TVLabel GesamtsummeVLabel;

        public VarCom10.TVLabel VLabel2;

        public VarCom10.TVEdit CodeEdit;

        public VarCom10.TVEdit DescriptionEdit;

        public VarCom10.TVEdit CostunitTypeEdit;

        public VarCom10.TVEdit CostTypeCodeEdit;

        public VarCom10.TVEdit CostTypeDescriptionEdit;

        public VarCom10.TVEdit CurrencyEdit;

        public VarCom10.TVDateField FromVDateField;

        public VarCom10.TVDateField UntilVDateField2;

        public VarCom10.TVNumberField VNumberFieldGesamtsumme;

        public VarCom10.TVEdit Area_PlanVariant_VEdit;

        public VarCom10.TVPanel GridPanel;

        public VWE.Framework.Base.Controls.DBGrid Grid;

        public VarCom10.TVTranslator Translator;

        public VarCom10.TVLabel EditLabel;

        public VarCom10.TVCheckBox EditCheckBox;

        private VarCom10.TVPanel tvPanel1;

        public VarCom10.TVNumberField CountNumberField;

        private VWE.Framework.Base.Controls.DBGridDefaultMenuStrip dbGridDefaultMenuStrip1;

        public VarCom10.TVLabel HeadLabel;

        public VarCom10.TVEdit HeadEdit;

        private VWE.Framework.Base.Controls.DBGridViewTextBoxColumn Grid_col_Creator;

        private VWE.Framework.Base.Controls.DBGridViewTextBoxColumn Grid_col_CostTypes;

        private VWE.Framework.Base.Controls.DBGridViewTextBoxColumn Grid_col_CostTypesDesc;

        private VWE.Framework.Base.Controls.DBGridViewTextBoxColumn Grid_col_Cost_Centre;

        private VWE.Framework.Base.Controls.DBGridViewTextBoxColumn Grid_col_CC_Short;

        private VWE.Framework.Base.Controls.DBGridViewTextBoxColumn Grid_col_Cost_Unit;

        private VWE.Framework.Base.Controls.DBGridViewTextBoxColumn Grid_col_CU_Desc;

        private VWE.Framework.Base.Controls.DBGridViewTextBoxColumn Grid_col_Transaction_Date;

        private VWE.Framework.Base.Controls.DBGridViewTextBoxColumn Grid_col_Document_Date;

        private VWE.Framework.Base.Controls.DBGridViewTextBoxColumn Grid_col_currency;

        private VWE.Framework.Base.Controls.DBGridViewTextBoxColumn Grid_col_Amount_total;

        private VWE.Framework.Base.Controls.DBGridViewTextBoxColumn Grid_col_Amount_fix;

        private VWE.Framework.Base.Controls.DBGridViewTextBoxColumn Grid_col_Amount_var;

        private VWE.Framework.Base.Controls.DBGridViewTextBoxColumn Grid_col_Ref_No;

        private VWE.Framework.Base.Controls.DBGridViewTextBoxColumn Grid_col_Seq_No;

        private VWE.Framework.Base.Controls.DBGridViewTextBoxColumn Grid_col_Note;

        private VWE.Framework.Base.Controls.DBGridViewTextBoxColumn Grid_col_Menge;

        private VWE.Framework.Base.Controls.DBGridViewTextBoxColumn Grid_col_Mengeneinheit;

        private VWE.Framework.Base.Controls.DBGridViewTextBoxColumn Grid_col_Messgroesse;

        private VWE.Framework.Base.Controls.DBGridViewTextBoxColumn Grid_col_Herkunft;

        private VWE.Framework.Base.Controls.DBGridViewTextBoxColumn Grid_col_Von_Firma;

        private VWE.Framework.Base.Controls.DBGridViewTextBoxColumn Grid_col_Importapplikation;

        private VWE.Framework.Base.Controls.DBGridViewTextBoxColumn Grid_col_Auftragsnummer;

        private VWE.Framework.Base.Controls.DBGridViewTextBoxColumn Grid_col_Artikel;

        private VWE.Framework.Base.Controls.DBGridViewTextBoxColumn Grid_col_Ressource;

        private VWE.Framework.Base.Controls.DBGridViewTextBoxColumn Grid_col_Arbeitsschritt;

        private VWE.Framework.Base.Controls.DBGridViewTextBoxColumn Grid_col_Kostensatznummer;

        private VWE.Framework.Base.Controls.DBGridViewTextBoxColumn Grid_col_Alternativer_Kostensatz;

        private VWE.Framework.Base.Controls.DBGridViewTextBoxColumn Grid_col_Debitor_Kreditor;

        private VWE.Framework.Base.Controls.DBGridViewTextBoxColumn Grid_col_entered_amount_currency;

        private VWE.Framework.Base.Controls.DBGridViewTextBoxColumn Grid_col_entered_amount;

        private VWE.Framework.Base.Controls.DBGridViewTextBoxColumn Grid_col_entered_amount_fix;

        private VWE.Framework.Base.Controls.DBGridViewTextBoxColumn Grid_col_entered_amount_var;

        private VWE.Framework.Base.Controls.DBGridViewTextBoxColumn Grid_col_seccur_aomount_currency1;

        private VWE.Framework.Base.Controls.DBGridViewTextBoxColumn Grid_col_seccur_aomount1;

        private VWE.Framework.Base.Controls.DBGridViewTextBoxColumn Grid_col_seccur_aomount_fix1;

        private VWE.Framework.Base.Controls.DBGridViewTextBoxColumn Grid_col_seccur_aomount_var1;

        private VWE.Framework.Base.Controls.DBGridViewTextBoxColumn Grid_col_seccur_aomount_currency2;

        private VWE.Framework.Base.Controls.DBGridViewTextBoxColumn Grid_col_seccur_aomount2;

        private VWE.Framework.Base.Controls.DBGridViewTextBoxColumn Grid_col_seccur_aomount_fix2;

        private VWE.Framework.Base.Controls.DBGridViewTextBoxColumn Grid_col_seccur_aomount_var2;

        private VWE.Framework.Base.Controls.DBGridViewTextBoxColumn Grid_col_seccur_aomount_currency3;

        private VWE.Framework.Base.Controls.DBGridViewTextBoxColumn Grid_col_seccur_aomount3;

        private VWE.Framework.Base.Controls.DBGridViewTextBoxColumn Grid_col_seccur_aomount_fix3;

        private VWE.Framework.Base.Controls.DBGridViewTextBoxColumn Grid_col_seccur_aomount_var3;

        private VWE.Framework.Base.Controls.DBGridViewTextBoxColumn Grid_col_seccur_aomount_currency4;

        private VWE.Framework.Base.Controls.DBGridViewTextBoxColumn Grid_col_seccur_aomount4;

        private VWE.Framework.Base.Controls.DBGridViewTextBoxColumn Grid_col_seccur_aomount_fix4;

        private VWE.Framework.Base.Controls.DBGridViewTextBoxColumn Grid_col_seccur_aomount_var4;

        private VWE.Framework.Base.Controls.DBGridViewTextBoxColumn Grid_col_Analysecode1;

        private VWE.Framework.Base.Controls.DBGridViewTextBoxColumn Grid_col_Analysecode2;

        private VWE.Framework.Base.Controls.DBGridViewTextBoxColumn Grid_col_Analysecode3;

        private VWE.Framework.Base.Controls.DBGridViewTextBoxColumn Grid_col_Analysecode4;

        private VWE.Framework.Base.Controls.DBGridViewTextBoxColumn Grid_col_Analysecode5;

        private VWE.Framework.Base.Controls.DBGridViewTextBoxColumn Grid_col_Analysecode6;

        private VWE.Framework.Base.Controls.DBGridViewTextBoxColumn Grid_col_Analysecode7;

        private VWE.Framework.Base.Controls.DBGridViewTextBoxColumn Grid_col_Analysecode8;

        private VWE.Framework.Base.Controls.DBGridViewTextBoxColumn Grid_col_Analysecode9;

        private VWE.Framework.Base.Controls.DBGridViewTextBoxColumn Grid_col_Analysecode10;

        private VWE.Framework.Base.Controls.DBGridViewTextBoxColumn COST_CENTRE_FROM;

        private VWE.Framework.Base.Controls.DBGridViewTextBoxColumn COST_UNIT_FROM;

        private VWE.Framework.Base.Controls.DBGridViewTextBoxColumn COST_CENTRE_TO;

        private VWE.Framework.Base.Controls.DBGridViewTextBoxColumn COST_UNIT_TO;

        private VWE.Framework.Base.Controls.DBGridViewTextBoxColumn ALLOCATION_TYPE;

        private VWE.Framework.Base.Controls.DBGridViewTextBoxColumn ALLOCATION_SESSION;

        private VWE.Framework.Base.Controls.DBGridViewTextBoxColumn OVERHEAD_RATE;

        private VWE.Framework.Base.Controls.DBGridViewTextBoxColumn TABLE_COST_RATE;

        private VWE.Framework.Base.Controls.DBGridViewTextBoxColumn TABLE_ENTITY_OBJECT;

        private VWE.Framework.Base.Controls.DBGridViewCheckBoxColumn Column_IsFromEndPeriod;

        private VWE.Framework.Base.Controls.DBGridViewTextBoxColumn Column_EndPeriodNumber;

        private VWE.Framework.Base.Controls.DBGridViewTextBoxColumn Column_EndPeriodTransDate;

        public VarCom10.TVNumberField ToBoNumberField;

        public VarCom10.TVLabel tvLabel2;

        public VarCom10.TVNumberField FromBoNumberField;

        public VarCom10.TVLabel tvLabel1;

        public VarCom10.TVLabel CountLabel;


        protected VCostingHelper.DBAnalysisCallbackListState mState;

		public TVCostingAnalysisUniversalDetailFrame()
		{

			//This call is required by the Windows Form Designer.
                        bool SuccessfullyConstructed = false;
                        try 
                        {
			InitializeComponent();
		
                          
                        SuccessfullyConstructed = true;
                    
                        }
                        finally 
                        {
                          if(!SuccessfullyConstructed)
                          {
                            base.Dispose(true);
                          }
                        }

		}


     

        public VCostingHelper.DBAnalysisCallbackListState GetState()
        {
          if (mState == null)
          {
            throw new InternalException("CostingAnalysisCostunitDetailFrame::GetState()"); 
          }
          return mState;
        }

        public void SetState(VCostingHelper.DBAnalysisCallbackListState state)
        {
          mState = state;

        }

        public CostingAnalysisCompanyDetailState GetCostingAnalysisCompanyDetailState
          (CostingAnalysisController controller, DataSource<AnalyseFilter, CostingAnalysisPeriodData> dataSource)
        {
          CostingAnalysisCompanyDetailState retObj = new CostingAnalysisCompanyDetailState(this,
              controller, dataSource);
          return retObj;
        }

        public CostingAnalysisCompanyComparisonDetailState GetCostingAnalysisCompanyComparisonDetailState
          (CostingAnalysisController controller, CostingAnalysisCompanyComparisonState parent)
        {
          CostingAnalysisCompanyComparisonDetailState retObj = new CostingAnalysisCompanyComparisonDetailState(this,
              controller, parent);
          return retObj;
        }


        public CostingAnalysisCostcenterDetailState GetCostingAnalysisCostcenterDetailState(CostingAnalysisController controller, DataSource<AnalyseFilter, CostingAnalysisPeriodData> dataSource)
        {
          CostingAnalysisCostcenterDetailState retObj = new CostingAnalysisCostcenterDetailState(this,
              controller, dataSource);
          return retObj;
        }

        public CostingAnalysisCostcentreComparisonDetailState GetCostingAnalysisCostcentreComparisonDetailState
         (CostingAnalysisController controller, CostingAnalysisCostcenterComparisonState parent)
        {
          CostingAnalysisCostcentreComparisonDetailState retObj = new CostingAnalysisCostcentreComparisonDetailState(this,
              controller, parent);
          return retObj;
        }


        public CostingAnalysisCostunitDetailState GetCostingAnalysisCostunitDetailState
          (CostingAnalysisController controller, DataSource<AnalyseFilter, CostingAnalysisPeriodData> dataSource)
        {
          CostingAnalysisCostunitDetailState retObj = new CostingAnalysisCostunitDetailState(this,
              controller, dataSource);
          return retObj;
        }


        public CostingAnalysisCostunitComparisonDetailState GetCostingAnalysisCostunitComparisonDetailState
          (CostingAnalysisController controller, CostingAnalysisCostunitComparisonState parent)
        {
          CostingAnalysisCostunitComparisonDetailState retObj = new CostingAnalysisCostunitComparisonDetailState(this,
              controller, parent);
          return retObj;
        }

        public CostingAnalysisGroupDetailState GetCostingAnalysisCCGroupDetailState
          (CostingAnalysisController controller, DataSource<AnalyseFilter, CostingAnalysisPeriodData> dataSource)
        {
          CostingAnalysisGroupDetailState retObj = new CostingAnalysisGroupDetailState(this,
              controller, dataSource);
          return retObj;
        }


        public CostingAnalysisGroupDetailState GetCostingAnalysisCUGroupDetailState
          (CostingAnalysisController controller, DataSource<AnalyseFilter, CostingAnalysisPeriodData> dataSource)
        {
          CostingAnalysisGroupDetailState retObj = new CostingAnalysisGroupDetailState(this,
              controller, dataSource);
          return retObj;
        }


        public CostingAnalysisGroupComparisonDetailState GetCostingAnalysisCCGroupComparisonDetailState
          (CostingAnalysisController controller, CostingAnalysisGroupComparisonState parent)
        {
          CostingAnalysisGroupComparisonDetailState retObj = new CostingAnalysisGroupComparisonDetailState(this,
              controller, parent);
          return retObj;
        }


        public CostingAnalysisGroupComparisonDetailState GetCostingAnalysisCUGroupComparisonDetailState
          (CostingAnalysisController controller, CostingAnalysisGroupComparisonState parent)
        {
          CostingAnalysisGroupComparisonDetailState retObj = new CostingAnalysisGroupComparisonDetailState(this,
              controller, parent);
          return retObj;
        }

        private void DisposeComponents()
        {
          if (components != null)
          {
            components.Dispose();
          }
        }

		//This defines the Dispose procedure.
		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
           
					try
					{
						DisposeComponents();
					}
               
					finally
					{
						// always call
						base.Dispose(true);
					}
				
			}
			else
			{
				base.Dispose(false);
			}
		}

        //Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;

		//NOTE: The following procedure is required by the Windows Form Designer
		//
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		//
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TVCostingAnalysisUniversalDetailFrame));
            this.Panel1 = new VarCom10.TVPanel();
            this.EditLabel = new VarCom10.TVLabel();
            this.EditCheckBox = new VarCom10.TVCheckBox();
            this.HeadLabel = new VarCom10.TVLabel();
            this.HeadEdit = new VarCom10.TVEdit();
            this.Label1 = new VarCom10.TVLabel();
            this.Label2 = new VarCom10.TVLabel();
            this.TypeLabel = new VarCom10.TVLabel();
            this.Label4 = new VarCom10.TVLabel();
            this.Label5 = new VarCom10.TVLabel();
            this.GesamtsummeVLabel = new VarCom10.TVLabel();
            this.VLabel2 = new VarCom10.TVLabel();
            this.CodeEdit = new VarCom10.TVEdit();
            this.DescriptionEdit = new VarCom10.TVEdit();
            this.CostunitTypeEdit = new VarCom10.TVEdit();
            this.CostTypeCodeEdit = new VarCom10.TVEdit();
            this.CostTypeDescriptionEdit = new VarCom10.TVEdit();
            this.FromVDateField = new VarCom10.TVDateField();
            this.UntilVDateField2 = new VarCom10.TVDateField();
            this.VNumberFieldGesamtsumme = new VarCom10.TVNumberField();
            this.Area_PlanVariant_VEdit = new VarCom10.TVEdit();
            this.GridPanel = new VarCom10.TVPanel();
            this.Grid = new VWE.Framework.Base.Controls.DBGrid();
            this.Grid_col_Creator = new VWE.Framework.Base.Controls.DBGridViewTextBoxColumn();
            this.Grid_col_CostTypes = new VWE.Framework.Base.Controls.DBGridViewTextBoxColumn();
            this.Grid_col_CostTypesDesc = new VWE.Framework.Base.Controls.DBGridViewTextBoxColumn();
            this.Grid_col_Cost_Centre = new VWE.Framework.Base.Controls.DBGridViewTextBoxColumn();
            this.Grid_col_CC_Short = new VWE.Framework.Base.Controls.DBGridViewTextBoxColumn();
            this.Grid_col_Cost_Unit = new VWE.Framework.Base.Controls.DBGridViewTextBoxColumn();
            this.Grid_col_CU_Desc = new VWE.Framework.Base.Controls.DBGridViewTextBoxColumn();
            this.Grid_col_Transaction_Date = new VWE.Framework.Base.Controls.DBGridViewTextBoxColumn();
            this.Grid_col_Document_Date = new VWE.Framework.Base.Controls.DBGridViewTextBoxColumn();
            this.Grid_col_currency = new VWE.Framework.Base.Controls.DBGridViewTextBoxColumn();
            this.Grid_col_Amount_total = new VWE.Framework.Base.Controls.DBGridViewTextBoxColumn();
            this.Grid_col_Amount_fix = new VWE.Framework.Base.Controls.DBGridViewTextBoxColumn();
            this.Grid_col_Amount_var = new VWE.Framework.Base.Controls.DBGridViewTextBoxColumn();
            this.Grid_col_Ref_No = new VWE.Framework.Base.Controls.DBGridViewTextBoxColumn();
            this.Grid_col_Seq_No = new VWE.Framework.Base.Controls.DBGridViewTextBoxColumn();
            this.Grid_col_Note = new VWE.Framework.Base.Controls.DBGridViewTextBoxColumn();
            this.Grid_col_Menge = new VWE.Framework.Base.Controls.DBGridViewTextBoxColumn();
            this.Grid_col_Mengeneinheit = new VWE.Framework.Base.Controls.DBGridViewTextBoxColumn();
            this.Grid_col_Messgroesse = new VWE.Framework.Base.Controls.DBGridViewTextBoxColumn();
            this.Grid_col_Herkunft = new VWE.Framework.Base.Controls.DBGridViewTextBoxColumn();
            this.Grid_col_Von_Firma = new VWE.Framework.Base.Controls.DBGridViewTextBoxColumn();
            this.Grid_col_Importapplikation = new VWE.Framework.Base.Controls.DBGridViewTextBoxColumn();
            this.Grid_col_Auftragsnummer = new VWE.Framework.Base.Controls.DBGridViewTextBoxColumn();
            this.Grid_col_Artikel = new VWE.Framework.Base.Controls.DBGridViewTextBoxColumn();
            this.Grid_col_Ressource = new VWE.Framework.Base.Controls.DBGridViewTextBoxColumn();
            this.Grid_col_Arbeitsschritt = new VWE.Framework.Base.Controls.DBGridViewTextBoxColumn();
            this.Grid_col_Kostensatznummer = new VWE.Framework.Base.Controls.DBGridViewTextBoxColumn();
            this.Grid_col_Alternativer_Kostensatz = new VWE.Framework.Base.Controls.DBGridViewTextBoxColumn();
            this.Grid_col_Debitor_Kreditor = new VWE.Framework.Base.Controls.DBGridViewTextBoxColumn();
            this.Grid_col_entered_amount_currency = new VWE.Framework.Base.Controls.DBGridViewTextBoxColumn();
            this.Grid_col_entered_amount = new VWE.Framework.Base.Controls.DBGridViewTextBoxColumn();
            this.Grid_col_entered_amount_fix = new VWE.Framework.Base.Controls.DBGridViewTextBoxColumn();
            this.Grid_col_entered_amount_var = new VWE.Framework.Base.Controls.DBGridViewTextBoxColumn();
            this.Grid_col_seccur_aomount_currency1 = new VWE.Framework.Base.Controls.DBGridViewTextBoxColumn();
            this.Grid_col_seccur_aomount1 = new VWE.Framework.Base.Controls.DBGridViewTextBoxColumn();
            this.Grid_col_seccur_aomount_fix1 = new VWE.Framework.Base.Controls.DBGridViewTextBoxColumn();
            this.Grid_col_seccur_aomount_var1 = new VWE.Framework.Base.Controls.DBGridViewTextBoxColumn();
            this.Grid_col_seccur_aomount_currency2 = new VWE.Framework.Base.Controls.DBGridViewTextBoxColumn();
            this.Grid_col_seccur_aomount2 = new VWE.Framework.Base.Controls.DBGridViewTextBoxColumn();
            this.Grid_col_seccur_aomount_fix2 = new VWE.Framework.Base.Controls.DBGridViewTextBoxColumn();
            this.Grid_col_seccur_aomount_var2 = new VWE.Framework.Base.Controls.DBGridViewTextBoxColumn();
            this.Grid_col_seccur_aomount_currency3 = new VWE.Framework.Base.Controls.DBGridViewTextBoxColumn();
            this.Grid_col_seccur_aomount3 = new VWE.Framework.Base.Controls.DBGridViewTextBoxColumn();
            this.Grid_col_seccur_aomount_fix3 = new VWE.Framework.Base.Controls.DBGridViewTextBoxColumn();
            this.Grid_col_seccur_aomount_var3 = new VWE.Framework.Base.Controls.DBGridViewTextBoxColumn();
            this.Grid_col_seccur_aomount_currency4 = new VWE.Framework.Base.Controls.DBGridViewTextBoxColumn();
            this.Grid_col_seccur_aomount4 = new VWE.Framework.Base.Controls.DBGridViewTextBoxColumn();
            this.Grid_col_seccur_aomount_fix4 = new VWE.Framework.Base.Controls.DBGridViewTextBoxColumn();
            this.Grid_col_seccur_aomount_var4 = new VWE.Framework.Base.Controls.DBGridViewTextBoxColumn();
            this.Grid_col_Analysecode1 = new VWE.Framework.Base.Controls.DBGridViewTextBoxColumn();
            this.Grid_col_Analysecode2 = new VWE.Framework.Base.Controls.DBGridViewTextBoxColumn();
            this.Grid_col_Analysecode3 = new VWE.Framework.Base.Controls.DBGridViewTextBoxColumn();
            this.Grid_col_Analysecode4 = new VWE.Framework.Base.Controls.DBGridViewTextBoxColumn();
            this.Grid_col_Analysecode5 = new VWE.Framework.Base.Controls.DBGridViewTextBoxColumn();
            this.Grid_col_Analysecode6 = new VWE.Framework.Base.Controls.DBGridViewTextBoxColumn();
            this.Grid_col_Analysecode7 = new VWE.Framework.Base.Controls.DBGridViewTextBoxColumn();
            this.Grid_col_Analysecode8 = new VWE.Framework.Base.Controls.DBGridViewTextBoxColumn();
            this.Grid_col_Analysecode9 = new VWE.Framework.Base.Controls.DBGridViewTextBoxColumn();
            this.Grid_col_Analysecode10 = new VWE.Framework.Base.Controls.DBGridViewTextBoxColumn();
            this.COST_CENTRE_FROM = new VWE.Framework.Base.Controls.DBGridViewTextBoxColumn();
            this.COST_UNIT_FROM = new VWE.Framework.Base.Controls.DBGridViewTextBoxColumn();
            this.COST_CENTRE_TO = new VWE.Framework.Base.Controls.DBGridViewTextBoxColumn();
            this.COST_UNIT_TO = new VWE.Framework.Base.Controls.DBGridViewTextBoxColumn();
            this.ALLOCATION_TYPE = new VWE.Framework.Base.Controls.DBGridViewTextBoxColumn();
            this.ALLOCATION_SESSION = new VWE.Framework.Base.Controls.DBGridViewTextBoxColumn();
            this.OVERHEAD_RATE = new VWE.Framework.Base.Controls.DBGridViewTextBoxColumn();
            this.TABLE_COST_RATE = new VWE.Framework.Base.Controls.DBGridViewTextBoxColumn();
            this.TABLE_ENTITY_OBJECT = new VWE.Framework.Base.Controls.DBGridViewTextBoxColumn();
            this.Column_IsFromEndPeriod = new VWE.Framework.Base.Controls.DBGridViewCheckBoxColumn();
            this.Column_EndPeriodNumber = new VWE.Framework.Base.Controls.DBGridViewTextBoxColumn();
            this.Column_EndPeriodTransDate = new VWE.Framework.Base.Controls.DBGridViewTextBoxColumn();
            this.dbGridDefaultMenuStrip1 = new VWE.Framework.Base.Controls.DBGridDefaultMenuStrip(this.components);
            this.tvPanel1 = new VarCom10.TVPanel();
            this.ToBoNumberField = new VarCom10.TVNumberField();
            this.tvLabel2 = new VarCom10.TVLabel();
            this.FromBoNumberField = new VarCom10.TVNumberField();
            this.tvLabel1 = new VarCom10.TVLabel();
            this.CountNumberField = new VarCom10.TVNumberField();
            this.CountLabel = new VarCom10.TVLabel();
            this.Translator = new VarCom10.TVTranslator();
            this.CurrencyEdit = new VarCom10.TVEdit();
            this.Panel1.SuspendLayout();
            this.GridPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).BeginInit();
            this.tvPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Translator)).BeginInit();
            this.SuspendLayout();
            // 
            // Panel1
            // 
            this.Panel1.Caption = null;
            this.Panel1.Controls.Add(this.CurrencyEdit);
            this.Panel1.Controls.Add(this.EditLabel);
            this.Panel1.Controls.Add(this.EditCheckBox);
            this.Panel1.Controls.Add(this.HeadLabel);
            this.Panel1.Controls.Add(this.HeadEdit);
            this.Panel1.Controls.Add(this.Label1);
            this.Panel1.Controls.Add(this.Label2);
            this.Panel1.Controls.Add(this.TypeLabel);
            this.Panel1.Controls.Add(this.Label4);
            this.Panel1.Controls.Add(this.Label5);
            this.Panel1.Controls.Add(this.GesamtsummeVLabel);
            this.Panel1.Controls.Add(this.VLabel2);
            this.Panel1.Controls.Add(this.CodeEdit);
            this.Panel1.Controls.Add(this.DescriptionEdit);
            this.Panel1.Controls.Add(this.CostunitTypeEdit);
            this.Panel1.Controls.Add(this.CostTypeCodeEdit);
            this.Panel1.Controls.Add(this.CostTypeDescriptionEdit);
            this.Panel1.Controls.Add(this.FromVDateField);
            this.Panel1.Controls.Add(this.UntilVDateField2);
            this.Panel1.Controls.Add(this.VNumberFieldGesamtsumme);
            this.Panel1.Controls.Add(this.Area_PlanVariant_VEdit);
            this.Panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.Panel1.Location = new System.Drawing.Point(0, 0);
            this.Panel1.Name = "Panel1";
            this.Panel1.ShouldTranslate = true;
            this.Panel1.Size = new System.Drawing.Size(997, 105);
            this.Panel1.TabIndex = 0;
            this.Panel1.Text = null;
            // 
            // EditLabel
            // 
            this.EditLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.EditLabel.AutoTruncate = false;
            this.EditLabel.BackColor = System.Drawing.Color.Transparent;
            this.EditLabel.CheckBox = this.EditCheckBox;
            this.EditLabel.FocusControl = this.EditCheckBox;
            this.EditLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EditLabel.Location = new System.Drawing.Point(939, 48);
            this.EditLabel.Margin = new System.Windows.Forms.Padding(0);
            this.EditLabel.Name = "EditLabel";
            this.EditLabel.Size = new System.Drawing.Size(31, 13);
            this.EditLabel.TabIndex = 26;
            this.EditLabel.Text = "Filter";
            this.EditLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // EditCheckBox
            // 
            this.EditCheckBox.AutoSize = true;
            this.EditCheckBox.Location = new System.Drawing.Point(973, 48);
            this.EditCheckBox.Name = "EditCheckBox";
            this.EditCheckBox.Size = new System.Drawing.Size(15, 14);
            this.EditCheckBox.TabIndex = 25;
            this.EditCheckBox.UseVisualStyleBackColor = true;
            this.EditCheckBox.VLabel = this.EditLabel;
            // 
            // HeadLabel
            // 
            this.HeadLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.HeadLabel.AutoTruncate = false;
            this.HeadLabel.BackColor = System.Drawing.Color.Transparent;
            this.HeadLabel.CheckBox = null;
            this.HeadLabel.FocusControl = null;
            this.HeadLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.HeadLabel.Location = new System.Drawing.Point(503, 18);
            this.HeadLabel.Margin = new System.Windows.Forms.Padding(0);
            this.HeadLabel.Name = "HeadLabel";
            this.HeadLabel.Size = new System.Drawing.Size(32, 13);
            this.HeadLabel.TabIndex = 10;
            this.HeadLabel.Text = "Head";
            this.HeadLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // HeadEdit
            // 
            this.HeadEdit.Enabled = false;
            this.HeadEdit.Location = new System.Drawing.Point(545, 14);
            this.HeadEdit.Name = "HeadEdit";
            this.HeadEdit.ReadOnly = true;
            this.HeadEdit.Required = false;
            this.HeadEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.HeadEdit.Size = new System.Drawing.Size(125, 21);
            this.HeadEdit.TabIndex = 9;
            // 
            // Label1
            // 
            this.Label1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Label1.AutoTruncate = false;
            this.Label1.BackColor = System.Drawing.Color.Transparent;
            this.Label1.CheckBox = null;
            this.Label1.FocusControl = null;
            this.Label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label1.Location = new System.Drawing.Point(58, 17);
            this.Label1.Margin = new System.Windows.Forms.Padding(0);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(119, 13);
            this.Label1.TabIndex = 1;
            this.Label1.Text = "Cost Unit / Cost Centre";
            this.Label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Label2
            // 
            this.Label2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Label2.AutoTruncate = false;
            this.Label2.BackColor = System.Drawing.Color.Transparent;
            this.Label2.CheckBox = null;
            this.Label2.FocusControl = null;
            this.Label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label2.Location = new System.Drawing.Point(121, 49);
            this.Label2.Margin = new System.Windows.Forms.Padding(0);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(56, 13);
            this.Label2.TabIndex = 2;
            this.Label2.Text = "Cost Type";
            this.Label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TypeLabel
            // 
            this.TypeLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.TypeLabel.AutoTruncate = false;
            this.TypeLabel.BackColor = System.Drawing.Color.Transparent;
            this.TypeLabel.CheckBox = null;
            this.TypeLabel.FocusControl = null;
            this.TypeLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TypeLabel.Location = new System.Drawing.Point(701, 18);
            this.TypeLabel.Margin = new System.Windows.Forms.Padding(0);
            this.TypeLabel.Name = "TypeLabel";
            this.TypeLabel.Size = new System.Drawing.Size(31, 13);
            this.TypeLabel.TabIndex = 3;
            this.TypeLabel.Text = "Type";
            this.TypeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Label4
            // 
            this.Label4.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Label4.AutoTruncate = false;
            this.Label4.BackColor = System.Drawing.Color.Transparent;
            this.Label4.CheckBox = null;
            this.Label4.FocusControl = null;
            this.Label4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label4.Location = new System.Drawing.Point(480, 50);
            this.Label4.Margin = new System.Windows.Forms.Padding(0);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(55, 13);
            this.Label4.TabIndex = 4;
            this.Label4.Text = "Date from";
            this.Label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Label5
            // 
            this.Label5.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Label5.AutoTruncate = false;
            this.Label5.BackColor = System.Drawing.Color.Transparent;
            this.Label5.CheckBox = null;
            this.Label5.FocusControl = null;
            this.Label5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label5.Location = new System.Drawing.Point(680, 50);
            this.Label5.Margin = new System.Windows.Forms.Padding(0);
            this.Label5.Name = "Label5";
            this.Label5.Size = new System.Drawing.Size(53, 13);
            this.Label5.TabIndex = 5;
            this.Label5.Text = "Date until";
            this.Label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // GesamtsummeVLabel
            // 
            this.GesamtsummeVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.GesamtsummeVLabel.AutoTruncate = false;
            this.GesamtsummeVLabel.BackColor = System.Drawing.Color.Transparent;
            this.GesamtsummeVLabel.CheckBox = null;
            this.GesamtsummeVLabel.FocusControl = null;
            this.GesamtsummeVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GesamtsummeVLabel.Location = new System.Drawing.Point(101, 75);
            this.GesamtsummeVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.GesamtsummeVLabel.Name = "GesamtsummeVLabel";
            this.GesamtsummeVLabel.Size = new System.Drawing.Size(76, 13);
            this.GesamtsummeVLabel.TabIndex = 6;
            this.GesamtsummeVLabel.Text = "Gesamtsumme";
            this.GesamtsummeVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // VLabel2
            // 
            this.VLabel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.VLabel2.AutoTruncate = false;
            this.VLabel2.BackColor = System.Drawing.Color.Transparent;
            this.VLabel2.CheckBox = null;
            this.VLabel2.FocusControl = null;
            this.VLabel2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.VLabel2.Location = new System.Drawing.Point(440, 81);
            this.VLabel2.Margin = new System.Windows.Forms.Padding(0);
            this.VLabel2.Name = "VLabel2";
            this.VLabel2.Size = new System.Drawing.Size(95, 13);
            this.VLabel2.TabIndex = 7;
            this.VLabel2.Text = "Area, PlanVariant:";
            this.VLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // CodeEdit
            // 
            this.CodeEdit.Enabled = false;
            this.CodeEdit.Location = new System.Drawing.Point(187, 13);
            this.CodeEdit.Name = "CodeEdit";
            this.CodeEdit.ReadOnly = true;
            this.CodeEdit.Required = false;
            this.CodeEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.CodeEdit.Size = new System.Drawing.Size(100, 21);
            this.CodeEdit.TabIndex = 0;
            // 
            // DescriptionEdit
            // 
            this.DescriptionEdit.Enabled = false;
            this.DescriptionEdit.Location = new System.Drawing.Point(299, 13);
            this.DescriptionEdit.Name = "DescriptionEdit";
            this.DescriptionEdit.ReadOnly = true;
            this.DescriptionEdit.Required = false;
            this.DescriptionEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.DescriptionEdit.Size = new System.Drawing.Size(125, 21);
            this.DescriptionEdit.TabIndex = 1;
            // 
            // CostunitTypeEdit
            // 
            this.CostunitTypeEdit.Enabled = false;
            this.CostunitTypeEdit.Location = new System.Drawing.Point(742, 14);
            this.CostunitTypeEdit.Name = "CostunitTypeEdit";
            this.CostunitTypeEdit.ReadOnly = true;
            this.CostunitTypeEdit.Required = false;
            this.CostunitTypeEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.CostunitTypeEdit.Size = new System.Drawing.Size(125, 21);
            this.CostunitTypeEdit.TabIndex = 2;
            // 
            // CostTypeCodeEdit
            // 
            this.CostTypeCodeEdit.Enabled = false;
            this.CostTypeCodeEdit.Location = new System.Drawing.Point(187, 45);
            this.CostTypeCodeEdit.Name = "CostTypeCodeEdit";
            this.CostTypeCodeEdit.ReadOnly = true;
            this.CostTypeCodeEdit.Required = false;
            this.CostTypeCodeEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.CostTypeCodeEdit.Size = new System.Drawing.Size(100, 21);
            this.CostTypeCodeEdit.TabIndex = 3;
            // 
            // CostTypeDescriptionEdit
            // 
            this.CostTypeDescriptionEdit.Enabled = false;
            this.CostTypeDescriptionEdit.Location = new System.Drawing.Point(299, 45);
            this.CostTypeDescriptionEdit.Name = "CostTypeDescriptionEdit";
            this.CostTypeDescriptionEdit.ReadOnly = true;
            this.CostTypeDescriptionEdit.Required = false;
            this.CostTypeDescriptionEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.CostTypeDescriptionEdit.Size = new System.Drawing.Size(125, 21);
            this.CostTypeDescriptionEdit.TabIndex = 4;
            // 
            // FromVDateField
            // 
            this.FromVDateField.Location = new System.Drawing.Point(545, 46);
            this.FromVDateField.Name = "FromVDateField";
            this.FromVDateField.Required = false;
            this.FromVDateField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.FromVDateField.Size = new System.Drawing.Size(125, 21);
            this.FromVDateField.TabIndex = 5;
            // 
            // UntilVDateField2
            // 
            this.UntilVDateField2.Location = new System.Drawing.Point(742, 46);
            this.UntilVDateField2.Name = "UntilVDateField2";
            this.UntilVDateField2.Required = false;
            this.UntilVDateField2.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.UntilVDateField2.Size = new System.Drawing.Size(125, 21);
            this.UntilVDateField2.TabIndex = 6;
            // 
            // VNumberFieldGesamtsumme
            // 
            this.VNumberFieldGesamtsumme.DecimalPlaces = 2;
            this.VNumberFieldGesamtsumme.EmptyValueAllowed = false;
            this.VNumberFieldGesamtsumme.Enabled = false;
            this.VNumberFieldGesamtsumme.IntegerOnly = false;
            this.VNumberFieldGesamtsumme.Location = new System.Drawing.Point(187, 73);
            this.VNumberFieldGesamtsumme.MinDigits = 0;
            this.VNumberFieldGesamtsumme.Name = "VNumberFieldGesamtsumme";
            this.VNumberFieldGesamtsumme.PositiveValuesOnly = true;
            this.VNumberFieldGesamtsumme.ReadOnly = true;
            this.VNumberFieldGesamtsumme.Required = false;
            this.VNumberFieldGesamtsumme.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.VNumberFieldGesamtsumme.ShowThousandSeparator = true;
            this.VNumberFieldGesamtsumme.ShowZero = false;
            this.VNumberFieldGesamtsumme.Size = new System.Drawing.Size(158, 21);
            this.VNumberFieldGesamtsumme.TabIndex = 7;
            this.VNumberFieldGesamtsumme.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // Area_PlanVariant_VEdit
            // 
            this.Area_PlanVariant_VEdit.Enabled = false;
            this.Area_PlanVariant_VEdit.Location = new System.Drawing.Point(545, 76);
            this.Area_PlanVariant_VEdit.Name = "Area_PlanVariant_VEdit";
            this.Area_PlanVariant_VEdit.ReadOnly = true;
            this.Area_PlanVariant_VEdit.Required = false;
            this.Area_PlanVariant_VEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.Area_PlanVariant_VEdit.Size = new System.Drawing.Size(207, 21);
            this.Area_PlanVariant_VEdit.TabIndex = 8;
            // 
            // GridPanel
            // 
            this.GridPanel.Caption = null;
            this.GridPanel.Controls.Add(this.Grid);
            this.GridPanel.Controls.Add(this.tvPanel1);
            this.GridPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridPanel.Location = new System.Drawing.Point(0, 105);
            this.GridPanel.Name = "GridPanel";
            this.GridPanel.ShouldTranslate = true;
            this.GridPanel.Size = new System.Drawing.Size(997, 210);
            this.GridPanel.TabIndex = 1;
            this.GridPanel.Text = null;
            // 
            // Grid
            // 
            this.Grid.AdditionalExcelInfo = null;
            this.Grid.AllowUserToAddRows = false;
            this.Grid.AllowUserToDeleteRows = false;
            this.Grid.AllowUserToOrderColumns = true;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Info;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Grid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.Grid.BackgroundColor = System.Drawing.SystemColors.Control;
            this.Grid.CanSaveSettings = false;
            this.Grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Grid_col_Creator,
            this.Grid_col_CostTypes,
            this.Grid_col_CostTypesDesc,
            this.Grid_col_Cost_Centre,
            this.Grid_col_CC_Short,
            this.Grid_col_Cost_Unit,
            this.Grid_col_CU_Desc,
            this.Grid_col_Transaction_Date,
            this.Grid_col_Document_Date,
            this.Grid_col_currency,
            this.Grid_col_Amount_total,
            this.Grid_col_Amount_fix,
            this.Grid_col_Amount_var,
            this.Grid_col_Ref_No,
            this.Grid_col_Seq_No,
            this.Grid_col_Note,
            this.Grid_col_Menge,
            this.Grid_col_Mengeneinheit,
            this.Grid_col_Messgroesse,
            this.Grid_col_Herkunft,
            this.Grid_col_Von_Firma,
            this.Grid_col_Importapplikation,
            this.Grid_col_Auftragsnummer,
            this.Grid_col_Artikel,
            this.Grid_col_Ressource,
            this.Grid_col_Arbeitsschritt,
            this.Grid_col_Kostensatznummer,
            this.Grid_col_Alternativer_Kostensatz,
            this.Grid_col_Debitor_Kreditor,
            this.Grid_col_entered_amount_currency,
            this.Grid_col_entered_amount,
            this.Grid_col_entered_amount_fix,
            this.Grid_col_entered_amount_var,
            this.Grid_col_seccur_aomount_currency1,
            this.Grid_col_seccur_aomount1,
            this.Grid_col_seccur_aomount_fix1,
            this.Grid_col_seccur_aomount_var1,
            this.Grid_col_seccur_aomount_currency2,
            this.Grid_col_seccur_aomount2,
            this.Grid_col_seccur_aomount_fix2,
            this.Grid_col_seccur_aomount_var2,
            this.Grid_col_seccur_aomount_currency3,
            this.Grid_col_seccur_aomount3,
            this.Grid_col_seccur_aomount_fix3,
            this.Grid_col_seccur_aomount_var3,
            this.Grid_col_seccur_aomount_currency4,
            this.Grid_col_seccur_aomount4,
            this.Grid_col_seccur_aomount_fix4,
            this.Grid_col_seccur_aomount_var4,
            this.Grid_col_Analysecode1,
            this.Grid_col_Analysecode2,
            this.Grid_col_Analysecode3,
            this.Grid_col_Analysecode4,
            this.Grid_col_Analysecode5,
            this.Grid_col_Analysecode6,
            this.Grid_col_Analysecode7,
            this.Grid_col_Analysecode8,
            this.Grid_col_Analysecode9,
            this.Grid_col_Analysecode10,
            this.COST_CENTRE_FROM,
            this.COST_UNIT_FROM,
            this.COST_CENTRE_TO,
            this.COST_UNIT_TO,
            this.ALLOCATION_TYPE,
            this.ALLOCATION_SESSION,
            this.OVERHEAD_RATE,
            this.TABLE_COST_RATE,
            this.TABLE_ENTITY_OBJECT,
            this.Column_IsFromEndPeriod,
            this.Column_EndPeriodNumber,
            this.Column_EndPeriodTransDate});
            this.Grid.ContextMenuStrip = this.dbGridDefaultMenuStrip1;
            this.Grid.DetailHandled = false;
            this.Grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.Grid.EnterPressed = false;
            this.Grid.IsUsedByMA = false;
            this.Grid.Location = new System.Drawing.Point(0, 0);
            this.Grid.MultiSelect = false;
            this.Grid.Name = "Grid";
            this.Grid.ReadOnly = true;
            this.Grid.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Grid.RowTemplate.Height = 21;
            this.Grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.Grid.Size = new System.Drawing.Size(997, 170);
            this.Grid.TabIndex = 0;
            this.Grid.VirtualMode = true;
            this.Grid.NeedSettingsInfo += new VWE.Framework.Base.Controls.DBGridSaveSettingsHandler(this.Grid_NeedSettingsInfo);
            this.Grid.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.GridDblClickCell);
            this.Grid.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.Grid_CellFormatting);
            this.Grid.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.Grid_CellClick);
            this.Grid.CellMouseMove += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.Grid_CellMouseMove);
            this.Grid.CellValueNeeded += new System.Windows.Forms.DataGridViewCellValueEventHandler(this.Grid_CellValueNeeded);
            this.Grid.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.Grid_ColumnHeaderMouseClick);
            // 
            // Grid_col_Creator
            // 
            this.Grid_col_Creator.HeaderText = "Creator";
            this.Grid_col_Creator.Name = "Grid_col_Creator";
            this.Grid_col_Creator.ReadOnly = true;
            this.Grid_col_Creator.Width = 60;
            // 
            // Grid_col_CostTypes
            // 
            this.Grid_col_CostTypes.ColumnHideable = false;
            this.Grid_col_CostTypes.HeaderText = "CostTypes";
            this.Grid_col_CostTypes.Name = "Grid_col_CostTypes";
            this.Grid_col_CostTypes.ReadOnly = true;
            this.Grid_col_CostTypes.Width = 75;
            // 
            // Grid_col_CostTypesDesc
            // 
            this.Grid_col_CostTypesDesc.HeaderText = "CostTypesDesc";
            this.Grid_col_CostTypesDesc.Name = "Grid_col_CostTypesDesc";
            this.Grid_col_CostTypesDesc.ReadOnly = true;
            this.Grid_col_CostTypesDesc.Width = 75;
            // 
            // Grid_col_Cost_Centre
            // 
            this.Grid_col_Cost_Centre.HeaderText = "Cost Centre";
            this.Grid_col_Cost_Centre.Name = "Grid_col_Cost_Centre";
            this.Grid_col_Cost_Centre.ReadOnly = true;
            this.Grid_col_Cost_Centre.Width = 90;
            // 
            // Grid_col_CC_Short
            // 
            this.Grid_col_CC_Short.HeaderText = "CC Short";
            this.Grid_col_CC_Short.Name = "Grid_col_CC_Short";
            this.Grid_col_CC_Short.ReadOnly = true;
            this.Grid_col_CC_Short.Width = 90;
            // 
            // Grid_col_Cost_Unit
            // 
            this.Grid_col_Cost_Unit.HeaderText = "Cost Unit";
            this.Grid_col_Cost_Unit.Name = "Grid_col_Cost_Unit";
            this.Grid_col_Cost_Unit.ReadOnly = true;
            this.Grid_col_Cost_Unit.Width = 80;
            // 
            // Grid_col_CU_Desc
            // 
            this.Grid_col_CU_Desc.HeaderText = "CU Desc";
            this.Grid_col_CU_Desc.Name = "Grid_col_CU_Desc";
            this.Grid_col_CU_Desc.ReadOnly = true;
            this.Grid_col_CU_Desc.Width = 50;
            // 
            // Grid_col_Transaction_Date
            // 
            this.Grid_col_Transaction_Date.HeaderText = "Transaction Date";
            this.Grid_col_Transaction_Date.Name = "Grid_col_Transaction_Date";
            this.Grid_col_Transaction_Date.ReadOnly = true;
            this.Grid_col_Transaction_Date.Width = 50;
            // 
            // Grid_col_Document_Date
            // 
            this.Grid_col_Document_Date.HeaderText = "Document Date";
            this.Grid_col_Document_Date.Name = "Grid_col_Document_Date";
            this.Grid_col_Document_Date.ReadOnly = true;
            this.Grid_col_Document_Date.Width = 126;
            // 
            // Grid_col_currency
            // 
            this.Grid_col_currency.HeaderText = "Currency";
            this.Grid_col_currency.Name = "Grid_col_currency";
            this.Grid_col_currency.ReadOnly = true;
            this.Grid_col_currency.Width = 64;
            // 
            // Grid_col_Amount_total
            // 
            this.Grid_col_Amount_total.HeaderText = "Amount total";
            this.Grid_col_Amount_total.Name = "Grid_col_Amount_total";
            this.Grid_col_Amount_total.ReadOnly = true;
            this.Grid_col_Amount_total.Width = 64;
            // 
            // Grid_col_Amount_fix
            // 
            this.Grid_col_Amount_fix.HeaderText = "Amount fix";
            this.Grid_col_Amount_fix.Name = "Grid_col_Amount_fix";
            this.Grid_col_Amount_fix.ReadOnly = true;
            this.Grid_col_Amount_fix.Width = 64;
            // 
            // Grid_col_Amount_var
            // 
            this.Grid_col_Amount_var.HeaderText = "Amount var.";
            this.Grid_col_Amount_var.Name = "Grid_col_Amount_var";
            this.Grid_col_Amount_var.ReadOnly = true;
            this.Grid_col_Amount_var.Width = 64;
            // 
            // Grid_col_Ref_No
            // 
            this.Grid_col_Ref_No.HeaderText = "Ref. No";
            this.Grid_col_Ref_No.Name = "Grid_col_Ref_No";
            this.Grid_col_Ref_No.ReadOnly = true;
            this.Grid_col_Ref_No.Width = 64;
            // 
            // Grid_col_Seq_No
            // 
            this.Grid_col_Seq_No.HeaderText = "Seq. No";
            this.Grid_col_Seq_No.Name = "Grid_col_Seq_No";
            this.Grid_col_Seq_No.ReadOnly = true;
            this.Grid_col_Seq_No.Width = 64;
            // 
            // Grid_col_Note
            // 
            this.Grid_col_Note.HeaderText = "Note";
            this.Grid_col_Note.Name = "Grid_col_Note";
            this.Grid_col_Note.ReadOnly = true;
            this.Grid_col_Note.Width = 64;
            // 
            // Grid_col_Menge
            // 
            this.Grid_col_Menge.HeaderText = "Menge";
            this.Grid_col_Menge.Name = "Grid_col_Menge";
            this.Grid_col_Menge.ReadOnly = true;
            this.Grid_col_Menge.Width = 64;
            // 
            // Grid_col_Mengeneinheit
            // 
            this.Grid_col_Mengeneinheit.HeaderText = "Mengeneinheit";
            this.Grid_col_Mengeneinheit.Name = "Grid_col_Mengeneinheit";
            this.Grid_col_Mengeneinheit.ReadOnly = true;
            this.Grid_col_Mengeneinheit.Width = 64;
            // 
            // Grid_col_Messgroesse
            // 
            this.Grid_col_Messgroesse.HeaderText = "Messgröße";
            this.Grid_col_Messgroesse.Name = "Grid_col_Messgroesse";
            this.Grid_col_Messgroesse.ReadOnly = true;
            this.Grid_col_Messgroesse.Width = 64;
            // 
            // Grid_col_Herkunft
            // 
            this.Grid_col_Herkunft.HeaderText = "Herkunft";
            this.Grid_col_Herkunft.Name = "Grid_col_Herkunft";
            this.Grid_col_Herkunft.ReadOnly = true;
            this.Grid_col_Herkunft.Width = 64;
            // 
            // Grid_col_Von_Firma
            // 
            this.Grid_col_Von_Firma.HeaderText = "Von Firma";
            this.Grid_col_Von_Firma.Name = "Grid_col_Von_Firma";
            this.Grid_col_Von_Firma.ReadOnly = true;
            this.Grid_col_Von_Firma.Width = 64;
            // 
            // Grid_col_Importapplikation
            // 
            this.Grid_col_Importapplikation.HeaderText = "Importapplikation";
            this.Grid_col_Importapplikation.Name = "Grid_col_Importapplikation";
            this.Grid_col_Importapplikation.ReadOnly = true;
            this.Grid_col_Importapplikation.Width = 64;
            // 
            // Grid_col_Auftragsnummer
            // 
            this.Grid_col_Auftragsnummer.HeaderText = "Auftragsnummer";
            this.Grid_col_Auftragsnummer.Name = "Grid_col_Auftragsnummer";
            this.Grid_col_Auftragsnummer.ReadOnly = true;
            this.Grid_col_Auftragsnummer.Width = 64;
            // 
            // Grid_col_Artikel
            // 
            this.Grid_col_Artikel.HeaderText = "Artikel";
            this.Grid_col_Artikel.Name = "Grid_col_Artikel";
            this.Grid_col_Artikel.ReadOnly = true;
            this.Grid_col_Artikel.Width = 64;
            // 
            // Grid_col_Ressource
            // 
            this.Grid_col_Ressource.HeaderText = "Ressource";
            this.Grid_col_Ressource.Name = "Grid_col_Ressource";
            this.Grid_col_Ressource.ReadOnly = true;
            this.Grid_col_Ressource.Width = 64;
            // 
            // Grid_col_Arbeitsschritt
            // 
            this.Grid_col_Arbeitsschritt.HeaderText = "Arbeitsschritt";
            this.Grid_col_Arbeitsschritt.Name = "Grid_col_Arbeitsschritt";
            this.Grid_col_Arbeitsschritt.ReadOnly = true;
            this.Grid_col_Arbeitsschritt.Width = 64;
            // 
            // Grid_col_Kostensatznummer
            // 
            this.Grid_col_Kostensatznummer.HeaderText = "Kostensatznummer";
            this.Grid_col_Kostensatznummer.Name = "Grid_col_Kostensatznummer";
            this.Grid_col_Kostensatznummer.ReadOnly = true;
            this.Grid_col_Kostensatznummer.Width = 64;
            // 
            // Grid_col_Alternativer_Kostensatz
            // 
            this.Grid_col_Alternativer_Kostensatz.HeaderText = "Alternativer Kostensatz";
            this.Grid_col_Alternativer_Kostensatz.Name = "Grid_col_Alternativer_Kostensatz";
            this.Grid_col_Alternativer_Kostensatz.ReadOnly = true;
            this.Grid_col_Alternativer_Kostensatz.Width = 64;
            // 
            // Grid_col_Debitor_Kreditor
            // 
            this.Grid_col_Debitor_Kreditor.HeaderText = "Debitor/Kreditor";
            this.Grid_col_Debitor_Kreditor.Name = "Grid_col_Debitor_Kreditor";
            this.Grid_col_Debitor_Kreditor.ReadOnly = true;
            this.Grid_col_Debitor_Kreditor.Width = 64;
            // 
            // Grid_col_entered_amount_currency
            // 
            this.Grid_col_entered_amount_currency.ColumnHideable = false;
            this.Grid_col_entered_amount_currency.HeaderText = "EnteredAmountCurrency";
            this.Grid_col_entered_amount_currency.Name = "Grid_col_entered_amount_currency";
            this.Grid_col_entered_amount_currency.ReadOnly = true;
            this.Grid_col_entered_amount_currency.Width = 64;
            // 
            // Grid_col_entered_amount
            // 
            this.Grid_col_entered_amount.ColumnHideable = false;
            this.Grid_col_entered_amount.HeaderText = "EnteredAmount";
            this.Grid_col_entered_amount.Name = "Grid_col_entered_amount";
            this.Grid_col_entered_amount.ReadOnly = true;
            this.Grid_col_entered_amount.Width = 64;
            // 
            // Grid_col_entered_amount_fix
            // 
            this.Grid_col_entered_amount_fix.ColumnHideable = false;
            this.Grid_col_entered_amount_fix.HeaderText = "EnteredAmountFix";
            this.Grid_col_entered_amount_fix.Name = "Grid_col_entered_amount_fix";
            this.Grid_col_entered_amount_fix.ReadOnly = true;
            this.Grid_col_entered_amount_fix.Width = 64;
            // 
            // Grid_col_entered_amount_var
            // 
            this.Grid_col_entered_amount_var.ColumnHideable = false;
            this.Grid_col_entered_amount_var.HeaderText = "EnteredAmountVar";
            this.Grid_col_entered_amount_var.Name = "Grid_col_entered_amount_var";
            this.Grid_col_entered_amount_var.ReadOnly = true;
            this.Grid_col_entered_amount_var.Width = 64;
            // 
            // Grid_col_seccur_aomount_currency1
            // 
            this.Grid_col_seccur_aomount_currency1.ColumnHideable = false;
            this.Grid_col_seccur_aomount_currency1.HeaderText = "SeccurAmountCurrency1";
            this.Grid_col_seccur_aomount_currency1.Name = "Grid_col_seccur_aomount_currency1";
            this.Grid_col_seccur_aomount_currency1.ReadOnly = true;
            this.Grid_col_seccur_aomount_currency1.Width = 64;
            // 
            // Grid_col_seccur_aomount1
            // 
            this.Grid_col_seccur_aomount1.ColumnHideable = false;
            this.Grid_col_seccur_aomount1.HeaderText = "SeccurAmount1";
            this.Grid_col_seccur_aomount1.Name = "Grid_col_seccur_aomount1";
            this.Grid_col_seccur_aomount1.ReadOnly = true;
            this.Grid_col_seccur_aomount1.Width = 64;
            // 
            // Grid_col_seccur_aomount_fix1
            // 
            this.Grid_col_seccur_aomount_fix1.ColumnHideable = false;
            this.Grid_col_seccur_aomount_fix1.HeaderText = "SeccurAmountFix1";
            this.Grid_col_seccur_aomount_fix1.Name = "Grid_col_seccur_aomount_fix1";
            this.Grid_col_seccur_aomount_fix1.ReadOnly = true;
            this.Grid_col_seccur_aomount_fix1.Width = 64;
            // 
            // Grid_col_seccur_aomount_var1
            // 
            this.Grid_col_seccur_aomount_var1.ColumnHideable = false;
            this.Grid_col_seccur_aomount_var1.HeaderText = "SeccurAmountVar1";
            this.Grid_col_seccur_aomount_var1.Name = "Grid_col_seccur_aomount_var1";
            this.Grid_col_seccur_aomount_var1.ReadOnly = true;
            this.Grid_col_seccur_aomount_var1.Width = 64;
            // 
            // Grid_col_seccur_aomount_currency2
            // 
            this.Grid_col_seccur_aomount_currency2.ColumnHideable = false;
            this.Grid_col_seccur_aomount_currency2.HeaderText = "SeccurAmountCurrency2";
            this.Grid_col_seccur_aomount_currency2.Name = "Grid_col_seccur_aomount_currency2";
            this.Grid_col_seccur_aomount_currency2.ReadOnly = true;
            this.Grid_col_seccur_aomount_currency2.Width = 64;
            // 
            // Grid_col_seccur_aomount2
            // 
            this.Grid_col_seccur_aomount2.ColumnHideable = false;
            this.Grid_col_seccur_aomount2.HeaderText = "SeccurAmount2";
            this.Grid_col_seccur_aomount2.Name = "Grid_col_seccur_aomount2";
            this.Grid_col_seccur_aomount2.ReadOnly = true;
            this.Grid_col_seccur_aomount2.Width = 64;
            // 
            // Grid_col_seccur_aomount_fix2
            // 
            this.Grid_col_seccur_aomount_fix2.ColumnHideable = false;
            this.Grid_col_seccur_aomount_fix2.HeaderText = "SeccurAmountFix2";
            this.Grid_col_seccur_aomount_fix2.Name = "Grid_col_seccur_aomount_fix2";
            this.Grid_col_seccur_aomount_fix2.ReadOnly = true;
            this.Grid_col_seccur_aomount_fix2.Width = 64;
            // 
            // Grid_col_seccur_aomount_var2
            // 
            this.Grid_col_seccur_aomount_var2.ColumnHideable = false;
            this.Grid_col_seccur_aomount_var2.HeaderText = "SeccurAmountVar2";
            this.Grid_col_seccur_aomount_var2.Name = "Grid_col_seccur_aomount_var2";
            this.Grid_col_seccur_aomount_var2.ReadOnly = true;
            this.Grid_col_seccur_aomount_var2.Width = 64;
            // 
            // Grid_col_seccur_aomount_currency3
            // 
            this.Grid_col_seccur_aomount_currency3.ColumnHideable = false;
            this.Grid_col_seccur_aomount_currency3.HeaderText = "SeccurAmountCurrency3";
            this.Grid_col_seccur_aomount_currency3.Name = "Grid_col_seccur_aomount_currency3";
            this.Grid_col_seccur_aomount_currency3.ReadOnly = true;
            this.Grid_col_seccur_aomount_currency3.Width = 64;
            // 
            // Grid_col_seccur_aomount3
            // 
            this.Grid_col_seccur_aomount3.ColumnHideable = false;
            this.Grid_col_seccur_aomount3.HeaderText = "SeccurAmount3";
            this.Grid_col_seccur_aomount3.Name = "Grid_col_seccur_aomount3";
            this.Grid_col_seccur_aomount3.ReadOnly = true;
            this.Grid_col_seccur_aomount3.Width = 64;
            // 
            // Grid_col_seccur_aomount_fix3
            // 
            this.Grid_col_seccur_aomount_fix3.ColumnHideable = false;
            this.Grid_col_seccur_aomount_fix3.HeaderText = "SeccurAmountFix3";
            this.Grid_col_seccur_aomount_fix3.Name = "Grid_col_seccur_aomount_fix3";
            this.Grid_col_seccur_aomount_fix3.ReadOnly = true;
            this.Grid_col_seccur_aomount_fix3.Width = 64;
            // 
            // Grid_col_seccur_aomount_var3
            // 
            this.Grid_col_seccur_aomount_var3.ColumnHideable = false;
            this.Grid_col_seccur_aomount_var3.HeaderText = "SeccurAmountVar3";
            this.Grid_col_seccur_aomount_var3.Name = "Grid_col_seccur_aomount_var3";
            this.Grid_col_seccur_aomount_var3.ReadOnly = true;
            this.Grid_col_seccur_aomount_var3.Width = 64;
            // 
            // Grid_col_seccur_aomount_currency4
            // 
            this.Grid_col_seccur_aomount_currency4.ColumnHideable = false;
            this.Grid_col_seccur_aomount_currency4.HeaderText = "SeccurAmountCurrency4";
            this.Grid_col_seccur_aomount_currency4.Name = "Grid_col_seccur_aomount_currency4";
            this.Grid_col_seccur_aomount_currency4.ReadOnly = true;
            this.Grid_col_seccur_aomount_currency4.Width = 64;
            // 
            // Grid_col_seccur_aomount4
            // 
            this.Grid_col_seccur_aomount4.ColumnHideable = false;
            this.Grid_col_seccur_aomount4.HeaderText = "SeccurAmount4";
            this.Grid_col_seccur_aomount4.Name = "Grid_col_seccur_aomount4";
            this.Grid_col_seccur_aomount4.ReadOnly = true;
            this.Grid_col_seccur_aomount4.Width = 64;
            // 
            // Grid_col_seccur_aomount_fix4
            // 
            this.Grid_col_seccur_aomount_fix4.ColumnHideable = false;
            this.Grid_col_seccur_aomount_fix4.HeaderText = "SeccurAmountFix4";
            this.Grid_col_seccur_aomount_fix4.Name = "Grid_col_seccur_aomount_fix4";
            this.Grid_col_seccur_aomount_fix4.ReadOnly = true;
            this.Grid_col_seccur_aomount_fix4.Width = 64;
            // 
            // Grid_col_seccur_aomount_var4
            // 
            this.Grid_col_seccur_aomount_var4.ColumnHideable = false;
            this.Grid_col_seccur_aomount_var4.HeaderText = "SeccurAmountVar4";
            this.Grid_col_seccur_aomount_var4.Name = "Grid_col_seccur_aomount_var4";
            this.Grid_col_seccur_aomount_var4.ReadOnly = true;
            this.Grid_col_seccur_aomount_var4.Width = 64;
            // 
            // Grid_col_Analysecode1
            // 
            this.Grid_col_Analysecode1.HeaderText = "Analysecode 1";
            this.Grid_col_Analysecode1.Name = "Grid_col_Analysecode1";
            this.Grid_col_Analysecode1.ReadOnly = true;
            this.Grid_col_Analysecode1.Width = 64;
            // 
            // Grid_col_Analysecode2
            // 
            this.Grid_col_Analysecode2.HeaderText = "Analysecode 2";
            this.Grid_col_Analysecode2.Name = "Grid_col_Analysecode2";
            this.Grid_col_Analysecode2.ReadOnly = true;
            this.Grid_col_Analysecode2.Width = 64;
            // 
            // Grid_col_Analysecode3
            // 
            this.Grid_col_Analysecode3.HeaderText = "Analysecode 3";
            this.Grid_col_Analysecode3.Name = "Grid_col_Analysecode3";
            this.Grid_col_Analysecode3.ReadOnly = true;
            this.Grid_col_Analysecode3.Width = 64;
            // 
            // Grid_col_Analysecode4
            // 
            this.Grid_col_Analysecode4.HeaderText = "Analysecode 4";
            this.Grid_col_Analysecode4.Name = "Grid_col_Analysecode4";
            this.Grid_col_Analysecode4.ReadOnly = true;
            this.Grid_col_Analysecode4.Width = 64;
            // 
            // Grid_col_Analysecode5
            // 
            this.Grid_col_Analysecode5.HeaderText = "Analysecode 5";
            this.Grid_col_Analysecode5.Name = "Grid_col_Analysecode5";
            this.Grid_col_Analysecode5.ReadOnly = true;
            this.Grid_col_Analysecode5.Width = 64;
            // 
            // Grid_col_Analysecode6
            // 
            this.Grid_col_Analysecode6.HeaderText = "Analysecode 6";
            this.Grid_col_Analysecode6.Name = "Grid_col_Analysecode6";
            this.Grid_col_Analysecode6.ReadOnly = true;
            this.Grid_col_Analysecode6.Width = 64;
            // 
            // Grid_col_Analysecode7
            // 
            this.Grid_col_Analysecode7.HeaderText = "Analysecode 7";
            this.Grid_col_Analysecode7.Name = "Grid_col_Analysecode7";
            this.Grid_col_Analysecode7.ReadOnly = true;
            this.Grid_col_Analysecode7.Width = 64;
            // 
            // Grid_col_Analysecode8
            // 
            this.Grid_col_Analysecode8.HeaderText = "Analysecode 8";
            this.Grid_col_Analysecode8.Name = "Grid_col_Analysecode8";
            this.Grid_col_Analysecode8.ReadOnly = true;
            this.Grid_col_Analysecode8.Width = 64;
            // 
            // Grid_col_Analysecode9
            // 
            this.Grid_col_Analysecode9.HeaderText = "Analysecode 9";
            this.Grid_col_Analysecode9.Name = "Grid_col_Analysecode9";
            this.Grid_col_Analysecode9.ReadOnly = true;
            this.Grid_col_Analysecode9.Width = 64;
            // 
            // Grid_col_Analysecode10
            // 
            this.Grid_col_Analysecode10.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Grid_col_Analysecode10.HeaderText = "Analysecode 10";
            this.Grid_col_Analysecode10.MinimumWidth = 100;
            this.Grid_col_Analysecode10.Name = "Grid_col_Analysecode10";
            this.Grid_col_Analysecode10.ReadOnly = true;
            // 
            // COST_CENTRE_FROM
            // 
            this.COST_CENTRE_FROM.HeaderText = "COST_CENTRE_FROM";
            this.COST_CENTRE_FROM.Name = "COST_CENTRE_FROM";
            this.COST_CENTRE_FROM.ReadOnly = true;
            // 
            // COST_UNIT_FROM
            // 
            this.COST_UNIT_FROM.HeaderText = "COST_UNIT_FROM";
            this.COST_UNIT_FROM.Name = "COST_UNIT_FROM";
            this.COST_UNIT_FROM.ReadOnly = true;
            // 
            // COST_CENTRE_TO
            // 
            this.COST_CENTRE_TO.HeaderText = "COST_CENTRE_TO";
            this.COST_CENTRE_TO.Name = "COST_CENTRE_TO";
            this.COST_CENTRE_TO.ReadOnly = true;
            // 
            // COST_UNIT_TO
            // 
            this.COST_UNIT_TO.HeaderText = "COST_UNIT_TO";
            this.COST_UNIT_TO.Name = "COST_UNIT_TO";
            this.COST_UNIT_TO.ReadOnly = true;
            // 
            // ALLOCATION_TYPE
            // 
            this.ALLOCATION_TYPE.HeaderText = "ALLOCATION_TYPE";
            this.ALLOCATION_TYPE.Name = "ALLOCATION_TYPE";
            this.ALLOCATION_TYPE.ReadOnly = true;
            // 
            // ALLOCATION_SESSION
            // 
            this.ALLOCATION_SESSION.HeaderText = "ALLOCATION_SESSION";
            this.ALLOCATION_SESSION.Name = "ALLOCATION_SESSION";
            this.ALLOCATION_SESSION.ReadOnly = true;
            // 
            // OVERHEAD_RATE
            // 
            this.OVERHEAD_RATE.HeaderText = "OVERHEAD_RATE";
            this.OVERHEAD_RATE.Name = "OVERHEAD_RATE";
            this.OVERHEAD_RATE.ReadOnly = true;
            // 
            // TABLE_COST_RATE
            // 
            this.TABLE_COST_RATE.HeaderText = "TABLE_COST_RATE";
            this.TABLE_COST_RATE.Name = "TABLE_COST_RATE";
            this.TABLE_COST_RATE.ReadOnly = true;
            // 
            // TABLE_ENTITY_OBJECT
            // 
            this.TABLE_ENTITY_OBJECT.ColumnHideable = false;
            this.TABLE_ENTITY_OBJECT.HeaderText = "TABLE_ENTITY_OBJECT";
            this.TABLE_ENTITY_OBJECT.Name = "TABLE_ENTITY_OBJECT";
            this.TABLE_ENTITY_OBJECT.ReadOnly = true;
            this.TABLE_ENTITY_OBJECT.Visible = false;
            // 
            // Column_IsFromEndPeriod
            // 
            this.Column_IsFromEndPeriod.HeaderText = "IsFromEndPeriod";
            this.Column_IsFromEndPeriod.Name = "Column_IsFromEndPeriod";
            this.Column_IsFromEndPeriod.ReadOnly = true;
            // 
            // Column_EndPeriodNumber
            // 
            this.Column_EndPeriodNumber.HeaderText = "EndPeriodNumber";
            this.Column_EndPeriodNumber.Name = "Column_EndPeriodNumber";
            this.Column_EndPeriodNumber.ReadOnly = true;
            // 
            // Column_EndPeriodTransDate
            // 
            this.Column_EndPeriodTransDate.HeaderText = "EndPeriodtransDate";
            this.Column_EndPeriodTransDate.Name = "Column_EndPeriodTransDate";
            this.Column_EndPeriodTransDate.ReadOnly = true;
            // 
            // dbGridDefaultMenuStrip1
            // 
            this.dbGridDefaultMenuStrip1.Name = "contextMenuStrip1";
            this.dbGridDefaultMenuStrip1.Size = new System.Drawing.Size(245, 142);
            // 
            // tvPanel1
            // 
            this.tvPanel1.Caption = null;
            this.tvPanel1.Controls.Add(this.ToBoNumberField);
            this.tvPanel1.Controls.Add(this.tvLabel2);
            this.tvPanel1.Controls.Add(this.FromBoNumberField);
            this.tvPanel1.Controls.Add(this.tvLabel1);
            this.tvPanel1.Controls.Add(this.CountNumberField);
            this.tvPanel1.Controls.Add(this.CountLabel);
            this.tvPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tvPanel1.Location = new System.Drawing.Point(0, 170);
            this.tvPanel1.Name = "tvPanel1";
            this.tvPanel1.ShouldTranslate = true;
            this.tvPanel1.Size = new System.Drawing.Size(997, 40);
            this.tvPanel1.TabIndex = 2;
            this.tvPanel1.Text = null;
            // 
            // ToBoNumberField
            // 
            this.ToBoNumberField.DecimalPlaces = 0;
            this.ToBoNumberField.EmptyValueAllowed = false;
            this.ToBoNumberField.IntegerOnly = true;
            this.ToBoNumberField.Location = new System.Drawing.Point(772, 9);
            this.ToBoNumberField.MinDigits = 0;
            this.ToBoNumberField.Name = "ToBoNumberField";
            this.ToBoNumberField.Required = false;
            this.ToBoNumberField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.ToBoNumberField.ShowThousandSeparator = false;
            this.ToBoNumberField.ShowZero = true;
            this.ToBoNumberField.Size = new System.Drawing.Size(155, 21);
            this.ToBoNumberField.TabIndex = 10;
            this.ToBoNumberField.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tvLabel2
            // 
            this.tvLabel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tvLabel2.AutoTruncate = false;
            this.tvLabel2.BackColor = System.Drawing.Color.Transparent;
            this.tvLabel2.CheckBox = null;
            this.tvLabel2.FocusControl = null;
            this.tvLabel2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tvLabel2.Location = new System.Drawing.Point(715, 9);
            this.tvLabel2.Margin = new System.Windows.Forms.Padding(0);
            this.tvLabel2.Name = "tvLabel2";
            this.tvLabel2.Size = new System.Drawing.Size(54, 13);
            this.tvLabel2.TabIndex = 9;
            this.tvLabel2.Text = "LoadToBo";
            this.tvLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // FromBoNumberField
            // 
            this.FromBoNumberField.DecimalPlaces = 0;
            this.FromBoNumberField.EmptyValueAllowed = false;
            this.FromBoNumberField.IntegerOnly = true;
            this.FromBoNumberField.Location = new System.Drawing.Point(470, 9);
            this.FromBoNumberField.MinDigits = 0;
            this.FromBoNumberField.Name = "FromBoNumberField";
            this.FromBoNumberField.Required = false;
            this.FromBoNumberField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.FromBoNumberField.ShowThousandSeparator = false;
            this.FromBoNumberField.ShowZero = true;
            this.FromBoNumberField.Size = new System.Drawing.Size(155, 21);
            this.FromBoNumberField.TabIndex = 8;
            this.FromBoNumberField.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tvLabel1
            // 
            this.tvLabel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tvLabel1.AutoTruncate = false;
            this.tvLabel1.BackColor = System.Drawing.Color.Transparent;
            this.tvLabel1.CheckBox = null;
            this.tvLabel1.FocusControl = null;
            this.tvLabel1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tvLabel1.Location = new System.Drawing.Point(401, 9);
            this.tvLabel1.Margin = new System.Windows.Forms.Padding(0);
            this.tvLabel1.Name = "tvLabel1";
            this.tvLabel1.Size = new System.Drawing.Size(66, 13);
            this.tvLabel1.TabIndex = 7;
            this.tvLabel1.Text = "LoadFromBo";
            this.tvLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // CountNumberField
            // 
            this.CountNumberField.DecimalPlaces = 0;
            this.CountNumberField.EmptyValueAllowed = false;
            this.CountNumberField.Enabled = false;
            this.CountNumberField.IntegerOnly = false;
            this.CountNumberField.Location = new System.Drawing.Point(166, 9);
            this.CountNumberField.MinDigits = 0;
            this.CountNumberField.Name = "CountNumberField";
            this.CountNumberField.Required = false;
            this.CountNumberField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.CountNumberField.ShowThousandSeparator = true;
            this.CountNumberField.ShowZero = false;
            this.CountNumberField.Size = new System.Drawing.Size(155, 21);
            this.CountNumberField.TabIndex = 4;
            this.CountNumberField.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // CountLabel
            // 
            this.CountLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.CountLabel.AutoTruncate = false;
            this.CountLabel.BackColor = System.Drawing.Color.Transparent;
            this.CountLabel.CheckBox = null;
            this.CountLabel.FocusControl = null;
            this.CountLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CountLabel.Location = new System.Drawing.Point(124, 9);
            this.CountLabel.Margin = new System.Windows.Forms.Padding(0);
            this.CountLabel.Name = "CountLabel";
            this.CountLabel.Size = new System.Drawing.Size(36, 13);
            this.CountLabel.TabIndex = 3;
            this.CountLabel.Text = "Count";
            this.CountLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Translator
            // 
            this.Translator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Translator.BackgroundImage")));
            this.Translator.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Translator.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Translator.DifferentParent = "analysisuniversal";
            this.Translator.Location = new System.Drawing.Point(319, 152);
            this.Translator.MaximumSize = new System.Drawing.Size(26, 26);
            this.Translator.MinimumSize = new System.Drawing.Size(26, 26);
            this.Translator.Module = "costinganalysisuniversal";
            this.Translator.Name = "Translator";
            this.Translator.ParentControl = this;
            this.Translator.Size = new System.Drawing.Size(26, 26);
            this.Translator.TabIndex = 3;
            // 
            // CurrencyEdit
            // 
            this.CurrencyEdit.Enabled = false;
            this.CurrencyEdit.Location = new System.Drawing.Point(351, 73);
            this.CurrencyEdit.Name = "CurrencyEdit";
            this.CurrencyEdit.ReadOnly = true;
            this.CurrencyEdit.Required = false;
            this.CurrencyEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.CurrencyEdit.Size = new System.Drawing.Size(73, 21);
            this.CurrencyEdit.TabIndex = 27;
            // 
            // TVCostingAnalysisUniversalDetailFrame
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.GridPanel);
            this.Controls.Add(this.Panel1);
            this.Controls.Add(this.Translator);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "TVCostingAnalysisUniversalDetailFrame";
            this.Size = new System.Drawing.Size(997, 315);
            this.Panel1.ResumeLayout(false);
            this.Panel1.PerformLayout();
            this.GridPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).EndInit();
            this.tvPanel1.ResumeLayout(false);
            this.tvPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Translator)).EndInit();
            this.ResumeLayout(false);

		}

		private void GridDblClickCell(object Sender, System.Windows.Forms.DataGridViewCellEventArgs e)
		{
            if (mState != null)
            {
              mState.GridDblClickCell();
            }
		}

		private void GridDblClick(object Sender, EventArgs e)
		{
            if (mState != null)
            {
              mState.GridDblClickCell();
            }
		}
        private void Grid_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
          if (mState != null)
          {
            mState.CellValueNeeded(e);
          }
        }

        private void Grid_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
          if (mState != null)
          {
            mState.SortGrid(e);
          }
        }

        private void Grid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
          if (mState != null)
          {
            mState.CellFormatting(e);
          }

        }

        private void Grid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
          if (mState != null)
          {
            mState.CellClick();
          }
        }

        private void Grid_CellMouseMove(object sender, DataGridViewCellMouseEventArgs e)
        {
          if (mState != null)
          {
            mState.MouseMove(e.RowIndex);
          }
        }
    
        private void Grid_NeedSettingsInfo(object sender, DBGridSaveSettingsEventArgs e)
        {
          e.SettingID= "CostingAnalysisSingleMovement";
        }
    }
}
