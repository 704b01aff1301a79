// Stand-in for the host's data-bound grid library (VWE.Framework.Base.Controls): DBGridViewTextBoxColumn.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;
using VWE.Framework.Base.Data;

namespace VWE.Framework.Base.Controls
{
    public partial class DBGridViewTextBoxColumn : DataGridViewTextBoxColumn { }
}
