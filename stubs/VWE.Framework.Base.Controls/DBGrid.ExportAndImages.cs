// Stand-in for the host's data-bound grid library (VWE.Framework.Base.Controls): DBGrid members the
// costing analysis calls: the header text of an export, images drawn in cells, saved settings.
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using BaseWrapper;

namespace VWE.Framework.Base.Controls
{
    public delegate void DrawImageInCellHandler(object sender, DrawImageInCellEventArgs e);

    public partial class DBGrid
    {
        /// <summary>Text written above the rows when the grid is exported.</summary>
        public string AdditionalExcelInfo { get; set; }
        public bool CanSaveSettings { get; set; }
        public bool DetailHandled { get; set; }
        public bool EnterPressed { get; set; }
        public bool IsUsedByMA { get; set; }
        public event DrawImageInCellHandler DrawImageInCell;
        public event DBGridSaveSettingsHandler NeedSettingsInfo;

        public DBGrid() { AllowUserToAddRows = false; RowHeadersVisible = false; }

        public void BeginInit() { ((System.ComponentModel.ISupportInitialize)this).BeginInit(); }
        public void EndInit() { ((System.ComponentModel.ISupportInitialize)this).EndInit(); }

        /// <summary>The id under which the grid's column settings are kept.</summary>
        public string GetSettingID()
        {
            DBGridSaveSettingsEventArgs e = new DBGridSaveSettingsEventArgs();
            if (NeedSettingsInfo != null) NeedSettingsInfo(this, e);
            return e.SettingID;
        }

        /// <summary>Draws the image a handler gives for a cell in front of its text.</summary>
        protected override void OnCellPainting(DataGridViewCellPaintingEventArgs e)
        {
            base.OnCellPainting(e);
            if (DrawImageInCell == null || e.RowIndex < 0 || e.ColumnIndex < 0) return;
            DrawImageInCellEventArgs args = new DrawImageInCellEventArgs { ColumnIndex = e.ColumnIndex, RowIndex = e.RowIndex };
            DrawImageInCell(this, args);
            if (args.CellImage == null) return;
            e.Paint(e.CellBounds, DataGridViewPaintParts.All);
            e.Graphics.DrawImage(args.CellImage, e.CellBounds.Left + Math.Max(0, args.DrawOffset), e.CellBounds.Top + 2);
            e.Handled = true;
        }

        /// <summary>Writes the header text and the visible columns' headers and values into a file that a spreadsheet opens (CSV).</summary>
        public void ExportToExcel(string file)
        {
            StringBuilder sb = new StringBuilder();
            if (!string.IsNullOrEmpty(AdditionalExcelInfo))
                foreach (string line in AdditionalExcelInfo.Split('\n')) sb.AppendLine(Quote(line));
            DataGridViewColumn[] cols = Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).ToArray();
            sb.AppendLine(string.Join(";", cols.Select(c => Quote(c.HeaderText))));
            foreach (DataGridViewRow row in Rows)
                sb.AppendLine(string.Join(";", cols.Select(c => Quote(Convert.ToString(row.Cells[c.Index].FormattedValue)))));
            File.WriteAllText(file, sb.ToString(), Encoding.UTF8);
            Store.Record("excel export " + file);
        }

        private static string Quote(string s) { return "\"" + (s ?? "").Replace("\"", "\"\"") + "\""; }
    }

    public partial class DrawImageInCellEventArgs
    {
        public int ColumnIndex;
        public int RowIndex;
        public Image CellImage;
        public int DrawOffset;
    }

    public partial class DBGridViewTextBoxColumn
    {
        public bool ColumnHideable { get; set; }
    }
}
