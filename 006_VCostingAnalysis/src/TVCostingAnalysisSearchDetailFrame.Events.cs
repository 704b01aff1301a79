/*
 * Forwards the user control's UI events and incoming object-detail messages to the current state
 * object in mState, so every handler does nothing while mState is null. Most change handlers call
 * a state method with the same name. The two carried-forward side check boxes share one state
 * call, and the dynamic edit panel's exit and button click share another, told apart by a flag.
 * Dispose releases the form's components before base disposal when called explicitly.
 */
using System;
using System.Resources;
using System.Windows.Forms;
namespace VCostingAnalysis
{
	/// <summary>
	/// Summary description for TVCostingAnalysisSearchDetailFrame.
	/// </summary>
	public partial class TVCostingAnalysisSearchDetailFrame: VarCom10.ImageListUserControl
	{
		#region "Form Events"
		#region "Basic Events"
		/// <summary>
		/// Receives a message number and payload from the object details control and passes both on
		/// unchanged to the state.
		/// </summary>
		private void VObjectDetails1ReceiveMessage(int message, System.Object data)
		{
			// Pumps pending window messages through Application.DoEvents until the parent control
			// is visible, so the state only handles the message once the parent is shown; other
			// events can run inside this loop while it waits.
			while(!Parent.Visible) //WE don't want to allow anything if the object isn't visible
			{
				Application.DoEvents();
			}
			if(mState != null)
			{
				mState.ProcessMsg(message, data);
			}
		}

		/// <summary>
		/// Each combo box change handler below ignores its sender and event arguments; the state
		/// method it calls decides what the new selection means.
		/// </summary>
		private void CostQuantitySelectionVComboBoxChange(System.Object Sender, System.EventArgs e)
		{
			if(mState != null)
			{
				mState.CostQuantitySelectionVComboBoxChangeEvent();
			}
		}

		private void GroupComboBoxChange(System.Object Sender, System.EventArgs e)
		{
			if(mState != null)
			{
				mState.GroupComboBoxChange();
			}
		}

		private void PlanVariantRightVComboBoxChange(System.Object Sender, System.EventArgs e)
		{
			if(mState != null)
			{
				mState.PlanVariantRightVComboBoxChange();
			}
		}

		private void PlanVariantLeftVComboBoxChange(System.Object Sender, System.EventArgs e)
		{
			if(mState != null)
			{
				mState.PlanVariantLeftVComboBoxChange();
			}
		}

		private void PeriodRightFromComboBoxChange(System.Object Sender, System.EventArgs e)
		{
			if(mState != null)
			{
				mState.PeriodRightFromComboBoxChange();
			}
		}

		private void PeriodLeftFromComboBoxChange(System.Object Sender, System.EventArgs e)
		{
			if(mState != null)
			{
				mState.PeriodLeftFromComboBoxChange();
			}
		}

		private void BudgetRightComboBoxChange(System.Object Sender, System.EventArgs e)
		{
			if(mState != null)
			{
				mState.BudgetRightComboBoxChange();
			}
		}

		private void BudgetLeftComboBoxChange(System.Object Sender, System.EventArgs e)
		{
			if(mState != null)
			{
				mState.BudgetLeftComboBoxChange();
			}
		}

		private void ValuationRightComboBoxChange(System.Object Sender, System.EventArgs e)
		{
			if(mState != null)
			{
				mState.ValuationRightComboBoxChange();
			}
		}

		private void ValuationLeftComboBoxChange(System.Object Sender, System.EventArgs e)
		{
			if(mState != null)
			{
				mState.ValuationLeftComboBoxChange();
			}
		}

		private void PeriodRightComboBoxChange(System.Object Sender, System.EventArgs e)
		{
			if(mState != null)
			{
				mState.PeriodRightComboBoxChange();
			}
		}

		private void PeriodLeftComboBoxChange(System.Object Sender, System.EventArgs e)
		{
			if(mState != null)
			{
				mState.PeriodLeftComboBoxChange();
			}
		}

		private void DistributionRightComboBoxChange(System.Object Sender, System.EventArgs e)
		{
			if(mState != null)
			{
				mState.DistributionRightComboBoxChange();
			}
		}

		private void DistributionLeftComboBoxChange(System.Object Sender, System.EventArgs e)
		{
			if(mState != null)
			{
				mState.DistributionLeftComboBoxChange();
			}
		}

		private void YearRightComboBoxChange(System.Object Sender, System.EventArgs e)
		{
			if(mState != null)
			{
				mState.YearRightComboBoxChange();
			}
		}

		private void YearLeftComboBoxChange(System.Object Sender, System.EventArgs e)
		{
			if(mState != null)
			{
				mState.YearLeftComboBoxChange();
			}
		}

