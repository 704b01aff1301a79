using BasicCostingWrapper;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using VCostingHelper;
using VarCom10;

namespace VCostingAnalysis
{
  /// <summary> Constructs the state to compare analyses. Provides all prefetched analysis to fill the GUI. </summary>
  public class CostingAnalysisGroupComparisonState :
      CostingAnalysisComparisonNewDetailState<BasicCostingWrapper.HierarchyGroup>
  {
    /// <summary> The identifier of this state. </summary>
    public static String STATE_ID = "CostingAnalysisGroupComparisonState";

    /// <summary> The value, used if the cost unit group comparison is selected. </summary>
    protected short mKOSTENTRAEGERGRUPPE = 3;
    /// <summary> The value, used if the cost unit hierarchy comparison is selected. </summary>
    protected short mKOSTENTRAEGERHIERARCHIE = 4;
    /// <summary> The value, used if the cost center area comparison is selected. </summary>
    protected short mKOSTENSTELLENBEREICH = 5;
    /// <summary> The value, used if the cost center hierarchy comparison is selected. </summary>
    protected short mKOSTENSTELLENHIERARCHIE = 6;
    /// <summary> The navigator form for the compare analysis tree, the users see. 
    /// Hidden if not needed. </summary>
    public TFormSelectGroup mGroupNavigator = null;
    /// <summary> The {@link DataSource} object to get the comparison data. 
    /// </summary>
    private DataSource<BasicCostingWrapper.HierarchyGroup, BasicCostingWrapper.AnalyseFilter> mDataSource;
		/// <summary> Holds all analysis group objects. Have the same order as
		/// the nodes, and thus can be used as a reference to retrieve the 
		/// group information for a given compare analysis node. </summary>
		private List<BasicCostingWrapper.HierarchyGroup> mGroups = null;
    /// <summary> The shadow group. Last selected object, used to prevent an
    /// unneeded information retrieval. </summary>
    private BasicCostingWrapper.HierarchyGroup mShadowBo = null;
    
    /// <summary>
    ///  The constructor. Sets all members. References itself the created object in the 
    ///  controller.
    /// </summary>
    /// <param name="frame"></param> The {@link TVCostingAnalysisSearchDetailFrame} where the group information should
    ///   be presented at the search screen.  
    /// <param name="controller"></param> The controller. Handles the actions
    /// <param name="dataSource"></param> The data source of the comparison data
    public CostingAnalysisGroupComparisonState(TVComparisonDetailPanel frame, CostingAnalysisController controller,
        DataSource<BasicCostingWrapper.HierarchyGroup, BasicCostingWrapper.AnalyseFilter> dataSource)
        :
        base(frame, controller, dataSource)
    {
      // Kept separately from the reference given to the base constructor.
      mDataSource = dataSource;

      bool constructed = false;
      try
      {
        mSTATE_ID = STATE_ID;

        // The list state is created here and added to the controller; this state owns it and
        // disposes it in Dispose.
        mCostingAnalysisComparisonListState = new CostingAnalysisComparisonListState(mFrame.VCostingAnalysisComparisonListPanel1, mController, this);
        mController.AddState(this.mCostingAnalysisComparisonListState);
        this.mFrame.VCostingAnalysisComparisonListPanel1.SetState(this.mCostingAnalysisComparisonListState);

        // The order of the four strings is assumed to follow the comparison values 3 to 6 declared
        // above.
        mComparisonStrings.Add("Kostenträgergruppe");
        mComparisonStrings.Add("Kostenträgerhierarchie");
        mComparisonStrings.Add("Kostenstellenbereich");
        mComparisonStrings.Add("Kostenstellenhierarchie");
        GetTranslator().Register(mComparisonStrings, "mComparisonStrings");

        // The group label is swapped for a toggle button with the same text, and that button opens
        // and closes the navigator.
        mFrame.GroupNameBtn.Visible = true;
        mFrame.GruppeLabel.Visible = false;
        mFrame.GroupNameBtn.Text = mFrame.GruppeLabel.Text;
        constructed = true;
      }
      finally
      {
        if (!constructed)
          base.Dispose(true);
      }
    }

    /// <summary>
    /// Frees the resources
    /// </summary>
    /// <param name="disposing"></param>True if this is called from here, false
    /// if from the destructor.
    [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
        try
        {
          if (this.mCostingAnalysisComparisonListState != null) (this.mCostingAnalysisComparisonListState as IDisposable).Dispose();

          // The groups and the shadow object are only released when a navigator still exists;
          // otherwise NavigateGroups has already released them.
          if (mGroupNavigator != null)
          {
            if (mGroupNavigator != null) mGroupNavigator.Dispose();
            mGroupNavigator = null;
            if (mGroups != null)
              NetHelpers.delVec<BasicCostingWrapper.HierarchyGroup>(ref mGroups);
            if (mShadowBo != null) (mShadowBo as IDisposable).Dispose();
 
          }
        }
        finally
        {
          base.Dispose(true);
        }
      }
      else
        base.Dispose(false);
    }

