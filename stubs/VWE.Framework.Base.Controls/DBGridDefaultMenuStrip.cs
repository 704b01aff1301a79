// Stand-in for the host's data-bound grid library (VWE.Framework.Base.Controls): the grid's default
// context menu, with the export into a spreadsheet file.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using VWE.Framework.Base.Data;

namespace VWE.Framework.Base.Controls
{
    public partial class DBGridDefaultMenuStrip : ContextMenuStrip
    {
        /// <summary>Where exports go without asking (tests and HOST_NO_DIALOGS=1 runs); empty: ask for the file.</summary>
        public static string ExportFolder = "";
        public readonly ToolStripMenuItem ExportItem = new ToolStripMenuItem("Export nach Excel");
        public bool EnableSaveSettings { get; set; }
        public bool EnableShowHideColumns { get; set; }

        public DBGridDefaultMenuStrip() { Items.Add(ExportItem); ExportItem.Click += (s, e) => Export(SourceControl as DBGrid); }
        public DBGridDefaultMenuStrip(IContainer container) : this() { if (container != null) container.Add(this); }

        /// <summary>Exports the grid the menu was opened on.</summary>
        public void Export(DBGrid grid)
        {
            if (grid == null) return;
            string folder = ExportFolder;
            if (string.IsNullOrEmpty(folder) && Environment.GetEnvironmentVariable("HOST_NO_DIALOGS") == "1") folder = Path.GetTempPath();
            string file;
            if (!string.IsNullOrEmpty(folder)) file = Path.Combine(folder, (string.IsNullOrEmpty(grid.Name) ? "Export" : grid.Name) + ".csv");
            else
            {
                using (SaveFileDialog dlg = new SaveFileDialog { Filter = "CSV (*.csv)|*.csv", FileName = grid.Name + ".csv" })
                    if (dlg.ShowDialog() != DialogResult.OK) return; else file = dlg.FileName;
            }
            grid.ExportToExcel(file);
        }
    }
}
