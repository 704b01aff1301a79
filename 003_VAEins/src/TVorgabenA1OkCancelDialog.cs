/*
 * A modal WinForms dialog that gathers the defaults for an A1 request and fetches a matching data
 * suggestion. The user picks the kind of A1 request, the posting's start and end dates and, for
 * postings that start before 2019, a different health insurer. Before showing the dialog, the
 * caller fills in the employee's object id, personnel number and name with the setters. On OK,
 * CheckDatas validates the input. GetSuggestionOfAEinsData then sends a preset to AEins and stores
 * the result, which the caller reads back with GetAEinsAdvice. Enter moves focus like Tab.
 */
using BaseWrapper;
using PersonnelWrapper;
using PReportsWrapper;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using VarCom10;

namespace VAEins
{
  public partial class TVorgabenA1OkCancelDialog : VarCom10.TVForm
  {
    /// <summary>
    /// Holds the chosen different health insurer. SearchHealthFund writes it, GetOidHealthFund
    /// reads its object id, and Dispose releases it after the base form.
    /// </summary>
    public readonly PersonnelWrapper.HealthFund mHealthFund;
    public VarCom10.TVPanel Panel1;
    public VarCom10.TVLabel ReferenceLastSentenceVLabel;
    public VarCom10.TVLabel VLabel1;
    public VarCom10.TVCheckBox ReferenceLastSentenceVCheckBox;
    public VarCom10.TVPanel Panel2;
    public Button CancelButton;
    public Button OkButton;
    public VarCom10.TVPanel VPanel1;
    public VarCom10.TVLabel PersNrVLabel;
    public VarCom10.TVEdit PnrVEdit;
    public VarCom10.TVEdit NameVornameVEdit;
    public VarCom10.TVTranslator ButtonTranslator;
    public VarCom10.TVTranslator VTranslator1;
    public VarCom10.TVComboBox ReasonOfDeliveryVComboBox;
    public VarCom10.TVLabel EndeVLabel;
    public VarCom10.TVLabel BeginnVLabel;
    public VarCom10.TVLabel HealthfundVLabel;
    public VarCom10.TVEditPanel HealthfundVEditPanel;
    public VarCom10.TVDateField EndeVDateField;
    public VarCom10.TVDateField BeginnVDateField;
    public VarCom10.TVLabel ReasonOfDeliveryVLabel;
    SharedImageList1 sharedImageList11;
    protected internal ImageList BaseImageListSmall;
    IContainer components;
    /// <summary>
    /// Supplies the health fund search form and the current company, whose object id is sent with
    /// the suggestion request.
    /// </summary>
    AEinsController mController;
    bool mEnterLikeTab;
    /// <summary>
    /// Set through SetOidEmployee before the dialog is shown, and passed unchanged to the
    /// suggestion request.
    /// </summary>
    string mOidEmployee;
    AEinsAdvice mAEinsAdvice;

    #region TVorgabenA1OkCancelDialog

    public TVorgabenA1OkCancelDialog(AEinsController controller)
    {
      InitializeComponent();
      mController = controller;
      mHealthFund = new PersonnelWrapper.HealthFund();
      // Enables the Enter-as-Tab handling in TntFormKeyPress. No code shown ever sets it to false.
      mEnterLikeTab = true;
    }

    /// <summary>
    /// Looks the different health insurer up by the text typed; showDialog offers the choice even
    /// for a single match. Without a match the field is emptied.
    /// </summary>
    public void SearchHealthFund(bool showDialog)
    {
      HealthFund fund = mController.GetHealthFundSearchForm().Search(showDialog, HealthfundVEditPanel.Text);
      mHealthFund.SetHealthFund(fund);
      HealthfundVEditPanel.Text = fund == null ? "" : fund.Name;
    }

    /// <summary>
    /// A different health insurer is asked for (and then required) for a posting that begins
    /// before 2019: later postings are reported through the employee's own health insurer.
    /// </summary>
    public bool HealthFundVisible()
    {
      VDate beginn = GetBeginn();
      // For example, a start of 31.12.2018 gives true and a start of 01.01.2019 gives false. An
      // empty start also gives false, so the health insurer field stays hidden.
      return !beginn.IsEmpty() && beginn.GetDate() < new DateTime(2019, 1, 1);
    }

