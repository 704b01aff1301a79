// Stand-in for the host's GUI framework (VarCom10): DBListState.
using System;
using System.Collections.Generic;
using BaseWrapper;

namespace VarCom10
{
    public partial class DBListState<BoT, DataT> : VBaseListState { }
}
