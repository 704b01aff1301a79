/*
 * Controller for an employee document form. On construction it builds an employee search form and
 * six string lists, hands them out through getter methods and disposes them when the controller is
 * disposed. IsHEEnabled derives an enable flag from the inherited mState. GetSortierung gives
 * callers a fresh sorting object copied from a default one.
 */
using System.Windows.Forms;
using BaseWrapper;
using OevStringLists;
using OevWrapper;
using PComponents;
using PForms;
using PersonnelGui;
using PersonnelWrapper;
using VarCom10;

namespace VOevInformationsEmployee {
  public class OevInformationsEmployeeController : VPWfDocumentController {
    private TVOevInformationsEmployeeForm mForm;
    private TVEmployeeSearchForm mTVEmployeeSearchForm;
    private PS_EF6_ENUMStringList mPS_EF6_ENUMStringList;
    private PS_EF10_ENUMStringList mPS_EF10_ENUMStringList;
    private PS_EF11_ENUMStringList mPS_EF11_ENUMStringList;
    private PS_EF12_ENUMStringList mPS_EF12_ENUMStringList;
    private PS_EF18_ENUMStringList mPS_EF18_ENUMStringList;
    private PS_EF43_ENUMStringList mPS_EF43_ENUMStringList;

    public OevInformationsEmployeeController(TVOevInformationsEmployeeForm document) :
      base(document) {
      mForm = document;
      bool completed = false;
      try {
        mTVEmployeeSearchForm = new TVEmployeeSearchForm();
        mTVEmployeeSearchForm.DialogResult = DialogResult.OK;
        mPS_EF6_ENUMStringList = new PS_EF6_ENUMStringList();
        mPS_EF10_ENUMStringList = new PS_EF10_ENUMStringList();
        mPS_EF11_ENUMStringList = new PS_EF11_ENUMStringList();
        mPS_EF12_ENUMStringList = new PS_EF12_ENUMStringList();
        mPS_EF18_ENUMStringList = new PS_EF18_ENUMStringList();
        mPS_EF43_ENUMStringList = new PS_EF43_ENUMStringList();
        completed = true;
      } finally {
        // If any constructor above throws, completed stays false and the base object is disposed
        // before the exception reaches the caller.
        if (!completed) {
          base.Dispose(true);
        }
      }
    }

    private void ReleaseResources() {
      if (mTVEmployeeSearchForm != null) mTVEmployeeSearchForm.Dispose();
      if (mPS_EF6_ENUMStringList != null) mPS_EF6_ENUMStringList.Dispose();
      if (mPS_EF10_ENUMStringList != null) mPS_EF10_ENUMStringList.Dispose();
      if (mPS_EF11_ENUMStringList != null) mPS_EF11_ENUMStringList.Dispose();
      if (mPS_EF12_ENUMStringList != null) mPS_EF12_ENUMStringList.Dispose();
      if (mPS_EF18_ENUMStringList != null) mPS_EF18_ENUMStringList.Dispose();
      if (mPS_EF43_ENUMStringList != null) mPS_EF43_ENUMStringList.Dispose();
    }

    /// <summary>
    /// Builds the result by copying a freshly created default Sortierung, then disposes the
    /// default. If the copy throws, the caller's reference is left unchanged and the default is
    /// still disposed.
    /// </summary>
    public static void GetSortierung(ref Sortierung sortierung) {
      Sortierung defaultSortierung = new Sortierung();
      try {
        sortierung = new Sortierung(defaultSortierung);
      } finally {
        defaultSortierung.Dispose();
      }
    }

    public TVEmployeeSearchForm GetEmployeeSearchForm() {
      return mTVEmployeeSearchForm;
    }

    /// <summary>
    /// Each getter returns the controller's own instance, not a copy, and that instance is disposed
    /// along with the controller.
    /// </summary>
    public PS_EF6_ENUMStringList GetPS_EF6_ENUMStringList() {
      return mPS_EF6_ENUMStringList;
    }

    public PS_EF10_ENUMStringList GetPS_EF10_ENUMStringList() {
      return mPS_EF10_ENUMStringList;
    }

    public PS_EF11_ENUMStringList GetPS_EF11_ENUMStringList() {
      return mPS_EF11_ENUMStringList;
    }

    public PS_EF12_ENUMStringList GetPS_EF12_ENUMStringList() {
      return mPS_EF12_ENUMStringList;
    }

    public PS_EF18_ENUMStringList GetPS_EF18_ENUMStringList() {
      return mPS_EF18_ENUMStringList;
    }

    public PS_EF43_ENUMStringList GetPS_EF43_ENUMStringList() {
      return mPS_EF43_ENUMStringList;
    }

    public override bool IsCompanySelectionEnabled() {
      return true;
    }

    /// <summary>
    /// Short-circuiting guards the cast: a null state yields false. A state is cast and asked
    /// IsValid only when its id is exactly OevInformationsEmployeeListState0 and IsFromEntry is
    /// false.
    /// </summary>
    public bool IsHEEnabled() {
      return
        mState != null &&
        mState.GetId() == "OevInformationsEmployeeListState0" &&
        !IsFromEntry &&
        ((OevInformationsEmployeeListState)mState).IsValid();
    }

    /// <summary>
    /// Managed members are released only when disposing is true; the finally makes base cleanup run
    /// even if releasing a member throws.
    /// </summary>
    protected override void Dispose(bool disposing) {
      if (disposing) {
        try {
          ReleaseResources();
        } finally {
          base.Dispose(true);
        }
      } else {
        base.Dispose(false);
      }
    }
  }
}
