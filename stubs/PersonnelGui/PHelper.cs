// Stand-in for the host's personnel helper (PersonnelGui.PHelper).
using System.Drawing;
using System.Windows.Forms;
using PersonnelBosEEWrapper;
using VarCom10;

namespace PersonnelGui
{
    public static partial class PHelper
    {
        /// <summary>Marks the cell of an employee who has left (withdrawal date reached) in grey italics.</summary>
        public static void MarkWithDrawalEE(DataGridViewCellPaintingEventArgs e, EmployeeShort ee, VGrid grid)
        {
            if (ee == null || ee.ExitDate == null || ee.ExitDate.IsEmpty() || ee.ExitDate.GetDate() > System.DateTime.Today) return;
            e.CellStyle.ForeColor = Color.Gray;
            e.CellStyle.Font = new Font(e.CellStyle.Font ?? grid.Font, FontStyle.Italic);
        }
    }
}
