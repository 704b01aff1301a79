/*
 * A WinForms user control shows costing analysis period results on two tabs: a read-only grid and
 * a chart. It forwards grid and tab events to a CostingAnalysisPeriodListState set through
 * SetState. Every handler does nothing while no state is set. GetState throws instead.
 * InitializeComponent builds the controls and loads images from resources, and Dispose releases
 * the component container before the base control.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using VWE.Framework.Base.Controls;
using VarCom10;
using VBusinessGraphics;
using VFrameworkComponents;
using VBudgetTrunk;
using VCostingBaseDialogs;
using VCostingEditBaseDialogs;
using VFrameworkStringLists;
using VFrameworkDialogs;
using BaseWrapper;
using BasicCostingWrapper;
using Burkovsky.Controls;
using ActionListProvider;
using VCostingHelper;
using VWE.Framework.Base;
using System.Runtime.ExceptionServices;

namespace VCostingAnalysis
{
	public class TVCostingAnalysisPeriodListPanel : UserControl
	{
		public TVPanel Panel_Aligner;
		public TVPageControl VPageControl1;
		public TabPage TntTabSheetValues;
		public DBGrid Grid;
		DataGridViewTextBoxColumn Grid_column_4;
		DBGridDefaultMenuStrip contextMenuStrip1;
		public TabPage TntTabSheetGrafik;
		public ChartControl chartControl;
		public TVTranslator Translator;
		public ImageList CostingAnalysisPeriodImageList;
		public TTntActionList TntActionList1;
		public TTntAction StopLoadingAction;
		public TTntAction ReloadAction;
		/// <summary>
		/// Stays null until SetState is called, so events that arrive earlier are ignored.
		/// </summary>
		protected CostingAnalysisPeriodListState mState;

		public TVCostingAnalysisPeriodListPanel()
		: base()
		{
		    // If InitializeComponent throws, the finally block disposes the partly built control
		    // and the exception still propagates.
		    bool success = false;
		    try
		    {
		        InitializeComponent();
		        success = true;
		    }
		    finally
		    {
		        if (!success)
		        {
		            base.Dispose(true);
		        };
		    };
		}

		/// <summary>
		/// Returns the state typed as VState and throws InternalException rather than returning
		/// null.
		/// </summary>
		public VState GetState()
		{
		    if (mState != null)
		        return mState;
		    else
		        throw new InternalException("CostingAnalysisPeriodListFrame::GetState()");
		}

		public void SetState(CostingAnalysisPeriodListState state)
		{
		    mState = state;
		}

		/// <summary>
		/// The container that owns the image list, the action list and the context menu strip,
		/// which are all created with it.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private void DisposeComponents()
		{
		    if (components != null)
		    {
		        components.Dispose();
		    };
		}

		public ImageList GetImageList()
		{
		    return CostingAnalysisPeriodImageList;
		}

		public void InitializeComponent()
		{
		    System.ComponentModel.ComponentResourceManager resources = null;
		    DataGridViewCellStyle dataGridViewCellStyle1 = null;
		    DataGridViewColumn[] grid_column = null;
		    DataGridViewCellStyle dataGridViewCellStyle2 = null;
		    resources = null;
		    grid_column = null;
		    components = new System.ComponentModel.Container();
		    dataGridViewCellStyle1 = new DataGridViewCellStyle();
		    dataGridViewCellStyle2 = new DataGridViewCellStyle();
		    resources = new System.ComponentModel.ComponentResourceManager(typeof(TVCostingAnalysisPeriodListPanel));
		    this.Panel_Aligner = new TVPanel();
		    this.VPageControl1 = new TVPageControl();
		    this.TntTabSheetValues = new TabPage();
		    this.Grid = new DBGrid();
		    this.Grid_column_4 = new DataGridViewTextBoxColumn();
		    this.contextMenuStrip1 = new DBGridDefaultMenuStrip(components);
		    this.TntTabSheetGrafik = new TabPage();
		    this.chartControl = new ChartControl();
		    this.CostingAnalysisPeriodImageList = new ImageList(components);
		    this.Translator = new TVTranslator();
		    this.TntActionList1 = new TTntActionList(components);
		    this.StopLoadingAction = new global::Burkovsky.Controls.TTntAction();
		    this.ReloadAction = new global::Burkovsky.Controls.TTntAction();
		    this.Panel_Aligner.SuspendLayout();
		    this.VPageControl1.SuspendLayout();
		    this.TntTabSheetValues.SuspendLayout();
		    ((System.ComponentModel.ISupportInitialize)(this.Grid)).BeginInit();
		    this.TntTabSheetGrafik.SuspendLayout();
		    ((System.ComponentModel.ISupportInitialize)(this.Translator)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.TntActionList1)).BeginInit();
		    this.SuspendLayout();
		    this.TntActionList1.SetAction(this.Panel_Aligner, null);
		    this.Panel_Aligner.Controls.Add(this.VPageControl1);
		    this.Panel_Aligner.Dock = DockStyle.Fill;
		    this.Panel_Aligner.Location = new Point(0, 0);
		    this.Panel_Aligner.Name = "Panel_Aligner";
		    this.Panel_Aligner.ShouldTranslate = true;
		    this.Panel_Aligner.Size = new Size(626, 436);
		    this.Panel_Aligner.TabIndex = 0;
		    this.Panel_Aligner.Text = null;
		    this.VPageControl1.ActivePage = this.TntTabSheetValues;
		    this.VPageControl1.ActivePageIndex = 0;
		    this.VPageControl1.Controls.Add(this.TntTabSheetValues);
		    this.VPageControl1.Controls.Add(this.TntTabSheetGrafik);
		    this.VPageControl1.Dock = DockStyle.Fill;
		    this.VPageControl1.Location = new Point(0, 0);
		    this.VPageControl1.Name = "VPageControl1";
		    this.VPageControl1.SelectedIndex = 0;
		    this.VPageControl1.Size = new Size(626, 436);
		    this.VPageControl1.TabIndex = 0;
		    this.VPageControl1.SelectedIndexChanged += new EventHandler(VPageControl1_SelectedIndexChanged);
		    this.TntActionList1.SetAction(this.TntTabSheetValues, null);
		    this.TntTabSheetValues.Controls.Add(this.Grid);
		    this.TntTabSheetValues.Location = new Point(4, 22);
		    this.TntTabSheetValues.Name = "TntTabSheetValues";
		    this.TntTabSheetValues.Size = new Size(618, 410);
		    this.TntTabSheetValues.TabIndex = 0;
		    this.TntTabSheetValues.Text = "Auswertung";
		    this.Grid.AdditionalExcelInfo = null;
		    this.Grid.AllowUserToAddRows = false;
		    this.Grid.AllowUserToDeleteRows = false;
		    this.Grid.AllowUserToOrderColumns = true;
		    dataGridViewCellStyle1.BackColor = SystemColors.Info;
		    dataGridViewCellStyle1.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
		    this.Grid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
		    this.Grid.BackgroundColor = SystemColors.Control;
		    this.Grid.CanSaveSettings = false;
		    this.Grid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
		    grid_column = new DataGridViewColumn[1];
		    grid_column[0] = this.Grid_column_4;
		    this.Grid.Columns.AddRange(grid_column);
		    this.Grid.ContextMenuStrip = this.contextMenuStrip1;
		    this.Grid.Dock = DockStyle.Fill;
		    this.Grid.EditMode = DataGridViewEditMode.EditOnEnter;
		    this.Grid.ImeMode = ImeMode.NoControl;
		    this.Grid.Location = new Point(0, 0);
		    this.Grid.MultiSelect = false;
		    this.Grid.Name = "Grid";
		    this.Grid.ReadOnly = true;
		    dataGridViewCellStyle2.NullValue = null;
		    this.Grid.RowsDefaultCellStyle = dataGridViewCellStyle2;
		    this.Grid.RowTemplate.DefaultCellStyle.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
		    this.Grid.RowTemplate.Height = 21;
		    this.Grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
		    this.Grid.Size = new Size(618, 410);
		    this.Grid.TabIndex = 0;
		    this.Grid.DrawImageInCell += new DrawImageInCellHandler(this.Grid_DrawImageInCell);
		    this.Grid.RowEnter += new DataGridViewCellEventHandler(this.Grid_RowEnter);
		    this.Grid.CellDoubleClick += new DataGridViewCellEventHandler(this.Grid_CellDoubleClick);
		    this.Grid.CellFormatting += new DataGridViewCellFormattingEventHandler(this.Grid_CellFormatting);
		    this.Grid_column_4.HeaderText = "";
		    this.Grid_column_4.Name = "Grid_column_4";
		    this.Grid_column_4.ReadOnly = true;
		    this.Grid_column_4.Width = 133;
		    this.contextMenuStrip1.EnableSaveSettings = false;
		    this.contextMenuStrip1.EnableShowHideColumns = false;
		    this.contextMenuStrip1.Name = "contextMenuStrip1";
		    this.contextMenuStrip1.Size = new Size(245, 164);
		    this.TntActionList1.SetAction(this.TntTabSheetGrafik, null);
		    this.TntTabSheetGrafik.Controls.Add(this.chartControl);
		    this.TntTabSheetGrafik.Location = new Point(4, 22);
		    this.TntTabSheetGrafik.Name = "TntTabSheetGrafik";
		    this.TntTabSheetGrafik.Size = new Size(618, 410);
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
		    this.chartControl.Location = new Point(0, 0);
		    this.chartControl.Name = "chartControl";
		    this.chartControl.Size = new Size(618, 410);
		    this.chartControl.TabIndex = 0;
		    this.CostingAnalysisPeriodImageList.ImageStream = (ImageListStreamer)(resources.GetObject("CostingAnalysisPeriodImageList.ImageStream"));
		    this.CostingAnalysisPeriodImageList.TransparentColor = Color.Transparent;
		    this.CostingAnalysisPeriodImageList.Images.SetKeyName(0, "0.png");
		    this.CostingAnalysisPeriodImageList.Images.SetKeyName(1, "1.png");
		    this.CostingAnalysisPeriodImageList.Images.SetKeyName(2, "2.png");
		    this.CostingAnalysisPeriodImageList.Images.SetKeyName(3, "3.png");
		    this.CostingAnalysisPeriodImageList.Images.SetKeyName(4, "4.png");
		    this.CostingAnalysisPeriodImageList.Images.SetKeyName(5, "5.png");
		    this.CostingAnalysisPeriodImageList.Images.SetKeyName(6, "6.png");
		    this.CostingAnalysisPeriodImageList.Images.SetKeyName(7, "7.png");
		    this.CostingAnalysisPeriodImageList.Images.SetKeyName(8, "8.png");
		    this.CostingAnalysisPeriodImageList.Images.SetKeyName(9, "9.png");
		    this.CostingAnalysisPeriodImageList.Images.SetKeyName(10, "10.png");
		    this.CostingAnalysisPeriodImageList.Images.SetKeyName(11, "11.png");
		    this.CostingAnalysisPeriodImageList.Images.SetKeyName(12, "12.png");
		    this.CostingAnalysisPeriodImageList.Images.SetKeyName(13, "13.png");
		    this.CostingAnalysisPeriodImageList.Images.SetKeyName(14, "14.png");
		    this.CostingAnalysisPeriodImageList.Images.SetKeyName(15, "15.png");
		    this.CostingAnalysisPeriodImageList.Images.SetKeyName(16, "16.png");
		    this.CostingAnalysisPeriodImageList.Images.SetKeyName(17, "17.png");
		    this.CostingAnalysisPeriodImageList.Images.SetKeyName(18, "18.png");
		    this.CostingAnalysisPeriodImageList.Images.SetKeyName(19, "19.png");
		    this.CostingAnalysisPeriodImageList.Images.SetKeyName(20, "20.png");
		    this.CostingAnalysisPeriodImageList.Images.SetKeyName(21, "21.png");
		    this.CostingAnalysisPeriodImageList.Images.SetKeyName(22, "22.png");
		    this.CostingAnalysisPeriodImageList.Images.SetKeyName(23, "23.png");
		    this.CostingAnalysisPeriodImageList.Images.SetKeyName(24, "24.png");
		    this.CostingAnalysisPeriodImageList.Images.SetKeyName(25, "25.png");
		    this.CostingAnalysisPeriodImageList.Images.SetKeyName(26, "26.png");
		    this.CostingAnalysisPeriodImageList.Images.SetKeyName(27, "27.png");
		    this.CostingAnalysisPeriodImageList.Images.SetKeyName(28, "28.png");
		    this.CostingAnalysisPeriodImageList.Images.SetKeyName(29, "29.png");
		    this.CostingAnalysisPeriodImageList.Images.SetKeyName(30, "30.png");
		    this.CostingAnalysisPeriodImageList.Images.SetKeyName(31, "31.png");
		    this.CostingAnalysisPeriodImageList.Images.SetKeyName(32, "32.png");
		    this.CostingAnalysisPeriodImageList.Images.SetKeyName(33, "33.png");
		    this.CostingAnalysisPeriodImageList.Images.SetKeyName(34, "34.png");
		    this.CostingAnalysisPeriodImageList.Images.SetKeyName(35, "35.png");
		    this.CostingAnalysisPeriodImageList.Images.SetKeyName(36, "36.png");
		    this.CostingAnalysisPeriodImageList.Images.SetKeyName(37, "37.png");
		    this.CostingAnalysisPeriodImageList.Images.SetKeyName(38, "38.png");
		    this.CostingAnalysisPeriodImageList.Images.SetKeyName(39, "39.png");
		    this.CostingAnalysisPeriodImageList.Images.SetKeyName(40, "40.png");
		    this.CostingAnalysisPeriodImageList.Images.SetKeyName(41, "41.png");
		    this.CostingAnalysisPeriodImageList.Images.SetKeyName(42, "42.png");
		    this.CostingAnalysisPeriodImageList.Images.SetKeyName(43, "43.png");
		    this.CostingAnalysisPeriodImageList.Images.SetKeyName(44, "44.png");
		    this.CostingAnalysisPeriodImageList.Images.SetKeyName(45, "45.png");
		    this.CostingAnalysisPeriodImageList.Images.SetKeyName(46, "46.bmp");
		    this.CostingAnalysisPeriodImageList.Images.SetKeyName(47, "47.png");
		    this.CostingAnalysisPeriodImageList.Images.SetKeyName(48, "48.png");
		    this.CostingAnalysisPeriodImageList.Images.SetKeyName(49, "49.bmp");
		    this.CostingAnalysisPeriodImageList.Images.SetKeyName(50, "50.png");
		    this.CostingAnalysisPeriodImageList.Images.SetKeyName(51, "51.bmp");
		    this.CostingAnalysisPeriodImageList.Images.SetKeyName(52, "52.png");
		    this.CostingAnalysisPeriodImageList.Images.SetKeyName(53, "53.png");
		    this.CostingAnalysisPeriodImageList.Images.SetKeyName(54, "54.png");
		    this.CostingAnalysisPeriodImageList.Images.SetKeyName(55, "55.png");
		    this.CostingAnalysisPeriodImageList.Images.SetKeyName(56, "56.png");
		    this.CostingAnalysisPeriodImageList.Images.SetKeyName(57, "57.png");
		    this.CostingAnalysisPeriodImageList.Images.SetKeyName(58, "58.png");
		    this.CostingAnalysisPeriodImageList.Images.SetKeyName(59, "59.png");
		    this.CostingAnalysisPeriodImageList.Images.SetKeyName(60, "60.png");
		    this.CostingAnalysisPeriodImageList.Images.SetKeyName(61, "61.png");
		    this.CostingAnalysisPeriodImageList.Images.SetKeyName(62, "62.png");
		    this.CostingAnalysisPeriodImageList.Images.SetKeyName(63, "63.png");
		    this.CostingAnalysisPeriodImageList.Images.SetKeyName(64, "64.png");
		    this.CostingAnalysisPeriodImageList.Images.SetKeyName(65, "65.png");
		    this.CostingAnalysisPeriodImageList.Images.SetKeyName(66, "66.png");
		    this.CostingAnalysisPeriodImageList.Images.SetKeyName(67, "67.png");
		    this.CostingAnalysisPeriodImageList.Images.SetKeyName(68, "68.png");
		    this.CostingAnalysisPeriodImageList.Images.SetKeyName(69, "69.png");
		    this.CostingAnalysisPeriodImageList.Images.SetKeyName(70, "70.png");
		    this.CostingAnalysisPeriodImageList.Images.SetKeyName(71, "71.png");
		    this.CostingAnalysisPeriodImageList.Images.SetKeyName(72, "72.png");
		    this.CostingAnalysisPeriodImageList.Images.SetKeyName(73, "73.png");
		    this.CostingAnalysisPeriodImageList.Images.SetKeyName(74, "74.png");
		    this.CostingAnalysisPeriodImageList.Images.SetKeyName(75, "75.png");
		    this.CostingAnalysisPeriodImageList.Images.SetKeyName(76, "76.png");
		    this.CostingAnalysisPeriodImageList.Images.SetKeyName(77, "77.png");
		    this.CostingAnalysisPeriodImageList.Images.SetKeyName(78, "78.png");
		    this.CostingAnalysisPeriodImageList.Images.SetKeyName(79, "79.png");
		    this.CostingAnalysisPeriodImageList.Images.SetKeyName(80, "80.png");
		    this.CostingAnalysisPeriodImageList.Images.SetKeyName(81, "81.png");
		    this.CostingAnalysisPeriodImageList.Images.SetKeyName(82, "82.png");
		    this.CostingAnalysisPeriodImageList.Images.SetKeyName(83, "83.png");
		    this.CostingAnalysisPeriodImageList.Images.SetKeyName(84, "84.png");
		    this.CostingAnalysisPeriodImageList.Images.SetKeyName(85, "85.png");
		    this.CostingAnalysisPeriodImageList.Images.SetKeyName(86, "86.png");
		    this.CostingAnalysisPeriodImageList.Images.SetKeyName(87, "87.png");
		    this.CostingAnalysisPeriodImageList.Images.SetKeyName(88, "88.png");
		    this.CostingAnalysisPeriodImageList.Images.SetKeyName(89, "89.png");
		    this.CostingAnalysisPeriodImageList.Images.SetKeyName(90, "90.png");
		    this.CostingAnalysisPeriodImageList.Images.SetKeyName(91, "91.png");
		    this.CostingAnalysisPeriodImageList.Images.SetKeyName(92, "92.png");
		    this.CostingAnalysisPeriodImageList.Images.SetKeyName(93, "93.png");
		    this.CostingAnalysisPeriodImageList.Images.SetKeyName(94, "94.png");
		    this.CostingAnalysisPeriodImageList.Images.SetKeyName(95, "95.png");
		    this.CostingAnalysisPeriodImageList.Images.SetKeyName(96, "96.png");
		    this.CostingAnalysisPeriodImageList.Images.SetKeyName(97, "97.png");
		    this.CostingAnalysisPeriodImageList.Images.SetKeyName(98, "99.png");
		    this.CostingAnalysisPeriodImageList.Images.SetKeyName(99, "100.png");
		    this.CostingAnalysisPeriodImageList.Images.SetKeyName(100, "101.png");
		    this.CostingAnalysisPeriodImageList.Images.SetKeyName(101, "102.png");
		    this.CostingAnalysisPeriodImageList.Images.SetKeyName(102, "103.png");
		    this.CostingAnalysisPeriodImageList.Images.SetKeyName(103, "104.png");
		    this.CostingAnalysisPeriodImageList.Images.SetKeyName(104, "105.png");
		    this.CostingAnalysisPeriodImageList.Images.SetKeyName(105, "106.png");
		    this.CostingAnalysisPeriodImageList.Images.SetKeyName(106, "107.bmp");
		    this.CostingAnalysisPeriodImageList.Images.SetKeyName(107, "108.png");
		    this.CostingAnalysisPeriodImageList.Images.SetKeyName(108, "109.png");
		    this.CostingAnalysisPeriodImageList.Images.SetKeyName(109, "110.png");
		    this.CostingAnalysisPeriodImageList.Images.SetKeyName(110, "111.png");
		    this.CostingAnalysisPeriodImageList.Images.SetKeyName(111, "112.png");
		    this.CostingAnalysisPeriodImageList.Images.SetKeyName(112, "113.png");
		    this.CostingAnalysisPeriodImageList.Images.SetKeyName(113, "114.png");
		    this.CostingAnalysisPeriodImageList.Images.SetKeyName(114, "115.png");
		    this.CostingAnalysisPeriodImageList.Images.SetKeyName(115, "116.png");
		    this.CostingAnalysisPeriodImageList.Images.SetKeyName(116, "117.png");
		    this.CostingAnalysisPeriodImageList.Images.SetKeyName(117, "118.png");
		    this.CostingAnalysisPeriodImageList.Images.SetKeyName(118, "119.png");
		    this.CostingAnalysisPeriodImageList.Images.SetKeyName(119, "120.png");
		    this.CostingAnalysisPeriodImageList.Images.SetKeyName(120, "121.png");
		    this.CostingAnalysisPeriodImageList.Images.SetKeyName(121, "122.png");
		    this.CostingAnalysisPeriodImageList.Images.SetKeyName(122, "123.png");
		    this.CostingAnalysisPeriodImageList.Images.SetKeyName(123, "124.png");
		    this.CostingAnalysisPeriodImageList.Images.SetKeyName(124, "125.png");
		    this.CostingAnalysisPeriodImageList.Images.SetKeyName(125, "126.png");
		    this.CostingAnalysisPeriodImageList.Images.SetKeyName(126, "127.png");
		    this.CostingAnalysisPeriodImageList.Images.SetKeyName(127, "128.png");
		    this.CostingAnalysisPeriodImageList.Images.SetKeyName(128, "129.png");
		    this.CostingAnalysisPeriodImageList.Images.SetKeyName(129, "130.png");
		    this.CostingAnalysisPeriodImageList.Images.SetKeyName(130, "131.png");
		    this.CostingAnalysisPeriodImageList.Images.SetKeyName(131, "132.png");
		    this.CostingAnalysisPeriodImageList.Images.SetKeyName(132, "133.png");
		    this.CostingAnalysisPeriodImageList.Images.SetKeyName(133, "134.png");
		    this.CostingAnalysisPeriodImageList.Images.SetKeyName(134, "135.png");
		    this.CostingAnalysisPeriodImageList.Images.SetKeyName(135, "136.png");
		    this.CostingAnalysisPeriodImageList.Images.SetKeyName(136, "137.png");
		    this.CostingAnalysisPeriodImageList.Images.SetKeyName(137, "138.png");
		    this.CostingAnalysisPeriodImageList.Images.SetKeyName(138, "139.png");
		    this.CostingAnalysisPeriodImageList.Images.SetKeyName(139, "140.png");
		    this.CostingAnalysisPeriodImageList.Images.SetKeyName(140, "141.png");
		    this.CostingAnalysisPeriodImageList.Images.SetKeyName(141, "142.png");
		    this.CostingAnalysisPeriodImageList.Images.SetKeyName(142, "143.png");
		    this.CostingAnalysisPeriodImageList.Images.SetKeyName(143, "144.png");
		    this.CostingAnalysisPeriodImageList.Images.SetKeyName(144, "145.png");
		    this.CostingAnalysisPeriodImageList.Images.SetKeyName(145, "146.png");
		    this.CostingAnalysisPeriodImageList.Images.SetKeyName(146, "147.png");
		    this.CostingAnalysisPeriodImageList.Images.SetKeyName(147, "148.png");
		    this.CostingAnalysisPeriodImageList.Images.SetKeyName(148, "149.png");
		    this.CostingAnalysisPeriodImageList.Images.SetKeyName(149, "150.png");
		    this.CostingAnalysisPeriodImageList.Images.SetKeyName(150, "151.png");
		    this.CostingAnalysisPeriodImageList.Images.SetKeyName(151, "152.bmp");
		    this.CostingAnalysisPeriodImageList.Images.SetKeyName(152, "153.bmp");
		    this.CostingAnalysisPeriodImageList.Images.SetKeyName(153, "154.png");
		    this.CostingAnalysisPeriodImageList.Images.SetKeyName(154, "155.png");
		    this.CostingAnalysisPeriodImageList.Images.SetKeyName(155, "156.png");
		    this.CostingAnalysisPeriodImageList.Images.SetKeyName(156, "157.png");
		    this.CostingAnalysisPeriodImageList.Images.SetKeyName(157, "158.png");
		    this.CostingAnalysisPeriodImageList.Images.SetKeyName(158, "159.png");
		    this.CostingAnalysisPeriodImageList.Images.SetKeyName(159, "160.png");
		    this.CostingAnalysisPeriodImageList.Images.SetKeyName(160, "161.png");
		    this.CostingAnalysisPeriodImageList.Images.SetKeyName(161, "162.png");
		    this.CostingAnalysisPeriodImageList.Images.SetKeyName(162, "163.png");
		    this.CostingAnalysisPeriodImageList.Images.SetKeyName(163, "164.png");
		    this.CostingAnalysisPeriodImageList.Images.SetKeyName(164, "165.png");
		    this.CostingAnalysisPeriodImageList.Images.SetKeyName(165, "166.png");
		    this.Translator.BackgroundImage = (Image)(resources.GetObject("Translator.BackgroundImage"));
		    this.Translator.BackgroundImageLayout = ImageLayout.Center;
		    this.Translator.BorderStyle = BorderStyle.FixedSingle;
		    this.Translator.DifferentParent = null;
		    this.Translator.Location = new Point(136, 16);
		    this.Translator.MaximumSize = new Size(26, 26);
		    this.Translator.MinimumSize = new Size(26, 26);
		    this.Translator.Module = "costinganalysis";
		    this.Translator.Name = "Translator";
		    this.Translator.ParentControl = this;
		    this.Translator.Size = new Size(26, 26);
		    this.Translator.TabIndex = 1;
		    this.TntActionList1.ActionImages = null;
		    this.TntActionList1.BackgroundImage = (Image)(resources.GetObject("TntActionList1.BackgroundImage"));
		    this.TntActionList1.BackgroundImageLayout = ImageLayout.Center;
		    this.TntActionList1.Location = new Point(350, 22);
		    this.TntActionList1.MaximumSize = new Size(26, 26);
		    this.TntActionList1.MinimumSize = new Size(26, 26);
		    this.TntActionList1.Name = "TntActionList1";
		    this.TntActionList1.Size = new Size(26, 26);
		    this.TntActionList1.TabIndex = 2;
		    this.TntActionList1.Visible = false;
		    this.StopLoadingAction.Category = "";
		    this.StopLoadingAction.Checked = false;
		    this.StopLoadingAction.ID = "";
		    this.StopLoadingAction.ShortcutKeys = Keys.None;
		    this.StopLoadingAction.Text = "StopLoadingAction";
		    this.StopLoadingAction.ToolTipText = "";
		    this.ReloadAction.Category = "";
		    this.ReloadAction.Checked = false;
		    this.ReloadAction.ID = "";
		    this.ReloadAction.ShortcutKeys = Keys.None;
		    this.ReloadAction.Text = "ReloadAction";
		    this.ReloadAction.ToolTipText = "";
		    this.AutoScaleDimensions = new SizeF(6F, 13F);
		    this.AutoScaleMode = AutoScaleMode.Font;
		    this.Controls.Add(this.Panel_Aligner);
		    this.Controls.Add(this.Translator);
		    this.Controls.Add(this.TntActionList1);
		    this.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
		    this.Name = "TVCostingAnalysisPeriodListPanel";
		    this.Size = new Size(626, 436);
		    this.Panel_Aligner.ResumeLayout(false);
		    this.VPageControl1.ResumeLayout(false);
		    this.TntTabSheetValues.ResumeLayout(false);
		    ((System.ComponentModel.ISupportInitialize)(this.Grid)).EndInit();
		    this.TntTabSheetGrafik.ResumeLayout(false);
		    ((System.ComponentModel.ISupportInitialize)(this.Translator)).EndInit();
		    ((System.ComponentModel.ISupportInitialize)(this.TntActionList1)).EndInit();
		    this.ResumeLayout(false);
		}

		private void Grid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
		    if (mState != null)
		    {
		        // A double click on column 0 passes the row index to GridClickCell under a wait
		        // cursor. Other columns call GridDblClickCell with no position.
		        if (e.ColumnIndex == 0)
		        {
		            using (VWaitCursor csr = new VWaitCursor())
		            {
		                mState.GridClickCell(e.RowIndex);
		            };
		        }
		        else
		        {
		            mState.GridDblClickCell();
		        };
		    };
		}

		private void Grid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
		{
		    if (mState != null)
		        mState.Grid_CellFormatting(sender, e);
		}

		private void Grid_DrawImageInCell(object sender, DrawImageInCellEventArgs e)
		{
		    if (mState != null)
		        mState.Grid_DrawImageInCell(sender, e);
		}

		private void Grid_RowEnter(object sender, DataGridViewCellEventArgs e)
		{
		    if (mState != null)
		    {
		        // The state learns the new row before UpdateActions runs, so the actions reflect
		        // the entered row.
		        mState.GridCellChanging(e.RowIndex, e.ColumnIndex);
		        mState.UpdateActions();
		    };
		}

		private void VPageControl1_SelectedIndexChanged(object sender, EventArgs e)
		{
		    if (mState != null)
		        mState.PageControlChanged();
		}
		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose(bool disposing)
		{
		    if (disposing)
		    {
		        try
		        {
		            // The finally block still disposes the base control if disposing the container
		            // throws.
		            DisposeComponents();
		        }
		        finally
		        {
		            base.Dispose(true);
		        };
		    }
		    else
		    {
		        base.Dispose(false);
		    };
		}
	}
}
