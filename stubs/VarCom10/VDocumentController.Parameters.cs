// Stand-in for the host's document framework (VarCom10): the parameters a calling program hands a
// document (e.g. a cost centre and a period to analyse), which the costing analysis reads.
using System.Collections.Generic;

namespace VarCom10
{
    public partial class VDocumentController
    {
        private readonly Dictionary<string, string> mParameters = new Dictionary<string, string>();

        /// <summary>The value of a parameter the document was opened with; empty when it was not given.</summary>
        public string GetParameterValue(ref string name)
        {
            string value;
            return name != null && mParameters.TryGetValue(name, out value) ? value : "";
        }

        public void SetParameterValue(string name, string value) { mParameters[name] = value; }
        public void ClearParameter() { mParameters.Clear(); }
    }
}
