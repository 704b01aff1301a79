/*
 * Holds the tax and grid-layout work of a nominal ledger split state, reading and changing that
 * state's entry lists, grid and frame directly. Tax codes and rates for an entry are found through
 * a valid tax-code list set from outside. That list drives the building of tax entries, the tax
 * calculations, the fixing of one tax-code set onto every grid row, and the total-tax and
 * out-of-balance figures for invoices. Until SetValidTaxCodeWithAccountStringList is called,
 * GetTaxCodes, GetTaxRates and FillMultipleTaxCodes return null or do nothing, so the calculations
 * that depend on them return early. A message hook on the frame turns a posted description-change
 * message into a save-enabling update of the state.
 */
using BaseWrapper;
using NomledgerWrapper;
using NomledgerHelpers;
using NomledgerStringLists;
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using VarCom10;

namespace Nomledger
{
   /// <summary>
   /// Works on one NominalLedgerSplitState, sharing its frame, grid and state helper, and owns the
   /// second description and the fixed tax-code list it releases on Dispose.
   /// </summary>
   public class NominalLedgerSplitStateImpl : System.IDisposable
   {
      /// <summary>
      /// Custom window message id; VOnMessage treats it as a description change, and PostAMessage
      /// can put it on the frame's queue.
      /// </summary>
      private const int WM_DESCRIPTIONCHANGED = 12024;

      /// <summary>
      /// The state whose entries, tax entries, columns and flags every method reads or changes.
      /// </summary>
      private NominalLedgerSplitState mState;
      private TVNominalLedgerSplitPanel mFrame;
      private VStateGrid mGrid;
      /// <summary>
      /// Gives jurisdiction, company and base currency; SetVAccountingStateHelper can swap it after
      /// construction.
      /// </summary>
      private VAccountingStateHelper mStateHelper;
      /// <summary>
      /// Null until SetValidTaxCodeWithAccountStringList; lookups by tax-rate oid, tax-code oid and
      /// short code all go through it.
      /// </summary>
      private ValidTaxCodeWithAccountStringList mValidTaxCodeWithAccountStringList;
      /// <summary>
      /// Tax codes applied to all rows by SetFixTaxCodes; null or empty both mean no fixed codes,
      /// as HasFixTaxCodes checks.
      /// </summary>
      private List<TaxCode> mFixTaxCodes;
      private VDocumentController mDocumentController;
      private bool mExceptionShown;
      /// <summary>
      /// True while the tax code and net amount columns sit moved before the first analysis code
      /// column, so AdjustColumns moves them only once in each direction.
      /// </summary>
      private bool mAccountTaxBaseAmountOrder;
      private VString mSecondDescription;
      /// <summary>
      /// Only stored and returned; DisableCosting sets it and IsCostingDisabled reads it.
      /// </summary>
      private bool mDisableCosting;

      /// <summary>
      /// PostMessageW queues the message for the window and returns without waiting for it to be
      /// handled.
      /// </summary>
      [DllImport("user32.dll", EntryPoint = "PostMessageW")]
      private static extern bool PostMessage(IntPtr hWnd, uint msg, IntPtr wParam, IntPtr lParam);

      /// <summary>
      /// Copies the frame, grid, helper and document controller out of the state, so later changes
      /// to those state fields are not seen here, except the helper through
      /// SetVAccountingStateHelper.
      /// </summary>
      public NominalLedgerSplitStateImpl(NominalLedgerSplitState state)
      {
         mState = state;
         mFrame = state.mFrame;
         mGrid = state.mGrid;
         mStateHelper = state.mStateHelper;
         mValidTaxCodeWithAccountStringList = (ValidTaxCodeWithAccountStringList)null;
         mFixTaxCodes = (List<TaxCode>)null;
         mDocumentController = state.GetDocumentController();
         mExceptionShown = true;
         mAccountTaxBaseAmountOrder = false;
         mSecondDescription = new VString();
         mDisableCosting = false;
         // From now on every message the frame raises passes through VOnMessage, which filters for
         // this state.
         mFrame.OnMessage += new OnMessageHandler(VOnMessage);
      }

      /// <summary>
      /// Frees the owned second description and the fixed tax codes; called only from
      /// Dispose(true).
      /// </summary>
      private void ReleaseResources()
      {
         if (mSecondDescription != null)
            mSecondDescription.Dispose();
         VarCom10.NetHelpers.delVec<TaxCode>(ref mFixTaxCodes);
      }

      /// <summary>
      /// Resolves each tax-rate oid on the entry to its tax code in the valid list, keeping a copy
      /// and disposing the looked-up object each time. Returns null when no list is set and an
      /// empty list when the entry has no oids; the caller owns the result.
      /// </summary>
      public List<TaxCode> GetTaxCodes(NominalLedgerEntry entry)
      {
         if (mValidTaxCodeWithAccountStringList == null)
            return null;
         List<TaxCode> taxCodes = new List<TaxCode>();
         List<ObjectID> oids = entry.GetOidTaxRates();
         TaxCode taxCode = null;
         for (int index = 0; index < oids.Count; ++index)
         {
            // The lookup fills taxCode through ref; only the copy made next survives, because the
            // finally disposes the filled object every pass.
            mValidTaxCodeWithAccountStringList.GetTaxCodeByTaxRateOid(ref taxCode, oids[index].ToString());
            try
            {
               taxCodes.Add(new TaxCode(taxCode));
            }
            finally
            {
               taxCode.Dispose();
            }
         }
         // The oid list from the entry is released once all codes are copied.
         VarCom10.NetHelpers.delVec<ObjectID>(ref oids);
         return taxCodes;
      }

      /// <summary>
      /// Same walk as GetTaxCodes, but keeps a copy of each code's tax rate instead of the code;
      /// null when no list is set.
      /// </summary>
      public List<TaxRate> GetTaxRates(NominalLedgerEntry entry)
      {
         if (mValidTaxCodeWithAccountStringList == null)
            return null;
         List<TaxRate> taxRates = new List<TaxRate>();
         List<ObjectID> oids = entry.GetOidTaxRates();
         TaxCode taxCode = null;
         for (int index = 0; index < oids.Count; ++index)
         {
            mValidTaxCodeWithAccountStringList.GetTaxCodeByTaxRateOid(ref taxCode, oids[index].ToString());
            try
            {
               taxRates.Add(new TaxRate(taxCode.GetTaxRate()));
            }
            finally
            {
               taxCode.Dispose();
            }
         }
         VarCom10.NetHelpers.delVec<ObjectID>(ref oids);
         return taxRates;
      }

