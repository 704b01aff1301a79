namespace VBankStatementPosting
{
    public partial class TVSelectBankStatementIdentificationForm
    {
        /// <summary>Start while no search runs, Stop while one can be stopped, OK when a rule is chosen.</summary>
        private void UpdateButtons()
        {
            StartButton.Enabled = !mCallbackRunning;
            StopButton.Enabled = mCanStop;
            OkButton.Enabled = !mCallbackRunning && BOGrid.RowCount > 0 && BOGrid.GetSelectedRowIndex() >= 0;
        }
    }
}
