/*
 * Shows one selected account record as a read-only detail view. Initialize takes the selected
 * RvbeaDxarAccount from the data source, loads its RvbeaDxar by object ID and calls FillData,
 * which copies the values into the frame's panels. The optional sections (employment data,
 * reference data and the DXEB reply) have their panels shown or hidden by the matching Has checks.
 * Memo fields are resized from the line count of their text. The state links itself to the frame
 * through SetState and clears that link again on dispose.
 */
using System;
using VDEUVAccount;
using BaseWrapper;
using PReportsWrapper;
using VarCom10;
using System.Windows.Forms;
namespace VRequestGML57 {
public class RequestGML57DetailState : VDetailState<RvbeaDxarAccount, EmptyData> {
    public static string STATE_ID = "TVRequestGML57DetailState";

    //view
    private TVRequestGML57DetailFrame mFrame;
    //controller
    private RequestGML57Controller mController;
    //eigenes modell

    private RvbeaDxar mRvbeaDxar;

    /// <summary>
    /// The base class keeps the controller and data source. The DxEBPanel is switched to its DXEB
    /// type once, here, while the other DxARPanel instance stays as created.
    /// </summary>
    public RequestGML57DetailState(TVRequestGML57DetailFrame frame, RequestGML57Controller controller, DataSource<RvbeaDxarAccount, EmptyData> ds)
        : base(controller, ds) {
        this.mFrame = frame;
        this.mController = controller;
        mFrame.DxEBPanel.SetTypeToDxEb();
    }

