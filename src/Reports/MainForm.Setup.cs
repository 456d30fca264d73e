/*
 * Sets up the main report window. The constructor creates two splash-screen managers, builds the
 * form and loads a typed dataset. It then gives the station table a primary key, relates that
 * table to the detail table, binds both tables to grids and wires the load handler last. ResetForm
 * with mode 0 returns the window to that starting state: it clears fourteen editor rows, zeroes
 * counters, detaches charts, empties combo lists and rebuilds the dataset, key and relation in the
 * constructor's order. Closing asks for confirmation, and once the form has closed the whole
 * application exits.
 */
using LogicNP.CryptoLicensing;
using System;
using System.Collections;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace Reports
{
	public partial class MainForm : DevExpress.XtraBars.Ribbon.RibbonForm
	{
		/// <summary>
		/// Holds Point.Empty until a position is stored.
		/// </summary>
		private System.Drawing.Point lastMouseLocation = System.Drawing.Point.Empty;
		/// <summary>
		/// ResetForm empties this list together with the dataset, so it is cleared whenever the
		/// form is reset.
		/// </summary>
		private System.Collections.ArrayList parentRows = new System.Collections.ArrayList();
		/// <summary>
		/// These three arrays each have 20 entries, so only indexes 0 to 19 are valid; anything
		/// else throws IndexOutOfRangeException.
		/// </summary>
		private string[] firstNames = new string[20];
		private string[] secondNames = new string[20];
		private string[] thirdNames = new string[20];
		private string titleText = StringTable.ReadString(19464);
		/// <summary>
		/// Both flags start true, and ResetForm sets them back to true, so after a reset they read
		/// as they did when the form was first built.
		/// </summary>
		private bool isFirstLoad = true;
		private bool isFirstSelection = true;

		[System.Diagnostics.DebuggerStepThrough]
		[System.Diagnostics.DebuggerNonUserCode]
		public MainForm()
		{
			// The first manager shows the loading splash and keeps it up for 500 ms after it is
			// asked to close. The second manager drives a separate progress splash.
			this.SplashManager = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(LoadingSplash), true, true);
			this.SplashManager.ClosingDelay = 500;
			this.LoadingSplash = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(ProgressSplash), true, true);
			this.InitializeComponent();
			// The table lookups below all read from this new repository's dataset. The station
			// table's primary key is set before the relation is built on it.
			this.Repository = new TableDataSet();
			this.dataSet = this.Repository.Database;
			// The station table gets a single-column primary key, which lets rows be located by key
			// and is required before it can act as a relation parent.
			this.KeyColumns = new System.Data.DataColumn[1];
			this.Tables = this.dataSet.Tables;
			this.StationTable = this.Tables[StringTable.ReadString(503)];
			this.detailTable = this.Tables[StringTable.ReadString(522)];
			this.ReportTable = this.Tables[StringTable.ReadString(539)];
			this.KeyColumns[0] = this.StationTable.Columns[StringTable.ReadString(938)];
			this.StationTable.PrimaryKey = this.KeyColumns;
			this.ParentColumn = this.dataSet.Tables[StringTable.ReadString(503)].Columns[StringTable.ReadString(560)];
			this.ChildColumn = this.dataSet.Tables[StringTable.ReadString(522)].Columns[StringTable.ReadString(560)];
			// The relation links the id column of the station table to the same-named column of the
			// detail table, so every detail row must match an existing station row or adding it
			// fails.
			this.StationRelation = new System.Data.DataRelation(StringTable.ReadString(2040), this.ParentColumn, this.ChildColumn);
			// Adding the relation to the detail table's ParentRelations also registers it with the
			// dataset. Adding a relation with the same name to one dataset twice throws, and
			// ResetForm builds a fresh dataset before it repeats this step.
			this.dataSet.Tables[StringTable.ReadString(522)].ParentRelations.Add(this.StationRelation);
			this.StationGrid.DataSource = this.StationTable;
			this.DropGrid.DataSource = this.detailTable;
			// HandleFormLoad is attached last, so it runs only after the tables, key, relation and
			// grid bindings are in place.
			base.Load += new System.EventHandler(this.HandleFormLoad);
		}

		[System.Diagnostics.DebuggerStepThrough]
		[System.Diagnostics.DebuggerNonUserCode]
		private void OnExitItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// Close raises FormClosing, where ConfirmClosing can still cancel it.
			base.Close();
		}

		[System.Diagnostics.DebuggerStepThrough]
		[System.Diagnostics.DebuggerNonUserCode]
		private void ExitApplication(object sender, System.Windows.Forms.FormClosedEventArgs e)
		{
			// This runs after the form has closed. Application.Exit closes every open form and
			// ends the application's message loop.
			System.Windows.Forms.Application.Exit();
		}

		[System.Diagnostics.DebuggerNonUserCode]
		[System.Diagnostics.DebuggerStepThrough]
		private void ConfirmClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			// Any answer other than Yes sets Cancel, which keeps the form open.
			if (System.Windows.Forms.MessageBox.Show(StringTable.ReadString(1176), StringTable.ReadString(1217), System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) != System.Windows.Forms.DialogResult.Yes)
			{
				e.Cancel = true;
			}
		}

		[System.Diagnostics.DebuggerStepThrough]
		[System.Diagnostics.DebuggerNonUserCode]
		private void ResetForm(int mode)
		{
			// Only mode 0 does anything; any other value returns without changes.
			if (mode == 0)
			{
				string[] textEditNames = new string[]{StringTable.ReadString(1240), StringTable.ReadString(1257), StringTable.ReadString(1274), StringTable.ReadString(1291), StringTable.ReadString(1308), StringTable.ReadString(1325), StringTable.ReadString(1342), StringTable.ReadString(1359), StringTable.ReadString(1376), StringTable.ReadString(1393), StringTable.ReadString(1412), StringTable.ReadString(1431), StringTable.ReadString(1450), StringTable.ReadString(1469)};
				string[] labelNames = new string[]{StringTable.ReadString(1488), StringTable.ReadString(1503), StringTable.ReadString(1518), StringTable.ReadString(1533), StringTable.ReadString(1548), StringTable.ReadString(1563), StringTable.ReadString(1578), StringTable.ReadString(1593), StringTable.ReadString(1608), StringTable.ReadString(1623), StringTable.ReadString(1640), StringTable.ReadString(1657), StringTable.ReadString(1674), StringTable.ReadString(1691)};
				string[] checkEditNames = new string[]{StringTable.ReadString(1708), StringTable.ReadString(1731), StringTable.ReadString(1754), StringTable.ReadString(1777), StringTable.ReadString(1800), StringTable.ReadString(1823), StringTable.ReadString(1846), StringTable.ReadString(1869), StringTable.ReadString(1892), StringTable.ReadString(1915), StringTable.ReadString(1940), StringTable.ReadString(1965), StringTable.ReadString(1990), StringTable.ReadString(2015)};
				// The three name arrays are parallel: index i names the text edit, label and check
				// edit of one row. Each array holds 14 names to match this loop bound. Every row
				// ends up with empty text and visible controls, and its check edit is checked but
				// disabled.
				for (int i = 0; i < 14; i++)
				{
					Control textEdit = this.FindControlByName(textEditNames[i]) as DevExpress.XtraEditors.TextEdit;
					textEdit.Text = "";
					textEdit.Visible = true;
					(this.FindControlByName(labelNames[i]) as DevExpress.XtraEditors.LabelControl).Visible = true;
					var checkEdit = this.FindControlByName(checkEditNames[i]) as DevExpress.XtraEditors.CheckEdit;
					checkEdit.Checked = true;
					checkEdit.Visible = true;
					checkEdit.Enabled = false;
				}
				// The counters and first-time flags return to their starting values before the
				// data is discarded.
				this.MapDataFound = 0;
				this.ColumnShift = 0;
				this.isFirstLoad = true;
				this.isFirstSelection = true;
				// The rows are cleared and the chart sources detached before the dataset is
				// replaced, so no chart keeps pointing at the old tables.
				this.dataSet.Clear();
				this.primaryChart.DataSource = null;
				this.ForceChart.DataSource = null;
				this.TrendChart.DataSource = null;
				this.parentRows.Clear();
				this.MapStyleCombo.Properties.Items.Clear();
				this.MapLegendCombo.Properties.Items.Clear();
				// This repeats the constructor's setup on a new dataset, in the same order: key,
				// then columns, then relation.
				this.Repository = new TableDataSet();
				this.dataSet = this.Repository.Database;
				this.KeyColumns = new System.Data.DataColumn[1];
				this.Tables = this.dataSet.Tables;
				this.StationTable = this.Tables[StringTable.ReadString(503)];
				this.detailTable = this.Tables[StringTable.ReadString(522)];
				this.ReportTable = this.Tables[StringTable.ReadString(539)];
				this.KeyColumns[0] = this.StationTable.Columns[StringTable.ReadString(938)];
				this.StationTable.PrimaryKey = this.KeyColumns;
				this.ParentColumn = this.dataSet.Tables[StringTable.ReadString(503)].Columns[StringTable.ReadString(560)];
				this.ChildColumn = this.dataSet.Tables[StringTable.ReadString(522)].Columns[StringTable.ReadString(560)];
				this.StationRelation = new System.Data.DataRelation(StringTable.ReadString(2040), this.ParentColumn, this.ChildColumn);
				this.dataSet.Tables[StringTable.ReadString(522)].ParentRelations.Add(this.StationRelation);
				// The remaining controls and counters return to their initial values, and the
				// table dock is hidden.
				this.NormaliseCheck.Checked = false;
				this.TotalRows = 0;
				this.FileLoaded = 0;
				this.TableDock.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
				this.ChartDropCombo.Properties.Items.Clear();
				this.DropCombo.Properties.Items.Clear();
				this.StationCombo.Properties.Items.Clear();
				return;
			}
		}
	}
}
