// Stand-in for the host's GUI framework (VarCom10): TVTranslator.001.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using BaseWrapper;
using NomledgerWrapper;
using FrameworkWrapper;
using BasicCostingWrapper;
using NomledgerStringLists;
using FrameworkStringLists;
using CostingStringLists;
using NomledgerHelpers;

namespace VarCom10
{
    public partial class TVTranslator
    {
        public BorderStyle BorderStyle { get; set; }
        /// <summary>Registers a string list for translation under a key; the stand-in keeps the texts.</summary>
        public void Register(TTntStringList list, string key) { }
    }
}
