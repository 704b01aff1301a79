/*
 * A WinForms user control that shows a comparison grid on one tab and a chart on a second tab,
 * with an image list and a translator control alongside. It holds no comparison logic itself: grid
 * cell, row and tab-change events are passed to a CostingAnalysisComparisonListState assigned
 * through SetState. Every handler returns early until that state has been set. GetState throws if
 * it is called before SetState.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using VarCom10;
using BaseWrapper;
using VBusinessGraphics;
using VWE.Framework.Base.Controls;

namespace VCostingAnalysis
{
  public class TVCostingAnalysisComparisonListPanel : UserControl
  {
    public TVPanel Panel_Aligner;
    public TVPageControl VPageControl1;
    public TabPage TntTabSheetValues;
    public DBGrid ComparisonGrid;
    public TabPage TntTabSheetGrafik;
    public TVTranslator Translator;
    public ImageList CostingAnalysisComparisonImageList;
    private DBGridDefaultMenuStrip contextMenuStrip1;
    private DataGridViewTextBoxColumn ComparisonGrid_column_0;
    public ChartControl chartControl;
    protected CostingAnalysisComparisonListState mState;
    private IContainer components;

    /// <summary>
    /// If InitializeComponent throws, the partly built control is disposed before the exception
    /// leaves the constructor.
    /// </summary>
    public TVCostingAnalysisComparisonListPanel()
    {
      bool initialized = false;
      try
      {
        this.InitializeComponent();
        initialized = true;
      }
      finally
      {
        if (!initialized)
          base.Dispose(true);
      }
    }

    /// <summary>
    /// Throws an InternalException instead of returning null when no state has been assigned.
    /// </summary>
    public VState GetState()
    {
      if (this.mState != null)
        return (VState) this.mState;
      throw new InternalException("CostingAnalysisComparisonListpanel::GetState()");
    }

    public void SetState(CostingAnalysisComparisonListState state)
    {
      this.mState = state;
    }

    [HandleProcessCorruptedStateExceptions]
    protected override void Dispose(bool disposing)
    {
      // The components container, which owns the image list and the context menu, is released
      // first; the finally still runs base disposal if that release throws.
      if (disposing)
      {
        try
        {
          this.ReleaseComponents();
        }
        finally
        {
          base.Dispose(true);
        }
      }
      else
        base.Dispose(false);
    }

    private void ReleaseComponents()
    {
      if (this.components == null)
        return;
      this.components.Dispose();
    }

    public ImageList GetImageList()
    {
      return this.CostingAnalysisComparisonImageList;
    }

    private void InitializeComponent()
    {
      DataGridViewCellStyle dataGridViewCellStyle;
      DataGridViewColumn[] dataGridViewColumnArray;
      this.components = (IContainer) new Container();
      dataGridViewCellStyle = new DataGridViewCellStyle();
      ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof (TVCostingAnalysisComparisonListPanel));
      this.Panel_Aligner = new TVPanel();
      this.VPageControl1 = new TVPageControl();
      this.TntTabSheetValues = new TabPage();
      this.ComparisonGrid = new DBGrid();
      this.ComparisonGrid_column_0 = new DataGridViewTextBoxColumn();
      this.contextMenuStrip1 = new DBGridDefaultMenuStrip(this.components);
      this.TntTabSheetGrafik = new TabPage();
      this.chartControl = new ChartControl();
      this.CostingAnalysisComparisonImageList = new ImageList(this.components);
      this.Translator = new TVTranslator();
      this.Panel_Aligner.SuspendLayout();
      this.VPageControl1.SuspendLayout();
      this.TntTabSheetValues.SuspendLayout();
      this.ComparisonGrid.BeginInit();
      this.TntTabSheetGrafik.SuspendLayout();
      this.Translator.BeginInit();
      this.SuspendLayout();
      this.Panel_Aligner.Controls.Add((Control) this.VPageControl1);
      this.Panel_Aligner.Dock = DockStyle.Fill;
      this.Panel_Aligner.Location = new System.Drawing.Point(0, 0);
      this.Panel_Aligner.Name = "Panel_Aligner";
      this.Panel_Aligner.ShouldTranslate = true;
      this.Panel_Aligner.Size = new System.Drawing.Size(626, 436);
      this.Panel_Aligner.TabIndex = 0;
      this.Panel_Aligner.Text = (string) null;
      this.VPageControl1.ActivePage = this.TntTabSheetValues;
      this.VPageControl1.ActivePageIndex = 0;
      this.VPageControl1.Controls.Add((Control) this.TntTabSheetValues);
      this.VPageControl1.Controls.Add((Control) this.TntTabSheetGrafik);
      this.VPageControl1.Dock = DockStyle.Fill;
      this.VPageControl1.Location = new System.Drawing.Point(0, 0);
      this.VPageControl1.Name = "VPageControl1";
      this.VPageControl1.SelectedIndex = 0;
      this.VPageControl1.Size = new System.Drawing.Size(626, 436);
      this.VPageControl1.TabIndex = 0;
      this.VPageControl1.SelectedIndexChanged += new EventHandler(this.VPageControl1_SelectedIndexChanged);
      this.TntTabSheetValues.Controls.Add((Control) this.ComparisonGrid);
      this.TntTabSheetValues.Location = new System.Drawing.Point(4, 22);
      this.TntTabSheetValues.Name = "TntTabSheetValues";
      this.TntTabSheetValues.Size = new System.Drawing.Size(618, 410);
      this.TntTabSheetValues.TabIndex = 0;
      this.TntTabSheetValues.Text = "Auswertung";
      this.ComparisonGrid.AdditionalExcelInfo = (string) null;
      this.ComparisonGrid.AllowUserToAddRows = false;
      this.ComparisonGrid.AllowUserToDeleteRows = false;
      this.ComparisonGrid.AllowUserToOrderColumns = true;
      dataGridViewCellStyle.BackColor = SystemColors.Info;
      dataGridViewCellStyle.Font = new System.Drawing.Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte) 0);
      this.ComparisonGrid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle;
      this.ComparisonGrid.BackgroundColor = SystemColors.Control;
      this.ComparisonGrid.CanSaveSettings = false;
      this.ComparisonGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      dataGridViewColumnArray = new DataGridViewColumn[1];
      dataGridViewColumnArray[0] = (DataGridViewColumn) this.ComparisonGrid_column_0;
      this.ComparisonGrid.Columns.AddRange(dataGridViewColumnArray);
      this.ComparisonGrid.ContextMenuStrip = (ContextMenuStrip) this.contextMenuStrip1;
      this.ComparisonGrid.Dock = DockStyle.Fill;
      this.ComparisonGrid.EditMode = DataGridViewEditMode.EditOnEnter;
      this.ComparisonGrid.Location = new System.Drawing.Point(0, 0);
      this.ComparisonGrid.Name = "ComparisonGrid";
      this.ComparisonGrid.ReadOnly = true;
      this.ComparisonGrid.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte) 0);
      this.ComparisonGrid.RowTemplate.Height = 21;
      this.ComparisonGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
      this.ComparisonGrid.Size = new System.Drawing.Size(618, 410);
      this.ComparisonGrid.TabIndex = 0;
      this.ComparisonGrid.DrawImageInCell += new DrawImageInCellHandler(this.ComparisonGrid_DrawImageInCell);
      this.ComparisonGrid.RowEnter += new DataGridViewCellEventHandler(this.ComparisonGrid_RowEnter);
      this.ComparisonGrid.CellDoubleClick += new DataGridViewCellEventHandler(this.ComparisonGrid_CellDoubleClick);
      this.ComparisonGrid.CellFormatting += new DataGridViewCellFormattingEventHandler(this.ComparisonGrid_CellFormatting);
      this.ComparisonGrid_column_0.HeaderText = "";
      this.ComparisonGrid_column_0.Name = "ComparisonGrid_column_0";
      this.ComparisonGrid_column_0.ReadOnly = true;
      this.ComparisonGrid_column_0.Width = 200;
      this.contextMenuStrip1.EnableSaveSettings = false;
      this.contextMenuStrip1.EnableShowHideColumns = false;
      this.contextMenuStrip1.Name = "contextMenuStrip1";
      this.contextMenuStrip1.Size = new System.Drawing.Size(245, 142);
      this.TntTabSheetGrafik.Controls.Add((Control) this.chartControl);
      this.TntTabSheetGrafik.Location = new System.Drawing.Point(4, 22);
      this.TntTabSheetGrafik.Name = "TntTabSheetGrafik";
      this.TntTabSheetGrafik.Size = new System.Drawing.Size(618, 410);
      this.TntTabSheetGrafik.TabIndex = 1;
      this.TntTabSheetGrafik.Text = "Grafik";
      this.chartControl.ChartDisplayNavigationButtons = false;
      this.chartControl.ChartLegendColumns = 3;
      this.chartControl.ChartMaxVisibleSeriesValues = 100;
      this.chartControl.ChartTitleText = "";
      this.chartControl.ChartValueLabelsVisible = true;
      this.chartControl.ChartXLabel = "X";
      this.chartControl.ChartYLabel = "Y";
      this.chartControl.Dock = DockStyle.Fill;
      this.chartControl.Location = new System.Drawing.Point(0, 0);
      this.chartControl.Name = "chartControl";
      this.chartControl.Size = new System.Drawing.Size(618, 410);
      this.chartControl.TabIndex = 1;
      this.CostingAnalysisComparisonImageList.ImageStream = (ImageListStreamer) componentResourceManager.GetObject("CostingAnalysisComparisonImageList.ImageStream");
      this.CostingAnalysisComparisonImageList.TransparentColor = System.Drawing.Color.Transparent;
      this.CostingAnalysisComparisonImageList.Images.SetKeyName(0, "0.png");
      this.CostingAnalysisComparisonImageList.Images.SetKeyName(1, "1.png");
      this.CostingAnalysisComparisonImageList.Images.SetKeyName(2, "2.png");
      this.CostingAnalysisComparisonImageList.Images.SetKeyName(3, "3.png");
      this.CostingAnalysisComparisonImageList.Images.SetKeyName(4, "4.png");
      this.CostingAnalysisComparisonImageList.Images.SetKeyName(5, "5.png");
      this.CostingAnalysisComparisonImageList.Images.SetKeyName(6, "6.png");
      this.CostingAnalysisComparisonImageList.Images.SetKeyName(7, "7.png");
      this.CostingAnalysisComparisonImageList.Images.SetKeyName(8, "8.png");
      this.CostingAnalysisComparisonImageList.Images.SetKeyName(9, "9.png");
      this.CostingAnalysisComparisonImageList.Images.SetKeyName(10, "10.png");
      this.CostingAnalysisComparisonImageList.Images.SetKeyName(11, "11.png");
      this.CostingAnalysisComparisonImageList.Images.SetKeyName(12, "12.png");
      this.CostingAnalysisComparisonImageList.Images.SetKeyName(13, "13.png");
      this.CostingAnalysisComparisonImageList.Images.SetKeyName(14, "14.png");
      this.CostingAnalysisComparisonImageList.Images.SetKeyName(15, "15.png");
      this.CostingAnalysisComparisonImageList.Images.SetKeyName(16, "16.png");
      this.CostingAnalysisComparisonImageList.Images.SetKeyName(17, "17.png");
      this.CostingAnalysisComparisonImageList.Images.SetKeyName(18, "18.png");
      this.CostingAnalysisComparisonImageList.Images.SetKeyName(19, "19.png");
      this.CostingAnalysisComparisonImageList.Images.SetKeyName(20, "20.png");
      this.CostingAnalysisComparisonImageList.Images.SetKeyName(21, "21.png");
      this.CostingAnalysisComparisonImageList.Images.SetKeyName(22, "22.png");
      this.CostingAnalysisComparisonImageList.Images.SetKeyName(23, "23.png");
      this.CostingAnalysisComparisonImageList.Images.SetKeyName(24, "24.png");
      this.CostingAnalysisComparisonImageList.Images.SetKeyName(25, "25.png");
      this.CostingAnalysisComparisonImageList.Images.SetKeyName(26, "26.png");
      this.CostingAnalysisComparisonImageList.Images.SetKeyName(27, "27.png");
      this.CostingAnalysisComparisonImageList.Images.SetKeyName(28, "28.png");
      this.CostingAnalysisComparisonImageList.Images.SetKeyName(29, "29.png");
      this.CostingAnalysisComparisonImageList.Images.SetKeyName(30, "30.png");
      this.CostingAnalysisComparisonImageList.Images.SetKeyName(31, "31.png");
      this.CostingAnalysisComparisonImageList.Images.SetKeyName(32, "32.png");
      this.CostingAnalysisComparisonImageList.Images.SetKeyName(33, "33.png");
      this.CostingAnalysisComparisonImageList.Images.SetKeyName(34, "34.png");
      this.CostingAnalysisComparisonImageList.Images.SetKeyName(35, "35.png");
      this.CostingAnalysisComparisonImageList.Images.SetKeyName(36, "36.png");
      this.CostingAnalysisComparisonImageList.Images.SetKeyName(37, "37.png");
      this.CostingAnalysisComparisonImageList.Images.SetKeyName(38, "38.png");
      this.CostingAnalysisComparisonImageList.Images.SetKeyName(39, "39.png");
      this.CostingAnalysisComparisonImageList.Images.SetKeyName(40, "40.png");
      this.CostingAnalysisComparisonImageList.Images.SetKeyName(41, "41.png");
      this.CostingAnalysisComparisonImageList.Images.SetKeyName(42, "42.png");
      this.CostingAnalysisComparisonImageList.Images.SetKeyName(43, "43.png");
      this.CostingAnalysisComparisonImageList.Images.SetKeyName(44, "44.png");
      this.CostingAnalysisComparisonImageList.Images.SetKeyName(45, "45.png");
      this.CostingAnalysisComparisonImageList.Images.SetKeyName(46, "46.bmp");
      this.CostingAnalysisComparisonImageList.Images.SetKeyName(47, "47.png");
      this.CostingAnalysisComparisonImageList.Images.SetKeyName(48, "48.png");
      this.CostingAnalysisComparisonImageList.Images.SetKeyName(49, "49.bmp");
      this.CostingAnalysisComparisonImageList.Images.SetKeyName(50, "50.png");
      this.CostingAnalysisComparisonImageList.Images.SetKeyName(51, "51.bmp");
      this.CostingAnalysisComparisonImageList.Images.SetKeyName(52, "52.png");
      this.CostingAnalysisComparisonImageList.Images.SetKeyName(53, "53.png");
      this.CostingAnalysisComparisonImageList.Images.SetKeyName(54, "54.png");
      this.CostingAnalysisComparisonImageList.Images.SetKeyName(55, "55.png");
      this.CostingAnalysisComparisonImageList.Images.SetKeyName(56, "56.png");
      this.CostingAnalysisComparisonImageList.Images.SetKeyName(57, "57.png");
      this.CostingAnalysisComparisonImageList.Images.SetKeyName(58, "58.png");
      this.CostingAnalysisComparisonImageList.Images.SetKeyName(59, "59.png");
      this.CostingAnalysisComparisonImageList.Images.SetKeyName(60, "60.png");
      this.CostingAnalysisComparisonImageList.Images.SetKeyName(61, "61.png");
      this.CostingAnalysisComparisonImageList.Images.SetKeyName(62, "62.png");
      this.CostingAnalysisComparisonImageList.Images.SetKeyName(63, "63.png");
      this.CostingAnalysisComparisonImageList.Images.SetKeyName(64, "64.png");
      this.CostingAnalysisComparisonImageList.Images.SetKeyName(65, "65.png");
      this.CostingAnalysisComparisonImageList.Images.SetKeyName(66, "66.png");
      this.CostingAnalysisComparisonImageList.Images.SetKeyName(67, "67.png");
      this.CostingAnalysisComparisonImageList.Images.SetKeyName(68, "68.png");
      this.CostingAnalysisComparisonImageList.Images.SetKeyName(69, "69.png");
      this.CostingAnalysisComparisonImageList.Images.SetKeyName(70, "70.png");
      this.CostingAnalysisComparisonImageList.Images.SetKeyName(71, "71.png");
      this.CostingAnalysisComparisonImageList.Images.SetKeyName(72, "72.png");
      this.CostingAnalysisComparisonImageList.Images.SetKeyName(73, "73.png");
      this.CostingAnalysisComparisonImageList.Images.SetKeyName(74, "74.png");
      this.CostingAnalysisComparisonImageList.Images.SetKeyName(75, "75.png");
      this.CostingAnalysisComparisonImageList.Images.SetKeyName(76, "76.png");
      this.CostingAnalysisComparisonImageList.Images.SetKeyName(77, "77.png");
      this.CostingAnalysisComparisonImageList.Images.SetKeyName(78, "78.png");
      this.CostingAnalysisComparisonImageList.Images.SetKeyName(79, "79.png");
      this.CostingAnalysisComparisonImageList.Images.SetKeyName(80, "80.png");
      this.CostingAnalysisComparisonImageList.Images.SetKeyName(81, "81.png");
      this.CostingAnalysisComparisonImageList.Images.SetKeyName(82, "82.png");
      this.CostingAnalysisComparisonImageList.Images.SetKeyName(83, "83.png");
      this.CostingAnalysisComparisonImageList.Images.SetKeyName(84, "84.png");
      this.CostingAnalysisComparisonImageList.Images.SetKeyName(85, "85.png");
      this.CostingAnalysisComparisonImageList.Images.SetKeyName(86, "86.png");
      this.CostingAnalysisComparisonImageList.Images.SetKeyName(87, "87.png");
      this.CostingAnalysisComparisonImageList.Images.SetKeyName(88, "88.png");
      this.CostingAnalysisComparisonImageList.Images.SetKeyName(89, "89.png");
      this.CostingAnalysisComparisonImageList.Images.SetKeyName(90, "90.png");
      this.CostingAnalysisComparisonImageList.Images.SetKeyName(91, "91.png");
      this.CostingAnalysisComparisonImageList.Images.SetKeyName(92, "92.png");
      this.CostingAnalysisComparisonImageList.Images.SetKeyName(93, "93.png");
      this.CostingAnalysisComparisonImageList.Images.SetKeyName(94, "94.png");
      this.CostingAnalysisComparisonImageList.Images.SetKeyName(95, "95.png");
      this.CostingAnalysisComparisonImageList.Images.SetKeyName(96, "96.png");
      this.CostingAnalysisComparisonImageList.Images.SetKeyName(97, "97.png");
      this.CostingAnalysisComparisonImageList.Images.SetKeyName(98, "99.png");
      this.CostingAnalysisComparisonImageList.Images.SetKeyName(99, "100.png");
      this.CostingAnalysisComparisonImageList.Images.SetKeyName(100, "101.png");
      this.CostingAnalysisComparisonImageList.Images.SetKeyName(101, "102.png");
      this.CostingAnalysisComparisonImageList.Images.SetKeyName(102, "103.png");
      this.CostingAnalysisComparisonImageList.Images.SetKeyName(103, "104.png");
      this.CostingAnalysisComparisonImageList.Images.SetKeyName(104, "105.png");
      this.CostingAnalysisComparisonImageList.Images.SetKeyName(105, "106.png");
      this.CostingAnalysisComparisonImageList.Images.SetKeyName(106, "107.bmp");
      this.CostingAnalysisComparisonImageList.Images.SetKeyName(107, "108.png");
      this.CostingAnalysisComparisonImageList.Images.SetKeyName(108, "109.png");
      this.CostingAnalysisComparisonImageList.Images.SetKeyName(109, "110.png");
      this.CostingAnalysisComparisonImageList.Images.SetKeyName(110, "111.png");
      this.CostingAnalysisComparisonImageList.Images.SetKeyName(111, "112.png");
      this.CostingAnalysisComparisonImageList.Images.SetKeyName(112, "113.png");
      this.CostingAnalysisComparisonImageList.Images.SetKeyName(113, "114.png");
      this.CostingAnalysisComparisonImageList.Images.SetKeyName(114, "115.png");
      this.CostingAnalysisComparisonImageList.Images.SetKeyName(115, "116.png");
      this.CostingAnalysisComparisonImageList.Images.SetKeyName(116, "117.png");
      this.CostingAnalysisComparisonImageList.Images.SetKeyName(117, "118.png");
      this.CostingAnalysisComparisonImageList.Images.SetKeyName(118, "119.png");
      this.CostingAnalysisComparisonImageList.Images.SetKeyName(119, "120.png");
      this.CostingAnalysisComparisonImageList.Images.SetKeyName(120, "121.png");
      this.CostingAnalysisComparisonImageList.Images.SetKeyName(121, "122.png");
      this.CostingAnalysisComparisonImageList.Images.SetKeyName(122, "123.png");
      this.CostingAnalysisComparisonImageList.Images.SetKeyName(123, "124.png");
      this.CostingAnalysisComparisonImageList.Images.SetKeyName(124, "125.png");
      this.CostingAnalysisComparisonImageList.Images.SetKeyName(125, "126.png");
      this.CostingAnalysisComparisonImageList.Images.SetKeyName(126, "127.png");
      this.CostingAnalysisComparisonImageList.Images.SetKeyName(127, "128.png");
      this.CostingAnalysisComparisonImageList.Images.SetKeyName(128, "129.png");
      this.CostingAnalysisComparisonImageList.Images.SetKeyName(129, "130.png");
      this.CostingAnalysisComparisonImageList.Images.SetKeyName(130, "131.png");
      this.CostingAnalysisComparisonImageList.Images.SetKeyName(131, "132.png");
      this.CostingAnalysisComparisonImageList.Images.SetKeyName(132, "133.png");
      this.CostingAnalysisComparisonImageList.Images.SetKeyName(133, "134.png");
      this.CostingAnalysisComparisonImageList.Images.SetKeyName(134, "135.png");
      this.CostingAnalysisComparisonImageList.Images.SetKeyName(135, "136.png");
      this.CostingAnalysisComparisonImageList.Images.SetKeyName(136, "137.png");
      this.CostingAnalysisComparisonImageList.Images.SetKeyName(137, "138.png");
      this.CostingAnalysisComparisonImageList.Images.SetKeyName(138, "139.png");
      this.CostingAnalysisComparisonImageList.Images.SetKeyName(139, "140.png");
      this.CostingAnalysisComparisonImageList.Images.SetKeyName(140, "141.png");
      this.CostingAnalysisComparisonImageList.Images.SetKeyName(141, "142.png");
      this.CostingAnalysisComparisonImageList.Images.SetKeyName(142, "143.png");
      this.CostingAnalysisComparisonImageList.Images.SetKeyName(143, "144.png");
      this.CostingAnalysisComparisonImageList.Images.SetKeyName(144, "145.png");
      this.CostingAnalysisComparisonImageList.Images.SetKeyName(145, "146.png");
      this.CostingAnalysisComparisonImageList.Images.SetKeyName(146, "147.png");
      this.CostingAnalysisComparisonImageList.Images.SetKeyName(147, "148.png");
      this.CostingAnalysisComparisonImageList.Images.SetKeyName(148, "149.png");
      this.CostingAnalysisComparisonImageList.Images.SetKeyName(149, "150.png");
      this.CostingAnalysisComparisonImageList.Images.SetKeyName(150, "151.png");
      this.CostingAnalysisComparisonImageList.Images.SetKeyName(151, "152.bmp");
      this.CostingAnalysisComparisonImageList.Images.SetKeyName(152, "153.bmp");
      this.CostingAnalysisComparisonImageList.Images.SetKeyName(153, "154.png");
      this.CostingAnalysisComparisonImageList.Images.SetKeyName(154, "155.png");
      this.CostingAnalysisComparisonImageList.Images.SetKeyName(155, "156.png");
      this.CostingAnalysisComparisonImageList.Images.SetKeyName(156, "157.png");
      this.CostingAnalysisComparisonImageList.Images.SetKeyName(157, "158.png");
      this.CostingAnalysisComparisonImageList.Images.SetKeyName(158, "159.png");
      this.CostingAnalysisComparisonImageList.Images.SetKeyName(159, "160.png");
      this.CostingAnalysisComparisonImageList.Images.SetKeyName(160, "161.png");
      this.CostingAnalysisComparisonImageList.Images.SetKeyName(161, "162.png");
      this.CostingAnalysisComparisonImageList.Images.SetKeyName(162, "163.png");
      this.CostingAnalysisComparisonImageList.Images.SetKeyName(163, "164.png");
      this.CostingAnalysisComparisonImageList.Images.SetKeyName(164, "165.png");
      this.CostingAnalysisComparisonImageList.Images.SetKeyName(165, "166.png");
      this.Translator.BackgroundImage = (Image) componentResourceManager.GetObject("Translator.BackgroundImage");
      this.Translator.BackgroundImageLayout = ImageLayout.Center;
      this.Translator.BorderStyle = BorderStyle.FixedSingle;
      this.Translator.DifferentParent = (string) null;
      this.Translator.Location = new System.Drawing.Point(136, 16);
      this.Translator.MaximumSize = new System.Drawing.Size(26, 26);
      this.Translator.MinimumSize = new System.Drawing.Size(26, 26);
      this.Translator.Module = "costinganalysiscompany";
      this.Translator.Name = "Translator";
      this.Translator.ParentControl = (Control) this;
      this.Translator.Size = new System.Drawing.Size(26, 26);
      this.Translator.TabIndex = 1;
      this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.Controls.Add((Control) this.Panel_Aligner);
      this.Controls.Add((Control) this.Translator);
      this.Font = new System.Drawing.Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte) 0);
      this.Name = "TVCostingAnalysisComparisonListPanel";
      this.Size = new System.Drawing.Size(626, 436);
      this.Panel_Aligner.ResumeLayout(false);
      this.VPageControl1.ResumeLayout(false);
      this.TntTabSheetValues.ResumeLayout(false);
      this.ComparisonGrid.EndInit();
      this.TntTabSheetGrafik.ResumeLayout(false);
      this.Translator.EndInit();
      this.ResumeLayout(false);
    }

    private void ComparisonGrid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
    {
      if (this.mState == null)
        return;
      // A double-click in column 0 passes the row index to GridClickCell while a VWaitCursor is
      // held, and the cursor is disposed on both success and failure. Other columns call
      // GridDblClickCell without a row index.
      if (e.ColumnIndex == 0)
      {
        VWaitCursor vwaitCursor = new VWaitCursor();
        bool clicked = false;
        try
        {
          this.mState.GridClickCell(e.RowIndex);
          clicked = true;
        }
        finally
        {
          if (!clicked)
            vwaitCursor.Dispose();
        }
        vwaitCursor.Dispose();
      }
      else
        this.mState.GridDblClickCell();
    }

    private void ComparisonGrid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
    {
      if (this.mState == null)
        return;
      this.mState.ComparisonGrid_CellFormatting(sender, e);
    }

    private void ComparisonGrid_DrawImageInCell(object sender, DrawImageInCellEventArgs e)
    {
      if (this.mState == null)
        return;
      this.mState.ComparisonGrid_DrawImageInCell(sender, e);
    }

    private void ComparisonGrid_RowEnter(object sender, DataGridViewCellEventArgs e)
    {
      if (this.mState == null)
        return;
      // Tells the state which row and column were entered, then calls UpdateActions on it.
      this.mState.GridCellChanging(e.RowIndex, e.ColumnIndex);
      ((VState) this.mState).UpdateActions();
    }

    private void VPageControl1_SelectedIndexChanged(object sender, EventArgs e)
    {
      if (this.mState == null)
        return;
      this.mState.PageControlChanged();
    }
  }
}