		/// <summary>
		/// Fills the GUI with data. 
		/// </summary>
    public override void FillData()
    {
      Guard guard = null;
      this.SetUserInterfaceLook();
      // The guard is disposed on both paths; a failure inside is rethrown after disposal.
      Guard guard_ = new Guard((VDocumentController)mController);

      try
      {
        guard = guard_;
        SetUserInterfaceLook();
        mFrame.GroupNameBtn.Text = mFrame.GruppeLabel.Text;
        mFrame.GroupCodeEdit.Text = mBo.Code;
        mFrame.BeschreibungGruppeEdit.Text = mBo.Description.GetString();

        // The head field is written only for cost type groups; for other types it keeps its
        // previous text.
        if (mBo.Type == HierarchyTypeEnum.CostCenter)
          mFrame.HeadEdit.Text = mBo.Head;

        // The hierarchy fields are always cleared, so nothing from an earlier group remains.
        mFrame.KstOderKtrHierarchieCodeVEdit.Text = "";
        mFrame.BeschreibungKstOderKtrHierarchieVEdit.Text = "";
        
        base.FillData();
      }
      catch (Exception)
      {
        ((IDisposable)guard).Dispose();
        throw;
      }

      ((IDisposable)guard).Dispose();

    }

    /// <summary>
    /// inherited from VState, initializes the state
    /// </summary>
    public override void Initialize ()
    {
      mFrame.SetState(this);
      base.Initialize ();
    }

    /// <summary>
    /// Returns the entities, selected in the group navigator 
    /// </summary>
    /// <return></return>The entities selected by the group navigator
    public override BasicCostingWrapper.AnalyseFilter GetSelected ()
    {
      return base.GetSelected ();
    }

		/// <summary>
		///  Navigates the groups in the navigator. Sets the information of the
		///  king groups, and not just the comparison values. 
		/// </summary>
 		/// <param name="bDeleteNavigator"></param> Needed, if this function, not the close
    ///                            routine, should delete the navigation object.
    public void NavigateGroups(bool bDeleteNavigator)
    {
      TreeNode rootOfGroupTree = null;

      // A checked button builds a new navigator; an unchecked one restores the group that was
      // active when the navigator opened.
      if (mFrame.GroupNameBtn.Checked == true)
      {
        mGroupNavigator = new TFormSelectGroup();
        rootOfGroupTree = mGroupNavigator.TntTreeView1.Nodes.Add(mBo.Code);
        if (mGroups != null)
        {
          // The old group list is released before rebuilding, because the tree tags point into it.
          NetHelpers.delVec(ref mGroups);
          mGroups = null;
        }
        mGroups = new List<HierarchyGroup>();
        mGroups.Add(new HierarchyGroup(mBo));
        // Each node's tag is a copy held in mGroups, so the tags stay valid as long as the list
        // lives.
        rootOfGroupTree.Tag = mGroups[mGroups.Count - 1];
        BuildGroupTree(mGroupNavigator.TntTreeView1, rootOfGroupTree, mBo);
        mGroupNavigator.TntTreeView1.ExpandAll();
        // Removing before adding ensures the handler is attached only once.
        mGroupNavigator.Closing -= new CancelEventHandler(CloseNavigator);
				mGroupNavigator.Closing += new CancelEventHandler(CloseNavigator);

        if (mShadowBo != null)
        {
          (mShadowBo as IDisposable).Dispose();
        }
        // Snapshot of the group at opening time; closing the navigator restores it.
        mShadowBo = new HierarchyGroup(mBo);
        mGroupNavigator.Text = mFrame.GruppeLabel.Text;
        mGroupNavigator.Show();
        // Attached after Show and after ExpandAll, so building the tree does not fire a data
        // reload.
        mGroupNavigator.TntTreeView1.AfterSelect += new TreeViewEventHandler(NewNodeSelected);
      }
      else
      {
        // Only TerminateNavigation disposes the form here; when called from the close event, the
        // form is in the middle of closing.
        if (bDeleteNavigator && mGroupNavigator != null)
        {
          if (mGroupNavigator != null) mGroupNavigator.Dispose();
          mGroupNavigator = null;
        }
        mGroupNavigator = null;
        if (mGroups != null)
        {
          NetHelpers.delVec(ref mGroups);
          mGroups = null;
        }
        if ((mShadowBo != null) && (mBo != null))
        {
          // The comparison is done before the shadow is disposed, because it can no longer be
          // compared afterwards.
          bool unchanged = mBo.IsEqual(mShadowBo);
          mBo = new HierarchyGroup(mShadowBo);
          (mShadowBo as IDisposable).Dispose();
          mShadowBo = null;
          // The data is only reloaded if a different group was browsed than the one at the start.
          if (!unchanged)
          {
            LoadDataValues();
            mController.LoadAgain();
            (this.mCostingAnalysisComparisonListState).Initialize();
          }
        }
      }
    }
    