    /// <summary>
    /// The frame link is released before base disposal, and the finally keeps base.Dispose(true)
    /// running even if releaseResources throws. On the finalizer path (disposing false) the frame
    /// is not touched.
    /// </summary>
    protected override void Dispose(bool disposing) {
        if (disposing) {
            try {
                releaseResources();
            } finally {
                base.Dispose(true);
            }
        } else {
            base.Dispose(false);
        }
    }
    /// <summary>
    /// Clears the frame's back-reference to this state that Initialize set.
    /// </summary>
    private void releaseResources() {
        mFrame.SetState(null);
    }
    public override void FillData() {
        DeuvDbmePanel dbmePanel;
        DeuvDsmePanel dsmePanel;
        DxARPanel arPanel, vrPanel;
        RvbeaDxeb dxeb;
        // The guard is disposed in the finally block, so it is released whether filling succeeds,
        // a VException is shown or another exception escapes.
        Guard guard = new Guard(mController);
        vrPanel = null;
        arPanel = null;
        dxeb = null;

        int height;
        int lineNo;
        int lineHeight;

        try {
            mFrame.PersonnelNumberVNumberField.SetInt(mBo.GetPersonnelNumber());
            mFrame.DescriptionVEdit.Text = mBo.GetEmployeeName();
            // Wenn Error-Message zurück kommt
            if (mBo.GetErrorMessage().Length > 0) {
                mFrame.ErrorMessageVMemo.Text = mBo.GetErrorMessage();
                // GetLineFromCharIndex gives the zero-based line of the last character, so the
                // height grows by 13 per extra line from a base of 21. A message wrapping to three
                // lines gives lineNo 2, a memo height of 47 and an account panel height of 92.
                lineNo = mFrame.ErrorMessageVMemo.GetLineFromCharIndex(mFrame.ErrorMessageVMemo.Text.Length - 1);
                height = lineNo * 13 + 21;

                mFrame.ErrorMessageVMemo.Height = height;
                mFrame.DxarAccountVPanel.Height = height + 45;
                mFrame.ErrorMessageVLabel.Visible = true;
                mFrame.ErrorMessageVMemo.Visible = true;
            } else {
                // Without a message the account panel shrinks to 45 and both the memo and its
                // label are hidden.
                mFrame.DxarAccountVPanel.Height = 45;
                mFrame.ErrorMessageVLabel.Visible = false;
                mFrame.ErrorMessageVMemo.Visible = false;
            }

            //Versand-Daten
            vrPanel = mFrame.DxARPanel;
            vrPanel.Height = 45 + 98;
            vrPanel.KennungVEdit.Text = "DXAR";
            // The status value is used directly as an index into the controller's status list, so
            // it must lie within that list's range.
            vrPanel.StatusVEdit.Text = mController.GetStatusEnumStringList().Strings[mBo.GetStatus()];
            vrPanel.FilenumberVNumberField.SetInt(mBo.GetCurrentFileNumber());
            // mRvbeaDxar is read from here on, so Initialize must have loaded it before FillData
            // runs.
            vrPanel.VersionsNrVEdit.Text = mRvbeaDxar.GetVersionsnummer();
            vrPanel.DatensatzIdVEdit.Text = mRvbeaDxar.GetDsid();
            vrPanel.BbnrasVEdit.Text = mRvbeaDxar.GetBbnras();
            vrPanel.BbnrvuVEdit.Text = mRvbeaDxar.GetBbnrvu();
            vrPanel.BezugsIDVEdit.Text = mRvbeaDxar.GetBezugsid();
            vrPanel.VsnrVEdit.Text = mRvbeaDxar.GetVsnr();
            vrPanel.AzvuVEdit.Text = mRvbeaDxar.GetAzvu();
            vrPanel.GrundVEdit.Text = mRvbeaDxar.GetAnfgr();
            vrPanel.UrlVEdit.Text = mRvbeaDxar.GetUrl();
            vrPanel.PinVEdit.Text = mRvbeaDxar.GetPin();
            vrPanel.EbVonVEdit.Text = mBo.GetRequestFrom();
            vrPanel.EbBisVEdit.Text = mBo.GetRequestUntil();

            //Beschäftigungsdaten
            if (mRvbeaDxar.HasDeuvDsme()) {
                mFrame.DeuvDsmePanel.Visible = true;
                DEUVDsme dsme = new DEUVDsme(mRvbeaDxar.GetDeuvDsme());
                dsmePanel = mFrame.DeuvDsmePanel;
                dsmePanel.FillData(dsme);
            } else {
                mFrame.DeuvDsmePanel.Visible = false;
            }
            //Bezugsdaten
            if (mRvbeaDxar.HasDeuvDbme()) {
                mFrame.DeuvDbmePanel.Visible = true;
                DEUVDbme dbme = new DEUVDbme(mRvbeaDxar.GetDeuvDbme());
                dbmePanel = mFrame.DeuvDbmePanel;
                dbmePanel.FillData(dbme);
            } else {
                mFrame.DeuvDbmePanel.Visible = false;
            }

            //Rückmeldung 
            if (mRvbeaDxar.HasRvbeaDxeb()) {
                arPanel = mFrame.DxEBPanel;
                arPanel.Visible = true;
                dxeb = mRvbeaDxar.GetRvbeaDxeb();
                // Wenn Error-Message zurück kommt
                if (dxeb.GetErrorMessage().Length > 0) {
                    arPanel.ErrorMessageVMemo.Text = dxeb.GetErrorMessage();
                    lineNo = arPanel.ErrorMessageVMemo.GetLineFromCharIndex(arPanel.ErrorMessageVMemo.Text.Length - 1);
                    height = lineNo * 13 + 21;

                    arPanel.ErrorMessageVMemo.Height = height;
                    arPanel.ErrorMessageVLabel.Visible = true;
                    arPanel.ErrorMessageVMemo.Visible = true;
                    arPanel.Height = height + 146;
                } else {
                    arPanel.ErrorMessageVLabel.Visible = false;
                    arPanel.ErrorMessageVMemo.Visible = false;
                    arPanel.Height = 45 + 98;
                }

                arPanel.KennungVEdit.Text = "DXEB";
                // The advice state indexes the controller's advice-state list in the same way the
                // status did above, so it must also be in range.
                arPanel.StatusVEdit.Text = mController.GetAdviceStateStringList().Strings[dxeb.GetAdviceState()];
                arPanel.FilenumberVNumberField.SetInt(dxeb.GetCurrentFileNumber());
                arPanel.VersionsNrVEdit.Text = dxeb.GetVersionsnummer();
                arPanel.DatensatzIdVEdit.Text = dxeb.GetDsid();
                arPanel.BbnrasVEdit.Text = dxeb.GetBbnras();
                arPanel.BbnrvuVEdit.Text = dxeb.GetBbnrvu();
                arPanel.BezugsIDVEdit.Text = dxeb.GetBezugsid();
                arPanel.VsnrVEdit.Text = dxeb.GetVsnr();
                arPanel.AzvuVEdit.Text = dxeb.GetAzvu();
                arPanel.GrundVEdit.Text = dxeb.GetAnfgr();
                arPanel.HinderungsgrundVMemo.Text = dxeb.GetHinderungsgrund();
                // Ermittlung der Felderhöhe auf Grund der Textlänge
                if (arPanel.HinderungsgrundVMemo.Text.Length > 0) {
                    lineNo = arPanel.HinderungsgrundVMemo.GetLineFromCharIndex(arPanel.HinderungsgrundVMemo.Text.Length - 1);
                    lineHeight = lineNo * 13 + 21;

                    arPanel.HinderungsgrundVMemo.Height = lineHeight;
                }
            } else {
                mFrame.DxEBPanel.Visible = false;
            }
        } catch (VException ex) {
            mDocumentController.ShowException(ex);
        } finally {
            guard.Dispose();
        }
    }

    /// <summary>
    /// Nothing is read back from the frame; this override is empty.
    /// </summary>
    public override void RetrieveData() {
    }

    /// <summary>
    /// Order matters here. The frame is linked first, then mBo and mRvbeaDxar are loaded, because
    /// FillData reads both. The document controller receives the account before filling, and
    /// actions are updated last, after the view shows the data.
    /// </summary>
    public override void Initialize() {
        mFrame.SetState(this);
        mBo = (RvbeaDxarAccount)mDataSource.GetSelected();
        mRvbeaDxar = Rvbea.GetRvbeaDxar(mBo.GetObjectID());

        // setting dependent bo for doc context
        mDocumentController.SetBoInterface(mBo);

        FillData();

        mController.UpdateActions();
    }

    public override String GetId() {
        return STATE_ID;
    }
}
}
