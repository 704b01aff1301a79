using VarCom10;
namespace VCostingAnalysis
{
    partial class TVCostingAnalysisSearchDetailFrame
    {
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources =
                new System.ComponentModel.ComponentResourceManager(typeof(TVCostingAnalysisSearchDetailFrame));
            this.VPageControl1 = new VarCom10.TVPageControl();
            this.DetailsTabSheet = new System.Windows.Forms.TabPage();
            this.FooterPanel = new VarCom10.TVPanel();
            this.tvLabel1 = new VarCom10.TVLabel();
            this.CostTypeBaseEditPanel = new VarCom10.TVEditPanel();
            this.Label9 = new VarCom10.TVLabel();
            this.GroupComboBox = new VarCom10.TVComboBox();
            this.ComparisonPanel = new VarCom10.TVPanel();
            this.OptionalCarryOverCompLabel = new VarCom10.TVLabel();
            this.OptionalCarryOverCompCheckBox = new VarCom10.TVCheckBox();
            this.CarriedForwardRightCheckBox = new VarCom10.TVCheckBox();
            this.CarriedForwardRightLabel = new VarCom10.TVLabel();
            this.CarriedForwardLeftLabel = new VarCom10.TVLabel();
            this.CarriedForwardLeftCheckBox = new VarCom10.TVCheckBox();
            this.Label3 = new VarCom10.TVLabel();
            this.Label10 = new VarCom10.TVLabel();
            this.Label11 = new VarCom10.TVLabel();
            this.Label12 = new VarCom10.TVLabel();
            this.Label13 = new VarCom10.TVLabel();
            this.Label14 = new VarCom10.TVLabel();
            this.BudgetLeftLabel = new VarCom10.TVLabel();
            this.Label21 = new VarCom10.TVLabel();
            this.Label22 = new VarCom10.TVLabel();
            this.Label23 = new VarCom10.TVLabel();
            this.Label24 = new VarCom10.TVLabel();
            this.BudgetRightLabel = new VarCom10.TVLabel();
            this.VLabel4 = new VarCom10.TVLabel();
            this.VLabel6 = new VarCom10.TVLabel();
            this.PlanVariantLeftVLabel = new VarCom10.TVLabel();
            this.PlanVariantRightVLabel = new VarCom10.TVLabel();
            this.YearLeftComboBox = new VarCom10.TVComboBox();
            this.YearRightComboBox = new VarCom10.TVComboBox();
            this.DistributionLeftComboBox = new VarCom10.TVComboBox();
            this.DistributionRightComboBox = new VarCom10.TVComboBox();
            this.PeriodLeftComboBox = new VarCom10.TVComboBox();
            this.PeriodRightComboBox = new VarCom10.TVComboBox();
            this.ValuationLeftComboBox = new VarCom10.TVComboBox();
            this.ValuationRightComboBox = new VarCom10.TVComboBox();
            this.BudgetLeftComboBox = new VarCom10.TVComboBox();
            this.BudgetRightComboBox = new VarCom10.TVComboBox();
            this.PeriodLeftFromComboBox = new VarCom10.TVComboBox();
            this.PeriodRightFromComboBox = new VarCom10.TVComboBox();
            this.PlanVariantLeftVComboBox = new VarCom10.TVComboBox();
            this.PlanVariantRightVComboBox = new VarCom10.TVComboBox();
            this.PeriodPanel = new VarCom10.TVPanel();
            this.OptionalCarryOverLabel = new VarCom10.TVLabel();
            this.OptionalCarryOverCheckBox = new VarCom10.TVCheckBox();
            this.CarriedForwardLabel = new VarCom10.TVLabel();
            this.CarriedForwardCheckBox = new VarCom10.TVCheckBox();
            this.StatusLabel = new VarCom10.TVLabel();
            this.Label7 = new VarCom10.TVLabel();
            this.Label2 = new VarCom10.TVLabel();
            this.BudgetVariantLabel = new VarCom10.TVLabel();
            this.YearComboBox = new VarCom10.TVComboBox();
            this.Label15 = new VarCom10.TVLabel();
            this.VLabel1 = new VarCom10.TVLabel();
            this.PlanVariantVLabel = new VarCom10.TVLabel();
            this.DistributionComboBox = new VarCom10.TVComboBox();
            this.BudgetVariantComboBox = new VarCom10.TVComboBox();
            this.PeriodComboBox = new VarCom10.TVComboBox();
            this.ValuationComboBox = new VarCom10.TVComboBox();
            this.PeriodFromComboBox = new VarCom10.TVComboBox();
            this.PlanVariantVComboBox = new VarCom10.TVComboBox();
            this.TopPanel = new VarCom10.TVPanel();
            this.Label1 = new VarCom10.TVLabel();
            this.UserLabel = new VarCom10.TVLabel();
            this.DynTEditPanelVLabel = new VarCom10.TVLabel();
            this.HierarchieVLabel = new VarCom10.TVLabel();
            this.AlleKostenStellenVLabel = new VarCom10.TVLabel();
            this.CheckBoxAllCostCentres = new VarCom10.TVCheckBox();
            this.ImgGreen = new System.Windows.Forms.PictureBox();
            this.ImgRed = new System.Windows.Forms.PictureBox();
            this.VLabelAlleKTR = new VarCom10.TVLabel();
            this.ListTypeComboBox = new VarCom10.TVComboBox();
            this.HierarchicComboBox = new VarCom10.TVComboBox();
            this.DynamicVEditPanel = new VarCom10.TVEditPanel();
            this.OptionenTabSheet = new System.Windows.Forms.TabPage();
            this.VPanel1 = new VarCom10.TVPanel();
            this.CurrencyVLabel = new VarCom10.TVLabel();
            this.VLabel5 = new VarCom10.TVLabel();
            this.IsOnlyCostTypesWithTransactionVLabel = new VarCom10.TVLabel();
            this.IsDirectlyAllOpenVLabel = new VarCom10.TVLabel();
            this.LangugageVLabel = new VarCom10.TVLabel();
            this.IsFormatLandscapeVLabel = new VarCom10.TVLabel();
            this.CurrencyComboBox = new VarCom10.TVComboBox();
            this.LanguageVComboBox = new VarCom10.TVComboBox();
            this.IsFormatLandscapeVComboBox = new VarCom10.TVComboBox();
            this.WithStatisticalCostTypesEnumVComboBox = new VarCom10.TVComboBox();
            this.IsOnlyCostTypesWithTransactionVCheckBox = new VarCom10.TVCheckBox();
            this.IsDirectlyAllOpenVCheckBox = new VarCom10.TVCheckBox();
            this.VPanelVariances = new VarCom10.TVPanel();
            this.isWithVariancesVLabel = new VarCom10.TVLabel();
            this.VarianceCheckBox = new VarCom10.TVCheckBox();
            this.Panel1 = new VarCom10.TVPanel();
            this.IsWithFixAndVarVLabel = new VarCom10.TVLabel();
            this.CostingQuantityVLabel = new VarCom10.TVLabel();
            this.QuantityUnitVLabel = new VarCom10.TVLabel();
            this.VCheckBoxWithFixAndVar = new VarCom10.TVCheckBox();
            this.WithQuantitiesVCheckBox = new VarCom10.TVCheckBox();
            this.CostQuantitySelectionVComboBox = new VarCom10.TVComboBox();
            this.Panel2 = new VarCom10.TVPanel();
            this.isWithOpeningBalanceVLabel = new VarCom10.TVLabel();
            this.isWithOpeningBalanceOptionenVCheckBox = new VarCom10.TVCheckBox();
            this.AuswertungVPanel = new VarCom10.TVPanel();
            this.VLabel13 = new VarCom10.TVLabel();
            this.VLabel14 = new VarCom10.TVLabel();
            this.VLabel15 = new VarCom10.TVLabel();
            this.AuswertungVEdit = new VarCom10.TVEdit();
            this.AuswertungstypVComboBox = new VarCom10.TVComboBox();
            this.ErstelltVonVEdit = new VarCom10.TVEdit();
            this.Translator = new VarCom10.TVTranslator();
            this.VObjectDetails1 = new VarCom10.TVObjectDetails();
            this.VImageList1 = new System.Windows.Forms.ImageList(this.components);
            this.ObjectDetailsMasterComponent = new VarCom10.TVObjectDetails();
            this.VPageControl1.SuspendLayout();
            this.DetailsTabSheet.SuspendLayout();
            this.FooterPanel.SuspendLayout();
            this.ComparisonPanel.SuspendLayout();
            this.PeriodPanel.SuspendLayout();
            this.TopPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ImgGreen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgRed)).BeginInit();
            this.OptionenTabSheet.SuspendLayout();
            this.VPanel1.SuspendLayout();
            this.VPanelVariances.SuspendLayout();
            this.Panel1.SuspendLayout();
            this.Panel2.SuspendLayout();
            this.AuswertungVPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Translator)).BeginInit();
            this.SuspendLayout();
            // 
            // VPageControl1
            // 
            this.VPageControl1.ActivePage = this.DetailsTabSheet;
            this.VPageControl1.ActivePageIndex = 0;
            this.VPageControl1.Controls.Add(this.DetailsTabSheet);
            this.VPageControl1.Controls.Add(this.OptionenTabSheet);
            this.VPageControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.VPageControl1.Location = new System.Drawing.Point(0, 41);
            this.VPageControl1.Name = "VPageControl1";
            this.VPageControl1.SelectedIndex = 0;
            this.VPageControl1.Size = new System.Drawing.Size(800, 553);
            this.VPageControl1.TabIndex = 0;
            // 
            // DetailsTabSheet
            // 
            this.DetailsTabSheet.Controls.Add(this.FooterPanel);
            this.DetailsTabSheet.Controls.Add(this.ComparisonPanel);
            this.DetailsTabSheet.Controls.Add(this.PeriodPanel);
            this.DetailsTabSheet.Controls.Add(this.TopPanel);
            this.DetailsTabSheet.Location = new System.Drawing.Point(4, 22);
            this.DetailsTabSheet.Name = "DetailsTabSheet";
            this.DetailsTabSheet.Size = new System.Drawing.Size(792, 527);
            this.DetailsTabSheet.TabIndex = 0;
            this.DetailsTabSheet.Text = "Details";
            // 
            // FooterPanel
            // 
            this.FooterPanel.Controls.Add(this.tvLabel1);
            this.FooterPanel.Controls.Add(this.CostTypeBaseEditPanel);
            this.FooterPanel.Controls.Add(this.Label9);
            this.FooterPanel.Controls.Add(this.GroupComboBox);
            this.FooterPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FooterPanel.Location = new System.Drawing.Point(0, 475);
            this.FooterPanel.Name = "FooterPanel";
            this.FooterPanel.ShouldTranslate = true;
            this.FooterPanel.Size = new System.Drawing.Size(792, 52);
            this.FooterPanel.TabIndex = 3;
            this.FooterPanel.Text = null;
            // 
            // tvLabel1
            // 
            this.tvLabel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tvLabel1.AutoTruncate = true;
            this.tvLabel1.BackColor = System.Drawing.Color.Transparent;
            this.tvLabel1.CheckBox = null;
            this.tvLabel1.FocusControl = null;
            this.tvLabel1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.tvLabel1.Location = new System.Drawing.Point(285, 10);
            this.tvLabel1.Margin = new System.Windows.Forms.Padding(0);
            this.tvLabel1.Name = "tvLabel1";
            this.tvLabel1.Size = new System.Drawing.Size(82, 13);
            this.tvLabel1.TabIndex = 6;
            this.tvLabel1.Text = "Cost Type Base";
            this.tvLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // CostTypeBaseEditPanel
            // 
            this.CostTypeBaseEditPanel.Bitmap = null;
            this.CostTypeBaseEditPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.CostTypeBaseEditPanel.Location = new System.Drawing.Point(377, 6);
            this.CostTypeBaseEditPanel.MaxLength = 32767;
            this.CostTypeBaseEditPanel.Name = "CostTypeBaseEditPanel";
            this.CostTypeBaseEditPanel.Required = false;
            this.CostTypeBaseEditPanel.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.CostTypeBaseEditPanel.Size = new System.Drawing.Size(121, 21);
            this.CostTypeBaseEditPanel.TabIndex = 5;
            this.CostTypeBaseEditPanel.OnPanelExit += new PanelExitEventHandler(this.CostTypeBaseEditPanel_OnPanelExit);
            this.CostTypeBaseEditPanel.OnButtonClick += new ButtonClickEventHandler(this.CostTypeBaseEditPanel_OnButtonClick);
            // 
            // Label9
            // 
            this.Label9.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Label9.AutoTruncate = true;
            this.Label9.BackColor = System.Drawing.Color.Transparent;
            this.Label9.CheckBox = null;
            this.Label9.FocusControl = null;
            this.Label9.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.Label9.Location = new System.Drawing.Point(20, 11);
            this.Label9.Margin = new System.Windows.Forms.Padding(0);
            this.Label9.Name = "Label9";
            this.Label9.Size = new System.Drawing.Size(94, 13);
            this.Label9.TabIndex = 1;
            this.Label9.Tag = "6206";
            this.Label9.Text = "Group of costtype";
            this.Label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // GroupComboBox
            // 
            this.GroupComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
            this.GroupComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.GroupComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.GroupComboBox.Delimiter = '|';
            this.GroupComboBox.DropDownColumns = 1;
            this.GroupComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.GroupComboBox.ItemHeight = 13;
            this.GroupComboBox.ItemIndex = -1;
            this.GroupComboBox.LicenseCode = null;
            this.GroupComboBox.Location = new System.Drawing.Point(125, 7);
            this.GroupComboBox.Name = "GroupComboBox";
            this.GroupComboBox.Required = false;
            this.GroupComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.GroupComboBox.Size = new System.Drawing.Size(121, 21);
            this.GroupComboBox.TabIndex = 0;
            this.GroupComboBox.VItems = null;
            this.GroupComboBox.SelectionChangeCommitted += new System.EventHandler(this.GroupComboBoxChange);
            // 
            // ComparisonPanel
            // 
            this.ComparisonPanel.Controls.Add(this.OptionalCarryOverCompLabel);
            this.ComparisonPanel.Controls.Add(this.OptionalCarryOverCompCheckBox);
            this.ComparisonPanel.Controls.Add(this.CarriedForwardRightCheckBox);
            this.ComparisonPanel.Controls.Add(this.CarriedForwardLeftLabel);
            this.ComparisonPanel.Controls.Add(this.CarriedForwardLeftCheckBox);
            this.ComparisonPanel.Controls.Add(this.CarriedForwardRightLabel);
            this.ComparisonPanel.Controls.Add(this.Label3);
            this.ComparisonPanel.Controls.Add(this.Label10);
            this.ComparisonPanel.Controls.Add(this.Label11);
            this.ComparisonPanel.Controls.Add(this.Label12);
            this.ComparisonPanel.Controls.Add(this.Label13);
            this.ComparisonPanel.Controls.Add(this.Label14);
            this.ComparisonPanel.Controls.Add(this.BudgetLeftLabel);
            this.ComparisonPanel.Controls.Add(this.Label21);
            this.ComparisonPanel.Controls.Add(this.Label22);
            this.ComparisonPanel.Controls.Add(this.Label23);
            this.ComparisonPanel.Controls.Add(this.Label24);
            this.ComparisonPanel.Controls.Add(this.BudgetRightLabel);
            this.ComparisonPanel.Controls.Add(this.VLabel4);
            this.ComparisonPanel.Controls.Add(this.VLabel6);
            this.ComparisonPanel.Controls.Add(this.PlanVariantLeftVLabel);
            this.ComparisonPanel.Controls.Add(this.PlanVariantRightVLabel);
            this.ComparisonPanel.Controls.Add(this.YearLeftComboBox);
            this.ComparisonPanel.Controls.Add(this.YearRightComboBox);
            this.ComparisonPanel.Controls.Add(this.DistributionLeftComboBox);
            this.ComparisonPanel.Controls.Add(this.DistributionRightComboBox);
            this.ComparisonPanel.Controls.Add(this.PeriodLeftComboBox);
            this.ComparisonPanel.Controls.Add(this.PeriodRightComboBox);
            this.ComparisonPanel.Controls.Add(this.ValuationLeftComboBox);
            this.ComparisonPanel.Controls.Add(this.ValuationRightComboBox);
            this.ComparisonPanel.Controls.Add(this.BudgetLeftComboBox);
            this.ComparisonPanel.Controls.Add(this.BudgetRightComboBox);
            this.ComparisonPanel.Controls.Add(this.PeriodLeftFromComboBox);
            this.ComparisonPanel.Controls.Add(this.PeriodRightFromComboBox);
            this.ComparisonPanel.Controls.Add(this.PlanVariantLeftVComboBox);
            this.ComparisonPanel.Controls.Add(this.PlanVariantRightVComboBox);
            this.ComparisonPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.ComparisonPanel.Location = new System.Drawing.Point(0, 259);
            this.ComparisonPanel.Name = "ComparisonPanel";
            this.ComparisonPanel.ShouldTranslate = true;
            this.ComparisonPanel.Size = new System.Drawing.Size(792, 216);
            this.ComparisonPanel.TabIndex = 2;
            this.ComparisonPanel.Text = null;
            // 
            // OptionalCarryOverCompLabel
            // 
            this.OptionalCarryOverCompLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.OptionalCarryOverCompLabel.AutoTruncate = false;
            this.OptionalCarryOverCompLabel.BackColor = System.Drawing.Color.Transparent;
            this.OptionalCarryOverCompLabel.CheckBox = this.OptionalCarryOverCompCheckBox;
            this.OptionalCarryOverCompLabel.FocusControl = this.OptionalCarryOverCompCheckBox;
            this.OptionalCarryOverCompLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.OptionalCarryOverCompLabel.Location = new System.Drawing.Point(524, 190);
            this.OptionalCarryOverCompLabel.Margin = new System.Windows.Forms.Padding(0);
            this.OptionalCarryOverCompLabel.Name = "OptionalCarryOverCompLabel";
            this.OptionalCarryOverCompLabel.Size = new System.Drawing.Size(101, 13);
            this.OptionalCarryOverCompLabel.TabIndex = 26;
            this.OptionalCarryOverCompLabel.Text = "Optional CarryOver";
            this.OptionalCarryOverCompLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // OptionalCarryOverCompCheckBox
            // 
            this.OptionalCarryOverCompCheckBox.AutoSize = true;
            this.OptionalCarryOverCompCheckBox.Location = new System.Drawing.Point(643, 190);
            this.OptionalCarryOverCompCheckBox.Name = "OptionalCarryOverCompCheckBox";
            this.OptionalCarryOverCompCheckBox.Size = new System.Drawing.Size(15, 14);
            this.OptionalCarryOverCompCheckBox.TabIndex = 25;
            this.OptionalCarryOverCompCheckBox.UseVisualStyleBackColor = true;
            this.OptionalCarryOverCompCheckBox.VLabel = this.OptionalCarryOverCompLabel;
            // 
            // CarriedForwardRightCheckBox
            // 
            this.CarriedForwardRightCheckBox.AutoSize = true;
            this.CarriedForwardRightCheckBox.Location = new System.Drawing.Point(376, 189);
            this.CarriedForwardRightCheckBox.Name = "CarriedForwardRightCheckBox";
            this.CarriedForwardRightCheckBox.Size = new System.Drawing.Size(15, 14);
            this.CarriedForwardRightCheckBox.TabIndex = 18;
            this.CarriedForwardRightCheckBox.UseVisualStyleBackColor = true;
            this.CarriedForwardRightCheckBox.VLabel = this.CarriedForwardRightLabel;
            this.CarriedForwardRightCheckBox.Click += new System.EventHandler(this.CarriedForwardRightCheckBox_Click);
            // 
            // CarriedForwardRightLabel
            // 
            this.CarriedForwardRightLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.CarriedForwardRightLabel.AutoTruncate = false;
            this.CarriedForwardRightLabel.BackColor = System.Drawing.Color.Transparent;
            this.CarriedForwardRightLabel.CheckBox = this.CarriedForwardRightCheckBox;
            this.CarriedForwardRightLabel.FocusControl = this.CarriedForwardRightCheckBox;
            this.CarriedForwardRightLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.CarriedForwardRightLabel.Location = new System.Drawing.Point(256, 189);
            this.CarriedForwardRightLabel.Margin = new System.Windows.Forms.Padding(0);
            this.CarriedForwardRightLabel.Name = "CarriedForwardRightLabel";
            this.CarriedForwardRightLabel.Size = new System.Drawing.Size(107, 13);
            this.CarriedForwardRightLabel.TabIndex = 19;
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
            this.CarriedForwardLeftLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.CarriedForwardLeftLabel.Location = new System.Drawing.Point(10, 189);
            this.CarriedForwardLeftLabel.Margin = new System.Windows.Forms.Padding(0);
            this.CarriedForwardLeftLabel.Name = "CarriedForwardLeftLabel";
            this.CarriedForwardLeftLabel.Size = new System.Drawing.Size(101, 13);
            this.CarriedForwardLeftLabel.TabIndex = 20;
            this.CarriedForwardLeftLabel.Text = "CarriedForwardLeft";
            this.CarriedForwardLeftLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // CarriedForwardLeftCheckBox
            // 
            this.CarriedForwardLeftCheckBox.AutoSize = true;
            this.CarriedForwardLeftCheckBox.Location = new System.Drawing.Point(125, 189);
            this.CarriedForwardLeftCheckBox.Name = "CarriedForwardLeftCheckBox";
            this.CarriedForwardLeftCheckBox.Size = new System.Drawing.Size(15, 14);
            this.CarriedForwardLeftCheckBox.TabIndex = 17;
            this.CarriedForwardLeftCheckBox.UseVisualStyleBackColor = true;
            this.CarriedForwardLeftCheckBox.VLabel = this.CarriedForwardLeftLabel;
            this.CarriedForwardLeftCheckBox.Click += new System.EventHandler(this.CarriedForwardLeftCheckBox_Click);
            // 
            // Label3
            // 
            this.Label3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Label3.AutoTruncate = true;
            this.Label3.BackColor = System.Drawing.Color.Transparent;
            this.Label3.CheckBox = null;
            this.Label3.FocusControl = null;
            this.Label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.Label3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label3.Location = new System.Drawing.Point(56, 1);
            this.Label3.Margin = new System.Windows.Forms.Padding(0);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(48, 13);
            this.Label3.TabIndex = 1;
            this.Label3.Tag = "6200";
            this.Label3.Text = "Left side";
            this.Label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Label10
            // 
            this.Label10.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Label10.AutoTruncate = true;
            this.Label10.BackColor = System.Drawing.Color.Transparent;
            this.Label10.CheckBox = null;
            this.Label10.FocusControl = null;
            this.Label10.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.Label10.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label10.Location = new System.Drawing.Point(299, 1);
            this.Label10.Margin = new System.Windows.Forms.Padding(0);
            this.Label10.Name = "Label10";
            this.Label10.Size = new System.Drawing.Size(54, 13);
            this.Label10.TabIndex = 2;
            this.Label10.Tag = "6200";
            this.Label10.Text = "Right side";
            this.Label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Label11
            // 
            this.Label11.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Label11.AutoTruncate = true;
            this.Label11.BackColor = System.Drawing.Color.Transparent;
            this.Label11.CheckBox = null;
            this.Label11.FocusControl = null;
            this.Label11.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.Label11.Location = new System.Drawing.Point(82, 27);
            this.Label11.Margin = new System.Windows.Forms.Padding(0);
            this.Label11.Name = "Label11";
            this.Label11.Size = new System.Drawing.Size(29, 13);
            this.Label11.TabIndex = 3;
            this.Label11.Tag = "6201";
            this.Label11.Text = "Year";
            this.Label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Label12
            // 
            this.Label12.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Label12.AutoTruncate = true;
            this.Label12.BackColor = System.Drawing.Color.Transparent;
            this.Label12.CheckBox = null;
            this.Label12.FocusControl = null;
            this.Label12.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.Label12.Location = new System.Drawing.Point(50, 50);
            this.Label12.Margin = new System.Windows.Forms.Padding(0);
            this.Label12.Name = "Label12";
            this.Label12.Size = new System.Drawing.Size(61, 13);
            this.Label12.TabIndex = 4;
            this.Label12.Tag = "6201";
            this.Label12.Text = "Distribution";
            this.Label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Label13
            // 
            this.Label13.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Label13.AutoTruncate = true;
            this.Label13.BackColor = System.Drawing.Color.Transparent;
            this.Label13.CheckBox = null;
            this.Label13.FocusControl = null;
            this.Label13.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.Label13.Location = new System.Drawing.Point(49, 73);
            this.Label13.Margin = new System.Windows.Forms.Padding(0);
            this.Label13.Name = "Label13";
            this.Label13.Size = new System.Drawing.Size(62, 13);
            this.Label13.TabIndex = 5;
            this.Label13.Tag = "6201";
            this.Label13.Text = "lfd. Periode";
            this.Label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Label14
            // 
            this.Label14.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Label14.AutoTruncate = true;
            this.Label14.BackColor = System.Drawing.Color.Transparent;
            this.Label14.CheckBox = null;
            this.Label14.FocusControl = null;
            this.Label14.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.Label14.Location = new System.Drawing.Point(33, 119);
            this.Label14.Margin = new System.Windows.Forms.Padding(0);
            this.Label14.Name = "Label14";
            this.Label14.Size = new System.Drawing.Size(78, 13);
            this.Label14.TabIndex = 6;
            this.Label14.Tag = "6201";
            this.Label14.Text = "Valuation Type";
            this.Label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // BudgetLeftLabel
            // 
            this.BudgetLeftLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BudgetLeftLabel.AutoTruncate = true;
            this.BudgetLeftLabel.BackColor = System.Drawing.Color.Transparent;
            this.BudgetLeftLabel.CheckBox = null;
            this.BudgetLeftLabel.FocusControl = null;
            this.BudgetLeftLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.BudgetLeftLabel.Location = new System.Drawing.Point(33, 142);
            this.BudgetLeftLabel.Margin = new System.Windows.Forms.Padding(0);
            this.BudgetLeftLabel.Name = "BudgetLeftLabel";
            this.BudgetLeftLabel.Size = new System.Drawing.Size(78, 13);
            this.BudgetLeftLabel.TabIndex = 7;
            this.BudgetLeftLabel.Tag = "6201";
            this.BudgetLeftLabel.Text = "Budget Variant";
            this.BudgetLeftLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Label21
            // 
            this.Label21.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Label21.AutoTruncate = true;
            this.Label21.BackColor = System.Drawing.Color.Transparent;
            this.Label21.CheckBox = null;
            this.Label21.FocusControl = null;
            this.Label21.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.Label21.Location = new System.Drawing.Point(333, 27);
            this.Label21.Margin = new System.Windows.Forms.Padding(0);
            this.Label21.Name = "Label21";
            this.Label21.Size = new System.Drawing.Size(29, 13);
            this.Label21.TabIndex = 8;
            this.Label21.Tag = "6201";
            this.Label21.Text = "Year";
            this.Label21.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Label22
            // 
            this.Label22.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Label22.AutoTruncate = true;
            this.Label22.BackColor = System.Drawing.Color.Transparent;
            this.Label22.CheckBox = null;
            this.Label22.FocusControl = null;
            this.Label22.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.Label22.Location = new System.Drawing.Point(301, 50);
            this.Label22.Margin = new System.Windows.Forms.Padding(0);
            this.Label22.Name = "Label22";
            this.Label22.Size = new System.Drawing.Size(61, 13);
            this.Label22.TabIndex = 9;
            this.Label22.Tag = "6201";
            this.Label22.Text = "Distribution";
            this.Label22.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Label23
            // 
            this.Label23.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Label23.AutoTruncate = true;
            this.Label23.BackColor = System.Drawing.Color.Transparent;
            this.Label23.CheckBox = null;
            this.Label23.FocusControl = null;
            this.Label23.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.Label23.Location = new System.Drawing.Point(300, 73);
            this.Label23.Margin = new System.Windows.Forms.Padding(0);
            this.Label23.Name = "Label23";
            this.Label23.Size = new System.Drawing.Size(62, 13);
            this.Label23.TabIndex = 10;
            this.Label23.Tag = "6201";
            this.Label23.Text = "lfd. Periode";
            this.Label23.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Label24
            // 
            this.Label24.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Label24.AutoTruncate = true;
            this.Label24.BackColor = System.Drawing.Color.Transparent;
            this.Label24.CheckBox = null;
            this.Label24.FocusControl = null;
            this.Label24.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.Label24.Location = new System.Drawing.Point(284, 119);
            this.Label24.Margin = new System.Windows.Forms.Padding(0);
            this.Label24.Name = "Label24";
            this.Label24.Size = new System.Drawing.Size(78, 13);
            this.Label24.TabIndex = 11;
            this.Label24.Tag = "6201";
            this.Label24.Text = "Valuation Type";
            this.Label24.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // BudgetRightLabel
            // 
            this.BudgetRightLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BudgetRightLabel.AutoTruncate = true;
            this.BudgetRightLabel.BackColor = System.Drawing.Color.Transparent;
            this.BudgetRightLabel.CheckBox = null;
            this.BudgetRightLabel.FocusControl = null;
            this.BudgetRightLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.BudgetRightLabel.Location = new System.Drawing.Point(284, 142);
            this.BudgetRightLabel.Margin = new System.Windows.Forms.Padding(0);
            this.BudgetRightLabel.Name = "BudgetRightLabel";
            this.BudgetRightLabel.Size = new System.Drawing.Size(78, 13);
            this.BudgetRightLabel.TabIndex = 12;
            this.BudgetRightLabel.Tag = "6201";
            this.BudgetRightLabel.Text = "Budget Variant";
            this.BudgetRightLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // VLabel4
            // 
            this.VLabel4.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.VLabel4.AutoTruncate = true;
            this.VLabel4.BackColor = System.Drawing.Color.Transparent;
            this.VLabel4.CheckBox = null;
            this.VLabel4.FocusControl = null;
            this.VLabel4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.VLabel4.Location = new System.Drawing.Point(34, 96);
            this.VLabel4.Margin = new System.Windows.Forms.Padding(0);
            this.VLabel4.Name = "VLabel4";
            this.VLabel4.Size = new System.Drawing.Size(77, 13);
            this.VLabel4.TabIndex = 13;
            this.VLabel4.Text = "Bis-Periode Gj.";
            this.VLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // VLabel6
            // 
            this.VLabel6.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.VLabel6.AutoTruncate = true;
            this.VLabel6.BackColor = System.Drawing.Color.Transparent;
            this.VLabel6.CheckBox = null;
            this.VLabel6.FocusControl = null;
            this.VLabel6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.VLabel6.Location = new System.Drawing.Point(285, 96);
            this.VLabel6.Margin = new System.Windows.Forms.Padding(0);
            this.VLabel6.Name = "VLabel6";
            this.VLabel6.Size = new System.Drawing.Size(77, 13);
            this.VLabel6.TabIndex = 14;
            this.VLabel6.Text = "Bis-Periode Gj.";
            this.VLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // PlanVariantLeftVLabel
            // 
            this.PlanVariantLeftVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.PlanVariantLeftVLabel.AutoTruncate = true;
            this.PlanVariantLeftVLabel.BackColor = System.Drawing.Color.Transparent;
            this.PlanVariantLeftVLabel.CheckBox = null;
            this.PlanVariantLeftVLabel.FocusControl = null;
            this.PlanVariantLeftVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.PlanVariantLeftVLabel.Location = new System.Drawing.Point(47, 165);
            this.PlanVariantLeftVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.PlanVariantLeftVLabel.Name = "PlanVariantLeftVLabel";
            this.PlanVariantLeftVLabel.Size = new System.Drawing.Size(64, 13);
            this.PlanVariantLeftVLabel.TabIndex = 15;
            this.PlanVariantLeftVLabel.Text = "Plan Variant";
            this.PlanVariantLeftVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // PlanVariantRightVLabel
            // 
            this.PlanVariantRightVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.PlanVariantRightVLabel.AutoTruncate = true;
            this.PlanVariantRightVLabel.BackColor = System.Drawing.Color.Transparent;
            this.PlanVariantRightVLabel.CheckBox = null;
            this.PlanVariantRightVLabel.FocusControl = null;
            this.PlanVariantRightVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.PlanVariantRightVLabel.Location = new System.Drawing.Point(298, 165);
            this.PlanVariantRightVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.PlanVariantRightVLabel.Name = "PlanVariantRightVLabel";
            this.PlanVariantRightVLabel.Size = new System.Drawing.Size(64, 13);
            this.PlanVariantRightVLabel.TabIndex = 16;
            this.PlanVariantRightVLabel.Text = "Plan Variant";
            this.PlanVariantRightVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // YearLeftComboBox
            // 
            this.YearLeftComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
            this.YearLeftComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.YearLeftComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.YearLeftComboBox.Delimiter = '|';
            this.YearLeftComboBox.DropDownColumns = 1;
            this.YearLeftComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.YearLeftComboBox.ItemHeight = 13;
            this.YearLeftComboBox.ItemIndex = -1;
            this.YearLeftComboBox.LicenseCode = null;
            this.YearLeftComboBox.Location = new System.Drawing.Point(125, 23);
            this.YearLeftComboBox.Name = "YearLeftComboBox";
            this.YearLeftComboBox.Required = false;
            this.YearLeftComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.YearLeftComboBox.Size = new System.Drawing.Size(121, 21);
            this.YearLeftComboBox.TabIndex = 0;
            this.YearLeftComboBox.Tag = "6202";
            this.YearLeftComboBox.VItems = null;
            this.YearLeftComboBox.SelectionChangeCommitted += new System.EventHandler(this.YearLeftComboBoxChange);
            // 
            // YearRightComboBox
            // 
            this.YearRightComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
            this.YearRightComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.YearRightComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.YearRightComboBox.Delimiter = '|';
            this.YearRightComboBox.DropDownColumns = 1;
            this.YearRightComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.YearRightComboBox.ItemHeight = 13;
            this.YearRightComboBox.ItemIndex = -1;
            this.YearRightComboBox.LicenseCode = null;
            this.YearRightComboBox.Location = new System.Drawing.Point(376, 23);
            this.YearRightComboBox.Name = "YearRightComboBox";
            this.YearRightComboBox.Required = false;
            this.YearRightComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.YearRightComboBox.Size = new System.Drawing.Size(121, 21);
            this.YearRightComboBox.TabIndex = 1;
            this.YearRightComboBox.Tag = "6202";
            this.YearRightComboBox.VItems = null;
            this.YearRightComboBox.SelectionChangeCommitted += new System.EventHandler(this.YearRightComboBoxChange);
            // 
            // DistributionLeftComboBox
            // 
            this.DistributionLeftComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
            this.DistributionLeftComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.DistributionLeftComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.DistributionLeftComboBox.Delimiter = '|';
            this.DistributionLeftComboBox.DropDownColumns = 1;
            this.DistributionLeftComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DistributionLeftComboBox.ItemHeight = 13;
            this.DistributionLeftComboBox.ItemIndex = -1;
            this.DistributionLeftComboBox.LicenseCode = null;
            this.DistributionLeftComboBox.Location = new System.Drawing.Point(125, 46);
            this.DistributionLeftComboBox.Name = "DistributionLeftComboBox";
            this.DistributionLeftComboBox.Required = false;
            this.DistributionLeftComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.DistributionLeftComboBox.Size = new System.Drawing.Size(121, 21);
            this.DistributionLeftComboBox.TabIndex = 2;
            this.DistributionLeftComboBox.Tag = "6202";
            this.DistributionLeftComboBox.VItems = null;
            this.DistributionLeftComboBox.SelectionChangeCommitted += new System.EventHandler(this.DistributionLeftComboBoxChange);
            // 
            // DistributionRightComboBox
            // 
            this.DistributionRightComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
            this.DistributionRightComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.DistributionRightComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.DistributionRightComboBox.Delimiter = '|';
            this.DistributionRightComboBox.DropDownColumns = 1;
            this.DistributionRightComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DistributionRightComboBox.ItemHeight = 13;
            this.DistributionRightComboBox.ItemIndex = -1;
            this.DistributionRightComboBox.LicenseCode = null;
            this.DistributionRightComboBox.Location = new System.Drawing.Point(376, 46);
            this.DistributionRightComboBox.Name = "DistributionRightComboBox";
            this.DistributionRightComboBox.Required = false;
            this.DistributionRightComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.DistributionRightComboBox.Size = new System.Drawing.Size(121, 21);
            this.DistributionRightComboBox.TabIndex = 3;
            this.DistributionRightComboBox.Tag = "6202";
            this.DistributionRightComboBox.VItems = null;
            this.DistributionRightComboBox.SelectionChangeCommitted += new System.EventHandler(this.DistributionRightComboBoxChange);
            // 
            // PeriodLeftComboBox
            // 
            this.PeriodLeftComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
            this.PeriodLeftComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.PeriodLeftComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.PeriodLeftComboBox.Delimiter = '|';
            this.PeriodLeftComboBox.DropDownColumns = 1;
            this.PeriodLeftComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PeriodLeftComboBox.ItemHeight = 13;
            this.PeriodLeftComboBox.ItemIndex = -1;
            this.PeriodLeftComboBox.LicenseCode = null;
            this.PeriodLeftComboBox.Location = new System.Drawing.Point(125, 69);
            this.PeriodLeftComboBox.Name = "PeriodLeftComboBox";
            this.PeriodLeftComboBox.Required = false;
            this.PeriodLeftComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.PeriodLeftComboBox.Size = new System.Drawing.Size(121, 21);
            this.PeriodLeftComboBox.TabIndex = 4;
            this.PeriodLeftComboBox.Tag = "6202";
            this.PeriodLeftComboBox.VItems = null;
            this.PeriodLeftComboBox.SelectionChangeCommitted += new System.EventHandler(this.PeriodLeftComboBoxChange);
            // 
            // PeriodRightComboBox
            // 
            this.PeriodRightComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
            this.PeriodRightComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.PeriodRightComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.PeriodRightComboBox.Delimiter = '|';
            this.PeriodRightComboBox.DropDownColumns = 1;
            this.PeriodRightComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PeriodRightComboBox.ItemHeight = 13;
            this.PeriodRightComboBox.ItemIndex = -1;
            this.PeriodRightComboBox.LicenseCode = null;
            this.PeriodRightComboBox.Location = new System.Drawing.Point(376, 69);
            this.PeriodRightComboBox.Name = "PeriodRightComboBox";
            this.PeriodRightComboBox.Required = false;
            this.PeriodRightComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.PeriodRightComboBox.Size = new System.Drawing.Size(121, 21);
            this.PeriodRightComboBox.TabIndex = 5;
            this.PeriodRightComboBox.Tag = "6202";
            this.PeriodRightComboBox.VItems = null;
            this.PeriodRightComboBox.SelectionChangeCommitted += new System.EventHandler(this.PeriodRightComboBoxChange);
            // 
            // ValuationLeftComboBox
            // 
            this.ValuationLeftComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
            this.ValuationLeftComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.ValuationLeftComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.ValuationLeftComboBox.Delimiter = '|';
            this.ValuationLeftComboBox.DropDownColumns = 1;
            this.ValuationLeftComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ValuationLeftComboBox.ItemHeight = 13;
            this.ValuationLeftComboBox.ItemIndex = -1;
            this.ValuationLeftComboBox.LicenseCode = null;
            this.ValuationLeftComboBox.Location = new System.Drawing.Point(125, 115);
            this.ValuationLeftComboBox.Name = "ValuationLeftComboBox";
            this.ValuationLeftComboBox.Required = false;
            this.ValuationLeftComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.ValuationLeftComboBox.Size = new System.Drawing.Size(121, 21);
            this.ValuationLeftComboBox.TabIndex = 6;
            this.ValuationLeftComboBox.Tag = "6202";
            this.ValuationLeftComboBox.VItems = null;
            this.ValuationLeftComboBox.SelectionChangeCommitted += new System.EventHandler(this.ValuationLeftComboBoxChange);
            // 
            // ValuationRightComboBox
            // 
            this.ValuationRightComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
            this.ValuationRightComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.ValuationRightComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.ValuationRightComboBox.Delimiter = '|';
            this.ValuationRightComboBox.DropDownColumns = 1;
            this.ValuationRightComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ValuationRightComboBox.ItemHeight = 13;
            this.ValuationRightComboBox.ItemIndex = -1;
            this.ValuationRightComboBox.LicenseCode = null;
            this.ValuationRightComboBox.Location = new System.Drawing.Point(376, 115);
            this.ValuationRightComboBox.Name = "ValuationRightComboBox";
            this.ValuationRightComboBox.Required = false;
            this.ValuationRightComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.ValuationRightComboBox.Size = new System.Drawing.Size(121, 21);
            this.ValuationRightComboBox.TabIndex = 7;
            this.ValuationRightComboBox.Tag = "6202";
            this.ValuationRightComboBox.VItems = null;
            this.ValuationRightComboBox.SelectionChangeCommitted += new System.EventHandler(this.ValuationRightComboBoxChange);
            // 
            // BudgetLeftComboBox
            // 
            this.BudgetLeftComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
            this.BudgetLeftComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.BudgetLeftComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.BudgetLeftComboBox.Delimiter = '|';
            this.BudgetLeftComboBox.DropDownColumns = 1;
            this.BudgetLeftComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.BudgetLeftComboBox.ItemHeight = 13;
            this.BudgetLeftComboBox.ItemIndex = -1;
            this.BudgetLeftComboBox.LicenseCode = null;
            this.BudgetLeftComboBox.Location = new System.Drawing.Point(125, 138);
            this.BudgetLeftComboBox.Name = "BudgetLeftComboBox";
            this.BudgetLeftComboBox.Required = false;
            this.BudgetLeftComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.BudgetLeftComboBox.Size = new System.Drawing.Size(121, 21);
            this.BudgetLeftComboBox.TabIndex = 8;
            this.BudgetLeftComboBox.Tag = "6202";
            this.BudgetLeftComboBox.VItems = null;
            this.BudgetLeftComboBox.SelectionChangeCommitted += new System.EventHandler(this.BudgetLeftComboBoxChange);
            // 
            // BudgetRightComboBox
            // 
            this.BudgetRightComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
            this.BudgetRightComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.BudgetRightComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.BudgetRightComboBox.Delimiter = '|';
            this.BudgetRightComboBox.DropDownColumns = 1;
            this.BudgetRightComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.BudgetRightComboBox.ItemHeight = 13;
            this.BudgetRightComboBox.ItemIndex = -1;
            this.BudgetRightComboBox.LicenseCode = null;
            this.BudgetRightComboBox.Location = new System.Drawing.Point(376, 138);
            this.BudgetRightComboBox.Name = "BudgetRightComboBox";
            this.BudgetRightComboBox.Required = false;
            this.BudgetRightComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.BudgetRightComboBox.Size = new System.Drawing.Size(121, 21);
            this.BudgetRightComboBox.TabIndex = 9;
            this.BudgetRightComboBox.Tag = "6202";
            this.BudgetRightComboBox.VItems = null;
            this.BudgetRightComboBox.SelectionChangeCommitted += new System.EventHandler(this.BudgetRightComboBoxChange);
            // 
            // PeriodLeftFromComboBox
            // 
            this.PeriodLeftFromComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
            this.PeriodLeftFromComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.PeriodLeftFromComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.PeriodLeftFromComboBox.Delimiter = '|';
            this.PeriodLeftFromComboBox.DropDownColumns = 1;
            this.PeriodLeftFromComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PeriodLeftFromComboBox.ItemHeight = 13;
            this.PeriodLeftFromComboBox.ItemIndex = -1;
            this.PeriodLeftFromComboBox.LicenseCode = null;
            this.PeriodLeftFromComboBox.Location = new System.Drawing.Point(125, 92);
            this.PeriodLeftFromComboBox.Name = "PeriodLeftFromComboBox";
            this.PeriodLeftFromComboBox.Required = false;
            this.PeriodLeftFromComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.PeriodLeftFromComboBox.Size = new System.Drawing.Size(121, 21);
            this.PeriodLeftFromComboBox.TabIndex = 10;
            this.PeriodLeftFromComboBox.VItems = null;
            this.PeriodLeftFromComboBox.SelectionChangeCommitted += new System.EventHandler(this.PeriodLeftFromComboBoxChange);
            // 
            // PeriodRightFromComboBox
            // 
            this.PeriodRightFromComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
            this.PeriodRightFromComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.PeriodRightFromComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.PeriodRightFromComboBox.Delimiter = '|';
            this.PeriodRightFromComboBox.DropDownColumns = 1;
            this.PeriodRightFromComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PeriodRightFromComboBox.ItemHeight = 13;
            this.PeriodRightFromComboBox.ItemIndex = -1;
            this.PeriodRightFromComboBox.LicenseCode = null;
            this.PeriodRightFromComboBox.Location = new System.Drawing.Point(376, 92);
            this.PeriodRightFromComboBox.Name = "PeriodRightFromComboBox";
            this.PeriodRightFromComboBox.Required = false;
            this.PeriodRightFromComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.PeriodRightFromComboBox.Size = new System.Drawing.Size(121, 21);
            this.PeriodRightFromComboBox.TabIndex = 11;
            this.PeriodRightFromComboBox.VItems = null;
            this.PeriodRightFromComboBox.SelectionChangeCommitted += new System.EventHandler(this.PeriodRightFromComboBoxChange);
            // 
            // PlanVariantLeftVComboBox
            // 
            this.PlanVariantLeftVComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
            this.PlanVariantLeftVComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.PlanVariantLeftVComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.PlanVariantLeftVComboBox.Delimiter = '|';
            this.PlanVariantLeftVComboBox.DropDownColumns = 1;
            this.PlanVariantLeftVComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PlanVariantLeftVComboBox.ItemHeight = 13;
            this.PlanVariantLeftVComboBox.ItemIndex = -1;
            this.PlanVariantLeftVComboBox.LicenseCode = null;
            this.PlanVariantLeftVComboBox.Location = new System.Drawing.Point(125, 161);
            this.PlanVariantLeftVComboBox.Name = "PlanVariantLeftVComboBox";
            this.PlanVariantLeftVComboBox.Required = false;
            this.PlanVariantLeftVComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.PlanVariantLeftVComboBox.Size = new System.Drawing.Size(121, 21);
            this.PlanVariantLeftVComboBox.TabIndex = 12;
            this.PlanVariantLeftVComboBox.VItems = null;
            this.PlanVariantLeftVComboBox.SelectionChangeCommitted += new System.EventHandler(this.PlanVariantLeftVComboBoxChange);
            // 
            // PlanVariantRightVComboBox
            // 
            this.PlanVariantRightVComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
            this.PlanVariantRightVComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.PlanVariantRightVComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.PlanVariantRightVComboBox.Delimiter = '|';
            this.PlanVariantRightVComboBox.DropDownColumns = 1;
            this.PlanVariantRightVComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PlanVariantRightVComboBox.ItemHeight = 13;
            this.PlanVariantRightVComboBox.ItemIndex = -1;
            this.PlanVariantRightVComboBox.LicenseCode = null;
            this.PlanVariantRightVComboBox.Location = new System.Drawing.Point(376, 161);
            this.PlanVariantRightVComboBox.Name = "PlanVariantRightVComboBox";
            this.PlanVariantRightVComboBox.Required = false;
            this.PlanVariantRightVComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.PlanVariantRightVComboBox.Size = new System.Drawing.Size(121, 21);
            this.PlanVariantRightVComboBox.TabIndex = 13;
            this.PlanVariantRightVComboBox.VItems = null;
            this.PlanVariantRightVComboBox.SelectionChangeCommitted += new System.EventHandler(this.PlanVariantRightVComboBoxChange);
            // 
            // PeriodPanel
            // 
            this.PeriodPanel.Controls.Add(this.OptionalCarryOverLabel);
            this.PeriodPanel.Controls.Add(this.OptionalCarryOverCheckBox);
            this.PeriodPanel.Controls.Add(this.CarriedForwardLabel);
            this.PeriodPanel.Controls.Add(this.CarriedForwardCheckBox);
            this.PeriodPanel.Controls.Add(this.StatusLabel);
            this.PeriodPanel.Controls.Add(this.Label7);
            this.PeriodPanel.Controls.Add(this.Label2);
            this.PeriodPanel.Controls.Add(this.BudgetVariantLabel);
            this.PeriodPanel.Controls.Add(this.YearComboBox);
            this.PeriodPanel.Controls.Add(this.Label15);
            this.PeriodPanel.Controls.Add(this.VLabel1);
            this.PeriodPanel.Controls.Add(this.PlanVariantVLabel);
            this.PeriodPanel.Controls.Add(this.DistributionComboBox);
            this.PeriodPanel.Controls.Add(this.BudgetVariantComboBox);
            this.PeriodPanel.Controls.Add(this.PeriodComboBox);
            this.PeriodPanel.Controls.Add(this.ValuationComboBox);
            this.PeriodPanel.Controls.Add(this.PeriodFromComboBox);
            this.PeriodPanel.Controls.Add(this.PlanVariantVComboBox);
            this.PeriodPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.PeriodPanel.Location = new System.Drawing.Point(0, 73);
            this.PeriodPanel.Name = "PeriodPanel";
            this.PeriodPanel.ShouldTranslate = true;
            this.PeriodPanel.Size = new System.Drawing.Size(792, 186);
            this.PeriodPanel.TabIndex = 1;
            this.PeriodPanel.Text = null;
            // 
            // OptionalCarryOverLabel
            // 
            this.OptionalCarryOverLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.OptionalCarryOverLabel.AutoTruncate = false;
            this.OptionalCarryOverLabel.BackColor = System.Drawing.Color.Transparent;
            this.OptionalCarryOverLabel.CheckBox = this.OptionalCarryOverCheckBox;
            this.OptionalCarryOverLabel.FocusControl = this.OptionalCarryOverCheckBox;
            this.OptionalCarryOverLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.OptionalCarryOverLabel.Location = new System.Drawing.Point(262, 155);
            this.OptionalCarryOverLabel.Margin = new System.Windows.Forms.Padding(0);
            this.OptionalCarryOverLabel.Name = "OptionalCarryOverLabel";
            this.OptionalCarryOverLabel.Size = new System.Drawing.Size(101, 13);
            this.OptionalCarryOverLabel.TabIndex = 24;
            this.OptionalCarryOverLabel.Text = "Optional CarryOver";
            this.OptionalCarryOverLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // OptionalCarryOverCheckBox
            // 
            this.OptionalCarryOverCheckBox.AutoSize = true;
            this.OptionalCarryOverCheckBox.Location = new System.Drawing.Point(381, 155);
            this.OptionalCarryOverCheckBox.Name = "OptionalCarryOverCheckBox";
            this.OptionalCarryOverCheckBox.Size = new System.Drawing.Size(15, 14);
            this.OptionalCarryOverCheckBox.TabIndex = 23;
            this.OptionalCarryOverCheckBox.UseVisualStyleBackColor = true;
            this.OptionalCarryOverCheckBox.VLabel = this.OptionalCarryOverLabel;
            // 
            // CarriedForwardLabel
            // 
            this.CarriedForwardLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.CarriedForwardLabel.AutoTruncate = false;
            this.CarriedForwardLabel.BackColor = System.Drawing.Color.Transparent;
            this.CarriedForwardLabel.CheckBox = this.CarriedForwardCheckBox;
            this.CarriedForwardLabel.FocusControl = this.CarriedForwardCheckBox;
            this.CarriedForwardLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.CarriedForwardLabel.Location = new System.Drawing.Point(14, 156);
            this.CarriedForwardLabel.Margin = new System.Windows.Forms.Padding(0);
            this.CarriedForwardLabel.Name = "CarriedForwardLabel";
            this.CarriedForwardLabel.Size = new System.Drawing.Size(82, 13);
            this.CarriedForwardLabel.TabIndex = 22;
            this.CarriedForwardLabel.Text = "CarriedForward";
            this.CarriedForwardLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // CarriedForwardCheckBox
            // 
            this.CarriedForwardCheckBox.AutoSize = true;
            this.CarriedForwardCheckBox.Location = new System.Drawing.Point(124, 155);
            this.CarriedForwardCheckBox.Name = "CarriedForwardCheckBox";
            this.CarriedForwardCheckBox.Size = new System.Drawing.Size(15, 14);
            this.CarriedForwardCheckBox.TabIndex = 21;
            this.CarriedForwardCheckBox.UseVisualStyleBackColor = true;
            this.CarriedForwardCheckBox.VLabel = this.CarriedForwardLabel;
            this.CarriedForwardCheckBox.Click += new System.EventHandler(this.CarriedForwardCheckBox_Click);
            // 
            // StatusLabel
            // 
            this.StatusLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.StatusLabel.AutoTruncate = true;
            this.StatusLabel.BackColor = System.Drawing.Color.Transparent;
            this.StatusLabel.CheckBox = null;
            this.StatusLabel.FocusControl = null;
            this.StatusLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.StatusLabel.Location = new System.Drawing.Point(81, 12);
            this.StatusLabel.Margin = new System.Windows.Forms.Padding(0);
            this.StatusLabel.Name = "StatusLabel";
            this.StatusLabel.Size = new System.Drawing.Size(29, 13);
            this.StatusLabel.TabIndex = 1;
            this.StatusLabel.Tag = "6206";
            this.StatusLabel.Text = "Year";
            this.StatusLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Label7
            // 
            this.Label7.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Label7.AutoTruncate = true;
            this.Label7.BackColor = System.Drawing.Color.Transparent;
            this.Label7.CheckBox = null;
            this.Label7.FocusControl = null;
            this.Label7.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.Label7.Location = new System.Drawing.Point(301, 58);
            this.Label7.Margin = new System.Windows.Forms.Padding(0);
            this.Label7.Name = "Label7";
            this.Label7.Size = new System.Drawing.Size(60, 13);
            this.Label7.TabIndex = 4;
            this.Label7.Tag = "6206";
            this.Label7.Text = "Bis-Periode";
            this.Label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Label2
            // 
            this.Label2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Label2.AutoTruncate = true;
            this.Label2.BackColor = System.Drawing.Color.Transparent;
            this.Label2.CheckBox = null;
            this.Label2.FocusControl = null;
            this.Label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.Label2.Location = new System.Drawing.Point(49, 35);
            this.Label2.Margin = new System.Windows.Forms.Padding(0);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(61, 13);
            this.Label2.TabIndex = 2;
            this.Label2.Tag = "6206";
            this.Label2.Text = "Distribution";
            this.Label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // BudgetVariantLabel
            // 
            this.BudgetVariantLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BudgetVariantLabel.AutoTruncate = true;
            this.BudgetVariantLabel.BackColor = System.Drawing.Color.Transparent;
            this.BudgetVariantLabel.CheckBox = null;
            this.BudgetVariantLabel.FocusControl = null;
            this.BudgetVariantLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.BudgetVariantLabel.Location = new System.Drawing.Point(32, 103);
            this.BudgetVariantLabel.Margin = new System.Windows.Forms.Padding(0);
            this.BudgetVariantLabel.Name = "BudgetVariantLabel";
            this.BudgetVariantLabel.Size = new System.Drawing.Size(78, 13);
            this.BudgetVariantLabel.TabIndex = 3;
            this.BudgetVariantLabel.Tag = "6206";
            this.BudgetVariantLabel.Text = "Budget Variant";
            this.BudgetVariantLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // YearComboBox
            // 
            this.YearComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
            this.YearComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.YearComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.YearComboBox.Delimiter = '|';
            this.YearComboBox.DropDownColumns = 1;
            this.YearComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.YearComboBox.ItemHeight = 13;
            this.YearComboBox.ItemIndex = -1;
            this.YearComboBox.LicenseCode = null;
            this.YearComboBox.Location = new System.Drawing.Point(125, 8);
            this.YearComboBox.Name = "YearComboBox";
            this.YearComboBox.Required = false;
            this.YearComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.YearComboBox.Size = new System.Drawing.Size(121, 21);
            this.YearComboBox.TabIndex = 0;
            this.YearComboBox.VItems = null;
            this.YearComboBox.SelectionChangeCommitted += new System.EventHandler(this.YearComboBoxChange);
            // 
            // Label15
            // 
            this.Label15.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Label15.AutoTruncate = true;
            this.Label15.BackColor = System.Drawing.Color.Transparent;
            this.Label15.CheckBox = null;
            this.Label15.FocusControl = null;
            this.Label15.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.Label15.Location = new System.Drawing.Point(32, 81);
            this.Label15.Margin = new System.Windows.Forms.Padding(0);
            this.Label15.Name = "Label15";
            this.Label15.Size = new System.Drawing.Size(78, 13);
            this.Label15.TabIndex = 5;
            this.Label15.Tag = "6201";
            this.Label15.Text = "Valuation Type";
            this.Label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // VLabel1
            // 
            this.VLabel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.VLabel1.AutoTruncate = true;
            this.VLabel1.BackColor = System.Drawing.Color.Transparent;
            this.VLabel1.CheckBox = null;
            this.VLabel1.FocusControl = null;
            this.VLabel1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.VLabel1.Location = new System.Drawing.Point(45, 58);
            this.VLabel1.Margin = new System.Windows.Forms.Padding(0);
            this.VLabel1.Name = "VLabel1";
            this.VLabel1.Size = new System.Drawing.Size(65, 13);
            this.VLabel1.TabIndex = 6;
            this.VLabel1.Text = "Von-Periode";
            this.VLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // PlanVariantVLabel
            // 
            this.PlanVariantVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.PlanVariantVLabel.AutoTruncate = true;
            this.PlanVariantVLabel.BackColor = System.Drawing.Color.Transparent;
            this.PlanVariantVLabel.CheckBox = null;
            this.PlanVariantVLabel.FocusControl = null;
            this.PlanVariantVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.PlanVariantVLabel.Location = new System.Drawing.Point(46, 126);
            this.PlanVariantVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.PlanVariantVLabel.Name = "PlanVariantVLabel";
            this.PlanVariantVLabel.Size = new System.Drawing.Size(64, 13);
            this.PlanVariantVLabel.TabIndex = 7;
            this.PlanVariantVLabel.Text = "Plan Variant";
            this.PlanVariantVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // DistributionComboBox
            // 
            this.DistributionComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
            this.DistributionComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.DistributionComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.DistributionComboBox.Delimiter = '|';
            this.DistributionComboBox.DropDownColumns = 1;
            this.DistributionComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DistributionComboBox.ItemHeight = 13;
            this.DistributionComboBox.ItemIndex = -1;
            this.DistributionComboBox.LicenseCode = null;
            this.DistributionComboBox.Location = new System.Drawing.Point(125, 31);
            this.DistributionComboBox.Name = "DistributionComboBox";
            this.DistributionComboBox.Required = false;
            this.DistributionComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.DistributionComboBox.Size = new System.Drawing.Size(121, 21);
            this.DistributionComboBox.TabIndex = 1;
            this.DistributionComboBox.VItems = null;
            this.DistributionComboBox.SelectionChangeCommitted += new System.EventHandler(this.DistributionComboBoxChange);
            // 
            // BudgetVariantComboBox
            // 
            this.BudgetVariantComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
            this.BudgetVariantComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.BudgetVariantComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.BudgetVariantComboBox.Delimiter = '|';
            this.BudgetVariantComboBox.DropDownColumns = 1;
            this.BudgetVariantComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.BudgetVariantComboBox.ItemHeight = 13;
            this.BudgetVariantComboBox.ItemIndex = -1;
            this.BudgetVariantComboBox.LicenseCode = null;
            this.BudgetVariantComboBox.Location = new System.Drawing.Point(125, 99);
            this.BudgetVariantComboBox.Name = "BudgetVariantComboBox";
            this.BudgetVariantComboBox.Required = false;
            this.BudgetVariantComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.BudgetVariantComboBox.Size = new System.Drawing.Size(121, 21);
            this.BudgetVariantComboBox.TabIndex = 5;
            this.BudgetVariantComboBox.VItems = null;
            this.BudgetVariantComboBox.SelectionChangeCommitted += new System.EventHandler(this.BudgetVariantComboBoxChange);
            // 
            // PeriodComboBox
            // 
            this.PeriodComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
            this.PeriodComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.PeriodComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.PeriodComboBox.Delimiter = '|';
            this.PeriodComboBox.DropDownColumns = 1;
            this.PeriodComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PeriodComboBox.ItemHeight = 13;
            this.PeriodComboBox.ItemIndex = -1;
            this.PeriodComboBox.LicenseCode = null;
            this.PeriodComboBox.Location = new System.Drawing.Point(375, 55);
            this.PeriodComboBox.Name = "PeriodComboBox";
            this.PeriodComboBox.Required = false;
            this.PeriodComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.PeriodComboBox.Size = new System.Drawing.Size(121, 21);
            this.PeriodComboBox.TabIndex = 3;
            this.PeriodComboBox.VItems = null;
            this.PeriodComboBox.SelectionChangeCommitted += new System.EventHandler(this.PeriodComboBoxChange);
            // 
            // ValuationComboBox
            // 
            this.ValuationComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
            this.ValuationComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.ValuationComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.ValuationComboBox.Delimiter = '|';
            this.ValuationComboBox.DropDownColumns = 1;
            this.ValuationComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ValuationComboBox.ItemHeight = 13;
            this.ValuationComboBox.ItemIndex = -1;
            this.ValuationComboBox.LicenseCode = null;
            this.ValuationComboBox.Location = new System.Drawing.Point(125, 77);
            this.ValuationComboBox.Name = "ValuationComboBox";
            this.ValuationComboBox.Required = false;
            this.ValuationComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.ValuationComboBox.Size = new System.Drawing.Size(121, 21);
            this.ValuationComboBox.TabIndex = 4;
            this.ValuationComboBox.Tag = "6202";
            this.ValuationComboBox.VItems = null;
            this.ValuationComboBox.SelectionChangeCommitted += new System.EventHandler(this.ValuationComboBoxChange);
            // 
            // PeriodFromComboBox
            // 
            this.PeriodFromComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
            this.PeriodFromComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.PeriodFromComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.PeriodFromComboBox.Delimiter = '|';
            this.PeriodFromComboBox.DropDownColumns = 1;
            this.PeriodFromComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PeriodFromComboBox.ItemHeight = 13;
            this.PeriodFromComboBox.ItemIndex = -1;
            this.PeriodFromComboBox.LicenseCode = null;
            this.PeriodFromComboBox.Location = new System.Drawing.Point(125, 54);
            this.PeriodFromComboBox.Name = "PeriodFromComboBox";
            this.PeriodFromComboBox.Required = false;
            this.PeriodFromComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.PeriodFromComboBox.Size = new System.Drawing.Size(121, 21);
            this.PeriodFromComboBox.TabIndex = 2;
            this.PeriodFromComboBox.VItems = null;
            this.PeriodFromComboBox.SelectionChangeCommitted += new System.EventHandler(this.PeriodFromComboBoxChange);
            // 
            // PlanVariantVComboBox
            // 
            this.PlanVariantVComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
            this.PlanVariantVComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.PlanVariantVComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.PlanVariantVComboBox.Delimiter = '|';
            this.PlanVariantVComboBox.DropDownColumns = 1;
            this.PlanVariantVComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PlanVariantVComboBox.ItemHeight = 13;
            this.PlanVariantVComboBox.ItemIndex = -1;
            this.PlanVariantVComboBox.LicenseCode = null;
            this.PlanVariantVComboBox.Location = new System.Drawing.Point(125, 122);
            this.PlanVariantVComboBox.Name = "PlanVariantVComboBox";
            this.PlanVariantVComboBox.Required = false;
            this.PlanVariantVComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.PlanVariantVComboBox.Size = new System.Drawing.Size(121, 21);
            this.PlanVariantVComboBox.TabIndex = 6;
            this.PlanVariantVComboBox.VItems = null;
            this.PlanVariantVComboBox.SelectionChangeCommitted += new System.EventHandler(this.PlanVariantVComboBoxChange);
            // 
            // TopPanel
            // 
            this.TopPanel.Controls.Add(this.Label1);
            this.TopPanel.Controls.Add(this.UserLabel);
            this.TopPanel.Controls.Add(this.DynTEditPanelVLabel);
            this.TopPanel.Controls.Add(this.HierarchieVLabel);
            this.TopPanel.Controls.Add(this.AlleKostenStellenVLabel);
            this.TopPanel.Controls.Add(this.ImgGreen);
            this.TopPanel.Controls.Add(this.ImgRed);
            this.TopPanel.Controls.Add(this.VLabelAlleKTR);
            this.TopPanel.Controls.Add(this.ListTypeComboBox);
            this.TopPanel.Controls.Add(this.HierarchicComboBox);
            this.TopPanel.Controls.Add(this.DynamicVEditPanel);
            this.TopPanel.Controls.Add(this.CheckBoxAllCostCentres);
            this.TopPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.TopPanel.Location = new System.Drawing.Point(0, 0);
            this.TopPanel.Name = "TopPanel";
            this.TopPanel.ShouldTranslate = true;
            this.TopPanel.Size = new System.Drawing.Size(792, 73);
            this.TopPanel.TabIndex = 0;
            this.TopPanel.Text = null;
            // 
            // Label1
            // 
            this.Label1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Label1.AutoTruncate = true;
            this.Label1.BackColor = System.Drawing.Color.Transparent;
            this.Label1.CheckBox = null;
            this.Label1.FocusControl = null;
            this.Label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.Label1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label1.Location = new System.Drawing.Point(9, 6);
            this.Label1.Margin = new System.Windows.Forms.Padding(0);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(104, 13);
            this.Label1.TabIndex = 1;
            this.Label1.Tag = "6200";
            this.Label1.Text = "Analysis Parameters";
            // 
            // UserLabel
            // 
            this.UserLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.UserLabel.AutoTruncate = true;
            this.UserLabel.BackColor = System.Drawing.Color.Transparent;
            this.UserLabel.CheckBox = null;
            this.UserLabel.FocusControl = null;
            this.UserLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.UserLabel.Location = new System.Drawing.Point(63, 29);
            this.UserLabel.Margin = new System.Windows.Forms.Padding(0);
            this.UserLabel.Name = "UserLabel";
            this.UserLabel.Size = new System.Drawing.Size(50, 13);
            this.UserLabel.TabIndex = 2;
            this.UserLabel.Tag = "6201";
            this.UserLabel.Text = "List Type";
            this.UserLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // DynTEditPanelVLabel
            // 
            this.DynTEditPanelVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.DynTEditPanelVLabel.AutoTruncate = true;
            this.DynTEditPanelVLabel.BackColor = System.Drawing.Color.Transparent;
            this.DynTEditPanelVLabel.CheckBox = null;
            this.DynTEditPanelVLabel.FocusControl = null;
            this.DynTEditPanelVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.DynTEditPanelVLabel.Location = new System.Drawing.Point(12, 52);
            this.DynTEditPanelVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.DynTEditPanelVLabel.Name = "DynTEditPanelVLabel";
            this.DynTEditPanelVLabel.Size = new System.Drawing.Size(101, 13);
            this.DynTEditPanelVLabel.TabIndex = 4;
            this.DynTEditPanelVLabel.Text = "DynTEditPanelLabel";
            this.DynTEditPanelVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.DynTEditPanelVLabel.Visible = false;
            // 
            // HierarchieVLabel
            // 
            this.HierarchieVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.HierarchieVLabel.AutoTruncate = true;
            this.HierarchieVLabel.BackColor = System.Drawing.Color.Transparent;
            this.HierarchieVLabel.CheckBox = null;
            this.HierarchieVLabel.FocusControl = null;
            this.HierarchieVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.HierarchieVLabel.Location = new System.Drawing.Point(306, 52);
            this.HierarchieVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.HierarchieVLabel.Name = "HierarchieVLabel";
            this.HierarchieVLabel.Size = new System.Drawing.Size(55, 13);
            this.HierarchieVLabel.TabIndex = 3;
            this.HierarchieVLabel.Text = "Hierarchie";
            this.HierarchieVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.HierarchieVLabel.Visible = false;
            // 
            // AlleKostenStellenVLabel
            // 
            this.AlleKostenStellenVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.AlleKostenStellenVLabel.AutoTruncate = true;
            this.AlleKostenStellenVLabel.BackColor = System.Drawing.Color.Transparent;
            this.AlleKostenStellenVLabel.CheckBox = this.CheckBoxAllCostCentres;
            this.AlleKostenStellenVLabel.FocusControl = null;
            this.AlleKostenStellenVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.AlleKostenStellenVLabel.Location = new System.Drawing.Point(408, 29);
            this.AlleKostenStellenVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.AlleKostenStellenVLabel.Name = "AlleKostenStellenVLabel";
            this.AlleKostenStellenVLabel.Size = new System.Drawing.Size(90, 13);
            this.AlleKostenStellenVLabel.TabIndex = 7;
            this.AlleKostenStellenVLabel.Text = "alle Kostenstellen";
            this.AlleKostenStellenVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.AlleKostenStellenVLabel.Visible = false;
            // 
            // CheckBoxAllCostCentres
            // 
            this.CheckBoxAllCostCentres.Enabled = false;
            this.CheckBoxAllCostCentres.Location = new System.Drawing.Point(506, 27);
            this.CheckBoxAllCostCentres.Name = "CheckBoxAllCostCentres";
            this.CheckBoxAllCostCentres.Size = new System.Drawing.Size(17, 17);
            this.CheckBoxAllCostCentres.TabIndex = 3;
            this.CheckBoxAllCostCentres.Visible = false;
            this.CheckBoxAllCostCentres.VLabel = this.AlleKostenStellenVLabel;
            this.CheckBoxAllCostCentres.Click += new System.EventHandler(this.CheckBoxAllCostCentresClick);
            // 
            // ImgGreen
            // 
            this.ImgGreen.Location = new System.Drawing.Point(524, 50);
            this.ImgGreen.Name = "ImgGreen";
            this.ImgGreen.Size = new System.Drawing.Size(16, 16);
            this.ImgGreen.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.ImgGreen.TabIndex = 8;
            this.ImgGreen.TabStop = false;
            this.ImgGreen.Visible = false;
            // 
            // ImgRed
            // 
            this.ImgRed.Location = new System.Drawing.Point(524, 50);
            this.ImgRed.Name = "ImgRed";
            this.ImgRed.Size = new System.Drawing.Size(16, 16);
            this.ImgRed.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.ImgRed.TabIndex = 9;
            this.ImgRed.TabStop = false;
            this.ImgRed.Visible = false;
            // 
            // VLabelAlleKTR
            // 
            this.VLabelAlleKTR.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.VLabelAlleKTR.AutoTruncate = true;
            this.VLabelAlleKTR.BackColor = System.Drawing.Color.Transparent;
            this.VLabelAlleKTR.CheckBox = null;
            this.VLabelAlleKTR.FocusControl = this.CheckBoxAllCostCentres;
            this.VLabelAlleKTR.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.VLabelAlleKTR.Location = new System.Drawing.Point(410, 16);
            this.VLabelAlleKTR.Margin = new System.Windows.Forms.Padding(0);
            this.VLabelAlleKTR.Name = "VLabelAlleKTR";
            this.VLabelAlleKTR.Size = new System.Drawing.Size(89, 13);
            this.VLabelAlleKTR.TabIndex = 10;
            this.VLabelAlleKTR.Text = "alle Kostenträger";
            this.VLabelAlleKTR.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.VLabelAlleKTR.Visible = false;
            // 
            // ListTypeComboBox
            // 
            this.ListTypeComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
            this.ListTypeComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.ListTypeComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.ListTypeComboBox.Delimiter = '|';
            this.ListTypeComboBox.DropDownColumns = 1;
            this.ListTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ListTypeComboBox.ItemHeight = 13;
            this.ListTypeComboBox.ItemIndex = -1;
            this.ListTypeComboBox.LicenseCode = null;
            this.ListTypeComboBox.Location = new System.Drawing.Point(125, 25);
            this.ListTypeComboBox.Name = "ListTypeComboBox";
            this.ListTypeComboBox.Required = false;
            this.ListTypeComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.ListTypeComboBox.Size = new System.Drawing.Size(121, 21);
            this.ListTypeComboBox.TabIndex = 0;
            this.ListTypeComboBox.Tag = "6202";
            this.ListTypeComboBox.VItems = null;
            this.ListTypeComboBox.SelectionChangeCommitted += new System.EventHandler(this.ListTypeComboBoxChange);
            // 
            // HierarchicComboBox
            // 
            this.HierarchicComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
            this.HierarchicComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.HierarchicComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.HierarchicComboBox.Delimiter = '|';
            this.HierarchicComboBox.DropDownColumns = 1;
            this.HierarchicComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.HierarchicComboBox.Enabled = false;
            this.HierarchicComboBox.ItemHeight = 13;
            this.HierarchicComboBox.ItemIndex = -1;
            this.HierarchicComboBox.LicenseCode = null;
            this.HierarchicComboBox.Location = new System.Drawing.Point(375, 48);
            this.HierarchicComboBox.Name = "HierarchicComboBox";
            this.HierarchicComboBox.Required = false;
            this.HierarchicComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.HierarchicComboBox.Size = new System.Drawing.Size(145, 21);
            this.HierarchicComboBox.TabIndex = 2;
            this.HierarchicComboBox.Visible = false;
            this.HierarchicComboBox.VItems = null;
            this.HierarchicComboBox.SelectionChangeCommitted += new System.EventHandler(this.HierarchicComboBoxChange);
            // 
            // DynamicVEditPanel
            // 
            this.DynamicVEditPanel.Bitmap = null;
            this.DynamicVEditPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.DynamicVEditPanel.Location = new System.Drawing.Point(125, 48);
            this.DynamicVEditPanel.MaxLength = 32767;
            this.DynamicVEditPanel.Name = "DynamicVEditPanel";
            this.DynamicVEditPanel.Required = false;
            this.DynamicVEditPanel.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.DynamicVEditPanel.Size = new System.Drawing.Size(121, 21);
            this.DynamicVEditPanel.TabIndex = 1;
            this.DynamicVEditPanel.Visible = false;
            this.DynamicVEditPanel.OnPanelExit += new PanelExitEventHandler(this.DynamicVEditPanelPanelExit);
            this.DynamicVEditPanel.OnButtonClick += new ButtonClickEventHandler(this.VDynEditPanelButtonClick);
            // 
            // OptionenTabSheet
            // 
            this.OptionenTabSheet.Controls.Add(this.VPanel1);
            this.OptionenTabSheet.Controls.Add(this.VPanelVariances);
            this.OptionenTabSheet.Controls.Add(this.Panel1);
            this.OptionenTabSheet.Controls.Add(this.Panel2);
            this.OptionenTabSheet.ImageIndex = 1;
            this.OptionenTabSheet.Location = new System.Drawing.Point(4, 22);
            this.OptionenTabSheet.Name = "OptionenTabSheet";
            this.OptionenTabSheet.Size = new System.Drawing.Size(792, 527);
            this.OptionenTabSheet.TabIndex = 1;
            this.OptionenTabSheet.Text = "Optionen";
            // 
            // VPanel1
            // 
            this.VPanel1.Controls.Add(this.CurrencyVLabel);
            this.VPanel1.Controls.Add(this.VLabel5);
            this.VPanel1.Controls.Add(this.IsOnlyCostTypesWithTransactionVLabel);
            this.VPanel1.Controls.Add(this.IsDirectlyAllOpenVLabel);
            this.VPanel1.Controls.Add(this.LangugageVLabel);
            this.VPanel1.Controls.Add(this.IsFormatLandscapeVLabel);
            this.VPanel1.Controls.Add(this.CurrencyComboBox);
            this.VPanel1.Controls.Add(this.LanguageVComboBox);
            this.VPanel1.Controls.Add(this.IsFormatLandscapeVComboBox);
            this.VPanel1.Controls.Add(this.WithStatisticalCostTypesEnumVComboBox);
            this.VPanel1.Controls.Add(this.IsOnlyCostTypesWithTransactionVCheckBox);
            this.VPanel1.Controls.Add(this.IsDirectlyAllOpenVCheckBox);
            this.VPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.VPanel1.Location = new System.Drawing.Point(0, 93);
            this.VPanel1.Name = "VPanel1";
            this.VPanel1.ShouldTranslate = true;
            this.VPanel1.Size = new System.Drawing.Size(792, 434);
            this.VPanel1.TabIndex = 3;
            this.VPanel1.Text = null;
            // 
            // CurrencyVLabel
            // 
            this.CurrencyVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.CurrencyVLabel.AutoTruncate = true;
            this.CurrencyVLabel.BackColor = System.Drawing.Color.Transparent;
            this.CurrencyVLabel.CheckBox = null;
            this.CurrencyVLabel.FocusControl = null;
            this.CurrencyVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.CurrencyVLabel.Location = new System.Drawing.Point(249, 37);
            this.CurrencyVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.CurrencyVLabel.Name = "CurrencyVLabel";
            this.CurrencyVLabel.Size = new System.Drawing.Size(51, 13);
            this.CurrencyVLabel.TabIndex = 1;
            this.CurrencyVLabel.Text = "Währung";
            this.CurrencyVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // VLabel5
            // 
            this.VLabel5.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.VLabel5.AutoTruncate = true;
            this.VLabel5.BackColor = System.Drawing.Color.Transparent;
            this.VLabel5.CheckBox = null;
            this.VLabel5.Enabled = false;
            this.VLabel5.FocusControl = null;
            this.VLabel5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.VLabel5.Location = new System.Drawing.Point(175, 104);
            this.VLabel5.Margin = new System.Windows.Forms.Padding(0);
            this.VLabel5.Name = "VLabel5";
            this.VLabel5.Size = new System.Drawing.Size(124, 13);
            this.VLabel5.TabIndex = 2;
            this.VLabel5.Text = "Statistische Kostenarten";
            this.VLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.VLabel5.Visible = false;
            // 
            // IsOnlyCostTypesWithTransactionVLabel
            // 
            this.IsOnlyCostTypesWithTransactionVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.IsOnlyCostTypesWithTransactionVLabel.AutoTruncate = true;
            this.IsOnlyCostTypesWithTransactionVLabel.BackColor = System.Drawing.Color.Transparent;
            this.IsOnlyCostTypesWithTransactionVLabel.CheckBox = null;
            this.IsOnlyCostTypesWithTransactionVLabel.FocusControl = null;
            this.IsOnlyCostTypesWithTransactionVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.IsOnlyCostTypesWithTransactionVLabel.Location = new System.Drawing.Point(132, 1);
            this.IsOnlyCostTypesWithTransactionVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.IsOnlyCostTypesWithTransactionVLabel.Name = "IsOnlyCostTypesWithTransactionVLabel";
            this.IsOnlyCostTypesWithTransactionVLabel.Size = new System.Drawing.Size(168, 13);
            this.IsOnlyCostTypesWithTransactionVLabel.TabIndex = 3;
            this.IsOnlyCostTypesWithTransactionVLabel.Text = "Nur Kostenarten mit Bewegungen";
            this.IsOnlyCostTypesWithTransactionVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // IsDirectlyAllOpenVLabel
            // 
            this.IsDirectlyAllOpenVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.IsDirectlyAllOpenVLabel.AutoTruncate = true;
            this.IsDirectlyAllOpenVLabel.BackColor = System.Drawing.Color.Transparent;
            this.IsDirectlyAllOpenVLabel.CheckBox = null;
            this.IsDirectlyAllOpenVLabel.FocusControl = null;
            this.IsDirectlyAllOpenVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.IsDirectlyAllOpenVLabel.Location = new System.Drawing.Point(167, 16);
            this.IsDirectlyAllOpenVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.IsDirectlyAllOpenVLabel.Name = "IsDirectlyAllOpenVLabel";
            this.IsDirectlyAllOpenVLabel.Size = new System.Drawing.Size(133, 13);
            this.IsDirectlyAllOpenVLabel.TabIndex = 4;
            this.IsDirectlyAllOpenVLabel.Text = "Alle Gruppen direkt öffnen";
            this.IsDirectlyAllOpenVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // LangugageVLabel
            // 
            this.LangugageVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.LangugageVLabel.AutoTruncate = true;
            this.LangugageVLabel.BackColor = System.Drawing.Color.Transparent;
            this.LangugageVLabel.CheckBox = null;
            this.LangugageVLabel.Enabled = false;
            this.LangugageVLabel.FocusControl = null;
            this.LangugageVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.LangugageVLabel.Location = new System.Drawing.Point(253, 60);
            this.LangugageVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.LangugageVLabel.Name = "LangugageVLabel";
            this.LangugageVLabel.Size = new System.Drawing.Size(46, 13);
            this.LangugageVLabel.TabIndex = 5;
            this.LangugageVLabel.Text = "Sprache";
            this.LangugageVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.LangugageVLabel.Visible = false;
            // 
            // IsFormatLandscapeVLabel
            // 
            this.IsFormatLandscapeVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.IsFormatLandscapeVLabel.AutoTruncate = true;
            this.IsFormatLandscapeVLabel.BackColor = System.Drawing.Color.Transparent;
            this.IsFormatLandscapeVLabel.CheckBox = null;
            this.IsFormatLandscapeVLabel.Enabled = false;
            this.IsFormatLandscapeVLabel.FocusControl = null;
            this.IsFormatLandscapeVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.IsFormatLandscapeVLabel.Location = new System.Drawing.Point(230, 83);
            this.IsFormatLandscapeVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.IsFormatLandscapeVLabel.Name = "IsFormatLandscapeVLabel";
            this.IsFormatLandscapeVLabel.Size = new System.Drawing.Size(69, 13);
            this.IsFormatLandscapeVLabel.TabIndex = 6;
            this.IsFormatLandscapeVLabel.Text = "Papierformat";
            this.IsFormatLandscapeVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.IsFormatLandscapeVLabel.Visible = false;
            // 
            // CurrencyComboBox
            // 
            this.CurrencyComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
            this.CurrencyComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.CurrencyComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CurrencyComboBox.Delimiter = '|';
            this.CurrencyComboBox.DropDownColumns = 1;
            this.CurrencyComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CurrencyComboBox.ItemHeight = 13;
            this.CurrencyComboBox.ItemIndex = -1;
            this.CurrencyComboBox.LicenseCode = null;
            this.CurrencyComboBox.Location = new System.Drawing.Point(307, 33);
            this.CurrencyComboBox.Name = "CurrencyComboBox";
            this.CurrencyComboBox.Required = false;
            this.CurrencyComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.CurrencyComboBox.Size = new System.Drawing.Size(145, 21);
            this.CurrencyComboBox.TabIndex = 0;
            this.CurrencyComboBox.VItems = null;
            // 
            // LanguageVComboBox
            // 
            this.LanguageVComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
            this.LanguageVComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.LanguageVComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.LanguageVComboBox.Delimiter = '|';
            this.LanguageVComboBox.DropDownColumns = 1;
            this.LanguageVComboBox.Enabled = false;
            this.LanguageVComboBox.ItemHeight = 13;
            this.LanguageVComboBox.ItemIndex = -1;
            this.LanguageVComboBox.LicenseCode = null;
            this.LanguageVComboBox.Location = new System.Drawing.Point(307, 56);
            this.LanguageVComboBox.Name = "LanguageVComboBox";
            this.LanguageVComboBox.Required = false;
            this.LanguageVComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.LanguageVComboBox.Size = new System.Drawing.Size(145, 21);
            this.LanguageVComboBox.TabIndex = 1;
            this.LanguageVComboBox.Visible = false;
            this.LanguageVComboBox.VItems = null;
            // 
            // IsFormatLandscapeVComboBox
            // 
            this.IsFormatLandscapeVComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
            this.IsFormatLandscapeVComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.IsFormatLandscapeVComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.IsFormatLandscapeVComboBox.Delimiter = '|';
            this.IsFormatLandscapeVComboBox.DropDownColumns = 1;
            this.IsFormatLandscapeVComboBox.Enabled = false;
            this.IsFormatLandscapeVComboBox.ItemHeight = 13;
            this.IsFormatLandscapeVComboBox.ItemIndex = -1;
            this.IsFormatLandscapeVComboBox.LicenseCode = null;
            this.IsFormatLandscapeVComboBox.Location = new System.Drawing.Point(307, 79);
            this.IsFormatLandscapeVComboBox.Name = "IsFormatLandscapeVComboBox";
            this.IsFormatLandscapeVComboBox.Required = false;
            this.IsFormatLandscapeVComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.IsFormatLandscapeVComboBox.Size = new System.Drawing.Size(145, 21);
            this.IsFormatLandscapeVComboBox.TabIndex = 2;
            this.IsFormatLandscapeVComboBox.Visible = false;
            this.IsFormatLandscapeVComboBox.VItems = null;
            // 
            // WithStatisticalCostTypesEnumVComboBox
            // 
            this.WithStatisticalCostTypesEnumVComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
            this.WithStatisticalCostTypesEnumVComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.WithStatisticalCostTypesEnumVComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.WithStatisticalCostTypesEnumVComboBox.Delimiter = '|';
            this.WithStatisticalCostTypesEnumVComboBox.DropDownColumns = 1;
            this.WithStatisticalCostTypesEnumVComboBox.Enabled = false;
            this.WithStatisticalCostTypesEnumVComboBox.ItemHeight = 13;
            this.WithStatisticalCostTypesEnumVComboBox.ItemIndex = -1;
            this.WithStatisticalCostTypesEnumVComboBox.LicenseCode = null;
            this.WithStatisticalCostTypesEnumVComboBox.Location = new System.Drawing.Point(307, 102);
            this.WithStatisticalCostTypesEnumVComboBox.Name = "WithStatisticalCostTypesEnumVComboBox";
            this.WithStatisticalCostTypesEnumVComboBox.Required = false;
            this.WithStatisticalCostTypesEnumVComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.WithStatisticalCostTypesEnumVComboBox.Size = new System.Drawing.Size(145, 21);
            this.WithStatisticalCostTypesEnumVComboBox.TabIndex = 3;
            this.WithStatisticalCostTypesEnumVComboBox.Visible = false;
            this.WithStatisticalCostTypesEnumVComboBox.VItems = null;
            // 
            // IsOnlyCostTypesWithTransactionVCheckBox
            // 
            this.IsOnlyCostTypesWithTransactionVCheckBox.Location = new System.Drawing.Point(307, 1);
            this.IsOnlyCostTypesWithTransactionVCheckBox.Name = "IsOnlyCostTypesWithTransactionVCheckBox";
            this.IsOnlyCostTypesWithTransactionVCheckBox.Size = new System.Drawing.Size(22, 14);
            this.IsOnlyCostTypesWithTransactionVCheckBox.TabIndex = 4;
            this.IsOnlyCostTypesWithTransactionVCheckBox.VLabel = this.IsOnlyCostTypesWithTransactionVLabel;
            // 
            // IsDirectlyAllOpenVCheckBox
            // 
            this.IsDirectlyAllOpenVCheckBox.Location = new System.Drawing.Point(307, 14);
            this.IsDirectlyAllOpenVCheckBox.Name = "IsDirectlyAllOpenVCheckBox";
            this.IsDirectlyAllOpenVCheckBox.Size = new System.Drawing.Size(22, 17);
            this.IsDirectlyAllOpenVCheckBox.TabIndex = 5;
            this.IsDirectlyAllOpenVCheckBox.VLabel = this.IsDirectlyAllOpenVLabel;
            // 
            // VPanelVariances
            // 
            this.VPanelVariances.Controls.Add(this.isWithVariancesVLabel);
            this.VPanelVariances.Controls.Add(this.VarianceCheckBox);
            this.VPanelVariances.Dock = System.Windows.Forms.DockStyle.Top;
            this.VPanelVariances.Location = new System.Drawing.Point(0, 77);
            this.VPanelVariances.Name = "VPanelVariances";
            this.VPanelVariances.ShouldTranslate = true;
            this.VPanelVariances.Size = new System.Drawing.Size(792, 16);
            this.VPanelVariances.TabIndex = 2;
            this.VPanelVariances.Text = null;
            // 
            // isWithVariancesVLabel
            // 
            this.isWithVariancesVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.isWithVariancesVLabel.AutoTruncate = true;
            this.isWithVariancesVLabel.BackColor = System.Drawing.Color.Transparent;
            this.isWithVariancesVLabel.CheckBox = null;
            this.isWithVariancesVLabel.FocusControl = null;
            this.isWithVariancesVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.isWithVariancesVLabel.Location = new System.Drawing.Point(151, 2);
            this.isWithVariancesVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.isWithVariancesVLabel.Name = "isWithVariancesVLabel";
            this.isWithVariancesVLabel.Size = new System.Drawing.Size(148, 13);
            this.isWithVariancesVLabel.TabIndex = 1;
            this.isWithVariancesVLabel.Text = "Abweichungen in % anzeigen";
            this.isWithVariancesVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // VarianceCheckBox
            // 
            this.VarianceCheckBox.Location = new System.Drawing.Point(307, 0);
            this.VarianceCheckBox.Name = "VarianceCheckBox";
            this.VarianceCheckBox.Size = new System.Drawing.Size(22, 17);
            this.VarianceCheckBox.TabIndex = 0;
            this.VarianceCheckBox.VLabel = this.isWithVariancesVLabel;
            // 
            // Panel1
            // 
            this.Panel1.Controls.Add(this.IsWithFixAndVarVLabel);
            this.Panel1.Controls.Add(this.CostingQuantityVLabel);
            this.Panel1.Controls.Add(this.QuantityUnitVLabel);
            this.Panel1.Controls.Add(this.VCheckBoxWithFixAndVar);
            this.Panel1.Controls.Add(this.WithQuantitiesVCheckBox);
            this.Panel1.Controls.Add(this.CostQuantitySelectionVComboBox);
            this.Panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.Panel1.Location = new System.Drawing.Point(0, 15);
            this.Panel1.Name = "Panel1";
            this.Panel1.ShouldTranslate = true;
            this.Panel1.Size = new System.Drawing.Size(792, 62);
            this.Panel1.TabIndex = 0;
            this.Panel1.Text = null;
            // 
            // IsWithFixAndVarVLabel
            // 
            this.IsWithFixAndVarVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.IsWithFixAndVarVLabel.AutoTruncate = true;
            this.IsWithFixAndVarVLabel.BackColor = System.Drawing.Color.Transparent;
            this.IsWithFixAndVarVLabel.CheckBox = null;
            this.IsWithFixAndVarVLabel.FocusControl = null;
            this.IsWithFixAndVarVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.IsWithFixAndVarVLabel.Location = new System.Drawing.Point(113, 10);
            this.IsWithFixAndVarVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.IsWithFixAndVarVLabel.Name = "IsWithFixAndVarVLabel";
            this.IsWithFixAndVarVLabel.Size = new System.Drawing.Size(186, 13);
            this.IsWithFixAndVarVLabel.TabIndex = 1;
            this.IsWithFixAndVarVLabel.Text = "Aufteilung in fixe und variable Kosten";
            this.IsWithFixAndVarVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // CostingQuantityVLabel
            // 
            this.CostingQuantityVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.CostingQuantityVLabel.AutoTruncate = true;
            this.CostingQuantityVLabel.BackColor = System.Drawing.Color.Transparent;
            this.CostingQuantityVLabel.CheckBox = null;
            this.CostingQuantityVLabel.FocusControl = null;
            this.CostingQuantityVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.CostingQuantityVLabel.Location = new System.Drawing.Point(254, 29);
            this.CostingQuantityVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.CostingQuantityVLabel.Name = "CostingQuantityVLabel";
            this.CostingQuantityVLabel.Size = new System.Drawing.Size(45, 13);
            this.CostingQuantityVLabel.TabIndex = 2;
            this.CostingQuantityVLabel.Text = "Mengen";
            this.CostingQuantityVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // QuantityUnitVLabel
            // 
            this.QuantityUnitVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.QuantityUnitVLabel.AutoTruncate = true;
            this.QuantityUnitVLabel.BackColor = System.Drawing.Color.Transparent;
            this.QuantityUnitVLabel.CheckBox = null;
            this.QuantityUnitVLabel.Enabled = false;
            this.QuantityUnitVLabel.FocusControl = null;
            this.QuantityUnitVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.QuantityUnitVLabel.Location = new System.Drawing.Point(222, 50);
            this.QuantityUnitVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.QuantityUnitVLabel.Name = "QuantityUnitVLabel";
            this.QuantityUnitVLabel.Size = new System.Drawing.Size(77, 13);
            this.QuantityUnitVLabel.TabIndex = 3;
            this.QuantityUnitVLabel.Text = "Mengeneinheit";
            this.QuantityUnitVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.QuantityUnitVLabel.Visible = false;
            // 
            // VCheckBoxWithFixAndVar
            // 
            this.VCheckBoxWithFixAndVar.Location = new System.Drawing.Point(307, 8);
            this.VCheckBoxWithFixAndVar.Name = "VCheckBoxWithFixAndVar";
            this.VCheckBoxWithFixAndVar.Size = new System.Drawing.Size(97, 17);
            this.VCheckBoxWithFixAndVar.TabIndex = 0;
            this.VCheckBoxWithFixAndVar.VLabel = this.IsWithFixAndVarVLabel;
            // 
            // WithQuantitiesVCheckBox
            // 
            this.WithQuantitiesVCheckBox.Enabled = false;
            this.WithQuantitiesVCheckBox.Location = new System.Drawing.Point(307, 46);
            this.WithQuantitiesVCheckBox.Name = "WithQuantitiesVCheckBox";
            this.WithQuantitiesVCheckBox.Size = new System.Drawing.Size(22, 17);
            this.WithQuantitiesVCheckBox.TabIndex = 1;
            this.WithQuantitiesVCheckBox.Visible = false;
            this.WithQuantitiesVCheckBox.VLabel = this.QuantityUnitVLabel;
            // 
            // CostQuantitySelectionVComboBox
            // 
            this.CostQuantitySelectionVComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
            this.CostQuantitySelectionVComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.CostQuantitySelectionVComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CostQuantitySelectionVComboBox.Delimiter = '|';
            this.CostQuantitySelectionVComboBox.DropDownColumns = 1;
            this.CostQuantitySelectionVComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CostQuantitySelectionVComboBox.ItemHeight = 13;
            this.CostQuantitySelectionVComboBox.ItemIndex = -1;
            this.CostQuantitySelectionVComboBox.LicenseCode = null;
            this.CostQuantitySelectionVComboBox.Location = new System.Drawing.Point(307, 25);
            this.CostQuantitySelectionVComboBox.Name = "CostQuantitySelectionVComboBox";
            this.CostQuantitySelectionVComboBox.Required = false;
            this.CostQuantitySelectionVComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.CostQuantitySelectionVComboBox.Size = new System.Drawing.Size(145, 21);
            this.CostQuantitySelectionVComboBox.TabIndex = 2;
            this.CostQuantitySelectionVComboBox.VItems = null;
            this.CostQuantitySelectionVComboBox.SelectionChangeCommitted += new System.EventHandler(this.CostQuantitySelectionVComboBoxChange);
            // 
            // Panel2
            // 
            this.Panel2.Controls.Add(this.isWithOpeningBalanceVLabel);
            this.Panel2.Controls.Add(this.isWithOpeningBalanceOptionenVCheckBox);
            this.Panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.Panel2.Location = new System.Drawing.Point(0, 0);
            this.Panel2.Name = "Panel2";
            this.Panel2.ShouldTranslate = true;
            this.Panel2.Size = new System.Drawing.Size(792, 15);
            this.Panel2.TabIndex = 1;
            this.Panel2.Text = null;
            this.Panel2.Visible = false;
            // 
            // isWithOpeningBalanceVLabel
            // 
            this.isWithOpeningBalanceVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.isWithOpeningBalanceVLabel.AutoTruncate = true;
            this.isWithOpeningBalanceVLabel.BackColor = System.Drawing.Color.Transparent;
            this.isWithOpeningBalanceVLabel.CheckBox = null;
            this.isWithOpeningBalanceVLabel.FocusControl = null;
            this.isWithOpeningBalanceVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.isWithOpeningBalanceVLabel.Location = new System.Drawing.Point(45, 2);
            this.isWithOpeningBalanceVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.isWithOpeningBalanceVLabel.Name = "isWithOpeningBalanceVLabel";
            this.isWithOpeningBalanceVLabel.Size = new System.Drawing.Size(254, 13);
            this.isWithOpeningBalanceVLabel.TabIndex = 1;
            this.isWithOpeningBalanceVLabel.Text = "Auswertungen incl. Vorjahreswerte / Saldenvortrag";
            this.isWithOpeningBalanceVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // isWithOpeningBalanceOptionenVCheckBox
            // 
            this.isWithOpeningBalanceOptionenVCheckBox.Location = new System.Drawing.Point(307, 0);
            this.isWithOpeningBalanceOptionenVCheckBox.Name = "isWithOpeningBalanceOptionenVCheckBox";
            this.isWithOpeningBalanceOptionenVCheckBox.Size = new System.Drawing.Size(22, 17);
            this.isWithOpeningBalanceOptionenVCheckBox.TabIndex = 0;
            this.isWithOpeningBalanceOptionenVCheckBox.VLabel = this.isWithOpeningBalanceVLabel;
            // 
            // AuswertungVPanel
            // 
            this.AuswertungVPanel.Controls.Add(this.VLabel13);
            this.AuswertungVPanel.Controls.Add(this.VLabel14);
            this.AuswertungVPanel.Controls.Add(this.VLabel15);
            this.AuswertungVPanel.Controls.Add(this.AuswertungVEdit);
            this.AuswertungVPanel.Controls.Add(this.AuswertungstypVComboBox);
            this.AuswertungVPanel.Controls.Add(this.ErstelltVonVEdit);
            this.AuswertungVPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.AuswertungVPanel.Location = new System.Drawing.Point(0, 0);
            this.AuswertungVPanel.Name = "AuswertungVPanel";
            this.AuswertungVPanel.ShouldTranslate = true;
            this.AuswertungVPanel.Size = new System.Drawing.Size(800, 41);
            this.AuswertungVPanel.TabIndex = 1;
            this.AuswertungVPanel.Text = null;
            // 
            // VLabel13
            // 
            this.VLabel13.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.VLabel13.AutoTruncate = true;
            this.VLabel13.BackColor = System.Drawing.Color.Transparent;
            this.VLabel13.CheckBox = null;
            this.VLabel13.Enabled = false;
            this.VLabel13.FocusControl = null;
            this.VLabel13.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.VLabel13.Location = new System.Drawing.Point(54, 17);
            this.VLabel13.Margin = new System.Windows.Forms.Padding(0);
            this.VLabel13.Name = "VLabel13";
            this.VLabel13.Size = new System.Drawing.Size(65, 13);
            this.VLabel13.TabIndex = 1;
            this.VLabel13.Text = "Auswertung";
            this.VLabel13.Visible = false;
            // 
            // VLabel14
            // 
            this.VLabel14.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.VLabel14.AutoTruncate = true;
            this.VLabel14.BackColor = System.Drawing.Color.Transparent;
            this.VLabel14.CheckBox = null;
            this.VLabel14.Enabled = false;
            this.VLabel14.FocusControl = null;
            this.VLabel14.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.VLabel14.Location = new System.Drawing.Point(517, 16);
            this.VLabel14.Margin = new System.Windows.Forms.Padding(0);
            this.VLabel14.Name = "VLabel14";
            this.VLabel14.Size = new System.Drawing.Size(86, 13);
            this.VLabel14.TabIndex = 2;
            this.VLabel14.Text = "Auswertungstyp";
            this.VLabel14.Visible = false;
            // 
            // VLabel15
            // 
            this.VLabel15.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.VLabel15.AutoTruncate = true;
            this.VLabel15.BackColor = System.Drawing.Color.Transparent;
            this.VLabel15.CheckBox = null;
            this.VLabel15.FocusControl = null;
            this.VLabel15.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.VLabel15.Location = new System.Drawing.Point(306, 17);
            this.VLabel15.Margin = new System.Windows.Forms.Padding(0);
            this.VLabel15.Name = "VLabel15";
            this.VLabel15.Size = new System.Drawing.Size(61, 13);
            this.VLabel15.TabIndex = 3;
            this.VLabel15.Text = "Erstellt von";
            // 
            // AuswertungVEdit
            // 
            this.AuswertungVEdit.Enabled = false;
            this.AuswertungVEdit.Location = new System.Drawing.Point(128, 13);
            this.AuswertungVEdit.Name = "AuswertungVEdit";
            this.AuswertungVEdit.Required = false;
            this.AuswertungVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.AuswertungVEdit.Size = new System.Drawing.Size(121, 21);
            this.AuswertungVEdit.TabIndex = 0;
            this.AuswertungVEdit.Visible = false;
            // 
            // AuswertungstypVComboBox
            // 
            this.AuswertungstypVComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
            this.AuswertungstypVComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.AuswertungstypVComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.AuswertungstypVComboBox.Delimiter = '|';
            this.AuswertungstypVComboBox.DropDownColumns = 1;
            this.AuswertungstypVComboBox.Enabled = false;
            this.AuswertungstypVComboBox.ItemHeight = 13;
            this.AuswertungstypVComboBox.ItemIndex = -1;
            this.AuswertungstypVComboBox.LicenseCode = null;
            this.AuswertungstypVComboBox.Location = new System.Drawing.Point(613, 12);
            this.AuswertungstypVComboBox.Name = "AuswertungstypVComboBox";
            this.AuswertungstypVComboBox.Required = false;
            this.AuswertungstypVComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.AuswertungstypVComboBox.Size = new System.Drawing.Size(121, 21);
            this.AuswertungstypVComboBox.TabIndex = 2;
            this.AuswertungstypVComboBox.Visible = false;
            this.AuswertungstypVComboBox.VItems = null;
            // 
            // ErstelltVonVEdit
            // 
            this.ErstelltVonVEdit.Enabled = false;
            this.ErstelltVonVEdit.Location = new System.Drawing.Point(376, 13);
            this.ErstelltVonVEdit.Name = "ErstelltVonVEdit";
            this.ErstelltVonVEdit.Required = false;
            this.ErstelltVonVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.ErstelltVonVEdit.Size = new System.Drawing.Size(121, 21);
            this.ErstelltVonVEdit.TabIndex = 1;
            // 
            // Translator
            // 
            this.Translator.BackgroundImage = ((System.Drawing.Image) (resources.GetObject("Translator.BackgroundImage")));
            this.Translator.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Translator.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Translator.DifferentParent = null;
            this.Translator.Location = new System.Drawing.Point(10, 401);
            this.Translator.MaximumSize = new System.Drawing.Size(26, 26);
            this.Translator.MinimumSize = new System.Drawing.Size(26, 26);
            this.Translator.Module = "costinganalysiscompany";
            this.Translator.Name = "Translator";
            this.Translator.ParentControl = this;
            this.Translator.Size = new System.Drawing.Size(26, 26);
            this.Translator.TabIndex = 2;
            // 
            // VObjectDetails1
            // 
            this.VObjectDetails1.BackgroundImage = ((System.Drawing.Image) (resources.GetObject("VObjectDetails1.BackgroundImage")));
            this.VObjectDetails1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.VObjectDetails1.FormClassName = null;
            this.VObjectDetails1.ListStateGridName = null;
            this.VObjectDetails1.Location = new System.Drawing.Point(10, 440);
            this.VObjectDetails1.MaximumSize = new System.Drawing.Size(24, 24);
            this.VObjectDetails1.MinimumSize = new System.Drawing.Size(24, 24);
            this.VObjectDetails1.ModuleType = VarCom10.EnumModuleType.CostingAnalysis;
            this.VObjectDetails1.Name = "VObjectDetails1";
            this.VObjectDetails1.ObjectID = null;
            this.VObjectDetails1.OIDCompany = null;
            this.VObjectDetails1.PackageName = null;
            this.VObjectDetails1.Parameter = null;
            this.VObjectDetails1.Size = new System.Drawing.Size(24, 24);
            this.VObjectDetails1.SlaveComponentName = null;
            this.VObjectDetails1.SwitchToDetail = false;
            this.VObjectDetails1.TabIndex = 3;
            this.VObjectDetails1.UseExisting = false;
            this.VObjectDetails1.OnReceiveMessage += new MasterMessageEvent(this.VObjectDetails1ReceiveMessage);
            // 
            // VImageList1
            // 
            this.VImageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer) (resources.GetObject("VImageList1.ImageStream")));
            this.VImageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.VImageList1.Images.SetKeyName(0, "0.bmp");
            this.VImageList1.Images.SetKeyName(1, "1.bmp");
            this.VImageList1.Images.SetKeyName(2, "2.bmp");
            this.VImageList1.Images.SetKeyName(3, "3.bmp");
            this.VImageList1.Images.SetKeyName(4, "4.bmp");
            this.VImageList1.Images.SetKeyName(5, "5.bmp");
            this.VImageList1.Images.SetKeyName(6, "6.bmp");
            this.VImageList1.Images.SetKeyName(7, "7.bmp");
            this.VImageList1.Images.SetKeyName(8, "8.bmp");
            this.VImageList1.Images.SetKeyName(9, "9.bmp");
            this.VImageList1.Images.SetKeyName(10, "10.bmp");
            this.VImageList1.Images.SetKeyName(11, "11.bmp");
            this.VImageList1.Images.SetKeyName(12, "12.bmp");
            this.VImageList1.Images.SetKeyName(13, "13.bmp");
            this.VImageList1.Images.SetKeyName(14, "14.bmp");
            this.VImageList1.Images.SetKeyName(15, "15.bmp");
            this.VImageList1.Images.SetKeyName(16, "16.bmp");
            this.VImageList1.Images.SetKeyName(17, "17.bmp");
            this.VImageList1.Images.SetKeyName(18, "18.bmp");
            this.VImageList1.Images.SetKeyName(19, "19.bmp");
            this.VImageList1.Images.SetKeyName(20, "20.bmp");
            this.VImageList1.Images.SetKeyName(21, "21.bmp");
            this.VImageList1.Images.SetKeyName(22, "22.bmp");
            this.VImageList1.Images.SetKeyName(23, "23.bmp");
            this.VImageList1.Images.SetKeyName(24, "24.bmp");
            this.VImageList1.Images.SetKeyName(25, "25.bmp");
            this.VImageList1.Images.SetKeyName(26, "26.bmp");
            this.VImageList1.Images.SetKeyName(27, "27.bmp");
            this.VImageList1.Images.SetKeyName(28, "28.bmp");
            this.VImageList1.Images.SetKeyName(29, "29.bmp");
            this.VImageList1.Images.SetKeyName(30, "30.bmp");
            this.VImageList1.Images.SetKeyName(31, "31.bmp");
            this.VImageList1.Images.SetKeyName(32, "32.bmp");
            this.VImageList1.Images.SetKeyName(33, "33.bmp");
            this.VImageList1.Images.SetKeyName(34, "34.bmp");
            this.VImageList1.Images.SetKeyName(35, "35.bmp");
            this.VImageList1.Images.SetKeyName(36, "36.bmp");
            this.VImageList1.Images.SetKeyName(37, "37.bmp");
            this.VImageList1.Images.SetKeyName(38, "38.bmp");
            this.VImageList1.Images.SetKeyName(39, "39.bmp");
            this.VImageList1.Images.SetKeyName(40, "40.bmp");
            this.VImageList1.Images.SetKeyName(41, "41.bmp");
            this.VImageList1.Images.SetKeyName(42, "42.bmp");
            this.VImageList1.Images.SetKeyName(43, "43.bmp");
            this.VImageList1.Images.SetKeyName(44, "44.bmp");
            this.VImageList1.Images.SetKeyName(45, "45.bmp");
            this.VImageList1.Images.SetKeyName(46, "46.bmp");
            this.VImageList1.Images.SetKeyName(47, "47.bmp");
            this.VImageList1.Images.SetKeyName(48, "48.bmp");
            this.VImageList1.Images.SetKeyName(49, "49.bmp");
            this.VImageList1.Images.SetKeyName(50, "50.bmp");
            this.VImageList1.Images.SetKeyName(51, "51.bmp");
            this.VImageList1.Images.SetKeyName(52, "52.bmp");
            this.VImageList1.Images.SetKeyName(53, "53.bmp");
            this.VImageList1.Images.SetKeyName(54, "54.bmp");
            this.VImageList1.Images.SetKeyName(55, "55.bmp");
            this.VImageList1.Images.SetKeyName(56, "56.bmp");
            this.VImageList1.Images.SetKeyName(57, "57.bmp");
            this.VImageList1.Images.SetKeyName(58, "58.bmp");
            this.VImageList1.Images.SetKeyName(59, "59.bmp");
            this.VImageList1.Images.SetKeyName(60, "60.bmp");
            this.VImageList1.Images.SetKeyName(61, "61.bmp");
            this.VImageList1.Images.SetKeyName(62, "62.bmp");
            this.VImageList1.Images.SetKeyName(63, "63.bmp");
            this.VImageList1.Images.SetKeyName(64, "64.bmp");
            this.VImageList1.Images.SetKeyName(65, "65.bmp");
            this.VImageList1.Images.SetKeyName(66, "66.bmp");
            this.VImageList1.Images.SetKeyName(67, "67.bmp");
            this.VImageList1.Images.SetKeyName(68, "68.bmp");
            this.VImageList1.Images.SetKeyName(69, "69.bmp");
            this.VImageList1.Images.SetKeyName(70, "70.bmp");
            this.VImageList1.Images.SetKeyName(71, "71.bmp");
            this.VImageList1.Images.SetKeyName(72, "72.bmp");
            this.VImageList1.Images.SetKeyName(73, "73.bmp");
            this.VImageList1.Images.SetKeyName(74, "74.bmp");
            this.VImageList1.Images.SetKeyName(75, "75.bmp");
            this.VImageList1.Images.SetKeyName(76, "76.bmp");
            this.VImageList1.Images.SetKeyName(77, "77.bmp");
            this.VImageList1.Images.SetKeyName(78, "78.bmp");
            this.VImageList1.Images.SetKeyName(79, "79.bmp");
            this.VImageList1.Images.SetKeyName(80, "80.bmp");
            this.VImageList1.Images.SetKeyName(81, "81.bmp");
            this.VImageList1.Images.SetKeyName(82, "82.bmp");
            this.VImageList1.Images.SetKeyName(83, "83.bmp");
            this.VImageList1.Images.SetKeyName(84, "84.bmp");
            this.VImageList1.Images.SetKeyName(85, "85.bmp");
            this.VImageList1.Images.SetKeyName(86, "86.bmp");
            this.VImageList1.Images.SetKeyName(87, "87.bmp");
            this.VImageList1.Images.SetKeyName(88, "88.bmp");
            this.VImageList1.Images.SetKeyName(89, "89.bmp");
            this.VImageList1.Images.SetKeyName(90, "90.bmp");
            this.VImageList1.Images.SetKeyName(91, "91.bmp");
            this.VImageList1.Images.SetKeyName(92, "92.bmp");
            this.VImageList1.Images.SetKeyName(93, "93.bmp");
            this.VImageList1.Images.SetKeyName(94, "94.bmp");
            this.VImageList1.Images.SetKeyName(95, "95.bmp");
            this.VImageList1.Images.SetKeyName(96, "96.bmp");
            this.VImageList1.Images.SetKeyName(97, "97.bmp");
            this.VImageList1.Images.SetKeyName(98, "98.bmp");
            this.VImageList1.Images.SetKeyName(99, "99.bmp");
            this.VImageList1.Images.SetKeyName(100, "100.bmp");
            this.VImageList1.Images.SetKeyName(101, "101.bmp");
            this.VImageList1.Images.SetKeyName(102, "102.bmp");
            this.VImageList1.Images.SetKeyName(103, "103.bmp");
            this.VImageList1.Images.SetKeyName(104, "104.bmp");
            this.VImageList1.Images.SetKeyName(105, "105.bmp");
            this.VImageList1.Images.SetKeyName(106, "106.bmp");
            this.VImageList1.Images.SetKeyName(107, "107.bmp");
            this.VImageList1.Images.SetKeyName(108, "108.bmp");
            this.VImageList1.Images.SetKeyName(109, "109.bmp");
            this.VImageList1.Images.SetKeyName(110, "110.bmp");
            this.VImageList1.Images.SetKeyName(111, "111.bmp");
            this.VImageList1.Images.SetKeyName(112, "112.bmp");
            this.VImageList1.Images.SetKeyName(113, "113.bmp");
            this.VImageList1.Images.SetKeyName(114, "114.bmp");
            this.VImageList1.Images.SetKeyName(115, "115.bmp");
            this.VImageList1.Images.SetKeyName(116, "116.bmp");
            this.VImageList1.Images.SetKeyName(117, "117.bmp");
            this.VImageList1.Images.SetKeyName(118, "118.bmp");
            this.VImageList1.Images.SetKeyName(119, "119.bmp");
            this.VImageList1.Images.SetKeyName(120, "120.bmp");
            this.VImageList1.Images.SetKeyName(121, "121.bmp");
            this.VImageList1.Images.SetKeyName(122, "122.bmp");
            this.VImageList1.Images.SetKeyName(123, "123.bmp");
            this.VImageList1.Images.SetKeyName(124, "124.bmp");
            this.VImageList1.Images.SetKeyName(125, "125.bmp");
            this.VImageList1.Images.SetKeyName(126, "126.bmp");
            this.VImageList1.Images.SetKeyName(127, "127.bmp");
            this.VImageList1.Images.SetKeyName(128, "128.bmp");
            this.VImageList1.Images.SetKeyName(129, "129.bmp");
            this.VImageList1.Images.SetKeyName(130, "130.bmp");
            this.VImageList1.Images.SetKeyName(131, "131.bmp");
            this.VImageList1.Images.SetKeyName(132, "132.bmp");
            this.VImageList1.Images.SetKeyName(133, "133.bmp");
            this.VImageList1.Images.SetKeyName(134, "134.bmp");
            this.VImageList1.Images.SetKeyName(135, "135.bmp");
            this.VImageList1.Images.SetKeyName(136, "136.bmp");
            this.VImageList1.Images.SetKeyName(137, "137.bmp");
            this.VImageList1.Images.SetKeyName(138, "138.bmp");
            this.VImageList1.Images.SetKeyName(139, "139.bmp");
            this.VImageList1.Images.SetKeyName(140, "140.bmp");
            this.VImageList1.Images.SetKeyName(141, "141.bmp");
            this.VImageList1.Images.SetKeyName(142, "142.bmp");
            this.VImageList1.Images.SetKeyName(143, "143.bmp");
            this.VImageList1.Images.SetKeyName(144, "144.bmp");
            this.VImageList1.Images.SetKeyName(145, "145.bmp");
            this.VImageList1.Images.SetKeyName(146, "146.bmp");
            this.VImageList1.Images.SetKeyName(147, "147.bmp");
            this.VImageList1.Images.SetKeyName(148, "148.bmp");
            this.VImageList1.Images.SetKeyName(149, "149.bmp");
            this.VImageList1.Images.SetKeyName(150, "150.bmp");
            this.VImageList1.Images.SetKeyName(151, "151.bmp");
            this.VImageList1.Images.SetKeyName(152, "152.bmp");
            this.VImageList1.Images.SetKeyName(153, "153.bmp");
            this.VImageList1.Images.SetKeyName(154, "154.bmp");
            this.VImageList1.Images.SetKeyName(155, "155.bmp");
            this.VImageList1.Images.SetKeyName(156, "156.bmp");
            this.VImageList1.Images.SetKeyName(157, "157.bmp");
            this.VImageList1.Images.SetKeyName(158, "158.bmp");
            this.VImageList1.Images.SetKeyName(159, "159.bmp");
            this.VImageList1.Images.SetKeyName(160, "160.bmp");
            this.VImageList1.Images.SetKeyName(161, "161.bmp");
            // 
            // ObjectDetailsMasterComponent
            // 
            this.ObjectDetailsMasterComponent.BackgroundImage = ((System.Drawing.Image) (resources.GetObject("ObjectDetailsMasterComponent.BackgroundImage")));
            this.ObjectDetailsMasterComponent.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ObjectDetailsMasterComponent.FormClassName = null;
            this.ObjectDetailsMasterComponent.ListStateGridName = null;
            this.ObjectDetailsMasterComponent.Location = new System.Drawing.Point(698, 76);
            this.ObjectDetailsMasterComponent.MaximumSize = new System.Drawing.Size(24, 24);
            this.ObjectDetailsMasterComponent.MinimumSize = new System.Drawing.Size(24, 24);
            this.ObjectDetailsMasterComponent.ModuleType = VarCom10.EnumModuleType.Framework;
            this.ObjectDetailsMasterComponent.Name = "ObjectDetailsMasterComponent";
            this.ObjectDetailsMasterComponent.ObjectID = null;
            this.ObjectDetailsMasterComponent.OIDCompany = null;
            this.ObjectDetailsMasterComponent.PackageName = null;
            this.ObjectDetailsMasterComponent.Parameter = null;
            this.ObjectDetailsMasterComponent.Size = new System.Drawing.Size(24, 24);
            this.ObjectDetailsMasterComponent.SlaveComponentName = null;
            this.ObjectDetailsMasterComponent.SwitchToDetail = false;
            this.ObjectDetailsMasterComponent.TabIndex = 4;
            this.ObjectDetailsMasterComponent.UseExisting = false;
            // 
            // TVCostingAnalysisSearchDetailFrame
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.VPageControl1);
            this.Controls.Add(this.AuswertungVPanel);
            this.Controls.Add(this.Translator);
            this.Controls.Add(this.VObjectDetails1);
            this.Controls.Add(this.ObjectDetailsMasterComponent);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.Name = "TVCostingAnalysisSearchDetailFrame";
            this.Size = new System.Drawing.Size(800, 594);
            this.VPageControl1.ResumeLayout(false);
            this.DetailsTabSheet.ResumeLayout(false);
            this.FooterPanel.ResumeLayout(false);
            this.FooterPanel.PerformLayout();
            this.ComparisonPanel.ResumeLayout(false);
            this.ComparisonPanel.PerformLayout();
            this.PeriodPanel.ResumeLayout(false);
            this.PeriodPanel.PerformLayout();
            this.TopPanel.ResumeLayout(false);
            this.TopPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ImgGreen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgRed)).EndInit();
            this.OptionenTabSheet.ResumeLayout(false);
            this.VPanel1.ResumeLayout(false);
            this.VPanel1.PerformLayout();
            this.VPanelVariances.ResumeLayout(false);
            this.VPanelVariances.PerformLayout();
            this.Panel1.ResumeLayout(false);
            this.Panel1.PerformLayout();
            this.Panel2.ResumeLayout(false);
            this.Panel2.PerformLayout();
            this.AuswertungVPanel.ResumeLayout(false);
            this.AuswertungVPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Translator)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
