/*
 * Owns the lookup lists of the request document. It creates them in its constructor, hands them
 * out through getters and disposes them along with itself. The list state uses the status list for
 * its filter combo box, its filter value and its status column. The controller also stores a print
 * user function number and forwards SetActiveState to the form.
 */
using System.Runtime.ExceptionServices;
using System.Windows.Forms;

using Forms;

using VarCom10;
using BaseWrapper;
using PersonnelGui;
using PersonnelStringLists;

namespace VRequestGML57 {
  public class RequestGML57Controller : VPDocumentController {

    private TVRequestGML57Form mForm;
    private int mPrintUserFunction;
    private DEUVSenderForDateStringList mDEUVSenderForDateStringList;
    private PersonnelReportsStringLists.AdviceStateStringList mAdviceStateStringList;
    private PersonnelReportsStringLists.RvbeaDxarStatusEnumStringList mStatusEnumStringList;

    public RequestGML57Controller(TVRequestGML57Form document) : base(document) {
      mForm = document;
      // Both dates of the sender list are VDate.MAXDATE, and they are disposed as soon as the list
      // is built.
      using (VDate validOn = new VDate(VDate.MAXDATE), entryDate = new VDate(VDate.MAXDATE)) {
        mDEUVSenderForDateStringList = new DEUVSenderForDateStringList(validOn, entryDate);
      }
      mAdviceStateStringList = new PersonnelReportsStringLists.AdviceStateStringList();
      mStatusEnumStringList = new PersonnelReportsStringLists.RvbeaDxarStatusEnumStringList();
    }

    [HandleProcessCorruptedStateExceptions]
    protected override void Dispose(bool disposing) {
      // Each list is disposed only if it is present. base.Dispose runs in finally even if one of
      // them throws.
      if (disposing) {
        try {
          if (mDEUVSenderForDateStringList != null) {
            mDEUVSenderForDateStringList.Dispose();
          }
          if (mAdviceStateStringList != null) {
            mAdviceStateStringList.Dispose();
          }
          if (mStatusEnumStringList != null) {
            mStatusEnumStringList.Dispose();
          }
        }
        finally {
          base.Dispose(disposing);
        }
      }
      else {
        base.Dispose(disposing);
      }
    }

    public override bool IsCompanySelectionEnabled() {
      return true;
    }

    public DEUVSenderForDateStringList GetDEUVSenderForDateStringList() {
      return mDEUVSenderForDateStringList;
    }

    public PersonnelReportsStringLists.AdviceStateStringList GetAdviceStateStringList() {
      return mAdviceStateStringList;
    }

    public PersonnelReportsStringLists.RvbeaDxarStatusEnumStringList GetStatusEnumStringList() {
      return mStatusEnumStringList;
    }

    /// <summary>
    /// Here the value is only stored and returned, and it stays zero until SetPrintUserFunction is
    /// called.
    /// </summary>
    public int GetPrintUserFunction() {
      return mPrintUserFunction;
    }

    public void SetPrintUserFunction(int value) {
      this.mPrintUserFunction = value;
    }

    public void SetActiveState() {
      mForm.SetActiveState();
    }
  }
}