		/// <summary>
		/// The unsuffixed combo boxes (plan variant, period from, valuation, period, budget
		/// variant, distribution, year) have their own state methods, separate from the Left/Right
		/// pairs above.
		/// </summary>
		private void PlanVariantVComboBoxChange(System.Object Sender, System.EventArgs e)
		{
			if(mState != null)
			{
				mState.PlanVariantVComboBoxChange();
			}
		}

		private void PeriodFromComboBoxChange(System.Object Sender, System.EventArgs e)
		{
			if(mState != null)
			{
				mState.PeriodFromComboBoxChange();
			}
		}

		private void ValuationComboBoxChange(System.Object Sender, System.EventArgs e)
		{
			if(mState != null)
			{
				mState.ValuationComboBoxChange();
			}
		}

		private void PeriodComboBoxChange(System.Object Sender, System.EventArgs e)
		{
			if(mState != null)
			{
				mState.PeriodComboBoxChange();
			}
		}

		private void BudgetVariantComboBoxChange(System.Object Sender, System.EventArgs e)
		{
			if(mState != null)
			{
				mState.BudgetVariantComboBoxChange();
			}
		}

		private void DistributionComboBoxChange(System.Object Sender, System.EventArgs e)
		{
			if(mState != null)
			{
				mState.DistributionComboBoxChange();
			}
		}

		private void YearComboBoxChange(System.Object Sender, System.EventArgs e)
		{
			if(mState != null)
			{
				mState.YearComboBoxChange();
			}
		}

		private void CheckBoxAllCostCentresClick(System.Object Sender, System.EventArgs e)
		{
			if(mState != null)
			{
				// Reads Checked at click time and passes it on, so the state gets the check box
				// value as it is after the click.
				mState.CheckBoxAllCostCentresChange(((CheckBox)CheckBoxAllCostCentres).Checked);
			}
		}

		/// <summary>
		/// Leaving the dynamic edit panel uses the same state method as its button, with false
		/// telling the state the panel was exited rather than its button clicked.
		/// </summary>
		private void DynamicVEditPanelPanelExit(System.Object Sender)
		{
			if(mState != null)
			{
				mState.VDynEditPanelButtonClick(false);
			}
		}

		private void VDynEditPanelButtonClick(System.Object Sender)
		{
			if(mState != null)
			{
				mState.VDynEditPanelButtonClick(true);
			}
		}

		private void HierarchicComboBoxChange(System.Object Sender, System.EventArgs e)
		{
			if(mState != null)
			{
				mState.HierarchicComboBoxChange();
			}
		}

		private void ListTypeComboBoxChange(System.Object Sender, System.EventArgs e)
		{
			if(mState != null)
			{
				// The list type combo box is routed to the state's analyse style type handler,
				// whose name differs from this handler's.
				mState.AnalyseStyleTypeComboBoxChange();
			}
		}

		private void CarriedForwardCheckBox_Click(object sender, EventArgs e)
		{
			if(mState != null)
			{
				mState.CarriedForwardCheckBox_Click();
			}
		}

		private void CarriedForwardLeftCheckBox_Click(object sender, EventArgs e)
		{
			if(mState != null)
			{
				// The left and right carried-forward check boxes call the same state method, so
				// the state has to read both boxes itself to see which changed.
				mState.CarriedForwardLeftRightCheckBox_Click();
			}
		}
		private void CarriedForwardRightCheckBox_Click(object sender, EventArgs e)
		{
			if(mState != null)
			{
				mState.CarriedForwardLeftRightCheckBox_Click();
			}
		}

		/// <summary>
		/// Button clicks and panel exit on the cost type base edit panel go to two separate state
		/// methods, unlike the dynamic edit panel's shared call.
		/// </summary>
		private void CostTypeBaseEditPanel_OnButtonClick(object sender)
		{
			if(mState != null)
			{
				mState.CostTypeBaseEditPanel_OnButtonClick();
			}
		}

		private void CostTypeBaseEditPanel_OnPanelExit(object sender)
		{
			if(mState != null)
			{
				mState.CostTypeBaseEditPanel_OnPanelExit();
			}
		}
		#endregion "Basic Events"
		#endregion
		#region "Form Functions"
		#region "Basic Functions"

		/// <summary>
		/// On .NET Framework this attribute lets corrupted-state exceptions reach this method's
		/// exception handling instead of bypassing it.
		/// </summary>
		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		protected override void Dispose(bool disposing)
		{
			if(disposing)
			{
				// The finally block makes base disposal run even if ReleaseComponents throws.
				try
				{
					ReleaseComponents();
				}
				finally
				{
					base.Dispose(disposing);
				}
			}
			else
			{
				// When disposing is false, only base disposal runs and ReleaseComponents is not
				// called.
				base.Dispose(disposing);
			}
		}

		#endregion
		#endregion
	}
}
