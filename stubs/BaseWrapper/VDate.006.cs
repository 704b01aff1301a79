// Stand-in for the host's business layer base (BaseWrapper): VDate members the costing analysis calls.
using System;

namespace BaseWrapper
{
    public partial class VDate
    {
        public static explicit operator DateTime(VDate date) { return date == null ? DateTime.MinValue : date.GetDate(); }
    }
}