      /// <summary>
      /// Whether a tax code the lines use is missing from the list or stands there with another rate
      /// (a new tax date), so that the lines' tax must be taken anew.
      /// </summary>
      public bool HaveUsedTaxCodesChanged(ValidTaxCodeWithAccountStringList list)
      {
         // Without entries nothing can have changed.
         if (mState.mEntries == null)
            return false;
         foreach (NominalLedgerEntry entry in mState.mEntries)
         {
            if (!entry.HasTaxCode())
               continue;
            // Matched by short code first; a code kept in the list but now linked to a different
            // rate object also counts as changed, so the first such entry returns true.
            int index = list.GetIndexOf(entry.GetTaxCode().GetTaxCodeShort());
            if (index < 0)
               return true;
            TaxCode code = null;
            list.GetTaxCode(ref code, index);
            if (code.GetTaxRate().ObjectID != entry.GetTaxCode().GetTaxRate().ObjectID)
               return true;
         }
         return false;
      }

      /// <summary>
      /// Stores the reference; every later lookup here uses whichever list was set last.
      /// </summary>
      public void SetValidTaxCodeWithAccountStringList(ValidTaxCodeWithAccountStringList list)
      {
         mValidTaxCodeWithAccountStringList = list;
      }

      /// <summary>
      /// True as soon as one tax entry's short code is manual; false when there are no tax entries.
      /// </summary>
      public bool HasManualTaxEntries()
      {
         for (int index = 0; index < mState.mTaxEntries.Count; ++index)
         {
            if (mState.mTaxEntries[index].GetTaxCode().GetTaxCodeShort().IsManual())
               return true;
         }
         return false;
      }

      /// <summary>
      /// Builds one tax entry per tax code of the entry from a single joint calculation over all
      /// its rates, and adds each to the state. Does nothing when the entry has no codes or no list
      /// is set. A VException is shown and then turned into NominalLedgerSplitException so the
      /// caller can stop.
      /// </summary>
      public void CalculateMultipleTaxEntry(NominalLedgerEntry entry)
      {
         List<TaxCode> taxCodes = GetTaxCodes(entry);
         if (taxCodes == null || taxCodes.Count == 0)
            return;
         VFixed taxAmount = new VFixed();
         try
         {
            List<TaxRate> taxRates = new List<TaxRate>();
            for (int index = 0; index < taxCodes.Count; ++index)
               taxRates.Add(new TaxRate(taxCodes[index].GetTaxRate()));
            try
            {
               CalculateTaxReturnData returnData = null;
               // The entry's own amount and gross flag feed the calculation; discount use is
               // decided by the state for this entry.
               _GetCalculateTaxReturnData(ref returnData, entry.GetAmount(), taxRates, entry.IsGross(), mState.GetDiscountable(entry));
               try
               {
                  // Tax amounts come back in the order of taxRates, which was built from taxCodes
                  // in order, so index i pairs amount i with code i.
                  List<VFixed> taxAmounts = returnData.GetTaxAmounts();
                  NominalLedgerItemMedium taxAccount = null;
                  for (int index = 0; index < taxCodes.Count; ++index)
                  {
                     TaxCode taxCode = taxCodes[index];
                     // The tax account is taken from the valid list at the position of the code's
                     // short code.
                     int accountIndex = mValidTaxCodeWithAccountStringList.GetIndexOf(taxCode.GetTaxCodeShort());
                     mValidTaxCodeWithAccountStringList.GetTaxAccount(ref taxAccount, accountIndex);
                     try
                     {
                        // Reuses one VFixed across passes; op_Assign overwrites its value each
                        // time.
                        taxAmount.op_Assign(taxAmounts[index]);
                        NominalLedgerEntry taxEntry = new NominalLedgerEntry();
                        try
                        {
                           // Use-tax codes post on the opposite side of the base line, other codes
                           // on the same side: a debit line gives a credit use-tax entry but a
                           // debit ordinary tax entry.
                           if (taxCode.GetTaxCodeShort().IsUseTax(IsInputTax()))
                           {
                              if (entry.IsDebit())
                                 taxEntry.SetCredit(taxAmount, mState.GetConversionRateForTaxEntry(), mStateHelper.GetBaseCurrency());
                              else
                                 taxEntry.SetDebit(taxAmount, mState.GetConversionRateForTaxEntry(), mStateHelper.GetBaseCurrency());
                           }
                           else if (entry.IsDebit())
                              taxEntry.SetDebit(taxAmount, mState.GetConversionRateForTaxEntry(), mStateHelper.GetBaseCurrency());
                           else
                              taxEntry.SetCredit(taxAmount, mState.GetConversionRateForTaxEntry(), mStateHelper.GetBaseCurrency());
                           // The tax entry carries its code, the rate's localized description and
                           // the code's tax account before being handed to the state.
                           taxEntry.SetTaxCode(taxCode);
                           taxEntry.SetDescription(taxCode.GetTaxRate().GetLocalizedDescription());
                           taxEntry.SetAccount(taxAccount);
                           mState.AddTaxEntry(taxEntry, false);
                        }
                        finally
                        {
                           taxEntry.Dispose();
                        }
                     }
                     finally
                     {
                        taxAccount.Dispose();
                     }
                  }
                  // Releases the amount, rate and code lists only on the success path; on an
                  // exception the finally blocks still dispose returnData and taxAmount.
                  VarCom10.NetHelpers.delVec<VFixed>(ref taxAmounts);
                  VarCom10.NetHelpers.delVec<TaxRate>(ref taxRates);
                  VarCom10.NetHelpers.delVec<TaxCode>(ref taxCodes);
               }
               finally
               {
                  returnData.Dispose();
               }
            }
            catch (VException ex)
            {
               // Shown here before rethrowing, so callers receive a NominalLedgerSplitException
               // with an empty message.
               mDocumentController.ShowException(ex);
               throw new NominalLedgerSplitException("");
            }
         }
         finally
         {
            taxAmount.Dispose();
         }
      }

