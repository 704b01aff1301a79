// Stand-in for the host's state framework (VarCom10): list-state members the entry document calls.
namespace VarCom10
{
    public partial class VBaseListState
    {
        /// <summary>Re-checks which state follows the current selection; the plain list has none.</summary>
        public virtual void CheckAndSetState() { }
    }

    public partial class VListState<BoT, DataT>
    {
        /// <summary>Creates the object that a new row stands for.</summary>
        public virtual BoT CreateImpl() { return CreateBo(); }
    }
}

namespace VarCom10
{
    public static partial class VBaseListStateImplExtensions
    {
        /// <summary>A list frame's New: the state creates a row.</summary>
        public static void Create(this VBaseListStateImpl state) { ((VState)state).Create(); }
    }
}