    public string GetOidEmployee()
    {
      string Result = mOidEmployee;
      return Result;
    }

    public bool GetReferenceLastSentence()
    {
      bool Result = ReferenceLastSentenceVCheckBox.Checked;
      return Result;
    }

    public int GetReasonOfDelivery()
    {
      // The combo index is zero-based but the reason counts from 1. "A1 Antrag Entsendung" gives
      // 1, "A1 Antrag Ausnahmevereinbarung" gives 2, and no selection (ItemIndex -1) gives 0.
      int Result = ReasonOfDeliveryVComboBox.ItemIndex + 1;

      return Result;
    }

    public VDate GetBeginn()
    {
      VDate Result = BeginnVDateField.GetVDate();

      return Result;
    }

    public VDate GetEnde()
    {
      VDate Result = EndeVDateField.GetVDate();

      return Result;
    }

    /// <summary>
    /// The outcome goes into DialogResult because the OK button would otherwise close the form.
    /// Success sets OK and closes the dialog with mAEinsAdvice filled. A VException shows its
    /// message and sets None, which keeps the dialog open so the input can be corrected.
    /// </summary>
    public void GetSuggestionOfAEinsData()
    {
      AEinsPreset _AEinsPreset;
      VWaitCursor _WaitCursor = null;
      _AEinsPreset = null;
      try
      {
        using (VWaitCursor _VWaitCursor = new VWaitCursor())
        {
          _WaitCursor = _VWaitCursor;
          _AEinsPreset = new AEinsPreset();
          _AEinsPreset.SetBeginn(GetBeginn());
          _AEinsPreset.SetEnde(GetEnde());
          _AEinsPreset.SetOidHealthFund(GetOidHealthFund());
          mAEinsAdvice = new AEinsAdvice(AEins.GetSuggestionOfAEinsData(mController.GetCurrentCompany().ObjectID, GetOidEmployee(), GetReasonOfDelivery(), _AEinsPreset));
        }
      }
      catch (VException _VException)
      {
        TVMessageForm.ShowException(_VException);
        DialogResult = DialogResult.None;
        return;
      }
      DialogResult = DialogResult.OK;
    }

    public AEinsAdvice GetAEinsAdvice()
    {
      AEinsAdvice Result = mAEinsAdvice;
      return Result;
    }

    public string GetOidHealthFund()
    {
      string Result = mHealthFund.GetHealthFundRoot().GetObjectID();
      return Result;
    }

    /// <summary>
    /// Stops at the first failure, focuses the offending field and shows a message. It checks only
    /// that text is present, not that the date is valid. The health insurer is required only while
    /// its field is visible, which BeginnVDateField_Leave decides.
    /// </summary>
    public bool CheckDatas()
    {
      bool Result;
      if (BeginnVDateField.Text.Trim().Length == 0)
      {
        BeginnVDateField.Focus();
        TVMessageDialog.MessageDlg("Entsendung: Beginn ist Pflicheingabe", MessageBoxIcon.Hand, MessageBoxButtons.OK, 0);
        Result = false;
        return Result;
      }
      if (HealthfundVEditPanel.Visible)
      {
        if (HealthfundVEditPanel.Text.Trim().Length == 0)
        {
          HealthfundVEditPanel.Focus();
          TVMessageDialog.MessageDlg("Die abweichende Krankenkasse ist eine Pflichteingabe", MessageBoxIcon.Hand, MessageBoxButtons.OK, 0);
          Result = false;
          return Result;
        }
      }
      Result = true;
      return Result;
    }

    public void SetOidEmployee(string v)
    {
      mOidEmployee = v;
    }

    public void SetPnr(string value)
    {
      PnrVEdit.Text = value;
    }

    public void SetNameVorname(string value)
    {
      NameVornameVEdit.Text = value;
    }

