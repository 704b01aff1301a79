/*
 * Lets the user pick a cost centre for period analysis and hands that choice, with the analysis
 * filter, to consumers through its DataSource implementation. A cost centre is set in three ways.
 * It can be typed or chosen in the picker dialog (SelectCostcenterImpl), or read from a controller
 * parameter in Initialize. It can also be sent by id in the M_TINY_CC_SELECTED message, which also
 * moves the year and distribution combos to the company's current setup. NextState lets navigation
 * proceed only once mCostcenter is set. GetSelectedData stamps the current company onto the filter
 * each time it hands it out.
 */
using System;
using System.Collections.Generic;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using VarCom10;
using FrameworkWrapper;
using BaseWrapper;
using BusinessGraphics;
using System.Windows.Forms.DataVisualization.Charting;
using CostingBasicWindows;
using CostingDialogs;
using CostingEditDialogs;

namespace VCostingAnalysis
{
    public class CostingAnalysisCostcenterSearchState : CostingAnalysisSearchDetailState, VarCom10.DataSource<BasicCostingWrapper.CostCentreBase, BasicCostingWrapper.AnalyseFilter>
    {
        public static string STATE_ID = "CostingAnalysisCostcenterSearchState";

        /// <summary>
        /// Backing delegate for SelectedBoChanged; it is changed only under the lock in the event
        /// accessors.
        /// </summary>
        private EventHandler mSelectedBoChanged;

        /// <summary>
        /// The current selection; null means no cost centre is chosen, and NextState then stops
        /// navigation.
        /// </summary>
        private BasicCostingWrapper.CostCentreBase mCostcenter;
        private TVSelectCostCentreBaseForm mSelectCostcenter;
        private TVTinyCCForm mCCDialog;
        private TTntStringList mPlanStringList;
        private TTntStringList mCostcentreStringList;
        private List<BasicCostingWrapper.PlanVariant> mPlanVariants;

        public CostingAnalysisCostcenterSearchState(TVCostingAnalysisSearchDetailFrame frame, CostingAnalysisController controller) : base(frame, controller)
        {
            mCostcenter=null;
            mSelectCostcenter=new TVSelectCostCentreBaseForm();
            mPlanStringList=null;
            mCostcentreStringList=null;
            mPlanVariants=null;
            // If the try block throws, base.Dispose(true) runs before the exception propagates.
            bool initialized=false;
            try
            {
                mMessages=new TTntStringList();
                // Index 0 is the text NextState shows when nothing is selected; the list is then
                // registered with the translator under its own key.
                mMessages.Add("Select a cost centre first.");
                mCCDialog=new TVTinyCCForm();
                GetTranslator().Register(mMessages,"CostingAnalysisCCSearchState_Messages");
                initialized=true;
            }
            finally
            {
                if(!initialized)
                {
                    base.Dispose(true);
                }
            }
        }

        private void ReleaseResources()
        {
            if(mSelectCostcenter!=null)
            {
                mSelectCostcenter.Dispose();
            }
            // The cost centre and the plan list are disposed only when their runtime types
            // implement IDisposable.
            if(mCostcenter is IDisposable)
            {
                (mCostcenter as IDisposable).Dispose();
            }
            // This is the counterpart of the Register call in the constructor.
            GetTranslator().UnRegister(mMessages);
            if(mPlanStringList is IDisposable)
            {
                (mPlanStringList as IDisposable).Dispose();
            }
            NetHelpers.delVec(ref mPlanVariants);
        }

