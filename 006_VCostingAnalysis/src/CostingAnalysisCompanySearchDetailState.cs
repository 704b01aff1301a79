/*
 * Drives the company-level search step of the costing analysis dialog and serves as a data source
 * that hands out the controller's current company and the shared analysis filter. Initialize runs
 * the base setup, jumps straight to the period state when the controller carries a parameter,
 * hides every carry-forward and carry-over option, then retrieves data. Both RetrieveData and
 * GetAnalyseFilter pin the filter to the PERIOD program type. GetAnalyseFilter also binds it to
 * the current company's object ID.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;

using VarCom10;
using CostingAnalyseStringLists;
using BaseWrapper;
using BasicCostingWrapper;
using BasicCostingDialogStates;

namespace VCostingAnalysis
{
    public class CostingAnalysisCompanySearchDetailState : CostingAnalysisSearchDetailState, DataSource<CompanyShort, AnalyseFilter>
    {
        public static string STATE_ID = "CostingAnalysisCompanySearchDetailState";

        public CostingAnalysisCompanySearchDetailState(TVCostingAnalysisSearchDetailFrame frame, CostingAnalysisController controller) :
            base(frame, controller)
        {

        }

        private void localCleanup()
        {

        }

        public override string GetId()
        {
            return STATE_ID;
        }

        public override void NextState(int stateId)
        {
            base.NextState(stateId);
        }

        public virtual CompanyShort GetSelected()
        {
            // The company is not cached here; each call asks the controller, so it always reflects
            // the controller's current selection.
            return this.mController.GetCurrentCompany();
        }

        public virtual AnalyseFilter GetSelectedData()
        {
            // With no filter the method returns null; otherwise the filter is stamped with the
            // current company's object ID before being handed out.
            if (this.mFilter != null)
            {
                this.mFilter.OidCompany = this.mController.GetCurrentCompany().ObjectID;
            }
            return this.mFilter;
        }

        public override void RetrieveData()
        {
            // The program type is forced to PERIOD before the base retrieval runs, so this state
            // never loads with another program type left over from an earlier step.
            this.mFilter.AnalyseProgramType = AnalyseProgramTypeEnum.PERIOD;
            base.RetrieveData();
        }

        public override void Initialize()
        {
            base.Initialize();

            // A pending controller parameter means the period step can be entered directly;
            // otherwise the parameter is cleared so it cannot leak into a later navigation.
            if (mController.HasParameter())
            {
                NextState(StateNavigation.PERIOD_STATE);
            }
            else
            {
                mController.ClearParameter();
            }

            //disable carried forward check box
            mFrame.CarriedForwardCheckBox.Visible = false;
            // Unchecking as well as hiding keeps a previously ticked option from still affecting
            // the filter while the user cannot see it.
            mFrame.CarriedForwardCheckBox.Checked = false;
            mFrame.CarriedForwardLabel.Visible = false;

            //disable carried forward left check box
            mFrame.CarriedForwardLeftCheckBox.Visible = false;
            mFrame.CarriedForwardLeftCheckBox.Checked = false;
            mFrame.CarriedForwardLeftLabel.Visible = false;

            //disable carried forward right check box
            mFrame.CarriedForwardRightCheckBox.Visible = false;
            mFrame.CarriedForwardRightCheckBox.Checked = false;
            mFrame.CarriedForwardRightLabel.Visible = false;

            //disable optional carry over check box
            mFrame.OptionalCarryOverCheckBox.Visible = false;
            mFrame.OptionalCarryOverCheckBox.Checked = false;
            mFrame.OptionalCarryOverLabel.Visible = false;

            // The company-level carry-over option is reset the same way as the options above.
            mFrame.OptionalCarryOverCompCheckBox.Visible = false;
            mFrame.OptionalCarryOverCompCheckBox.Checked = false;
            mFrame.OptionalCarryOverCompLabel.Visible = false;

            // Data is retrieved only after the check boxes are reset, so the retrieval sees them
            // all unchecked.
            RetrieveData();
        }

        public override bool IsValid()
        {
            return base.IsValid();
        }

        public virtual void SetSelectedBo(BaseWrapper.CompanyShort value)
        {
        }

        #region events

        public virtual event EventHandler SelectedBoChanged;

        protected virtual void raise_SelectedBoChanged(Object sender, EventArgs e)
        {
            if (this.SelectedBoChanged != null)
            {
                this.SelectedBoChanged(sender, e);
            }
        }

        #endregion




        #region Additional functions

        protected override bool GetAnalyseFilter()
        {
            // Loads the filter for the controller's current company with the PERIOD program type,
            // matching what RetrieveData sets.
            return this.mFilter.GetAnalyseFilter(this.mController.GetCurrentCompany().ObjectID, AnalyseProgramTypeEnum.PERIOD);
        }






        #endregion

        #region IDisposable

        [HandleProcessCorruptedStateExceptions()]
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The base disposal sits in finally so it still runs if the local cleanup throws.
                try
                {
                    localCleanup();
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                base.Dispose(false);
            }
        }

        #endregion
    }

}
