/*
 * Turns the form's commands into reports, map views and unit conversions. GenerateReport reads
 * options from a filter dialog and builds a chart report and a comparison report, plus optional
 * performance and summary reports. It fills their header, address and signature fields from
 * application settings, then appends every page to the comparison report for one ribbon preview.
 * The summary report relies on ExportMapImage, which writes the map as a JPEG and leaves the path
 * in the shared MapImagePath field. Recalculate, UseMode, ReportMode, SelectedIndex and titleText
 * are form fields, so their values carry over from one report run to the next.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace Reports
{
    public partial class MainForm : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Builds the combined report. The filter dialog collects options; the main chart report
        /// and the comparisonReport report are always built, the grid and summary reports only when
        /// selected. All are merged into one preview.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Diagnostics.DebuggerStepThrough]
        private void GenerateReport(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // DropCount − 1 is passed as the last row index. The option edits must contain numeric
            // text, so the report is not started while one of them does not.
            if (!RangeEditsHoldNumbers()) return;
            // The dialog is built before the try block, so a conversion exception from these edits
            // is not caught by the error dialog further down.
            var dialog = new FilterPanel(SelectedRows, DropCount - 1, Convert.ToInt16(ChannelCountEdit.Text), firstNames, Path.GetFileNameWithoutExtension(StringTable.ReadString(5549) + DataFile.FullName), Convert.ToDouble(AxisXMinEdit.Text), Convert.ToDouble(AxisXMaxEdit.Text), Convert.ToDouble(AxisYMinEdit.Text), Convert.ToDouble(AxisYMaxEdit.Text), ColumnShift);
            // Only OK goes on to build reports; Cancel or closing the dialog leaves every report
            // field as it was.
            if (DevExpress.XtraEditors.XtraDialog.Show(dialog, StringTable.ReadString(5552), System.Windows.Forms.MessageBoxButtons.OKCancel) == System.Windows.Forms.DialogResult.OK)
            {
                // Everything from the wait form to the preview is inside this try, so any
                // exception while building reports ends in the error dialog in the catch block.
                try
                {
                    // The wait form is closed either after the preview is shown or in the catch
                    // block.
                    LoadingSplash.ShowWaitForm();
                    // Recalculate must be set before the reports are constructed below, since it is
                    // passed into them.
                    if (dialog.checkOptionA.Checked)
                    {
                        // Option A also forces the normalise check on and copies the pattern text
                        // into the conversion edit, the same text that is parsed as Int16 for the
                        // reports below.
                        Recalculate = true;
                        NormaliseCheck.Checked = true;
                        ConversionValueEdit.Text = dialog.textPattern.Text;
                    }
                    else
                    {
                        // Recalculate is reset on every run, so a value from an earlier run is
                        // never reused.
                        Recalculate = false;
                    }
                    // The names are cleared first, so only checked entries hold a name, and
                    // thirdNames needs at least as many slots as the list has items.
                    Array.Clear(thirdNames, 0, thirdNames.Length);
                    // Slots keep the list's positions: with three items and only the first and
                    // third checked, thirdNames holds the first name, then null, then the third
                    // name.
                    for (int i = 0; i <= dialog.listItems.Items.Count - 1; i++)
                    {
                        if (dialog.listItems.GetItemChecked(i))
                        {
                            thirdNames[i] = dialog.listItems.Items[i].ToString();
                        }
                    }
                    // The chart report receives the position of the source selection, whereas the
                    // comparison report below receives the selected text parsed as a number.
                    profitChartReport = new ProfitChartReport(StationTable, detailTable, dialog.comboSource.SelectedIndex, parentRows, ChildRelation, FirstColumn, SecondColumn, ThirdColumn, Recalculate, Convert.ToInt16(dialog.textPattern.Text), thirdNames, PlateArea, Convert.ToDouble(AxisXMinEdit.Text), Convert.ToDouble(AxisXMaxEdit.Text), Convert.ToDouble(AxisYMinEdit.Text), Convert.ToDouble(AxisYMaxEdit.Text), UseFixedRanges, ColumnShift);
                    // ReportMode gets the same value on both branches; only UseMode depends on the
                    // check box.
                    if (dialog.checkUseMode.Checked)
                    {
                        UseMode = true;
                        // The mode comes from the radio group's Tag, which must convert to Int16.
                        ReportMode = Convert.ToInt16(dialog.radioMode.Tag);
                    }
                    else
                    {
                        UseMode = false;
                        ReportMode = Convert.ToInt16(dialog.radioMode.Tag);
                    }
                    // Built only after UseMode and ReportMode are set, because both are passed in
                    // here.
                    comparisonReport = new ComparisonReport(detailTable, StationTable, thirdNames, Convert.ToInt16(dialog.comboSource.Text), Recalculate, Convert.ToInt16(dialog.textPattern.Text), PlateArea, UseMode, ReportMode, ColumnShift);
                    
                    // Option E puts the logo on both main reports; one Bitmap instance is shared
                    // between them. An empty setting leaves the designed image in place.
                    if (dialog.checkOptionE.Checked)
                    {
                        if (TorvaNor.Properties.Settings.Default.CompanyLogo != "")
                        {
                            var logoImage = new System.Drawing.Bitmap(TorvaNor.Properties.Settings.Default.CompanyLogo);
                            profitChartReport.topLogo.Image = logoImage;
                            comparisonReport.logoPicture.Image = logoImage;
                        }
                    }

                    // Option D copies the address setting into both main reports.
                    if (dialog.checkOptionD.Checked)
                    {
                        if (TorvaNor.Properties.Settings.Default.CompanyAddress != "")
                        {
                            var address = TorvaNor.Properties.Settings.Default.CompanyAddress;
                            profitChartReport.topDescriptionLabel.Text = address;
                            comparisonReport.addressLabel.Text = address;
                        }
                    }

                    // Option C covers staff name, position and signature, and each is checked
                    // separately. An empty setting leaves that label or picture as designed while
                    // the others are still filled.
                    if (dialog.checkOptionC.Checked)
                    {
                        if (TorvaNor.Properties.Settings.Default.staffName != "")
                        {
                            var staffName = TorvaNor.Properties.Settings.Default.staffName;
                            profitChartReport.firstNoteLabel.Text = staffName;
                            comparisonReport.separatorLabel.Text = staffName;
                        }
                        if (TorvaNor.Properties.Settings.Default.staffPosition != "")
                        {
                            var staffPosition = TorvaNor.Properties.Settings.Default.staffPosition;
                            profitChartReport.secondNoteLabel.Text = staffPosition;
                            comparisonReport.footerNoteLabel.Text = staffPosition;
                        }
                        if (TorvaNor.Properties.Settings.Default.staffSignature != "")
                        {
                            var signature = new System.Drawing.Bitmap(TorvaNor.Properties.Settings.Default.staffSignature);
                            profitChartReport.footerLogo.Image = signature;
                            comparisonReport.signaturePicture.Image = signature;
                        }
                    }

                    // Both main reports take the test time from the same edit and the title from
                    // the dialog's notes.
                    profitChartReport.timeHeaderLabel.Text = TestTimeEdit.Text;
                    comparisonReport.dateLabel.Text = TestTimeEdit.Text;
                    profitChartReport.titleLabel.Text = dialog.memoNotes.Text;
                    comparisonReport.titleLabel.Text = dialog.memoNotes.Text;
                    
                    // Passes the dialog's flag check box and count text to ApplyPrimaryAxisLimit.
                    // The cast requires the chart to use an XY diagram; any other diagram type
                    // throws and ends in the catch block.
                    ApplyPrimaryAxisLimit(dialog.checkFlag, Convert.ToInt16(dialog.textCount.Text), (DevExpress.XtraCharts.XYDiagram)profitChartReport.chart.Diagram);
                    
                    // profitChartReport is built here, after the axis limit is applied, so the chart
                    // renders with that limit. Its pages are taken at the merge step further down.
                    profitChartReport.CreateDocument();
                    
                    // Option F adds a performance report built with the same arguments as
                    // profitChartReport. Its settings fields are filled whenever a setting is
                    // non-empty, without checking options C, D or E.
                    if (dialog.checkOptionF.Checked)
                    {
                        performanceChartReport = new PerformanceChartReport(StationTable, detailTable, dialog.comboSource.SelectedIndex, parentRows, ChildRelation, FirstColumn, SecondColumn, ThirdColumn, Recalculate, Convert.ToInt16(dialog.textPattern.Text), thirdNames, PlateArea, Convert.ToDouble(AxisXMinEdit.Text), Convert.ToDouble(AxisXMaxEdit.Text), Convert.ToDouble(AxisYMinEdit.Text), Convert.ToDouble(AxisYMaxEdit.Text), UseFixedRanges, ColumnShift);
                        
                        // Unlike the main pair, this report puts the test time in its footer and
                        // the notes in a subtitle.
                        performanceChartReport.FooterValueLabel.Text = TestTimeEdit.Text;
                        performanceChartReport.SubtitleLabel.Text = dialog.memoNotes.Text;
                        
                        if (TorvaNor.Properties.Settings.Default.staffName != "")
                        {
                            performanceChartReport.LegendLabel.Text = TorvaNor.Properties.Settings.Default.staffName;
                        }
                        if (TorvaNor.Properties.Settings.Default.staffSignature != "")
                        {
                            performanceChartReport.FooterLogo.Image = new System.Drawing.Bitmap(TorvaNor.Properties.Settings.Default.staffSignature);
                        }
                        if (TorvaNor.Properties.Settings.Default.staffPosition != "")
                        {
                            performanceChartReport.NoteLabel.Text = TorvaNor.Properties.Settings.Default.staffPosition;
                        }
                        if (TorvaNor.Properties.Settings.Default.CompanyAddress != "")
                        {
                            performanceChartReport.HeaderNoteLabel.Text = TorvaNor.Properties.Settings.Default.CompanyAddress;
                        }
                        if (TorvaNor.Properties.Settings.Default.CompanyLogo != "")
                        {
                            performanceChartReport.LogoPicture.Image = new System.Drawing.Bitmap(TorvaNor.Properties.Settings.Default.CompanyLogo);
                        }
                        // Built before the merge step, so its pages exist when they are appended.
                        performanceChartReport.CreateDocument();
                    }

                    // Option B adds a summary report. Like the performance report, it fills fields
                    // from every non-empty setting, and it also embeds a map snapshot.
                    if (dialog.checkOptionB.Checked)
                    {
                        summaryReport = new SummaryReport();
                        summaryReport.timeLabel.Text = TestTimeEdit.Text;
                        
                        if (TorvaNor.Properties.Settings.Default.staffName != "")
                        {
                            summaryReport.lineLabel.Text = TorvaNor.Properties.Settings.Default.staffName;
                        }
                        if (TorvaNor.Properties.Settings.Default.staffSignature != "")
                        {
                            summaryReport.signaturePictureBox.Image = new System.Drawing.Bitmap(TorvaNor.Properties.Settings.Default.staffSignature);
                        }
                        if (TorvaNor.Properties.Settings.Default.staffPosition != "")
                        {
                            summaryReport.nameLabel.Text = TorvaNor.Properties.Settings.Default.staffPosition;
                        }
                        if (TorvaNor.Properties.Settings.Default.CompanyAddress != "")
                        {
                            summaryReport.addressLabel.Text = TorvaNor.Properties.Settings.Default.CompanyAddress;
                        }
                        if (TorvaNor.Properties.Settings.Default.CompanyLogo != "")
                        {
                            summaryReport.logoPictureBox.Image = new System.Drawing.Bitmap(TorvaNor.Properties.Settings.Default.CompanyLogo);
                        }
                        // From an index of 1 upward, the image name is rebuilt from two table
                        // strings around the index. Below 1, the existing titleText is used. Both
                        // branches increment, so a run starting at 0 uses the stored name and
                        // moves to 1, and the next run names the image with 1 and moves to 2.
                        if (SelectedIndex >= 1)
                        {
                            titleText = StringTable.ReadString(5583) + SelectedIndex + StringTable.ReadString(5608);
                            ExportMapImage(MapControl, titleText);
                            SelectedIndex++;
                        }
                        else
                        {
                            ExportMapImage(MapControl, titleText);
                            SelectedIndex++;
                        }
                        // Loads the JPEG that ExportMapImage has just written to the path in
                        // MapImagePath, so the export must come first.
                        summaryReport.photoPictureBox.Image = new System.Drawing.Bitmap(MapImagePath);
                        // The title is set before CreateDocument so that it appears in the
                        // rendered pages.
                        summaryReport.titleLabel.Text = dialog.memoNotes.Text;
                        summaryReport.CreateDocument();
                    }

                    // Every label and image of comparisonReport is assigned before its
                    // CreateDocument call, because the document is rendered from the values the
                    // controls hold at that moment.
                    comparisonReport.titleLabel.Text = dialog.memoNotes.Text;
                    comparisonReport.CreateDocument();
                    // Combined document page order: the comparisonReport report's own pages first, then
                    // profitChartReport, then the optional performance and summary reports. Each source report
                    // must already have run CreateDocument, or its Pages collection is empty and
                    // nothing is appended.
                    comparisonReport.Pages.AddRange(profitChartReport.Pages);
                    // Appending checks the same boxes that created the optional reports, so a
                    // report left over from an earlier run is not added.
                    if (dialog.checkOptionF.Checked)
                    {
                        comparisonReport.Pages.AddRange(performanceChartReport.Pages);
                    }
                    if (dialog.checkOptionB.Checked)
                    {
                        comparisonReport.Pages.AddRange(summaryReport.Pages);
                    }
                    
                    // The preview shows comparisonReport, which by now holds the pages of every
                    // selected report.
                    DevExpress.XtraReports.UI.ReportPrintTool printTool = new DevExpress.XtraReports.UI.ReportPrintTool(comparisonReport, false);
                    // Shows the preview pages two across and one down.
                    printTool.PreviewForm.PrintControl.SetPageView(2, 1);
                    printTool.ShowRibbonPreview();

                    // Reached only when building and showing the preview raised no exception.
                    LoadingSplash.CloseWaitForm();
                }
                catch (Exception ex)
                {
                    // The exception may come before the wait form opened or after it closed, so it
                    // is closed only while it is still visible.
                    if (LoadingSplash.IsSplashFormVisible)
                    {
                        LoadingSplash.CloseWaitForm();
                    }
                    // The error form is given the file name edit's text and shows the full
                    // exception text, stack trace included, for the user to read or save.
                    App.Data.SaveTextControl errorForm = new App.Data.SaveTextControl(FileNameEdit.Text);
                    errorForm.MemoContent.Text = ex.ToString();
                    DevExpress.XtraEditors.XtraDialog.Show(errorForm, StringTable.ReadString(5617), System.Windows.Forms.MessageBoxButtons.OKCancel);
                }
            }
        }

        /// <summary>
        /// Saves the current map view as a JPEG in the folder from FolderPathEdit. The resulting
        /// path is left in MapImagePath, which GenerateReport loads into the summary report right
        /// after this call.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Diagnostics.DebuggerStepThrough]
        private void ExportMapImage(DevExpress.XtraMap.MapControl map, string fileName)
        {
            // The folder text and file name are joined with no separator, so FolderPathEdit must end
            // with a path separator for the file to land inside that folder.
            MapImagePath = FolderPathEdit.Text + fileName;
            // The export uses whatever area the map shows when the call is made.
            map.ExportToImage(MapImagePath, System.Drawing.Imaging.ImageFormat.Jpeg);
        }

        /// <summary>
        /// Re-applies the Y axis limit when its check box changes, by calling OnMaxValueChanged
        /// with the same sender and arguments.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Diagnostics.DebuggerStepThrough]
        private void OnCheckedChanged(object sender, EventArgs e)
        {
            // The Y limit is applied again only while its box is checked.
            if (AxisLimitCheck.Checked)
            {
                OnMaxValueChanged(sender, e);
            }
        }

        /// <summary>
        /// Converts the conversion value with the area from PlateRadiusEdit, area = π·d²/1,000,000.
        /// For d = 100 the area is about 0.0314159, so 500 becomes 16 with the toggle on (500 ×
        /// 0.0314159 = 15.7, rounded) and 15915 with it off (500 / 0.0314159 ≈ 15915.49). The
        /// result overwrites the edit, so switching the toggle converts the value back, apart from
        /// rounding.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Diagnostics.DebuggerStepThrough]
        private void CalculateConversion(object sender, EventArgs e)
        {
            // Non-numeric text in either edit throws FormatException out of this handler, since
            // there is no try block here.
            int diameter = Convert.ToInt16(PlateRadiusEdit.Text);
            double value = Convert.ToDouble(ConversionValueEdit.Text);
            double pipeArea = (Math.PI * Math.Pow(diameter, 2)) / 1000000;

            // Without this check a zero diameter gives an area of 0, and the division branch would
            // produce infinity.
            if (Convert.ToInt16(PlateRadiusEdit.Text) != 0)
            {
                if (ConversionToggle.IsOn)
                {
                    // Math.Round with zero digits rounds a midpoint to the even whole number, so
                    // 2.5 becomes 2.
                    ConversionValueEdit.Text = Convert.ToString(Math.Round(value * pipeArea, 0));
                    ConversionUnitLabel.Text = StringTable.ReadString(5670);
                }
                else
                {
                    ConversionValueEdit.Text = Convert.ToString(Math.Round(value / pipeArea, 0));
                    ConversionUnitLabel.Text = StringTable.ReadString(5675);
                }
            }
            else
            {
                // The dialog only informs the user.
                System.Windows.Forms.MessageBox.Show(StringTable.ReadString(5682), StringTable.ReadString(5803), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                // The red colour stays until ResetTextColor runs.
                PlateRadiusEdit.ForeColor = System.Drawing.Color.Red;
                // The bottom dock panel is shown so that the edit is in view.
                BottomDockPanel.Show();
                // With a zero diameter the toggle is switched off; its handler is detached
                // meanwhile so the refusal is not shown twice.
                ConversionToggle.Toggled -= CalculateConversion;
                ConversionToggle.IsOn = false;
                ConversionToggle.Toggled += CalculateConversion;
            }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.Diagnostics.DebuggerStepThrough]
        private void ResetTextColor(object sender, EventArgs e)
        {
            // Undoes the red warning colour from CalculateConversion by restoring a light grey
            // text colour.
            PlateRadiusEdit.ForeColor = System.Drawing.Color.FromArgb(235, 235, 235);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.Diagnostics.DebuggerStepThrough]
        private void EnableControls()
        {
            // Enables all fourteen option check boxes; the order of assignments does not matter.
            OptionCheckFourteen.Enabled = true;
            OptionCheckThirteen.Enabled = true;
            OptionCheckTwelve.Enabled = true;
            OptionCheckEight.Enabled = true;
            OptionCheckSix.Enabled = true;
            OptionCheckFour.Enabled = true;
            OptionCheckTwo.Enabled = true;
            OptionCheckEleven.Enabled = true;
            OptionCheckTen.Enabled = true;
            OptionCheckNine.Enabled = true;
            OptionCheckSeven.Enabled = true;
            OptionCheckFive.Enabled = true;
            OptionCheckThree.Enabled = true;
            OptionCheckOne.Enabled = true;
        }

        /// <summary>
        /// Runs for each web request the map control makes, before the request is sent.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Diagnostics.DebuggerStepThrough]
        private void ConfigureMapRequest(object sender, DevExpress.XtraMap.MapWebRequestEventArgs e)
        {
            // Sets the process-wide protocol to TLS 1.2 only, which applies to every later
            // connection made through ServicePointManager, not just map requests.
            System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;
            // Referer and user agent are read from settings on each request, so a changed setting
            // takes effect on the next tile request.
            e.Referer = TorvaNor.Properties.Settings.Default.referer;
            e.UserAgent = TorvaNor.Properties.Settings.Default.userAgent;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.Diagnostics.DebuggerStepThrough]
        private void ShowMapDialog(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The viewer may edit StationTable, which is then read for coordinates after the dialog
            // closes.
            CsvViewerForm viewer = new CsvViewerForm(StationTable);
            // The viewer is modal, so the code below runs only after it closes.
            viewer.ShowDialog();
            // Reads the first row, so StationTable needs at least one row. An empty coordinate
            // there means no map layer is built.
            if (Convert.ToString(StationTable.Rows[0][StringTable.ReadString(809)]) != "")
            {
                // A new storage is created on each call and replaces the layer's data, so callouts
                // from an earlier call are not kept.
                DevExpress.XtraMap.MapItemStorage storage = new DevExpress.XtraMap.MapItemStorage();
                DevExpress.XtraMap.MapItem[] items = CreateCalloutsWithWhile();
                storage.Items.AddRange(items);
                VectorLayer.Data = storage;
                // The zoom level is fixed at 19 whatever the spread of the points.
                MapControl.ZoomLevel = 19;
                // The map centres on the row at index parentRows.Count / 2, so 7 parent rows give
                // row 3. StationTable must have more rows than that index. The first column is
                // read as GeoPoint's latitude and the second as its longitude, and both must hold
                // numeric text.
                MapControl.CenterPoint = new DevExpress.XtraMap.GeoPoint(Convert.ToDouble(StationTable.Rows[parentRows.Count / 2][StringTable.ReadString(809)]), Convert.ToDouble(StationTable.Rows[parentRows.Count / 2][StringTable.ReadString(826)]));
            }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.Diagnostics.DebuggerStepThrough]
        private void OpenCompanySettings(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The settings form is modal. GenerateReport reads the saved settings each time it
            // runs, so its next report uses whatever settings are saved by then.
            CompanySettingsForm settingsForm = new CompanySettingsForm();
            settingsForm.ShowDialog();
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.Diagnostics.DebuggerStepThrough]
        private void OpenHelp(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Starts a process for the path or address held in that table string.
            Process.Start(StringTable.ReadString(5832));
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.Diagnostics.DebuggerStepThrough]
        private void UpdateLinkClick(object sender, EventArgs e)
        {
            // Runs the update check with whatever value ReportLatestVersion already holds, since
            // this handler does not set it.
            CheckForUpdates();
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.Diagnostics.DebuggerStepThrough]
        private void CheckForUpdatesClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Asks for the result to be shown even when this is the latest version, then runs the
            // same check as the update link.
            ReportLatestVersion = 1;
            // ReportLatestVersion keeps the value 1 after this call.
            CheckForUpdates();
        }
    }
}
