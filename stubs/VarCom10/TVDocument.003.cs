// Stand-in member of the host's document: the reload a document runs (part 003 overrides it).
namespace VarCom10
{
    public partial class TVDocument
    {
        public virtual void DoReload() { VDocumentController c = GetDocumentController(); if (c != null) c.Reload(); }
    }
}
