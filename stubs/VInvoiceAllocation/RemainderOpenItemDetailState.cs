// Stand-in for the host's invoice allocation part (VInvoiceAllocation): the page that shows a
// remainder open item of an allocation (what stays open, and its note).
using System.Windows.Forms;
using BaseWrapper;
using PersonalAccWrapper;
using VarCom10;

namespace VInvoiceAllocation
{
    public partial class TVRemainderOpenItemDetailFrame : UserControl
    {
        public readonly Label ReferenceLabel = new Label { Left = 10, Top = 10, Width = 400 };
        public readonly Label AmountLabel = new Label { Left = 10, Top = 35, Width = 400 };
        public readonly TextBox NoteEdit = new TextBox { Left = 10, Top = 60, Width = 400 };

        public TVRemainderOpenItemDetailFrame()
        {
            Controls.Add(ReferenceLabel);
            Controls.Add(AmountLabel);
            Controls.Add(NoteEdit);
        }
    }

    /// <summary>Shows the remainder of the open item its list hands it; saving keeps the note on the item.</summary>
    public partial class RemainderOpenItemDetailState : VState
    {
        private readonly TVRemainderOpenItemDetailFrame mFrame;
        private readonly RemainderOpenItemDetailParentInterface mParent;
        private readonly RemainderOpenItemDetailDataSourceInterface mDataSource;
        private InvoiceAllocationOpenItem mItem;

        public RemainderOpenItemDetailState(TVRemainderOpenItemDetailFrame frame, VDocumentController controller, RemainderOpenItemDetailParentInterface parent, RemainderOpenItemDetailDataSourceInterface dataSource)
            : base(controller)
        {
            mFrame = frame;
            mParent = parent;
            mDataSource = dataSource;
            mFrame.NoteEdit.TextChanged += (s, e) => EnableSave();
        }

        public override void Initialize()
        {
            mItem = mDataSource.GetInvoiceAllocationOpenItem();
            using (new Guard(mDocumentController)) FillData();
            if (mDocumentController != null) mDocumentController.UpdateActions();
        }

        public override void FillData()
        {
            mFrame.ReferenceLabel.Text = mItem == null ? "" : mItem.GetReferenceNumber() + "  " + mItem.GetPersonalAccountCode();
            mFrame.AmountLabel.Text = mItem == null ? "" : "Restposten: " + mItem.GetForeignResidue();
            mFrame.NoteEdit.Text = mItem == null ? "" : mItem.GetNote();
        }

        public override void RetrieveData() { if (mItem != null) mItem.SetNote(new VString(mFrame.NoteEdit.Text)); }
        public override void SaveImpl() { }
        public override bool IsValid() { return mItem != null; }
    }
}