      /// <summary>
      /// Adds a tax entry only for the entry's use-tax codes, each computed directly as net amount
      /// times rate over 100 and posted opposite the base line; other codes are skipped. Example:
      /// net 200.00 at rate 8 gives 1600 / 100 = 16.00 on the credit side of a debit line.
      /// </summary>
      public void CalculateUseTaxEntry(NominalLedgerEntry entry)
      {
         List<TaxCode> taxCodes = GetTaxCodes(entry);
         if (taxCodes == null || taxCodes.Count == 0)
            return;
         NominalLedgerItemMedium taxAccount = null;
         for (int index = 0; index < taxCodes.Count; ++index)
         {
            TaxCode taxCode = taxCodes[index];
            if (!taxCode.GetTaxCodeShort().IsUseTax(IsInputTax()))
               continue;
            try
            {
               int accountIndex = mValidTaxCodeWithAccountStringList.GetIndexOf(taxCode.GetTaxCodeShort());
               mValidTaxCodeWithAccountStringList.GetTaxAccount(ref taxAccount, accountIndex);
               try
               {
                  // The net amount, not the entered amount, is the base, and no rounding is
                  // applied here.
                  VFixed netAmount = new VFixed(entry.GetNetAmount());
                  try
                  {
                     VFixed rate = new VFixed(taxCode.GetTaxRate().GetRate());
                     VFixed taxAmount = new VFixed(netAmount * rate);
                     try
                     {
                        // Rates are percentages, hence the division by 100.
                        taxAmount.op_Assign(taxAmount / 100);
                        NominalLedgerEntry taxEntry = new NominalLedgerEntry();
                        try
                        {
                           if (taxCode.GetTaxCodeShort().IsUseTax(IsInputTax()))
                           {
                              if (entry.IsDebit())
                                 taxEntry.SetCredit(taxAmount, mState.GetConversionRateForTaxEntry(), mStateHelper.GetBaseCurrency());
                              else
                                 taxEntry.SetDebit(taxAmount, mState.GetConversionRateForTaxEntry(), mStateHelper.GetBaseCurrency());
                           }
                           else if (entry.IsDebit())
                              taxEntry.SetDebit(taxAmount, mState.GetConversionRateForTaxEntry(), mStateHelper.GetBaseCurrency());
                           else
                              taxEntry.SetCredit(taxAmount, mState.GetConversionRateForTaxEntry(), mStateHelper.GetBaseCurrency());
                           taxEntry.SetTaxCode(taxCode);
                           taxEntry.SetDescription(taxCode.GetTaxRate().GetLocalizedDescription());
                           taxEntry.SetAccount(taxAccount);
                           mState.AddTaxEntry(taxEntry, false);
                        }
                        finally
                        {
                           taxEntry.Dispose();
                        }
                     }
                     finally
                     {
                        taxAmount.Dispose();
                     }
                  }
                  finally
                  {
                     netAmount.Dispose();
                  }
               }
               finally
               {
                  taxAccount.Dispose();
               }
            }
            catch (VException ex)
            {
               // A failure on one code shows the error and aborts the loop by throwing, so later
               // codes get no tax entry.
               mDocumentController.ShowException(ex);
               throw new NominalLedgerSplitException("");
            }
         }
      }

      /// <summary>
      /// Turns the entry's tax codes into rates and forwards to the rate-list overload; throws "No
      /// tax rates" when the entry has no codes or no list is set.
      /// </summary>
      public void GetCalculateTaxReturnData(ref CalculateTaxReturnData result, VFixed amount, NominalLedgerEntry entry, bool gross, bool discountable)
      {
         List<TaxCode> taxCodes = GetTaxCodes(entry);
         if (taxCodes == null || taxCodes.Count == 0)
            throw new NominalLedgerSplitException("No tax rates");
         List<TaxRate> taxRates = new List<TaxRate>();
         for (int index = 0; index < taxCodes.Count; ++index)
            taxRates.Add(new TaxRate(taxCodes[index].GetTaxRate()));
         GetCalculateTaxReturnData(ref result, amount, taxRates, gross, discountable);
      }

      /// <summary>
      /// Takes the rates of the given codes in order and calculates; InternalException and
      /// VException both become NominalLedgerSplitException, leaving result unchanged.
      /// </summary>
      public void GetCalculateTaxReturnData(ref CalculateTaxReturnData result, VFixed amount, List<TaxCode> taxCodes, bool gross, bool discountable)
      {
         CalculateTaxReturnData calculated = null;
         List<TaxRate> taxRates = new List<TaxRate>();
         int count = taxCodes.Count;
         for (int index = 0; index < count; ++index)
            taxRates.Add(new TaxRate(taxCodes[index].GetTaxRate()));
         try
         {
            CalculateTaxReturnData returnData = null;
            _GetCalculateTaxReturnData(ref returnData, amount, taxRates, gross, discountable);
            try
            {
               // A copy is taken so returnData can be disposed here whatever happens next.
               calculated = new CalculateTaxReturnData(returnData);
            }
            finally
            {
               returnData.Dispose();
            }
         }
         catch (InternalException)
         {
            throw new NominalLedgerSplitException("GetCalculateTaxReturnData: String^");
         }
         catch (VException)
         {
            throw new NominalLedgerSplitException("");
         }
         // Reached only when the calculation succeeded; result gets its own copy.
         result = new CalculateTaxReturnData(calculated);
      }

      /// <summary>
      /// Core public entry point: calculates for the given rates and hands back a copy, mapping
      /// InternalException and VException to NominalLedgerSplitException.
      /// </summary>
      public void GetCalculateTaxReturnData(ref CalculateTaxReturnData result, VFixed amount, List<TaxRate> taxRates, bool gross, bool discountable)
      {
         CalculateTaxReturnData calculated = null;
         try
         {
            CalculateTaxReturnData returnData = null;
            _GetCalculateTaxReturnData(ref returnData, amount, taxRates, gross, discountable);
            try
            {
               calculated = new CalculateTaxReturnData(returnData);
            }
            finally
            {
               returnData.Dispose();
            }
         }
         catch (InternalException)
         {
            throw new NominalLedgerSplitException("GetCalculateTaxReturnData: String^");
         }
         catch (VException)
         {
            throw new NominalLedgerSplitException("");
         }
         result = new CalculateTaxReturnData(calculated);
      }

