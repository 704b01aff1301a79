// Stand-in for the host's business layer base (BaseWrapper): ReportExportFormatEnum.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using VarCom10;
using NomledgerWrapper;
using FrameworkWrapper;
using BasicCostingWrapper;
using NomledgerStringLists;
using FrameworkStringLists;
using CostingStringLists;
using NomledgerHelpers;

namespace BaseWrapper
{
    public enum ReportExportFormatEnum { CRPT_EF_PDF, FORMAT_COMMITTED, FORMAT_TEXT, FORMAT_ARCHIVE }
}
