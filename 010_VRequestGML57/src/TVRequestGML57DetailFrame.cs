/*
 * Lays out the detail view that RequestGML57DetailState fills: an account header with an error
 * memo, two DxARPanel instances for the sent record and the reply, and two DEUV panels, all docked
 * to the top inside a scrollable control. The order of the Controls.Add calls decides the
 * stacking, with the last docked panel added sitting highest. The state attaches itself through
 * SetState.
 */
using PersonnelReportsStringLists;
using VDEUVAccount;
using ActionListProvider;
using BaseWrapper;
using VarCom10;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
namespace VRequestGML57 {
public class TVRequestGML57DetailFrame : System.Windows.Forms.UserControl {
    public DeuvDsmePanel DeuvDsmePanel;
    public DeuvDbmePanel DeuvDbmePanel;

    /// <summary>
    /// The same panel type serves both records; the state switches DxEBPanel to its DXEB type.
    /// </summary>
    public DxARPanel DxARPanel;
    public DxARPanel DxEBPanel;
    public TVTranslator VTranslator1;
    public TVMemo ErrorMessageVMemo;
    public TVLabel PersonnelNumberVLabel;
    public TVLabel ErrorMessageVLabel;
    public TVEdit DescriptionVEdit;
    public TVNumberField PersonnelNumberVNumberField;
    public TVPanel ThirdVPanel;
    public TVLabel RueckmeldungVLabel;
    public TVPanel DxarAccountVPanel;

    protected RequestGML57DetailState mState;
    /// <summary> 
    /// Erforderliche Designervariable.
    /// </summary>

    private System.ComponentModel.Container components = null;

    public TVRequestGML57DetailFrame()
        : base() {
        InitializeComponent();
    }
    public void SetState(RequestGML57DetailState state) {
        mState = state;
    }
  /// <summary>
  /// Designer components are disposed before the base control, and the finally ensures base
  /// disposal still runs.
  /// </summary>
  protected override void Dispose( bool disposing ) {
    if( disposing ) {
      try {
        
        if(components != null)
        {
          components.Dispose();
        }
        
      } finally {
        base.Dispose( true );
      }
    } else {
      base.Dispose( false );
    }
  }

    #region Vom Komponenten-Designer generierter Code
    /// <summary> 
    /// Erforderliche Methode für die Designerunterstützung. 
    /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
    /// </summary>

