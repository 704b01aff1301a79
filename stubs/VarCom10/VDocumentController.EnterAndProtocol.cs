// Stand-in for the host's GUI framework (VarCom10): Enter as Tab, the parameters an opener hands
// the document, and the change log of the current object.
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
    public partial class VDocumentController
    {
        public bool EnterLikeTab;
        public bool GetEnterLikeTab() { return EnterLikeTab; }
        /// <summary>Parameters the opener hands to the document (e.g. CODE, DETAIL); null when not given.</summary>
        public void SetParameter(string key, string value) { SetParameterValue(key, value); }
        /// <summary>Shows the change log of the current object.</summary>
        public void Protocol() { if (mState != null) mState.NextState(StateNavigation.PROTOCOL_STATE); }
    }
}
