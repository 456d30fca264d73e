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
        /// These calibration values are kept as doubles, while the two counts below are ints.
        /// Mixing them in arithmetic promotes the result to double.
        /// </summary>
        double Cal_Temp;
        double Cal_Load;
        double Cal_Geophone0;
        double Cal_Geophone1;
        double Cal_Geophone2;
        double Cal_Geophone3;
        double Cal_Geophone4;
        /// <summary>
        /// This count is held separately from LoadNbre, so changing one does not update the other.
        /// </summary>
        int Cal_LoadNbre;
        int Cal_Geophone;
        /// <summary>
        /// new DateTime() equals DateTime.MinValue, not the current time. Treat that value as
        /// meaning no update has been recorded yet, not as a real timestamp.
        /// </summary>
        public DateTime LastUpdated = new DateTime();
        /// <summary>
        /// Starts at zero. Any code that divides by this value or schedules a timer from it has to
        /// handle zero.
        /// </summary>
        public int RefreshInterval=0;


        /// <summary>
        /// An XmlTextReader opened over a file keeps the file open until it is closed. Close it
        /// before the same file is reopened or written.
        /// </summary>
        private XmlTextReader xmlreader;
        private DataSet ds;
     
        private DataTable tbPROJECTINFO;
        private DataTable tbFILEDATA;
        private DataTable tbCHAINDATA;
        private DataTable tbDROPDATA;
        private TableDataSet tableDataSet;
        /// <summary>
        /// If these columns become a table's PrimaryKey, their order is the order of the values
        /// that Rows.Find expects.
        /// </summary>
        private DataColumn[] keyColumns;
        private DataTableCollection tables;
        /// <summary>
        /// A DataRelation needs its parent and child columns to have the same data type. While its
        /// constraints are enabled, parent values must be unique, and adding a child row with no
        /// matching parent throws.
        /// </summary>
        private DataColumn parentColumn;
        private DataColumn childColumn;
        private DataRelation relation;
        private DataRow dr;

        /// <summary>
        /// DataTable.Select returns an empty array, not null, when no row matches. Check Length
        /// before reading element zero.
        /// </summary>
        private DataRow[] foundRow;
        /// <summary>
        /// This relation is held apart from the relation above, so removing one from the DataSet
        /// does not affect the other.
        /// </summary>
        private DataRelation masterDetailRelation;

        /// <summary>
        /// A fixed culture, when passed to parsing or formatting, reads and writes numbers with a
        /// dot decimal separator whatever the machine's regional settings are. On a comma-decimal
        /// machine, "12.5" read with the current culture would give a wrong number or throw, but
        /// read with this culture it gives 12.5.
        /// </summary>
        CultureInfo cul = new CultureInfo("en-US");
        /// <summary>
        /// This is a shared scratch value. Anything stored here is overwritten by the next
        /// computation that uses it.
        /// </summary>
        double t;
        FileInfo cfile;
        string FSTitre="FWDSTAT Base Auscultations";
        DirectoryInfo d;
        private string Dir;

        private int LoadNbre;
        private int Tes_event;
        private int TestNo;
        private int Temp;
        private int Geophone;
        private int pivotBuilt;

        private DataTable dt;

        /// <summary>
        /// These series are kept as fields so points can be added to the same series again, instead
        /// of creating a new series each time.
        /// </summary>
        Series seriesLoad;
        Series seriesDeflection;
        /// <summary>
        /// Used as an index into chart points, so it must stay between zero and the point count
        /// minus one.
        /// </summary>
        private int pointIndex;

        /// <summary>
        /// This is a public const, so the compiler copies the string into every assembly that
        /// references it. Changing it means rebuilding those assemblies as well as this one.
        /// </summary>
        public const string LicenseKey = "YOUR_CRYPTOLICENSING_VALIDATION_KEY";
        private CryptoLicense license;
        private string licenseText;
        private string licenseInfo;
        private string licenseStatus;
        private int licenseDays;
        private int licenseCount;
        private bool isLicensed;
        private bool isEvaluation;
        private ProfitChartReport profitChartReport;
        private PerformanceChartReport performanceChartReport;
        private SummaryReport summaryReport;
        private ComparisonReport comparisonReport;
        private int reportIndex;
        private string reportTitle;
        private int reportCount;
        /// <summary>
        /// There are two splash-screen managers. Each one shows and closes its own splash form, so
        /// a form shown by one must be closed through that same manager.
        /// </summary>
        private DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager1;
        private DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager2;
        /// <summary>
        /// A flag set while data is loading lets handlers skip work that loading would otherwise
        /// trigger.
        /// </summary>
        private bool isLoading;
        /// <summary>
        /// When startIndex and endIndex bound a range, startIndex must not exceed endIndex, or the
        /// range is empty.
        /// </summary>
        private int startIndex;
        private int endIndex;

        /// <summary>
        /// The designer registers components here. Disposing this container disposes them when the
        /// form is disposed.
        /// </summary>
        private IContainer components;
        private RibbonControl ribbonControl1;
        private RibbonPage ribbonPage1;
        private RibbonPageGroup ribbonPageGroup1;
        private BarButtonItem barButtonItem1;
        private BarButtonItem barButtonItem2;
        private DevExpress.LookAndFeel.DefaultLookAndFeel defaultLookAndFeel1;
        private DockManager dockManager1;
        private DockPanel dockPanel1;
        private ControlContainer dockPanel1_Container;
        private DataGridView dataGridView1;
        private DockPanel dockPanel2;
        private ControlContainer dockPanel2_Container;
        private ChartControl chartControl1;
        private DockPanel dockPanel3;
        private ControlContainer dockPanel3_Container;
        private XtraScrollableControl xtraScrollableControl1;
        private XtraScrollableControl xtraScrollableControl2;
        private TextEdit textEdit1;
        private LabelControl labelControl1;
        private TextEdit textEdit2;
        private LabelControl labelControl2;
        private TextEdit textEdit3;
        private LabelControl labelControl3;
        private TextEdit textEdit4;
        private LabelControl labelControl4;
        private TextEdit textEdit5;
        private LabelControl labelControl5;
        private TextEdit textEdit6;
        private LabelControl labelControl6;
        private TextEdit textEdit7;
        private LabelControl labelControl7;
        private TextEdit textEdit8;
        private LabelControl labelControl8;
        private TextEdit textEdit9;
        private LabelControl labelControl9;
        private TextEdit textEdit10;
        private LabelControl labelControl10;
        private TextEdit textEdit11;
        private LabelControl labelControl11;
        private LabelControl labelControl12;
        private TextEdit textEdit12;
        private TextEdit textEdit13;
        private LabelControl labelControl13;
        private LabelControl labelControl14;
        private LabelControl labelControl15;
        private TextEdit textEdit14;
        private TextEdit textEdit15;
        private TextEdit textEdit16;
        private LabelControl labelControl16;
        private SimpleButton simpleButton1;
        private LabelControl labelControl17;
        private SimpleButton simpleButton2;
        private LabelControl labelControl18;
        private LabelControl labelControl19;
        private TextEdit textEdit17;
        private LabelControl labelControl20;
        private TextEdit textEdit18;
        private TextEdit textEdit19;
        private ProgressBarControl progressBarControl1;
        private TextEdit textEdit20;
        private LabelControl labelControl21;
        private LabelControl labelControl22;
        private XtraFolderBrowserDialog xtraFolderBrowserDialog1;
        private TextEdit textEdit21;
        private LabelControl labelControl23;
        private DockPanel dockPanel4;
        private ControlContainer dockPanel4_Container;
        private BehaviorManager behaviorManager1;
        private TextEdit textEdit22;
        private LabelControl labelControl24;
        private TextEdit textEdit23;
        private LabelControl labelControl25;
        private TextEdit textEdit24;
        private LabelControl labelControl26;
        private BarButtonItem barButtonItem3;
        private BarButtonItem barButtonItem4;
        private RibbonPage ribbonPage2;
        private RibbonPageGroup ribbonPageGroup2;
        private BarButtonItem barButtonItem5;
        private BarButtonItem barButtonItem6;
        private RibbonPage ribbonPage3;
        private RibbonPageGroup ribbonPageGroup3;
        private DockPanel dockPanel5;
        private DockPanel dockPanel6;
        private ControlContainer dockPanel6_Container;
        private DevExpress.XtraMap.ImageLayer imageLayer1;
        /// <summary>
        /// The OpenStreetMap provider downloads tiles over the network, so the map shows no imagery
        /// without a connection.
        /// </summary>
        private DevExpress.XtraMap.OpenStreetMapDataProvider openStreetMapDataProvider1;
        private ToolTipController toolTipController1;
        private LabelControl labelControl27;
        private LabelControl labelControl28;
        private LabelControl labelControl29;
        private ComboBoxEdit comboBoxEdit1;
        private ComboBoxEdit comboBoxEdit2;
        private ComboBoxEdit comboBoxEdit3;
        private DockPanel dockPanel7;
        private DockPanel dockPanel8;
        private ControlContainer dockPanel8_Container;
        private XtraScrollableControl xtraScrollableControl3;
        private TextEdit textEdit25;
        private TextEdit textEdit26;
        private LabelControl labelControl30;
        private TextEdit textEdit27;
        private TextEdit textEdit28;
        private TextEdit textEdit29;
        private LabelControl labelControl31;
        private TextEdit textEdit30;
        private LabelControl labelControl32;
        private LabelControl labelControl33;
        private LabelControl labelControl34;
        private ComboBoxEdit comboBoxEdit4;
        private LabelControl labelControl35;
        private ComboBoxEdit comboBoxEdit5;
        private LabelControl labelControl36;
        private LabelControl labelControl37;
        private TextEdit textEdit31;
        private TextEdit textEdit32;
        private DevExpress.XtraEditors.HScrollBar hScrollBar1;
        private LabelControl labelControl38;
        private TextEdit textEdit33;
        private GroupControl groupControl1;
        private TextEdit textEdit34;
        private TextEdit textEdit35;
        private LabelControl labelControl39;
        private LabelControl labelControl40;
        private TextEdit textEdit36;
        private LabelControl labelControl41;
        private ComboBoxEdit comboBoxEdit6;
        private LabelControl labelControl42;
        private ComboBoxEdit comboBoxEdit7;
        private LabelControl labelControl43;
        private ComboBoxEdit comboBoxEdit8;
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
        private DataGridView dataGridView2;
        private BarButtonItem barButtonItem7;
        private TextEdit textEdit41;
        private LabelControl labelControl49;
        private DevExpress.XtraMap.VectorItemsLayer vectorItemsLayer1;
        private HyperlinkLabelControl hyperlinkLabelControl1;
        private DockPanel dockPanel11;
        private ControlContainer dockPanel11_Container;
        private ChartControl chartControl2;
        private BarButtonItem barButtonItem8;
        private TextEdit textEdit42;
        private LabelControl labelControl50;
        private TextEdit textEdit43;
        private LabelControl labelControl51;
        private LabelControl labelControl52;
        private LabelControl labelControl53;
        private TextEdit textEdit44;
        private LabelControl labelControl54;
        private DockPanel dockPanel12;
        private ControlContainer dockPanel12_Container;
        private ChartControl chartControl3;
        private CheckEdit checkEdit1;
        private LabelControl labelControl55;
        private TextEdit textEdit45;
        private DockPanel dockPanel13;
        private ControlContainer dockPanel13_Container;
        private DataGridView dataGridView3;
        private ComboBoxEdit comboBoxEdit9;
        private LabelControl labelControl56;
        private CheckEdit checkEdit2;
        private TextEdit textEdit46;
        private LabelControl labelControl57;
        private ComboBoxEdit comboBoxEdit10;
        private BarButtonItem barButtonItem9;
        private ToggleSwitch toggleSwitch1;
        private CheckEdit checkEdit3;
        private CheckEdit checkEdit4;
        private CheckEdit checkEdit5;
        private CheckEdit checkEdit6;
        private CheckEdit checkEdit7;
        private CheckEdit checkEdit8;
        private CheckEdit checkEdit9;
        private CheckEdit checkEdit10;
        private CheckEdit checkEdit11;
        private CheckEdit checkEdit12;
        private CheckEdit checkEdit13;
        private CheckEdit checkEdit14;
        private CheckEdit checkEdit15;
        private CheckEdit checkEdit16;
        private DockPanel dockPanel14;
        private ControlContainer dockPanel14_Container;
        private ChartControl chartControl4;
        private GroupControl groupControl2;
        private BarButtonItem barButtonItem10;
        private BarButtonItem barButtonItem11;
        private BarButtonItem barButtonItem12;
        private ComboBoxEdit comboBoxEdit11;
        private LabelControl labelControl58;
        private GroupControl groupControl3;
        private ToggleSwitch toggleSwitch2;
        private LabelControl labelControl59;
        private LabelControl labelControl60;
        private TextEdit textEdit47;
        private TextEdit textEdit48;
        private SimpleButton simpleButton3;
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
        private ComboBoxEdit comboBoxEdit12;
        private LabelControl labelControl66;
        private TextEdit textEdit54;
        private LabelControl labelControl67;
        private TextEdit textEdit55;
        private LabelControl labelControl68;
        private HyperlinkLabelControl hyperlinkLabelControl2;
        private HyperlinkLabelControl hyperlinkLabelControl3;
        /// <summary>
        /// This is the only public control here, so any code holding a reference to the form can
        /// reach the map and change it.
        /// </summary>
        public DevExpress.XtraMap.MapControl MapControl;
        private TextEdit textEdit56;
        private LabelControl labelControl69;
        private ComboBoxEdit comboBoxEdit13;
        private LabelControl labelControl70;
        private ComboBoxEdit comboBoxEdit14;
        private LabelControl labelControl71;
        private ComboBoxEdit comboBoxEdit15;
        private LabelControl labelControl72;
        private TextEdit textEdit57;
        private LabelControl labelControl73;
        private DockPanel dockPanel15;
        private ControlContainer dockPanel15_Container;
        private ChartControl chartControl5;
        private ChartControl chartControl6;
        private BarButtonItem barButtonItem13;
    }
}
