namespace Reports
{
    using System;
    using System.Diagnostics;
    using DevExpress.XtraBars.Ribbon;
    using DevExpress.XtraMap;

    public partial class MainForm : RibbonForm
    {
        [DebuggerStepThrough, DebuggerNonUserCode]
        private MapItem[] CreateCallouts()
        {
            MapItem[] mapItemArray = new MapItem[this.parentRows.Count];
            for (int i = 0; i < this.parentRows.Count; i++)
            {
                MapItem[] local1 = mapItemArray;
                int index = i;
                MapCallout callout = new MapCallout {
                    Text = "Point " + (i + 1).ToString(),
                    Location = new GeoPoint(Convert.ToDouble(this.StationTable.Rows[i]["Latitude"]), Convert.ToDouble(this.StationTable.Rows[i]["Longitude"]))
                };
                local1[index] = callout;
            }
            return mapItemArray;
        }

        [DebuggerStepThrough, DebuggerNonUserCode]
        private MapItem[] CreateCalloutsWithWhile()
        {
            MapItem[] mapItemArray = new MapItem[this.parentRows.Count];
            int i = 0;
            while (i < this.parentRows.Count)
            {
                mapItemArray[i] = new MapCallout {
                    Text = "Point " + (i + 1).ToString(),
                    Location = new GeoPoint(Convert.ToDouble(this.StationTable.Rows[i]["Latitude"]), Convert.ToDouble(this.StationTable.Rows[i]["Longitude"]))
                };
                i++;
            }
            return mapItemArray;
        }

        [DebuggerStepThrough, DebuggerNonUserCode]
        private MapItem[] CreateCalloutsFromRows()
        {
            MapItem[] mapItemArray = new MapItem[this.parentRows.Count];
            for (int i = 0; i < this.parentRows.Count; i++)
            {
                mapItemArray[i] = new MapCallout {
                    Text = "Point " + (i + 1).ToString(),
                    Location = new GeoPoint(Convert.ToDouble(this.StationTable.Rows[i]["Latitude"]), Convert.ToDouble(this.StationTable.Rows[i]["Longitude"]))
                };
            }
            return mapItemArray;
        }

