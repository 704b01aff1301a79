using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using System.Runtime.InteropServices;
using VarCom10;
using BasicCostingWrapper;
using BaseWrapper;

namespace VCostingAnalysis
{
	/// <summary>
	/// base state for group time analysis
	/// </summary>
	/// <seealso cref="VCostingAnalysis.CostingAnalysisPeriodNewDetailState{HierarchyGroup}" />
	public class CostingAnalysisGroupPeriodState : CostingAnalysisPeriodNewDetailState<HierarchyGroup>
	{
		/// <summary>
		/// Identifier that the base class stores in mSTATE_ID during construction, so this state
		/// can be found by this value.
		/// </summary>
		public static string STATE_ID = "CostingAnalysisGroupPeriodState";
		public TFormSelectGroup mGroupNavigator;
		private short mKOSTENTRAEGERGRUPPE;
		private short mKOSTENTRAEGERHIERARCHIE;
		private short mKOSTENSTELLENBEREICH;
		private short mKOSTENSTELLENHIERARCHIE;
		private VarCom10.DataSource<HierarchyGroup, AnalyseFilter> mDataSource;
		private List<HierarchyGroup> mGroups;
		private HierarchyGroup mShadowBo;

		#region Constructor and Destructor
		/// <summary>
		/// Initializes a new instance of the
		/// <see cref="CostingAnalysisGroupPeriodState"/> class.
		/// </summary>
		/// <param name="frame">The period detail frame.</param>
		/// <param name="controller">The analysis controller.</param>
		/// <param name="dataSource">The data source providing the group and the filter.</param>
		public CostingAnalysisGroupPeriodState(TVPeriodDetailFrame frame,  CostingAnalysisController controller,  VarCom10.DataSource<HierarchyGroup, AnalyseFilter> dataSource)
					: base (frame, controller, dataSource) 
		{
			// Indexes into mPeriodStrings. The four captions are added after whatever the base put
			// in the list, so these values only hold if the base left exactly two entries ahead of
			// them.
			mKOSTENTRAEGERGRUPPE = 2;
			mKOSTENTRAEGERHIERARCHIE = 3;
			mKOSTENSTELLENBEREICH = 4;
			mKOSTENSTELLENHIERARCHIE = 5;
			mDataSource = dataSource;
			// Stays false if any step below throws. The finally block then disposes the partly
			// built state, and with it the list state.
			bool localSucceeded = false;
			try
			{
				// set state id
				mSTATE_ID = STATE_ID;

				// create the period list state
				mCostingAnalysisPeriodListState = new CostingAnalysisPeriodListState(mFrame.VCostingAnalysisPeriodListPanel1, mController, this);
				// The controller must know the list state before the panel is bound to it. Later
				// calls such as Initialize after a group change go through this same instance.
				mController.AddState(mCostingAnalysisPeriodListState);
				mFrame.VCostingAnalysisPeriodListPanel1.SetState(mCostingAnalysisPeriodListState);

				// create string list for boxes description
				mPeriodStrings.Add("Kostenträgergruppe");
				mPeriodStrings.Add("Kostenträgerhierarchie");
				mPeriodStrings.Add("Kostenstellenbereich");
				mPeriodStrings.Add("Kostenstellenhierarchie");

				// The group caption becomes a toggle button that opens the navigator. The plain
				// label is hidden, but its text is still read later for the button and the
				// navigator title.
				mFrame.GroupNameBtn.Visible = true;
				mFrame.GroupNameBtn.Text = mFrame.GruppeLabel.Text;
				mFrame.GruppeLabel.Visible = false;

				mShadowBo = null;
				mGroups = null;
				mGroupNavigator = null;
				localSucceeded = true;
			}
			finally
			{
				if (localSucceeded == false)
				{
					this.Dispose(true);
				}
			}
		}

		/// <summary>
		/// Group copies and the shadow copy are released only while a navigator exists. Once the
		/// navigator has been closed, NavigateGroups has already freed them.
		/// </summary>
		private void ReleaseResources()
		{
			IDisposable listState = mCostingAnalysisPeriodListState;
			if (listState != null)
			{
				listState.Dispose();
			}
			if (mGroupNavigator != null)
			{
				mGroupNavigator.Dispose();
				mGroupNavigator = null;
				if (mGroups != null)
				{
					NetHelpers.delVec<HierarchyGroup>(ref mGroups);
					if (mShadowBo != null)
					{
						mShadowBo.Dispose();
					}
				}
			}
		}

		#endregion