      /// <summary>
      /// Wraps a single rate in a one-element list and reuses the rate-list overload; any exception
      /// from it propagates before the try below.
      /// </summary>
      public void GetCalculateTaxReturnData(ref CalculateTaxReturnData result, VFixed amount, TaxRate taxRate, bool gross, bool discountable)
      {
         List<TaxRate> taxRates = new List<TaxRate>();
         CalculateTaxReturnData returnData = null;
         taxRates.Add(new TaxRate(taxRate));
         GetCalculateTaxReturnData(ref returnData, amount, taxRates, gross, discountable);
         try
         {
            VarCom10.NetHelpers.delVec<TaxRate>(ref taxRates);
            result = new CalculateTaxReturnData(returnData);
         }
         finally
         {
            returnData.Dispose();
         }
      }

      /// <summary>
      /// Defaults to input tax; only with tax switched on in the state and a list set does the list
      /// decide.
      /// </summary>
      public bool IsInputTax()
      {
         bool result;
         if (mState.mWithTax && mValidTaxCodeWithAccountStringList != null)
            result = mValidTaxCodeWithAccountStringList.IsInputTax();
         else
            result = true;
         return result;
      }

      /// <summary>
      /// Writes the display string of the entry's tax codes into the tax code cell of the given
      /// row; nothing happens when no list is set.
      /// </summary>
      public void FillMultipleTaxCodes(NominalLedgerEntry entry, int row)
      {
         if (mValidTaxCodeWithAccountStringList == null)
            return;
         List<ObjectID> oids = entry.GetOidTaxRates();
         List<TaxCode> taxCodes = new List<TaxCode>();
         TaxCode taxCode = null;
         for (int index = 0; index < oids.Count; ++index)
         {
            mValidTaxCodeWithAccountStringList.GetTaxCodeByTaxRateOid(ref taxCode, oids[index].ToString());
            try
            {
               taxCodes.Add(new TaxCode(taxCode));
            }
            finally
            {
               taxCode.Dispose();
            }
         }
         string text = GetTaxCodesString(taxCodes);
         mGrid.SetCellValue(mState.TAXCODE_COL, row, text);
         VarCom10.NetHelpers.delVec<TaxCode>(ref taxCodes);
      }

      /// <summary>
      /// In multiple-code jurisdictions joins all codes with ", " (codes A and B give "A, B");
      /// otherwise shows the list's string for the first code only. Empty or null input, or no list
      /// in the single-code case, gives an empty string.
      /// </summary>
      public string GetTaxCodesString(List<TaxCode> taxCodes)
      {
         if (taxCodes == null || taxCodes.Count == 0)
            return string.Empty;
         string text = string.Empty;
         if (mStateHelper.GetJurisdiction().UsesMultipleTaxCodes)
         {
            for (int index = 0; index < taxCodes.Count; ++index)
            {
               text += taxCodes[index].GetTaxCodeShort().GetCode().ToString();
               if (index < taxCodes.Count - 1)
                  text += ", ";
            }
         }
         else if (mValidTaxCodeWithAccountStringList != null)
            text = mValidTaxCodeWithAccountStringList.GetStringOf(taxCodes[0].GetTaxCodeShort());
         return text;
      }

      /// <summary>
      /// Null clears the fixed codes; otherwise each oid is resolved by tax-code oid and the found
      /// codes are applied to the grid through SetFixTaxCodes.
      /// </summary>
      public void SetOidFixTaxCodes(List<ObjectID> oids)
      {
         TaxCode taxCode = (TaxCode)null;
         if (oids == null)
         {
            VarCom10.NetHelpers.delVec<TaxCode>(ref mFixTaxCodes);
         }
         else
         {
            List<TaxCode> taxCodes = new List<TaxCode>();
            for (int index = 0; index < oids.Count; ++index)
            {
               try
               {
                  // Oids are looked up as tax-code oids here, unlike the tax-rate oids used in
                  // GetTaxCodes.
                  mValidTaxCodeWithAccountStringList.GetTaxCodeByOid(ref taxCode, oids[index].ToString());
                  try
                  {
                     taxCodes.Add(new TaxCode(taxCode));
                  }
                  finally
                  {
                     taxCode.Dispose();
                  }
               }
               catch (VException ex)
               {
                  // A failing oid is left out; its error is shown unless the document controller
                  // is in an update.
                  if (!mDocumentController.IsInUpdate())
                     mDocumentController.ShowException(ex);
               }
            }
            SetFixTaxCodes(taxCodes);
            VarCom10.NetHelpers.delVec<TaxCode>(ref taxCodes);
         }
      }

      /// <summary>
      /// Null and empty both count as having no fixed codes.
      /// </summary>
      public bool HasFixTaxCodes()
      {
         return mFixTaxCodes != null && mFixTaxCodes.Count > 0;
      }

      /// <summary>
      /// Never returns null: the fixed codes through copyVectorOfPointers, or an empty list.
      /// </summary>
      public List<TaxCode> GetFixTaxCodes()
      {
         if (HasFixTaxCodes())
            return BaseFunctions.copyVectorOfPointers<TaxCode>(mFixTaxCodes);
         return new List<TaxCode>();
      }

      /// <summary>
      /// Hands out a copy of the first fixed code, or a default-constructed TaxCode when none are
      /// fixed; the caller owns and disposes it, as GetTotalTax does.
      /// </summary>
      public void GetFixTaxCode(ref TaxCode taxCode)
      {
         if (HasFixTaxCodes())
         {
            taxCode = new TaxCode(mFixTaxCodes[0]);
            return;
         }
         taxCode = new TaxCode();
      }

