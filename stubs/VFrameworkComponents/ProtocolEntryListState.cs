// Stand-in for the host's framework components (VFrameworkComponents): ProtocolEntryListState.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Attribute = FrameworkWrapper.Attribute;
using VarCom10;
using BaseWrapper;
using FrameworkWrapper;
using NomledgerWrapper;
using BasicCostingWrapper;
using NomledgerStringLists;
using FrameworkStringLists;
using CostingStringLists;
using NomledgerHelpers;

namespace VFrameworkComponents
{
    /// <summary>The change log of the object another state has selected: date, user, action, text.</summary>
    public partial class ProtocolEntryListState : CallbackListStateBase<ProtocolEntry, ProtocolEntryCallback, EmptyData>
    {
        protected readonly TVProtocolPanel mPanel;
        protected readonly string mObjectClass;
        public ProtocolEntryListState(TVProtocolPanel panel, VDocumentController controller, string objectClass) : base(controller)
        {
            mPanel = panel;
            mObjectClass = objectClass;
            mGrid = panel.Grid;
            mGrid.SetState(this);
        }
        /// <summary>The id of the object whose log is shown.</summary>
        public virtual string GetObjectID() { return null; }
        public override ProtocolEntryCallback GetCallback() { return ProtocolEntry.GetProtocolEntries(mObjectClass, GetObjectID()); }
        public override void Initialize() { Load(); }
        public override void FillData()
        {
            ProtocolEntry p = GetPos(mPos);
            if (p == null) return;
            mGrid.SetCellValue(0, mPos, p.Date);
            mGrid.SetCellValue(1, mPos, p.User);
            mGrid.SetCellValue(2, mPos, p.Action);
            mGrid.SetCellValue(3, mPos, p.Text);
        }
        public override bool IsCreateable() { return false; }
        public override bool IsDeleteable() { return false; }
    }
}
