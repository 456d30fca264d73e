/*
 * Holds the state of the main ribbon window as instance fields. These are numeric inputs and
 * results kept as doubles and ints, and an ADO.NET data set with its tables, key columns and
 * relations. They also include chart series, report objects, licensing and user details, and the
 * DevExpress and WinForms controls laid out in dock panels, ribbon pages and scrollable panes. No
 * methods appear here, so any reading or writing of these fields happens in other parts of the
 * partial class. Fields without an initializer start at their type defaults (0, false or null), so
 * code that reads them before assignment must allow for those values.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using System.Xml;

using DevExpress.Utils;
using DevExpress.Utils.Behaviors;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using LogicNP.CryptoLicensing;

namespace Reports
{
    public partial class MainForm : RibbonForm
    {
        /// <summary>
        /// These values of the modulus calculation are kept as doubles, while the two column
        /// indexes below are ints.
        /// Mixing them in arithmetic promotes the result to double.
        /// </summary>
        double PoissonRatio;
        /// <summary>
        /// Force through Modulus have no initializer, so each is 0.0 until assigned. Dividing by
        /// one of them before then gives Infinity or NaN, since double division by zero does not
        /// throw.
        /// </summary>
        double Force;
        double PlateRadius;
        double PlateArea;
        double Stress;
        double CenterDeflection;
        double Modulus;
        /// <summary>
        /// This column index is held separately from LineNumber, so changing one does not update the other.
        /// </summary>
        int FirstColumn;
        /// <summary>
        /// SecondColumn starts at 0, like FirstColumn, and 0 is also a valid first index. An
        /// unassigned column index therefore cannot be told apart from a deliberate choice of the
        /// first column.
        /// </summary>
        int SecondColumn;
        /// <summary>
        /// new DateTime() equals DateTime.MinValue, so it compares earlier than any real timestamp
        /// until it is set. Being public, it can be overwritten from outside the class.
        /// </summary>
        public DateTime LastUpdated = new DateTime();
        /// <summary>
        /// The explicit 0 matches the int default. Being public, other classes may change it with
        /// no check on its range.
        /// </summary>
        public int RefreshInterval=0;


        /// <summary>
        /// XmlTextReader implements IDisposable. The field starts null, and whatever opens a reader
        /// into it is responsible for closing it.
        /// </summary>
        private XmlTextReader ManifestReader;
        private DataSet dataSet;
     
        /// <summary>
        /// ReportTable, tbFILEDATA, StationTable and detailTable are separate references. A
        /// DataTable can belong to only one DataSet at a time, so adding one that another set
        /// already owns throws ArgumentException.
        /// </summary>
        private DataTable ReportTable;
        private DataTable tbFILEDATA;
        private DataTable StationTable;
        private DataTable detailTable;
        private TableDataSet Repository;
        /// <summary>
        /// An array of DataColumn is the type that DataTable.PrimaryKey accepts. Setting it to
        /// columns that hold duplicate or null values throws.
        /// </summary>
        private DataColumn[] KeyColumns;
        /// <summary>
        /// DataTableCollection has no public constructor, so this field can only hold a collection
        /// taken from a DataSet's Tables property.
        /// </summary>
        private DataTableCollection Tables;
        /// <summary>
        /// A DataRelation needs its parent and child columns to have the same data type, and their
        /// tables to sit in the same DataSet when the relation is added.
        /// </summary>
        private DataColumn ParentColumn;
        private DataColumn ChildColumn;
        private DataRelation StationRelation;
        /// <summary>
        /// A DataRow stays tied to its table. Reading a field of the row after it is deleted throws
        /// DeletedRowInaccessibleException.
        /// </summary>
        private DataRow CurrentRow;

        /// <summary>
        /// An array of DataRow does not follow its table, so rows added to or removed from the
        /// table later are not reflected in it.
        /// </summary>
        private DataRow[] SelectedRows;
        private DataRelation ChildRelation;

        /// <summary>
        /// en-US uses a period as the decimal separator. Numbers formatted or parsed with this
        /// culture therefore do not depend on the machine's regional settings.
        /// </summary>
        CultureInfo Culture = new CultureInfo("en-US");
        double t;
        /// <summary>
        /// FileInfo and DirectoryInfo cache file system details once read, so values such as length
        /// or existence can be stale until Refresh is called.
        /// </summary>
        FileInfo DataFile;
        string FSTitre="FWDSTAT Base Auscultations";
        DirectoryInfo DataFolder;
        private string DataFileName;

        private int LineNumber;
        private int ActiveTab;
        private int MapDataFound;
        private int TotalRows;
        private int ColumnShift;
        private int FileLoaded;

        private DataTable dt;

        /// <summary>
        /// A DevExpress Series is drawn only after it is added to a ChartControl's Series
        /// collection. Until assignment these two fields are null.
        /// </summary>
        Series AverageSeries;
        Series CumulativeSeries;
        private int ShownStation;

        /// <summary>
        /// Being public and const, this value is readable from outside the class without an
        /// instance.
        /// </summary>
        public const string LicenseKey = "YOUR_CRYPTOLICENSING_VALIDATION_KEY";
        private CryptoLicense license;
        private string UserName;
        /// <summary>
        /// The new modifier hides the read-only CompanyName property inherited from Control. Inside
        /// this class the name refers to this field, while code holding a Control or Form reference
        /// still gets the inherited value.
        /// </summary>
        private new string CompanyName;
        /// <summary>
        /// Like CompanyName, this field hides the inherited ProductName property, so the two can
        /// differ depending on the reference used.
        /// </summary>
        private new string ProductName;
        private int ReportLatestVersion;
        private int LoadCount;
        /// <summary>
        /// Both flags start false until assigned.
        /// </summary>
        private bool Recalculate;
        private bool UseFixedRanges;
        /// <summary>
        /// The four report objects are null until created, so any use before construction throws
        /// NullReferenceException.
        /// </summary>
        private ProfitChartReport profitChartReport;
        private PerformanceChartReport performanceChartReport;
        private SummaryReport summaryReport;
        private ComparisonReport comparisonReport;
        private int SelectedIndex;
        private string MapImagePath;
        private int ReportMode;
        /// <summary>
        /// DevExpress.XtraSplashScreen is not among the using directives, so the type is written
        /// out in full. The two managers are separate instances and can each show their own splash
        /// form.
        /// </summary>
        private DevExpress.XtraSplashScreen.SplashScreenManager SplashManager;
        private DevExpress.XtraSplashScreen.SplashScreenManager LoadingSplash;
        private bool UseMode;
        private int ThirdColumn;
        private int DropCount;

        /// <summary>
        /// An IContainer holds components so that disposing the container disposes them together.
        /// </summary>
        private IContainer Components;
        private RibbonControl ribbonControl1;
        private RibbonPage ribbonPage1;
        private RibbonPageGroup ribbonPageGroup1;
        private BarButtonItem barButtonItem1;
        private BarButtonItem barButtonItem2;
        /// <summary>
        /// DefaultLookAndFeel sets the skin used by DevExpress controls in the application. It does
        /// not change standard WinForms controls.
        /// </summary>
        private DevExpress.LookAndFeel.DefaultLookAndFeel defaultLookAndFeel1;
        /// <summary>
        /// The DockManager arranges the DockPanel fields. Each panel shows its content through a
        /// ControlContainer.
        /// </summary>
        private DockManager DockingManager;
        private DockPanel dockPanel1;
        private ControlContainer dockPanel1_Container;
        /// <summary>
        /// DataGridView is the WinForms grid rather than a DevExpress one. It follows
        /// System.Windows.Forms styling and is not restyled by the DevExpress skin.
        /// </summary>
        private DataGridView StationGrid;
        private DockPanel dockPanel2;
        private ControlContainer dockPanel2_Container;
        private ChartControl primaryChart;
        private DockPanel dockPanel3;
        private ControlContainer dockPanel3_Container;
        /// <summary>
        /// XtraScrollableControl adds scrollbars when its child controls extend past its visible
        /// area.
        /// </summary>
        private XtraScrollableControl InfoScroll;
        private XtraScrollableControl xtraScrollableControl2;
        private TextEdit FolderPathEdit;
        private LabelControl ProgressLabel;
        private TextEdit FileNameEdit;
        private LabelControl ConversionUnitLabel;
        private TextEdit TestTimeEdit;
        private LabelControl OptionsWidthLabel;
        private TextEdit StationCountEdit;
        private LabelControl OptionsHeightLabel;
        private TextEdit DropCountEdit;
        private LabelControl OptionsPathLabel;
        private TextEdit ChannelCountEdit;
        private LabelControl OptionsToggleLabel;
        private TextEdit StationEdit;
        private LabelControl labelControl7;
        private TextEdit RecordCountEdit;
        private LabelControl labelControl8;
        private TextEdit StationNumEdit;
        private LabelControl labelControl9;
        private TextEdit HintArgumentEdit;
        private LabelControl labelControl10;
        private TextEdit HintValueEdit;
        private LabelControl labelControl11;
        private LabelControl labelControl12;
        private TextEdit UnitPriceEdit;
        private TextEdit ShippingEdit;
        private LabelControl labelControl13;
        private LabelControl labelControl14;
        private LabelControl labelControl15;
        private TextEdit InfoFieldSevenEdit;
        private TextEdit OptionsCountEdit;
        private TextEdit OptionsSuffixEdit;
        private LabelControl labelControl16;
        private SimpleButton simpleButton1;
        private LabelControl labelControl17;
        private SimpleButton ExportButton;
        private LabelControl labelControl18;
        private LabelControl labelControl19;
        private TextEdit OptionsLimitEdit;
        private LabelControl labelControl20;
        private TextEdit OptionsExtraEdit;
        private TextEdit OptionsNoteEdit;
        private ProgressBarControl LoadProgress;
        private TextEdit MapCoordinateEdit;
        private LabelControl labelControl21;
        private LabelControl labelControl22;
        /// <summary>
        /// XtraFolderBrowserDialog returns the chosen folder through SelectedPath after ShowDialog
        /// reports OK.
        /// </summary>
        private XtraFolderBrowserDialog xtraFolderBrowserDialog1;
        private TextEdit MapSearchEdit;
        private LabelControl labelControl23;
        private DockPanel BottomDockPanel;
        private ControlContainer dockPanel4_Container;
        /// <summary>
        /// BehaviorManager attaches DevExpress behaviors to other controls on the form.
        /// </summary>
        private BehaviorManager behaviorManager1;
        private TextEdit FolderEdit;
        private LabelControl labelControl24;
        private TextEdit PlateRadiusEdit;
        private LabelControl labelControl25;
        private TextEdit PoissonRatioEdit;
        private LabelControl labelControl26;
        private BarButtonItem ReportButton;
        private BarButtonItem barButtonItem4;
        private RibbonPage ribbonPage2;
        private RibbonPageGroup ribbonPageGroup2;
        private BarButtonItem TableExportButton;
        private BarButtonItem ChartExportButton;
        private RibbonPage ribbonPage3;
        private RibbonPageGroup ribbonPageGroup3;
        private DockPanel dockPanel5;
        private DockPanel dockPanel6;
        private ControlContainer dockPanel6_Container;
        /// <summary>
        /// An ImageLayer draws map tiles supplied by its data provider. OpenStreetMapDataProvider
        /// fetches OpenStreetMap tiles over the network, so the layer stays empty without a
        /// connection.
        /// </summary>
        private DevExpress.XtraMap.ImageLayer imageLayer1;
        private DevExpress.XtraMap.OpenStreetMapDataProvider openStreetMapDataProvider1;
        private ToolTipController ToolTips;
        private LabelControl labelControl27;
        private LabelControl labelControl28;
        private LabelControl labelControl29;
        private ComboBoxEdit StationCombo;
        private ComboBoxEdit DropCombo;
        private ComboBoxEdit ChartDropCombo;
        private DockPanel dockPanel7;
        private DockPanel dockPanel8;
        private ControlContainer dockPanel8_Container;
        private XtraScrollableControl xtraScrollableControl3;
        private TextEdit ConversionValueEdit;
        private TextEdit AxisLimitEdit;
        private LabelControl labelControl30;
        private TextEdit AxisXMinEdit;
        private TextEdit AxisXMaxEdit;
        private TextEdit AxisYMinEdit;
        private LabelControl labelControl31;
        private TextEdit AxisYMaxEdit;
        private LabelControl labelControl32;
        private LabelControl labelControl33;
        private LabelControl labelControl34;
        private ComboBoxEdit SeriesNameCombo;
        private LabelControl labelControl35;
        private ComboBoxEdit ThemeCombo;
        private LabelControl labelControl36;
        private LabelControl labelControl37;
        private TextEdit textEdit31;
        private TextEdit textEdit32;
        /// <summary>
        /// Both System.Windows.Forms and DevExpress.XtraEditors are imported and each defines
        /// HScrollBar. The full name picks the DevExpress one and avoids an ambiguous reference.
        /// </summary>
        private DevExpress.XtraEditors.HScrollBar InfoScrollBar;
        private LabelControl labelControl38;
        private TextEdit textEdit33;
        private GroupControl SettingsGroup;
        private TextEdit textEdit34;
        private TextEdit textEdit35;
        private LabelControl labelControl39;
        private LabelControl labelControl40;
        private TextEdit textEdit36;
        private LabelControl labelControl41;
        private ComboBoxEdit LayerCombo;
        private LabelControl labelControl42;
        private ComboBoxEdit ZoomCombo;
        private LabelControl labelControl43;
        private ComboBoxEdit InfoFieldThreeCombo;
        private LabelControl labelControl44;
        private LabelControl labelControl45;
        private LabelControl labelControl46;
        private TextEdit textEdit37;
        private TextEdit textEdit38;
        private LabelControl labelControl47;
        private TextEdit textEdit39;
        private TextEdit textEdit40;
        private LabelControl labelControl48;
        private DockPanel dockPanel9;
        private DockPanel dockPanel10;
        private ControlContainer dockPanel10_Container;
        private DataGridView DropGrid;
        private BarButtonItem OptionsSaveButton;
        private TextEdit textEdit41;
        private LabelControl labelControl49;
        /// <summary>
        /// A VectorItemsLayer draws vector items such as pins and shapes over the map,
        /// independently of the tile layer beneath it.
        /// </summary>
        private DevExpress.XtraMap.VectorItemsLayer VectorLayer;
        private HyperlinkLabelControl hyperlinkLabelControl1;
        private DockPanel dockPanel11;
        private ControlContainer dockPanel11_Container;
        private ChartControl ForceChart;
        private BarButtonItem barButtonItem8;
        private TextEdit textEdit42;
        private LabelControl labelControl50;
        private TextEdit textEdit43;
        private LabelControl labelControl51;
        private LabelControl labelControl52;
        private LabelControl labelControl53;
        private TextEdit textEdit44;
        private LabelControl labelControl54;
        private DockPanel TrendDock;
        private ControlContainer dockPanel12_Container;
        private ChartControl TrendChart;
        private CheckEdit OptionCheckOne;
        private LabelControl labelControl55;
        private TextEdit textEdit45;
        private DockPanel TableDock;
        private ControlContainer dockPanel13_Container;
        private DataGridView dataGridView3;
        private ComboBoxEdit InfoFieldTwoCombo;
        private LabelControl labelControl56;
        private CheckEdit OptionCheckTwo;
        private TextEdit textEdit46;
        private LabelControl labelControl57;
        private ComboBoxEdit InfoFieldOneCombo;
        private BarButtonItem RefreshButton;
        /// <summary>
        /// ToggleSwitch keeps a bool state that is read through IsOn.
        /// </summary>
        private ToggleSwitch RangeToggle;
        private CheckEdit OptionCheckThree;
        private CheckEdit OptionCheckFour;
        private CheckEdit OptionCheckFive;
        private CheckEdit OptionCheckSix;
        private CheckEdit OptionCheckSeven;
        private CheckEdit OptionCheckEight;
        private CheckEdit OptionCheckNine;
        private CheckEdit OptionCheckTen;
        private CheckEdit OptionCheckEleven;
        private CheckEdit OptionCheckTwelve;
        private CheckEdit OptionCheckThirteen;
        private CheckEdit OptionCheckFourteen;
        private CheckEdit NormaliseCheck;
        private CheckEdit AxisLimitCheck;
        private DockPanel dockPanel14;
        private ControlContainer dockPanel14_Container;
        private ChartControl AverageChart;
        private GroupControl groupControl2;
        private BarButtonItem barButtonItem10;
        /// <summary>
        /// The new modifier hides Form.CancelButton. Assigning this field does not set the button
        /// the form triggers on the Esc key, because that is still the inherited property.
        /// </summary>
        private new BarButtonItem CancelButton;
        private BarButtonItem OptionsApplyButton;
        private ComboBoxEdit OptionsThemeCombo;
        private LabelControl labelControl58;
        private GroupControl groupControl3;
        private ToggleSwitch ConversionToggle;
        private LabelControl labelControl59;
        private LabelControl labelControl60;
        private TextEdit textEdit47;
        private TextEdit textEdit48;
        private SimpleButton ApplyRangesButton;
        private LabelControl labelControl61;
        private LabelControl labelControl62;
        private TextEdit textEdit49;
        private TextEdit textEdit50;
        private TextEdit textEdit51;
        private LabelControl labelControl63;
        private TextEdit textEdit52;
        private LabelControl labelControl64;
        private TextEdit textEdit53;
        private LabelControl labelControl65;
        private ComboBoxEdit OptionsLanguageCombo;
        private LabelControl labelControl66;
        private TextEdit textEdit54;
        private LabelControl labelControl67;
        private TextEdit textEdit55;
        private LabelControl labelControl68;
        private HyperlinkLabelControl OptionsHelpLink;
        private HyperlinkLabelControl OptionsSiteLink;
        /// <summary>
        /// The field shares its name with its type. Inside the class the simple name MapControl
        /// resolves to this field, so the type must be written with its namespace.
        /// </summary>
        public DevExpress.XtraMap.MapControl MapControl;
        private TextEdit textEdit56;
        private LabelControl labelControl69;
        private ComboBoxEdit MapUnitCombo;
        private LabelControl labelControl70;
        private ComboBoxEdit MapStyleCombo;
        private LabelControl labelControl71;
        private ComboBoxEdit MapLegendCombo;
        private LabelControl labelControl72;
        private TextEdit textEdit57;
        private LabelControl labelControl73;
        private DockPanel dockPanel15;
        private ControlContainer dockPanel15_Container;
        /// <summary>
        /// CumulativeChart and chartControl6 are separate ChartControl instances. Axis ranges,
        /// palettes and series set on one do not carry over to the other.
        /// </summary>
        private ChartControl CumulativeChart;
        private ChartControl chartControl6;
        private BarButtonItem barButtonItem13;
    }
}
