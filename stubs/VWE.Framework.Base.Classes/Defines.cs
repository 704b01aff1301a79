// Stand-in for the host's framework base classes (VWE.Framework.Base.Classes): Defines, the framework's constants.
using System;
using System.Collections.Generic;
using BaseWrapper;

namespace VWE.Framework.Base.Classes
{
    public partial class Defines
    {
        /// <summary>The smallest date the framework stores.</summary>
        public static readonly DateTime MINDATE = new DateTime(1900, 1, 1);
    }
}