      /// <summary>
      /// Only multiple-code jurisdictions can carry use tax here; elsewhere the answer is false
      /// without looking at the entry. A null code list simply ends the loop.
      /// </summary>
      public bool HasUseTax(NominalLedgerEntry entry)
      {
         if (mStateHelper.GetJurisdiction().UsesMultipleTaxCodes)
         {
            List<TaxCode> taxCodeList = GetTaxCodes(entry);
            for (int index = 0; taxCodeList != null && index < taxCodeList.Count; ++index)
            {
               if (taxCodeList[index].GetTaxCodeShort().IsUseTax(IsInputTax()))
                  return true;
            }
         }
         return false;
      }

      public void ClearExceptionShown()
      {
         mExceptionShown = false;
      }

      /// <summary>
      /// Later jurisdiction, company and base-currency lookups in this class use the new helper.
      /// </summary>
      public void SetVAccountingStateHelper(VAccountingStateHelper stateHelper)
      {
         mStateHelper = stateHelper;
      }

      /// <summary>
      /// Only with use tax active. Without forceOldOrder, moves the tax code and then the net
      /// amount column to the first analysis code column's position; with it, moves them back
      /// before the base amount column. Each move is reported to the state, and the flag blocks
      /// repeating a direction.
      /// </summary>
      public void AdjustColumns(bool forceOldOrder)
      {
         if (!IsUsingUseTax())
            return;
         int from;
         int to;
         if (!forceOldOrder)
         {
            if (mAccountTaxBaseAmountOrder)
               return;
            // Display indexes are read again before every move because each move shifts the
            // positions of the other columns.
            from = mGrid.Columns[mState.TAXCODE_COL].DisplayIndex;
            to = mGrid.Columns[mState.FIRSTANALYSISCODE_COL].DisplayIndex;
            mGrid.MoveColumn(from, to);
            // Tells the state the same from/to display indexes the grid was given.
            mState.NLGridColumnMoved(from, to);
            from = mGrid.Columns[mState.NET_AMOUNT_COL].DisplayIndex;
            to = mGrid.Columns[mState.FIRSTANALYSISCODE_COL].DisplayIndex;
            mGrid.MoveColumn(from, to);
            mState.NLGridColumnMoved(from, to);
            mAccountTaxBaseAmountOrder = true;
         }
         else
         {
            if (!mAccountTaxBaseAmountOrder)
               return;
            from = mGrid.Columns[mState.NET_AMOUNT_COL].DisplayIndex;
            to = mGrid.Columns[mState.BASEAMOUNT_COL].DisplayIndex;
            mGrid.MoveColumn(from, to);
            mState.NLGridColumnMoved(from, to);
            from = mGrid.Columns[mState.TAXCODE_COL].DisplayIndex;
            to = mGrid.Columns[mState.BASEAMOUNT_COL].DisplayIndex;
            mGrid.MoveColumn(from, to);
            mState.NLGridColumnMoved(from, to);
            mAccountTaxBaseAmountOrder = false;
         }
      }

      /// <summary>
      /// Ritenuta applies only with an existing company, a jurisdiction that uses it and a payable
      /// invoice.
      /// </summary>
      public bool IsUsingRitenuta()
      {
         bool result = false;
         if (mStateHelper.HasExistingCompany() && mStateHelper.GetJurisdiction().UsesRitenuta && mState.mTransactionType == NominalLedgerSplitState.TransactionType.INVOICE_PAYABLE)
            result = true;
         return result;
      }

      /// <summary>
      /// Use tax needs the same three conditions: existing company, jurisdiction flag and payable
      /// invoice.
      /// </summary>
      public bool IsUsingUseTax()
      {
         bool result = false;
         if (mStateHelper.HasExistingCompany() && mStateHelper.GetJurisdiction().UsesUseTax && mState.mTransactionType == NominalLedgerSplitState.TransactionType.INVOICE_PAYABLE)
            result = true;
         return result;
      }

      /// <summary>
      /// For a valid row whose entry has use tax, sums amount times each rate over 100 and writes
      /// that total into the row's amount cell, the costing grid and the entry. Example: amount
      /// 1000 with rates 5 and 2.5 gives 50 + 25 = 75.
      /// </summary>
      public void CalculateAndFillUseTaxAmount(int row, VFixed amount)
      {
         if (!IsUsingUseTax() || !mState.IsValid(row))
            return;
         VFixed total = new VFixed();
         try
         {
            NominalLedgerEntry entry = mState.GetPos(row);
            // Returning inside the outer try still disposes total in its finally.
            if (!HasUseTax(entry))
               return;
            try
            {
               List<TaxRate> taxRates = GetTaxRates(entry);
               for (int index = 0; index < taxRates.Count; ++index)
               {
                  VFixed rate = new VFixed(taxRates[index].GetRate());
                  VFixed taxAmount = new VFixed(amount * rate);
                  try
                  {
                     taxAmount.op_Assign(taxAmount / 100);
                     total.op_Assign(total + taxAmount);
                  }
                  finally
                  {
                     taxAmount.Dispose();
                  }
               }
               VarCom10.NetHelpers.delVec<TaxRate>(ref taxRates);
            }
            catch (VException ex)
            {
               // On a lookup or calculation error the error is shown and nothing is written to the
               // grids or the entry.
               mDocumentController.ShowException(ex);
               return;
            }
            VFixed costingAmount = new VFixed(total);
            try
            {
               // The costing split gets the total only when the state allows costing on this row.
               if (mState.CanDoCostingSplit(row))
                  mState.mCostingSplitState.SetAmount(costingAmount);
               // The side written follows the transaction type: payable fills the debit column and
               // entry debit, receivable the credit side, each at the nominal-entry conversion
               // rate.
               if (mState.mTransactionType == NominalLedgerSplitState.TransactionType.INVOICE_PAYABLE)
               {
                  mGrid.SetCellValue(mState.DEBIT_COL, row, total);
                  mFrame.CostingGrid.SetCellValue(1, row, costingAmount);
                  entry.SetDebit(total, mState.GetConversionRateForNominalEntry(), mStateHelper.GetBaseCurrency());
               }
               else if (mState.mTransactionType == NominalLedgerSplitState.TransactionType.INVOICE_RECEIVABLE)
               {
                  mGrid.SetCellValue(mState.CREDIT_COL, row, total);
                  mFrame.CostingGrid.SetCellValue(2, row, costingAmount);
                  entry.SetCredit(total, mState.GetConversionRateForNominalEntry(), mStateHelper.GetBaseCurrency());
               }
            }
            finally
            {
               costingAmount.Dispose();
            }
         }
         finally
         {
            total.Dispose();
         }
      }