        [DebuggerStepThrough, DebuggerNonUserCode]
        private void InitializeComponent()
        {
            this.Components = new System.ComponentModel.Container();
            DevExpress.XtraCharts.XYDiagram xyDiagram1 = new DevExpress.XtraCharts.XYDiagram();
            DevExpress.XtraCharts.Series series1 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.XYDiagram xyDiagram2 = new DevExpress.XtraCharts.XYDiagram();
            DevExpress.XtraCharts.Series series2 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.XYDiagram xyDiagram3 = new DevExpress.XtraCharts.XYDiagram();
            DevExpress.XtraCharts.ConstantLine constantLine1 = new DevExpress.XtraCharts.ConstantLine();
            DevExpress.XtraCharts.Series series3 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.Series series4 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.Series series5 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.XYDiagram xyDiagram4 = new DevExpress.XtraCharts.XYDiagram();
            DevExpress.XtraCharts.ConstantLine constantLine2 = new DevExpress.XtraCharts.ConstantLine();
            DevExpress.XtraCharts.Series series6 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.Series series7 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.Series series8 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.Series series9 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.Series series10 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.Series series11 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.Series series12 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.Series series13 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.Series series14 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.Series series15 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.Series series16 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.Series series17 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.Series series18 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.Series series19 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.XYDiagram xyDiagram5 = new DevExpress.XtraCharts.XYDiagram();
            DevExpress.XtraCharts.ConstantLine constantLine3 = new DevExpress.XtraCharts.ConstantLine();
            DevExpress.XtraCharts.Series series20 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.Series series21 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.Series series22 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.Series series23 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.Series series24 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.Series series25 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.Series series26 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.Series series27 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.Series series28 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.Series series29 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.Series series30 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.Series series31 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.Series series32 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.Series series33 = new DevExpress.XtraCharts.Series();
            this.DockingManager = new DevExpress.XtraBars.Docking.DockManager(this.Components);
            this.ToolTips = new DevExpress.Utils.ToolTipController(this.Components);
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.ReportButton = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage2 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.TableExportButton = new DevExpress.XtraBars.BarButtonItem();
            this.ChartExportButton = new DevExpress.XtraBars.BarButtonItem();
            this.OptionsSaveButton = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage3 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.barButtonItem8 = new DevExpress.XtraBars.BarButtonItem();
            this.RefreshButton = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem10 = new DevExpress.XtraBars.BarButtonItem();
            this.CancelButton = new DevExpress.XtraBars.BarButtonItem();
            this.OptionsApplyButton = new DevExpress.XtraBars.BarButtonItem();
            this.dockPanel3 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel3_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.xtraScrollableControl2 = new DevExpress.XtraEditors.XtraScrollableControl();
            this.InfoScroll = new DevExpress.XtraEditors.XtraScrollableControl();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.FolderPathEdit = new DevExpress.XtraEditors.TextEdit();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.FileNameEdit = new DevExpress.XtraEditors.TextEdit();
            this.ExportButton = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.TestTimeEdit = new DevExpress.XtraEditors.TextEdit();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.StationCountEdit = new DevExpress.XtraEditors.TextEdit();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.DropCountEdit = new DevExpress.XtraEditors.TextEdit();
            this.labelControl26 = new DevExpress.XtraEditors.LabelControl();
            this.ChannelCountEdit = new DevExpress.XtraEditors.TextEdit();
            this.LoadProgress = new DevExpress.XtraEditors.ProgressBarControl();
            this.ProgressLabel = new DevExpress.XtraEditors.LabelControl();
            this.InfoScrollBar = new DevExpress.XtraEditors.HScrollBar();
            this.labelControl27 = new DevExpress.XtraEditors.LabelControl();
            this.StationEdit = new DevExpress.XtraEditors.TextEdit();
            this.labelControl28 = new DevExpress.XtraEditors.LabelControl();
            this.RecordCountEdit = new DevExpress.XtraEditors.TextEdit();
            this.labelControl29 = new DevExpress.XtraEditors.LabelControl();
            this.StationCombo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl30 = new DevExpress.XtraEditors.LabelControl();
            this.DropCombo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl31 = new DevExpress.XtraEditors.LabelControl();
            this.StationNumEdit = new DevExpress.XtraEditors.TextEdit();
            this.labelControl32 = new DevExpress.XtraEditors.LabelControl();
            this.HintArgumentEdit = new DevExpress.XtraEditors.TextEdit();
            this.labelControl33 = new DevExpress.XtraEditors.LabelControl();
            this.HintValueEdit = new DevExpress.XtraEditors.TextEdit();
            this.OptionCheckOne = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit31 = new DevExpress.XtraEditors.TextEdit();
            this.OptionCheckTwo = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit32 = new DevExpress.XtraEditors.TextEdit();
            this.OptionCheckThree = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit33 = new DevExpress.XtraEditors.TextEdit();
            this.OptionCheckFour = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit34 = new DevExpress.XtraEditors.TextEdit();
            this.OptionCheckFive = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit35 = new DevExpress.XtraEditors.TextEdit();
            this.OptionCheckSix = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit36 = new DevExpress.XtraEditors.TextEdit();
            this.OptionCheckSeven = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit37 = new DevExpress.XtraEditors.TextEdit();
            this.OptionCheckEight = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit38 = new DevExpress.XtraEditors.TextEdit();
            this.OptionCheckNine = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit39 = new DevExpress.XtraEditors.TextEdit();
            this.OptionCheckTen = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit40 = new DevExpress.XtraEditors.TextEdit();
            this.OptionCheckEleven = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit41 = new DevExpress.XtraEditors.TextEdit();
            this.OptionCheckTwelve = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit42 = new DevExpress.XtraEditors.TextEdit();
            this.OptionCheckThirteen = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit43 = new DevExpress.XtraEditors.TextEdit();
            this.OptionCheckFourteen = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit44 = new DevExpress.XtraEditors.TextEdit();
            this.dockPanel7 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel8 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel8_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.xtraScrollableControl3 = new DevExpress.XtraEditors.XtraScrollableControl();
            this.labelControl34 = new DevExpress.XtraEditors.LabelControl();
            this.UnitPriceEdit = new DevExpress.XtraEditors.TextEdit();
            this.labelControl35 = new DevExpress.XtraEditors.LabelControl();
            this.ShippingEdit = new DevExpress.XtraEditors.TextEdit();
            this.labelControl36 = new DevExpress.XtraEditors.LabelControl();
            this.InfoFieldSevenEdit = new DevExpress.XtraEditors.TextEdit();
            this.labelControl37 = new DevExpress.XtraEditors.LabelControl();
            this.OptionsCountEdit = new DevExpress.XtraEditors.TextEdit();
            this.labelControl38 = new DevExpress.XtraEditors.LabelControl();
            this.OptionsSuffixEdit = new DevExpress.XtraEditors.TextEdit();
            this.labelControl39 = new DevExpress.XtraEditors.LabelControl();
            this.OptionsLimitEdit = new DevExpress.XtraEditors.TextEdit();
            this.labelControl40 = new DevExpress.XtraEditors.LabelControl();
            this.OptionsExtraEdit = new DevExpress.XtraEditors.TextEdit();
            this.labelControl41 = new DevExpress.XtraEditors.LabelControl();
            this.OptionsNoteEdit = new DevExpress.XtraEditors.TextEdit();
            this.labelControl42 = new DevExpress.XtraEditors.LabelControl();
            this.MapCoordinateEdit = new DevExpress.XtraEditors.TextEdit();
            this.labelControl43 = new DevExpress.XtraEditors.LabelControl();
            this.MapSearchEdit = new DevExpress.XtraEditors.TextEdit();
            this.labelControl44 = new DevExpress.XtraEditors.LabelControl();
            this.FolderEdit = new DevExpress.XtraEditors.TextEdit();
            this.labelControl45 = new DevExpress.XtraEditors.LabelControl();
            this.ThemeCombo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl46 = new DevExpress.XtraEditors.LabelControl();
            this.LayerCombo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl47 = new DevExpress.XtraEditors.LabelControl();
            this.ZoomCombo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl48 = new DevExpress.XtraEditors.LabelControl();
            this.InfoFieldThreeCombo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl49 = new DevExpress.XtraEditors.LabelControl();
            this.InfoFieldTwoCombo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl50 = new DevExpress.XtraEditors.LabelControl();
            this.InfoFieldOneCombo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl51 = new DevExpress.XtraEditors.LabelControl();
            this.OptionsThemeCombo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl52 = new DevExpress.XtraEditors.LabelControl();
            this.OptionsLanguageCombo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl53 = new DevExpress.XtraEditors.LabelControl();
            this.MapUnitCombo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl54 = new DevExpress.XtraEditors.LabelControl();
            this.MapStyleCombo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl55 = new DevExpress.XtraEditors.LabelControl();
            this.MapLegendCombo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.BottomDockPanel = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel4_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.SettingsGroup = new DevExpress.XtraEditors.GroupControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl56 = new DevExpress.XtraEditors.LabelControl();
            this.PlateRadiusEdit = new DevExpress.XtraEditors.TextEdit();
            this.labelControl57 = new DevExpress.XtraEditors.LabelControl();
            this.PoissonRatioEdit = new DevExpress.XtraEditors.TextEdit();
            this.labelControl58 = new DevExpress.XtraEditors.LabelControl();
            this.ConversionValueEdit = new DevExpress.XtraEditors.TextEdit();
            this.ConversionUnitLabel = new DevExpress.XtraEditors.LabelControl();
            this.ConversionToggle = new DevExpress.XtraEditors.ToggleSwitch();
            this.NormaliseCheck = new DevExpress.XtraEditors.CheckEdit();
            this.RangeToggle = new DevExpress.XtraEditors.ToggleSwitch();
            this.OptionsWidthLabel = new DevExpress.XtraEditors.LabelControl();
            this.AxisXMinEdit = new DevExpress.XtraEditors.TextEdit();
            this.OptionsHeightLabel = new DevExpress.XtraEditors.LabelControl();
            this.AxisXMaxEdit = new DevExpress.XtraEditors.TextEdit();
            this.OptionsPathLabel = new DevExpress.XtraEditors.LabelControl();
            this.AxisYMinEdit = new DevExpress.XtraEditors.TextEdit();
            this.OptionsToggleLabel = new DevExpress.XtraEditors.LabelControl();
            this.AxisYMaxEdit = new DevExpress.XtraEditors.TextEdit();
            this.ApplyRangesButton = new DevExpress.XtraEditors.SimpleButton();
            this.AxisLimitCheck = new DevExpress.XtraEditors.CheckEdit();
            this.AxisLimitEdit = new DevExpress.XtraEditors.TextEdit();
            this.labelControl59 = new DevExpress.XtraEditors.LabelControl();
            this.SeriesNameCombo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl60 = new DevExpress.XtraEditors.LabelControl();
            this.ChartDropCombo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.OptionsHelpLink = new DevExpress.XtraEditors.HyperlinkLabelControl();
            this.OptionsSiteLink = new DevExpress.XtraEditors.HyperlinkLabelControl();
            this.hyperlinkLabelControl1 = new DevExpress.XtraEditors.HyperlinkLabelControl();
            this.dockPanel9 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel10 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel10_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.DropGrid = new System.Windows.Forms.DataGridView();
            this.dockPanel1 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.StationGrid = new System.Windows.Forms.DataGridView();
            this.TableDock = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel5 = new DevExpress.XtraBars.Docking.DockPanel();
            this.TrendDock = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel12_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.dockPanel2 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel2_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.dockPanel15 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel15_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.dockPanel6 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel6_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.MapControl = new DevExpress.XtraMap.MapControl();
            this.imageLayer1 = new DevExpress.XtraMap.ImageLayer();
            this.openStreetMapDataProvider1 = new DevExpress.XtraMap.OpenStreetMapDataProvider();
            this.VectorLayer = new DevExpress.XtraMap.VectorItemsLayer();
            this.primaryChart = new DevExpress.XtraCharts.ChartControl();
            this.ForceChart = new DevExpress.XtraCharts.ChartControl();
            this.TrendChart = new DevExpress.XtraCharts.ChartControl();
            this.CumulativeChart = new DevExpress.XtraCharts.ChartControl();
            this.AverageChart = new DevExpress.XtraCharts.ChartControl();
            this.dockPanel3.SuspendLayout();
            this.dockPanel3_Container.SuspendLayout();
            this.xtraScrollableControl2.SuspendLayout();
            this.InfoScroll.SuspendLayout();
            this.dockPanel7.SuspendLayout();
            this.dockPanel8.SuspendLayout();
            this.dockPanel8_Container.SuspendLayout();
            this.xtraScrollableControl3.SuspendLayout();
            this.BottomDockPanel.SuspendLayout();
            this.dockPanel4_Container.SuspendLayout();
            this.groupControl3.SuspendLayout();
            this.SettingsGroup.SuspendLayout();
            this.groupControl2.SuspendLayout();
            this.dockPanel9.SuspendLayout();
            this.dockPanel10.SuspendLayout();
            this.dockPanel10_Container.SuspendLayout();
            this.dockPanel1.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            this.TableDock.SuspendLayout();
            this.dockPanel5.SuspendLayout();
            this.TrendDock.SuspendLayout();
            this.dockPanel12_Container.SuspendLayout();
            this.dockPanel2.SuspendLayout();
            this.dockPanel2_Container.SuspendLayout();
            this.dockPanel15.SuspendLayout();
            this.dockPanel15_Container.SuspendLayout();
            this.dockPanel6.SuspendLayout();
            this.dockPanel6_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.primaryChart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ForceChart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TrendChart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CumulativeChart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AverageChart)).BeginInit();
            this.SuspendLayout();
            // 
            // DockingManager
            // 
            this.DockingManager.Form = this;
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Pages.Add(this.ribbonPage1);
            this.ribbonControl1.Pages.Add(this.ribbonPage2);
            this.ribbonControl1.Pages.Add(this.ribbonPage3);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "Home";
            this.ribbonPage1.Groups.Add(this.ribbonPageGroup1);
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "File";
            this.ribbonPageGroup1.ItemLinks.Add(this.barButtonItem1);
            this.ribbonPageGroup1.ItemLinks.Add(this.barButtonItem2);
            this.ribbonPageGroup1.ItemLinks.Add(this.ReportButton);
            this.ribbonPageGroup1.ItemLinks.Add(this.barButtonItem4);
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "Open FWD file";
            this.barButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OpenDataFile);
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "Open log file";
            this.barButtonItem2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.HandleOpenFileClick);
            // 
            // ReportButton
            // 
            this.ReportButton.Caption = "Report";
            this.ReportButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.GenerateReport);
            // 
            // barButtonItem4
            // 
            this.barButtonItem4.Caption = "Exit";
            this.barButtonItem4.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnExitItemClick);
            // 
            // ribbonPage2
            // 
            this.ribbonPage2.Name = "ribbonPage2";
            this.ribbonPage2.Text = "Tools";
            this.ribbonPage2.Groups.Add(this.ribbonPageGroup2);
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.Text = "Data";
            this.ribbonPageGroup2.ItemLinks.Add(this.TableExportButton);
            this.ribbonPageGroup2.ItemLinks.Add(this.ChartExportButton);
            this.ribbonPageGroup2.ItemLinks.Add(this.OptionsApplyButton);
            // 
            // TableExportButton
            // 
            this.TableExportButton.Caption = "Import results";
            this.TableExportButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ShowMapDialog);
            // 
            // ChartExportButton
            // 
            this.ChartExportButton.Caption = "Print records";
            this.ChartExportButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.LoadAndPrintRecords);
            // 
            // OptionsApplyButton
            // 
            this.OptionsApplyButton.Caption = "Company settings";
            this.OptionsApplyButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OpenCompanySettings);
            // 
            // ribbonPage3
            // 
            this.ribbonPage3.Name = "ribbonPage3";
            this.ribbonPage3.Text = "Help";
            this.ribbonPage3.Groups.Add(this.ribbonPageGroup3);
            // 
            // ribbonPageGroup3
            // 
            this.ribbonPageGroup3.Name = "ribbonPageGroup3";
            this.ribbonPageGroup3.Text = "Help";
            this.ribbonPageGroup3.ItemLinks.Add(this.barButtonItem8);
            this.ribbonPageGroup3.ItemLinks.Add(this.RefreshButton);
            this.ribbonPageGroup3.ItemLinks.Add(this.barButtonItem10);
            // 
            // barButtonItem8
            // 
            this.barButtonItem8.Caption = "Help";
            this.barButtonItem8.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OpenHelp);
            // 
            // RefreshButton
            // 
            this.RefreshButton.Caption = "Check for updates";
            this.RefreshButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.CheckForUpdatesClick);
            // 
            // barButtonItem10
            // 
            this.barButtonItem10.Caption = "Licence";
            this.barButtonItem10.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.RefreshLicenseStatus);
            // 
            // CancelButton
            // 
            this.CancelButton.Caption = "Cancel";
            // 
            // OptionsSaveButton
            // 
            this.OptionsSaveButton.Caption = "Save";
            // 
            // dockPanel3
            // 
            this.dockPanel3.Controls.Add(this.dockPanel3_Container);
            this.dockPanel3.Dock = System.Windows.Forms.DockStyle.Left;
            this.dockPanel3.Name = "dockPanel3";
            this.dockPanel3.Size = new System.Drawing.Size(260, 800);
            this.dockPanel3.Text = "Record";
            // 
            // dockPanel3_Container
            // 
            this.dockPanel3_Container.Controls.Add(this.xtraScrollableControl2);
            this.dockPanel3_Container.Controls.Add(this.InfoScroll);
            this.dockPanel3_Container.Name = "dockPanel3_Container";
            // 
            // xtraScrollableControl2
            // 
            this.xtraScrollableControl2.Controls.Add(this.OptionCheckOne);
            this.xtraScrollableControl2.Controls.Add(this.labelControl7);
            this.xtraScrollableControl2.Controls.Add(this.textEdit31);
            this.xtraScrollableControl2.Controls.Add(this.OptionCheckTwo);
            this.xtraScrollableControl2.Controls.Add(this.labelControl8);
            this.xtraScrollableControl2.Controls.Add(this.textEdit32);
            this.xtraScrollableControl2.Controls.Add(this.OptionCheckThree);
            this.xtraScrollableControl2.Controls.Add(this.labelControl9);
            this.xtraScrollableControl2.Controls.Add(this.textEdit33);
            this.xtraScrollableControl2.Controls.Add(this.OptionCheckFour);
            this.xtraScrollableControl2.Controls.Add(this.labelControl10);
            this.xtraScrollableControl2.Controls.Add(this.textEdit34);
            this.xtraScrollableControl2.Controls.Add(this.OptionCheckFive);
            this.xtraScrollableControl2.Controls.Add(this.labelControl11);
            this.xtraScrollableControl2.Controls.Add(this.textEdit35);
            this.xtraScrollableControl2.Controls.Add(this.OptionCheckSix);
            this.xtraScrollableControl2.Controls.Add(this.labelControl12);
            this.xtraScrollableControl2.Controls.Add(this.textEdit36);
            this.xtraScrollableControl2.Controls.Add(this.OptionCheckSeven);
            this.xtraScrollableControl2.Controls.Add(this.labelControl13);
            this.xtraScrollableControl2.Controls.Add(this.textEdit37);
            this.xtraScrollableControl2.Controls.Add(this.OptionCheckEight);
            this.xtraScrollableControl2.Controls.Add(this.labelControl14);
            this.xtraScrollableControl2.Controls.Add(this.textEdit38);
            this.xtraScrollableControl2.Controls.Add(this.OptionCheckNine);
            this.xtraScrollableControl2.Controls.Add(this.labelControl15);
            this.xtraScrollableControl2.Controls.Add(this.textEdit39);
            this.xtraScrollableControl2.Controls.Add(this.OptionCheckTen);
            this.xtraScrollableControl2.Controls.Add(this.labelControl16);
            this.xtraScrollableControl2.Controls.Add(this.textEdit40);
            this.xtraScrollableControl2.Controls.Add(this.OptionCheckEleven);
            this.xtraScrollableControl2.Controls.Add(this.labelControl17);
            this.xtraScrollableControl2.Controls.Add(this.textEdit41);
            this.xtraScrollableControl2.Controls.Add(this.OptionCheckTwelve);
            this.xtraScrollableControl2.Controls.Add(this.labelControl18);
            this.xtraScrollableControl2.Controls.Add(this.textEdit42);
            this.xtraScrollableControl2.Controls.Add(this.OptionCheckThirteen);
            this.xtraScrollableControl2.Controls.Add(this.labelControl19);
            this.xtraScrollableControl2.Controls.Add(this.textEdit43);
            this.xtraScrollableControl2.Controls.Add(this.OptionCheckFourteen);
            this.xtraScrollableControl2.Controls.Add(this.labelControl20);
            this.xtraScrollableControl2.Controls.Add(this.textEdit44);
            this.xtraScrollableControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraScrollableControl2.Name = "xtraScrollableControl2";
            // 
            // InfoScroll
            // 
            this.InfoScroll.Controls.Add(this.labelControl21);
            this.InfoScroll.Controls.Add(this.FolderPathEdit);
            this.InfoScroll.Controls.Add(this.simpleButton1);
            this.InfoScroll.Controls.Add(this.labelControl22);
            this.InfoScroll.Controls.Add(this.FileNameEdit);
            this.InfoScroll.Controls.Add(this.ExportButton);
            this.InfoScroll.Controls.Add(this.labelControl23);
            this.InfoScroll.Controls.Add(this.TestTimeEdit);
            this.InfoScroll.Controls.Add(this.labelControl24);
            this.InfoScroll.Controls.Add(this.StationCountEdit);
            this.InfoScroll.Controls.Add(this.labelControl25);
            this.InfoScroll.Controls.Add(this.DropCountEdit);
            this.InfoScroll.Controls.Add(this.labelControl26);
            this.InfoScroll.Controls.Add(this.ChannelCountEdit);
            this.InfoScroll.Controls.Add(this.LoadProgress);
            this.InfoScroll.Controls.Add(this.ProgressLabel);
            this.InfoScroll.Controls.Add(this.InfoScrollBar);
            this.InfoScroll.Controls.Add(this.labelControl27);
            this.InfoScroll.Controls.Add(this.StationEdit);
            this.InfoScroll.Controls.Add(this.labelControl28);
            this.InfoScroll.Controls.Add(this.RecordCountEdit);
            this.InfoScroll.Controls.Add(this.labelControl29);
            this.InfoScroll.Controls.Add(this.StationCombo);
            this.InfoScroll.Controls.Add(this.labelControl30);
            this.InfoScroll.Controls.Add(this.DropCombo);
            this.InfoScroll.Controls.Add(this.labelControl31);
            this.InfoScroll.Controls.Add(this.StationNumEdit);
            this.InfoScroll.Controls.Add(this.labelControl32);
            this.InfoScroll.Controls.Add(this.HintArgumentEdit);
            this.InfoScroll.Controls.Add(this.labelControl33);
            this.InfoScroll.Controls.Add(this.HintValueEdit);
            this.InfoScroll.Dock = System.Windows.Forms.DockStyle.Top;
            this.InfoScroll.Name = "InfoScroll";
            this.InfoScroll.Size = new System.Drawing.Size(260, 400);
            // 
            // labelControl21
            // 
            this.labelControl21.Location = new System.Drawing.Point(8, 11);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(58, 16);
            this.labelControl21.Text = "Folder";
            // 
            // FolderPathEdit
            // 
            this.FolderPathEdit.Location = new System.Drawing.Point(70, 8);
            this.FolderPathEdit.Name = "SearchEdit";
            this.FolderPathEdit.Size = new System.Drawing.Size(120, 20);
            this.FolderPathEdit.Click += new System.EventHandler(this.OnFolderPathClick);
            // 
            // simpleButton1
            // 
            this.simpleButton1.Location = new System.Drawing.Point(194, 7);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(30, 22);
            this.simpleButton1.Text = "...";
            this.simpleButton1.Click += new System.EventHandler(this.BrowseFolderClick);
            // 
            // labelControl22
            // 
            this.labelControl22.Location = new System.Drawing.Point(8, 37);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(58, 16);
            this.labelControl22.Text = "File";
            // 
            // FileNameEdit
            // 
            this.FileNameEdit.Location = new System.Drawing.Point(70, 34);
            this.FileNameEdit.Name = "FilterEdit";
            this.FileNameEdit.Size = new System.Drawing.Size(120, 20);
            // 
            // ExportButton
            // 
            this.ExportButton.Location = new System.Drawing.Point(194, 33);
            this.ExportButton.Name = "ExportButton";
            this.ExportButton.Size = new System.Drawing.Size(44, 22);
            this.ExportButton.Text = "Open";
            this.ExportButton.Click += new System.EventHandler(this.OpenDocumentClick);
            // 
            // labelControl23
            // 
            this.labelControl23.Location = new System.Drawing.Point(8, 63);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new System.Drawing.Size(58, 16);
            this.labelControl23.Text = "Time";
            // 
            // TestTimeEdit
            // 
            this.TestTimeEdit.Location = new System.Drawing.Point(70, 60);
            this.TestTimeEdit.Name = "TaxEdit";
            this.TestTimeEdit.Size = new System.Drawing.Size(120, 20);
            // 
            // labelControl24
            // 
            this.labelControl24.Location = new System.Drawing.Point(8, 89);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(58, 16);
            this.labelControl24.Text = "Stations";
            // 
            // StationCountEdit
            // 
            this.StationCountEdit.Location = new System.Drawing.Point(70, 86);
            this.StationCountEdit.Name = "GrandTotalEdit";
            this.StationCountEdit.Size = new System.Drawing.Size(120, 20);
            // 
            // labelControl25
            // 
            this.labelControl25.Location = new System.Drawing.Point(8, 115);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(58, 16);
            this.labelControl25.Text = "Drops";
            // 
            // DropCountEdit
            // 
            this.DropCountEdit.Location = new System.Drawing.Point(70, 112);
            this.DropCountEdit.Name = "QuantityEdit";
            this.DropCountEdit.Size = new System.Drawing.Size(120, 20);
            // 
            // labelControl26
            // 
            this.labelControl26.Location = new System.Drawing.Point(8, 141);
            this.labelControl26.Name = "labelControl26";
            this.labelControl26.Size = new System.Drawing.Size(58, 16);
            this.labelControl26.Text = "Sensors";
            // 
            // ChannelCountEdit
            // 
            this.ChannelCountEdit.Location = new System.Drawing.Point(70, 138);
            this.ChannelCountEdit.Name = "TotalEdit";
            this.ChannelCountEdit.Size = new System.Drawing.Size(120, 20);
            // 
            // LoadProgress
            // 
            this.LoadProgress.Location = new System.Drawing.Point(8, 166);
            this.LoadProgress.Name = "LoadProgress";
            this.LoadProgress.Size = new System.Drawing.Size(230, 16);
            // 
            // ProgressLabel
            // 
            this.ProgressLabel.Location = new System.Drawing.Point(8, 188);
            this.ProgressLabel.Name = "QuantityLabel";
            this.ProgressLabel.Size = new System.Drawing.Size(230, 16);
            this.ProgressLabel.Text = "";
            this.ProgressLabel.Visible = false;
            // 
            // InfoScrollBar
            // 
            this.InfoScrollBar.Location = new System.Drawing.Point(8, 210);
            this.InfoScrollBar.Name = "InfoScrollBar";
            this.InfoScrollBar.Size = new System.Drawing.Size(230, 18);
            this.InfoScrollBar.ValueChanged += new System.EventHandler(this.HandleSelectionChanged);
            this.InfoScrollBar.Scroll += new System.Windows.Forms.ScrollEventHandler(this.HandleScroll);
            // 
            // labelControl27
            // 
            this.labelControl27.Location = new System.Drawing.Point(8, 239);
            this.labelControl27.Name = "labelControl27";
            this.labelControl27.Size = new System.Drawing.Size(58, 16);
            this.labelControl27.Text = "Record";
            // 
            // StationEdit
            // 
            this.StationEdit.Location = new System.Drawing.Point(70, 236);
            this.StationEdit.Name = "InfoLinkEdit";
            this.StationEdit.Size = new System.Drawing.Size(60, 20);
            // 
            // labelControl28
            // 
            this.labelControl28.Location = new System.Drawing.Point(136, 239);
            this.labelControl28.Name = "labelControl28";
            this.labelControl28.Size = new System.Drawing.Size(20, 16);
            this.labelControl28.Text = "of";
            // 
            // RecordCountEdit
            // 
            this.RecordCountEdit.Location = new System.Drawing.Point(160, 236);
            this.RecordCountEdit.Name = "InfoNoteEdit";
            this.RecordCountEdit.Size = new System.Drawing.Size(60, 20);
            // 
            // labelControl29
            // 
            this.labelControl29.Location = new System.Drawing.Point(8, 265);
            this.labelControl29.Name = "labelControl29";
            this.labelControl29.Size = new System.Drawing.Size(58, 16);
            this.labelControl29.Text = "Station";
            // 
            // StationCombo
            // 
            this.StationCombo.Location = new System.Drawing.Point(70, 262);
            this.StationCombo.Name = "InfoRegionCombo";
            this.StationCombo.Size = new System.Drawing.Size(120, 20);
            this.StationCombo.SelectedIndexChanged += new System.EventHandler(this.HandleSelectionChanged);
            // 
            // labelControl30
            // 
            this.labelControl30.Location = new System.Drawing.Point(8, 291);
            this.labelControl30.Name = "labelControl30";
            this.labelControl30.Size = new System.Drawing.Size(58, 16);
            this.labelControl30.Text = "Drop";
            // 
            // DropCombo
            // 
            this.DropCombo.Location = new System.Drawing.Point(70, 288);
            this.DropCombo.Name = "InfoTypeCombo";
            this.DropCombo.Size = new System.Drawing.Size(120, 20);
            this.DropCombo.SelectedIndexChanged += new System.EventHandler(this.HandleSelectionChanged);
            // 
            // labelControl31
            // 
            this.labelControl31.Location = new System.Drawing.Point(8, 317);
            this.labelControl31.Name = "labelControl31";
            this.labelControl31.Size = new System.Drawing.Size(58, 16);
            this.labelControl31.Text = "Position";
            // 
            // StationNumEdit
            // 
            this.StationNumEdit.Location = new System.Drawing.Point(70, 314);
            this.StationNumEdit.Name = "InfoTotalEdit";
            this.StationNumEdit.Size = new System.Drawing.Size(120, 20);
            // 
            // labelControl32
            // 
            this.labelControl32.Location = new System.Drawing.Point(8, 343);
            this.labelControl32.Name = "labelControl32";
            this.labelControl32.Size = new System.Drawing.Size(58, 16);
            this.labelControl32.Text = "Point";
            // 
            // HintArgumentEdit
            // 
            this.HintArgumentEdit.Location = new System.Drawing.Point(70, 340);
            this.HintArgumentEdit.Name = "InfoFieldOneEdit";
            this.HintArgumentEdit.Size = new System.Drawing.Size(120, 20);
            // 
            // labelControl33
            // 
            this.labelControl33.Location = new System.Drawing.Point(8, 369);
            this.labelControl33.Name = "labelControl33";
            this.labelControl33.Size = new System.Drawing.Size(58, 16);
            this.labelControl33.Text = "Value";
            // 
            // HintValueEdit
            // 
            this.HintValueEdit.Location = new System.Drawing.Point(70, 366);
            this.HintValueEdit.Name = "InfoFieldTwoEdit";
            this.HintValueEdit.Size = new System.Drawing.Size(120, 20);
            // 
            // OptionCheckOne
            // 
            this.OptionCheckOne.Location = new System.Drawing.Point(8, 8);
            this.OptionCheckOne.Name = "checkEdit1";
            this.OptionCheckOne.Size = new System.Drawing.Size(20, 19);
            this.OptionCheckOne.Checked = true;
            this.OptionCheckOne.Enabled = false;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(32, 11);
            this.labelControl7.Name = "lblKPA1";
            this.labelControl7.Size = new System.Drawing.Size(60, 16);
            this.labelControl7.Text = "Sensor 1";
            // 
            // textEdit31
            // 
            this.textEdit31.Location = new System.Drawing.Point(96, 8);
            this.textEdit31.Name = "1.9kpa";
            this.textEdit31.Size = new System.Drawing.Size(80, 20);
            // 
            // OptionCheckTwo
            // 
            this.OptionCheckTwo.Location = new System.Drawing.Point(8, 34);
            this.OptionCheckTwo.Name = "checkEdit2";
            this.OptionCheckTwo.Size = new System.Drawing.Size(20, 19);
            this.OptionCheckTwo.Checked = true;
            this.OptionCheckTwo.Enabled = false;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(32, 37);
            this.labelControl8.Name = "lblKPA2";
            this.labelControl8.Size = new System.Drawing.Size(60, 16);
            this.labelControl8.Text = "Sensor 2";
            // 
            // textEdit32
            // 
            this.textEdit32.Location = new System.Drawing.Point(96, 34);
            this.textEdit32.Name = "2.2kpa";
            this.textEdit32.Size = new System.Drawing.Size(80, 20);
            // 
            // OptionCheckThree
            // 
            this.OptionCheckThree.Location = new System.Drawing.Point(8, 60);
            this.OptionCheckThree.Name = "checkEdit3";
            this.OptionCheckThree.Size = new System.Drawing.Size(20, 19);
            this.OptionCheckThree.Checked = true;
            this.OptionCheckThree.Enabled = false;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(32, 63);
            this.labelControl9.Name = "lblKPA3";
            this.labelControl9.Size = new System.Drawing.Size(60, 16);
            this.labelControl9.Text = "Sensor 3";
            // 
            // textEdit33
            // 
            this.textEdit33.Location = new System.Drawing.Point(96, 60);
            this.textEdit33.Name = "2.5kpa";
            this.textEdit33.Size = new System.Drawing.Size(80, 20);
            // 
            // OptionCheckFour
            // 
            this.OptionCheckFour.Location = new System.Drawing.Point(8, 86);
            this.OptionCheckFour.Name = "checkEdit4";
            this.OptionCheckFour.Size = new System.Drawing.Size(20, 19);
            this.OptionCheckFour.Checked = true;
            this.OptionCheckFour.Enabled = false;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(32, 89);
            this.labelControl10.Name = "lblKPA4";
            this.labelControl10.Size = new System.Drawing.Size(60, 16);
            this.labelControl10.Text = "Sensor 4";
            // 
            // textEdit34
            // 
            this.textEdit34.Location = new System.Drawing.Point(96, 86);
            this.textEdit34.Name = "2.8kpa";
            this.textEdit34.Size = new System.Drawing.Size(80, 20);
            // 
            // OptionCheckFive
            // 
            this.OptionCheckFive.Location = new System.Drawing.Point(8, 112);
            this.OptionCheckFive.Name = "checkEdit5";
            this.OptionCheckFive.Size = new System.Drawing.Size(20, 19);
            this.OptionCheckFive.Checked = true;
            this.OptionCheckFive.Enabled = false;
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(32, 115);
            this.labelControl11.Name = "lblKPA5";
            this.labelControl11.Size = new System.Drawing.Size(60, 16);
            this.labelControl11.Text = "Sensor 5";
            // 
            // textEdit35
            // 
            this.textEdit35.Location = new System.Drawing.Point(96, 112);
            this.textEdit35.Name = "3.1kpa";
            this.textEdit35.Size = new System.Drawing.Size(80, 20);
            // 
            // OptionCheckSix
            // 
            this.OptionCheckSix.Location = new System.Drawing.Point(8, 138);
            this.OptionCheckSix.Name = "checkEdit6";
            this.OptionCheckSix.Size = new System.Drawing.Size(20, 19);
            this.OptionCheckSix.Checked = true;
            this.OptionCheckSix.Enabled = false;
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(32, 141);
            this.labelControl12.Name = "lblKPA6";
            this.labelControl12.Size = new System.Drawing.Size(60, 16);
            this.labelControl12.Text = "Sensor 6";
            // 
            // textEdit36
            // 
            this.textEdit36.Location = new System.Drawing.Point(96, 138);
            this.textEdit36.Name = "3.4kpa";
            this.textEdit36.Size = new System.Drawing.Size(80, 20);
            // 
            // OptionCheckSeven
            // 
            this.OptionCheckSeven.Location = new System.Drawing.Point(8, 164);
            this.OptionCheckSeven.Name = "checkEdit7";
            this.OptionCheckSeven.Size = new System.Drawing.Size(20, 19);
            this.OptionCheckSeven.Checked = true;
            this.OptionCheckSeven.Enabled = false;
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(32, 167);
            this.labelControl13.Name = "lblKPA7";
            this.labelControl13.Size = new System.Drawing.Size(60, 16);
            this.labelControl13.Text = "Sensor 7";
            // 
            // textEdit37
            // 
            this.textEdit37.Location = new System.Drawing.Point(96, 164);
            this.textEdit37.Name = "3.7kpa";
            this.textEdit37.Size = new System.Drawing.Size(80, 20);
            // 
            // OptionCheckEight
            // 
            this.OptionCheckEight.Location = new System.Drawing.Point(8, 190);
            this.OptionCheckEight.Name = "checkEdit8";
            this.OptionCheckEight.Size = new System.Drawing.Size(20, 19);
            this.OptionCheckEight.Checked = true;
            this.OptionCheckEight.Enabled = false;
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(32, 193);
            this.labelControl14.Name = "lblKPA8";
            this.labelControl14.Size = new System.Drawing.Size(60, 16);
            this.labelControl14.Text = "Sensor 8";
            // 
            // textEdit38
            // 
            this.textEdit38.Location = new System.Drawing.Point(96, 190);
            this.textEdit38.Name = "4.0kpa";
            this.textEdit38.Size = new System.Drawing.Size(80, 20);
            // 
            // OptionCheckNine
            // 
            this.OptionCheckNine.Location = new System.Drawing.Point(8, 216);
            this.OptionCheckNine.Name = "checkEdit9";
            this.OptionCheckNine.Size = new System.Drawing.Size(20, 19);
            this.OptionCheckNine.Checked = true;
            this.OptionCheckNine.Enabled = false;
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(32, 219);
            this.labelControl15.Name = "lblKPA9";
            this.labelControl15.Size = new System.Drawing.Size(60, 16);
            this.labelControl15.Text = "Sensor 9";
            // 
            // textEdit39
            // 
            this.textEdit39.Location = new System.Drawing.Point(96, 216);
            this.textEdit39.Name = "4.3kPa";
            this.textEdit39.Size = new System.Drawing.Size(80, 20);
            // 
            // OptionCheckTen
            // 
            this.OptionCheckTen.Location = new System.Drawing.Point(8, 242);
            this.OptionCheckTen.Name = "checkEdit10";
            this.OptionCheckTen.Size = new System.Drawing.Size(20, 19);
            this.OptionCheckTen.Checked = true;
            this.OptionCheckTen.Enabled = false;
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(32, 245);
            this.labelControl16.Name = "lblKPA10";
            this.labelControl16.Size = new System.Drawing.Size(60, 16);
            this.labelControl16.Text = "Sensor 10";
            // 
            // textEdit40
            // 
            this.textEdit40.Location = new System.Drawing.Point(96, 242);
            this.textEdit40.Name = "4.6kpa";
            this.textEdit40.Size = new System.Drawing.Size(80, 20);
            // 
            // OptionCheckEleven
            // 
            this.OptionCheckEleven.Location = new System.Drawing.Point(8, 268);
            this.OptionCheckEleven.Name = "checkEdit11";
            this.OptionCheckEleven.Size = new System.Drawing.Size(20, 19);
            this.OptionCheckEleven.Checked = true;
            this.OptionCheckEleven.Enabled = false;
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(32, 271);
            this.labelControl17.Name = "lblKPA11";
            this.labelControl17.Size = new System.Drawing.Size(60, 16);
            this.labelControl17.Text = "Sensor 11";
            // 
            // textEdit41
            // 
            this.textEdit41.Location = new System.Drawing.Point(96, 268);
            this.textEdit41.Name = "4.9kPa";
            this.textEdit41.Size = new System.Drawing.Size(80, 20);
            // 
            // OptionCheckTwelve
            // 
            this.OptionCheckTwelve.Location = new System.Drawing.Point(8, 294);
            this.OptionCheckTwelve.Name = "checkEdit12";
            this.OptionCheckTwelve.Size = new System.Drawing.Size(20, 19);
            this.OptionCheckTwelve.Checked = true;
            this.OptionCheckTwelve.Enabled = false;
            // 
            // labelControl18
            // 
            this.labelControl18.Location = new System.Drawing.Point(32, 297);
            this.labelControl18.Name = "lblKPA12";
            this.labelControl18.Size = new System.Drawing.Size(60, 16);
            this.labelControl18.Text = "Sensor 12";
            // 
            // textEdit42
            // 
            this.textEdit42.Location = new System.Drawing.Point(96, 294);
            this.textEdit42.Name = "5.2kPa";
            this.textEdit42.Size = new System.Drawing.Size(80, 20);
            // 
            // OptionCheckThirteen
            // 
            this.OptionCheckThirteen.Location = new System.Drawing.Point(8, 320);
            this.OptionCheckThirteen.Name = "checkEdit13";
            this.OptionCheckThirteen.Size = new System.Drawing.Size(20, 19);
            this.OptionCheckThirteen.Checked = true;
            this.OptionCheckThirteen.Enabled = false;
            // 
            // labelControl19
            // 
            this.labelControl19.Location = new System.Drawing.Point(32, 323);
            this.labelControl19.Name = "lblKPA13";
            this.labelControl19.Size = new System.Drawing.Size(60, 16);
            this.labelControl19.Text = "Sensor 13";
            // 
            // textEdit43
            // 
            this.textEdit43.Location = new System.Drawing.Point(96, 320);
            this.textEdit43.Name = "5.5kPa";
            this.textEdit43.Size = new System.Drawing.Size(80, 20);
            // 
            // OptionCheckFourteen
            // 
            this.OptionCheckFourteen.Location = new System.Drawing.Point(8, 346);
            this.OptionCheckFourteen.Name = "checkEdit14";
            this.OptionCheckFourteen.Size = new System.Drawing.Size(20, 19);
            this.OptionCheckFourteen.Checked = true;
            this.OptionCheckFourteen.Enabled = false;
            // 
            // labelControl20
            // 
            this.labelControl20.Location = new System.Drawing.Point(32, 349);
            this.labelControl20.Name = "lblKPA14";
            this.labelControl20.Size = new System.Drawing.Size(60, 16);
            this.labelControl20.Text = "Sensor 14";
            // 
            // textEdit44
            // 
            this.textEdit44.Location = new System.Drawing.Point(96, 346);
            this.textEdit44.Name = "5.8kPa";
            this.textEdit44.Size = new System.Drawing.Size(80, 20);
            // 
            // dockPanel7
            // 
            this.dockPanel7.Controls.Add(this.dockPanel8);
            this.dockPanel7.Dock = System.Windows.Forms.DockStyle.Right;
            this.dockPanel7.Name = "dockPanel7";
            this.dockPanel7.Size = new System.Drawing.Size(200, 800);
            this.dockPanel7.Text = "File";
            // 
            // dockPanel8
            // 
            this.dockPanel8.Controls.Add(this.dockPanel8_Container);
            this.dockPanel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dockPanel8.Name = "dockPanel8";
            this.dockPanel8.Text = "Header";
            // 
            // dockPanel8_Container
            // 
            this.dockPanel8_Container.Controls.Add(this.xtraScrollableControl3);
            this.dockPanel8_Container.Name = "dockPanel8_Container";
            // 
            // xtraScrollableControl3
            // 
            this.xtraScrollableControl3.Controls.Add(this.labelControl34);
            this.xtraScrollableControl3.Controls.Add(this.UnitPriceEdit);
            this.xtraScrollableControl3.Controls.Add(this.labelControl35);
            this.xtraScrollableControl3.Controls.Add(this.ShippingEdit);
            this.xtraScrollableControl3.Controls.Add(this.labelControl36);
            this.xtraScrollableControl3.Controls.Add(this.InfoFieldSevenEdit);
            this.xtraScrollableControl3.Controls.Add(this.labelControl37);
            this.xtraScrollableControl3.Controls.Add(this.OptionsCountEdit);
            this.xtraScrollableControl3.Controls.Add(this.labelControl38);
            this.xtraScrollableControl3.Controls.Add(this.OptionsSuffixEdit);
            this.xtraScrollableControl3.Controls.Add(this.labelControl39);
            this.xtraScrollableControl3.Controls.Add(this.OptionsLimitEdit);
            this.xtraScrollableControl3.Controls.Add(this.labelControl40);
            this.xtraScrollableControl3.Controls.Add(this.OptionsExtraEdit);
            this.xtraScrollableControl3.Controls.Add(this.labelControl41);
            this.xtraScrollableControl3.Controls.Add(this.OptionsNoteEdit);
            this.xtraScrollableControl3.Controls.Add(this.labelControl42);
            this.xtraScrollableControl3.Controls.Add(this.MapCoordinateEdit);
            this.xtraScrollableControl3.Controls.Add(this.labelControl43);
            this.xtraScrollableControl3.Controls.Add(this.MapSearchEdit);
            this.xtraScrollableControl3.Controls.Add(this.labelControl44);
            this.xtraScrollableControl3.Controls.Add(this.FolderEdit);
            this.xtraScrollableControl3.Controls.Add(this.labelControl45);
            this.xtraScrollableControl3.Controls.Add(this.ThemeCombo);
            this.xtraScrollableControl3.Controls.Add(this.labelControl46);
            this.xtraScrollableControl3.Controls.Add(this.LayerCombo);
            this.xtraScrollableControl3.Controls.Add(this.labelControl47);
            this.xtraScrollableControl3.Controls.Add(this.ZoomCombo);
            this.xtraScrollableControl3.Controls.Add(this.labelControl48);
            this.xtraScrollableControl3.Controls.Add(this.InfoFieldThreeCombo);
            this.xtraScrollableControl3.Controls.Add(this.labelControl49);
            this.xtraScrollableControl3.Controls.Add(this.InfoFieldTwoCombo);
            this.xtraScrollableControl3.Controls.Add(this.labelControl50);
            this.xtraScrollableControl3.Controls.Add(this.InfoFieldOneCombo);
            this.xtraScrollableControl3.Controls.Add(this.labelControl51);
            this.xtraScrollableControl3.Controls.Add(this.OptionsThemeCombo);
            this.xtraScrollableControl3.Controls.Add(this.labelControl52);
            this.xtraScrollableControl3.Controls.Add(this.OptionsLanguageCombo);
            this.xtraScrollableControl3.Controls.Add(this.labelControl53);
            this.xtraScrollableControl3.Controls.Add(this.MapUnitCombo);
            this.xtraScrollableControl3.Controls.Add(this.labelControl54);
            this.xtraScrollableControl3.Controls.Add(this.MapStyleCombo);
            this.xtraScrollableControl3.Controls.Add(this.labelControl55);
            this.xtraScrollableControl3.Controls.Add(this.MapLegendCombo);
            this.xtraScrollableControl3.Controls.Add(this.OptionsHelpLink);
            this.xtraScrollableControl3.Controls.Add(this.OptionsSiteLink);
            this.xtraScrollableControl3.Controls.Add(this.hyperlinkLabelControl1);
            this.xtraScrollableControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraScrollableControl3.Name = "xtraScrollableControl3";
            // 
            // labelControl34
            // 
            this.labelControl34.Location = new System.Drawing.Point(8, 11);
            this.labelControl34.Name = "labelControl34";
            this.labelControl34.Size = new System.Drawing.Size(58, 16);
            this.labelControl34.Text = "OS 4";
            // 
            // UnitPriceEdit
            // 
            this.UnitPriceEdit.Location = new System.Drawing.Point(70, 8);
            this.UnitPriceEdit.Name = "UnitPriceEdit";
            this.UnitPriceEdit.Size = new System.Drawing.Size(100, 20);
            // 
            // labelControl35
            // 
            this.labelControl35.Location = new System.Drawing.Point(8, 37);
            this.labelControl35.Name = "labelControl35";
            this.labelControl35.Size = new System.Drawing.Size(58, 16);
            this.labelControl35.Text = "OS 5";
            // 
            // ShippingEdit
            // 
            this.ShippingEdit.Location = new System.Drawing.Point(70, 34);
            this.ShippingEdit.Name = "ShippingEdit";
            this.ShippingEdit.Size = new System.Drawing.Size(100, 20);
            // 
            // labelControl36
            // 
            this.labelControl36.Location = new System.Drawing.Point(8, 63);
            this.labelControl36.Name = "labelControl36";
            this.labelControl36.Size = new System.Drawing.Size(58, 16);
            this.labelControl36.Text = "OS 7";
            // 
            // InfoFieldSevenEdit
            // 
            this.InfoFieldSevenEdit.Location = new System.Drawing.Point(70, 60);
            this.InfoFieldSevenEdit.Name = "InfoFieldSevenEdit";
            this.InfoFieldSevenEdit.Size = new System.Drawing.Size(100, 20);
            // 
            // labelControl37
            // 
            this.labelControl37.Location = new System.Drawing.Point(8, 89);
            this.labelControl37.Name = "labelControl37";
            this.labelControl37.Size = new System.Drawing.Size(58, 16);
            this.labelControl37.Text = "ID 1";
            // 
            // OptionsCountEdit
            // 
            this.OptionsCountEdit.Location = new System.Drawing.Point(70, 86);
            this.OptionsCountEdit.Name = "OptionsCountEdit";
            this.OptionsCountEdit.Size = new System.Drawing.Size(100, 20);
            // 
            // labelControl38
            // 
            this.labelControl38.Location = new System.Drawing.Point(8, 115);
            this.labelControl38.Name = "labelControl38";
            this.labelControl38.Size = new System.Drawing.Size(58, 16);
            this.labelControl38.Text = "ID 2";
            // 
            // OptionsSuffixEdit
            // 
            this.OptionsSuffixEdit.Location = new System.Drawing.Point(70, 112);
            this.OptionsSuffixEdit.Name = "OptionsSuffixEdit";
            this.OptionsSuffixEdit.Size = new System.Drawing.Size(100, 20);
            // 
            // labelControl39
            // 
            this.labelControl39.Location = new System.Drawing.Point(8, 141);
            this.labelControl39.Name = "labelControl39";
            this.labelControl39.Size = new System.Drawing.Size(58, 16);
            this.labelControl39.Text = "ID 3";
            // 
            // OptionsLimitEdit
            // 
            this.OptionsLimitEdit.Location = new System.Drawing.Point(70, 138);
            this.OptionsLimitEdit.Name = "OptionsLimitEdit";
            this.OptionsLimitEdit.Size = new System.Drawing.Size(100, 20);
            // 
            // labelControl40
            // 
            this.labelControl40.Location = new System.Drawing.Point(8, 167);
            this.labelControl40.Name = "labelControl40";
            this.labelControl40.Size = new System.Drawing.Size(58, 16);
            this.labelControl40.Text = "ID 4";
            // 
            // OptionsExtraEdit
            // 
            this.OptionsExtraEdit.Location = new System.Drawing.Point(70, 164);
            this.OptionsExtraEdit.Name = "OptionsExtraEdit";
            this.OptionsExtraEdit.Size = new System.Drawing.Size(100, 20);
            // 
            // labelControl41
            // 
            this.labelControl41.Location = new System.Drawing.Point(8, 193);
            this.labelControl41.Name = "labelControl41";
            this.labelControl41.Size = new System.Drawing.Size(58, 16);
            this.labelControl41.Text = "ID 5";
            // 
            // OptionsNoteEdit
            // 
            this.OptionsNoteEdit.Location = new System.Drawing.Point(70, 190);
            this.OptionsNoteEdit.Name = "OptionsNoteEdit";
            this.OptionsNoteEdit.Size = new System.Drawing.Size(100, 20);
            // 
            // labelControl42
            // 
            this.labelControl42.Location = new System.Drawing.Point(8, 219);
            this.labelControl42.Name = "labelControl42";
            this.labelControl42.Size = new System.Drawing.Size(58, 16);
            this.labelControl42.Text = "PN";
            // 
            // MapCoordinateEdit
            // 
            this.MapCoordinateEdit.Location = new System.Drawing.Point(70, 216);
            this.MapCoordinateEdit.Name = "MapCoordinateEdit";
            this.MapCoordinateEdit.Size = new System.Drawing.Size(100, 20);
            // 
            // labelControl43
            // 
            this.labelControl43.Location = new System.Drawing.Point(8, 245);
            this.labelControl43.Name = "labelControl43";
            this.labelControl43.Size = new System.Drawing.Size(58, 16);
            this.labelControl43.Text = "OSV5";
            // 
            // MapSearchEdit
            // 
            this.MapSearchEdit.Location = new System.Drawing.Point(70, 242);
            this.MapSearchEdit.Name = "MapSearchEdit";
            this.MapSearchEdit.Size = new System.Drawing.Size(100, 20);
            // 
            // labelControl44
            // 
            this.labelControl44.Location = new System.Drawing.Point(8, 271);
            this.labelControl44.Name = "labelControl44";
            this.labelControl44.Size = new System.Drawing.Size(58, 16);
            this.labelControl44.Text = "Log folder";
            // 
            // FolderEdit
            // 
            this.FolderEdit.Location = new System.Drawing.Point(70, 268);
            this.FolderEdit.Name = "FolderEdit";
            this.FolderEdit.Size = new System.Drawing.Size(100, 20);
            // 
            // labelControl45
            // 
            this.labelControl45.Location = new System.Drawing.Point(8, 297);
            this.labelControl45.Name = "labelControl45";
            this.labelControl45.Size = new System.Drawing.Size(58, 16);
            this.labelControl45.Text = "Flag 1";
            // 
            // ThemeCombo
            // 
            this.ThemeCombo.Location = new System.Drawing.Point(70, 294);
            this.ThemeCombo.Name = "ThemeCombo";
            this.ThemeCombo.Size = new System.Drawing.Size(100, 20);
            this.ThemeCombo.Properties.Items.AddRange(new object[] {
                        "Off",
                        "On"});
            // 
            // labelControl46
            // 
            this.labelControl46.Location = new System.Drawing.Point(8, 323);
            this.labelControl46.Name = "labelControl46";
            this.labelControl46.Size = new System.Drawing.Size(58, 16);
            this.labelControl46.Text = "Flag 2";
            // 
            // LayerCombo
            // 
            this.LayerCombo.Location = new System.Drawing.Point(70, 320);
            this.LayerCombo.Name = "LayerCombo";
            this.LayerCombo.Size = new System.Drawing.Size(100, 20);
            this.LayerCombo.Properties.Items.AddRange(new object[] {
                        "Off",
                        "On"});
            // 
            // labelControl47
            // 
            this.labelControl47.Location = new System.Drawing.Point(8, 349);
            this.labelControl47.Name = "labelControl47";
            this.labelControl47.Size = new System.Drawing.Size(58, 16);
            this.labelControl47.Text = "Flag 6";
            // 
            // ZoomCombo
            // 
            this.ZoomCombo.Location = new System.Drawing.Point(70, 346);
            this.ZoomCombo.Name = "ZoomCombo";
            this.ZoomCombo.Size = new System.Drawing.Size(100, 20);
            this.ZoomCombo.Properties.Items.AddRange(new object[] {
                        "2",
                        "Other"});
            // 
            // labelControl48
            // 
            this.labelControl48.Location = new System.Drawing.Point(8, 375);
            this.labelControl48.Name = "labelControl48";
            this.labelControl48.Size = new System.Drawing.Size(58, 16);
            this.labelControl48.Text = "Flag 10";
            // 
            // InfoFieldThreeCombo
            // 
            this.InfoFieldThreeCombo.Location = new System.Drawing.Point(70, 372);
            this.InfoFieldThreeCombo.Name = "InfoFieldThreeCombo";
            this.InfoFieldThreeCombo.Size = new System.Drawing.Size(100, 20);
            this.InfoFieldThreeCombo.Properties.Items.AddRange(new object[] {
                        "Off",
                        "On"});
            // 
            // labelControl49
            // 
            this.labelControl49.Location = new System.Drawing.Point(8, 401);
            this.labelControl49.Name = "labelControl49";
            this.labelControl49.Size = new System.Drawing.Size(58, 16);
            this.labelControl49.Text = "Flag 11";
            // 
            // InfoFieldTwoCombo
            // 
            this.InfoFieldTwoCombo.Location = new System.Drawing.Point(70, 398);
            this.InfoFieldTwoCombo.Name = "InfoFieldTwoCombo";
            this.InfoFieldTwoCombo.Size = new System.Drawing.Size(100, 20);
            this.InfoFieldTwoCombo.Properties.Items.AddRange(new object[] {
                        "Off",
                        "On"});
            // 
            // labelControl50
            // 
            this.labelControl50.Location = new System.Drawing.Point(8, 427);
            this.labelControl50.Name = "labelControl50";
            this.labelControl50.Size = new System.Drawing.Size(58, 16);
            this.labelControl50.Text = "Flag 12";
            // 
            // InfoFieldOneCombo
            // 
            this.InfoFieldOneCombo.Location = new System.Drawing.Point(70, 424);
            this.InfoFieldOneCombo.Name = "InfoFieldOneCombo";
            this.InfoFieldOneCombo.Size = new System.Drawing.Size(100, 20);
            this.InfoFieldOneCombo.Properties.Items.AddRange(new object[] {
                        "Off",
                        "On"});
            // 
            // labelControl51
            // 
            this.labelControl51.Location = new System.Drawing.Point(8, 453);
            this.labelControl51.Name = "labelControl51";
            this.labelControl51.Size = new System.Drawing.Size(58, 16);
            this.labelControl51.Text = "GP";
            // 
            // OptionsThemeCombo
            // 
            this.OptionsThemeCombo.Location = new System.Drawing.Point(70, 450);
            this.OptionsThemeCombo.Name = "OptionsThemeCombo";
            this.OptionsThemeCombo.Size = new System.Drawing.Size(100, 20);
            this.OptionsThemeCombo.Properties.Items.AddRange(new object[] {
                        "LN",
                        "Other"});
            // 
            // labelControl52
            // 
            this.labelControl52.Location = new System.Drawing.Point(8, 479);
            this.labelControl52.Name = "labelControl52";
            this.labelControl52.Size = new System.Drawing.Size(58, 16);
            this.labelControl52.Text = "ID type";
            // 
            // OptionsLanguageCombo
            // 
            this.OptionsLanguageCombo.Location = new System.Drawing.Point(70, 476);
            this.OptionsLanguageCombo.Name = "OptionsLanguageCombo";
            this.OptionsLanguageCombo.Size = new System.Drawing.Size(100, 20);
            this.OptionsLanguageCombo.Properties.Items.AddRange(new object[] {
                        "2",
                        "3"});
            // 
            // labelControl53
            // 
            this.labelControl53.Location = new System.Drawing.Point(8, 505);
            this.labelControl53.Name = "labelControl53";
            this.labelControl53.Size = new System.Drawing.Size(58, 16);
            this.labelControl53.Text = "XL";
            // 
            // MapUnitCombo
            // 
            this.MapUnitCombo.Location = new System.Drawing.Point(70, 502);
            this.MapUnitCombo.Name = "MapUnitCombo";
            this.MapUnitCombo.Size = new System.Drawing.Size(100, 20);
            this.MapUnitCombo.Properties.Items.AddRange(new object[] {
                        "0",
                        "Other"});
            // 
            // labelControl54
            // 
            this.labelControl54.Location = new System.Drawing.Point(8, 531);
            this.labelControl54.Name = "labelControl54";
            this.labelControl54.Size = new System.Drawing.Size(58, 16);
            this.labelControl54.Text = "PN zero";
            // 
            // MapStyleCombo
            // 
            this.MapStyleCombo.Location = new System.Drawing.Point(70, 528);
            this.MapStyleCombo.Name = "MapStyleCombo";
            this.MapStyleCombo.Size = new System.Drawing.Size(100, 20);
            // 
            // labelControl55
            // 
            this.labelControl55.Location = new System.Drawing.Point(8, 557);
            this.labelControl55.Name = "labelControl55";
            this.labelControl55.Size = new System.Drawing.Size(58, 16);
            this.labelControl55.Text = "XL list";
            // 
            // MapLegendCombo
            // 
            this.MapLegendCombo.Location = new System.Drawing.Point(70, 554);
            this.MapLegendCombo.Name = "MapLegendCombo";
            this.MapLegendCombo.Size = new System.Drawing.Size(100, 20);
            // 
            // BottomDockPanel
            // 
            this.BottomDockPanel.Controls.Add(this.dockPanel4_Container);
            this.BottomDockPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.BottomDockPanel.Name = "BottomDockPanel";
            this.BottomDockPanel.Size = new System.Drawing.Size(1280, 140);
            this.BottomDockPanel.Text = "Tools";
            // 
            // dockPanel4_Container
            // 
            this.dockPanel4_Container.Controls.Add(this.groupControl3);
            this.dockPanel4_Container.Controls.Add(this.SettingsGroup);
            this.dockPanel4_Container.Controls.Add(this.groupControl2);
            this.dockPanel4_Container.Name = "dockPanel4_Container";
            // 
            // groupControl3
            // 
            this.groupControl3.Controls.Add(this.AxisLimitCheck);
            this.groupControl3.Controls.Add(this.AxisLimitEdit);
            this.groupControl3.Controls.Add(this.labelControl59);
            this.groupControl3.Controls.Add(this.SeriesNameCombo);
            this.groupControl3.Controls.Add(this.labelControl60);
            this.groupControl3.Controls.Add(this.ChartDropCombo);
            this.groupControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.Text = "Axis";
            // 
            // SettingsGroup
            // 
            this.SettingsGroup.Controls.Add(this.RangeToggle);
            this.SettingsGroup.Controls.Add(this.OptionsWidthLabel);
            this.SettingsGroup.Controls.Add(this.AxisXMinEdit);
            this.SettingsGroup.Controls.Add(this.OptionsHeightLabel);
            this.SettingsGroup.Controls.Add(this.AxisXMaxEdit);
            this.SettingsGroup.Controls.Add(this.OptionsPathLabel);
            this.SettingsGroup.Controls.Add(this.AxisYMinEdit);
            this.SettingsGroup.Controls.Add(this.OptionsToggleLabel);
            this.SettingsGroup.Controls.Add(this.AxisYMaxEdit);
            this.SettingsGroup.Controls.Add(this.ApplyRangesButton);
            this.SettingsGroup.Dock = System.Windows.Forms.DockStyle.Left;
            this.SettingsGroup.Name = "SettingsGroup";
            this.SettingsGroup.Size = new System.Drawing.Size(270, 120);
            this.SettingsGroup.Text = "Chart ranges";
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.labelControl56);
            this.groupControl2.Controls.Add(this.PlateRadiusEdit);
            this.groupControl2.Controls.Add(this.labelControl57);
            this.groupControl2.Controls.Add(this.PoissonRatioEdit);
            this.groupControl2.Controls.Add(this.labelControl58);
            this.groupControl2.Controls.Add(this.ConversionValueEdit);
            this.groupControl2.Controls.Add(this.ConversionUnitLabel);
            this.groupControl2.Controls.Add(this.ConversionToggle);
            this.groupControl2.Controls.Add(this.NormaliseCheck);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(230, 120);
            this.groupControl2.Text = "Conversion";
            // 
            // labelControl56
            // 
            this.labelControl56.Location = new System.Drawing.Point(8, 25);
            this.labelControl56.Name = "labelControl56";
            this.labelControl56.Size = new System.Drawing.Size(58, 16);
            this.labelControl56.Text = "Radius";
            // 
            // PlateRadiusEdit
            // 
            this.PlateRadiusEdit.Location = new System.Drawing.Point(70, 22);
            this.PlateRadiusEdit.Name = "DiscountEdit";
            this.PlateRadiusEdit.Size = new System.Drawing.Size(60, 20);
            this.PlateRadiusEdit.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.PlateRadiusEdit.ForeColor = System.Drawing.Color.FromArgb(235, 235, 235);
            this.PlateRadiusEdit.TextChanged += new System.EventHandler(this.ResetTextColor);
            // 
            // labelControl57
            // 
            this.labelControl57.Location = new System.Drawing.Point(8, 51);
            this.labelControl57.Name = "labelControl57";
            this.labelControl57.Size = new System.Drawing.Size(58, 16);
            this.labelControl57.Text = "Poisson";
            // 
            // PoissonRatioEdit
            // 
            this.PoissonRatioEdit.Location = new System.Drawing.Point(70, 48);
            this.PoissonRatioEdit.Name = "ChartSeriesEdit";
            this.PoissonRatioEdit.Size = new System.Drawing.Size(60, 20);
            this.PoissonRatioEdit.Text = "0.35";
            // 
            // labelControl58
            // 
            this.labelControl58.Location = new System.Drawing.Point(8, 77);
            this.labelControl58.Name = "labelControl58";
            this.labelControl58.Size = new System.Drawing.Size(58, 16);
            this.labelControl58.Text = "Value";
            // 
            // ConversionValueEdit
            // 
            this.ConversionValueEdit.Location = new System.Drawing.Point(70, 74);
            this.ConversionValueEdit.Name = "TrendEdit";
            this.ConversionValueEdit.Size = new System.Drawing.Size(60, 20);
            // 
            // ConversionUnitLabel
            // 
            this.ConversionUnitLabel.Location = new System.Drawing.Point(134, 77);
            this.ConversionUnitLabel.Name = "TrendLabel";
            this.ConversionUnitLabel.Size = new System.Drawing.Size(30, 16);
            this.ConversionUnitLabel.Text = "";
            // 
            // ConversionToggle
            // 
            this.ConversionToggle.Location = new System.Drawing.Point(150, 20);
            this.ConversionToggle.Name = "TableToggle";
            this.ConversionToggle.Size = new System.Drawing.Size(70, 24);
            this.ConversionToggle.Toggled += new System.EventHandler(this.CalculateConversion);
            // 
            // NormaliseCheck
            // 
            this.NormaliseCheck.Location = new System.Drawing.Point(150, 50);
            this.NormaliseCheck.Name = "TrendCheck";
            this.NormaliseCheck.Properties.Caption = "Normalise";
            this.NormaliseCheck.Size = new System.Drawing.Size(76, 19);
            this.NormaliseCheck.CheckedChanged += new System.EventHandler(this.EnableApplyOnSwitch);
            // 
            // RangeToggle
            // 
            this.RangeToggle.Location = new System.Drawing.Point(8, 20);
            this.RangeToggle.Name = "OptionsToggle";
            this.RangeToggle.Size = new System.Drawing.Size(60, 24);
            this.RangeToggle.Toggled += new System.EventHandler(this.ToggleRangeInputs);
            // 
            // OptionsWidthLabel
            // 
            this.OptionsWidthLabel.Location = new System.Drawing.Point(70, 25);
            this.OptionsWidthLabel.Name = "OptionsWidthLabel";
            this.OptionsWidthLabel.Size = new System.Drawing.Size(40, 16);
            this.OptionsWidthLabel.Text = "X min";
            this.OptionsWidthLabel.Enabled = false;
            // 
            // AxisXMinEdit
            // 
            this.AxisXMinEdit.Location = new System.Drawing.Point(110, 22);
            this.AxisXMinEdit.Name = "OptionsWidthEdit";
            this.AxisXMinEdit.Size = new System.Drawing.Size(54, 20);
            this.AxisXMinEdit.Enabled = false;
            this.AxisXMinEdit.TextChanged += new System.EventHandler(this.EnableApplyOnEditChanged);
            // 
            // OptionsHeightLabel
            // 
            this.OptionsHeightLabel.Location = new System.Drawing.Point(170, 25);
            this.OptionsHeightLabel.Name = "OptionsHeightLabel";
            this.OptionsHeightLabel.Size = new System.Drawing.Size(40, 16);
            this.OptionsHeightLabel.Text = "X max";
            this.OptionsHeightLabel.Enabled = false;
            // 
            // AxisXMaxEdit
            // 
            this.AxisXMaxEdit.Location = new System.Drawing.Point(210, 22);
            this.AxisXMaxEdit.Name = "OptionsHeightEdit";
            this.AxisXMaxEdit.Size = new System.Drawing.Size(54, 20);
            this.AxisXMaxEdit.Enabled = false;
            this.AxisXMaxEdit.TextChanged += new System.EventHandler(this.EnableApplyOnEditChanged);
            // 
            // OptionsPathLabel
            // 
            this.OptionsPathLabel.Location = new System.Drawing.Point(70, 53);
            this.OptionsPathLabel.Name = "OptionsPathLabel";
            this.OptionsPathLabel.Size = new System.Drawing.Size(40, 16);
            this.OptionsPathLabel.Text = "Y min";
            this.OptionsPathLabel.Enabled = false;
            // 
            // AxisYMinEdit
            // 
            this.AxisYMinEdit.Location = new System.Drawing.Point(110, 50);
            this.AxisYMinEdit.Name = "OptionsPathEdit";
            this.AxisYMinEdit.Size = new System.Drawing.Size(54, 20);
            this.AxisYMinEdit.Enabled = false;
            this.AxisYMinEdit.TextChanged += new System.EventHandler(this.EnableApplyOnEditChanged);
            // 
            // OptionsToggleLabel
            // 
            this.OptionsToggleLabel.Location = new System.Drawing.Point(170, 53);
            this.OptionsToggleLabel.Name = "OptionsToggleLabel";
            this.OptionsToggleLabel.Size = new System.Drawing.Size(40, 16);
            this.OptionsToggleLabel.Text = "Y max";
            this.OptionsToggleLabel.Enabled = false;
            // 
            // AxisYMaxEdit
            // 
            this.AxisYMaxEdit.Location = new System.Drawing.Point(210, 50);
            this.AxisYMaxEdit.Name = "OptionsPrefixEdit";
            this.AxisYMaxEdit.Size = new System.Drawing.Size(54, 20);
            this.AxisYMaxEdit.Enabled = false;
            this.AxisYMaxEdit.TextChanged += new System.EventHandler(this.EnableApplyOnEditChanged);
            // 
            // ApplyRangesButton
            // 
            this.ApplyRangesButton.Location = new System.Drawing.Point(116, 80);
            this.ApplyRangesButton.Name = "OptionsBrowseButton";
            this.ApplyRangesButton.Size = new System.Drawing.Size(80, 24);
            this.ApplyRangesButton.Text = "Apply";
            this.ApplyRangesButton.Enabled = false;
            this.ApplyRangesButton.Click += new System.EventHandler(this.ApplyRanges);
            // 
            // AxisLimitCheck
            // 
            this.AxisLimitCheck.Location = new System.Drawing.Point(8, 22);
            this.AxisLimitCheck.Name = "TableTotalsCheck";
            this.AxisLimitCheck.Properties.Caption = "Y limit";
            this.AxisLimitCheck.Size = new System.Drawing.Size(66, 19);
            this.AxisLimitCheck.CheckedChanged += new System.EventHandler(this.OnCheckedChanged);
            // 
            // AxisLimitEdit
            // 
            this.AxisLimitEdit.Location = new System.Drawing.Point(76, 21);
            this.AxisLimitEdit.Name = "TableFilterEdit";
            this.AxisLimitEdit.Size = new System.Drawing.Size(60, 20);
            this.AxisLimitEdit.Text = "1000";
            this.AxisLimitEdit.TextChanged += new System.EventHandler(this.OnMaxValueChanged);
            // 
            // labelControl59
            // 
            this.labelControl59.Location = new System.Drawing.Point(8, 51);
            this.labelControl59.Name = "labelControl59";
            this.labelControl59.Size = new System.Drawing.Size(48, 16);
            this.labelControl59.Text = "Sensor";
            // 
            // SeriesNameCombo
            // 
            this.SeriesNameCombo.Location = new System.Drawing.Point(60, 48);
            this.SeriesNameCombo.Name = "TableGroupCombo";
            this.SeriesNameCombo.Size = new System.Drawing.Size(76, 20);
            this.SeriesNameCombo.Properties.Items.AddRange(new object[] {
                        "Sensor 1",
                        "Sensor F"});
            this.SeriesNameCombo.SelectedIndexChanged += new System.EventHandler(this.OnSeriesComboChanged);
            // 
            // labelControl60
            // 
            this.labelControl60.Location = new System.Drawing.Point(8, 77);
            this.labelControl60.Name = "labelControl60";
            this.labelControl60.Size = new System.Drawing.Size(48, 16);
            this.labelControl60.Text = "Drop";
            // 
            // ChartDropCombo
            // 
            this.ChartDropCombo.Location = new System.Drawing.Point(60, 74);
            this.ChartDropCombo.Name = "TableSortCombo";
            this.ChartDropCombo.Size = new System.Drawing.Size(76, 20);
            this.ChartDropCombo.SelectedIndexChanged += new System.EventHandler(this.OnChartDropComboChanged);
            // 
            // OptionsHelpLink
            // 
            this.OptionsHelpLink.Location = new System.Drawing.Point(8, 588);
            this.OptionsHelpLink.Name = "OptionsHelpLink";
            this.OptionsHelpLink.Size = new System.Drawing.Size(100, 16);
            this.OptionsHelpLink.Text = "Help";
            this.OptionsHelpLink.Click += new System.EventHandler(this.OpenHelpLink);
            // 
            // OptionsSiteLink
            // 
            this.OptionsSiteLink.Location = new System.Drawing.Point(8, 610);
            this.OptionsSiteLink.Name = "OptionsSiteLink";
            this.OptionsSiteLink.Size = new System.Drawing.Size(100, 16);
            this.OptionsSiteLink.Text = "Web site";
            this.OptionsSiteLink.Click += new System.EventHandler(this.OpenSiteLink);
            // 
            // hyperlinkLabelControl1
            // 
            this.hyperlinkLabelControl1.Location = new System.Drawing.Point(8, 632);
            this.hyperlinkLabelControl1.Name = "hyperlinkLabelControl1";
            this.hyperlinkLabelControl1.Size = new System.Drawing.Size(100, 16);
            this.hyperlinkLabelControl1.Text = "Updates";
            this.hyperlinkLabelControl1.Click += new System.EventHandler(this.UpdateLinkClick);
            // 
            // dockPanel9
            // 
            this.dockPanel9.Controls.Add(this.dockPanel10);
            this.dockPanel9.Controls.Add(this.dockPanel1);
            this.dockPanel9.Controls.Add(this.TableDock);
            this.dockPanel9.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dockPanel9.Name = "dockPanel9";
            this.dockPanel9.Size = new System.Drawing.Size(1280, 200);
            this.dockPanel9.Text = "Tables";
            // 
            // dockPanel10
            // 
            this.dockPanel10.Controls.Add(this.dockPanel10_Container);
            this.dockPanel10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dockPanel10.Name = "dockPanel10";
            this.dockPanel10.Text = "Readings";
            // 
            // dockPanel10_Container
            // 
            this.dockPanel10_Container.Controls.Add(this.DropGrid);
            this.dockPanel10_Container.Name = "dockPanel10_Container";
            // 
            // DropGrid
            // 
            this.DropGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DropGrid.Name = "SummaryGrid";
            this.DropGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // dockPanel1
            // 
            this.dockPanel1.Controls.Add(this.dockPanel1_Container);
            this.dockPanel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.dockPanel1.Name = "dockPanel1";
            this.dockPanel1.Size = new System.Drawing.Size(340, 180);
            this.dockPanel1.Text = "Stations";
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.StationGrid);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            // 
            // StationGrid
            // 
            this.StationGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.StationGrid.Name = "PagesGrid";
            this.StationGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // TableDock
            // 
            this.TableDock.Dock = System.Windows.Forms.DockStyle.Right;
            this.TableDock.Name = "TableDock";
            this.TableDock.Size = new System.Drawing.Size(200, 180);
            this.TableDock.Text = "Table";
            // 
            // dockPanel5
            // 
            this.dockPanel5.Controls.Add(this.TrendDock);
            this.dockPanel5.Controls.Add(this.dockPanel2);
            this.dockPanel5.Controls.Add(this.dockPanel15);
            this.dockPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dockPanel5.Name = "dockPanel5";
            this.dockPanel5.Text = "Charts";
            // 
            // TrendDock
            // 
            this.TrendDock.Controls.Add(this.dockPanel12_Container);
            this.TrendDock.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TrendDock.Name = "TrendDock";
            this.TrendDock.Text = "Stations";
            // 
            // dockPanel12_Container
            // 
            this.dockPanel12_Container.Controls.Add(this.TrendChart);
            this.dockPanel12_Container.Name = "dockPanel12_Container";
            // 
            // dockPanel2
            // 
            this.dockPanel2.Controls.Add(this.dockPanel2_Container);
            this.dockPanel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.dockPanel2.Name = "dockPanel2";
            this.dockPanel2.Size = new System.Drawing.Size(320, 300);
            this.dockPanel2.Text = "Deflection bowl";
            // 
            // dockPanel2_Container
            // 
            this.dockPanel2_Container.Controls.Add(this.primaryChart);
            this.dockPanel2_Container.Controls.Add(this.ForceChart);
            this.dockPanel2_Container.Name = "dockPanel2_Container";
            // 
            // dockPanel15
            // 
            this.dockPanel15.Controls.Add(this.dockPanel15_Container);
            this.dockPanel15.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dockPanel15.Name = "dockPanel15";
            this.dockPanel15.Size = new System.Drawing.Size(780, 230);
            this.dockPanel15.Text = "By station";
            // 
            // dockPanel15_Container
            // 
            this.dockPanel15_Container.Controls.Add(this.dockPanel6);
            this.dockPanel15_Container.Controls.Add(this.CumulativeChart);
            this.dockPanel15_Container.Controls.Add(this.AverageChart);
            this.dockPanel15_Container.Name = "dockPanel15_Container";
            // 
            // dockPanel6
            // 
            this.dockPanel6.Controls.Add(this.dockPanel6_Container);
            this.dockPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dockPanel6.Name = "dockPanel6";
            this.dockPanel6.Text = "Map";
            // 
            // dockPanel6_Container
            // 
            this.dockPanel6_Container.Controls.Add(this.MapControl);
            this.dockPanel6_Container.Name = "dockPanel6_Container";
            // 
            // MapControl
            // 
            this.MapControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MapControl.Name = "MapControl";
            this.MapControl.Layers.Add(this.imageLayer1);
            this.MapControl.Layers.Add(this.VectorLayer);
            // 
            // imageLayer1
            // 
            this.imageLayer1.DataProvider = this.openStreetMapDataProvider1;
            // 
            // openStreetMapDataProvider1
            // 
            this.openStreetMapDataProvider1.WebRequest += new DevExpress.XtraMap.MapWebRequestEventHandler(this.ConfigureMapRequest);
            // 
            // primaryChart
            // 
            this.primaryChart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.primaryChart.Name = "primaryChart";
            this.primaryChart.Diagram = xyDiagram1;
            series1.Name = "SelectedMonthMeasurements";
            this.primaryChart.Series.AddRange(new DevExpress.XtraCharts.Series[] {
                        series1});
            // 
            // ForceChart
            // 
            this.ForceChart.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ForceChart.Size = new System.Drawing.Size(320, 100);
            this.ForceChart.Name = "ChartGroupChart";
            this.ForceChart.Diagram = xyDiagram2;
            series2.Name = "AllMeasuredDays";
            this.ForceChart.Series.AddRange(new DevExpress.XtraCharts.Series[] {
                        series2});
            // 
            // TrendChart
            // 
            this.TrendChart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TrendChart.Name = "TrendChartPanel";
            constantLine1.Name = "VerticalLine";
            xyDiagram3.AxisX.ConstantLines.Add(constantLine1);
            this.TrendChart.Diagram = xyDiagram3;
            series3.Name = "First";
            series4.Name = "First - second";
            series5.Name = "Third";
            this.TrendChart.Series.AddRange(new DevExpress.XtraCharts.Series[] {
                        series3,
                        series4,
                        series5});
            this.TrendChart.ObjectHotTracked += new DevExpress.XtraCharts.HotTrackEventHandler(this.ShowChartHint);
            this.TrendChart.Paint += new System.Windows.Forms.PaintEventHandler(this.OnChartPaint);
            this.TrendChart.HandleCreated += new System.EventHandler(this.HandleChartLoad);
            // 
            // CumulativeChart
            // 
            this.CumulativeChart.Dock = System.Windows.Forms.DockStyle.Left;
            this.CumulativeChart.Size = new System.Drawing.Size(220, 210);
            this.CumulativeChart.Name = "MapSummaryChart";
            constantLine2.Name = "VerticalLine";
            xyDiagram4.AxisX.ConstantLines.Add(constantLine2);
            this.CumulativeChart.Diagram = xyDiagram4;
            series6.Name = "AverageC1";
            series7.Name = "AverageC2";
            series8.Name = "AverageC3";
            series9.Name = "AverageC4";
            series10.Name = "AverageC5";
            series11.Name = "AverageC6";
            series12.Name = "AverageC7";
            series13.Name = "AverageC8";
            series14.Name = "AverageC9";
            series15.Name = "AverageC10";
            series16.Name = "AverageHoldNo";
            series17.Name = "AveragePoint11";
            series18.Name = "AveragePoint12";
            series19.Name = "AverageCalibration";
            this.CumulativeChart.Series.AddRange(new DevExpress.XtraCharts.Series[] {
                        series6,
                        series7,
                        series8,
                        series9,
                        series10,
                        series11,
                        series12,
                        series13,
                        series14,
                        series15,
                        series16,
                        series17,
                        series18,
                        series19});
            this.CumulativeChart.ObjectHotTracked += new DevExpress.XtraCharts.HotTrackEventHandler(this.ShowChartHint);
            // 
            // AverageChart
            // 
            this.AverageChart.Dock = System.Windows.Forms.DockStyle.Left;
            this.AverageChart.Size = new System.Drawing.Size(220, 210);
            this.AverageChart.Name = "OptionsChart";
            constantLine3.Name = "VerticalLine";
            xyDiagram5.AxisX.ConstantLines.Add(constantLine3);
            this.AverageChart.Diagram = xyDiagram5;
            series20.Name = "AverageC1";
            series21.Name = "AverageC2";
            series22.Name = "AverageC3";
            series23.Name = "AverageC4";
            series24.Name = "AverageC5";
            series25.Name = "AverageC6";
            series26.Name = "AverageC7";
            series27.Name = "AverageC8";
            series28.Name = "AverageC9";
            series29.Name = "AverageC10";
            series30.Name = "AverageHoldNo";
            series31.Name = "AveragePoint11";
            series32.Name = "AveragePoint12";
            series33.Name = "AverageCalibration";
            this.AverageChart.Series.AddRange(new DevExpress.XtraCharts.Series[] {
                        series20,
                        series21,
                        series22,
                        series23,
                        series24,
                        series25,
                        series26,
                        series27,
                        series28,
                        series29,
                        series30,
                        series31,
                        series32,
                        series33});
            this.AverageChart.ObjectHotTracked += new DevExpress.XtraCharts.HotTrackEventHandler(this.ShowChartHint);
            this.AverageChart.Click += new System.EventHandler(this.OnAverageChartClick);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1280, 900);
            this.Controls.Add(this.dockPanel5);
            this.Controls.Add(this.dockPanel9);
            this.Controls.Add(this.BottomDockPanel);
            this.Controls.Add(this.dockPanel7);
            this.Controls.Add(this.dockPanel3);
            this.Controls.Add(this.ribbonControl1);
            this.Name = "MainForm";
            this.Text = "FWD data";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ConfirmClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ExitApplication);
            this.Load += new System.EventHandler(this.HandleFormLoad2);
            this.Shown += new System.EventHandler(this.HandleFormShown);
            this.dockPanel3.ResumeLayout(false);
            this.dockPanel3_Container.ResumeLayout(false);
            this.xtraScrollableControl2.ResumeLayout(false);
            this.InfoScroll.ResumeLayout(false);
            this.dockPanel7.ResumeLayout(false);
            this.dockPanel8.ResumeLayout(false);
            this.dockPanel8_Container.ResumeLayout(false);
            this.xtraScrollableControl3.ResumeLayout(false);
            this.BottomDockPanel.ResumeLayout(false);
            this.dockPanel4_Container.ResumeLayout(false);
            this.groupControl3.ResumeLayout(false);
            this.SettingsGroup.ResumeLayout(false);
            this.groupControl2.ResumeLayout(false);
            this.dockPanel9.ResumeLayout(false);
            this.dockPanel10.ResumeLayout(false);
            this.dockPanel10_Container.ResumeLayout(false);
            this.dockPanel1.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            this.TableDock.ResumeLayout(false);
            this.dockPanel5.ResumeLayout(false);
            this.TrendDock.ResumeLayout(false);
            this.dockPanel12_Container.ResumeLayout(false);
            this.dockPanel2.ResumeLayout(false);
            this.dockPanel2_Container.ResumeLayout(false);
            this.dockPanel15.ResumeLayout(false);
            this.dockPanel15_Container.ResumeLayout(false);
            this.dockPanel6.ResumeLayout(false);
            this.dockPanel6_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.primaryChart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ForceChart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TrendChart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CumulativeChart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AverageChart)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