    private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TVRequestGML57DetailFrame));
            this.DxarAccountVPanel = new VarCom10.TVPanel();
            this.ErrorMessageVMemo = new VarCom10.TVMemo();
            this.PersonnelNumberVLabel = new VarCom10.TVLabel();
            this.ErrorMessageVLabel = new VarCom10.TVLabel();
            this.DescriptionVEdit = new VarCom10.TVEdit();
            this.PersonnelNumberVNumberField = new VarCom10.TVNumberField();
            this.VTranslator1 = new VarCom10.TVTranslator();
            this.DeuvDbmePanel = new VDEUVAccount.DeuvDbmePanel();
            this.DeuvDsmePanel = new VDEUVAccount.DeuvDsmePanel();
            this.ThirdVPanel = new VarCom10.TVPanel();
            this.RueckmeldungVLabel = new VarCom10.TVLabel();
            this.DxEBPanel = new VRequestGML57.DxARPanel();
            this.DxARPanel = new VRequestGML57.DxARPanel();
            this.DxarAccountVPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.VTranslator1)).BeginInit();
            this.ThirdVPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // DxarAccountVPanel
            // 
            this.DxarAccountVPanel.AutoScroll = true;
            this.DxarAccountVPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.DxarAccountVPanel.Caption = null;
            this.DxarAccountVPanel.Controls.Add(this.ErrorMessageVMemo);
            this.DxarAccountVPanel.Controls.Add(this.PersonnelNumberVLabel);
            this.DxarAccountVPanel.Controls.Add(this.ErrorMessageVLabel);
            this.DxarAccountVPanel.Controls.Add(this.DescriptionVEdit);
            this.DxarAccountVPanel.Controls.Add(this.PersonnelNumberVNumberField);
            this.DxarAccountVPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.DxarAccountVPanel.Location = new System.Drawing.Point(0, 0);
            this.DxarAccountVPanel.Name = "DxarAccountVPanel";
            this.DxarAccountVPanel.ShouldTranslate = true;
            this.DxarAccountVPanel.Size = new System.Drawing.Size(766, 85);
            this.DxarAccountVPanel.TabIndex = 1;
            this.DxarAccountVPanel.Text = null;
            // 
            // ErrorMessageVMemo
            // 
            this.ErrorMessageVMemo.Enabled = false;
            this.ErrorMessageVMemo.Location = new System.Drawing.Point(113, 32);
            this.ErrorMessageVMemo.MaxLines = -1;
            this.ErrorMessageVMemo.Multiline = true;
            this.ErrorMessageVMemo.Name = "ErrorMessageVMemo";
            this.ErrorMessageVMemo.Required = false;
            this.ErrorMessageVMemo.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.ErrorMessageVMemo.Size = new System.Drawing.Size(609, 42);
            this.ErrorMessageVMemo.TabIndex = 8;
            this.ErrorMessageVMemo.UseMaxDBSize = true;
            // 
            // PersonnelNumberVLabel
            // 
            this.PersonnelNumberVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.PersonnelNumberVLabel.AutoTruncate = false;
            this.PersonnelNumberVLabel.BackColor = System.Drawing.Color.Transparent;
            this.PersonnelNumberVLabel.CheckBox = null;
            this.PersonnelNumberVLabel.FocusControl = null;
            this.PersonnelNumberVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PersonnelNumberVLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.PersonnelNumberVLabel.Location = new System.Drawing.Point(58, 14);
            this.PersonnelNumberVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.PersonnelNumberVLabel.Name = "PersonnelNumberVLabel";
            this.PersonnelNumberVLabel.Size = new System.Drawing.Size(51, 13);
            this.PersonnelNumberVLabel.TabIndex = 5;
            this.PersonnelNumberVLabel.Text = "Pers.-Nr.";
            this.PersonnelNumberVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ErrorMessageVLabel
            // 
            this.ErrorMessageVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ErrorMessageVLabel.AutoTruncate = false;
            this.ErrorMessageVLabel.BackColor = System.Drawing.Color.Transparent;
            this.ErrorMessageVLabel.CheckBox = null;
            this.ErrorMessageVLabel.FocusControl = null;
            this.ErrorMessageVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ErrorMessageVLabel.Location = new System.Drawing.Point(32, 36);
            this.ErrorMessageVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.ErrorMessageVLabel.Name = "ErrorMessageVLabel";
            this.ErrorMessageVLabel.Size = new System.Drawing.Size(77, 13);
            this.ErrorMessageVLabel.TabIndex = 7;
            this.ErrorMessageVLabel.Text = "Fehlermeldung";
            this.ErrorMessageVLabel.Visible = false;
            // 
            // DescriptionVEdit
            // 
            this.DescriptionVEdit.Enabled = false;
            this.DescriptionVEdit.Location = new System.Drawing.Point(180, 10);
            this.DescriptionVEdit.Name = "DescriptionVEdit";
            this.DescriptionVEdit.Required = false;
            this.DescriptionVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.DescriptionVEdit.Size = new System.Drawing.Size(341, 20);
            this.DescriptionVEdit.TabIndex = 4;
            // 
            // PersonnelNumberVNumberField
            // 
            this.PersonnelNumberVNumberField.DecimalPlaces = 0;
            this.PersonnelNumberVNumberField.EmptyValueAllowed = false;
            this.PersonnelNumberVNumberField.Enabled = false;
            this.PersonnelNumberVNumberField.IntegerOnly = true;
            this.PersonnelNumberVNumberField.Location = new System.Drawing.Point(113, 10);
            this.PersonnelNumberVNumberField.MinDigits = 0;
            this.PersonnelNumberVNumberField.Name = "PersonnelNumberVNumberField";
            this.PersonnelNumberVNumberField.Required = false;
            this.PersonnelNumberVNumberField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.PersonnelNumberVNumberField.ShowThousandSeparator = false;
            this.PersonnelNumberVNumberField.ShowZero = false;
            this.PersonnelNumberVNumberField.Size = new System.Drawing.Size(65, 20);
            this.PersonnelNumberVNumberField.TabIndex = 6;
            this.PersonnelNumberVNumberField.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // VTranslator1
            // 
            this.VTranslator1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("VTranslator1.BackgroundImage")));
            this.VTranslator1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.VTranslator1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.VTranslator1.DifferentParent = null;
            this.VTranslator1.Location = new System.Drawing.Point(373, 10);
            this.VTranslator1.MaximumSize = new System.Drawing.Size(26, 26);
            this.VTranslator1.MinimumSize = new System.Drawing.Size(26, 26);
            this.VTranslator1.Module = "PYRequestGML57";
            this.VTranslator1.Name = "VTranslator1";
            this.VTranslator1.ParentControl = this;
            this.VTranslator1.Size = new System.Drawing.Size(26, 26);
            this.VTranslator1.TabIndex = 6;
            // 
            // DeuvDbmePanel
            // 
            this.DeuvDbmePanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.DeuvDbmePanel.Location = new System.Drawing.Point(0, 562);
            this.DeuvDbmePanel.Name = "DeuvDbmePanel";
            this.DeuvDbmePanel.Size = new System.Drawing.Size(766, 131);
            this.DeuvDbmePanel.TabIndex = 3;
            // 
            // DeuvDsmePanel
            // 
            this.DeuvDsmePanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.DeuvDsmePanel.Location = new System.Drawing.Point(0, 384);
            this.DeuvDsmePanel.Name = "DeuvDsmePanel";
            this.DeuvDsmePanel.Size = new System.Drawing.Size(766, 178);
            this.DeuvDsmePanel.TabIndex = 2;
            // 
            // ThirdVPanel
            // 
            this.ThirdVPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ThirdVPanel.Caption = null;
            this.ThirdVPanel.Controls.Add(this.RueckmeldungVLabel);
            this.ThirdVPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.ThirdVPanel.Location = new System.Drawing.Point(0, 218);
            this.ThirdVPanel.Name = "ThirdVPanel";
            this.ThirdVPanel.ShouldTranslate = true;
            this.ThirdVPanel.Size = new System.Drawing.Size(766, 33);
            this.ThirdVPanel.TabIndex = 7;
            this.ThirdVPanel.Text = null;
            // 
            // RueckmeldungVLabel
            // 
            this.RueckmeldungVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.RueckmeldungVLabel.AutoTruncate = false;
            this.RueckmeldungVLabel.BackColor = System.Drawing.Color.Transparent;
            this.RueckmeldungVLabel.CheckBox = null;
            this.RueckmeldungVLabel.FocusControl = null;
            this.RueckmeldungVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RueckmeldungVLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.RueckmeldungVLabel.Location = new System.Drawing.Point(345, 10);
            this.RueckmeldungVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.RueckmeldungVLabel.Name = "RueckmeldungVLabel";
            this.RueckmeldungVLabel.Size = new System.Drawing.Size(84, 13);
            this.RueckmeldungVLabel.TabIndex = 0;
            this.RueckmeldungVLabel.Text = "Rückmeldung";
            this.RueckmeldungVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // DxEBPanel
            // 
            this.DxEBPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DxEBPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.DxEBPanel.Location = new System.Drawing.Point(0, 251);
            this.DxEBPanel.Name = "DxEBPanel";
            this.DxEBPanel.Size = new System.Drawing.Size(766, 133);
            this.DxEBPanel.TabIndex = 5;
            // 
            // DxARPanel
            // 
            this.DxARPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DxARPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.DxARPanel.Location = new System.Drawing.Point(0, 85);
            this.DxARPanel.Name = "DxARPanel";
            this.DxARPanel.Size = new System.Drawing.Size(766, 133);
            this.DxARPanel.TabIndex = 4;
            // 
            // TVRequestGML57DetailFrame
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.DeuvDbmePanel);
            this.Controls.Add(this.DeuvDsmePanel);
            this.Controls.Add(this.DxEBPanel);
            this.Controls.Add(this.ThirdVPanel);
            this.Controls.Add(this.DxARPanel);
            this.Controls.Add(this.DxarAccountVPanel);
            this.Controls.Add(this.VTranslator1);
            this.Name = "TVRequestGML57DetailFrame";
            this.Size = new System.Drawing.Size(766, 800);
            this.DxarAccountVPanel.ResumeLayout(false);
            this.DxarAccountVPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.VTranslator1)).EndInit();
            this.ThirdVPanel.ResumeLayout(false);
            this.ThirdVPanel.PerformLayout();
            this.ResumeLayout(false);

    }
    #endregion
}
}