		/// <summary>
		/// Performs application-defined tasks associated with freeing, releasing, or
		/// resetting unmanaged resources.
		/// </summary>
		/// <param name="disposing">if set to <c>true</c> [disposing].</param>
		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		protected override void Dispose(bool disposing)
		{
			// Managed members are released only on an explicit Dispose. The base is disposed in
			// every case, even if releasing throws.
			if (disposing)
		    {
				try
				{
					this.ReleaseResources();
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
		#region Public Methods
		/// <summary>
		/// It fills the controls with the data given by the state.
		/// </summary>
		public override void FillData()
		{
			// set user interface for analyse
			SetUserInterfaceLook();
			// The page index is set before the guard is taken. The fields below are then filled
			// under the guard, followed by the base fill.
			mController.SetActivePageIndex(GetPageIndex());
			using (new Guard(mController))
			{
				// set group stuff
				mFrame.GroupNameBtn.Text = mFrame.GruppeLabel.Text;
				mFrame.GroupCodeEdit.Text = mBo.Code;
				mFrame.BeschreibungGruppeEdit.Text = mBo.Description.GetString();
				// The head field is filled for cost centre groups only. Any other type clears it,
				// so a value from an earlier group does not remain.
				if (mBo.Type == HierarchyTypeEnum.CostCenter)
				{
					mFrame.HeadEdit.Text = mBo.Head;
				}
				else
				{
					mFrame.HeadEdit.Text = "";
				}

				// base vom class do the all other remaining things
				base.FillData();
			}
		}


		public override void Initialize()
		{
			mFrame.SetState(this);
			base.Initialize();
		}


		public override AnalyseFilter GetSelected()
		{
			AnalyseFilter selected = base.GetSelected();
			return selected;
		}


		/// <summary>
		/// Called whenever the group button toggles. When it is checked, the navigator is built.
		/// When it is unchecked, the tree copies are released and the group saved in mShadowBo is
		/// restored; if it differs from the current one, the data is reloaded. bDeleteNavigator is
		/// false when the window closes by itself, because the form then disposes of itself.
		/// </summary>
		public void NavigateGroups([MarshalAs(UnmanagedType.U1)] bool bDeleteNavigator)
		{
			TreeNode RootNode = null;
			if (mFrame.GroupNameBtn.Checked == true)
			{
				mGroupNavigator = new TFormSelectGroup();

				// build tree
				RootNode = mGroupNavigator.TntTreeView1.Nodes.Add(mBo.Code);

				mGroups = new List<HierarchyGroup>();
				// Every tree node's Tag refers to a copy held in mGroups, so the nodes never
				// depend on the lifetime of mBo. The copies are freed together when navigation
				// ends.
				mGroups.Add(new HierarchyGroup(mBo));
				RootNode.Tag = mGroups[0];
				this.BuildGroupTree(mGroupNavigator.TntTreeView1, RootNode, mBo);
				mGroupNavigator.TntTreeView1.ExpandAll();

				// attach close method
				mGroupNavigator.Closing += new CancelEventHandler(this.CloseNavigator);
				// Snapshot of the group as it was when navigation began. Selecting nodes replaces
				// mBo, and on close mBo is reset to this snapshot.
				mShadowBo = new HierarchyGroup(mBo);
				mGroupNavigator.Text = mFrame.GruppeLabel.Text;
				mGroupNavigator.Show();
				// The handler is attached only after the tree is built and expanded, so building
				// it raises no selection events.
				mGroupNavigator.TntTreeView1.AfterSelect += new TreeViewEventHandler(this.NewNodeSelected);
			}
			else
			{
				// If Navigator has been selected c.q.navigator window open
				// delete navigator in method call
				if (bDeleteNavigator == true)
				{
					if (mGroupNavigator != null)
					{
						mGroupNavigator.Dispose();
					}
				}
				mGroupNavigator = null;
				if (mGroups != null)
				{
					NetHelpers.delVec<HierarchyGroup>(ref mGroups);
					mGroups = null;
					// The comparison runs before mBo is overwritten. Data is reloaded only if the
					// browsed group differs from the snapshot.
					bool bSame = mBo.IsEqual(mShadowBo);
					mBo = new HierarchyGroup(mShadowBo);
					if (bSame == false)
					{
						LoadDataValues();
						mController.LoadAgain();
						mCostingAnalysisPeriodListState.Initialize();
					}
					if (mShadowBo != null)
					{
						mShadowBo.Dispose();
					}
					mShadowBo = null;
				}
			}
		}


		public void CloseNavigator(object Sender,  CancelEventArgs e)
		{
			// re-initialize material layer
			mFrame.GroupNameBtn.Checked = false;
			// Unchecking the button first means NavigateGroups takes the teardown branch. false
			// leaves disposal to the closing form.
			this.NavigateGroups(false);
		}


		public void NewNodeSelected(object Sender,  TreeViewEventArgs e)
		{
			using (new VarCom10.VWaitCursor())
			{
				// A copy is taken because the Tag object is freed with mGroups when the navigator
				// ends.
				mBo = new HierarchyGroup((HierarchyGroup)e.Node.Tag);

				// get the data
				LoadDataValues();
				mController.LoadAgain();
				mCostingAnalysisPeriodListState.Initialize();
			}
		}


		public void TerminateNavigation()
		{
			// re-initialize material layer
			mFrame.GroupNameBtn.Checked = false;
			// Closes the navigator from code, so the form has to be disposed here.
			this.NavigateGroups(true);
		}


		public void SetNavigationVisible([MarshalAs(UnmanagedType.U1)] bool visible)
		{
			if (mGroupNavigator == null)
			{
				return ;
			}
			mGroupNavigator.Visible = visible;
		}


		protected override void LoadDataValues()
		{
			VException VEx = null;
			try
			{
				// for summation
				if (mBo.Type == HierarchyTypeEnum.CostCenter)
				{
					if (mFilter.HasKoaHierarchie == false)
					{
						// With no cost-type hierarchy in the filter, the analysis takes the
						// controller's "all cost centres" option. With a hierarchy, the top-level
						// analysis is used and the option is not passed. Types other than cost
						// centre and cost unit leave mDataValues unchanged.
						mDataValues = PeriodAnalysis.GetAnalyseForCCGroup(mBo.ObjectID, mFilter, mController.GetAllCostCentresState());
					}
					else
					{
						mDataValues = PeriodAnalysis.GetTopLevelPeriodAnalysisCCGroup(mBo.ObjectID, mFilter, false);
					}
				}
				else if (mBo.Type == HierarchyTypeEnum.CostUnit)
				{
					if (mFilter.HasKoaHierarchie == false)
					{
						mDataValues = PeriodAnalysis.GetAnalyseForCUGroup(mBo.ObjectID, mFilter, mController.GetAllCostCentresState());
					}
					else
					{
						mDataValues = PeriodAnalysis.GetTopLevelPeriodAnalysisCUGroup(mBo.ObjectID, mFilter, false);
					}
				}
			}
			catch (VException caughtException)
			{
				// On failure the error is shown and mDataValues is cleared, so no stale values
				// from the previous group are displayed.
				VEx = caughtException;
				mDocumentController.ShowException(VEx);
				mDataValues = null;
			}
		}


		protected override void ExportAddtionalExcelInfo()
		{
			base.ExportAddtionalExcelInfo();
		}


		public virtual void SetUserInterfaceLook()
		{
			AuswertungEnum type = GetAnalysisType();
		}


		public override void NextState(int stateId)
		{
			// Leaving toward the previous state closes any open navigator first and restores the
			// original group.
			if (stateId == StateNavigation.PREVIOUS_STATE && mFrame.GroupNameBtn.Checked == true)
			{
				mFrame.GroupNameBtn.Checked = false;
				this.NavigateGroups(false);
			}
			base.NextState(stateId);
		}

		#endregion Public Methods

		#region Private Methods
		/// <summary>
		/// Adds only child entries that are groups, recursively. Leaf entries are skipped, and each
		/// added group is copied into mGroups so its node can keep it in Tag.
		/// </summary>
		private void BuildGroupTree(TreeView view,  TreeNode node,  HierarchyGroup group)
		{
			// get the childs
			List<HierarchyEntry> childs = HierarchyEntry.GetHierarchyEntriesForParent(group.ObjectID, group.CostingGroupObject.OidHierarchy);

			HierarchyGroup childGroup = null;
			TreeNode child = null;
			// Removes a leading "Dummy" placeholder node before real children are added.
			this.HasChildren(node, false, false);
			for (int i = 0; i < childs.Count; i++)
			{
				if (childs[i].IsGroup == false)
				{
					continue;
				}
				// With true, true no placeholder is inserted; the call only reports that the node
				// has children.
				this.HasChildren(node, true, true);
				childGroup = childs[i].HierarchyGroup;

				// add to group list
				mGroups.Add(new HierarchyGroup(childGroup));

				child = node.Nodes.Add(childGroup.Code + " - " + childGroup.Description.GetString());
				child.Tag = mGroups[mGroups.Count - 1];
				this.BuildGroupTree(view, child, childGroup);
			}
			// Releases the entry list fetched for this level. The group copies in mGroups stay
			// alive for the tree.
			NetHelpers.delVec<HierarchyEntry>(ref childs);
		}


		[return: MarshalAs(UnmanagedType.U1)]
		private bool HasChildren(TreeNode node,  [MarshalAs(UnmanagedType.U1)] bool hasGroupChildren,  [MarshalAs(UnmanagedType.U1)] bool hasEntries)
		{
			bool RetVal;
			// hasGroupChildren false: clear a leading "Dummy" placeholder. hasGroupChildren true with no entries: make sure a
			// single "Dummy" sits first so the node can be expanded. The return value always
			// equals hasGroupChildren.
			if (hasGroupChildren == false && node.Nodes.Count > 0 && node.Nodes[0].Text == "Dummy")
			{
				node.Nodes.Clear();
				RetVal = hasGroupChildren;
				return RetVal;
			}
			else if (hasGroupChildren == true && hasEntries == false)
			{
				if (node.Nodes.Count > 0)
				{
					if (node.Nodes[0].Text != "Dummy")
					{
						node.Nodes.Insert(0, "Dummy");
					}
				}
				else
				{
					node.Nodes.Insert(0, "Dummy");
				}
				RetVal = hasGroupChildren;
				return RetVal;
			}
			RetVal = hasGroupChildren;
			return RetVal;
		}

		#endregion Private Methods

	}
}
