using System;

namespace Reports
{
    public partial class MainForm : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Click handler for the open item. Cancelling the dialog reaches the final else branch and
        /// returns without touching the form.
        /// </summary>
        private void HandleOpenFileClick(object sender,
                             DevExpress.XtraBars.ItemClickEventArgs e)
        {
            System.Windows.Forms.OpenFileDialog openDialog = new System.Windows.Forms.OpenFileDialog();
            openDialog.Filter = "Binary Files (*.log|*.*";
            openDialog.FilterIndex = 1;
            // RestoreDirectory puts the process working directory back after the dialog closes, so
            // picking a file does not change how relative paths resolve.
            openDialog.RestoreDirectory = true;
            if (openDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // Starts as null so the finally block can tell whether the file was ever opened.
                System.IO.StreamReader reader = null;
                try
                {
                    // ResetForm(0) runs only when FileNameEdit already holds a name. The
                    // assignment below sets that name on each load, so this branch is skipped only
                    // on the first load.
                    if (FileNameEdit.Text.Length > 0)
                    {
                        ResetForm(0);
                    }
                    InfoScrollBar.Enabled = true;
                    // The reader is disposed in the finally block, so an exception or an early
                    // return closes the file too.
                    reader = new System.IO.StreamReader(openDialog.FileName);
                    // DataFile, DataFolder and DataFileName are form fields, so the chosen file
                    // stays available to other members after this handler returns.
                    DataFile = new System.IO.FileInfo(openDialog.FileName);
                    DataFolder = DataFile.Directory;
                    FolderPathEdit.Text = DataFile.DirectoryName;
                    FileNameEdit.Text = DataFile.Name;
                    DataFileName = DataFile.Name;
                    ProgressLabel.Visible = true;
                    long streamLength = reader.BaseStream.Length;
                    LoadProgress.Properties.Step = 1;
                    LoadProgress.Properties.PercentView = true;
                    // Maximum is the file length in bytes, the same unit as the stream position
                    // written to the bar after each line. The bar therefore reaches 100 % at end
                    // of file.
                    LoadProgress.Properties.Maximum = (int)streamLength;
                    LoadProgress.Properties.Minimum = 0;
                    this.Text = "                          2.0 - " + DataFile.Name;
                    ReportButton.Enabled = true;
                    string line;
                    // One tab separator array serves both the header lines and the record lines.
                    char[] tabDelimiter = "\t".ToCharArray();
                    // The grids are bound before any rows are added, so rows appear in them as the
                    // loop adds them.
                    StationGrid.DataSource = StationTable;
                    DropGrid.DataSource = detailTable;
                    // pageIndex is the current group number and stays 0 until the first group
                    // line. detailIndex is the running index of reading rows across the file.
                    // itemNumber is the position of a reading within its group.
                    int pageIndex = 0, detailIndex = 0, itemNumber = 0;
                    LineNumber = 0;
                    // LineNumber counts physical lines from zero, and each header branch depends on
                    // that count. Removing or adding a line before the header changes which branch
                    // handles each line.
                    while ((line = reader.ReadLine()) != null)
                    {
                        if (LineNumber == 0)
                        {
                            // Get the Header row
                            string capturedDate = line.Split(tabDelimiter)[5].Substring(0, 8);
                            // Field 5 of the tab-split header must start with eight digits in
                            // yyyyMMdd order. ParseExact throws on any other shape, which lands in
                            // the catch block.
                            Culture = new System.Globalization.CultureInfo("en-GB");
                            DateTime mydt = DateTime.ParseExact(capturedDate, "yyyyMMdd", Culture);
                            // ToString("y") uses the current thread culture, not Culture, and
                            // writes the year-month pattern.
                            TestTimeEdit.Text = mydt.ToString("y");
                        }
                        else if (LineNumber == 1)
                        {
                            string[] fields = line.Split(tabDelimiter);
                            string firstField = fields[0];
                            ChannelCountEdit.Text = fields[0].Remove(firstField.Length - 1, 1);
                        }
                        else if (LineNumber == 2)
                        {
                            // Line 2 holds the port settings. Field 0 is a base value, fields 1 to
                            // 14 map to the slot controls 1.9kpa to 5.8kPa, and named tags such as
                            // "CFACTOR=" are located by their position.
                            string[] fields = line.Split(tabDelimiter,
                                StringSplitOptions.RemoveEmptyEntries);
                            // portCount counts numeric fields after index 0, one for each slot
                            // control that is filled and shown.
                            int portCount = 0;
                            string[] textEditNames = new string[] { "1.9kpa", "2.2kpa", "2.5kpa", "2.8kpa", "3.1kpa", "3.4kpa", "3.7kpa", "4.0kpa", "4.3kPa", "4.6kpa", "4.9kPa", "5.2kPa", "5.5kPa", "5.8kPa" };
                            string[] labelNames = new string[] { "lblKPA1", "lblKPA2", "lblKPA3", "lblKPA4", "lblKPA5", "lblKPA6", "lblKPA7", "lblKPA8", "lblKPA9", "lblKPA10", "lblKPA11", "lblKPA12", "lblKPA13", "lblKPA14" };
                            string[] checkEditNames = new string[] { "checkEdit1", "checkEdit2", "checkEdit3", "checkEdit4", "checkEdit5", "checkEdit6", "checkEdit7", "checkEdit8", "checkEdit9", "checkEdit10", "checkEdit11", "checkEdit12", "checkEdit13", "checkEdit14" };
                            for (int index = 0; index < fields.Length; index++)
                            {
                                // A field that begins with a letter is treated as a tag rather
                                // than a value.
                                if (System.Text.RegularExpressions.Regex.IsMatch(fields[index], @"^[a-zA-Z]", System.Text.RegularExpressions.RegexOptions.None))
                                {
                                    // Only tag fields at positions 1 to 14 hide a slot. Tags at 15
                                    // or later leave the controls alone.
                                    if (index < 15)
                                    {
                                        (FindControlByName(textEditNames[index - 1]) as DevExpress.XtraEditors.TextEdit).Visible = false;
                                        (FindControlByName(labelNames[index - 1]) as DevExpress.XtraEditors.LabelControl).Visible = false;
                                        (FindControlByName(checkEditNames[index - 1]) as DevExpress.XtraEditors.CheckEdit).Visible = false;
                                    }
                                }
                                else
                                {
                                    // Keeps the first signed decimal number in the field, so
                                    // "1.9x" gives "1.9" and "-.5" stays "-.5". A field with no
                                    // digits stores an empty string.
                                    firstNames[index] = System.Text.RegularExpressions.Regex.Match(fields[index], @"[+-]?([0-9]*[.])?[0-9]+").Value;
                                    // Index 0 has no control. Its value is the base number that is
                                    // copied to PlateRadiusEdit and later used in the flow
                                    // calculation.
                                    if (index > 0)
                                    {
                                        (FindControlByName(textEditNames[index - 1]) as DevExpress.XtraEditors.TextEdit).Text = firstNames[index];
                                        // The label and check box are made visible here because an
                                        // earlier load may have hidden them.
                                        portCount++;
                                        (FindControlByName(labelNames[index - 1]) as DevExpress.XtraEditors.LabelControl).Visible = true;
                                        (FindControlByName(checkEditNames[index - 1]) as DevExpress.XtraEditors.CheckEdit).Visible = true;
                                    }
                                }
                            }
                            // Hides every slot past the last field. With 10 fields, fields 1 to 9
                            // fill the 1.9kpa to 4.3kPa slots, and the 4.6kpa to 5.8kPa slots are
                            // hidden.
                            if (fields.Length < 15)
                            {
                                for (int index = fields.Length; index < 15; index++)
                                {
                                    (FindControlByName(textEditNames[index - 1]) as DevExpress.XtraEditors.TextEdit).Visible = false;
                                    (FindControlByName(labelNames[index - 1]) as DevExpress.XtraEditors.LabelControl).Visible = false;
                                    (FindControlByName(checkEditNames[index - 1]) as DevExpress.XtraEditors.CheckEdit).Visible = false;
                                }
                            }
                            ChannelCountEdit.Text = System.Convert.ToString(portCount);
                            // Every reading line reads PlateRadiusEdit again, so a later change to
                            // this text box alters the flow values computed for the remaining
                            // lines.
                            PlateRadiusEdit.Text = firstNames[0];
                            // Searches firstNames for exact tag strings. Their positions are
                            // stored in FirstColumn, SecondColumn and ThirdColumn for use elsewhere. A
                            // missing tag shows a message and returns before any records load.
                            FirstColumn = System.Array.IndexOf<string>(firstNames, "CFACTOR=");
                            if (FirstColumn == -1)
                            {
                                System.Windows.Forms.MessageBox.Show("Missing CFACTOR= in file", "Lorratra",
                                 System.Windows.Forms.MessageBoxButtons.OK,
                                 System.Windows.Forms.MessageBoxIcon.Asterisk);
                                // This return leaves the half-set form in place, and skips the map
                                // and chart refresh at the end.
                                return;
                            }

                            // The same exact-match lookup as CFACTOR=, with the same early return
                            // when the tag is missing.
                            SecondColumn = System.Array.IndexOf<string>(firstNames, "FLOWCOR=");
                            if (SecondColumn == -1)
                            {
                                System.Windows.Forms.MessageBox.Show("Missing FLOWCOR= in file", "Lorratra",
                                 System.Windows.Forms.MessageBoxButtons.OK,
                                 System.Windows.Forms.MessageBoxIcon.Asterisk);
                                return;
                            }

                            // "PULSE/L" is matched exactly as written. If it is absent, the code
                            // tries "PULSE/FT3=" and switches SeriesNameCombo to item 1 before
                            // knowing whether that tag exists.
                            ThirdColumn = System.Array.IndexOf<string>(firstNames, "PULSE/L");
                            if (ThirdColumn == -1)
                            {
                                ThirdColumn = System.Array.IndexOf<string>(firstNames, "PULSE/FT3=");
                                SeriesNameCombo.SelectedIndex = 1;
                                if (ThirdColumn == -1)
                                {
                                    System.Windows.Forms.MessageBox.Show("Missing EITHER PULSE/L= or PULSE/FT3= in file", "Lorratra",
                                     System.Windows.Forms.MessageBoxButtons.OK,
                                     System.Windows.Forms.MessageBoxIcon.Asterisk);
                                    return;
                                }
                            }
                        }
                        else if (LineNumber == 7)
                        {
                            UnitPriceEdit.Text = line.Substring(16, 8);
                            ShippingEdit.Text = line.Substring(24, 8);
                            InfoFieldSevenEdit.Text = line.Substring(40, 8);
                        }
                        else if (LineNumber == 21)
                        {
                            // Splitting on an empty pattern yields an empty string at index 0 and
                            // at the end, so flags[n] is the nth character of the line. For
                            // "0100…", flags[1] is "0" and flags[2] is "1". A character that is
                            // not a digit makes Convert.ToInt32 throw.
                            string[] flags = System.Text.RegularExpressions.Regex.Split(line, "");
                            if (System.Convert.ToInt32(flags[1]) == 0)
                            {
                                ThemeCombo.SelectedIndex = 0;
                            }
                            else
                            {
                                ThemeCombo.SelectedIndex = 1;
                            }
                            if (System.Convert.ToInt32(flags[2]) == 0)
                            {
                                LayerCombo.SelectedIndex = 0;
                            }
                            else
                            {
                                LayerCombo.SelectedIndex = 1;
                            }
                            // Only a value of 2 in flag 6 selects zoom item 0. Every other value,
                            // listed or not, selects item 1.
                            if (System.Convert.ToInt32(flags[6]) == 2)
                            {
                                ZoomCombo.SelectedIndex = 0;
                            }
                            else if (System.Convert.ToInt32(flags[6]) == 3)
                            {
                                ZoomCombo.SelectedIndex = 1;
                            }
                            else if (System.Convert.ToInt32(flags[6]) == 5)
                            {
                                ZoomCombo.SelectedIndex = 1;
                            }
                            else if (System.Convert.ToInt32(flags[6]) == 6)
                            {
                                ZoomCombo.SelectedIndex = 1;
                            }
                            else 
                            {
                                ZoomCombo.SelectedIndex = 1;
                            }
                            // Flags 10, 11 and 12 feed InfoFieldThreeCombo, InfoFieldTwoCombo and
                            // InfoFieldOneCombo in that order. For each, 0 selects item 0 and
                            // anything else selects item 1.
                            if (System.Convert.ToInt32(flags[10]) == 0)
                            {
                                InfoFieldThreeCombo.SelectedIndex = 0;
                            }
                            else
                            {
                                InfoFieldThreeCombo.SelectedIndex = 1;
                            }
                            if (System.Convert.ToInt32(flags[11]) == 0)
                            {
                                InfoFieldTwoCombo.SelectedIndex = 0;
                            }
                            else
                            {
                                InfoFieldTwoCombo.SelectedIndex = 1;
                            }
                            if (System.Convert.ToInt32(flags[12]) == 0)
                            {
                                InfoFieldOneCombo.SelectedIndex = 0;
                            }
                            else
                            {
                                InfoFieldOneCombo.SelectedIndex = 1;
                            }

                        }
                        else if (LineNumber == 36)
                        {
                            FolderEdit.Text = line.Remove(0, 1);
                        }
                        else if (LineNumber >= 37)
                        {
                            // RemoveEmptyEntries lets leading tabs be skipped for the prefix test
                            // below, but every Substring offset is still counted on the raw line.
                            string[] fields = line.Split(tabDelimiter,
                                StringSplitOptions.RemoveEmptyEntries);
                            // A blank line holds no record and is skipped.
                            if (fields.Length == 0) continue;
                            // A "PP:" line always opens a new group. Its fixed-width fields are
                            // stored as strings and converted to numbers only when the map is
                            // centred.
                            if (fields[0].StartsWith("PP:"))
                            { 
                                // MapDataFound 1 marks that "PP:" lines are present. The "DD:"
                                // handling and the map plotting at the end both depend on this
                                // value.
                                MapDataFound = 1;
                                // Groups are numbered from 1, and row pageIndex-1 in StationTable is
                                // the current group.
                                pageIndex = StationTable.Rows.Count + 1;
                                // Reading numbers restart at 1 in each group.
                                itemNumber = 1;
                                System.Data.DataRow newRow;
                                newRow = StationTable.NewRow();
                                // WiFi and No both hold the group number. WiFi is also written on
                                // each reading row, which ties readings to this group.
                                newRow["WiFi"] = pageIndex;
                                newRow["No"] = pageIndex;
                                StationTable.Rows.Add(newRow);
                                // parentRows gets one entry per group. Its count later fills
                                // StationCountEdit and picks the map centre.
                                StationCombo.Properties.Items.Add(pageIndex);
                                parentRows.Add(System.Convert.ToInt16(pageIndex));
                                // Longitude is characters 8 to 18, latitude 19 to 30, then date 31
                                // to 36, site 37 to 39 and route 40 to 43.
                                StationTable.Rows[pageIndex - 1]["Longitude"] = line.Substring(8, 11);
                                StationTable.Rows[pageIndex - 1]["Latitude"] = line.Substring(19, 12);
                                StationTable.Rows[pageIndex - 1]["Date"] = line.Substring(31, 6);
                                StationTable.Rows[pageIndex - 1]["Site"] = line.Substring(37, 3);
                                StationTable.Rows[pageIndex - 1]["Route"] = line.Substring(40, 4);
                            }
                            else if (fields[0].StartsWith("DD:"))
                            {
                                // When "PP:" lines have been seen, a "DD:" line adds to the group
                                // that the last "PP:" line opened. Otherwise each "DD:" line opens
                                // a group of its own, built the same way.
                                if (MapDataFound == 1)
                                {
                                    StationTable.Rows[pageIndex - 1]["Position"] = Convert.ToDouble(line.Substring(1, 8));
                                    StationTable.Rows[pageIndex - 1]["WAAS"] = line.Substring(9, 4);
                                }
                                else
                                {
                                    pageIndex = StationTable.Rows.Count + 1;
                                    itemNumber = 1;
                                    System.Data.DataRow newRow;
                                    newRow = StationTable.NewRow();
                                    newRow["WiFi"] = pageIndex;
                                    newRow["No"] = pageIndex;
                                    StationTable.Rows.Add(newRow);
                                    StationCombo.Properties.Items.Add(pageIndex);
                                    parentRows.Add(System.Convert.ToInt16(pageIndex));
                                    StationTable.Rows[pageIndex - 1]["Position"] = Convert.ToDouble(line.Substring(1, 8));
                                    StationTable.Rows[pageIndex - 1]["WAAS"] = line.Substring(9, 4);
                                }

                                // A field of all spaces is stored as DBNull. Any other text must
                                // parse as a number or the load fails. Altitude is characters 13
                                // to 17, speed 20 to 22, heading 23 to 25 and visibility 28 to 31.
                                if (line.Substring(13, 5) == "     ")
                                {
                                    StationTable.Rows[pageIndex - 1]["Altitude"] = DBNull.Value;
                                }
                                else
                                {
                                    string altitudeText = line.Substring(13, 5);
                                    StationTable.Rows[pageIndex - 1]["Altitude"] = Convert.ToDouble(altitudeText);
                                }
                                if (line.Substring(20, 3) == "   ")
                                {
                                    StationTable.Rows[pageIndex - 1]["Speed"] = DBNull.Value;
                                }
                                else
                                {
                                    StationTable.Rows[pageIndex - 1]["Speed"] = Convert.ToDouble(line.Substring(20, 3));
                                }
                                if (line.Substring(23, 3) == "   ")
                                {
                                    StationTable.Rows[pageIndex - 1]["Heading"] = DBNull.Value;
                                }
                                else
                                {
                                    StationTable.Rows[pageIndex - 1]["Heading"] = Convert.ToDouble(line.Substring(23, 3));
                                }
                                if (line.Substring(28, 4) == "    ")
                                {
                                    StationTable.Rows[pageIndex - 1]["Visibility"] = DBNull.Value;
                                }
                                else
                                {
                                    // Visibility is kept as text, unlike the numeric fields above
                                    // it.
                                    StationTable.Rows[pageIndex - 1]["Visibility"] = line.Substring(28, 4);
                                }
                            }
                            else if (fields[0].StartsWith("JJ:"))
                            {
                                // TrimStart removes any leading run of 'J' and ':' characters, not
                                // just the prefix, so "JJ:J5" stores "5".
                                StationTable.Rows[pageIndex - 1]["SVs"] = line.TrimStart("JJ:".ToCharArray());

                            }
                            else
                            {
                                // Any other line is a reading. It goes into detailTable under the
                                // current pageIndex, which is 0 if no group line has come yet.
                                System.Data.DataRow newRow;
                                newRow = detailTable.NewRow();
                                // Each reading row gets a running index across the whole file, the
                                // position within its group starting at 1, and the group number,
                                // which links it to StationTable.
                                newRow["No"] = detailIndex;
                                newRow["ItemNo"] = itemNumber;
                                newRow["WiFi"] = pageIndex;
                                detailTable.Rows.Add(newRow);

                                // Rows[detailIndex] assumes detailTable starts this load empty, so
                                // that row numbers match detailIndex.
                                detailTable.Rows[detailIndex]["TimeStr"] = line.Substring(0, 6);
                                Force = System.Convert.ToDouble(line.Substring(0, 6));
                                // Worked example: PlateRadiusEdit "150" gives r = 0.15 and area =
                                // π × 0.0225 ≈ 0.070686. A reading of "000050" then gives 50 ×
                                // 0.070686 ≈ 3.534, stored as 3.53.
                                PlateRadius = System.Convert.ToDouble(PlateRadiusEdit.Text) / 1000;
                                PlateArea = System.Math.PI * (PlateRadius * PlateRadius);
                                Stress = Force * PlateArea;
                                detailTable.Rows[detailIndex]["Calc_flow"] = System.Math.Round(Stress, 2);
                                // Orifice calc
                                PoissonRatio = System.Convert.ToDouble(PoissonRatioEdit.Text);
                                // Orifice flow uses the ratio from PoissonRatioEdit as b:
                                // 2*(1-b^2)*r*reading/second field*1000, rounded to a whole
                                // number. A second field of zero gives infinity, since this is
                                // double division.
                                CenterDeflection = System.Convert.ToDouble(line.Substring(6, 6));
                                // Worked example with b = 0.35, r = 0.15, reading 50 and second
                                // field "000200": 2 × 0.8775 × 0.15 × 50 / 200 × 1000 = 65.81,
                                // stored as 66.
                                Modulus = 2 * (1 - PoissonRatio * PoissonRatio) * PlateRadius * Force / CenterDeflection * 1000;
                                detailTable.Rows[detailIndex]["Calc_flow_Orifice"] = System.Math.Round(Modulus, 0);
                                // The channel count picks how many six-character Asc fields are
                                // copied from character 6 on: 6 channels read up to character 41,
                                // and each extra channel adds six more. A count of 10 needs a line
                                // of at least 66 characters. Any other count copies no Asc fields.
                                if (System.Convert.ToInt16(ChannelCountEdit.Text) == 6)
                                {
                                    detailTable.Rows[detailIndex]["Asc1"] = line.Substring(6, 6);
                                    detailTable.Rows[detailIndex]["Asc2"] = line.Substring(12, 6);
                                    detailTable.Rows[detailIndex]["Asc3"] = line.Substring(18, 6);
                                    detailTable.Rows[detailIndex]["Asc4"] = line.Substring(24, 6);
                                    detailTable.Rows[detailIndex]["Asc5"] = line.Substring(30, 6);
                                    detailTable.Rows[detailIndex]["Asc6"] = line.Substring(36, 6);
                                }
                                else if (System.Convert.ToInt16(ChannelCountEdit.Text) == 7)
                                {
                                    detailTable.Rows[detailIndex]["Asc1"] = line.Substring(6, 6);
                                    detailTable.Rows[detailIndex]["Asc2"] = line.Substring(12, 6);
                                    detailTable.Rows[detailIndex]["Asc3"] = line.Substring(18, 6);
                                    detailTable.Rows[detailIndex]["Asc4"] = line.Substring(24, 6);
                                    detailTable.Rows[detailIndex]["Asc5"] = line.Substring(30, 6);
                                    detailTable.Rows[detailIndex]["Asc6"] = line.Substring(36, 6);
                                    detailTable.Rows[detailIndex]["Asc7"] = line.Substring(42, 6);
                                }
                                else if (System.Convert.ToInt16(ChannelCountEdit.Text) == 8)
                                {
                                    detailTable.Rows[detailIndex]["Asc1"] = line.Substring(6, 6);
                                    detailTable.Rows[detailIndex]["Asc2"] = line.Substring(12, 6);
                                    detailTable.Rows[detailIndex]["Asc3"] = line.Substring(18, 6);
                                    detailTable.Rows[detailIndex]["Asc4"] = line.Substring(24, 6);
                                    detailTable.Rows[detailIndex]["Asc5"] = line.Substring(30, 6);
                                    detailTable.Rows[detailIndex]["Asc6"] = line.Substring(36, 6);
                                    detailTable.Rows[detailIndex]["Asc7"] = line.Substring(42, 6);
                                    detailTable.Rows[detailIndex]["Asc8"] = line.Substring(48, 6);
                                }
                                else if (System.Convert.ToInt16(ChannelCountEdit.Text) == 9)
                                {
                                    detailTable.Rows[detailIndex]["Asc1"] = line.Substring(6, 6);
                                    detailTable.Rows[detailIndex]["Asc2"] = line.Substring(12, 6);
                                    detailTable.Rows[detailIndex]["Asc3"] = line.Substring(18, 6);
                                    detailTable.Rows[detailIndex]["Asc4"] = line.Substring(24, 6);
                                    detailTable.Rows[detailIndex]["Asc5"] = line.Substring(30, 6);
                                    detailTable.Rows[detailIndex]["Asc6"] = line.Substring(36, 6);
                                    detailTable.Rows[detailIndex]["Asc7"] = line.Substring(42, 6);
                                    detailTable.Rows[detailIndex]["Asc8"] = line.Substring(48, 6);
                                    detailTable.Rows[detailIndex]["Asc9"] = line.Substring(54, 6);
                                }
                                else if (System.Convert.ToInt16(ChannelCountEdit.Text) == 10)
                                {
                                    detailTable.Rows[detailIndex]["Asc1"] = line.Substring(6, 6);
                                    detailTable.Rows[detailIndex]["Asc2"] = line.Substring(12, 6);
                                    detailTable.Rows[detailIndex]["Asc3"] = line.Substring(18, 6);
                                    detailTable.Rows[detailIndex]["Asc4"] = line.Substring(24, 6);
                                    detailTable.Rows[detailIndex]["Asc5"] = line.Substring(30, 6);
                                    detailTable.Rows[detailIndex]["Asc6"] = line.Substring(36, 6);
                                    detailTable.Rows[detailIndex]["Asc7"] = line.Substring(42, 6);
                                    detailTable.Rows[detailIndex]["Asc8"] = line.Substring(48, 6);
                                    detailTable.Rows[detailIndex]["Asc9"] = line.Substring(54, 6);
                                    detailTable.Rows[detailIndex]["Asc10"] = line.Substring(60, 6);
                                }
                                // Both counters advance only after a reading row is added, so
                                // group lines do not use up reading numbers.
                                detailIndex++;
                                itemNumber++;
                            }
                        }

                        // The progress bar is set to the stream position. The reader buffers ahead,
                        // so the position runs ahead of the lines parsed.
                        LineNumber = LineNumber + 1;
                        int position = (int)reader.BaseStream.Position;
                        LoadProgress.Position = position;
                        LoadProgress.Update();
                    }
                    ProgressLabel.Text = "RECORDS READ NOW IN MEMORY, PRESS ANALYSE BUTTON";
                    // Counts come from detailTable; its rows belong to the StationTable groups
                    // through StationRelation.
                    int recordCount = detailTable.Rows.Count;
                    InfoScrollBar.Value = 0;
                    InfoScrollBar.Maximum = recordCount - 1;
                    RecordCountEdit.Text = recordCount.ToString();

                    // Rows[0] throws when no group line was found, which sends the load to the
                    // catch block.
                    CurrentRow = StationTable.Rows[0];
                    ChildRelation = StationRelation;
                    // Group 1's readings are collected through StationRelation to fill the reading
                    // combos.
                    SelectedRows = CurrentRow.GetChildRows(ChildRelation);

                    foreach (System.Data.DataRow childRow in SelectedRows)
                    {
                        DropCombo.Properties.Items.Add(childRow["ItemNo"]);
                        ChartDropCombo.Properties.Items.Add(childRow["ItemNo"]);
                    }
                    // The handlers are detached so that setting StationCombo and DropCombo below
                    // does not fire HandleSelectionChanged mid-load. They are reattached after the
                    // try block.
                    StationCombo.SelectedIndexChanged -= new System.EventHandler(HandleSelectionChanged);
                    DropCombo.SelectedIndexChanged -= new System.EventHandler(HandleSelectionChanged);
                    StationCombo.SelectedIndex = 0;
                    // An empty reading list for group 1 shows the message and selects the second
                    // group instead. In that case DropCount is not set here.
                    if (DropCombo.Properties.Items.Count == 0)
                    {
                        System.Windows.Forms.MessageBox.Show("This version of the Analyser is not compatible with this log file (FWDG003), donload the latest version to read this file.", "Lorratra",
                         System.Windows.Forms.MessageBoxButtons.OK,
                         System.Windows.Forms.MessageBoxIcon.Asterisk);
                        StationCombo.SelectedIndex = 1;
                    }
                    else
                    {
                        DropCombo.SelectedIndex = 0;
                        // DropCount is the number of readings in group 1. The charts below are drawn
                        // for the last of them, at DropCount-1.
                        DropCount = ChartDropCombo.Properties.Items.Count;
                        ChartDropCombo.SelectedIndex = DropCount - 1;
                    }
                    // Columns are sized after all rows exist, so widths fit the loaded data.
                    StationGrid.AutoResizeColumns(System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells);
                    DropGrid.AutoResizeColumns(System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells);
                    // Hides the Asc columns beyond the port count.
                    if (System.Convert.ToInt16(ChannelCountEdit.Text) == 6)
                    {
                        DropGrid.Columns["Asc7"].Visible = false;
                        DropGrid.Columns["Asc8"].Visible = false;
                        DropGrid.Columns["Asc9"].Visible = false;
                        DropGrid.Columns["Asc10"].Visible = false;
                        DropGrid.Columns["Asc11"].Visible = false;
                        DropGrid.Columns["Asc12"].Visible = false;
                        DropGrid.Columns["Asc13"].Visible = false;
                        DropGrid.Columns["Asc14"].Visible = false;

                    }
                    else if (System.Convert.ToInt16(ChannelCountEdit.Text) == 7)
                    {
                        DropGrid.Columns["Asc8"].Visible = false;
                        DropGrid.Columns["Asc9"].Visible = false;
                        DropGrid.Columns["Asc10"].Visible = false;
                        DropGrid.Columns["Asc11"].Visible = false;
                        DropGrid.Columns["Asc12"].Visible = false;
                        DropGrid.Columns["Asc13"].Visible = false;
                        DropGrid.Columns["Asc14"].Visible = false;
                    }
                    else if (System.Convert.ToInt16(ChannelCountEdit.Text) == 8)
                    {
                        DropGrid.Columns["Asc9"].Visible = false;
                        DropGrid.Columns["Asc10"].Visible = false;
                        DropGrid.Columns["Asc11"].Visible = false;
                        DropGrid.Columns["Asc12"].Visible = false;
                        DropGrid.Columns["Asc13"].Visible = false;
                        DropGrid.Columns["Asc14"].Visible = false;

                    }
                    else if (System.Convert.ToInt16(ChannelCountEdit.Text) == 9)
                    {
                        DropGrid.Columns["Asc10"].Visible = false;
                        DropGrid.Columns["Asc11"].Visible = false;
                        DropGrid.Columns["Asc12"].Visible = false;
                        DropGrid.Columns["Asc13"].Visible = false;
                        DropGrid.Columns["Asc14"].Visible = false;
                    }
                    else if (System.Convert.ToInt16(ChannelCountEdit.Text) == 10)
                    {
                        DropGrid.Columns["Asc11"].Visible = false;
                        DropGrid.Columns["Asc12"].Visible = false;
                        DropGrid.Columns["Asc13"].Visible = false;
                        DropGrid.Columns["Asc14"].Visible = false;
                    }

                    DockingManager.DockController.Activate(TrendDock);

                    // Weights and SVs are hidden for every file.
                    DropGrid.Columns["Weights"].Visible = false;
                    DropGrid.Columns["SVs"].Visible = false;
                    TableExportButton.Enabled = true;
                }
                catch
                {
                    // Any exception in the load shows this message and returns. The finally block
                    // still closes the file, but the form keeps whatever was filled before the
                    // failure.
                    System.Windows.Forms.MessageBox.Show(openDialog.FileName + ", may be an invalid file...", "Lorratra",
                    System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Stop);
                    return;
                }
                finally
                {
                    if (reader != null) reader.Dispose();
                }

            }
            else
            {
                return;
            }
            // This point is reached only after a full load, since every failure path returns
            // first.
            ShownStation = 0;
            ShowRecordDetails(0, 0);
            // The group count comes from parentRows, and the reading count comes from every
            // detailTable row, not just group 1.
            StationCountEdit.Text = Convert.ToString(parentRows.Count);
            DropCountEdit.Text = Convert.ToString(detailTable.Rows.Count);
            StationCombo.SelectedIndexChanged += new System.EventHandler(HandleSelectionChanged);
            DropCombo.SelectedIndexChanged += new System.EventHandler(HandleSelectionChanged);
            // Map items are built only when "PP:" lines were read. A new storage replaces
            // VectorLayer.Data, so callouts from an earlier file are dropped.
            if (MapDataFound == 1)
            {
                DevExpress.XtraMap.MapItemStorage storage;
                storage = new DevExpress.XtraMap.MapItemStorage();
                DevExpress.XtraMap.MapItem[] callouts;
                callouts = CreateCallouts();

                storage.Items.AddRange(callouts);
                VectorLayer.Data = storage;
                MapControl.ZoomLevel = 19;
                // The map centres on the middle group by index. With 5 groups, parentRows.Count /
                // 2 is 2, the third group.
                MapControl.CenterPoint = new DevExpress.XtraMap.GeoPoint(System.Convert.ToDouble(StationTable.Rows[parentRows.Count / 2]["Longitude"]), System.Convert.ToDouble(StationTable.Rows[parentRows.Count / 2]["Latitude"]));
            }

            // Group 1's readings are fetched again to feed the summary series and column chart.
            CurrentRow = StationTable.Rows[0];
            ChildRelation = StationRelation;
            SelectedRows = CurrentRow.GetChildRows(ChildRelation);

            FillSummarySeries(SelectedRows, dataSet);
            FillColumnChart(SelectedRows, 1);
            // Both chart calls take DropCount - 1, the same reading that ChartDropCombo selected
            // above.
            PopulateChartSeries(DropCount - 1);
            RefreshSeriesCharts(DropCount - 1);
            EnableControls();
            // FileLoaded is set to 1 only at the end of a complete load.
            FileLoaded = 1;
        }
    }
}