      /// <summary>
      /// Zeroes the state's tax entry for this line, then adds a fresh tax entry for every line
      /// sharing the same non-deductible flag and tax code. Each new one copies the found tax entry
      /// but posts that line's full amount on its opposite side: a debit line of 100 gives a credit
      /// of 100.
      /// </summary>
      public void RecalculateDeductibleTax(NominalLedgerEntry entry)
      {
         if (mState.mEntries == null)
            return;
         // The lookup key is a copy of the line with its amount moved to the opposite side.
         NominalLedgerEntry reversedEntry = new NominalLedgerEntry(entry);
         try
         {
            if (entry.IsDebit())
               reversedEntry.SetCredit(entry.GetDebit(), mState.GetConversionRateForNominalEntry(), mStateHelper.GetBaseCurrency());
            else
               reversedEntry.SetDebit(entry.GetCredit(), mState.GetConversionRateForNominalEntry(), mStateHelper.GetBaseCurrency());
            NominalLedgerEntry taxEntry = mState.GetTaxEntry(reversedEntry, false);
            // The amount is cleared on whichever side the tax entry already stands.
            if (taxEntry.IsDebit())
            {
               VFixed zero = new VFixed();
               try
               {
                  taxEntry.SetDebit(zero, mState.GetConversionRateForTaxEntry(), mStateHelper.GetBaseCurrency());
               }
               finally
               {
                  zero.Dispose();
               }
            }
            else
            {
               VFixed zero = new VFixed();
               try
               {
                  taxEntry.SetCredit(zero, mState.GetConversionRateForTaxEntry(), mStateHelper.GetBaseCurrency());
               }
               finally
               {
                  zero.Dispose();
               }
            }
            for (int index = 0; index < mState.mEntries.Count; ++index)
            {
               NominalLedgerEntry other = mState.mEntries[index];
               // The line itself matches too when it is in mEntries, so it gets a new tax entry
               // like the others.
               if (other.GetNonDeductibleInputTax() == entry.GetNonDeductibleInputTax() && other.GetTaxCode().IsEqual(entry.GetTaxCode()))
               {
                  NominalLedgerEntry newTaxEntry = new NominalLedgerEntry(taxEntry);
                  try
                  {
                     if (other.IsDebit())
                        newTaxEntry.SetCredit(other.GetDebit(), mState.GetConversionRateForTaxEntry(), mStateHelper.GetBaseCurrency());
                     else
                        newTaxEntry.SetDebit(other.GetCredit(), mState.GetConversionRateForTaxEntry(), mStateHelper.GetBaseCurrency());
                     mState.AddTaxEntry(newTaxEntry, false);
                  }
                  finally
                  {
                     newTaxEntry.Dispose();
                  }
               }
            }
         }
         finally
         {
            reversedEntry.Dispose();
         }
      }

      /// <summary>
      /// The additional entry of a master is marked by a deductible value equal to the negative
      /// master id: master 7 is found at the entry whose GetDeductible() is -7. Returns -1 when
      /// there are no entries or no match.
      /// </summary>
      public int GetDeductibleAdditionalEntryPos(int masterId)
      {
         if (mState.mEntries == null)
            return -1;
         for (int index = 0; index < mState.mEntries.Count; ++index)
         {
            NominalLedgerEntry nominalLedgerEntry = mState.mEntries[index];
            if (nominalLedgerEntry.GetDeductible() == -masterId)
               return index;
         }
         return -1;
      }

      /// <summary>
      /// Finds the master in the original entries by IsEqual and returns the element right after it
      /// when that one's deductible value is positive. A hit returns the object held in
      /// mOriginalEntries itself, while a miss returns a new empty entry.
      /// </summary>
      public NominalLedgerEntry GetOriginalDeductableEntry(NominalLedgerEntry master)
      {
         List<NominalLedgerEntry> nominalLedgerEntryList = mState.mOriginalEntries;
         if (nominalLedgerEntryList != null)
         {
            for (int index = 0; index < nominalLedgerEntryList.Count; ++index)
            {
               if (nominalLedgerEntryList[index].IsEqual(master))
               {
                  if (index < nominalLedgerEntryList.Count - 1 && nominalLedgerEntryList[index + 1].GetDeductible() > 0)
                     return nominalLedgerEntryList[index + 1];
                  // Only the first equal entry is checked; a failed follow-up ends the search.
                  break;
               }
            }
         }
         return new NominalLedgerEntry();
      }

      /// <summary>
      /// Position of the first original entry equal to the given one, or -1 when none matches or
      /// there are no original entries.
      /// </summary>
      public int GetIndexOfOriginalEntry(NominalLedgerEntry entry)
      {
         List<NominalLedgerEntry> nominalLedgerEntryList = mState.mOriginalEntries;
         if (nominalLedgerEntryList != null)
         {
            for (int index = 0; index < nominalLedgerEntryList.Count; ++index)
            {
               if (nominalLedgerEntryList[index].IsEqual(entry))
                  return index;
            }
         }
         return -1;
      }

      public void SetSecondDescription(VString description)
      {
         mSecondDescription.op_Assign(description);
      }

      /// <summary>
      /// The caller receives its own copy of the stored description.
      /// </summary>
      public void GetSecondDescription(ref VString description)
      {
         description = new VString(mSecondDescription);
      }

