// Stand-in for the host's framework base classes (VWE.Framework.Base.Classes): VWESubrecords.
using System;
using System.Collections.Generic;
using BaseWrapper;

namespace VWE.Framework.Base.Classes
{
    public partial class VWESubrecords { }
}