        public override void Initialize()
        {
            // The hierarchy flag is switched off, and the dynamic edit panel and its label are
            // shown and labelled for cost centres, before base.Initialize runs.
            mController.SetHasHierarchy(false);
            mFrame.DynTEditPanelVLabel.Enabled=true;
            mFrame.DynTEditPanelVLabel.Visible=true;
            mFrame.DynamicVEditPanel.Enabled=true;
            mFrame.DynamicVEditPanel.Visible=true;
            mFrame.DynTEditPanelVLabel.Text=mDynLabelsStringList.Strings[mKOSTENSTELLE];
            base.Initialize();
            if(mController.HasParameter())
            {
                // GetParameterValue takes the name by ref, hence the local. The value lands in the
                // edit panel, so NextState opens the picker preset with that code when nothing is
                // selected yet.
                string parameterName="CostCentre";
                mFrame.DynamicVEditPanel.Text=mController.GetParameterValue(ref parameterName);
                NextState(VarCom10.StateNavigation.PERIOD_STATE);
            }
            else
            {
                mController.ClearParameter();
            }
            // Whether or not navigation was attempted above, every carry-forward and optional
            // carry-over control is then hidden and unchecked, so none stays checked while
            // invisible. RetrieveData runs last.
            mFrame.CarriedForwardCheckBox.Visible=false;
            mFrame.CarriedForwardLabel.Visible=false;
            mFrame.CarriedForwardCheckBox.Checked=false;
            mFrame.CarriedForwardLeftLabel.Visible=false;
            mFrame.CarriedForwardLeftCheckBox.Visible=false;
            mFrame.CarriedForwardLeftCheckBox.Checked=false;
            mFrame.CarriedForwardRightCheckBox.Visible=false;
            mFrame.CarriedForwardRightLabel.Visible=false;
            mFrame.CarriedForwardRightCheckBox.Checked=false;
            mFrame.OptionalCarryOverCheckBox.Visible=false;
            mFrame.OptionalCarryOverCheckBox.Checked=false;
            mFrame.OptionalCarryOverLabel.Visible=false;
            mFrame.OptionalCarryOverCompCheckBox.Visible=false;
            mFrame.OptionalCarryOverCompCheckBox.Checked=false;
            mFrame.OptionalCarryOverCompLabel.Visible=false;
            RetrieveData();
        }

        public override string GetId()
        {
            return STATE_ID;
        }

        /// <summary>
        /// Without a selection, or with a code typed after one, the picker dialog opens unforced
        /// first. If still nothing is selected, the first message ("Select a cost centre first.")
        /// is shown and navigation stops.
        /// </summary>
        public override void NextState(int stateId)
        {
            if((mCostcenter==null)||(mFrame.DynamicVEditPanel.IsChanged()))
            {
                SelectCostcenterImpl(false);
            }
            if(mCostcenter==null)
            {
                TVMessageDialog.ShowMessage(mMessages.Strings[0]);
            //msg box, select Cc.
            }
            else
            {
                base.NextState(stateId);
            }
        }

        public virtual BasicCostingWrapper.CostCentreBase GetSelected()
        {
            // This is null while nothing has been selected.
            BasicCostingWrapper.CostCentreBase costcentre=mCostcenter;
            return costcentre;
        }

        public virtual BasicCostingWrapper.AnalyseFilter GetSelectedData()
        {
            // The current company's object id is written into the filter on every read; a null
            // filter is returned as it is.
            if(mFilter!=null)
            {
                mFilter.OidCompany=mController.GetCurrentCompany().ObjectID;
            }
            BasicCostingWrapper.AnalyseFilter result=mFilter;
            return result;
        }

        public void SelectCostcenter([MarshalAs(UnmanagedType.U1)] bool showForced)
        {
            // Without force the dialog opens only if the edit text changed; for example, a button
            // click passing false with untouched text does nothing.
            if((!showForced)&&(!mFrame.DynamicVEditPanel.IsChanged()))
            {
                return;
            }
            SelectCostcenterImpl(showForced);
        }

        public void SelectCostcenterImpl([MarshalAs(UnmanagedType.U1)] bool showForced)
        {
            // The dialog is preset with the text in the edit panel and the current company's
            // object id.
            mCCDialog.DefaultParameter(mFrame.DynamicVEditPanel.Text,mController.GetCurrentCompany().ObjectID);
            // Cancel keeps the previous selection while the edit text still shows its code. Any
            // other result replaces mCostcenter with the dialog's choice and echoes its code into
            // the edit panel.
            DialogResult dlgr=mCCDialog.ShowForm(showForced);
            if(dlgr!=DialogResult.Cancel)
            {
                mCostcenter=new BasicCostingWrapper.CostCentreBase(mCCDialog.GetSelectedCC());
                mFrame.DynamicVEditPanel.Text=mCostcenter.Code;
            }
            else if((mCostcenter!=null)&&(mFrame.DynamicVEditPanel.Text!=mCostcenter.Code))
            {
                mCostcenter=null;
            }
        }