    /// <summary>
		/// Triggered if the navigator will be closed. Unchecks the check box, 
		/// and executes the algorithm that would executed without triggering
		/// this event. 
		/// </summary>
    /// <param name="Sender"></param> The object who sends the message.
    /// <param name="e"></param> The event arguments .
    public void CloseNavigator(Object Sender, CancelEventArgs e)
    {
      // Unchecking first sends NavigateGroups down the restore path rather than building a new
      // navigator.
      mFrame.GroupNameBtn.Checked = false;
	    NavigateGroups(false);
    }

		/// <summary>
		/// Load data if a new group is selected in the dialog. The current comparison 
    /// Analysis is selected. Should be the first node.
		/// </summary>
		/// <param name="Sender"></param> The object who sends the message. The 
    ///                     navigation tree.
		/// <param name="e"></param> The event arguments (including the selected node).
		public void NewNodeSelected(Object Sender, TreeViewEventArgs e)
    {
      VWaitCursor wc = null;
      
      wc = new VWaitCursor();
      try
      {
        // Works on a copy of the tag, so releasing mGroups later does not touch mBo.
        mBo = new HierarchyGroup((HierarchyGroup)e.Node.Tag);
        LoadDataValues();
        mController.LoadAgain();
        (this.mCostingAnalysisComparisonListState).Initialize();
      }
      finally
      {
        ((IDisposable)wc).Dispose();
      }
    }

    /// <summary>
    /// Exits the navigation, called by the controller. Deletes the navigator.
    /// </summary>
    public void TerminateNavigation()
    {
      mFrame.GroupNameBtn.Checked = false;
      NavigateGroups(true);
    }

    /// <summary>
    /// Sets the navigator visible if needed.
    /// </summary>
    /// <param name="visible"></param> true, if the navigator should be visible
    public void SetNavigationVisible(bool visible)
    {
      // Silently ignored while no navigator is open.
      if (mGroupNavigator == null)
        return;
      mGroupNavigator.Visible = visible;
    }

    /// <summary>
    /// Should be overriden by the implementing classes. Retrieves the comparison 
    /// analysis and sets the result for later use in each state.
    /// </summary>
    protected override void LoadDataValues()
    {
      BaseWrapper.VException e = null;

      try
      {
        if (mBo.Type == HierarchyTypeEnum.CostCenter)
        {
          // Without a cost type hierarchy in the filter, the group itself is analysed; with one,
          // the top level of the group is analysed.
          if (!mFilter.HasKoaHierarchie)
            mDataValues = ComparisonAnalysis.GetComparisonAnalyseForCCGroup(mBo.ObjectID, mFilter);
          else
            mDataValues = ComparisonAnalysis.GetTopLevelComparisonAnalysisCCGroup(mBo.ObjectID, mFilter);
        }
        else if (mBo.Type == HierarchyTypeEnum.CostUnit)
        {
          if (!mFilter.HasKoaHierarchie)
            mDataValues = BasicCostingWrapper.ComparisonAnalysis.GetComparisonAnalyseForCUGroup(mBo.ObjectID, mFilter);
          else
            mDataValues = BasicCostingWrapper.ComparisonAnalysis.GetTopLevelComparisonAnalysisCUGroup(mBo.ObjectID, mFilter);								    
        }
      }
      catch (BaseWrapper.VException ex)
      {
        e = ex;
        mDocumentController.ShowException(e);
        // After a failure mDataValues is null, so old figures are not shown for the new group.
        mDataValues = null;
      }
    }
    