      /// <summary>
      /// For receivable or payable invoices with fixed codes in a single-code jurisdiction, takes
      /// the tax out of row 0's gross amount using the first fixed rate. Example: gross 119.00 at
      /// rate 19 gives factor 1.19, net 100.00 and tax 19.00 after currency rounding. Any other
      /// case, an invalid state or an unreadable row-0 amount, gives 0.
      /// </summary>
      public void GetTotalTax(ref VFixed totalTax)
      {
         if (!mState.IsValid())
         {
            totalTax = new VFixed(0);
            return;
         }
         if ((mState.mTransactionType == NominalLedgerSplitState.TransactionType.INVOICE_RECEIVABLE || mState.mTransactionType == NominalLedgerSplitState.TransactionType.INVOICE_PAYABLE)
            && HasFixTaxCodes() && !mStateHelper.GetJurisdiction().UsesMultipleTaxCodes)
         {
            VFixed grossAmount = new VFixed();
            try
            {
               // Row 0 supplies the gross amount; SetFixTaxCodes likewise starts its row loop at
               // 1.
               if (!mState.GetAmount(0, grossAmount))
               {
                  totalTax = new VFixed(0);
                  return;
               }
               TaxCode taxCode = null;
               GetFixTaxCode(ref taxCode);
               VFixed factor;
               try
               {
                  VFixed rate = new VFixed(taxCode.GetRate().GetRate());
                  VFixed ratio = new VFixed(rate / 100);
                  // Factor is 1 + rate/100, so dividing the gross by it yields the net.
                  factor = new VFixed(ratio + 1);
               }
               finally
               {
                  taxCode.Dispose();
               }
               try
               {
                  VFixed netAmount = new VFixed(grossAmount / factor);
                  try
                  {
                     VFixed tax = new VFixed(grossAmount - netAmount);
                     try
                     {
                        // Rounding goes through decimal because the currency rounds decimals, not
                        // VFixed values.
                        decimal unrounded = tax.ToDecimal();
                        totalTax = new VFixed(mState.mCurrency.RoundAmount(unrounded));
                     }
                     finally
                     {
                        tax.Dispose();
                     }
                  }
                  finally
                  {
                     netAmount.Dispose();
                  }
               }
               finally
               {
                  factor.Dispose();
               }
            }
            finally
            {
               grossAmount.Dispose();
            }
            return;
         }
         totalTax = new VFixed(0);
      }

      /// <summary>
      /// Outside the invoice, fixed-code, single-code case this returns the default-constructed
      /// balance, or 0 when the state is invalid. Inside it, receivable takes debits minus credits
      /// and payable credits minus debits, then subtracts the total tax. Example: payable with
      /// credits 119, debits 100 and tax 19 gives 19 - 19 = 0.
      /// </summary>
      public void GetOutOfBalance(ref VFixed outOfBalance)
      {
         VFixed balance = new VFixed();
         try
         {
            if (!mState.IsValid())
            {
               outOfBalance = new VFixed(0);
               return;
            }
            if ((mState.mTransactionType == NominalLedgerSplitState.TransactionType.INVOICE_RECEIVABLE || mState.mTransactionType == NominalLedgerSplitState.TransactionType.INVOICE_PAYABLE)
               && HasFixTaxCodes() && !mStateHelper.GetJurisdiction().UsesMultipleTaxCodes)
            {
               VFixed totalTax = null;
               GetTotalTax(ref totalTax);
               try
               {
                  if (mState.mTransactionType == NominalLedgerSplitState.TransactionType.INVOICE_RECEIVABLE)
                  {
                     VFixed creditSum = null;
                     VFixed debitSum = null;
                     GetSum(ref creditSum, mState.CREDIT_COL);
                     GetSum(ref debitSum, mState.DEBIT_COL);
                     balance.op_Assign(debitSum - creditSum);
                     if (mState.mFirstDebit == null)
                        totalTax.op_Assign(-totalTax);
                  }
                  else if (mState.mTransactionType == NominalLedgerSplitState.TransactionType.INVOICE_PAYABLE)
                  {
                     VFixed debitSum = null;
                     VFixed creditSum = null;
                     GetSum(ref debitSum, mState.DEBIT_COL);
                     GetSum(ref creditSum, mState.CREDIT_COL);
                     balance.op_Assign(creditSum - debitSum);
                     if (mState.mFirstCredit == null)
                        totalTax.op_Assign(-totalTax);
                  }
                  balance.op_Assign(balance - totalTax);
               }
               finally
               {
                  totalTax.Dispose();
               }
            }
            outOfBalance = new VFixed(balance);
         }
         finally
         {
            balance.Dispose();
         }
      }

      /// <summary>
      /// Adds the cell of the given column over every grid row, row 0 included; an empty grid gives
      /// 0.
      /// </summary>
      public void GetSum(ref VFixed sum, int col)
      {
         VFixed total = new VFixed("0");
         try
         {
            for (int index = 0; index < mGrid.GetRowCount(); ++index)
            {
               VFixed cellValue = new VFixed(mGrid.GetCellValueAsFixed(col, index));
               total.op_Assign(total + cellValue);
            }
            sum = new VFixed(total);
         }
         finally
         {
            total.Dispose();
         }
      }

      /// <summary>
      /// Posting is asynchronous: the frame handles the message later on its own thread, and
      /// VOnMessage processes it if it is WM_DESCRIPTIONCHANGED.
      /// </summary>
      public void PostAMessage(int message)
      {
         IntPtr handle = mFrame.Handle;
         PostMessage(handle, (uint)message, IntPtr.Zero, IntPtr.Zero);
      }

      public void DisableCosting(bool disable)
      {
         mDisableCosting = disable;
      }

      public bool IsCostingDisabled()
      {
         return mDisableCosting;
      }

      /// <summary>
      /// Returns a copy of the first original tax entry with an equal account, the same side, the
      /// same non-deductible flag and the same amount sign, or an empty entry when none matches.
      /// When both have the same number of rate oids, every oid of the entry must appear among the
      /// original's, else an empty entry is returned at once.
      /// </summary>
      public void GetSameOldTaxEntry(ref NominalLedgerEntry result, NominalLedgerEntry entry)
      {
         for (int index = 0; index < mState.mOriginalTaxEntries.Count; ++index)
         {
            NominalLedgerEntry originalTaxEntry = mState.mOriginalTaxEntries[index];
            if (entry.GetAccount().IsEqual(originalTaxEntry.GetAccount()) && entry.IsDebit() == originalTaxEntry.IsDebit() && entry.GetNonDeductibleInputTax() == originalTaxEntry.GetNonDeductibleInputTax() && Sugnum(entry.GetAmount()) == Sugnum(originalTaxEntry.GetAmount()))
            {
               List<ObjectID> oids = entry.GetOidTaxRates();
               List<ObjectID> originalOids = originalTaxEntry.GetOidTaxRates();
               if (oids.Count == originalOids.Count)
               {
                  for (int index1 = 0; index1 < oids.Count; ++index1)
                  {
                     ObjectID oid = oids[index1];
                     bool found = false;
                     for (int index2 = 0; index2 < originalOids.Count; ++index2)
                     {
                        if (oid == originalOids[index2])
                           found = true;
                     }
                     if (!found)
                     {
                        result = new NominalLedgerEntry();
                        return;
                     }
                  }
               }
               VarCom10.NetHelpers.delVec<ObjectID>(ref oids);
               VarCom10.NetHelpers.delVec<ObjectID>(ref originalOids);
               result = new NominalLedgerEntry(originalTaxEntry);
               return;
            }
         }
         result = new NominalLedgerEntry();
      }

