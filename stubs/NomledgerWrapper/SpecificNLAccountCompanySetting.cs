// Stand-in for the host's business layer for the nominal ledger (NomledgerWrapper): SpecificNLAccountCompanySetting.
using System;
using System.Collections.Generic;
using BaseWrapper;
using System.Windows.Forms;
using VarCom10;
using FrameworkWrapper;
using BasicCostingWrapper;
using NomledgerStringLists;
using FrameworkStringLists;
using CostingStringLists;
using NomledgerHelpers;

namespace NomledgerWrapper
{
    public partial class SpecificNLAccountCompanySetting : CopyableBoBase
    {
        public SpecificNLAccountCompanySetting() { }
        public SpecificNLAccountCompanySetting(object other) : base(other) { }
        public List<CostTypeBaseShort> KostenartenShort;
        public List<CostTypeBaseShort> GetKostenartenShort() { return KostenartenShort; }
        public List<string> AnalysisCodes;
        public List<string> GetAnalysisCodes() { return AnalysisCodes; }
        public void SetAnalysisCodes(List<string> value) { AnalysisCodes = value; }
        public System.Collections.Generic.List<FrameworkWrapper.AnalysisCodePreset> AnalysisPresets;
        public System.Collections.Generic.List<FrameworkWrapper.AnalysisCodePreset> GetAnalysisPresets() { return AnalysisPresets; }
        public void SetAnalysisPresets(System.Collections.Generic.List<FrameworkWrapper.AnalysisCodePreset> value) { AnalysisPresets = value; }
        public int AllocationVia;
        public int GetAllocationVia() { return AllocationVia; }
        public void SetAllocationVia(int value) { AllocationVia = value; }
        public int MinimumLength;
        public int GetMinimumLength() { return MinimumLength; }
        public void SetMinimumLength(int value) { MinimumLength = value; }
        public int AsOfCharacter;
        public int GetAsOfCharacter() { return AsOfCharacter; }
        public void SetAsOfCharacter(int value) { AsOfCharacter = value; }
    }
}
