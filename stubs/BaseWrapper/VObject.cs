// Stand-in for the host's business layer (BaseWrapper): VObject, the disposable base of the host's value objects.
using System;

namespace BaseWrapper
{
    public partial interface VObject : IDisposable { }
}