        public override void ProcessMsg(int msg,object data)
        {
            // Any other message is ignored.
            if(msg==Module1.M_TINY_CC_SELECTED)
            {
                // The message data must be the cost centre id as a string; the cast throws for any
                // other type.
                string costCentreId=(string)data;
                // The list type goes back to its first entry and its change handler runs before
                // the new cost centre is loaded.
                mFrame.ListTypeComboBox.SelectedIndex=0;
                AnalyseStyleTypeComboBoxChange();
                // The previous cost centre is disposed when it supports that, then dropped.
                if(mCostcenter is IDisposable)
                {
                    (mCostcenter as IDisposable).Dispose();
                }
                mCostcenter=null;
                try
                {
                    mCostcenter=new BasicCostingWrapper.CostCentreBase(BasicCostingWrapper.CostCentreBase.GetCostCentreBase(costCentreId));
                }
                catch(VException e)
                {
                    // On a load failure the error is shown and the handler stops. mCostcenter
                    // is left empty.
                    mController.ShowException(e);
                    return;
                }
                mFrame.DynamicVEditPanel.Text=mCostcenter.Code;
                string companyoid=mController.GetCurrentCompany().ObjectID;
                // The year and the setup are taken from the current costing year of the current
                // company. The year combo is moved to that year's code in mCostingYearStringList,
                // and its change handler runs.
                BasicCostingWrapper.CostingYear year=new BasicCostingWrapper.CostingYear(BasicCostingWrapper.CostingYear.GetCurrentCostingYear(companyoid));
                string yearoid=year.ObjectID;
                BasicCostingWrapper.CostingSetup setup=new BasicCostingWrapper.CostingSetup(BasicCostingWrapper.CostingSetup.GetCostingSetup(companyoid,yearoid));
                mFrame.YearComboBox.SelectedIndex=mCostingYearStringList.IndexOf(year.Code);
                YearComboBoxChange();
                FrameworkWrapper.PeriodDistributionShort dist=null;
                // This is a linear search for the first distribution whose period type equals the
                // setup's; for example, if entries 1 and 3 match, entry 1 is used.
                for(int i=0;i<mDistributions.Count;i++)
                {
                    if(setup.PeriodDistributionType==mDistributions[i].GetPeriodType())
                    {
                        dist=mDistributions[i];
                        break;
                    }
                }
                // When no distribution matches, the distribution combo keeps its current choice.
                if(dist!=null)
                {
                    mFrame.DistributionComboBox.SelectedIndex=mDistributionStringList.IndexOf(dist.GetLocalDescription());
                    DistributionComboBoxChange();
                }
                // NextState opens the picker again here only if the edit panel reports a change,
                // since mCostcenter is now set.
                NextState(VarCom10.StateNavigation.NEXT_STATE);
            }
        }

        public override void RetrieveData()
        {
            // The program type is set on mFilter before the base retrieval runs.
            mFilter.AnalyseProgramType=BasicCostingWrapper.AnalyseProgramTypeEnum.ANALYSE_PROGRAM_COSTCENTERPERIOD;
            base.RetrieveData();
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public override bool IsValid()
        {
            bool result=base.IsValid();
            return result;
        }

        public override void VDynEditPanelButtonClick([MarshalAs(UnmanagedType.U1)] bool switcher)
        {
            // The switcher flag is passed on as showForced: true always opens the picker, and
            // false opens it only when the code was edited.
            SelectCostcenter(switcher);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        protected override bool GetAnalyseFilter()
        {
            // This reads the filter under the program type that RetrieveData sets.
            bool result=mFilter.GetAnalyseFilter(mController.GetCurrentCompany().ObjectID,BasicCostingWrapper.AnalyseProgramTypeEnum.ANALYSE_PROGRAM_COSTCENTERPERIOD);
            return result;
        }

        public virtual event EventHandler SelectedBoChanged
        {
            add
            {
                // Both accessors lock on this instance. Removing a handler that is not present
                // leaves the delegate unchanged.
                lock(this)
                {
                    mSelectedBoChanged=(EventHandler)(Delegate.Combine(mSelectedBoChanged,value));
                }
            }
            remove
            {
                lock(this)
                {
                    mSelectedBoChanged=(EventHandler)(Delegate.Remove(mSelectedBoChanged,value));
                }
            }
        }

        public virtual void SetSelectedBo(BasicCostingWrapper.CostCentreBase value)
        {
        }

        protected virtual void raise_SelectedBoChanged(object sender,EventArgs e)
        {
            // The delegate is copied to a local first, so a handler removed on another thread
            // between the null check and the call cannot make it null.
            EventHandler eventToRaise=null;
            eventToRaise=mSelectedBoChanged;
            if(eventToRaise!=null)
            {
                eventToRaise(sender,e);
            }
        }

        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // ReleaseResources runs first, and the finally block makes base.Dispose(true) still
            // run if it throws. With disposing false only the base is called.
            if(disposing)
            {
                try
                {
                    ReleaseResources();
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
    }
}