    public void SetReferenceLastSentence(bool value)
    {
      ReferenceLastSentenceVCheckBox.Checked = value;
    }

    /// <summary>
    /// Takes the zero-based item index directly, whereas GetReasonOfDelivery returns the index plus
    /// 1.
    /// </summary>
    public void SetReasonOfDelivery(int value)
    {
      ReasonOfDeliveryVComboBox.ItemIndex = value;
    }

    #endregion
    void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TVorgabenA1OkCancelDialog));
      components = new System.ComponentModel.Container();
      Panel1 = new VarCom10.TVPanel();
      EndeVLabel = new VarCom10.TVLabel();
      BeginnVLabel = new VarCom10.TVLabel();
      HealthfundVLabel = new VarCom10.TVLabel();
      HealthfundVEditPanel = new VarCom10.TVEditPanel();
      EndeVDateField = new VarCom10.TVDateField();
      BeginnVDateField = new VarCom10.TVDateField();
      ReasonOfDeliveryVComboBox = new VarCom10.TVComboBox();
      ReasonOfDeliveryVLabel = new VarCom10.TVLabel();
      ReferenceLastSentenceVLabel = new VarCom10.TVLabel();
      ReferenceLastSentenceVCheckBox = new VarCom10.TVCheckBox();
      Panel2 = new VarCom10.TVPanel();
      CancelButton = new System.Windows.Forms.Button();
      OkButton = new System.Windows.Forms.Button();
      VPanel1 = new VarCom10.TVPanel();
      PersNrVLabel = new VarCom10.TVLabel();
      PnrVEdit = new VarCom10.TVEdit();
      NameVornameVEdit = new VarCom10.TVEdit();
      ButtonTranslator = new VarCom10.TVTranslator();
      VTranslator1 = new VarCom10.TVTranslator();
      sharedImageList11 = new VarCom10.SharedImageList1(components);
      BaseImageListSmall = sharedImageList11.NewImageList(components, (this.sharedImageList11.GetSharedImageLists()).BaseImageListSmall);

      Panel1.SuspendLayout();
      Panel2.SuspendLayout();
      VPanel1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)ButtonTranslator).BeginInit();
      ((System.ComponentModel.ISupportInitialize)VTranslator1).BeginInit();
      SuspendLayout();
      // 
      // Panel1
      // 
      Panel1.Caption = null;
      Panel1.Controls.Add(EndeVLabel);
      Panel1.Controls.Add(BeginnVLabel);
      Panel1.Controls.Add(HealthfundVLabel);
      Panel1.Controls.Add(HealthfundVEditPanel);
      Panel1.Controls.Add(EndeVDateField);
      Panel1.Controls.Add(BeginnVDateField);
      Panel1.Controls.Add(ReasonOfDeliveryVComboBox);
      Panel1.Controls.Add(ReasonOfDeliveryVLabel);
      Panel1.Controls.Add(ReferenceLastSentenceVLabel);
      Panel1.Controls.Add(ReferenceLastSentenceVCheckBox);
      Panel1.Dock = System.Windows.Forms.DockStyle.Fill;
      Panel1.Location = new System.Drawing.Point(0, 41);
      Panel1.Name = "Panel1";
      Panel1.ShouldTranslate = true;
      Panel1.ShowBorderFrame = true;
      Panel1.Size = new System.Drawing.Size(584, 134);
      Panel1.TabIndex = 0;
      Panel1.Text = null;
      // 
      // EndeVLabel
      // 
      EndeVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      EndeVLabel.AutoTruncate = false;
      EndeVLabel.BackColor = System.Drawing.Color.Transparent;
      EndeVLabel.CheckBox = null;
      EndeVLabel.FocusControl = null;
      EndeVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      EndeVLabel.Location = new System.Drawing.Point(324, 62);
      EndeVLabel.Margin = new System.Windows.Forms.Padding(0);
      EndeVLabel.Name = "EndeVLabel";
      EndeVLabel.Size = new System.Drawing.Size(31, 13);
      EndeVLabel.TabIndex = 7;
      EndeVLabel.Text = "Ende";
      EndeVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // BeginnVLabel
      // 
      BeginnVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      BeginnVLabel.AutoTruncate = false;
      BeginnVLabel.BackColor = System.Drawing.Color.Transparent;
      BeginnVLabel.CheckBox = null;
      BeginnVLabel.FocusControl = null;
      BeginnVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      BeginnVLabel.Location = new System.Drawing.Point(67, 62);
      BeginnVLabel.Margin = new System.Windows.Forms.Padding(0);
      BeginnVLabel.Name = "BeginnVLabel";
      BeginnVLabel.Size = new System.Drawing.Size(103, 13);
      BeginnVLabel.TabIndex = 6;
      BeginnVLabel.Text = "Entsendung: Beginn";
      BeginnVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // HealthfundVLabel
      // 
      HealthfundVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      HealthfundVLabel.AutoTruncate = false;
      HealthfundVLabel.BackColor = System.Drawing.Color.Transparent;
      HealthfundVLabel.CheckBox = null;
      HealthfundVLabel.FocusControl = null;
      HealthfundVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      HealthfundVLabel.Location = new System.Drawing.Point(31, 85);
      HealthfundVLabel.Margin = new System.Windows.Forms.Padding(0);
      HealthfundVLabel.Name = "HealthfundVLabel";
      HealthfundVLabel.Size = new System.Drawing.Size(139, 13);
      HealthfundVLabel.TabIndex = 8;
      HealthfundVLabel.Text = "abweichende Krankenkasse";
      HealthfundVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      HealthfundVLabel.Visible = false;
      // 
      // HealthfundVEditPanel
      // 
      HealthfundVEditPanel.Bitmap = null;
      HealthfundVEditPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      HealthfundVEditPanel.Location = new System.Drawing.Point(173, 81);
      HealthfundVEditPanel.MaxLength = 32767;
      HealthfundVEditPanel.Name = "HealthfundVEditPanel";
      HealthfundVEditPanel.Required = true;
      HealthfundVEditPanel.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
      HealthfundVEditPanel.Size = new System.Drawing.Size(356, 21);
      HealthfundVEditPanel.TabIndex = 3;
      HealthfundVEditPanel.Visible = false;
      HealthfundVEditPanel.OnPanelExit += new PanelExitEventHandler(HealthfundVEditPanelPanelExit);
      HealthfundVEditPanel.OnButtonClick += new ButtonClickEventHandler(HealthfundVEditPanelButtonClick);
      // 
      // EndeVDateField
      // 
      EndeVDateField.Location = new System.Drawing.Point(358, 58);
      EndeVDateField.Name = "EndeVDateField";
      EndeVDateField.Required = false;
      EndeVDateField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
      EndeVDateField.Size = new System.Drawing.Size(65, 21);
      EndeVDateField.TabIndex = 2;
      // 
      // BeginnVDateField
      // 
      BeginnVDateField.Location = new System.Drawing.Point(173, 58);
      BeginnVDateField.Name = "BeginnVDateField";
      BeginnVDateField.Required = true;
      BeginnVDateField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
      BeginnVDateField.Size = new System.Drawing.Size(65, 21);
      BeginnVDateField.TabIndex = 1;
      BeginnVDateField.Leave += new System.EventHandler(BeginnVDateField_Leave);
      // 
      // ReasonOfDeliveryVComboBox
      // 
      ReasonOfDeliveryVComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
      ReasonOfDeliveryVComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
      ReasonOfDeliveryVComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
      ReasonOfDeliveryVComboBox.Delimiter = '|';
      ReasonOfDeliveryVComboBox.DropDownColumns = 1;
      ReasonOfDeliveryVComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      ReasonOfDeliveryVComboBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      ReasonOfDeliveryVComboBox.ForeColor = System.Drawing.SystemColors.ControlText;
      ReasonOfDeliveryVComboBox.ItemHeight = 13;
      ReasonOfDeliveryVComboBox.ItemIndex = -1;
      ReasonOfDeliveryVComboBox.Items.AddRange(new object[] {
            "A1 Antrag Entsendung",
            "A1 Antrag Ausnahmevereinbarung"});
      ReasonOfDeliveryVComboBox.LicenseCode = null;
      ReasonOfDeliveryVComboBox.Location = new System.Drawing.Point(173, 35);
      ReasonOfDeliveryVComboBox.Name = "ReasonOfDeliveryVComboBox";
      ReasonOfDeliveryVComboBox.OldIndex = 0;
      ReasonOfDeliveryVComboBox.Required = false;
      ReasonOfDeliveryVComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
      ReasonOfDeliveryVComboBox.Size = new System.Drawing.Size(250, 21);
      ReasonOfDeliveryVComboBox.TabIndex = 0;
      ReasonOfDeliveryVComboBox.VItems = null;
      // 
      // ReasonOfDeliveryVLabel
      // 
      ReasonOfDeliveryVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      ReasonOfDeliveryVLabel.AutoTruncate = false;
      ReasonOfDeliveryVLabel.BackColor = System.Drawing.Color.Transparent;
      ReasonOfDeliveryVLabel.CheckBox = null;
      ReasonOfDeliveryVLabel.FocusControl = null;
      ReasonOfDeliveryVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      ReasonOfDeliveryVLabel.Location = new System.Drawing.Point(111, 39);
      ReasonOfDeliveryVLabel.Margin = new System.Windows.Forms.Padding(0);
      ReasonOfDeliveryVLabel.Name = "ReasonOfDeliveryVLabel";
      ReasonOfDeliveryVLabel.Size = new System.Drawing.Size(59, 13);
      ReasonOfDeliveryVLabel.TabIndex = 5;
      ReasonOfDeliveryVLabel.Text = "Antragsart";
      ReasonOfDeliveryVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // ReferenceLastSentenceVLabel
      // 
      ReferenceLastSentenceVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      ReferenceLastSentenceVLabel.AutoTruncate = false;
      ReferenceLastSentenceVLabel.BackColor = System.Drawing.Color.Transparent;
      ReferenceLastSentenceVLabel.CheckBox = ReferenceLastSentenceVCheckBox;
      ReferenceLastSentenceVLabel.FocusControl = null;
      ReferenceLastSentenceVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      ReferenceLastSentenceVLabel.Location = new System.Drawing.Point(61, 108);
      ReferenceLastSentenceVLabel.Margin = new System.Windows.Forms.Padding(0);
      ReferenceLastSentenceVLabel.Name = "ReferenceLastSentenceVLabel";
      ReferenceLastSentenceVLabel.Size = new System.Drawing.Size(109, 13);
      ReferenceLastSentenceVLabel.TabIndex = 9;
      ReferenceLastSentenceVLabel.Text = "Referenz letzter Satz";
      ReferenceLastSentenceVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      ReferenceLastSentenceVLabel.Visible = false;
      // 
      // ReferenceLastSentenceVCheckBox
      // 
      ReferenceLastSentenceVCheckBox.Location = new System.Drawing.Point(173, 106);
      ReferenceLastSentenceVCheckBox.Name = "ReferenceLastSentenceVCheckBox";
      ReferenceLastSentenceVCheckBox.Size = new System.Drawing.Size(17, 17);
      ReferenceLastSentenceVCheckBox.TabIndex = 4;
      ReferenceLastSentenceVCheckBox.Visible = false;
      ReferenceLastSentenceVCheckBox.VLabel = ReferenceLastSentenceVLabel;
      // 
      // Panel2
      // 
      Panel2.Caption = null;
      Panel2.Controls.Add(CancelButton);
      Panel2.Controls.Add(OkButton);
      Panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
      Panel2.Location = new System.Drawing.Point(0, 175);
      Panel2.Name = "Panel2";
      Panel2.ShouldTranslate = true;
      Panel2.Size = new System.Drawing.Size(584, 41);
      Panel2.TabIndex = 1;
      Panel2.Text = null;
      // 
      // CancelButton
      // 
      CancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      CancelButton.Location = new System.Drawing.Point(493, 10);
      CancelButton.Name = "CancelButton";
      CancelButton.Size = new System.Drawing.Size(75, 25);
      CancelButton.TabIndex = 1;
      CancelButton.Text = "Abbrechen";
      // 
      // OkButton
      // 
      OkButton.DialogResult = System.Windows.Forms.DialogResult.OK;
      OkButton.Location = new System.Drawing.Point(408, 10);
      OkButton.Name = "OkButton";
      OkButton.Size = new System.Drawing.Size(75, 25);
      OkButton.TabIndex = 0;
      OkButton.Text = "OK";
      OkButton.Click += new System.EventHandler(OkButtonClick);
      // 
      // VPanel1
      // 
      VPanel1.Caption = null;
      VPanel1.Controls.Add(PersNrVLabel);
      VPanel1.Controls.Add(PnrVEdit);
      VPanel1.Controls.Add(NameVornameVEdit);
      VPanel1.Dock = System.Windows.Forms.DockStyle.Top;
      VPanel1.Location = new System.Drawing.Point(0, 0);
      VPanel1.Name = "VPanel1";
      VPanel1.ShouldTranslate = true;
      VPanel1.Size = new System.Drawing.Size(584, 41);
      VPanel1.TabIndex = 2;
      VPanel1.Text = null;
      // 
      // PersNrVLabel
      // 
      PersNrVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      PersNrVLabel.AutoTruncate = false;
      PersNrVLabel.BackColor = System.Drawing.Color.Transparent;
      PersNrVLabel.CheckBox = null;
      PersNrVLabel.FocusControl = null;
      PersNrVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      PersNrVLabel.Location = new System.Drawing.Point(51, 14);
      PersNrVLabel.Margin = new System.Windows.Forms.Padding(0);
      PersNrVLabel.Name = "PersNrVLabel";
      PersNrVLabel.Size = new System.Drawing.Size(51, 13);
      PersNrVLabel.TabIndex = 1;
      PersNrVLabel.Text = "Pers.-Nr.";
      PersNrVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // PnrVEdit
      // 
      PnrVEdit.Enabled = false;
      PnrVEdit.Location = new System.Drawing.Point(106, 10);
      PnrVEdit.Name = "PnrVEdit";
      PnrVEdit.Required = false;
      PnrVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
      PnrVEdit.Size = new System.Drawing.Size(65, 21);
      PnrVEdit.TabIndex = 0;
      // 
      // NameVornameVEdit
      // 
      NameVornameVEdit.Enabled = false;
      NameVornameVEdit.Location = new System.Drawing.Point(173, 10);
      NameVornameVEdit.Name = "NameVornameVEdit";
      NameVornameVEdit.Required = false;
      NameVornameVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
      NameVornameVEdit.Size = new System.Drawing.Size(361, 21);
      NameVornameVEdit.TabIndex = 1;
      // 
      // ButtonTranslator
      // 
      ButtonTranslator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ButtonTranslator.BackgroundImage")));
      ButtonTranslator.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
      ButtonTranslator.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      ButtonTranslator.DifferentParent = "button";
      ButtonTranslator.Location = new System.Drawing.Point(592, 90);
      ButtonTranslator.MaximumSize = new System.Drawing.Size(26, 26);
      ButtonTranslator.MinimumSize = new System.Drawing.Size(26, 26);
      ButtonTranslator.Module = "base";
      ButtonTranslator.Name = "ButtonTranslator";
      ButtonTranslator.ParentControl = this;
      ButtonTranslator.Size = new System.Drawing.Size(26, 26);
      ButtonTranslator.TabIndex = 3;
      // 
      // VTranslator1
      // 
      VTranslator1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("VTranslator1.BackgroundImage")));
      VTranslator1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
      VTranslator1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      VTranslator1.DifferentParent = null;
      VTranslator1.Location = new System.Drawing.Point(592, 56);
      VTranslator1.MaximumSize = new System.Drawing.Size(26, 26);
      VTranslator1.MinimumSize = new System.Drawing.Size(26, 26);
      VTranslator1.Module = "OkCancelDialog";
      VTranslator1.Name = "VTranslator1";
      VTranslator1.ParentControl = this;
      VTranslator1.Size = new System.Drawing.Size(26, 26);
      VTranslator1.TabIndex = 4;
      // 
      // TVorgabenA1OkCancelDialog
      // 
      AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      BackColor = System.Drawing.SystemColors.Control;
      ClientSize = new System.Drawing.Size(584, 216);
      Controls.Add(Panel1);
      Controls.Add(Panel2);
      Controls.Add(VPanel1);
      Controls.Add(ButtonTranslator);
      Controls.Add(VTranslator1);
      Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      ForeColor = System.Drawing.SystemColors.ControlText;
      FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      ID = "VorgabenA1OkCancelDialog";
      Location = new System.Drawing.Point(388, 329);
      MaximizeBox = false;
      MinimizeBox = false;
      MinimumSize = new System.Drawing.Size(600, 220);
      Name = "TVorgabenA1OkCancelDialog";
      ShowInTaskbar = false;
      Text = "Vorgaben";
      Load += new System.EventHandler(TVorgabenA1OkCancelDialog_Load);
      KeyDown += TntFormKeyPress;
      Panel1.ResumeLayout(false);
      Panel1.PerformLayout();
      Panel2.ResumeLayout(false);
      VPanel1.ResumeLayout(false);
      VPanel1.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(ButtonTranslator)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(VTranslator1)).EndInit();
      ResumeLayout(false);

    }

    void TntFormKeyPress(object sender, KeyEventArgs e)
    {
      if (!mEnterLikeTab)  // wird Enter wie TAB verwendet
      {
        return;
      }
      if (e.KeyCode == Keys.Return)
      {
        e.Handled = true;
        // Moves forward to the next tab stop, including nested controls, and wraps around after
        // the last one. Marking the key handled stops any further handling of Enter.
        SelectNextControl(ActiveControl, true, true, true, true);
      }
    }

    /// <summary>
    /// When validation fails, setting DialogResult to None overrides the OK button's own
    /// DialogResult and keeps the dialog open.
    /// </summary>
    void OkButtonClick(object Sender, EventArgs e)
    {
      bool Ok = true;

      if (OkButton.Enabled == Ok)
      {
        if (CheckDatas())
        {
          GetSuggestionOfAEinsData();
        }
        else
        {
          DialogResult = DialogResult.None;
        }
      }
    }

    void TVorgabenA1OkCancelDialog_Load(object sender, EventArgs e)
    {
      // Takes its icon from the application's first open form.
      this.Icon = Application.OpenForms[0].Icon;
    }

    void HealthfundVEditPanelButtonClick(object sender)
    {
      SearchHealthFund(true);
    }

    void HealthfundVEditPanelPanelExit(object sender)
    {
      if (HealthfundVEditPanel.Text.Length > 0)
      {
        // Searches without a choice dialog, and only for changed, non-empty text. The field's
        // button always offers the dialog.
        if (HealthfundVEditPanel.IsChanged())
        {
          SearchHealthFund(false);
        }
      }
    }

    void BeginnVDateField_Leave(object sender, EventArgs e)
    {
      // Visibility is recomputed only when focus leaves the start field, and CheckDatas relies on
      // it to decide whether the health insurer is required.
      bool healthFundVisible = HealthFundVisible();

      HealthfundVLabel.Visible = healthFundVisible;
      HealthfundVEditPanel.Visible = healthFundVisible;
    }

    [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
    protected override void Dispose(bool disposing)
    {
      // The nested finally blocks make a failure in one step still run the next: components first,
      // then the base form, then mHealthFund. The finalizer path only calls the base.
      if (disposing)
      {
        try
        {
          if (components != null)
          {
            ((System.IDisposable)components).Dispose();
          }
        }
        finally
        {
          try
          {
            base.Dispose(true);
          }
          finally
          {
            mHealthFund.Dispose();
          }
        }
      }
      else
      {
        base.Dispose(false);
      }
    }
  }
}
