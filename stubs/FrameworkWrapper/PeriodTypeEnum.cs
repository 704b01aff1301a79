// Stand-in for the host's framework business layer (FrameworkWrapper): PeriodTypeEnum.
using System;
using System.Collections.Generic;
using BaseWrapper;

namespace FrameworkWrapper
{
    public enum PeriodTypeEnum { }
}