      /// <summary>
      /// Returns -1 for negative values and 1 otherwise, so zero counts as positive.
      /// </summary>
      public int Sugnum(VFixed f)
      {
         VFixed value = new VFixed(f);
         if (value < 0)
            return -1;
         else
            return 1;
      }

      /// <summary>
      /// Fills a CalculateTaxData from the arguments and the state and runs the static calculation
      /// for the company's jurisdiction, giving result its own copy. Output tax is the inverse of
      /// IsInputTax, Rappen rounding is on only for down-payment requests, and the discount is the
      /// state's percent or 0.
      /// </summary>
      private void _GetCalculateTaxReturnData(ref CalculateTaxReturnData result, VFixed amount, List<TaxRate> taxRates, bool gross, bool discountable)
      {
         CalculateTaxData taxData = new CalculateTaxData();
         try
         {
            taxData.SetAmount(amount);
            taxData.SetGross(gross);
            taxData.SetOutputTax(!IsInputTax());
            taxData.SetRappenRounding(mState.mIsDownPaymentRequest);
            if (discountable)
            {
               taxData.SetDiscount(mState.mDiscountPercent);
            }
            else
            {
               VFixed zero = new VFixed(0);
               try
               {
                  taxData.SetDiscount(zero);
               }
               finally
               {
                  zero.Dispose();
               }
            }
            taxData.SetTaxRates(taxRates);
            taxData.SetCurrency(mState.mCurrency);
            CalculateTaxReturnData calculated = new CalculateTaxReturnData(CalculateTaxData.CalculateTax(taxData, mState.mStateHelper.GetCompanyShort().Jurisdiction));
            try
            {
               result = new CalculateTaxReturnData(calculated);
            }
            finally
            {
               calculated.Dispose();
            }
         }
         finally
         {
            taxData.Dispose();
         }
      }

      /// <summary>
      /// Stores the new fixed codes, then rewrites each row from 1 on, skipping down-payment and
      /// asset-discount rows: code string, gross flag, tax codes and primary code. Each of these
      /// rows gets -1 as its tax amount before its additional entries are redone. Afterwards tax is
      /// recalculated and the grids refreshed.
      /// </summary>
      private void SetFixTaxCodes(List<TaxCode> taxCodes)
      {
         VarCom10.NetHelpers.delVec<TaxCode>(ref mFixTaxCodes);
         mFixTaxCodes = BaseFunctions.copyVectorOfPointers<TaxCode>(taxCodes);
         for (int index = 1; index < mGrid.GetRowCount(); ++index)
         {
            NominalLedgerEntry entry = mState.GetPos(index);
            if (entry.IsDownPayment() || entry.GetDiscountForAssetAccounting())
               continue;
            mGrid.SetCellValue(mState.TAXCODE_COL, index, GetTaxCodesString(mFixTaxCodes));
            // When an EC purchase is possible and the first fixed code marks one, the row is
            // forced to net in both the entry and the grid; otherwise the entry takes the gross
            // flag shown in the grid.
            if (mState.IsEcPurchasePossible() && mFixTaxCodes.Count > 0 && mState.GetEcPurchase(mFixTaxCodes[0]))
            {
               entry.SetGross(false);
               mGrid.SetCellValue(mState.GROSS_COL, index, false);
            }
            else
               entry.SetGross(mGrid.GetCellValueAsBool(mState.GROSS_COL, index));
            entry.SetTaxCodes(mFixTaxCodes);
            if (mFixTaxCodes.Count > 0)
               entry.SetTaxCode(mFixTaxCodes[0]);
            VFixed taxAmount = new VFixed(-1);
            try
            {
               entry.SetTaxAmount(taxAmount);
            }
            finally
            {
               taxAmount.Dispose();
            }
            mState.AVAdditionalEntries(entry, index);
         }
         mGrid.EndUpdate();
         // Runs only after every row carries its new codes, so the recalculation and refill see
         // all of them before the state is marked fully updated and saving is enabled.
         mState.RecalculateTax();
         mState.FillTaxData();
         mState.UpdateGrids();
         mState.mUpdateState = NominalLedgerSplitState.UPDATE_ALL;
         mState.EnableSave();
      }

      /// <summary>
      /// Acts only on messages for this frame's window while the frame still shows this state; a
      /// description-change message marks the state and enables saving.
      /// </summary>
      private void VOnMessage(ref Message Msg, ref bool Handled)
      {
         IntPtr handle = mFrame.Handle;
         if (Msg.HWnd != handle || mFrame.GetState() != mState)
            return;
         if (Msg.Msg == WM_DESCRIPTIONCHANGED)
         {
            mState.mUpdateState = NominalLedgerSplitState.DESCRIPTION_CHANGED;
            mState.EnableSave();
         }
      }

      /// <summary>
      /// Managed resources are released only on an explicit Dispose; a call with false does
      /// nothing.
      /// </summary>
      protected virtual void Dispose(bool disposing)
      {
         if (!disposing)
            return;
         ReleaseResources();
      }

      /// <summary>
      /// Runs the release once, then tells the garbage collector no finalizer call is needed.
      /// </summary>
      public void Dispose()
      {
         this.Dispose(true);
         System.GC.SuppressFinalize((object) this);
      }
   }
}
