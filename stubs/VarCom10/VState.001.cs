// Stand-in for the host's state framework (VarCom10): members of VState that the nominal ledger calls.
namespace VarCom10
{
    public partial class VState
    {
        /// <summary>Asked before the document closes; false keeps it open.</summary>
        public virtual bool OnClose() { return CheckChanged(); }
        /// <summary>Runs when the user leaves the state's page.</summary>
        public virtual void PerformOnExit() { }
        /// <summary>Makes the state's view read-only.</summary>
        public virtual void DisableView() { }
    }
}
