/*
 * Drives the detail view of one nominal ledger account. Initialize refreshes the company-dependent
 * lists through CheckCompany, reloads the selected business object, rebuilds the four
 * linked-account objects and calls FillData to copy the object into the panel's controls. The
 * change handlers then enable, lock, fill or refuse edits on the panel. They compare against the
 * type and category indices saved on focus, and the mViewDisabled flag is honoured by
 * EnableControl. RetrieveData writes the controls back into the business object and its setting
 * copies, but only for a non-root node whose state has changed. Everything this state owns is
 * freed in ReleaseMembers when the state is disposed.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

using VFrameworkComponents;
using VarCom10;
using BaseWrapper;
using NomledgerWrapper;
using FrameworkWrapper;
using NomledgerHelpers;
using BasicCostingWrapper;

namespace Nomledger
{
   public partial class NominalLedgerAccountDetailState:VDetailState<NominalLedgerItem, NominalLedgerData>
   {
      
      /// <summary>
      /// Builds every fixed string list, registers each with the panel's translator and fills the
      /// combos whose items never depend on the company. The company-dependent lists stay null
      /// here: currency, tax codes, related companies and allocation sources. CheckCompany builds
      /// them first, when Initialize runs.
      /// </summary>
      public NominalLedgerAccountDetailState (TNominalLedgerAccountDetailPanel frame, VDocumentController controller, DataSource<NominalLedgerItem, NominalLedgerData> dataSource):
         base (controller, dataSource)
      {
         // The panel is stored first, because GetTranslator and every later step of the
         // constructor reach the controls and the translator through it.
         this.mFrame = frame;
         // Every owned list, code table and linked account starts null. ReleaseMembers checks each
         // one for null before disposing it, so members that were never created are skipped.
         this.mCurrencyStringList = null;
         this.mSelectAccount = null;
         this.mAnalysisCodes = null;
         this.mCodeTablesStringList = null;
         this.mTransactionCodes = null;
         this.mCostingCodes = null;
         this.mAnalysisCodeTables = null;
         this.mTransactionCodeTables = null;
         this.mKostenarten = null;
         this.mXBRLTaxCodeSplits = null;
         this.mDiscountAccount = null;
         this.mAdjustmentAccount = null;
         this.mCurrencyDiffAccountLoss = null;
         this.mCurrencyDiffAccountGain = null;
         this.mTaxCodeStringList = null;
         // Stays false until DisableView sets it. EnableControl reads it on every call.
         this.mViewDisabled = false;
         // Becomes true only inside CheckCompany, and false again there if the finance setup
         // cannot be read. AccountGroupChanged and AdjustControls read it before unlocking the
         // corporate and adjustment account fields.
         this.mSetupExists = false;
         // Both saved indices start at 0. They are overwritten when the category or type combo
         // gains focus, and after each accepted change.
         this.mCategoryIndex = 0;
         this.mTypeIndex = 0;
         // The four XBRL page flags start true. XBRLUpdate replaces them with the account-type
         // rule each time FillData or CategoryChanged runs.
         this.mXBRLUpperAssetLiabilityTabSheetVisible = true;
         this.mXBRLUpperExpenseRevenueTabSheetVisible = true;
         this.mXBRLLowerAssetLiabilityTabSheetVisible = true;
         this.mXBRLLowerExpenseRevenueTabSheetVisible = true;
         // Set only by UpdateActions. RetrieveData combines it with the checkbox, so a switch-over
         // tick is stored only while the box is visible.
         this.mAOLVisible = false;
         // The helper remembers which company the lists were built for. It also supplies the
         // company used in RetrieveData to widen the balance-correct account.
         this.mAccountingStateHelper = new VAccountingStateHelper();
         NominalAccountFilter nominalAccountFilter = null;
         // Set only after the last construction step. The outer finally uses it to tell a failed
         // construction from a finished one.
         bool success = false;
         try 
         {
            // The dialog is created up front only while translations are being written, presumably
            // so its texts get registered; otherwise it is made on demand.
            if (this.IsWritingTranslation ())
            {
               this.mSelectAccount = new VNomledgerDialogs.TVSelectAccountForm ();
            }
            // Each enum list below both supplies combo items and maps between combo positions and
            // enum values through GetIndex and GetEnum. The combo item order must therefore match
            // the list order exactly.
            this.mNLITEStringList = new NomledgerStringLists.NominalLedgerItemTypeStringList ();
            this.mAccountTypeStringList = new NomledgerStringLists.AccountTypeStringList ();
            this.mAssetStringList = new NomledgerStringLists.AssetStringList ();
            this.mLiabilityStringList = new NomledgerStringLists.LiabilityStringList ();
            this.mProfitStringList = new NomledgerStringLists.ProfitStringList ();
            this.mLossStringList = new NomledgerStringLists.LossStringList ();
            // Two separate instances of the same split-type list, one for the asset/liability
            // combos and one for the expense/revenue combo, each registered under its own key.
            this.mXBRLAssetLiabilitySplitTypeEnumStringList = new NomledgerStringLists.XBRLSplitTypeEnumStringList ();
            this.mXBRLExpenseRevenueSplitTypeEnumStringList = new NomledgerStringLists.XBRLSplitTypeEnumStringList ();
            this.mQuantityTypeStringList = new FrameworkStringLists.QuantityTypeEnumStringList ();
            // The message texts are read back by position in Strings, not by key. Index 1 is the
            // category refusal in CategoryChanged.
            this.mTextsStringList = new TTntStringList ();
            this.mTextsStringList.Add ("A Field is not correctly filled!");
            this.mTextsStringList.Add ("This change of category is not allowed!");
            this.mTextsStringList.Add ("This change of type is not allowed!");
            // The order of these Add calls is load-bearing: code reads Strings[2] for the
            // type-change refusal and Strings[3] for the missing tax code. Inserting a text shifts
            // those indices.
            this.mTextsStringList.Add ("Attention!\nDefault tax code not set, because it doesn\'t exist\nor isn\'t usable anymore.");
            this.mTextsStringList.Add ("Show Customers with credit Balances separately");
            this.mTextsStringList.Add ("Show Suppliers with debit Balances separately");
            // The type, group and quantity type combos are filled once here. TranslationStarted
            // clears and refills them from the same lists after a language change.
            this.mFrame.NominalLedgerAccountDetailAccountTypeComboBox.Items.AddRange (this.mAccountTypeStringList.Strings.ToArray ());
            this.mFrame.NominalLedgerAccountDetailAccountGroupComboBox.Items.AddRange (this.mNLITEStringList.Strings.ToArray ());
            this.mFrame.NominalLedgerAccountDetailTypeComboBox.Items.AddRange (this.mQuantityTypeStringList.Strings.ToArray ());
            // Both page controls start on fixed pages. Initialize moves a new account back to page
            // index 0 of each.
            this.mFrame.UpperPageControl.ActivePage = this.mFrame.DetailTabSheet;
            this.mFrame.LowerPageControl.ActivePage = this.mFrame.AccountTabSheet;
            // The string lists are registered with the translator under fixed keys.
            // TranslationStarted later refills the combos from these same lists, so every list
            // shown in a combo must be registered here.
            this.GetTranslator ().Register (this.mNLITEStringList, "6170");
            this.GetTranslator ().Register (this.mAccountTypeStringList, "6180");
            this.GetTranslator ().Register (this.mAssetStringList, "6190");
            this.GetTranslator ().Register (this.mLiabilityStringList, "6200");
            this.GetTranslator ().Register (this.mProfitStringList, "6210");
            this.GetTranslator ().Register (this.mLossStringList, "6220");
            this.GetTranslator ().Register (this.mQuantityTypeStringList, "6230");
            this.GetTranslator ().Register (this.mTextsStringList, "6270");
            this.GetTranslator ().Register (this.mXBRLAssetLiabilitySplitTypeEnumStringList, "XBRLAssetLiabilitySplitTypeEnumStringList");
            this.GetTranslator ().Register (this.mXBRLExpenseRevenueSplitTypeEnumStringList, "XBRLExpenseRevenueSplitTypeEnumStringList");
            // The open-item start date panel accepts an empty date, because most accounts carry
            // none. RetrieveData writes EMPTYDATE when the panel is locked.
            this.mFrame.VTransactionDateFinancialYearPanel1.SetEmptyAllowed (true);
            bool flag = false;
            NominalAccountFilter nominalAccountFilter2;
            // SetTranslatorModule takes its argument by ref, so the module name has to be held in
            // a local variable first.
            string text = "OpenItemAllocation";
            this.mFrame.VTransactionDateFinancialYearPanel1.SetTranslatorModule (ref text);
            // The regulation type list is registered and shown like the other lists, but its combo
            // is locked a few lines below.
            this.mAccountingRegulationTypeStringList = new NomledgerStringLists.AccountingRegulationTypeStringList ();
            this.GetTranslator ().Register (this.mAccountingRegulationTypeStringList, "AccountingRegulationTypeStringList");
            this.mFrame.AccountingRegulationTypeComboBox.Items.AddRange (this.mAccountingRegulationTypeStringList.Strings.ToArray ());
            // The unit combo is filled once from this list. RetrieveData maps the selected index
            // back to a unit object with GetObject.
            this.mQuantityUnitStringList = new FrameworkStringLists.QuantityUnitStringList (false);
            this.mFrame.NominalLedgerAccountDetailUnitComboBox.Items.AddRange (this.mQuantityUnitStringList.Strings.ToArray ());
            nominalAccountFilter2 = new NominalAccountFilter ();
            bool flag2 = false;
            try 
            {
               nominalAccountFilter = nominalAccountFilter2;
               // The filter limits the adjustment account field to balance accounts before the
               // field is first used.
               nominalAccountFilter.SetBalanceAccount (true);
               this.mFrame.AdjustmentAccountNominalLedgerItemShortField.SetNominalAccountFilter (nominalAccountFilter);
               // No EnableControl call in this class touches this combo, so it stays read-only for
               // the life of the state.
               this.mFrame.AccountingRegulationTypeComboBox.Enabled = false;
               // The free-input controls are shown only when the licence check reports this
               // licence variant.
               flag = LicenseAndISWInfo.GetLicenseAndISWInfo ().IsKleinwalsertal ();
               this.mFrame.FreeInputCheckBox1.Visible = flag;
               this.mFrame.FreeInputLabel.Visible = flag;
               flag2 = true;
            }
            finally
            {
               // The filter is disposed on failure here and again below on success, so it is
               // released on either path.
               if (!flag2)
               {
                  nominalAccountFilter2.Dispose ();
               }
            }
            // Reached only when the inner try finished. The inner finally has already disposed the
            // filter if anything failed.
            nominalAccountFilter2.Dispose ();
            success = true;
         }
         finally
         {
            // If construction fails, the base resources are released at once, because the caller
            // never receives an object it could dispose.
            if (!success)
            {
               base.Dispose (true);
            }
         }
      }
      
      /// <summary>
      /// Frees everything this state owns in one pass, each member behind its own null check. The
      /// message and code-table lists are cast with as, so they are disposed only if their type
      /// implements IDisposable.
      /// </summary>
      private void ReleaseMembers ()
      {
         IDisposable disposable = this.mAccountingStateHelper;
         if (disposable != null)
         {
            disposable.Dispose ();
         }
         IDisposable disposable2 = this.mAccountingRegulationTypeStringList;
         if (disposable2 != null)
         {
            disposable2.Dispose ();
         }
         IDisposable disposable3 = this.mTaxCodeStringList;
         if (disposable3 != null)
         {
            disposable3.Dispose ();
         }
         IDisposable disposable4 = this.mNLITEStringList;
         if (disposable4 != null)
         {
            disposable4.Dispose ();
         }
         IDisposable disposable5 = this.mAccountTypeStringList;
         if (disposable5 != null)
         {
            disposable5.Dispose ();
         }
         IDisposable disposable6 = this.mQuantityUnitStringList;
         if (disposable6 != null)
         {
            disposable6.Dispose ();
         }
         IDisposable disposable7 = this.mAssetStringList;
         if (disposable7 != null)
         {
            disposable7.Dispose ();
         }
         IDisposable disposable8 = this.mLiabilityStringList;
         if (disposable8 != null)
         {
            disposable8.Dispose ();
         }
         IDisposable disposable9 = this.mProfitStringList;
         if (disposable9 != null)
         {
            disposable9.Dispose ();
         }
         IDisposable disposable10 = this.mLossStringList;
         if (disposable10 != null)
         {
            disposable10.Dispose ();
         }
         IDisposable disposable11 = this.mQuantityTypeStringList;
         if (disposable11 != null)
         {
            disposable11.Dispose ();
         }
         IDisposable disposable12 = this.mTextsStringList as IDisposable;
         if (disposable12 != null)
         {
            disposable12.Dispose ();
         }
         // The selection dialog exists only if GetSelectAccountForm or the translation branch of
         // the constructor created it, so it may well still be null here.
         IDisposable disposable13 = this.mSelectAccount;
         if (disposable13 != null)
         {
            disposable13.Dispose ();
         }
         // The four linked accounts were built by Initialize or by the Get…Account lookup methods
         // and are owned by this state.
         IDisposable disposable14 = this.mDiscountAccount;
         if (disposable14 != null)
         {
            disposable14.Dispose ();
         }
         IDisposable disposable15 = this.mAdjustmentAccount;
         if (disposable15 != null)
         {
            disposable15.Dispose ();
         }
         IDisposable disposable16 = this.mCurrencyDiffAccountLoss;
         if (disposable16 != null)
         {
            disposable16.Dispose ();
         }
         IDisposable disposable17 = this.mCurrencyDiffAccountGain;
         if (disposable17 != null)
         {
            disposable17.Dispose ();
         }
         // The currency list was built by CheckCompany for the current company.
         IDisposable disposable18 = this.mCurrencyStringList;
         if (disposable18 != null)
         {
            disposable18.Dispose ();
         }
         IDisposable disposable19 = this.mCodeTablesStringList as IDisposable;
         if (disposable19 != null)
         {
            disposable19.Dispose ();
         }
         // The lists filled by GetCodes are freed together with the cost-type and XBRL split
         // lists.
         this.DeleteCodes ();
         VarCom10.NetHelpers.delVec<CostTypeBaseShort> (ref this.mKostenarten);
         VarCom10.NetHelpers.delVec<XBRLTaxCodeSplit> (ref this.mXBRLTaxCodeSplits);
      }
      
      /// <summary>
      /// Returns the panel's translator. The constructor registers every string list with it, and
      /// TranslationStarted relies on those registrations.
      /// </summary>
      public override TVTranslator GetTranslator ()
      {
         TVTranslator result = this.mFrame.Translator;
         return result;
      }
      
      /// <summary>
      /// Hides both page controls. FillData makes them visible again for any node that is not the
      /// root.
      /// </summary>
      public void ClearAll ()
      {
         this.mFrame.LowerPageControl.Visible = false;
         this.mFrame.UpperPageControl.Visible = false;
      }
      
      /// <summary>
      /// Copies the business object into the controls in a fixed order: basic fields and category
      /// list, control-account and quantity state, the grouping-type setting, costing codes, then
      /// the company setting with tax code, currency, corporate accounts and both XBRL pages.
      /// Settings read from the object are copies and are disposed here. A Guard on the document
      /// controller is held for the whole fill and released in the outer finally.
      /// </summary>
      public override void FillData ()
      {
         // One loop counter shared by all grid loops below.
         int i = 0;
         Guard guard = null;
         try
         {
            guard = new Guard (this.mDocumentController);
            // The root node has no account data, so both pages are hidden instead of filled.
            if (this.mBo.IsRoot ())
            {
               this.ClearAll ();
            }
            else
            {
               this.mFrame.LowerPageControl.Visible = true;
               this.mFrame.UpperPageControl.Visible = true;
               this.mFrame.NominalLedgerAccountDetailCodeEdit.Text = this.mBo.GetCode ().ToString ();
               // The code can be edited only until the account has been used.
               this.EnableControl (this.mFrame.NominalLedgerAccountDetailCodeEdit, !this.mBo.IsUsed ());
               this.mFrame.NominalLedgerAccountDetailShortNameEdit.Text = this.mBo.GetShortName ().ToString ();
               // GetIndex turns the stored enum into a combo position. RetrieveData maps it back
               // with GetEnum on the same list.
               this.mFrame.NominalLedgerAccountDetailAccountTypeComboBox.SelectedIndex = this.mAccountTypeStringList.GetIndex (this.mBo.GetAccountType ());
               this.mFrame.NominalLedgerAccountDetailAccountGroupComboBox.SelectedIndex = this.mNLITEStringList.GetIndex (this.mBo.GetNominalLedgerItemType ());
               // The account group is fixed once the account is saved.
               this.EnableControl (this.mFrame.NominalLedgerAccountDetailAccountGroupComboBox, this.mBo.IsNew ());
               // The regulation type and the switch-over flag live on the short form of the item.
               // RetrieveData writes them back through a copy of that short item.
               this.mFrame.AccountingRegulationTypeComboBox.SelectedIndex = this.mAccountingRegulationTypeStringList.GetIndex (this.mBo.GetNominalLedgerItemShort ().GetAccountingRegulationType ());
               this.mFrame.AssetLiabilityCheckBox.Checked = this.mBo.GetNominalLedgerItemShort ().IsSwitchOver ();
               // The category combo's items depend on the type, so each case clears and refills it
               // before selecting. Example: an asset account gets the asset list and the index of
               // its stored asset value.
               NomledgerWrapper.AccountTypeEnum accountType = this.mBo.GetAccountType ();
               switch (accountType)
               {
               case NomledgerWrapper.AccountTypeEnum.atAsset:
                  this.mFrame.NominalLedgerAccountDetailCategoryComboBox.Items.Clear ();
                  this.mFrame.NominalLedgerAccountDetailCategoryComboBox.Items.AddRange (this.mAssetStringList.Strings.ToArray ());
                  this.mFrame.NominalLedgerAccountDetailCategoryComboBox.SelectedIndex = this.mAssetStringList.GetIndex (this.mBo.GetAsset ());
                  break;
               case NomledgerWrapper.AccountTypeEnum.atLiability:
                  this.mFrame.NominalLedgerAccountDetailCategoryComboBox.Items.Clear ();
                  this.mFrame.NominalLedgerAccountDetailCategoryComboBox.Items.AddRange (this.mLiabilityStringList.Strings.ToArray ());
                  this.mFrame.NominalLedgerAccountDetailCategoryComboBox.SelectedIndex = this.mLiabilityStringList.GetIndex (this.mBo.GetLiability ());
                  break;
               case NomledgerWrapper.AccountTypeEnum.atProfit:
                  this.mFrame.NominalLedgerAccountDetailCategoryComboBox.Items.Clear ();
                  this.mFrame.NominalLedgerAccountDetailCategoryComboBox.Items.AddRange (this.mProfitStringList.Strings.ToArray ());
                  this.mFrame.NominalLedgerAccountDetailCategoryComboBox.SelectedIndex = this.mProfitStringList.GetIndex (this.mBo.GetProfit ());
                  break;
               case NomledgerWrapper.AccountTypeEnum.atLoss:
                  this.mFrame.NominalLedgerAccountDetailCategoryComboBox.Items.Clear ();
                  this.mFrame.NominalLedgerAccountDetailCategoryComboBox.Items.AddRange (this.mLossStringList.Strings.ToArray ());
                  this.mFrame.NominalLedgerAccountDetailCategoryComboBox.SelectedIndex = this.mLossStringList.GetIndex (this.mBo.GetLoss ());
                  break;
               // An unknown account type has no category list, so the combo is blanked and locked.
               default:
                  this.mFrame.NominalLedgerAccountDetailCategoryComboBox.Text = "";
                  this.EnableControl (this.mFrame.NominalLedgerAccountDetailCategoryComboBox, false);
                  break;
               }
               // Category-dependent controls are refreshed before the control-account checkbox
               // reads the category for its enable rule.
               this.CategoryChanged ();
               // The stored flag is set first. ControlAccountEnable then decides only whether the
               // user may change it.
               this.mFrame.NominalLedgerAccountDetailControlAccountCheckBox.Checked = this.mBo.IsControlAccount ();
               this.EnableControl (this.mFrame.NominalLedgerAccountDetailControlAccountCheckBox, this.ControlAccountEnable ());
               // Applies the control-account locks now. The quantity and costing boxes are set
               // again from the object further down, after this call.
               this.ControlAccountChanged ();
               this.mFrame.NominalLedgerAccountDetailCompressPostingsCheckBox.Checked = this.mBo.IsCompressPostings ();
               // The type and category locks are computed only after the category list exists,
               // because TypeEnable and CategoryEnable both read the category combo's index.
               this.EnableControl (this.mFrame.NominalLedgerAccountDetailAccountTypeComboBox, this.TypeEnable ());
               this.EnableControl (this.mFrame.NominalLedgerAccountDetailCategoryComboBox, this.CategoryEnable ());
               // The service type id is passed to its field as text. RetrieveData wraps the
               // field's text back into an ObjectID.
               this.mFrame.ServiceTypeAWVField.SetOidServiceTypeAWV (this.mBo.GetOidServiceTypeAWV ().ToString ());
               // The link texts come from the objects Initialize built, not straight from the
               // business object. A null link shows an empty edit.
               if (this.mDiscountAccount != null)
               {
                  this.mFrame.DiscountAccountEditPanel.Text = this.mDiscountAccount.GetCode ().ToString ();
               }
               else
               {
                  this.mFrame.DiscountAccountEditPanel.Text = "";
               }
               if (this.mAdjustmentAccount != null)
               {
                  this.mFrame.AdjustmentAccountEditPanel.Text = this.mAdjustmentAccount.GetCode ().ToString ();
               }
               else
               {
                  this.mFrame.AdjustmentAccountEditPanel.Text = "";
               }
               if (this.mCurrencyDiffAccountLoss != null)
               {
                  this.mFrame.CurrencyDiffAccountLossEditPanel.Text = this.mCurrencyDiffAccountLoss.GetCode ().ToString ();
               }
               else
               {
                  this.mFrame.CurrencyDiffAccountLossEditPanel.Text = "";
               }
               if (this.mCurrencyDiffAccountGain != null)
               {
                  this.mFrame.CurrencyDiffAccountGainEditPanel.Text = this.mCurrencyDiffAccountGain.GetCode ().ToString ();
               }
               else
               {
                  this.mFrame.CurrencyDiffAccountGainEditPanel.Text = "";
               }
               this.mFrame.ShortNameSettingEdit.Text = this.mBo.GetSettingShortName ().ToString ();
     
               this.mFrame.NominalLedgerAccountDetailPrivateCheckBox.Checked = this.mBo.IsPrivate ();
               this.mFrame.NominalLedgerAccountDetailStoppedCheckBox.Checked = this.mBo.IsStopped ();
               this.mFrame.NoNetBalanceCheckBox.Checked = this.mBo.GetNoNetBalance ();
               // Stop date and comment apply only to stopped accounts. Otherwise they are cleared
               // and locked.
               if (!this.mBo.IsStopped ())
               {
                  this.EnableControl (this.mFrame.NominalLedgerAccountDetailStoppedFromVDateField, false);
                  this.EnableControl (this.mFrame.NominalLedgerAccountDetailStoppedCommentMemo, false);
                  this.mFrame.NominalLedgerAccountDetailStoppedFromVDateField.Text = "";
                  this.mFrame.NominalLedgerAccountDetailStoppedCommentMemo.Text = "";
               }
               else
               {
                  this.EnableControl (this.mFrame.NominalLedgerAccountDetailStoppedFromVDateField, true);
                  this.EnableControl (this.mFrame.NominalLedgerAccountDetailStoppedCommentMemo, true);
                  this.mFrame.NominalLedgerAccountDetailStoppedFromVDateField.SetDate (this.mBo.GetStopDate ());
                  this.mFrame.NominalLedgerAccountDetailStoppedCommentMemo.Text = this.mBo.GetStopComment ().ToString ();
               }
               // A fixed quantity selects the fix entry. Any other quantity selects the formula
               // entry.
               if (this.mBo.HasQuantity ())
               {
                  this.mFrame.NominalLedgerAccountDetailHasQuantityCheckBox.Checked = true;
                  if (this.mBo.GetQuantity ().IsTypeFix ())
                  {
                     this.mFrame.NominalLedgerAccountDetailTypeComboBox.SelectedIndex = this.mQuantityTypeStringList.GetIndex (FrameworkWrapper.QuantityTypeEnum.qtFix);
                  }
                  else
                  {
                     this.mFrame.NominalLedgerAccountDetailTypeComboBox.SelectedIndex = this.mQuantityTypeStringList.GetIndex (FrameworkWrapper.QuantityTypeEnum.qtRechenformel);
                  }
                  try
                  {
                     // A unit the list does not know throws. The first unit is shown instead and
                     // the error is reported.
                     this.mFrame.NominalLedgerAccountDetailUnitComboBox.SelectedIndex = this.mQuantityUnitStringList.GetIndex (this.mBo.GetQuantity ().GetQuantityUnit ());
                  }
                  catch (VException vException)
                  {
                     this.mFrame.NominalLedgerAccountDetailUnitComboBox.SelectedIndex = 0;
                     this.mDocumentController.ShowException (vException);
                  }
               }
               else
               {
                  this.mFrame.NominalLedgerAccountDetailHasQuantityCheckBox.Checked = false;
                  // Without a quantity, the type combo is blanked through its text and the unit
                  // combo is deselected with -1. That is the value CheckValues tests.
                  this.mFrame.NominalLedgerAccountDetailTypeComboBox.Text = "";
                  this.mFrame.NominalLedgerAccountDetailUnitComboBox.SelectedIndex = -1;
               }
               // The languages for dependent texts are set on the grid before the description
               // strings are loaded into it.
               this.mFrame.NominalLedgerAccountDetailLanguageGrid.SetLanguages (BaseWrapper.Language.GetLanguagesUsedForDependentText (), true);
               this.mFrame.NominalLedgerAccountDetailLanguageGrid.SetStrings (this.mBo.GetDescription ());
               this.mFrame.NominalLedgerAccountDetailMemo.Text = this.mBo.GetNote ().ToString ();
               // The grouping setting is read only when both the account group and the stored
               // specific setting are the grouping type. Every other case locks the service type
               // and the four link fields.
               if (this.mBo.GetNominalLedgerItemType () == NomledgerWrapper.NominalLedgerItemTypeEnum.nlSAMMLUNG && this.mBo.GetSpecificItemSetting () == NomledgerWrapper.NominalLedgerItemTypeEnum.nlSAMMLUNG)
               {
                  // The company setting is a copy that is disposed after use. Writing it back is
                  // done only in RetrieveData.
                  SpecificNLAccountCompanySetting specificNLAccountCompanySetting = new SpecificNLAccountCompanySetting (this.mBo.GetSpecificNLAccountCompanySetting ());
                  bool specificSettingDone = false;
                  try
                  {
                     this.mFrame.AnalysisFilterPanel1.SetAnalysisCodesStringList (specificNLAccountCompanySetting.GetAnalysisCodes ());
                     // Grouping accounts unlock the service type and the four link fields, still
                     // subject to mViewDisabled inside EnableControl.
                     this.EnableControl (this.mFrame.ServiceTypeAWVField, true);
                     this.EnableControl (this.mFrame.DiscountAccountEditPanel, true);
                     this.EnableControl (this.mFrame.AdjustmentAccountEditPanel, true);
                     this.EnableControl (this.mFrame.CurrencyDiffAccountLossEditPanel, true);
                     this.EnableControl (this.mFrame.CurrencyDiffAccountGainEditPanel, true);
                     this.mFrame.LowerPageControl.ShowPage (this.mFrame.AnalysisTabSheet);
                     // The preset list is freed with delVec once the grid has been filled from it.
                     List<FrameworkWrapper.AnalysisCodePreset> analysisPresets = specificNLAccountCompanySetting.GetAnalysisPresets ();
                     this.mFrame.TransactionCodesGrid.Empty ();
                     this.mFrame.TransactionCodesGrid.BeginUpdate ();
                     i = 0;
                     while (i < this.mTransactionCodeTables.Count)
                     {
                        // Row 0 always exists after Empty. Later rows are appended, and the last
                        // append passes true. Presets are read by the same index, so the preset
                        // list must be at least as long as the code tables.
                        if (i > 0)
                        {
                           this.mFrame.TransactionCodesGrid.AppendRow (i == this.mTransactionCodeTables.Count - 1);
                        }
                        // Column 0 holds the table name, column 1 the preset text and column 2 the
                        // active flag. GetTransactionCodesFormat shows column 2 as a boolean.
                        this.mFrame.TransactionCodesGrid.SetCellValue (0, i, this.mTransactionCodeTables [i].GetLocalizedShortName ().ToString ());
                        this.mFrame.TransactionCodesGrid.SetCellValue (1, i, analysisPresets [i].Preset);
                        this.mFrame.TransactionCodesGrid.SetCellValue (2, i, analysisPresets [i].IsActivated);
                        i++;
                     }
                     this.mFrame.TransactionCodesGrid.EndUpdate ();
                     VarCom10.NetHelpers.delVec<FrameworkWrapper.AnalysisCodePreset> (ref analysisPresets);
                     // The allocation combo is offset by one against the stored value: stored -1
                     // shows as index 0 (the empty first entry), stored 0 as index 1, and so on.
                     // RetrieveData subtracts the same one, so both sides must change together.
                     this.mFrame.AllocationComboBox.SelectedIndex = specificNLAccountCompanySetting.GetAllocationVia () + 1;
                     // Minimum length and start position are loaded before
                     // AllocationComboBoxChanged runs. That handler clears and locks them again
                     // when index 0 is selected.
                     this.mFrame.MinLengthNumberField.SetInt (specificNLAccountCompanySetting.GetMinimumLength ());
                     this.mFrame.FromDigitNumberField.SetInt (specificNLAccountCompanySetting.GetAsOfCharacter ());
                     this.AllocationComboBoxChanged ();
                     specificSettingDone = true;
                  }
                  finally
                  {
                     if (!specificSettingDone)
                     {
                        specificNLAccountCompanySetting.Dispose ();
                     }
                  }
                  specificNLAccountCompanySetting.Dispose ();
               }
               else
               {
                  // Non-grouping accounts lock the service type and link fields. The link texts
                  // set above stay as they are.
                  this.EnableControl (this.mFrame.ServiceTypeAWVField, false);
                  this.EnableControl (this.mFrame.DiscountAccountEditPanel, false);
                  this.EnableControl (this.mFrame.AdjustmentAccountEditPanel, false);
                  this.EnableControl (this.mFrame.CurrencyDiffAccountLossEditPanel, false);
                  this.EnableControl (this.mFrame.CurrencyDiffAccountGainEditPanel, false);
                  // Only the normal group hides the analysis and automotive pages. Any other
                  // non-grouping group leaves page visibility as it was.
                  if (this.mBo.GetNominalLedgerItemType () == NomledgerWrapper.NominalLedgerItemTypeEnum.nlNORMAL)
                  {
                     this.mFrame.LowerPageControl.HidePage (this.mFrame.AnalysisTabSheet);
                     this.mFrame.LowerPageControl.HidePage (this.mFrame.AutomotiveTabSheet);
                  }
               }
               this.mFrame.NominalLedgerAccountDetailHasCostingCheckBox.Checked = this.mBo.HasCosting ();

               // Consolidation companies cannot switch costing.
               this.EnableControl (this.mFrame.NominalLedgerAccountDetailHasCostingCheckBox, !this.IsConsolidationCompany ());
               if (this.mBo.HasCosting () && this.mBo.GetSpecificItemSetting () == NomledgerWrapper.NominalLedgerItemTypeEnum.nlSAMMLUNG)
               {
                  // Costing codes are shown only for an active ledger, or read-only, matching what
                  // Initialize loaded.
                  if (this.mBo.IsActiveLedger () || this.mViewDisabled)
                  {
                     VGrid cTCGrid = this.mFrame.CostingTransactionCodesGrid;
                     if (this.mKostenarten != null)
                     {
                        cTCGrid.Empty ();
                        cTCGrid.BeginUpdate ();
                        i = 0;
                        while (i < this.mKostenarten.Count)
                        {
                           if (i > 0)
                           {
                              cTCGrid.AppendRow (i == this.mKostenarten.Count - 1);
                           }
                           // Each cost type row shows the account code, the cost type's own code
                           // and its description in the current language.
                           cTCGrid.SetCellValue (0, i, this.mKostenarten [i].Account.Code);
                           cTCGrid.SetCellValue (1, i, this.mKostenarten [i].Code);
                           cTCGrid.SetCellValue (2, i, this.mKostenarten [i].Description.GetString (this.GetLanguage ()));
                           i++;
                        }
                        cTCGrid.EndUpdate ();
                     }
                     else
                     {
                        cTCGrid.Empty ();
                     }
                  }
                  else
                  {
                     this.mFrame.CostingTransactionCodesGrid.Empty ();
                  }
               }
               else
               {
                  this.mFrame.CostingTransactionCodesGrid.Empty ();
               }
               // Works on a copy of the company setting. RetrieveData stores its own copy back
               // with SetNLItemCompanySetting.
               NLItemCompanySetting nLItemCompanySetting = new NLItemCompanySetting (this.mBo.GetNLItemCompanySetting ());
               bool companySettingDone = false;
               try
               {
                  // Index 0 of the related company combo means none. CheckCompany removed the
                  // current company from this list.
                  if (nLItemCompanySetting.HasRelatedCompany ())
                  {
                     this.mFrame.RelatedCompanyComboBox.SelectedIndex = this.mCompanyStringList.GetIndex (nLItemCompanySetting.GetRelatedCompany ());
                  }
                  else
                  {
                     this.mFrame.RelatedCompanyComboBox.SelectedIndex = 0;
                  }
                  this.mFrame.WithOpenItemCheckBox.Checked = nLItemCompanySetting.GetNLAccountOpenItem ();
                  // The click handler is called directly, so the automotive page and the date
                  // panel lock follow the loaded open-item value.
                  this.WithOpenItemCheckBoxClick ();
                  this.mFrame.FreeInputCheckBox1.Checked = nLItemCompanySetting.IsFreeInput ();
                  bool oiDateEditable = false;
                  // The open-item start date is editable only when open items are on, the account
                  // is already used, and a start date was stored. In every other case the panel is
                  // cleared and locked.
                  if (nLItemCompanySetting.GetNLAccountOpenItem () && this.mBo.IsUsed () && !nLItemCompanySetting.GetOIDateFrom ().IsEmpty ())
                  {
                     oiDateEditable = true;
                  }
                  if (!oiDateEditable)
                  {
                     this.mFrame.VTransactionDateFinancialYearPanel1.Clear ();
                  }
                  this.EnableControl (this.mFrame.VTransactionDateFinancialYearPanel1, oiDateEditable);
                  // Date and financial year are loaded only into an editable panel. Otherwise the
                  // panel stays cleared.
                  if (nLItemCompanySetting.GetNLAccountOpenItem () && oiDateEditable)
                  {
                     this.mFrame.VTransactionDateFinancialYearPanel1.SetDate (nLItemCompanySetting.GetOIDateFrom ());
                     this.mFrame.VTransactionDateFinancialYearPanel1.SetOidFinancialYear (nLItemCompanySetting.GetOidOIFinancialYearFrom ());
                  }
                  try
                  {
                     // GetIndexByOid throws when the stored tax code is not among the valid codes
                     // for this company. The combo then falls back to the first entry and the user
                     // sees texts index 3.
                     this.mFrame.TaxCodeShortComboBox.SelectedIndex = this.mTaxCodeStringList.GetIndexByOid (this.mBo.GetNominalLedgerItemMedium ().GetOidTaxCodeShort ());
                  }
                  catch (VException)
                  {
                     this.mFrame.TaxCodeShortComboBox.SelectedIndex = 0;
                     TVMessageDialog.ShowMessage (this.mTextsStringList.Strings [3]);
                  }
                  // An account without a currency selects index 0, the same value used when a
                  // stored currency cannot be found.
                  if (this.mBo.HasCurrency ())
                  {
                     try
                     {
                        // A currency the list no longer holds, for example the base currency,
                        // throws here and falls back to index 0, which means no currency.
                        this.mFrame.CurrencyComboBox.SelectedIndex = this.mCurrencyStringList.GetIndex (this.mBo.GetCurrency ());
                     }
                     catch (VException)
                     {
                        this.mFrame.CurrencyComboBox.SelectedIndex = 0;
                     }
                  }
                  else
                  {
                     this.mFrame.CurrencyComboBox.SelectedIndex = 0;
                  }
                  // A missing corporate asset account is shown by handing the field an empty new
                  // medium. RetrieveData reads IsNew back as no account.
                  if (this.mBo.HasCorpAssetAccount ())
                  {
                     this.mFrame.AssetOrGuVNominalLedgerItemMediumField.SetNominalLedgerItemMedium (this.mBo.GetCorpAssetAccount ());
                  }
                  else
                  {
                     NominalLedgerItemMedium nominalLedgerItemMedium = new NominalLedgerItemMedium ();
                     bool assetAccountDone = false;
                     try
                     {
                        this.mFrame.AssetOrGuVNominalLedgerItemMediumField.SetNominalLedgerItemMedium (nominalLedgerItemMedium);
                        assetAccountDone = true;
                     }
                     finally
                     {
                        if (!assetAccountDone)
                        {
                           nominalLedgerItemMedium.Dispose ();
                        }
                     }
                     nominalLedgerItemMedium.Dispose ();
                  }
                  // The same scheme applies to the corporate liability account.
                  if (this.mBo.HasCorpLiabilityAccount ())
                  {
                     this.mFrame.LiabilityNominalLedgerItemMediumField.SetNominalLedgerItemMedium (this.mBo.GetCorpLiabilityAccount ());
                  }
                  else
                  {
                     NominalLedgerItemMedium nominalLedgerItemMedium3 = new NominalLedgerItemMedium ();
                     bool liabilityAccountDone = false;
                     try
                     {
                        this.mFrame.LiabilityNominalLedgerItemMediumField.SetNominalLedgerItemMedium (nominalLedgerItemMedium3);
                        liabilityAccountDone = true;
                     }
                     finally
                     {
                        if (!liabilityAccountDone)
                        {
                           nominalLedgerItemMedium3.Dispose ();
                        }
                     }
                     nominalLedgerItemMedium3.Dispose ();
                  }
                  // The balance-correct account is shown in its short form. An empty new short
                  // item stands for none, and RetrieveData clears the account when it reads IsNew.
                  if (this.mBo.HasNominalBalanceCorrectAccount ())
                  {
                     this.mFrame.AdjustmentAccountNominalLedgerItemShortField.SetNominalLedgerItemShort (this.mBo.GetNominalBalanceCorrectAccount ().GetNominalLedgerItemShort ());
                  }
                  else
                  {
                     NominalLedgerItemShort nominalLedgerItemShort2 = new NominalLedgerItemShort ();
                     bool adjustmentAccountDone = false;
                     try
                     {
                        this.mFrame.AdjustmentAccountNominalLedgerItemShortField.SetNominalLedgerItemShort (nominalLedgerItemShort2);
                        adjustmentAccountDone = true;
                     }
                     finally
                     {
                        if (!adjustmentAccountDone)
                        {
                           nominalLedgerItemShort2.Dispose ();
                        }
                     }
                     nominalLedgerItemShort2.Dispose ();
                  }
                  this.mFrame.WinConsCompanyNumberField.SetInt (this.mBo.GetCorpCompany ());
                  // Runs before the XBRL fields are filled, so the pages that RetrieveData later
                  // tests with TabPages.Contains match the loaded account type.
                  this.XBRLUpdate ();
                  // One stored split flag feeds both upper split checkboxes. RetrieveData writes
                  // it back from whichever upper page is shown.
                  this.mFrame.XBRLUpperAssetLiabilitySplitCheckBox.Checked = this.mBo.GetXBRLSplit ();
                  // Durations are stored as short values and cast to int for the number fields.
                  // RetrieveData casts them back to short.
                  this.mFrame.XBRLUpperAssetLiabilityDuration1NumberField.SetInt ((int)this.mBo.GetXBRLDurationUpTo1 ());
                  this.mFrame.XBRLUpperAssetLiabilityAccount1Edit.Text = this.mBo.GetXBRLDurationAccount1 ().op_Implicit ();
                  this.mFrame.XBRLUpperAssetLiabilityDuration2NumberField.SetInt ((int)this.mBo.GetXBRLDurationUpTo2 ());
                  this.mFrame.XBRLUpperAssetLiabilityAccount2Edit.Text = this.mBo.GetXBRLDurationAccount2 ().op_Implicit ();
                  this.mFrame.XBRLUpperAssetLiabilityDuration3NumberField.SetInt ((int)this.mBo.GetXBRLDurationUpTo3 ());
                  this.mFrame.XBRLUpperAssetLiabilityAccount3Edit.Text = this.mBo.GetXBRLDurationAccount3 ().op_Implicit ();
                  this.mFrame.XBRLUpperAssetLiabilityLongerAccountEdit.Text = this.mBo.GetXBRLLongerDurationAccount ().op_Implicit ();
                  this.mFrame.XBRLUpperAssetLiabilityShowSeparatelyCheckBox.Checked = this.mBo.GetXBRLRegrouping ();
                  this.mFrame.XBRLUpperExpenseRevenueSplitCheckBox.Checked = this.mBo.GetXBRLSplit ();
                  // The previous account's split list is released and replaced by the object's
                  // list. That list becomes the backing list of the tax grid, and the add and
                  // remove actions keep it aligned row by row.
                  VarCom10.NetHelpers.delVec<XBRLTaxCodeSplit> (ref this.mXBRLTaxCodeSplits);
                  this.mXBRLTaxCodeSplits = this.mBo.GetXBRLTaxSplits ();
                  this.mFrame.XBRLUpperExpenseRevenueTaxGrid.Empty ();
                  // The grid rows are rebuilt from the split list. Row i is appended before it is
                  // filled, except row 0, which the emptied grid already has.
                  i = 0;
                  while (i < this.mXBRLTaxCodeSplits.Count)
                  {
                     if (i > 0)
                     {
                        this.mFrame.XBRLUpperExpenseRevenueTaxGrid.AppendRow (i == this.mXBRLTaxCodeSplits.Count - 1);
                     }
                     // Column 0 shows the tax code's code, column 1 the split account.
                     this.mFrame.XBRLUpperExpenseRevenueTaxGrid.SetCellValue (0, i, this.mXBRLTaxCodeSplits [i].GetTaxCodeShort ().GetCode ().op_Implicit ());
                     this.mFrame.XBRLUpperExpenseRevenueTaxGrid.SetCellValue (1, i, this.mXBRLTaxCodeSplits [i].GetAccount ().op_Implicit ());
                     i++;
                  }
                  this.mFrame.XBRLUpperExpenseRevenueTaxGrid.Refresh ();
                  // Both lower split combos read the same stored split type, each through its own
                  // instance of the split-type list.
                  this.mFrame.XBRLLowerAssetLiabilitySplitComboBox.SelectedIndex = this.mXBRLAssetLiabilitySplitTypeEnumStringList.GetIndex (nLItemCompanySetting.GetXBRLSplitType ());
                  this.mFrame.XBRLLowerAssetLiabilityDuration1NumberField.SetInt ((int)nLItemCompanySetting.GetXBRLDurationUpTo1 ());
                  this.mFrame.XBRLLowerAssetLiabilityAccount1Edit.Text = nLItemCompanySetting.GetXBRLDurationAccount1 ().op_Implicit ();
                  this.mFrame.XBRLLowerAssetLiabilityDuration2NumberField.SetInt ((int)nLItemCompanySetting.GetXBRLDurationUpTo2 ());
                  this.mFrame.XBRLLowerAssetLiabilityAccount2Edit.Text = nLItemCompanySetting.GetXBRLDurationAccount2 ().op_Implicit ();
                  this.mFrame.XBRLLowerAssetLiabilityDuration3NumberField.SetInt ((int)nLItemCompanySetting.GetXBRLDurationUpTo3 ());
                  this.mFrame.XBRLLowerAssetLiabilityAccount3Edit.Text = nLItemCompanySetting.GetXBRLDurationAccount3 ().op_Implicit ();
                  this.mFrame.XBRLLowerAssetLiabilityLongerAccountEdit.Text = nLItemCompanySetting.GetXBRLLongerDurationAccount ().op_Implicit ();
                  // The show-separately combo maps the regrouping value through the
                  // asset/liability split-type list.
                  this.mFrame.XBRLLowerAssetLiabilityShowSeparatelyComboBox.SelectedIndex = this.mXBRLAssetLiabilitySplitTypeEnumStringList.GetIndex (nLItemCompanySetting.GetXBRLRegrouping ());
                  this.mFrame.XBRLLowerExpenseRevenueSplitComboBox.SelectedIndex = this.mXBRLExpenseRevenueSplitTypeEnumStringList.GetIndex (nLItemCompanySetting.GetXBRLSplitType ());
                  // Both click handlers set the enable state of the fields they control. When the
                  // upper split is ticked, the first one also overwrites the longer-duration text
                  // just loaded with the code plus -X, and then runs the lower combo handler. That
                  // handler does the same for the lower text when the period type is selected.
                  this.XBRLUpperAssetLiabilitySplitCheckBox_Click ();
                  this.XBRLUpperExpenseRevenueSplitCheckBox_Click ();
                  // Runs with intern=true, so loading never counts as a user type change.
                  this.UpdateViewData (true);
                  this.mFrame.LowerPageControl.Refresh ();
                  companySettingDone = true;
               }
               finally
               {
                  if (!companySettingDone)
                  {
                     nLItemCompanySetting.Dispose ();
                  }
               }
               nLItemCompanySetting.Dispose ();
            }
         }
         finally
         {
            if (guard != null)
            {
               guard.Dispose ();
            }
         }
      }
      
      /// <summary>
      /// Writes the controls back into the business object in an order that matters: account type
      /// before category, account group before the grouping setting, the company setting before the
      /// medium item. Wrapper strings, ids and setting copies are disposed on both paths through
      /// their done flags.
      /// </summary>
      public override void RetrieveData ()
      {
         // Root nodes and unchanged forms write nothing back.
         if (!this.mBo.IsRoot () && this.mChanged)
         {
            // Each text is wrapped in a VString for its setter, and the wrapper is disposed once
            // the setter has run.
            BaseWrapper.VString vString = new BaseWrapper.VString (this.mFrame.NominalLedgerAccountDetailCodeEdit.Text);
            bool codeDone = false;
            try
            {
               this.mBo.SetCode (vString);
               codeDone = true;
            }
            finally
            {
               if (!codeDone)
               {
                  vString.Dispose ();
               }
            }
            vString.Dispose ();
            BaseWrapper.VString vString2 = new BaseWrapper.VString (this.mFrame.NominalLedgerAccountDetailShortNameEdit.Text);
            bool shortNameDone = false;
            try
            {
               this.mBo.SetShortName (vString2);
               shortNameDone = true;
            }
            finally
            {
               if (!shortNameDone)
               {
                  vString2.Dispose ();
               }
            }
            vString2.Dispose ();
            // Combo indices are mapped back to enums through the same lists FillData used for
            // GetIndex.
            this.mBo.SetAccountType (this.mAccountTypeStringList.GetEnum (this.mFrame.NominalLedgerAccountDetailAccountTypeComboBox.SelectedIndex));
            this.mBo.SetNominalLedgerItemType (this.mNLITEStringList.GetEnum (this.mFrame.NominalLedgerAccountDetailAccountGroupComboBox.SelectedIndex));
            // The short item is copied, changed and stored back whole with
            // SetNominalLedgerItemShort.
            NominalLedgerItemShort nominalLedgerItemShort3 = new NominalLedgerItemShort (this.mBo.GetNominalLedgerItemShort ());
            bool itemShortDone = false;
            try
            {
               nominalLedgerItemShort3.SetAccountingRegulationType (this.mAccountingRegulationTypeStringList.GetEnum (this.mFrame.AccountingRegulationTypeComboBox.SelectedIndex));
               // Switch-over is saved only when the checkbox is visible, that is for grouping
               // accounts of asset or liability type, so a hidden tick is never stored.
               nominalLedgerItemShort3.SetSwitchOver (this.mFrame.AssetLiabilityCheckBox.Checked && this.mAOLVisible);
               this.mBo.SetNominalLedgerItemShort (nominalLedgerItemShort3);
               int selectedIndex;
               // Reads the type that SetAccountType just stored, so the category goes to the
               // setter of the new type. Example: an account changed from asset to liability
               // stores its category through SetLiability. Any other type stores no category.
               NomledgerWrapper.AccountTypeEnum accountType = this.mBo.GetAccountType ();
               switch (accountType)
               {
               case NomledgerWrapper.AccountTypeEnum.atAsset:
                  this.mBo.SetAsset (this.mAssetStringList.GetEnum (this.mFrame.NominalLedgerAccountDetailCategoryComboBox.SelectedIndex));
                  break;
               case NomledgerWrapper.AccountTypeEnum.atLiability:
                  this.mBo.SetLiability (this.mLiabilityStringList.GetEnum (this.mFrame.NominalLedgerAccountDetailCategoryComboBox.SelectedIndex));
                  break;
               case NomledgerWrapper.AccountTypeEnum.atProfit:
                  this.mBo.SetProfit (this.mProfitStringList.GetEnum (this.mFrame.NominalLedgerAccountDetailCategoryComboBox.SelectedIndex));
                  break;
               case NomledgerWrapper.AccountTypeEnum.atLoss:
                  this.mBo.SetLoss (this.mLossStringList.GetEnum (this.mFrame.NominalLedgerAccountDetailCategoryComboBox.SelectedIndex));
                  break;
               default:
                  break;
               }
               this.mBo.SetControlAccount (this.mFrame.NominalLedgerAccountDetailControlAccountCheckBox.Checked);
               this.mBo.SetCompressPostings (this.mFrame.NominalLedgerAccountDetailCompressPostingsCheckBox.Checked);
               // The service type id text from the field is wrapped in an ObjectID for the setter.
               BaseWrapper.ObjectID objectID = new BaseWrapper.ObjectID (this.mFrame.ServiceTypeAWVField.GetOidServiceTypeAWV ());
               bool serviceTypeDone = false;
               try
               {
                  this.mBo.SetOidServiceTypeAWV (objectID);
                  serviceTypeDone = true;
               }
               finally
               {
                  if (!serviceTypeDone)
                  {
                     objectID.Dispose ();
                  }
               }
               objectID.Dispose ();
               // A null link clears the matching account on the business object. A held link,
               // including a self-reference built from mBo, is stored as it is.
               if (this.mDiscountAccount != null)
               {
                  this.mBo.SetDiscountAccount (this.mDiscountAccount);
               }
               else
               {
                  this.mBo.ClearDiscountAccount ();
               }
               if (this.mAdjustmentAccount != null)
               {
                  this.mBo.SetAdjustmentAccount (this.mAdjustmentAccount);
               }
               else
               {
                  this.mBo.ClearAdjustmentAccount ();
               }
               if (this.mCurrencyDiffAccountLoss != null)
               {
                  this.mBo.SetCurrencyDiffAccountLoss (this.mCurrencyDiffAccountLoss);
               }
               else
               {
                  this.mBo.ClearCurrencyDiffAccountLoss ();
               }
               if (this.mCurrencyDiffAccountGain != null)
               {
                  this.mBo.SetCurrencyDiffAccountGain (this.mCurrencyDiffAccountGain);
               }
               else
               {
                  this.mBo.ClearCurrencyDiffAccountGain ();
               }
               BaseWrapper.VString vString4 = new BaseWrapper.VString (this.mFrame.ShortNameSettingEdit.Text);
               bool settingShortNameDone = false;
               try
               {
                  this.mBo.SetSettingShortName (vString4);
                  settingShortNameDone = true;
               }
               finally
               {
                  if (!settingShortNameDone)
                  {
                     vString4.Dispose ();
                  }
               }
               vString4.Dispose ();
               this.mBo.SetPrivate (this.mFrame.NominalLedgerAccountDetailPrivateCheckBox.Checked);
               this.mBo.SetStopped (this.mFrame.NominalLedgerAccountDetailStoppedCheckBox.Checked);
               this.mBo.SetNoNetBalance (this.mFrame.NoNetBalanceCheckBox.Checked);
               if (this.mBo.IsStopped ())
               {
                  // The stop date and comment are written only for stopped accounts. Clearing the
                  // stop leaves the old values on the object.
                  this.mBo.SetStopDate (this.mFrame.NominalLedgerAccountDetailStoppedFromVDateField.GetVDate ());
                  BaseWrapper.VString vString6 = new BaseWrapper.VString (this.mFrame.NominalLedgerAccountDetailStoppedCommentMemo.Text);
                  bool stopCommentDone = false;
                  try
                  {
                     this.mBo.SetStopComment (vString6);
                     stopCommentDone = true;
                  }
                  finally
                  {
                     if (!stopCommentDone)
                     {
                        vString6.Dispose ();
                     }
                  }
                  vString6.Dispose ();
               }
               if (this.mFrame.NominalLedgerAccountDetailHasQuantityCheckBox.Checked)
               {
                  // A new quantity object is built from the form each time. Any selection other
                  // than the fix entry, including -1, stores a non-fixed quantity.
                  NomledgerWrapper.Quantity quantity = new NomledgerWrapper.Quantity ();
                  quantity.SetTypeFix (this.mFrame.NominalLedgerAccountDetailTypeComboBox.SelectedIndex == this.mQuantityTypeStringList.GetIndex (FrameworkWrapper.QuantityTypeEnum.qtFix));
                  // With no unit selected nothing is stored, and the previous quantity stays.
                  // CheckValues refuses this case before saving.
                  if (this.mFrame.NominalLedgerAccountDetailUnitComboBox.SelectedIndex >= 0)
                  {
                     try
                     {
                        // GetObject takes the index by ref, so it is copied into a local first.
                        selectedIndex = this.mFrame.NominalLedgerAccountDetailUnitComboBox.SelectedIndex;
                        quantity.SetQuantityUnit (this.mQuantityUnitStringList.GetObject (ref selectedIndex));
                        this.mBo.SetQuantity (quantity);
                     }
                     catch (VException vException)
                     {
                        // If the unit cannot be resolved, the quantity is cleared instead of saved
                        // half-filled.
                        this.mBo.ClearQuantity ();
                        this.mDocumentController.ShowException (vException);
                     }
                  }
               }
               else
               {
                  this.mBo.ClearQuantity ();
               }
               // The whole set of description strings from the language grid is stored at once.
               this.mBo.SetDescription (this.mFrame.NominalLedgerAccountDetailLanguageGrid.GetStrings ());
               BaseWrapper.VString vString8 = new BaseWrapper.VString (this.mFrame.NominalLedgerAccountDetailMemo.Text);
               bool noteDone = false;
               try
               {
                  this.mBo.SetNote (vString8);
                  noteDone = true;
               }
               finally
               {
                  if (!noteDone)
                  {
                     vString8.Dispose ();
                  }
               }
               vString8.Dispose ();
               // The selected group decides below whether the grouping setting is written or the
               // specific setting is set back to normal.
               int selectedIndex2 = this.mFrame.NominalLedgerAccountDetailAccountGroupComboBox.SelectedIndex;
               this.mBo.SetCosting (this.mFrame.NominalLedgerAccountDetailHasCostingCheckBox.Checked);
               if (this.mNLITEStringList.GetEnum (selectedIndex2) == NomledgerWrapper.NominalLedgerItemTypeEnum.nlSAMMLUNG)
               {
                  // Changing to the grouping type makes sure the specific setting says so before
                  // that setting is filled.
                  if (this.mBo.GetSpecificItemSetting () != NomledgerWrapper.NominalLedgerItemTypeEnum.nlSAMMLUNG)
                  {
                     NomledgerWrapper.NominalLedgerItemTypeEnum specificItemSetting = NomledgerWrapper.NominalLedgerItemTypeEnum.nlSAMMLUNG;
                     this.mBo.SetSpecificItemSetting (ref specificItemSetting);
                  }
                  SpecificNLAccountCompanySetting specificNLAccountCompanySetting = new SpecificNLAccountCompanySetting (this.mBo.GetSpecificNLAccountCompanySetting ());
                  bool specificSettingDone = false;
                  try
                  {
                     specificNLAccountCompanySetting.SetAnalysisCodes (this.mFrame.AnalysisFilterPanel1.GetAnalysisCodesStringList ());
                     // Closing the in-place editor first makes sure a value still being typed is
                     // in the cell before it is read.
                     this.mFrame.TransactionCodesGrid.HideInplaceEdit ();
                     this.mFrame.TransactionCodesGrid.EditorMode = false;
                     // Presets are rebuilt one per transaction code table, in the same row order
                     // FillData used, from columns 1 and 2 of the grid.
                     List<FrameworkWrapper.AnalysisCodePreset> list = new List<FrameworkWrapper.AnalysisCodePreset> ();
                     selectedIndex = 0;
                     while (selectedIndex < this.mTransactionCodeTables.Count)
                     {
                        FrameworkWrapper.AnalysisCodePreset analysisCodePreset = new FrameworkWrapper.AnalysisCodePreset ();
                        analysisCodePreset.Preset = this.mFrame.TransactionCodesGrid.GetCellValueAsVString (1, selectedIndex).op_Implicit ();
                        analysisCodePreset.IsActivated = this.mFrame.TransactionCodesGrid.GetCellValueAsBool (2, selectedIndex);
                        list.Add (analysisCodePreset);
                        selectedIndex++;
                     }
                     specificNLAccountCompanySetting.SetAnalysisPresets (list);
                     VarCom10.NetHelpers.delVec<FrameworkWrapper.AnalysisCodePreset> (ref list);
                     // Reverses the +1 offset applied in FillData. Example: combo index 2 is saved
                     // as 1, and index 0 (empty entry) is saved as -1.
                     specificNLAccountCompanySetting.SetAllocationVia ((short)(this.mFrame.AllocationComboBox.SelectedIndex - 1));
                     // Minimum length and start position are stored as short values read from the
                     // number fields.
                     specificNLAccountCompanySetting.SetMinimumLength ((short)this.mFrame.MinLengthNumberField.GetInt ());
                     specificNLAccountCompanySetting.SetAsOfCharacter ((short)this.mFrame.FromDigitNumberField.GetInt ());
                     this.mBo.SetSpecificNLAccountCompanySetting (specificNLAccountCompanySetting);
                     specificSettingDone = true;
                  }
                  finally
                  {
                     if (!specificSettingDone)
                     {
                        specificNLAccountCompanySetting.Dispose ();
                     }
                  }
                  specificNLAccountCompanySetting.Dispose ();
               }
               else if (this.mBo.GetNominalLedgerItemType () == NomledgerWrapper.NominalLedgerItemTypeEnum.nlSAMMLUNG)
               {
                  NomledgerWrapper.NominalLedgerItemTypeEnum specificItemSetting2 = NomledgerWrapper.NominalLedgerItemTypeEnum.nlNORMAL;
                  this.mBo.SetSpecificItemSetting (ref specificItemSetting2);
               }
               // A second copy of the company setting collects the related company, the open-item
               // values and the lower XBRL values before it is stored whole.
               NLItemCompanySetting nLItemCompanySetting = new NLItemCompanySetting (this.mBo.GetNLItemCompanySetting ());
               bool companySettingDone = false;
               try
               {
                  // Only indices above 0 are real companies, matching the 0 that FillData selects
                  // when none is set.
                  if (this.mFrame.RelatedCompanyComboBox.SelectedIndex > 0)
                  {
                     selectedIndex = this.mFrame.RelatedCompanyComboBox.SelectedIndex;
                     nLItemCompanySetting.SetRelatedCompany (this.mCompanyStringList.GetObject (ref selectedIndex));
                  }
                  else
                  {
                     nLItemCompanySetting.ClearRelatedCompany ();
                  }
                  nLItemCompanySetting.SetFreeInput (this.mFrame.FreeInputCheckBox1.Checked);
                  nLItemCompanySetting.SetNLAccountOpenItem (this.mFrame.WithOpenItemCheckBox.Checked);
                  // The date is saved only when the panel is enabled. A locked or cleared panel
                  // writes an empty date and an empty financial-year id, so RetrieveData never
                  // keeps a stale date.
                  if (nLItemCompanySetting.GetNLAccountOpenItem () && this.mFrame.VTransactionDateFinancialYearPanel1.Enabled)
                  {
                     nLItemCompanySetting.SetOIDateFrom (this.mFrame.VTransactionDateFinancialYearPanel1.GetDate ());
                     NomledgerWrapper.FinancialYear financialYear = null;
                     // GetFinancialYear returns the year through a ref parameter. It is disposed
                     // after its id has been copied into the setting.
                     this.mFrame.VTransactionDateFinancialYearPanel1.GetFinancialYear (ref financialYear);
                     bool financialYearDone = false;
                     try
                     {
                        nLItemCompanySetting.SetOidOIFinancialYearFrom (financialYear.GetObjectID ());
                        financialYearDone = true;
                     }
                     finally
                     {
                        if (!financialYearDone)
                        {
                           financialYear.Dispose ();
                        }
                     }
                     financialYear.Dispose ();
                  }
                  else
                  {
                     nLItemCompanySetting.SetOIDateFrom (BaseWrapper.VDate.EMPTYDATE);
                     nLItemCompanySetting.SetOidOIFinancialYearFrom ("");
                  }
                  // Only the XBRL pages that are currently shown are written back. Values on a
                  // hidden page keep what the business object already had.
                  if (this.mFrame.UpperPageControl.TabPages.Contains (this.mFrame.XBRLUpperAssetLiabilityTabSheet))
                  {
                     // The upper asset/liability durations go back as short values, reversing the
                     // int cast of FillData.
                     this.mBo.SetXBRLSplit (this.mFrame.XBRLUpperAssetLiabilitySplitCheckBox.Checked);
                     this.mBo.SetXBRLDurationUpTo1 ((short)this.mFrame.XBRLUpperAssetLiabilityDuration1NumberField.GetInt ());
                     BaseWrapper.VString vString9 = new BaseWrapper.VString (this.mFrame.XBRLUpperAssetLiabilityAccount1Edit.Text);
                     bool upperDuration1AccountDone = false;
                     try
                     {
                        this.mBo.SetXBRLDurationAccount1 (vString9);
                        upperDuration1AccountDone = true;
                     }
                     finally
                     {
                        if (!upperDuration1AccountDone)
                        {
                           vString9.Dispose ();
                        }
                     }
                     vString9.Dispose ();
                     this.mBo.SetXBRLDurationUpTo2 ((short)this.mFrame.XBRLUpperAssetLiabilityDuration2NumberField.GetInt ());
                     BaseWrapper.VString vString11 = new BaseWrapper.VString (this.mFrame.XBRLUpperAssetLiabilityAccount2Edit.Text);
                     bool upperDuration2AccountDone = false;
                     try
                     {
                        this.mBo.SetXBRLDurationAccount2 (vString11);
                        upperDuration2AccountDone = true;
                     }
                     finally
                     {
                        if (!upperDuration2AccountDone)
                        {
                           vString11.Dispose ();
                        }
                     }
                     vString11.Dispose ();
                     this.mBo.SetXBRLDurationUpTo3 ((short)this.mFrame.XBRLUpperAssetLiabilityDuration3NumberField.GetInt ());
                     BaseWrapper.VString vString13 = new BaseWrapper.VString (this.mFrame.XBRLUpperAssetLiabilityAccount3Edit.Text);
                     bool upperDuration3AccountDone = false;
                     try
                     {
                        this.mBo.SetXBRLDurationAccount3 (vString13);
                        upperDuration3AccountDone = true;
                     }
                     finally
                     {
                        if (!upperDuration3AccountDone)
                        {
                           vString13.Dispose ();
                        }
                     }
                     vString13.Dispose ();
                     BaseWrapper.VString vString15 = new BaseWrapper.VString (this.mFrame.XBRLUpperAssetLiabilityLongerAccountEdit.Text);
                     bool upperLongerDurationAccountDone = false;
                     try
                     {
                        this.mBo.SetXBRLLongerDurationAccount (vString15);
                        upperLongerDurationAccountDone = true;
                     }
                     finally
                     {
                        if (!upperLongerDurationAccountDone)
                        {
                           vString15.Dispose ();
                        }
                     }
                     vString15.Dispose ();
                     this.mBo.SetXBRLRegrouping (this.mFrame.XBRLUpperAssetLiabilityShowSeparatelyCheckBox.Checked);
                  }
                  else if (this.mFrame.UpperPageControl.TabPages.Contains (this.mFrame.XBRLUpperExpenseRevenueTabSheet))
                  {
                     this.mBo.SetXBRLSplit (this.mFrame.XBRLUpperExpenseRevenueSplitCheckBox.Checked);
                     // Each split takes the tax code and account of its grid row (one split per row).
                     for (int row = 0; row < this.mXBRLTaxCodeSplits.Count; row++)
                     {
                        // GetObject finds the tax code by the text in column 0. The split objects
                        // are changed in place, and the whole list is then stored on the business
                        // object.
                        this.mXBRLTaxCodeSplits [row].SetTaxCodeShort (this.mTaxCodeStringList.GetObject (this.mFrame.XBRLUpperExpenseRevenueTaxGrid.GetCellValueAsString (0, row)));
                        this.mXBRLTaxCodeSplits [row].SetAccount (this.mFrame.XBRLUpperExpenseRevenueTaxGrid.GetCellValueAsVString (1, row));
                     }
                     this.mBo.SetXBRLTaxSplits (this.mXBRLTaxCodeSplits);
                  }
                  // The asset/liability lower page takes precedence. The expense/revenue split
                  // type is written only when that page is missing.
                  if (this.mFrame.LowerPageControl.TabPages.Contains (this.mFrame.XBRLLowerAssetLiabilityTabSheet))
                  {
                     // The lower asset/liability page writes the split type, durations, duration
                     // accounts, longer-duration account and regrouping into the setting copy.
                     nLItemCompanySetting.SetXBRLSplitType (this.mXBRLAssetLiabilitySplitTypeEnumStringList.GetEnum (this.mFrame.XBRLLowerAssetLiabilitySplitComboBox.SelectedIndex));
                     nLItemCompanySetting.SetXBRLDurationUpTo1 ((short)this.mFrame.XBRLLowerAssetLiabilityDuration1NumberField.GetInt ());
                     BaseWrapper.VString vString17 = new BaseWrapper.VString (this.mFrame.XBRLLowerAssetLiabilityAccount1Edit.Text);
                     bool lowerDuration1AccountDone = false;
                     try
                     {
                        nLItemCompanySetting.SetXBRLDurationAccount1 (vString17);
                        lowerDuration1AccountDone = true;
                     }
                     finally
                     {
                        if (!lowerDuration1AccountDone)
                        {
                           vString17.Dispose ();
                        }
                     }
                     vString17.Dispose ();
                     nLItemCompanySetting.SetXBRLDurationUpTo2 ((short)this.mFrame.XBRLLowerAssetLiabilityDuration2NumberField.GetInt ());
                     BaseWrapper.VString vString19 = new BaseWrapper.VString (this.mFrame.XBRLLowerAssetLiabilityAccount2Edit.Text);
                     bool lowerDuration2AccountDone = false;
                     try
                     {
                        nLItemCompanySetting.SetXBRLDurationAccount2 (vString19);
                        lowerDuration2AccountDone = true;
                     }
                     finally
                     {
                        if (!lowerDuration2AccountDone)
                        {
                           vString19.Dispose ();
                        }
                     }
                     vString19.Dispose ();
                     nLItemCompanySetting.SetXBRLDurationUpTo3 ((short)this.mFrame.XBRLLowerAssetLiabilityDuration3NumberField.GetInt ());
                     BaseWrapper.VString vString21 = new BaseWrapper.VString (this.mFrame.XBRLLowerAssetLiabilityAccount3Edit.Text);
                     bool lowerDuration3AccountDone = false;
                     try
                     {
                        nLItemCompanySetting.SetXBRLDurationAccount3 (vString21);
                        lowerDuration3AccountDone = true;
                     }
                     finally
                     {
                        if (!lowerDuration3AccountDone)
                        {
                           vString21.Dispose ();
                        }
                     }
                     vString21.Dispose ();
                     BaseWrapper.VString vString23 = new BaseWrapper.VString (this.mFrame.XBRLLowerAssetLiabilityLongerAccountEdit.Text);
                     bool lowerLongerDurationAccountDone = false;
                     try
                     {
                        nLItemCompanySetting.SetXBRLLongerDurationAccount (vString23);
                        lowerLongerDurationAccountDone = true;
                     }
                     finally
                     {
                        if (!lowerLongerDurationAccountDone)
                        {
                           vString23.Dispose ();
                        }
                     }
                     vString23.Dispose ();
                     nLItemCompanySetting.SetXBRLRegrouping (this.mXBRLAssetLiabilitySplitTypeEnumStringList.GetEnum (this.mFrame.XBRLLowerAssetLiabilityShowSeparatelyComboBox.SelectedIndex));
                  }
                  else if (this.mFrame.LowerPageControl.TabPages.Contains (this.mFrame.XBRLLowerExpenseRevenueTabSheet))
                  {
                     nLItemCompanySetting.SetXBRLSplitType (this.mXBRLExpenseRevenueSplitTypeEnumStringList.GetEnum (this.mFrame.XBRLLowerExpenseRevenueSplitComboBox.SelectedIndex));
                  }
                  // Stored before the medium item is changed. The tax code change goes through its
                  // own copy.
                  this.mBo.SetNLItemCompanySetting (nLItemCompanySetting);
                  // The medium item copy carries the tax code. It is stored before the corporate
                  // account fields are read.
                  NominalLedgerItemMedium nominalLedgerItemMedium = new NominalLedgerItemMedium (this.mBo.GetNominalLedgerItemMedium ());
                  bool itemMediumDone = false;
                  try
                  {
                     selectedIndex = this.mFrame.TaxCodeShortComboBox.SelectedIndex;
                     // Assumes the tax combo has a valid selection. CheckCompany forces index 0
                     // and FillData falls back to 0 on failure, so there is normally an entry
                     // here.
                     nominalLedgerItemMedium.SetOidTaxCodeShort (this.mTaxCodeStringList.GetObject (ref selectedIndex).GetObjectID ());
                     this.mBo.SetNominalLedgerItemMedium (nominalLedgerItemMedium);
                     // The corporate account fields return their item through a ref parameter.
                     // Each result is disposed when this block is done.
                     NomledgerWrapper.NominalLedgerItemMedium nominalLedgerItemMedium3 = null;
                     this.mFrame.AssetOrGuVNominalLedgerItemMediumField.GetNominalLedgerItemMedium (ref nominalLedgerItemMedium3);
                     bool assetAccountDone = false;
                     try
                     {
                        // Index 0 stands for "no currency" (FillData also uses 0 when the account
                        // has none), so only higher indices are stored.
                        if (this.mFrame.CurrencyComboBox.SelectedIndex > 0)
                        {
                           try
                           {
                              selectedIndex = this.mFrame.CurrencyComboBox.SelectedIndex;
                              this.mBo.SetCurrency (this.mCurrencyStringList.GetObject (ref selectedIndex));
                           }
                           catch (VException vException)
                           {
                              this.mBo.ClearCurrency ();
                              this.mDocumentController.ShowException (vException);
                           }
                        }
                        else
                        {
                           this.mBo.ClearCurrency ();
                        }
                        // An IsNew medium from the field means nothing was chosen there, so the
                        // corporate asset account is cleared and not stored as an empty record.
                        if (nominalLedgerItemMedium3.IsNew ())
                        {
                           this.mBo.ClearCorpAssetAccount ();
                        }
                        else
                        {
                           this.mBo.SetCorpAssetAccount (nominalLedgerItemMedium3);
                        }
                        NomledgerWrapper.NominalLedgerItemMedium nominalLedgerItemMedium4 = null;
                        this.mFrame.LiabilityNominalLedgerItemMediumField.GetNominalLedgerItemMedium (ref nominalLedgerItemMedium4);
                        bool liabilityAccountDone = false;
                        try
                        {
                           // The same medium object is reused for the liability field by copying
                           // the liability selection into it. After this line it no longer holds
                           // the asset account, which was already stored above.
                           nominalLedgerItemMedium3.Assign (nominalLedgerItemMedium4);
                           liabilityAccountDone = true;
                        }
                        finally
                        {
                           if (!liabilityAccountDone)
                           {
                              nominalLedgerItemMedium4.Dispose ();
                           }
                        }
                        nominalLedgerItemMedium4.Dispose ();
                        if (nominalLedgerItemMedium3.IsNew ())
                        {
                           this.mBo.ClearCorpLiabilityAccount ();
                        }
                        else
                        {
                           this.mBo.SetCorpLiabilityAccount (nominalLedgerItemMedium3);
                        }
                        // The consolidation company number is stored as an int from its number
                        // field.
                        this.mBo.SetCorpCompany (this.mFrame.WinConsCompanyNumberField.GetInt ());
                        NominalLedgerItemShort nominalLedgerItemShort5 = null;
                        this.mFrame.AdjustmentAccountNominalLedgerItemShortField.GetNominalLedgerItemShort (ref nominalLedgerItemShort5);
                        bool adjustmentAccountDone = false;
                        try
                        {
                           // An IsNew short item means the field is empty. Otherwise the short
                           // item is widened to a medium for the current company before it is
                           // stored.
                           if (nominalLedgerItemShort5.IsNew ())
                           {
                              this.mBo.ClearNominalBalanceCorrectAccount ();
                           }
                           else
                           {
                              // The short item from the field is widened to a medium for the
                              // company held by mAccountingStateHelper, which CheckCompany set.
                              // The resulting copy is then stored.
                              NomledgerWrapper.NominalLedgerItemMedium nominalLedgerItemMedium5 = new NominalLedgerItemMedium (NominalLedgerItemMedium.GetNominalLedgerItemMedium (nominalLedgerItemShort5, this.mAccountingStateHelper.GetCompanyShort ()));
                              bool balanceCorrectAccountDone = false;
                              try
                              {
                                 this.mBo.SetNominalBalanceCorrectAccount (nominalLedgerItemMedium5);
                                 balanceCorrectAccountDone = true;
                              }
                              finally
                              {
                                 if (!balanceCorrectAccountDone)
                                 {
                                    nominalLedgerItemMedium5.Dispose ();
                                 }
                              }
                              nominalLedgerItemMedium5.Dispose ();
                           }
                           adjustmentAccountDone = true;
                        }
                        finally
                        {
                           if (!adjustmentAccountDone)
                           {
                              nominalLedgerItemShort5.Dispose ();
                           }
                        }
                        nominalLedgerItemShort5.Dispose ();
                        assetAccountDone = true;
                     }
                     finally
                     {
                        if (!assetAccountDone)
                        {
                           nominalLedgerItemMedium3.Dispose ();
                        }
                     }
                     nominalLedgerItemMedium3.Dispose ();
                     itemMediumDone = true;
                  }
                  finally
                  {
                     if (!itemMediumDone)
                     {
                        nominalLedgerItemMedium.Dispose ();
                     }
                  }
                  nominalLedgerItemMedium.Dispose ();
                  companySettingDone = true;
               }
               finally
               {
                  if (!companySettingDone)
                  {
                     nLItemCompanySetting.Dispose ();
                  }
               }
               nLItemCompanySetting.Dispose ();
               itemShortDone = true;
            }
            finally
            {
               if (!itemShortDone)
               {
                  nominalLedgerItemShort3.Dispose ();
               }
            }
            nominalLedgerItemShort3.Dispose ();
         }
      }
      
      /// <summary>
      /// Loads the selected account in a fixed order: company-dependent lists, then the business
      /// object, cost types and linked accounts, then the form values and focus, and finally the
      /// action and control state.
      /// </summary>
      public override void Initialize ()
      {
         // CheckCompany runs first, so the tax code, currency, company and allocation lists that
         // FillData selects from belong to the current company.
         this.CheckCompany ();
         // The list from the previous account is released before the new one is loaded.
         VarCom10.NetHelpers.delVec<CostTypeBaseShort> (ref this.mKostenarten);
         // Reload runs only for saved accounts. A new account has nothing stored to reload.
         this.mBo = this.mDataSource.GetSelected ();
         if (!this.mBo.IsNew ())
         {
            this.mBo.Reload ();
         }
         // The document controller is told which business object is now being edited.
         this.mDocumentController.SetBoInterface (this.mBo);
         // A new account gets code, type and category unlocked and starts on the first page of
         // each page control.
         if (this.mBo.IsNew ())
         {
            this.EnableControl (this.mFrame.NominalLedgerAccountDetailCategoryComboBox, true);
            this.EnableControl (this.mFrame.NominalLedgerAccountDetailCodeEdit, true);
            this.EnableControl (this.mFrame.NominalLedgerAccountDetailAccountTypeComboBox, true);
            this.mFrame.UpperPageControl.ActivePageIndex = 0;
            this.mFrame.LowerPageControl.ActivePageIndex = 0;
         }
         // Cost types are loaded only for costing accounts with the grouping setting, and only if
         // the ledger is active or the view is read-only. Otherwise the list is empty, never null,
         // so later loops can rely on it.
         if (this.mBo.HasCosting () && this.mBo.GetSpecificItemSetting () == NomledgerWrapper.NominalLedgerItemTypeEnum.nlSAMMLUNG)
         {
            if (this.mBo.IsActiveLedger () || this.mViewDisabled)
            {
               this.mKostenarten = this.mBo.GetSpecificNLAccountCompanySetting ().GetKostenartenShort ();
            }
            else
            {
               this.mKostenarten = new List<CostTypeBaseShort> ();
            }
         }
         else
         {
            this.mKostenarten = new List<CostTypeBaseShort> ();
         }
         // Each of the four links is rebuilt from the business object on every load, after the
         // previous account's link is disposed. A link the object does not have stays null.
         IDisposable disposable = this.mDiscountAccount;
         if (disposable != null)
         {
            disposable.Dispose ();
         }
         this.mDiscountAccount = null;
         if (this.mBo.HasDiscountAccount ())
         {
            this.mDiscountAccount = new NomledgerWrapper.NominalLedgerItemShort (this.mBo.GetDiscountAccount ());
            // A stored link that comes back as IsNew is taken to point at this account itself. It
            // is replaced by a short item built from the current account, so it follows the
            // account's own code.
            if (this.mDiscountAccount.IsNew ())
            {
               IDisposable disposable2 = this.mDiscountAccount;
               if (disposable2 != null)
               {
                  disposable2.Dispose ();
               }
               this.mDiscountAccount = new NomledgerWrapper.NominalLedgerItemShort (this.mBo);
            }
         }
         // The same rebuild for the adjustment link.
         IDisposable disposable3 = this.mAdjustmentAccount;
         if (disposable3 != null)
         {
            disposable3.Dispose ();
         }
         this.mAdjustmentAccount = null;
         if (this.mBo.HasAdjustmentAccount ())
         {
            this.mAdjustmentAccount = new NomledgerWrapper.NominalLedgerItemShort (this.mBo.GetAdjustmentAccount ());
            if (this.mAdjustmentAccount.IsNew ())
            {
               IDisposable disposable4 = this.mAdjustmentAccount;
               if (disposable4 != null)
               {
                  disposable4.Dispose ();
               }
               this.mAdjustmentAccount = new NomledgerWrapper.NominalLedgerItemShort (this.mBo);
            }
         }
         // The same rebuild for the currency-difference loss link.
         IDisposable disposable5 = this.mCurrencyDiffAccountLoss;
         if (disposable5 != null)
         {
            disposable5.Dispose ();
         }
         this.mCurrencyDiffAccountLoss = null;
         if (this.mBo.HasCurrencyDiffAccountLoss ())
         {
            this.mCurrencyDiffAccountLoss = new NomledgerWrapper.NominalLedgerItemShort (this.mBo.GetCurrencyDiffAccountLoss ());
            if (this.mCurrencyDiffAccountLoss.IsNew ())
            {
               IDisposable disposable6 = this.mCurrencyDiffAccountLoss;
               if (disposable6 != null)
               {
                  disposable6.Dispose ();
               }
               this.mCurrencyDiffAccountLoss = new NomledgerWrapper.NominalLedgerItemShort (this.mBo);
            }
         }
         // The same rebuild for the currency-difference gain link.
         IDisposable disposable7 = this.mCurrencyDiffAccountGain;
         if (disposable7 != null)
         {
            disposable7.Dispose ();
         }
         this.mCurrencyDiffAccountGain = null;
         if (this.mBo.HasCurrencyDiffAccountGain ())
         {
            this.mCurrencyDiffAccountGain = new NomledgerWrapper.NominalLedgerItemShort (this.mBo.GetCurrencyDiffAccountGain ());
            if (this.mCurrencyDiffAccountGain.IsNew ())
            {
               IDisposable disposable8 = this.mCurrencyDiffAccountGain;
               if (disposable8 != null)
               {
                  disposable8.Dispose ();
               }
               this.mCurrencyDiffAccountGain = new NomledgerWrapper.NominalLedgerItemShort (this.mBo);
            }
         }
         // FillData runs only after the links exist, because it writes their codes into the link
         // edit panels.
         this.FillData ();
         // A new account gets focus on the code edit, a saved one on the upper page control.
         // CanFocus skips a control that cannot take focus at this moment.
         if (this.mBo.IsNew ())
         {
            if (this.mFrame.NominalLedgerAccountDetailCodeEdit.CanFocus)
            {
               this.mFrame.NominalLedgerAccountDetailCodeEdit.Focus ();
            }
         }
         else if (this.mFrame.UpperPageControl.CanFocus)
         {
            this.mFrame.UpperPageControl.Focus ();
         }
         // FillData sets control values that mark the state changed, so the flag is reset after
         // loading.
         this.mChanged = false;
         // Actions and the corporate field locks are updated last, when every control already
         // holds the loaded values.
         this.mDocumentController.UpdateActions ();
         this.AdjustControls ();
      }
      
      /// <summary>
      /// Returns the shared STATE_ID constant.
      /// </summary>
      public override string GetId ()
      {
         string result = STATE_ID;
         return result;
      }
      
      /// <summary>
      /// Reports creatable only while the shown account is not itself new.
      /// </summary>
      public override bool IsCreateable ()
      {
         bool result = !this.mBo.IsNew ();
         return result;
      }
      
      /// <summary>
      /// Handles a change of the account type and then refreshes the enable state of the quantity
      /// and stop fields. A refused type change returns early, so on that call the quantity and
      /// stop fields and UpdateActions are left untouched.
      /// </summary>
      public void UpdateViewData (bool intern)
      {
         Guard guard = null;
         try
         {
            guard = new Guard (this.mDocumentController);
            // The current type index is compared with mTypeIndex, which TypeComboBoxEnter saved on
            // focus.
            int selectedIndex = this.mFrame.NominalLedgerAccountDetailAccountTypeComboBox.SelectedIndex;
            // intern is true when FillData calls this. Programmatic loads therefore skip the
            // type-change check and do not reset the category. Only a user edit, compared against
            // the index saved on entry, goes through the used-account rules.
            if (!intern && selectedIndex != this.mTypeIndex)
            {
               // An account that has never been used may switch to any type. Once used, only
               // asset<->liability and profit<->loss swaps get past the check below.
               if (!this.mBo.IsUsed ())
               {
                  // For an unused account, the category lock follows CategoryEnable.
                  this.EnableControl (this.mFrame.NominalLedgerAccountDetailCategoryComboBox, this.CategoryEnable ());
               }
               else if ((this.mAccountTypeStringList.GetEnum (selectedIndex) == NomledgerWrapper.AccountTypeEnum.atAsset && this.mAccountTypeStringList.GetEnum (this.mTypeIndex) != NomledgerWrapper.AccountTypeEnum.atLiability)
                  || (this.mAccountTypeStringList.GetEnum (selectedIndex) == NomledgerWrapper.AccountTypeEnum.atLiability && this.mAccountTypeStringList.GetEnum (this.mTypeIndex) != NomledgerWrapper.AccountTypeEnum.atAsset)
                  || (this.mAccountTypeStringList.GetEnum (selectedIndex) == NomledgerWrapper.AccountTypeEnum.atProfit && this.mAccountTypeStringList.GetEnum (this.mTypeIndex) != NomledgerWrapper.AccountTypeEnum.atLoss)
                  || (this.mAccountTypeStringList.GetEnum (selectedIndex) == NomledgerWrapper.AccountTypeEnum.atLoss && this.mAccountTypeStringList.GetEnum (this.mTypeIndex) != NomledgerWrapper.AccountTypeEnum.atProfit))
               {
                  // Texts index 2 is the "change of type is not allowed" message. The order of the
                  // Add calls in the constructor fixes these indices.
                  TVMessageDialog.ShowMessage (this.mTextsStringList.Strings [2]);
                  // Puts the previous selection back and returns before mTypeIndex is updated. The
                  // combo therefore stays on the old type and the category list is left as it was.
                  this.mFrame.NominalLedgerAccountDetailAccountTypeComboBox.SelectedIndex = this.mTypeIndex;
                  return;
               }
               else
               {
                  // Reached for an allowed swap on a used account, for example asset to liability.
                  // A used asset account set to profit never gets here, because the old type is
                  // not loss.
                  this.EnableControl (this.mFrame.NominalLedgerAccountDetailCategoryComboBox, true);
               }
               // Records the accepted type so the next change is compared against it and not
               // against the value at focus time.
               this.mTypeIndex = this.mFrame.NominalLedgerAccountDetailAccountTypeComboBox.SelectedIndex;
               // A type change always clears the control-account flag. The category list is
               // rebuilt from scratch and its selection reset to the first entry.
               this.mFrame.NominalLedgerAccountDetailControlAccountCheckBox.Checked = false;
               // The category list is chosen by the new type, with the same four cases as
               // FillData, but the selection starts at index 0. An unknown type blanks and locks
               // the combo.
               NomledgerWrapper.AccountTypeEnum enum2 = this.mAccountTypeStringList.GetEnum (selectedIndex);
               switch (enum2)
               {
               case NomledgerWrapper.AccountTypeEnum.atAsset:
                  this.mFrame.NominalLedgerAccountDetailCategoryComboBox.Items.Clear ();
                  this.mFrame.NominalLedgerAccountDetailCategoryComboBox.Items.AddRange (this.mAssetStringList.Strings.ToArray ());
                  this.mFrame.NominalLedgerAccountDetailCategoryComboBox.SelectedIndex = 0;
                  break;
               case NomledgerWrapper.AccountTypeEnum.atLiability:
                  this.mFrame.NominalLedgerAccountDetailCategoryComboBox.Items.Clear ();
                  this.mFrame.NominalLedgerAccountDetailCategoryComboBox.Items.AddRange (this.mLiabilityStringList.Strings.ToArray ());
                  this.mFrame.NominalLedgerAccountDetailCategoryComboBox.SelectedIndex = 0;
                  break;
               case NomledgerWrapper.AccountTypeEnum.atProfit:
                  this.mFrame.NominalLedgerAccountDetailCategoryComboBox.Items.Clear ();
                  this.mFrame.NominalLedgerAccountDetailCategoryComboBox.Items.AddRange (this.mProfitStringList.Strings.ToArray ());
                  this.mFrame.NominalLedgerAccountDetailCategoryComboBox.SelectedIndex = 0;
                  break;
               case NomledgerWrapper.AccountTypeEnum.atLoss:
                  this.mFrame.NominalLedgerAccountDetailCategoryComboBox.Items.Clear ();
                  this.mFrame.NominalLedgerAccountDetailCategoryComboBox.Items.AddRange (this.mLossStringList.Strings.ToArray ());
                  this.mFrame.NominalLedgerAccountDetailCategoryComboBox.SelectedIndex = 0;
                  break;
               default:
                  this.mFrame.NominalLedgerAccountDetailCategoryComboBox.Text = "";
                  this.EnableControl (this.mFrame.NominalLedgerAccountDetailCategoryComboBox, false);
                  break;
               }
            }
            // The quantity and stop locks are recomputed on every call, including the intern calls
            // from FillData.
            if (this.mFrame.NominalLedgerAccountDetailHasQuantityCheckBox.Checked)
            {
               this.EnableControl (this.mFrame.NominalLedgerAccountDetailTypeComboBox, true);
               this.EnableControl (this.mFrame.NominalLedgerAccountDetailUnitComboBox, true);
            }
            else
            {
               this.EnableControl (this.mFrame.NominalLedgerAccountDetailTypeComboBox, false);
               this.EnableControl (this.mFrame.NominalLedgerAccountDetailUnitComboBox, false);
            }
            if (this.mFrame.NominalLedgerAccountDetailStoppedCheckBox.Checked)
            {
               this.EnableControl (this.mFrame.NominalLedgerAccountDetailStoppedFromVDateField, true);
               this.EnableControl (this.mFrame.NominalLedgerAccountDetailStoppedCommentMemo, true);
            }
            else
            {
               // Unticking stopped also clears the date and comment text.
               this.EnableControl (this.mFrame.NominalLedgerAccountDetailStoppedFromVDateField, false);
               this.EnableControl (this.mFrame.NominalLedgerAccountDetailStoppedCommentMemo, false);
               this.mFrame.NominalLedgerAccountDetailStoppedFromVDateField.Text = "";
               this.mFrame.NominalLedgerAccountDetailStoppedCommentMemo.Text = "";
            }
            // Refreshes the switch-over box for the current type and group.
            this.UpdateActions ();
         }
         finally
         {
            if (guard != null)
            {
               guard.Dispose ();
            }
         }
      }
      
      /// <summary>
      /// Called when the type combo gets focus. It remembers the index so UpdateViewData can tell a
      /// real change and can restore the old value when the change is refused.
      /// </summary>
      public void TypeComboBoxEnter ()
      {
         this.mTypeIndex = this.mFrame.NominalLedgerAccountDetailAccountTypeComboBox.SelectedIndex;
      }
      
      /// <summary>
      /// Records the category index on focus, so CategoryChanged can put it back when a change is
      /// refused.
      /// </summary>
      public void CategoryComboBoxEnter ()
      {
         this.mCategoryIndex = this.mFrame.NominalLedgerAccountDetailCategoryComboBox.SelectedIndex;
      }
      
      /// <summary>
      /// Reacts to a change of the account group. A switch to the grouping type unlocks the link
      /// fields and shows a fresh transaction code grid. Any other group hides the analysis and
      /// automotive pages, empties the costing grid and drops the four links.
      /// </summary>
      public void AccountGroupChanged ()
      {
         // Ignored during programmatic updates, so filling the form does not reset the account
         // links.
         if (!this.mDocumentController.IsInUpdate ())
         {
            Guard guard = new Guard (this.mDocumentController);
            bool guardDone = false;
            try
            {
               int selectedIndex = this.mFrame.NominalLedgerAccountDetailAccountGroupComboBox.SelectedIndex;
               VGrid vGrid;
               int i;
               if (this.mNLITEStringList.GetEnum (selectedIndex) == NomledgerWrapper.NominalLedgerItemTypeEnum.nlSAMMLUNG)
               {
                  // The adjustment field unlocks only if CheckCompany could read a finance setup.
                  this.EnableControl (this.mFrame.AdjustmentAccountNominalLedgerItemShortField, this.mSetupExists);
                  this.EnableControl (this.mFrame.DiscountAccountEditPanel, true);
                  this.EnableControl (this.mFrame.AdjustmentAccountEditPanel, true);
                  this.EnableControl (this.mFrame.CurrencyDiffAccountLossEditPanel, true);
                  this.EnableControl (this.mFrame.CurrencyDiffAccountGainEditPanel, true);
                  this.mFrame.LowerPageControl.ShowPage (this.mFrame.AnalysisTabSheet);
                  if (this.mBo.GetSpecificItemSetting () != NomledgerWrapper.NominalLedgerItemTypeEnum.nlSAMMLUNG)
                  {
                     // A switch to the grouping type from another type starts with no analysis
                     // codes, so nothing is carried over from the old setting.
                     this.mFrame.AnalysisFilterPanel1.SetAnalysisCodes ((List<BaseWrapper.VString>)null);
                  }
                  // The transaction grid is rebuilt with every table's name, an empty preset and
                  // the active flag off, discarding any presets shown before.
                  this.mFrame.TransactionCodesGrid.Empty ();
                  this.mFrame.TransactionCodesGrid.BeginUpdate ();
                  i = 0;
                  while (i < this.mTransactionCodeTables.Count)
                  {
                     if (i > 0)
                     {
                        this.mFrame.TransactionCodesGrid.AppendRow (i == this.mTransactionCodeTables.Count - 1);
                     }
                     this.mFrame.TransactionCodesGrid.SetCellValue (0, i, this.mTransactionCodeTables [i].ShortName.GetString (this.GetLanguage ()));
                     this.mFrame.TransactionCodesGrid.SetCellValue (1, i, "");
                     this.mFrame.TransactionCodesGrid.SetCellValue (2, i, false);
                     i++;
                  }
                  this.mFrame.TransactionCodesGrid.EndUpdate ();
                  // Cost codes are shown only if costing is ticked and the stored setting is
                  // already the grouping type on an active ledger. An account that was just
                  // switched to grouping has no stored grouping setting yet, so its grid stays
                  // empty.
                  if (this.mFrame.NominalLedgerAccountDetailHasCostingCheckBox.Checked && this.mBo.GetSpecificItemSetting () == NomledgerWrapper.NominalLedgerItemTypeEnum.nlSAMMLUNG && this.mBo.IsActiveLedger ())
                  {
                     vGrid = this.mFrame.CostingTransactionCodesGrid;
                     if (this.mKostenarten != null)
                     {
                        vGrid.Empty ();
                        vGrid.BeginUpdate ();
                        i = 0;
                        while (i < this.mKostenarten.Count)
                        {
                           if (i > 0)
                           {
                              vGrid.AppendRow (i == this.mKostenarten.Count - 1);
                           }
                           vGrid.SetCellValue (0, i, this.mKostenarten [i].Account.Code);
                           vGrid.SetCellValue (1, i, this.mKostenarten [i].Code);
                           vGrid.SetCellValue (2, i, this.mKostenarten [i].Description.GetString (this.GetLanguage ()));
                           i++;
                        }
                        vGrid.EndUpdate ();
                     }
                     else
                     {
                        vGrid.Empty ();
                     }
                  }
                  else
                  {
                     this.mFrame.CostingTransactionCodesGrid.Empty ();
                  }
               }
               else
               {
                  // The adjustment field is locked for any group other than the grouping type.
                  this.EnableControl (this.mFrame.AdjustmentAccountNominalLedgerItemShortField, false);
                  this.mFrame.LowerPageControl.HidePage (this.mFrame.AnalysisTabSheet);
                  this.mFrame.LowerPageControl.HidePage (this.mFrame.AutomotiveTabSheet);
                  this.mFrame.CostingTransactionCodesGrid.Empty ();
                  this.EnableControl (this.mFrame.DiscountAccountEditPanel, false);
                  this.EnableControl (this.mFrame.AdjustmentAccountEditPanel, false);
                  this.EnableControl (this.mFrame.CurrencyDiffAccountLossEditPanel, false);
                  this.EnableControl (this.mFrame.CurrencyDiffAccountGainEditPanel, false);
                  // Leaving the grouping type drops all four linked accounts, text and objects, so
                  // RetrieveData clears them on the business object.
                  this.mFrame.DiscountAccountEditPanel.Text = "";
                  if (this.mDiscountAccount != null)
                  {
                     IDisposable disposable = this.mDiscountAccount;
                     if (disposable != null)
                     {
                        disposable.Dispose ();
                     }
                     this.mDiscountAccount = null;
                  }
                  this.mFrame.AdjustmentAccountEditPanel.Text = "";
                  if (this.mAdjustmentAccount != null)
                  {
                     IDisposable disposable2 = this.mAdjustmentAccount;
                     if (disposable2 != null)
                     {
                        disposable2.Dispose ();
                     }
                     this.mAdjustmentAccount = null;
                  }
                  this.mFrame.CurrencyDiffAccountLossEditPanel.Text = "";
                  if (this.mCurrencyDiffAccountLoss != null)
                  {
                     IDisposable disposable3 = this.mCurrencyDiffAccountLoss;
                     if (disposable3 != null)
                     {
                        disposable3.Dispose ();
                     }
                     this.mCurrencyDiffAccountLoss = null;
                  }
                  this.mFrame.CurrencyDiffAccountGainEditPanel.Text = "";
                  if (this.mCurrencyDiffAccountGain != null)
                  {
                     IDisposable disposable4 = this.mCurrencyDiffAccountGain;
                     if (disposable4 != null)
                     {
                        disposable4.Dispose ();
                     }
                     this.mCurrencyDiffAccountGain = null;
                  }
               }
               // Refreshes the switch-over box for the new group.
               this.UpdateActions ();
               guardDone = true;
            }
            finally
            {
               if (!guardDone)
               {
                  guard.Dispose ();
               }
            }
            guard.Dispose ();
         }
      }
      
      /// <summary>
      /// Keeps the type and unit combos in step with the quantity box. Unticking also deselects
      /// both, so no stale type or unit stays on screen.
      /// </summary>
      public void HasQuantityChanged ()
      {
         if (this.mFrame.NominalLedgerAccountDetailHasQuantityCheckBox.Checked)
         {
            this.EnableControl (this.mFrame.NominalLedgerAccountDetailTypeComboBox, true);
            this.EnableControl (this.mFrame.NominalLedgerAccountDetailUnitComboBox, true);
            // With no quantity type chosen, the formula type is the default.
            if (this.mFrame.NominalLedgerAccountDetailTypeComboBox.SelectedIndex == -1)
            {
               this.mFrame.NominalLedgerAccountDetailTypeComboBox.SelectedIndex = this.mQuantityTypeStringList.GetIndex (FrameworkWrapper.QuantityTypeEnum.qtRechenformel);
            }
         }
         else
         {
            this.EnableControl (this.mFrame.NominalLedgerAccountDetailTypeComboBox, false);
            this.EnableControl (this.mFrame.NominalLedgerAccountDetailUnitComboBox, false);
            this.mFrame.NominalLedgerAccountDetailTypeComboBox.SelectedIndex = -1;
            this.mFrame.NominalLedgerAccountDetailUnitComboBox.SelectedIndex = -1;
         }
      }
      
      /// <summary>
      /// Toggles the three upper duration fields with the split box. The account edits themselves
      /// are not locked here. Ends by running the lower combo handler, so the lower page is updated
      /// on every click of the upper box.
      /// </summary>
      public void XBRLUpperAssetLiabilitySplitCheckBox_Click ()
      {
         this.EnableSave ();
         bool split = this.mFrame.XBRLUpperAssetLiabilitySplitCheckBox.Checked;
         this.EnableControl (this.mFrame.XBRLUpperAssetLiabilityDuration1NumberField, split);
         this.EnableControl (this.mFrame.XBRLUpperAssetLiabilityDuration2NumberField, split);
         this.EnableControl (this.mFrame.XBRLUpperAssetLiabilityDuration3NumberField, split);
         if (split)
         {
            // Turning the split on pre-fills the longer-duration account as the account code plus
            // "-X". Example: code 2000 gives 2000-X.
            this.mFrame.XBRLUpperAssetLiabilityLongerAccountEdit.Text = this.mFrame.NominalLedgerAccountDetailCodeEdit.Text + "-X";
         }
         this.XBRLLowerAssetLiabilitySplitComboBoxChange ();
      }
      
      /// <summary>
      /// Unlocks the lower duration fields only for the period split type and then pre-fills the
      /// lower longer-duration account.
      /// </summary>
      public void XBRLLowerAssetLiabilitySplitComboBoxChange ()
      {
         this.EnableSave ();
         // The duration fields apply only to the period split type. Any other type locks them.
         bool enable = this.mFrame.XBRLLowerAssetLiabilitySplitComboBox.SelectedIndex == this.mXBRLAssetLiabilitySplitTypeEnumStringList.GetIndex (NomledgerWrapper.XBRLSplitTypeEnum.stPERIOD);
         this.EnableControl (this.mFrame.XBRLLowerAssetLiabilityDuration1NumberField, enable);
         this.EnableControl (this.mFrame.XBRLLowerAssetLiabilityDuration2NumberField, enable);
         this.EnableControl (this.mFrame.XBRLLowerAssetLiabilityDuration3NumberField, enable);
         // Example: code 2000 with the period type selected gives 2000-X. Any other type leaves
         // the text as it was.
         if (enable)
         {
            this.mFrame.XBRLLowerAssetLiabilityLongerAccountEdit.Text = this.mFrame.NominalLedgerAccountDetailCodeEdit.Text + "-X";
         }
      }
      
      public void XBRLDurationNumberFieldExit (object Sender)
      {
         VarCom10.TVNumberField tVNumberField = null;
         string text = null;
         // A sender that is not a TVNumberField, or whose name matches none of the six duration
         // fields, changes nothing.
         tVNumberField = (Sender as VarCom10.TVNumberField);
         if (tVNumberField != null)
         {
            // Each duration account is named by the account code, a dash and the duration.
            // Example: code 2000 with duration 12 gives 2000-12. An empty duration clears the
            // account.
            text = this.mFrame.NominalLedgerAccountDetailCodeEdit.Text + "-";
            // The sending field is matched by Name. Each field name must therefore be unique, or
            // the wrong account edit is filled.
            if (tVNumberField.Name == this.mFrame.XBRLUpperAssetLiabilityDuration1NumberField.Name)
            {
               // The account text is rebuilt from the field's current text each time the field is
               // left, so an earlier account name is replaced.
               if (!string.IsNullOrEmpty (this.mFrame.XBRLUpperAssetLiabilityDuration1NumberField.Text))
               {
                  this.mFrame.XBRLUpperAssetLiabilityAccount1Edit.Text = text + this.mFrame.XBRLUpperAssetLiabilityDuration1NumberField.Text;
               }
               else
               {
                  this.mFrame.XBRLUpperAssetLiabilityAccount1Edit.Text = "";
               }
            }
            else if (tVNumberField.Name == this.mFrame.XBRLUpperAssetLiabilityDuration2NumberField.Name)
            {
               if (!string.IsNullOrEmpty (this.mFrame.XBRLUpperAssetLiabilityDuration2NumberField.Text))
               {
                  this.mFrame.XBRLUpperAssetLiabilityAccount2Edit.Text = text + this.mFrame.XBRLUpperAssetLiabilityDuration2NumberField.Text;
               }
               else
               {
                  this.mFrame.XBRLUpperAssetLiabilityAccount2Edit.Text = "";
               }
            }
            else if (tVNumberField.Name == this.mFrame.XBRLUpperAssetLiabilityDuration3NumberField.Name)
            {
               if (!string.IsNullOrEmpty (this.mFrame.XBRLUpperAssetLiabilityDuration3NumberField.Text))
               {
                  this.mFrame.XBRLUpperAssetLiabilityAccount3Edit.Text = text + this.mFrame.XBRLUpperAssetLiabilityDuration3NumberField.Text;
               }
               else
               {
                  this.mFrame.XBRLUpperAssetLiabilityAccount3Edit.Text = "";
               }
            }
            else if (tVNumberField.Name == this.mFrame.XBRLLowerAssetLiabilityDuration1NumberField.Name)
            {
               // The three lower duration fields follow the same rule for the lower account edits.
               if (!string.IsNullOrEmpty (this.mFrame.XBRLLowerAssetLiabilityDuration1NumberField.Text))
               {
                  this.mFrame.XBRLLowerAssetLiabilityAccount1Edit.Text = text + this.mFrame.XBRLLowerAssetLiabilityDuration1NumberField.Text;
               }
               else
               {
                  this.mFrame.XBRLLowerAssetLiabilityAccount1Edit.Text = "";
               }
            }
            else if (tVNumberField.Name == this.mFrame.XBRLLowerAssetLiabilityDuration2NumberField.Name)
            {
               if (!string.IsNullOrEmpty (this.mFrame.XBRLLowerAssetLiabilityDuration2NumberField.Text))
               {
                  this.mFrame.XBRLLowerAssetLiabilityAccount2Edit.Text = text + this.mFrame.XBRLLowerAssetLiabilityDuration2NumberField.Text;
               }
               else
               {
                  this.mFrame.XBRLLowerAssetLiabilityAccount2Edit.Text = "";
               }
            }
            else if (tVNumberField.Name == this.mFrame.XBRLLowerAssetLiabilityDuration3NumberField.Name)
            {
               if (!string.IsNullOrEmpty (this.mFrame.XBRLLowerAssetLiabilityDuration3NumberField.Text))
               {
                  this.mFrame.XBRLLowerAssetLiabilityAccount3Edit.Text = text + this.mFrame.XBRLLowerAssetLiabilityDuration3NumberField.Text;
               }
               else
               {
                  this.mFrame.XBRLLowerAssetLiabilityAccount3Edit.Text = "";
               }
            }
         }
      }
      
      /// <summary>
      /// The tax grid can be edited only while the expense/revenue split is ticked.
      /// </summary>
      public void XBRLUpperExpenseRevenueSplitCheckBox_Click ()
      {
         this.EnableSave ();
         bool isEnabled = this.mFrame.XBRLUpperExpenseRevenueSplitCheckBox.Checked;
         this.EnableControl (this.mFrame.XBRLUpperExpenseRevenueTaxGrid, isEnabled);
      }
      
      public bool XBRLUpperExpenseRevenueTaxGrid_OnCanEditCell (int col, int row)
      {
         bool result;
         if (col == 0)
         {
            // Only the tax-code column can be edited, and only once at least one split row exists
            // in the list. The account column is always derived.
            result = (this.mXBRLTaxCodeSplits.Count > 0);
         }
         else
         {
            result = false;
         }
         return result;
      }
      
      /// <summary>
      /// Rebuilds the split account in column 1 whenever the tax code in column 0 changes. Clearing
      /// the tax code clears the account. Changes in other columns only mark the form for saving.
      /// </summary>
      public void XBRLUpperExpenseRevenueTaxGrid_OnComboChange (int col, int row)
      {
         this.EnableSave ();
         if (col == 0)
         {
            if (string.IsNullOrEmpty (this.mFrame.XBRLUpperExpenseRevenueTaxGrid.GetCellValueAsString (col, row)))
            {
               this.mFrame.XBRLUpperExpenseRevenueTaxGrid.SetCellValue (1, row, "");
            }
            else if (!string.IsNullOrEmpty (this.mFrame.XBRLUpperExpenseRevenueTaxGrid.GetCellValueAsString (0, row)))
            {
               // The split account is the account code plus "-" plus the chosen tax code. Example:
               // code 4000 and tax code V20 give 4000-V20.
               this.mFrame.XBRLUpperExpenseRevenueTaxGrid.SetCellValue (1, row, this.mFrame.NominalLedgerAccountDetailCodeEdit.Text + "-" + this.mFrame.XBRLUpperExpenseRevenueTaxGrid.GetCellValueAsString (col, row));
            }
         }
      }
      
      /// <summary>
      /// The row argument is not used. DoAppendTax finds the new row through GetRowCount.
      /// </summary>
      public void XBRLUpperExpenseRevenueTaxGrid_OnAutoAddRow (int row)
      {
         // Deferred with BeginInvoke, so the new split is added after the grid has finished adding
         // its own row and GetRowCount already includes it.
         this.mFrame.BeginInvoke (new NominalLedgerAccountDetailState.AppendTaxDelegate (this.DoAppendTax));
      }
      
      /// <summary>
      /// Example: with two splits, the grid grows to three rows, the list to three entries, and
      /// DoAppendTax selects row 2. With none, the existing empty row becomes row 0 of the first
      /// split.
      /// </summary>
      public void XBRLAddTaxCodeAction_Execute ()
      {
         // The grid always shows one row even when empty, so a row is appended only when splits
         // already exist. This keeps the grid rows and the list entries one-to-one.
         if (this.mXBRLTaxCodeSplits.Count > 0)
         {
            this.mFrame.XBRLUpperExpenseRevenueTaxGrid.AppendRow ();
         }
         this.DoAppendTax ();
      }
      
      public void XBRLRemoveTaxCodeAction_Execute ()
      {
         // A selected row past the end of the split list is ignored.
         int selectedRowIndex = this.mFrame.XBRLUpperExpenseRevenueTaxGrid.GetSelectedRowIndex ();
         // Only rows backed by a split can be removed. The grid row and the list entry at the same
         // index are removed together so they stay aligned.
         if (selectedRowIndex < this.mXBRLTaxCodeSplits.Count)
         {
            this.EnableSave ();
            // The grid row is removed, its split disposed and removed from the list at the same
            // index, and the selection goes back to the first cell.
            this.mFrame.XBRLUpperExpenseRevenueTaxGrid.RemoveRow (selectedRowIndex);
            IDisposable disposable = this.mXBRLTaxCodeSplits [selectedRowIndex];
            if (disposable != null)
            {
               disposable.Dispose ();
            }
            this.mXBRLTaxCodeSplits.RemoveAt (selectedRowIndex);
            this.mFrame.XBRLUpperExpenseRevenueTaxGrid.SelectCellAt (0, 0);
         }
      }
      
      /// <summary>
      /// Shared by the add action and the deferred auto-add. Adds an empty split and moves the
      /// selection to column 0 of the last grid row, where the tax code is chosen.
      /// </summary>
      public void DoAppendTax ()
      {
         this.EnableSave ();
         this.mXBRLTaxCodeSplits.Add (new XBRLTaxCodeSplit ());
         this.mFrame.XBRLUpperExpenseRevenueTaxGrid.SelectCellAt (0, this.mFrame.XBRLUpperExpenseRevenueTaxGrid.GetRowCount () - 1);
      }
      
      /// <summary>
      /// Shows or empties the costing grid when costing is toggled.
      /// </summary>
      public void ChangeCostingEnabled ()
      {
         // Ignored during programmatic updates. A failing ledger check counts as inactive and only
         // hides the cost codes.
         if (!this.mDocumentController.IsInUpdate ())
         {
            bool activeLedger;
            try
            {
               activeLedger = this.mBo.IsActiveLedger ();
            }
            catch (VException vException)
            {
               activeLedger = false;
               this.mDocumentController.ShowException (vException);
            }
            int selectedIndex = this.mFrame.NominalLedgerAccountDetailAccountGroupComboBox.SelectedIndex;
            // Cost codes appear only when costing is on, the ledger is active, and both the
            // selected group and the stored setting are the grouping type.
            if (this.mFrame.NominalLedgerAccountDetailHasCostingCheckBox.Checked && activeLedger)
            {
               // If costing is on but the group test fails, the grid is left as it is. Only the
               // outer else empties it.
               if (this.mNLITEStringList.GetEnum (selectedIndex) == NomledgerWrapper.NominalLedgerItemTypeEnum.nlSAMMLUNG && this.mBo.GetSpecificItemSetting () == NomledgerWrapper.NominalLedgerItemTypeEnum.nlSAMMLUNG)
               {
                  VGrid vGrid = this.mFrame.CostingTransactionCodesGrid;
                  vGrid.Empty ();
                  vGrid.BeginUpdate ();
                  int i = 0;
                  // The cost types come from Initialize, which loaded them only if the stored
                  // account already had costing. Ticking costing on an account without it shows an
                  // empty grid until the account is loaded again.
                  while (i < this.mKostenarten.Count)
                  {
                     if (i > 0)
                     {
                        vGrid.AppendRow (i == this.mKostenarten.Count - 1);
                     }
                     vGrid.SetCellValue (0, i, this.mKostenarten [i].Account.Code);
                     vGrid.SetCellValue (1, i, this.mKostenarten [i].Code);
                     vGrid.SetCellValue (2, i, this.mKostenarten [i].Description.GetString (this.GetLanguage ()));
                     i++;
                  }
                  vGrid.EndUpdate ();
               }
            }
            else
            {
               this.mFrame.CostingTransactionCodesGrid.Empty ();
            }
         }
      }
      
      /// <summary>
      /// Column 2 of the transaction codes grid is the active flag and is formatted as a boolean.
      /// Other columns keep the format passed in.
      /// </summary>
      public void GetTransactionCodesFormat (int col, int row, ref VFormatType Format, ref int DecimalPlaces)
      {
         if (col == 2)
         {
            Format = VFormatType.vfBoolean;
         }
      }
      
      /// <summary>
      /// With no transaction code tables, no cell is editable. Otherwise column 2, the active flag,
      /// is always editable.
      /// </summary>
      public bool CanEditTransactionCodes (int aCol, int aRow)
      {
         bool result;
         if (this.mTransactionCodeTables == null || this.mTransactionCodeTables.Count == 0)
         {
            result = false;
         }
         else if (aCol == 0)
         {
            result = false;
         }
         else if (aCol == 2)
         {
            result = true;
         }
         else
         {
            // The preset value column can be edited only when that row's active flag (column 2) is
            // set. Column 0 holds the table name and is never editable.
            result = this.mFrame.TransactionCodesGrid.GetCellValueAsBool (2, aRow);
         }
         return result;
      }
      
      /// <summary>
      /// Decides which analysis code cells may be edited.
      /// </summary>
      public bool CanEditAnalysisCodes (int aCol, int aRow)
      {
         bool result;
         if (this.mAnalysisCodeTables == null || this.mAnalysisCodeTables.Count == 0)
         {
            result = false;
         }
         else
         {
            // Only column 1 can be edited, and only when analysis code tables exist.
            result = (aCol == 1);
         }
         return result;
      }
      
      /// <summary>
      /// Resolves the typed discount account code through the selection dialog and keeps the result
      /// in mDiscountAccount. Runs only outside an update, and only when the edit panel's text
      /// changed or showForced is set.
      /// </summary>
      public void GetDiscountAccount ([MarshalAs (UnmanagedType.Bool)] bool showForced)
      {
         NominalLedgerItemShort discountAccount = null;
         if (!this.mDocumentController.IsInUpdate ())
         {
            // Runs only when the text was edited or a forced lookup was asked for, so just leaving
            // the field does not reopen the dialog.
            if (this.mFrame.DiscountAccountEditPanel.IsChanged () || showForced)
            {
               // An empty text with showForced still opens the dialog. Without showForced, empty
               // text removes the link in the else branch.
               if (!string.IsNullOrEmpty (this.mFrame.DiscountAccountEditPanel.Text) || showForced)
               {
                  // A temporary copy of the account carries the code and short name as typed, so
                  // the dialog can offer this account as a choice under its current code before it
                  // is saved.
                  NominalLedgerItem nominalLedgerItem = new NominalLedgerItem (this.mBo);
                  bool itemDone = false;
                  try
                  {
                     BaseWrapper.VString vString = new BaseWrapper.VString (this.mFrame.NominalLedgerAccountDetailCodeEdit.Text);
                     bool codeDone = false;
                     try
                     {
                        nominalLedgerItem.SetCode (vString);
                        codeDone = true;
                     }
                     finally
                     {
                        if (!codeDone)
                        {
                           vString.Dispose ();
                        }
                     }
                     vString.Dispose ();
                     BaseWrapper.VString vString2 = new BaseWrapper.VString (this.mFrame.NominalLedgerAccountDetailShortNameEdit.Text);
                     bool shortNameDone = false;
                     try
                     {
                        nominalLedgerItem.SetShortName (vString2);
                        shortNameDone = true;
                     }
                     finally
                     {
                        if (!shortNameDone)
                        {
                           vString2.Dispose ();
                        }
                     }
                     vString2.Dispose ();
                     // ShowAccounts receives the typed text, the ledger of the selected data, a
                     // short form of the temporary item and showForced.
                     DialogResult dialogResult = this.GetSelectAccountForm ().ShowAccounts (this.mFrame.DiscountAccountEditPanel.Text, this.mDataSource.GetSelectedData ().mNominalLedger, new NominalLedgerItemShort (nominalLedgerItem), showForced);
                     if (dialogResult == DialogResult.OK && this.GetSelectAccountForm ().GetSelectedAccount () != null)
                     {
                        discountAccount = null;
                        // Choosing a new (unsaved) account in the dialog is treated as choosing
                        // this account itself, which is shown using the code currently typed in.
                        if (this.GetSelectAccountForm ().GetSelectedAccount ().IsNew ())
                        {
                           discountAccount = new NomledgerWrapper.NominalLedgerItemShort (this.mBo);
                        }
                        else
                        {
                           discountAccount = new NomledgerWrapper.NominalLedgerItemShort (this.GetSelectAccountForm ().GetSelectedAccount ());
                        }
                        // Save is enabled only on a real change. Picking the same account again
                        // leaves the current object and the save state untouched.
                        if (this.mDiscountAccount == null)
                        {
                           this.mDiscountAccount = discountAccount;
                           this.EnableSave ();
                        }
                        else if (!this.mDiscountAccount.IsEqual (discountAccount))
                        {
                           IDisposable disposable = this.mDiscountAccount;
                           if (disposable != null)
                           {
                              disposable.Dispose ();
                           }
                           this.mDiscountAccount = discountAccount;
                           this.EnableSave ();
                        }
                     }
                     // After any dialog outcome, the text is set from the held link. A cancelled
                     // dialog therefore discards the typed text and shows the previous link, or
                     // nothing.
                     if (this.mDiscountAccount != null)
                     {
                        // A self-reference shows the typed code, not a stored one, because the
                        // account may not have been saved yet.
                        if (this.mDiscountAccount.IsNew ())
                        {
                           this.mFrame.DiscountAccountEditPanel.Text = this.mFrame.NominalLedgerAccountDetailCodeEdit.Text;
                           itemDone = true;
                        }
                        else
                        {
                           this.mFrame.DiscountAccountEditPanel.Text = this.mDiscountAccount.GetCode ().ToString ();
                           itemDone = true;
                        }
                     }
                     else
                     {
                        this.mFrame.DiscountAccountEditPanel.Text = "";
                        itemDone = true;
                     }
                  }
                  finally
                  {
                     if (!itemDone)
                     {
                        nominalLedgerItem.Dispose ();
                     }
                  }
                  nominalLedgerItem.Dispose ();
               }
               else
               {
                  // Clearing the edit text (not forced) counts as removing the link. The held
                  // account is disposed and the change is marked for saving.
                  this.EnableSave ();
                  IDisposable disposable2 = this.mDiscountAccount;
                  if (disposable2 != null)
                  {
                     disposable2.Dispose ();
                  }
                  this.mDiscountAccount = null;
               }
            }
         }
      }
      
      /// <summary>
      /// Same flow as GetDiscountAccount, for the adjustment link in mAdjustmentAccount: a dialog
      /// lookup on changed or forced input, a self-reference when a new account is picked, and
      /// removal when the text is emptied.
      /// </summary>
      public void GetAdjustmentAccount ([MarshalAs (UnmanagedType.Bool)] bool showForced)
      {
         NominalLedgerItemShort itemShort = null;
         if (!this.mDocumentController.IsInUpdate ())
         {
            if (this.mFrame.AdjustmentAccountEditPanel.IsChanged () || showForced)
            {
               if (!string.IsNullOrEmpty (this.mFrame.AdjustmentAccountEditPanel.Text) || showForced)
               {
                  // The same temporary item as in GetDiscountAccount, carrying the typed code and
                  // short name.
                  NominalLedgerItem nominalLedgerItem = new NominalLedgerItem (this.mBo);
                  bool itemDone = false;
                  try
                  {
                     BaseWrapper.VString vString = new BaseWrapper.VString (this.mFrame.NominalLedgerAccountDetailCodeEdit.Text);
                     bool codeDone = false;
                     try
                     {
                        nominalLedgerItem.SetCode (vString);
                        codeDone = true;
                     }
                     finally
                     {
                        if (!codeDone)
                        {
                           vString.Dispose ();
                        }
                     }
                     vString.Dispose ();
                     BaseWrapper.VString vString2 = new BaseWrapper.VString (this.mFrame.NominalLedgerAccountDetailShortNameEdit.Text);
                     bool shortNameDone = false;
                     try
                     {
                        nominalLedgerItem.SetShortName (vString2);
                        shortNameDone = true;
                     }
                     finally
                     {
                        if (!shortNameDone)
                        {
                           vString2.Dispose ();
                        }
                     }
                     vString2.Dispose ();
                     DialogResult dialogResult = this.GetSelectAccountForm ().ShowAccounts (this.mFrame.AdjustmentAccountEditPanel.Text, this.mDataSource.GetSelectedData ().mNominalLedger, new NominalLedgerItemShort (nominalLedgerItem), showForced);
                     if (dialogResult == DialogResult.OK && this.GetSelectAccountForm ().GetSelectedAccount () != null)
                     {
                        itemShort = null;
                        // A new account picked in the dialog becomes a self-reference built from
                        // mBo.
                        if (this.GetSelectAccountForm ().GetSelectedAccount ().IsNew ())
                        {
                           itemShort = new NomledgerWrapper.NominalLedgerItemShort (this.mBo);
                        }
                        else
                        {
                           itemShort = new NomledgerWrapper.NominalLedgerItemShort (this.GetSelectAccountForm ().GetSelectedAccount ());
                        }
                        // As for the discount link, save is enabled only for a first link or a
                        // different one.
                        if (this.mAdjustmentAccount == null)
                        {
                           this.mAdjustmentAccount = itemShort;
                           this.EnableSave ();
                        }
                        else if (!this.mAdjustmentAccount.IsEqual (itemShort))
                        {
                           IDisposable disposable = this.mAdjustmentAccount;
                           if (disposable != null)
                           {
                              disposable.Dispose ();
                           }
                           this.mAdjustmentAccount = itemShort;
                           this.EnableSave ();
                        }
                     }
                     // The shown text follows the held link, with the typed account code for a
                     // self-reference.
                     if (this.mAdjustmentAccount != null)
                     {
                        if (this.mAdjustmentAccount.IsNew ())
                        {
                           this.mFrame.AdjustmentAccountEditPanel.Text = this.mFrame.NominalLedgerAccountDetailCodeEdit.Text;
                           itemDone = true;
                        }
                        else
                        {
                           this.mFrame.AdjustmentAccountEditPanel.Text = this.mAdjustmentAccount.GetCode ().ToString ();
                           itemDone = true;
                        }
                     }
                     else
                     {
                        this.mFrame.AdjustmentAccountEditPanel.Text = "";
                        itemDone = true;
                     }
                  }
                  finally
                  {
                     if (!itemDone)
                     {
                        nominalLedgerItem.Dispose ();
                     }
                  }
                  nominalLedgerItem.Dispose ();
               }
               else
               {
                  // Emptied text without showForced removes the adjustment link.
                  this.EnableSave ();
                  IDisposable disposable2 = this.mAdjustmentAccount;
                  if (disposable2 != null)
                  {
                     disposable2.Dispose ();
                  }
                  this.mAdjustmentAccount = null;
               }
            }
         }
      }
      
      /// <summary>
      /// Same flow as GetDiscountAccount, for the currency-difference loss link in
      /// mCurrencyDiffAccountLoss and its edit panel.
      /// </summary>
      public void GetCurrencyDiffAccountLoss ([MarshalAs (UnmanagedType.Bool)] bool showForced)
      {
         NominalLedgerItemShort itemShort = null;
         if (!this.mDocumentController.IsInUpdate ())
         {
            if (this.mFrame.CurrencyDiffAccountLossEditPanel.IsChanged () || showForced)
            {
               if (!string.IsNullOrEmpty (this.mFrame.CurrencyDiffAccountLossEditPanel.Text) || showForced)
               {
                  NominalLedgerItem nominalLedgerItem = new NominalLedgerItem (this.mBo);
                  bool itemDone = false;
                  try
                  {
                     BaseWrapper.VString vString = new BaseWrapper.VString (this.mFrame.NominalLedgerAccountDetailCodeEdit.Text);
                     bool codeDone = false;
                     try
                     {
                        nominalLedgerItem.SetCode (vString);
                        codeDone = true;
                     }
                     finally
                     {
                        if (!codeDone)
                        {
                           vString.Dispose ();
                        }
                     }
                     vString.Dispose ();
                     BaseWrapper.VString vString2 = new BaseWrapper.VString (this.mFrame.NominalLedgerAccountDetailShortNameEdit.Text);
                     bool shortNameDone = false;
                     try
                     {
                        nominalLedgerItem.SetShortName (vString2);
                        shortNameDone = true;
                     }
                     finally
                     {
                        if (!shortNameDone)
                        {
                           vString2.Dispose ();
                        }
                     }
                     vString2.Dispose ();
                     DialogResult dialogResult = this.GetSelectAccountForm ().ShowAccounts (this.mFrame.CurrencyDiffAccountLossEditPanel.Text, this.mDataSource.GetSelectedData ().mNominalLedger, new NominalLedgerItemShort (nominalLedgerItem), showForced);
                     if (dialogResult == DialogResult.OK && this.GetSelectAccountForm ().GetSelectedAccount () != null)
                     {
                        itemShort = null;
                        // A new account picked in the dialog becomes a self-reference built from
                        // mBo.
                        if (this.GetSelectAccountForm ().GetSelectedAccount ().IsNew ())
                        {
                           itemShort = new NomledgerWrapper.NominalLedgerItemShort (this.mBo);
                        }
                        else
                        {
                           itemShort = new NomledgerWrapper.NominalLedgerItemShort (this.GetSelectAccountForm ().GetSelectedAccount ());
                        }
                        if (this.mCurrencyDiffAccountLoss == null)
                        {
                           this.mCurrencyDiffAccountLoss = itemShort;
                           this.EnableSave ();
                        }
                        else if (!this.mCurrencyDiffAccountLoss.IsEqual (itemShort))
                        {
                           IDisposable disposable = this.mCurrencyDiffAccountLoss;
                           if (disposable != null)
                           {
                              disposable.Dispose ();
                           }
                           this.mCurrencyDiffAccountLoss = itemShort;
                           this.EnableSave ();
                        }
                     }
                     // The shown text follows the held loss link, or is emptied when no link is
                     // held.
                     if (this.mCurrencyDiffAccountLoss != null)
                     {
                        if (this.mCurrencyDiffAccountLoss.IsNew ())
                        {
                           this.mFrame.CurrencyDiffAccountLossEditPanel.Text = this.mFrame.NominalLedgerAccountDetailCodeEdit.Text;
                           itemDone = true;
                        }
                        else
                        {
                           this.mFrame.CurrencyDiffAccountLossEditPanel.Text = this.mCurrencyDiffAccountLoss.GetCode ().ToString ();
                           itemDone = true;
                        }
                     }
                     else
                     {
                        this.mFrame.CurrencyDiffAccountLossEditPanel.Text = "";
                        itemDone = true;
                     }
                  }
                  finally
                  {
                     if (!itemDone)
                     {
                        nominalLedgerItem.Dispose ();
                     }
                  }
                  nominalLedgerItem.Dispose ();
               }
               else
               {
                  // Emptied text without showForced removes the loss link.
                  this.EnableSave ();
                  IDisposable disposable2 = this.mCurrencyDiffAccountLoss;
                  if (disposable2 != null)
                  {
                     disposable2.Dispose ();
                  }
                  this.mCurrencyDiffAccountLoss = null;
               }
            }
         }
      }
      
      /// <summary>
      /// Same flow as GetDiscountAccount, for the currency-difference gain link in
      /// mCurrencyDiffAccountGain and its edit panel.
      /// </summary>
      public void GetCurrencyDiffAccountGain ([MarshalAs (UnmanagedType.Bool)] bool showForced)
      {
         NominalLedgerItemShort itemShort = null;
         if (!this.mDocumentController.IsInUpdate ())
         {
            if (this.mFrame.CurrencyDiffAccountGainEditPanel.IsChanged () || showForced)
            {
               if (!string.IsNullOrEmpty (this.mFrame.CurrencyDiffAccountGainEditPanel.Text) || showForced)
               {
                  NominalLedgerItem nominalLedgerItem = new NominalLedgerItem (this.mBo);
                  bool itemDone = false;
                  try
                  {
                     BaseWrapper.VString vString = new BaseWrapper.VString (this.mFrame.NominalLedgerAccountDetailCodeEdit.Text);
                     bool codeDone = false;
                     try
                     {
                        nominalLedgerItem.SetCode (vString);
                        codeDone = true;
                     }
                     finally
                     {
                        if (!codeDone)
                        {
                           vString.Dispose ();
                        }
                     }
                     vString.Dispose ();
                     BaseWrapper.VString vString2 = new BaseWrapper.VString (this.mFrame.NominalLedgerAccountDetailShortNameEdit.Text);
                     bool shortNameDone = false;
                     try
                     {
                        nominalLedgerItem.SetShortName (vString2);
                        shortNameDone = true;
                     }
                     finally
                     {
                        if (!shortNameDone)
                        {
                           vString2.Dispose ();
                        }
                     }
                     vString2.Dispose ();
                     DialogResult dialogResult = this.GetSelectAccountForm ().ShowAccounts (this.mFrame.CurrencyDiffAccountGainEditPanel.Text, this.mDataSource.GetSelectedData ().mNominalLedger, new NominalLedgerItemShort (nominalLedgerItem), showForced);
                     if (dialogResult == DialogResult.OK && this.GetSelectAccountForm ().GetSelectedAccount () != null)
                     {
                        itemShort = null;
                        // A new account picked in the dialog becomes a self-reference built from
                        // mBo.
                        if (this.GetSelectAccountForm ().GetSelectedAccount ().IsNew ())
                        {
                           itemShort = new NomledgerWrapper.NominalLedgerItemShort (this.mBo);
                        }
                        else
                        {
                           itemShort = new NomledgerWrapper.NominalLedgerItemShort (this.GetSelectAccountForm ().GetSelectedAccount ());
                        }
                        if (this.mCurrencyDiffAccountGain == null)
                        {
                           this.mCurrencyDiffAccountGain = itemShort;
                           this.EnableSave ();
                        }
                        else if (!this.mCurrencyDiffAccountGain.IsEqual (itemShort))
                        {
                           IDisposable disposable = this.mCurrencyDiffAccountGain;
                           if (disposable != null)
                           {
                              disposable.Dispose ();
                           }
                           this.mCurrencyDiffAccountGain = itemShort;
                           this.EnableSave ();
                        }
                     }
                     // The shown text follows the held gain link, or is emptied when no link is
                     // held.
                     if (this.mCurrencyDiffAccountGain != null)
                     {
                        if (this.mCurrencyDiffAccountGain.IsNew ())
                        {
                           this.mFrame.CurrencyDiffAccountGainEditPanel.Text = this.mFrame.NominalLedgerAccountDetailCodeEdit.Text;
                           itemDone = true;
                        }
                        else
                        {
                           this.mFrame.CurrencyDiffAccountGainEditPanel.Text = this.mCurrencyDiffAccountGain.GetCode ().ToString ();
                           itemDone = true;
                        }
                     }
                     else
                     {
                        this.mFrame.CurrencyDiffAccountGainEditPanel.Text = "";
                        itemDone = true;
                     }
                  }
                  finally
                  {
                     if (!itemDone)
                     {
                        nominalLedgerItem.Dispose ();
                     }
                  }
                  nominalLedgerItem.Dispose ();
               }
               else
               {
                  // Emptied text without showForced removes the gain link.
                  this.EnableSave ();
                  IDisposable disposable2 = this.mCurrencyDiffAccountGain;
                  if (disposable2 != null)
                  {
                     disposable2.Dispose ();
                  }
                  this.mCurrencyDiffAccountGain = null;
               }
            }
         }
      }
      
      /// <summary>
      /// Keeps the texts of self-referencing links in step with the code edit. Example: with a
      /// discount link to this account, typing code 4711 makes the discount edit show 4711. Links
      /// to other accounts keep their text.
      /// </summary>
      public void CodeChanged ()
      {
         Guard guard = null;
         Guard guard2 = new Guard (this.mDocumentController);
         bool guardDone = false;
         try
         {
            guard = guard2;
            // Links that point at this account itself show its code. When the code is edited, each
            // such link text is updated to match.
            if (this.mDiscountAccount != null)
            {
               if (this.mDiscountAccount.IsNew ())
               {
                  this.mFrame.DiscountAccountEditPanel.Text = this.mFrame.NominalLedgerAccountDetailCodeEdit.Text;
               }
            }
            if (this.mAdjustmentAccount != null)
            {
               if (this.mAdjustmentAccount.IsNew ())
               {
                  this.mFrame.AdjustmentAccountEditPanel.Text = this.mFrame.NominalLedgerAccountDetailCodeEdit.Text;
               }
            }
            if (this.mCurrencyDiffAccountLoss != null)
            {
               if (this.mCurrencyDiffAccountLoss.IsNew ())
               {
                  this.mFrame.CurrencyDiffAccountLossEditPanel.Text = this.mFrame.NominalLedgerAccountDetailCodeEdit.Text;
               }
            }
            // The last link is checked in a different shape, but the rule is the same: only a
            // self-referencing link takes the new code.
            if (this.mCurrencyDiffAccountGain == null)
            {
               guardDone = true;
            }
            else if (!this.mCurrencyDiffAccountGain.IsNew ())
            {
               guardDone = true;
            }
            else
            {
               this.mFrame.CurrencyDiffAccountGainEditPanel.Text = this.mFrame.NominalLedgerAccountDetailCodeEdit.Text;
               guardDone = true;
            }
         }
         finally
         {
            if (!guardDone)
            {
               guard2.Dispose ();
            }
         }
         guard2.Dispose ();
      }
      
      /// <summary>
      /// Applies the control-account rule whenever the control-account box changes, and during
      /// FillData.
      /// </summary>
      public void ControlAccountChanged ()
      {
         // A control account cannot carry quantity, costing or the no-net-balance flag. Those are
         // cleared and locked while it is checked.
         if (!this.mFrame.NominalLedgerAccountDetailControlAccountCheckBox.Checked)
         {
            this.EnableControl (this.mFrame.NominalLedgerAccountDetailHasQuantityCheckBox, true);
            this.EnableControl (this.mFrame.NominalLedgerAccountDetailHasCostingCheckBox, true);
            this.EnableControl (this.mFrame.NoNetBalanceCheckBox, true);
         }
         else
         {
            this.mFrame.NominalLedgerAccountDetailHasQuantityCheckBox.Checked = false;
            this.EnableControl (this.mFrame.NominalLedgerAccountDetailHasQuantityCheckBox, false);
            this.mFrame.NominalLedgerAccountDetailHasCostingCheckBox.Checked = false;
            this.EnableControl (this.mFrame.NominalLedgerAccountDetailHasCostingCheckBox, false);
            this.mFrame.CostingTransactionCodesGrid.Empty ();
            this.EnableControl (this.mFrame.NoNetBalanceCheckBox, false);
            this.mFrame.NoNetBalanceCheckBox.Checked = false;
         }
         // Runs after the quantity box may have been cleared, so its type and unit combos follow
         // the new state.
         this.HasQuantityChanged ();
         // AdjustControls then sets the corporate account field locks for the new control-account
         // state.
         this.AdjustControls ();
      }
      
      /// <summary>
      /// Column 2 is shown as a boolean, every other column as plain text.
      /// </summary>
      public void GridGetFormat (int col, int row, ref VFormatType format, ref int decimalPlaces)
      {
         if (col == 2)
         {
            format = VFormatType.vfBoolean;
         }
         else
         {
            format = VFormatType.vfAscii;
         }
      }
      
      public override void CheckValues ()
      {
         // Quantity needs a unit; a checked quantity box with no unit selected is refused with the
         // given error.
         if (this.mFrame.NominalLedgerAccountDetailHasQuantityCheckBox.Checked && this.mFrame.NominalLedgerAccountDetailUnitComboBox.SelectedIndex == -1)
         {
            // Raised through VExceptionMgr with the module name and message number.
            VExceptionMgr.ThrowException ("NominalLedger", 10012);
         }
      }
      
      /// <summary>
      /// For a new account, the description edit copies the short name when the short name edit is
      /// left. Saved accounts keep their description.
      /// </summary>
      public void ShortNameEditExit ()
      {
         if (this.mBo.IsNew ())
         {
            this.mFrame.NominalLedgerAccountDetailDescriptionEdit.Text = this.mFrame.NominalLedgerAccountDetailShortNameEdit.Text;
         }
      }
      
      /// <summary>
      /// Handles the open-items box: resets or clears the date panel, shows or hides the automotive
      /// page, and sets the date panel lock.
      /// </summary>
      public void WithOpenItemCheckBoxClick ()
      {
         this.EnableSave ();
         if (!this.mDocumentController.IsInUpdate ())
         {
            if (this.mFrame.WithOpenItemCheckBox.Checked && this.mBo.IsUsed ())
            {
               NomledgerWrapper.NLItemCompanySetting nLItemCompanySetting = new NomledgerWrapper.NLItemCompanySetting (this.mBo.GetNLItemCompanySetting ());
               bool settingDone = false;
               try
               {
                  // A newly constructed VDate is put into the panel when open items are switched
                  // on for a used account.
                  BaseWrapper.VDate vDate = new BaseWrapper.VDate ();
                  bool dateDone = false;
                  try
                  {
                     this.mFrame.VTransactionDateFinancialYearPanel1.SetDate (vDate);
                     dateDone = true;
                  }
                  finally
                  {
                     if (!dateDone)
                     {
                        vDate.Dispose ();
                     }
                  }
                  vDate.Dispose ();
                  settingDone = true;
               }
               finally
               {
                  if (!settingDone)
                  {
                     nLItemCompanySetting.Dispose ();
                  }
               }
               nLItemCompanySetting.Dispose ();
            }
            else
            {
               // In every other case, including unticking or an unused account, the date panel is
               // cleared.
               this.mFrame.VTransactionDateFinancialYearPanel1.Clear ();
            }
         }
         int selectedIndex = this.mFrame.NominalLedgerAccountDetailAccountGroupComboBox.SelectedIndex;
         // The automotive page shows only for the grouping type with open items on and the named
         // licence present. Any other combination hides it.
         if (this.mNLITEStringList.GetEnum (selectedIndex) == NomledgerWrapper.NominalLedgerItemTypeEnum.nlSAMMLUNG && this.mFrame.WithOpenItemCheckBox.Checked && BaseWrapper.LicenseAndISWInfo.GetLicenseAndISWInfo ().IsLicensed ("OPVKFZ"))
         {
            this.mFrame.LowerPageControl.ShowPage (this.mFrame.AutomotiveTabSheet);
         }
         else
         {
            this.mFrame.LowerPageControl.HidePage (this.mFrame.AutomotiveTabSheet);
         }
         // Keeps the date panel editable under the same rule FillData uses: an already used
         // account with open items on.
         this.EnableControl (this.mFrame.VTransactionDateFinancialYearPanel1, this.mBo.IsUsed () && this.mFrame.WithOpenItemCheckBox.Checked);
      }
      
      /// <summary>
      /// Locks and clears the length fields unless a real allocation source is chosen.
      /// </summary>
      public void AllocationComboBoxChanged ()
      {
         this.EnableSave ();
         // Index 0 is the empty first entry built in CheckCompany. Any higher index is a real
         // allocation source, so only then do the length and start-position fields apply.
         bool allocationSelected = this.mFrame.AllocationComboBox.SelectedIndex > 0;
         this.EnableControl (this.mFrame.MinLengthNumberField, allocationSelected);
         this.EnableControl (this.mFrame.FromDigitNumberField, allocationSelected);
         if (!allocationSelected)
         {
            // Example: choosing index 0 empties and locks both fields. Index 1, the fixed entry,
            // unlocks them.
            this.mFrame.MinLengthNumberField.Text = "";
            this.mFrame.FromDigitNumberField.Text = "";
         }
      }
      
      /// <summary>
      /// Members are released first and the base always afterwards, even if releasing a member
      /// throws.
      /// </summary>
      [HandleProcessCorruptedStateExceptions]
      protected override void Dispose ([MarshalAs (UnmanagedType.Bool)] bool Disposing)
      {
         // Disposing true releases the owned members and then the base.
         if (Disposing)
         {
            try
            {
               this.ReleaseMembers ();
            }
            finally
            {
               base.Dispose (true);
            }
         }
         else
         {
            // The finalizer path releases only the base. Members are not touched.
            base.Dispose (false);
         }
      }
      
      /// <summary>
      /// Locks every editable control on both pages and sets mViewDisabled. Initialize also loads
      /// cost types for an inactive ledger when this flag is set.
      /// </summary>
      public override void DisableView ()
      {
         // Set before the controls are locked, so later EnableControl calls made by FillData or
         // the change handlers cannot unlock them again.
         this.mViewDisabled = true;
         this.mFrame.NominalLedgerAccountDetailCodeEdit.Enabled = false;
         this.mFrame.NominalLedgerAccountDetailShortNameEdit.Enabled = false;
         this.mFrame.NominalLedgerAccountDetailAccountGroupComboBox.Enabled = false;
         this.mFrame.NominalLedgerAccountDetailAccountTypeComboBox.Enabled = false;
         this.mFrame.NominalLedgerAccountDetailCategoryComboBox.Enabled = false;
         this.mFrame.NominalLedgerAccountDetailTypeComboBox.Enabled = false;
         this.mFrame.NominalLedgerAccountDetailHasQuantityCheckBox.Enabled = false;
         this.mFrame.NominalLedgerAccountDetailUnitComboBox.Enabled = false;
         this.mFrame.ShortNameSettingEdit.Enabled = false;
         this.mFrame.NominalLedgerAccountDetailPrivateCheckBox.Enabled = false;
         this.mFrame.NominalLedgerAccountDetailStoppedCheckBox.Enabled = false;
         this.mFrame.NominalLedgerAccountDetailStoppedFromVDateField.Enabled = false;
         this.mFrame.NominalLedgerAccountDetailStoppedCommentMemo.Enabled = false;
         this.mFrame.AnalysisFilterPanel1.SetEnabled (false);
         this.mFrame.TransactionCodesGrid.Enabled = false;
         this.mFrame.CostingTransactionCodesGrid.Enabled = false;
         this.mFrame.NominalLedgerAccountDetailHasCostingCheckBox.Enabled = false;
         this.mFrame.NominalLedgerAccountDetailCompressPostingsCheckBox.Enabled = false;
         this.mFrame.NominalLedgerAccountDetailDescriptionEdit.Enabled = false;
         this.mFrame.NominalLedgerAccountDetailMemo.Enabled = false;
         this.mFrame.NominalLedgerAccountDetailLanguageGrid.Enabled = false;
         this.mFrame.DiscountAccountEditPanel.Enabled = false;
         this.mFrame.AdjustmentAccountEditPanel.Enabled = false;
         this.mFrame.CurrencyDiffAccountLossEditPanel.Enabled = false;
         this.mFrame.CurrencyDiffAccountGainEditPanel.Enabled = false;
         this.mFrame.WithOpenItemCheckBox.Enabled = false;
         this.mFrame.VTransactionDateFinancialYearPanel1.Enabled = false;
         this.mFrame.TaxCodeShortComboBox.Enabled = false;
         this.mFrame.CurrencyComboBox.Enabled = false;
         this.mFrame.AssetLiabilityCheckBox.Enabled = false;
         this.mFrame.ServiceTypeAWVField.Enabled = false;
         this.mFrame.XBRLUpperAssetLiabilitySplitCheckBox.Enabled = false;
         this.mFrame.XBRLUpperAssetLiabilityDuration1NumberField.Enabled = false;
         this.mFrame.XBRLUpperAssetLiabilityAccount1Edit.Enabled = false;
         this.mFrame.XBRLUpperAssetLiabilityDuration2NumberField.Enabled = false;
         this.mFrame.XBRLUpperAssetLiabilityAccount2Edit.Enabled = false;
         this.mFrame.XBRLUpperAssetLiabilityDuration3NumberField.Enabled = false;
         this.mFrame.XBRLUpperAssetLiabilityAccount3Edit.Enabled = false;
         this.mFrame.XBRLUpperAssetLiabilityLongerAccountEdit.Enabled = false;
         this.mFrame.XBRLUpperAssetLiabilityShowSeparatelyCheckBox.Enabled = false;
         this.mFrame.XBRLUpperExpenseRevenueSplitCheckBox.Enabled = false;
         this.mFrame.XBRLUpperExpenseRevenueTaxGrid.Enabled = false;
         this.mFrame.XBRLLowerAssetLiabilitySplitComboBox.Enabled = false;
         this.mFrame.XBRLLowerAssetLiabilityDuration1NumberField.Enabled = false;
         this.mFrame.XBRLLowerAssetLiabilityAccount1Edit.Enabled = false;
         this.mFrame.XBRLLowerAssetLiabilityDuration2NumberField.Enabled = false;
         this.mFrame.XBRLLowerAssetLiabilityAccount2Edit.Enabled = false;
         this.mFrame.XBRLLowerAssetLiabilityDuration3NumberField.Enabled = false;
         this.mFrame.XBRLLowerAssetLiabilityAccount3Edit.Enabled = false;
         this.mFrame.XBRLLowerAssetLiabilityLongerAccountEdit.Enabled = false;
         this.mFrame.XBRLLowerAssetLiabilityShowSeparatelyComboBox.Enabled = false;
         this.mFrame.XBRLLowerExpenseRevenueSplitComboBox.Enabled = false;
         this.mFrame.AllocationComboBox.Enabled = false;
         this.mFrame.MinLengthNumberField.Enabled = false;
         this.mFrame.FromDigitNumberField.Enabled = false;
      }
      
      /// <summary>
      /// Sets the visibility of the switch-over checkbox and its label from the selected type and
      /// group.
      /// </summary>
      public override void UpdateActions ()
      {
         int assetOrLiability;
         // assetOrLiability becomes 1 for an asset or liability type and 0 for any other,
         // including an unrecognised index.
         if (this.mAccountTypeStringList.GetEnum (this.mFrame.NominalLedgerAccountDetailAccountTypeComboBox.SelectedIndex) != NomledgerWrapper.AccountTypeEnum.atLiability && this.mAccountTypeStringList.GetEnum (this.mFrame.NominalLedgerAccountDetailAccountTypeComboBox.SelectedIndex) != NomledgerWrapper.AccountTypeEnum.atAsset)
         {
            assetOrLiability = 0;
         }
         else
         {
            assetOrLiability = 1;
         }
         bool isAssetOrLiability = assetOrLiability != 0;
         int selectedIndex = this.mFrame.NominalLedgerAccountDetailAccountGroupComboBox.SelectedIndex;
         int aolVisible;
         if (this.mNLITEStringList.GetEnum (selectedIndex) == NomledgerWrapper.NominalLedgerItemTypeEnum.nlSAMMLUNG && isAssetOrLiability)
         {
            aolVisible = 1;
         }
         else
         {
            aolVisible = 0;
         }
         // The switch-over box is shown only for the grouping type with an asset or liability
         // account type. Hiding it also unticks it.
         this.mAOLVisible = (aolVisible != 0);
         this.mFrame.AssetLiabilityCheckBox.Visible = this.mAOLVisible;
         this.mFrame.VLabel1.Visible = this.mAOLVisible;
         if (!this.mAOLVisible)
         {
            this.mFrame.AssetLiabilityCheckBox.Checked = false;
         }
      }
      
      /// <summary>
      /// After a language switch the combos still hold the old strings. Each one is refilled from
      /// its translated list and then given back its previous index, which relies on the item order
      /// not changing across languages.
      /// </summary>
      public override void TranslationStarted ()
      {
         // Example: with the account type on index 2 before the switch, index 2 is selected again
         // after the refill, in the new language.
         int selectedIndex = this.mFrame.NominalLedgerAccountDetailAccountTypeComboBox.SelectedIndex;
         this.mFrame.NominalLedgerAccountDetailAccountTypeComboBox.Items.Clear ();
         this.mFrame.NominalLedgerAccountDetailAccountTypeComboBox.Items.AddRange (this.mAccountTypeStringList.Strings.ToArray ());
         this.mFrame.NominalLedgerAccountDetailAccountTypeComboBox.SelectedIndex = selectedIndex;
         selectedIndex = this.mFrame.NominalLedgerAccountDetailAccountGroupComboBox.SelectedIndex;
         this.mFrame.NominalLedgerAccountDetailAccountGroupComboBox.Items.Clear ();
         this.mFrame.NominalLedgerAccountDetailAccountGroupComboBox.Items.AddRange (this.mNLITEStringList.Strings.ToArray ());
         this.mFrame.NominalLedgerAccountDetailAccountGroupComboBox.SelectedIndex = selectedIndex;
         selectedIndex = this.mFrame.NominalLedgerAccountDetailTypeComboBox.SelectedIndex;
         this.mFrame.NominalLedgerAccountDetailTypeComboBox.Items.Clear ();
         this.mFrame.NominalLedgerAccountDetailTypeComboBox.Items.AddRange (this.mQuantityTypeStringList.Strings.ToArray ());
         this.mFrame.NominalLedgerAccountDetailTypeComboBox.SelectedIndex = selectedIndex;
         selectedIndex = this.mFrame.AccountingRegulationTypeComboBox.SelectedIndex;
         this.mFrame.AccountingRegulationTypeComboBox.Items.Clear ();
         this.mFrame.AccountingRegulationTypeComboBox.Items.AddRange (this.mAccountingRegulationTypeStringList.Strings.ToArray ());
         this.mFrame.AccountingRegulationTypeComboBox.SelectedIndex = selectedIndex;
         selectedIndex = this.mFrame.NominalLedgerAccountDetailUnitComboBox.SelectedIndex;
         this.mFrame.NominalLedgerAccountDetailUnitComboBox.Items.Clear ();
         this.mFrame.NominalLedgerAccountDetailUnitComboBox.Items.AddRange (this.mQuantityUnitStringList.Strings.ToArray ());
         this.mFrame.NominalLedgerAccountDetailUnitComboBox.SelectedIndex = selectedIndex;
         selectedIndex = this.mFrame.XBRLLowerAssetLiabilitySplitComboBox.SelectedIndex;
         this.mFrame.XBRLLowerAssetLiabilitySplitComboBox.Items.Clear ();
         this.mFrame.XBRLLowerAssetLiabilitySplitComboBox.Items.AddRange (this.mXBRLAssetLiabilitySplitTypeEnumStringList.Strings.ToArray ());
         this.mFrame.XBRLLowerAssetLiabilitySplitComboBox.SelectedIndex = selectedIndex;
         selectedIndex = this.mFrame.XBRLLowerExpenseRevenueSplitComboBox.SelectedIndex;
         this.mFrame.XBRLLowerExpenseRevenueSplitComboBox.Items.Clear ();
         this.mFrame.XBRLLowerExpenseRevenueSplitComboBox.Items.AddRange (this.mXBRLExpenseRevenueSplitTypeEnumStringList.Strings.ToArray ());
         this.mFrame.XBRLLowerExpenseRevenueSplitComboBox.SelectedIndex = selectedIndex;
         selectedIndex = this.mFrame.XBRLLowerAssetLiabilityShowSeparatelyComboBox.SelectedIndex;
         this.mFrame.XBRLLowerAssetLiabilityShowSeparatelyComboBox.Items.Clear ();
         this.mFrame.XBRLLowerAssetLiabilityShowSeparatelyComboBox.Items.AddRange (this.mXBRLAssetLiabilitySplitTypeEnumStringList.Strings.ToArray ());
         this.mFrame.XBRLLowerAssetLiabilityShowSeparatelyComboBox.SelectedIndex = selectedIndex;
      }
      
      /// <summary>
      /// The language comes from the LocaleManager singleton, so grid descriptions follow the
      /// current user language.
      /// </summary>
      private Language GetLanguage ()
      {
         Language currentLanguage = LocaleManager.Instance ().GetCurrentLanguage ();
         return currentLanguage;
      }
      
      /// <summary>
      /// Loads the company's analysis code tables and transaction code tables, and the codes of
      /// each; DeleteCodes frees them again.
      /// </summary>
      private void GetCodes ()
      {
         // Old tables and code lists are freed first, so calling GetCodes again replaces them.
         this.DeleteCodes ();
         BaseWrapper.CompanyShort currentCompany = this.mDocumentController.GetCurrentCompany ();
         // The same call fills mAnalysisCodeTables when passed false and mTransactionCodeTables
         // when passed true.
         this.mAnalysisCodeTables = AnalysisCodeTable.GetAnalysisCodeTables (currentCompany, false);
         this.mTransactionCodeTables = AnalysisCodeTable.GetAnalysisCodeTables (currentCompany, true);
         // ConvertAll builds one code list per table, so index i of a code list belongs to table
         // i.
         this.mAnalysisCodes = this.mAnalysisCodeTables.ConvertAll (t => t.GetCodeStringList ());
         this.mTransactionCodes = this.mTransactionCodeTables.ConvertAll (t => t.GetCodeStringList ());
         this.mCostingCodes = this.mAnalysisCodeTables.ConvertAll (t => t.GetCodeStringList ());
      }

      /// <summary>
      /// Follows a change of the category: a used account may not leave a locked category (the
      /// previous one is put back), then the control-account box and the XBRL pages are updated.
      /// </summary>
      public void CategoryChanged ()
      {
         // CategoryEnable is evaluated with the newly selected category. Example: moving a used
         // liability account to another category makes CategoryEnable false, so text index 1 is
         // shown and the old index is put back.
         if (!this.mDocumentController.IsInUpdate () && this.mBo != null && this.mBo.IsUsed ()
            && this.mFrame.NominalLedgerAccountDetailCategoryComboBox.SelectedIndex != this.mCategoryIndex && !this.CategoryEnable ())
         {
            TVMessageDialog.ShowMessage (this.mTextsStringList.Strings [1]);
            using (new Guard (this.mDocumentController))
            {
               this.mFrame.NominalLedgerAccountDetailCategoryComboBox.SelectedIndex = this.mCategoryIndex;
            }
            return;
         }
         // An accepted change becomes the baseline for the next comparison.
         this.mCategoryIndex = this.mFrame.NominalLedgerAccountDetailCategoryComboBox.SelectedIndex;
         // A category that no longer allows control accounts unticks the box before its lock is
         // set.
         if (!this.ControlAccountEnable ())
         {
            this.mFrame.NominalLedgerAccountDetailControlAccountCheckBox.Checked = false;
         }
         this.EnableControl (this.mFrame.NominalLedgerAccountDetailControlAccountCheckBox, this.ControlAccountEnable ());
         this.XBRLUpdate ();
      }

      /// <summary>
      /// Shows the XBRL pages that fit the account type: the asset/liability pages for balance
      /// sheet accounts, the expense/revenue pages for profit and loss accounts.
      /// </summary>
      private void XBRLUpdate ()
      {
         // Example: a profit account shows the two expense/revenue pages and hides the two
         // asset/liability pages. An unrecognised type counts as not balance sheet.
         NomledgerWrapper.AccountTypeEnum type = this.mAccountTypeStringList.GetEnum (this.mFrame.NominalLedgerAccountDetailAccountTypeComboBox.SelectedIndex);
         bool balanceSheet = type == NomledgerWrapper.AccountTypeEnum.atAsset || type == NomledgerWrapper.AccountTypeEnum.atLiability;
         this.mXBRLUpperAssetLiabilityTabSheetVisible = balanceSheet;
         this.mXBRLLowerAssetLiabilityTabSheetVisible = balanceSheet;
         this.mXBRLUpperExpenseRevenueTabSheetVisible = !balanceSheet;
         this.mXBRLLowerExpenseRevenueTabSheetVisible = !balanceSheet;
         this.ShowPage (this.mFrame.UpperPageControl, this.mFrame.XBRLUpperAssetLiabilityTabSheet, this.mXBRLUpperAssetLiabilityTabSheetVisible);
         this.ShowPage (this.mFrame.UpperPageControl, this.mFrame.XBRLUpperExpenseRevenueTabSheet, this.mXBRLUpperExpenseRevenueTabSheetVisible);
         this.ShowPage (this.mFrame.LowerPageControl, this.mFrame.XBRLLowerAssetLiabilityTabSheet, this.mXBRLLowerAssetLiabilityTabSheetVisible);
         this.ShowPage (this.mFrame.LowerPageControl, this.mFrame.XBRLLowerExpenseRevenueTabSheet, this.mXBRLLowerExpenseRevenueTabSheetVisible);
      }

      /// <summary>
      /// Shows or hides one tab page of the given page control.
      /// </summary>
      private void ShowPage (TVPageControl pageControl, TabPage page, bool visible)
      {
         if (visible)
         {
            pageControl.ShowPage (page);
         }
         else
         {
            pageControl.HidePage (page);
         }
      }

      /// <summary>
      /// Frees the five lists GetCodes loads. Also called from ReleaseMembers.
      /// </summary>
      private void DeleteCodes ()
      {
         VarCom10.NetHelpers.delVec<AnalysisCodeTable> (ref this.mAnalysisCodeTables);
         VarCom10.NetHelpers.delVec<TTntStringList> (ref this.mAnalysisCodes);
         VarCom10.NetHelpers.delVec<AnalysisCodeTable> (ref this.mTransactionCodeTables);
         VarCom10.NetHelpers.delVec<TTntStringList> (ref this.mTransactionCodes);
         VarCom10.NetHelpers.delVec<TTntStringList> (ref this.mCostingCodes);
      }
      
      /// <summary>
      /// Rebuilds the company-dependent state when the helper reports that the current company
      /// needs it: code tables, the allocation list, valid tax codes, the finance setup for the
      /// corporate fields, currencies and related companies.
      /// </summary>
      private void CheckCompany ()
      {
         FinanceSetupShort financeSetupShort = null;
         BaseWrapper.CompanyShort currentCompany = this.mDocumentController.GetCurrentCompany ();
         // The company-dependent lists are rebuilt only when the helper reports the company needs
         // it, not on every Initialize.
         if (this.mAccountingStateHelper.CheckCompany (currentCompany))
         {
            this.mAccountingStateHelper.SetCompanyShort (currentCompany);
            this.mFrame.VTransactionDateFinancialYearPanel1.SetCompanyShort (currentCompany);
            this.GetCodes ();
            IDisposable disposable = this.mCodeTablesStringList as IDisposable;
            if (disposable != null)
            {
               disposable.Dispose ();
            }
            // The allocation list is built fresh for each company.
            this.mCodeTablesStringList = new TTntStringList ();
            // The list starts with an empty entry and one fixed entry before the transaction code
            // tables. This is why combo index 0 means "no allocation" and why FillData and
            // RetrieveData shift by one.
            this.mCodeTablesStringList.Add ("");
            this.mCodeTablesStringList.Add ("Belegnummer");
            for (int i = 0; i < this.mTransactionCodeTables.Count; i++)
            {
               this.mCodeTablesStringList.Add (this.mTransactionCodeTables [i].GetLocalizedShortName ().ToString ());
            }
            this.mFrame.AllocationComboBox.Items.Clear ();
            this.mFrame.AllocationComboBox.Items.AddRange (this.mCodeTablesStringList.Strings.ToArray ());
            // After a company change the allocation starts on the empty entry. FillData later
            // selects the stored value.
            this.mFrame.AllocationComboBox.SelectedIndex = 0;
            IDisposable disposable2 = this.mTaxCodeStringList;
            if (disposable2 != null)
            {
               disposable2.Dispose ();
            }
            // The tax code list holds the valid codes for the company's object id. The combo takes
            // the list itself through VItems.
            this.mTaxCodeStringList = new NomledgerStringLists.ValidTaxCodeStringList (currentCompany.ObjectID, true);
            this.mFrame.TaxCodeShortComboBox.VItems = this.mTaxCodeStringList;
            this.mFrame.TaxCodeShortComboBox.SelectedIndex = 0;
            this.mFrame.AnalysisFilterPanel1.SetCompanyShort (currentCompany);
            this.mFrame.AnalysisFilterPanel1.SetAnalysisCodeCategory (FrameworkWrapper.AnalysisCodeCategoryEnum.acCATEGORY0);
            // Assumed true until reading the finance setup fails below.
            this.mSetupExists = true;
            FinanceSetupShort financeSetupShort2 = new NomledgerWrapper.FinanceSetupShort ();
            bool setupDone = false;
            try
            {
               financeSetupShort = financeSetupShort2;
               try
               {
                  // Without a finance setup the view still loads. mSetupExists becomes false,
                  // which keeps the corporate and adjustment account fields locked.
                  financeSetupShort.Assign (this.mAccountingStateHelper.GetFinanceSetupShort ());
                  // All three account fields get the same setup copy.
                  this.mFrame.AssetOrGuVNominalLedgerItemMediumField.SetFinanceSetupShort (financeSetupShort);
                  this.mFrame.LiabilityNominalLedgerItemMediumField.SetFinanceSetupShort (financeSetupShort);
                  this.mFrame.AdjustmentAccountNominalLedgerItemShortField.SetFinanceSetupShort (financeSetupShort);
               }
               catch (VException vException)
               {
                  this.mSetupExists = false;
                  this.mDocumentController.ShowException (vException);
               }
               NominalAccountFilter nominalAccountFilter = new NominalAccountFilter ();
               bool filterDone = false;
               try
               {
                  // The liability corporate field offers only liability accounts.
                  nominalAccountFilter.SetType (NomledgerWrapper.AccountTypeEnum.atLiability);
                  this.mFrame.LiabilityNominalLedgerItemMediumField.SetNominalAccountFilter (nominalAccountFilter);
                  IDisposable disposable3 = this.mCurrencyStringList;
                  if (disposable3 != null)
                  {
                     disposable3.Dispose ();
                  }
                  this.mCurrencyStringList = new FrameworkStringLists.CurrencyStringList (true);
                  // The base currency is removed from the list, so an account cannot name the
                  // company's own base currency as its foreign currency.
                  this.mCurrencyStringList.RemoveVObject (financeSetupShort.GetBaseCurrency ());
                  this.mFrame.CurrencyComboBox.Items.Clear ();
                  this.mFrame.CurrencyComboBox.Items.AddRange (this.mCurrencyStringList.Strings.ToArray ());
                  IDisposable disposable4 = this.mCompanyStringList;
                  if (disposable4 != null)
                  {
                     disposable4.Dispose ();
                  }
                  // The related company list is rebuilt for each company.
                  this.mCompanyStringList = new CompanyStringList (true, 1);
                  // The current company is removed, so an account cannot be related to its own
                  // company. Index 0 stands for no related company.
                  this.mCompanyStringList.RemoveVObject (currentCompany);
                  this.mFrame.RelatedCompanyComboBox.VItems = this.mCompanyStringList;
                  filterDone = true;
               }
               finally
               {
                  if (!filterDone)
                  {
                     nominalAccountFilter.Dispose ();
                  }
               }
               nominalAccountFilter.Dispose ();
               setupDone = true;
            }
            finally
            {
               if (!setupDone)
               {
                  financeSetupShort2.Dispose ();
               }
            }
            financeSetupShort2.Dispose ();
         }
      }
      
      private void EnableControl (Control control, [MarshalAs (UnmanagedType.Bool)] bool enable)
      {
         // Every enable goes through this, so a disabled view stays locked whatever the field
         // rules say. Direct Enabled assignments bypass it.
         control.Enabled = (enable && !this.mViewDisabled);
      }
      
      private VNomledgerDialogs.TVSelectAccountForm GetSelectAccountForm ()
      {
         // The selection dialog is created on first use and then reused. It is disposed in
         // ReleaseMembers.
         if (this.mSelectAccount == null)
         {
            this.mSelectAccount = new VNomledgerDialogs.TVSelectAccountForm ();
         }
         VNomledgerDialogs.TVSelectAccountForm result = this.mSelectAccount;
         return result;
      }
      
      /// <summary>
      /// Reports whether the current company names a consolidation company.
      /// </summary>
      [return: MarshalAs (UnmanagedType.Bool)]
      private bool IsConsolidationCompany ()
      {
         bool result;
         // Any non-empty consolidation company id marks the current company as a consolidation
         // company.
         bool hasConsolidationCompany = this.mDocumentController.GetCurrentCompany ().OidConsolidationCompany != "";
         result = hasConsolidationCompany;
         return result;
      }
      
      /// <summary>
      /// Sets the locks of the corporate account fields, the consolidation company number and the
      /// adjustment field. A control account unlocks them, subject to the finance setup and, for
      /// the adjustment field, the grouping type. Otherwise the number field is locked and the rest
      /// follow the account type.
      /// </summary>
      private void AdjustControls ()
      {
         if (this.mFrame.NominalLedgerAccountDetailControlAccountCheckBox.Checked)
         {
            this.EnableControl (this.mFrame.AssetOrGuVNominalLedgerItemMediumField, this.mSetupExists);
            this.EnableControl (this.mFrame.LiabilityNominalLedgerItemMediumField, this.mSetupExists);
            this.EnableControl (this.mFrame.WinConsCompanyNumberField, true);
            int selectedIndex = this.mFrame.NominalLedgerAccountDetailAccountGroupComboBox.SelectedIndex;
            int adjustmentEnabled;
            // The adjustment field needs both the grouping type and a finance setup.
            if (this.mNLITEStringList.GetEnum (selectedIndex) == NomledgerWrapper.NominalLedgerItemTypeEnum.nlSAMMLUNG && this.mSetupExists)
            {
               adjustmentEnabled = 1;
            }
            else
            {
               adjustmentEnabled = 0;
            }
            this.EnableControl (this.mFrame.AdjustmentAccountNominalLedgerItemShortField, adjustmentEnabled != 0);
         }
         else
         {
            this.EnableControl (this.mFrame.WinConsCompanyNumberField, false);
            int selectedIndex2 = this.mFrame.NominalLedgerAccountDetailAccountTypeComboBox.SelectedIndex;
            NomledgerWrapper.AccountTypeEnum enum2 = this.mAccountTypeStringList.GetEnum (selectedIndex2);
            switch (enum2)
            {
            case NomledgerWrapper.AccountTypeEnum.atAsset:
            case NomledgerWrapper.AccountTypeEnum.atLiability:
            {
               int adjustmentEnabled;
               if (this.mNLITEStringList.GetEnum (this.mFrame.NominalLedgerAccountDetailAccountGroupComboBox.SelectedIndex) == NomledgerWrapper.NominalLedgerItemTypeEnum.nlSAMMLUNG && this.mSetupExists)
               {
                  adjustmentEnabled = 1;
               }
               else
               {
                  adjustmentEnabled = 0;
               }
               this.EnableControl (this.mFrame.AdjustmentAccountNominalLedgerItemShortField, adjustmentEnabled != 0);
               this.EnableControl (this.mFrame.AssetOrGuVNominalLedgerItemMediumField, this.mSetupExists);
               this.EnableControl (this.mFrame.LiabilityNominalLedgerItemMediumField, this.mSetupExists);
               break;
            }
            // Profit and loss accounts take only the asset/GuV corporate field. The liability and
            // adjustment fields are locked.
            case NomledgerWrapper.AccountTypeEnum.atProfit:
            case NomledgerWrapper.AccountTypeEnum.atLoss:
               this.EnableControl (this.mFrame.AssetOrGuVNominalLedgerItemMediumField, this.mSetupExists);
               this.EnableControl (this.mFrame.LiabilityNominalLedgerItemMediumField, false);
               this.EnableControl (this.mFrame.AdjustmentAccountNominalLedgerItemShortField, false);
               break;
            // With no recognised type, all corporate account fields are locked.
            default:
               this.EnableControl (this.mFrame.AssetOrGuVNominalLedgerItemMediumField, false);
               this.EnableControl (this.mFrame.LiabilityNominalLedgerItemMediumField, false);
               this.EnableControl (this.mFrame.AdjustmentAccountNominalLedgerItemShortField, false);
               break;
            }
         }
      }
      
      /// <summary>
      /// Example: an unused account of any type returns true. A used liability account returns
      /// false. A used asset account that is not ticked as a control account and is in neither
      /// named category returns true.
      /// </summary>
      [return: MarshalAs (UnmanagedType.Bool)]
      private bool CategoryEnable ()
      {
         int categoryEnabled;
         bool result;
         // For a used asset account in either of the two named asset categories, the category is
         // locked.
         if (this.mBo.IsUsed () && this.mAccountTypeStringList.GetEnum (this.mFrame.NominalLedgerAccountDetailAccountTypeComboBox.SelectedIndex) == NomledgerWrapper.AccountTypeEnum.atAsset && (this.mAssetStringList.GetEnum (this.mFrame.NominalLedgerAccountDetailCategoryComboBox.SelectedIndex) == NomledgerWrapper.AssetEnum.atANLAGE || this.mAssetStringList.GetEnum (this.mFrame.NominalLedgerAccountDetailCategoryComboBox.SelectedIndex) == NomledgerWrapper.AssetEnum.atANLAGENMET2))
         {
            result = false;
         }
         else
         {
            // For other used accounts the category stays editable only for an asset that is not a
            // control account.
            if (this.mBo.IsUsed () && (this.mFrame.NominalLedgerAccountDetailControlAccountCheckBox.Checked || this.mAccountTypeStringList.GetEnum (this.mFrame.NominalLedgerAccountDetailAccountTypeComboBox.SelectedIndex) != NomledgerWrapper.AccountTypeEnum.atAsset))
            {
               categoryEnabled = 0;
            }
            else
            {
               categoryEnabled = 1;
            }
            result = (categoryEnabled != 0);
         }
         return result;
      }
      
      /// <summary>
      /// Example: a used account with category index 2 gets a locked type combo. An unused account
      /// never does.
      /// </summary>
      [return: MarshalAs (UnmanagedType.Bool)]
      private bool TypeEnable ()
      {
         int typeEnabled;
         // For a used account the type can change only while the category is at index 0.
         if (this.mBo.IsUsed () && this.mFrame.NominalLedgerAccountDetailCategoryComboBox.SelectedIndex != 0)
         {
            typeEnabled = 0;
         }
         else
         {
            typeEnabled = 1;
         }
         bool result = typeEnabled != 0;
         return result;
      }
      
      /// <summary>
      /// Six type/category pairs are listed. A used account never qualifies, whatever its type.
      /// </summary>
      [return: MarshalAs (UnmanagedType.Bool)]
      private bool ControlAccountEnable ()
      {
         int controlAccountAllowed;
         bool result;
         // Only unused accounts in the listed type/category pairs may become control accounts.
         // Every other case locks the checkbox.
         if (!this.mBo.IsUsed () && ((this.mAccountTypeStringList.GetEnum (this.mFrame.NominalLedgerAccountDetailAccountTypeComboBox.SelectedIndex) == NomledgerWrapper.AccountTypeEnum.atAsset && this.mAssetStringList.GetEnum (this.mFrame.NominalLedgerAccountDetailCategoryComboBox.SelectedIndex) == NomledgerWrapper.AssetEnum.atANLAGE)
            || (this.mAccountTypeStringList.GetEnum (this.mFrame.NominalLedgerAccountDetailAccountTypeComboBox.SelectedIndex) == NomledgerWrapper.AccountTypeEnum.atAsset && this.mAssetStringList.GetEnum (this.mFrame.NominalLedgerAccountDetailCategoryComboBox.SelectedIndex) == NomledgerWrapper.AssetEnum.atERROR)
            || (this.mAccountTypeStringList.GetEnum (this.mFrame.NominalLedgerAccountDetailAccountTypeComboBox.SelectedIndex) == NomledgerWrapper.AccountTypeEnum.atLiability && this.mLiabilityStringList.GetEnum (this.mFrame.NominalLedgerAccountDetailCategoryComboBox.SelectedIndex) == NomledgerWrapper.LiabilityEnum.liUSTVORAUSZ)
            || (this.mAccountTypeStringList.GetEnum (this.mFrame.NominalLedgerAccountDetailAccountTypeComboBox.SelectedIndex) == NomledgerWrapper.AccountTypeEnum.atProfit && this.mProfitStringList.GetEnum (this.mFrame.NominalLedgerAccountDetailCategoryComboBox.SelectedIndex) == NomledgerWrapper.ProfitEnum.prFREMDEROHNEVORAUSZ)
            || (this.mAccountTypeStringList.GetEnum (this.mFrame.NominalLedgerAccountDetailAccountTypeComboBox.SelectedIndex) == NomledgerWrapper.AccountTypeEnum.atLoss && this.mLossStringList.GetEnum (this.mFrame.NominalLedgerAccountDetailCategoryComboBox.SelectedIndex) == NomledgerWrapper.LossEnum.lsFREMDEORHNEVORAUSZ)
            || (this.mAccountTypeStringList.GetEnum (this.mFrame.NominalLedgerAccountDetailAccountTypeComboBox.SelectedIndex) == NomledgerWrapper.AccountTypeEnum.atLiability && this.mLiabilityStringList.GetEnum (this.mFrame.NominalLedgerAccountDetailCategoryComboBox.SelectedIndex) == NomledgerWrapper.LiabilityEnum.liCHANGEREQUEST)))
         {
            controlAccountAllowed = 1;
         }
         else
         {
            controlAccountAllowed = 0;
         }
         result = (controlAccountAllowed != 0);
         return result;
      }
      
      private void EnableRelatedCompany ()
      {
      }
      
      /// <summary>
      /// Returned by GetId.
      /// </summary>
      public static string STATE_ID = "NominalLedgerAccountDetailState";
      
      /// <summary>
      /// The panel whose controls this state reads and writes.
      /// </summary>
      private TNominalLedgerAccountDetailPanel mFrame;
      
      private NomledgerStringLists.NominalLedgerItemTypeStringList mNLITEStringList;
      
      private NomledgerStringLists.AccountTypeStringList mAccountTypeStringList;
      
      private NomledgerStringLists.AssetStringList mAssetStringList;
      
      private NomledgerStringLists.LiabilityStringList mLiabilityStringList;
      
      private NomledgerStringLists.ProfitStringList mProfitStringList;
      
      private NomledgerStringLists.LossStringList mLossStringList;
      
      private FrameworkStringLists.QuantityUnitStringList mQuantityUnitStringList;
      
      private FrameworkStringLists.CurrencyStringList mCurrencyStringList;
      
      private FrameworkStringLists.QuantityTypeEnumStringList mQuantityTypeStringList;
      
      private NomledgerStringLists.XBRLSplitTypeEnumStringList mXBRLAssetLiabilitySplitTypeEnumStringList;
      
      private NomledgerStringLists.XBRLSplitTypeEnumStringList mXBRLExpenseRevenueSplitTypeEnumStringList;
      
      private VNomledgerDialogs.TVSelectAccountForm mSelectAccount;
      
      /// <summary>
      /// Message texts read by index. The order of the constructor's Add calls fixes each index.
      /// </summary>
      private TTntStringList mTextsStringList;
      
      private List<TTntStringList> mAnalysisCodes;
      
      private TTntStringList mCodeTablesStringList;
      
      private List<TTntStringList> mTransactionCodes;
      
      private List<TTntStringList> mCostingCodes;
      
      private List<AnalysisCodeTable> mAnalysisCodeTables;
      
      private List<AnalysisCodeTable> mTransactionCodeTables;
      
      private List<CostTypeBaseShort> mUnselectedKostenarten;
      
      /// <summary>
      /// Cost types of the current account. After Initialize it is never null.
      /// </summary>
      private List<CostTypeBaseShort> mKostenarten;
      
      /// <summary>
      /// One split per tax grid row, loaded in FillData and kept aligned by the add and remove
      /// actions.
      /// </summary>
      private List<XBRLTaxCodeSplit> mXBRLTaxCodeSplits;
      
      /// <summary>
      /// Null means no discount link. An IsNew value means a link to this account itself.
      /// </summary>
      private NominalLedgerItemShort mDiscountAccount;
      
      private NominalLedgerItemShort mAdjustmentAccount;
      
      private NominalLedgerItemShort mCurrencyDiffAccountLoss;
      
      private NominalLedgerItemShort mCurrencyDiffAccountGain;
      
      /// <summary>
      /// Valid tax codes for the current company, rebuilt by CheckCompany.
      /// </summary>
      private NomledgerStringLists.ValidTaxCodeStringList mTaxCodeStringList;
      
      /// <summary>
      /// Set by DisableView. EnableControl never unlocks a control while it is true.
      /// </summary>
      private bool mViewDisabled;
      
      /// <summary>
      /// True when CheckCompany could read the finance setup.
      /// </summary>
      private bool mSetupExists;
      
      /// <summary>
      /// Category index saved on focus or after an accepted change, used to restore a refused
      /// change.
      /// </summary>
      private int mCategoryIndex;
      
      /// <summary>
      /// Type index saved on focus or after an accepted change, used to restore a refused change.
      /// </summary>
      private int mTypeIndex;
      
      /// <summary>
      /// The four page flags written by XBRLUpdate.
      /// </summary>
      private bool mXBRLUpperAssetLiabilityTabSheetVisible;
      
      private bool mXBRLUpperExpenseRevenueTabSheetVisible;
      
      private bool mXBRLLowerAssetLiabilityTabSheetVisible;
      
      private bool mXBRLLowerExpenseRevenueTabSheetVisible;
      
      /// <summary>
      /// Switch-over box visibility, computed in UpdateActions and read by RetrieveData.
      /// </summary>
      private bool mAOLVisible;
      
      private NomledgerStringLists.AccountingRegulationTypeStringList mAccountingRegulationTypeStringList;
      
      /// <summary>
      /// Tracks the current company and supplies its finance setup.
      /// </summary>
      private VAccountingStateHelper mAccountingStateHelper;
      
      /// <summary>
      /// Companies other than the current one, used for the related company combo.
      /// </summary>
      private CompanyStringList mCompanyStringList;
      
      /// <summary>
      /// Parameterless delegate used to post DoAppendTax through BeginInvoke.
      /// </summary>
      public delegate void AppendTaxDelegate ();
   }
}