    /// <summary>
    /// Inherited from {@link ComparisonAnalysisDetailState }. Exports the
    /// additional Excel information of the base class.
    /// </summary>
    protected override void ExportAddtionalExcelInfo()
    {
      base.ExportAddtionalExcelInfo();
    }

    /// <summary>
    /// Inherited from {@link CostingAnalysisDetailState}.
    /// Sets the user interface look dynamically for each analysis.
    /// </summary>
    public virtual void SetUserInterfaceLook()
    {
      AuswertungEnum analysisType = GetAnalysisType();
    }
    
    /// <summary>
    /// Checks if the correct state is next. If the navigation is still checked
    /// and the previous button had been pressed, the navigation should be hidden,
    /// with no deletion of the navigation object.
    /// </summary>
    /// <param name="stateId"></param> The state to create in the next state
    public override void NextState(int stateId)
    {
      // Going back while the navigator is open restores the original group and closes the
      // navigator.
      if (stateId == StateNavigation.PREVIOUS_STATE && mFrame.GroupNameBtn.Checked == true)
      {
        mFrame.GroupNameBtn.Checked = false;
        NavigateGroups(false);
      }
      base.NextState(stateId);
    }

		/// <summary>
		/// Retrieve the new groups and attach the group information as a tag to the tree nodes.
		/// </summary>
		/// <param name="view"></param> The target tree view
		/// <param name="node"></param> The current node where the first child node should be inserted
		/// <param name="group"></param> The hierarchy group for the current node
    private void BuildGroupTree(TreeView view, TreeNode node, HierarchyGroup group)
    {
      List<BasicCostingWrapper.HierarchyEntry> listOfChildEntries = null;
      BasicCostingWrapper.HierarchyGroup hierarchyGroup = null;
      TreeNode childNode = null;

      listOfChildEntries = BasicCostingWrapper.HierarchyEntry.GetHierarchyEntriesForParent(group.ObjectID, 
        group.CostingGroupObject.OidHierarchy);
      // The "Dummy" placeholder is cleared first, so only real group children stay under the node.
      HasChildren(node, false, false);
      for (int i = 0; i < listOfChildEntries.Count; i++)
      {
        // Plain entries are skipped and only subgroups get nodes; the recursion goes down to the
        // deepest group.
        if (!listOfChildEntries[i].IsGroup)
          continue;
        HasChildren(node, true, true);
        hierarchyGroup = listOfChildEntries[i].HierarchyGroup;
        mGroups.Add(new BasicCostingWrapper.HierarchyGroup(hierarchyGroup));
        childNode = node.Nodes.Add(hierarchyGroup.Code + " - " + hierarchyGroup.Description.GetString());
        childNode.Tag = mGroups[mGroups.Count-1];
        BuildGroupTree(view, childNode, hierarchyGroup);
      }
      // The child entry list is released after its groups have been copied into mGroups.
      NetHelpers.delVec(ref listOfChildEntries);
    }

		/// <summary>
		///  Returns true, if the given tree node has childs, false else. If possible, deletes the 
    ///  Dummy entry, else countrary, inserts it.
		/// </summary>
		/// <param name="node"></param> The current node
		/// <param name="hasGroupChildren"></param> True, if the node has a node level entry as child element, false else
		/// <param name="hasEntries"></param> True, if the node has entry level entries as child element, false else
    /// <return></return>True, if the node has childs
		private bool HasChildren(TreeNode node, bool hasGroupChildren, bool hasEntries)
    {
		    bool bResult;

				// An unmarked node that starts with "Dummy" loses all its children; the result is
				// always just hasGroupChildren.
				if (!hasGroupChildren && node.Nodes.Count > 0 && node.Nodes[0].Text == "Dummy")
				{
					node.Nodes.Clear();
					bResult = hasGroupChildren;
				}
				else
				{
					// The placeholder is inserted only when hasGroupChildren is true and hasEntries is false,
					// which BuildGroupTree never passes.
					if (hasGroupChildren && !hasEntries)
					{
						if (node.Nodes.Count > 0)
						{
							if (node.Nodes[0].Text != "Dummy")
								node.Nodes.Insert(0, "Dummy");
						}
						else
							node.Nodes.Insert(0, "Dummy");
							
						bResult = hasGroupChildren;
					}
					else
						bResult = hasGroupChildren;
				}
				return bResult;
    }
	}
}
