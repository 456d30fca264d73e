/*
 * Loads a field data file chosen by the user into StationTable and detailTable, then drives the
 * form's grids, map and charts from those rows. OpenDataFile reads the file as text lines and
 * branches on each line's first token: header tags fill editors and combos, RI starts a station
 * row, RNG and RP write into the newest station row, and other short tags add a drop row with a
 * computed stress and modulus. Line order matters: a PT line must come before any drop line, and
 * an RI line before the RNG and RP lines that write into a station row. After the read it sets up
 * the scroll bar, the selectors and the grid columns, shows the first record, rebuilds the map
 * layer and fills the charts from the first station's child rows. State such as isFirstLoad,
 * isFirstSelection, MapDataFound, parentRows and DropCount is kept in form fields declared outside
 * this method.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;
using System.Data.SqlClient;
using System.Globalization;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars;
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraCharts;
using DevExpress.XtraReports.UI;
using DevExpress.Data;
using DevExpress.XtraMap;

namespace Reports
{
    public partial class MainForm : DevExpress.XtraBars.Ribbon.RibbonForm
    {

        /// <summary>
        /// Handles the open-file command. It reads a tab- or space-separated field file line by
        /// line, and the first token of each line picks the record type. Site details go into the
        /// editors, each RI line adds a row to StationTable, and each other short-tagged line adds a
        /// drop row to detailTable. After the read it fills the grids, the map and the charts.
        /// </summary>
        private void OpenDataFile(object sender, ItemClickEventArgs e)
        {
            OpenFileDialog openDialog = new OpenFileDialog();
            openDialog.Filter = "FWD Data files lRe25 (*.lRe25)|*.lRe25|DAT Files while running (*.dat)|*.dat|All files (*.*)|*.*|FWD_MDB Files (*.mdb)|*.mdb|FWD_ACCDB Files (*.Accdb)|*.Accdb|Excel files (*.XLSX)|*.XLSX";
            // FilterIndex is one-based, so 1 preselects the first description and pattern pair of
            // the filter string. Whichever filter is chosen, the file is still read below as text
            // lines.
            openDialog.FilterIndex = 1;
            openDialog.RestoreDirectory = true;

            // On Cancel the else branch returns at once, so no field, editor or table is touched.
            if (openDialog.ShowDialog() == DialogResult.OK)
            {
                StreamReader reader = null;
                try
                {

                    // A name left in FileNameEdit means a file is already loaded, so the form is
                    // reset before the new file's rows are added.
                    if (FileNameEdit.Text.Length > 0) ResetForm(0);

                    InfoScrollBar.Enabled = true;
                    // The reader is disposed in the finally block, so a parse failure or an early
                    // return closes the file too.
                    reader = new StreamReader(openDialog.FileName);
                    // The file and its folder are kept in form fields rather than locals.
                    DataFile = new FileInfo(openDialog.FileName);
                    DataFolder = DataFile.Directory;


                    FolderPathEdit.Text = DataFile.DirectoryName;
                    FileNameEdit.Text = DataFile.Name;
                    DataFileName = DataFile.Name;
                    ProgressLabel.Visible = true;

                    // The progress bar counts bytes. Its maximum is the file length, and each line
                    // sets its position to the stream offset. StreamReader reads ahead into a
                    // buffer, so the offset can run ahead of the parsed line and the bar moves in
                    // buffer-sized steps.
                    long fileSize = reader.BaseStream.Length;
                    LoadProgress.Properties.Step = 1;
                    LoadProgress.Properties.PercentView = true;
                    LoadProgress.Properties.Maximum = (int)fileSize;
                    LoadProgress.Properties.Minimum = 0;
                    // The window title is a StringTable string followed by the file name.
                    this.Text = StringTable.ReadString(2168) + DataFile.Name;
                    ReportButton.Enabled = true;





                    // The tables are bound before any rows exist. Rows added during the read show
                    // up through the binding without rebinding.
                    StationGrid.DataSource = StationTable;
                    DropGrid.DataSource = detailTable;
                    string line;
                    // records is the one-based number of the newest station row, so records - 1 is
                    // its index in StationTable. It is set only by an RI line.
                    int records = 0;
                    // station counts the drop rows added in this load and is used as the row index
                    // into detailTable, so detailTable is expected to start empty.
                    int station = 0;
                    // readings indexes firstNames while the PT line is parsed. Each RI line resets
                    // it to 1, and after that it numbers the drops within a station.
                    int readings = 0;
                    LineNumber = 0;
                    char[] spaceDelimiter = { ' ' };
                    // ColumnShift is set before any line is read.
                    ColumnShift = 1;

                    while ((line = reader.ReadLine()) != null)
                    {
                        // RemoveEmptyEntries collapses runs of spaces, so column positions count
                        // non-empty tokens only. A blank line yields an empty array and is skipped.
                        String[] words = line.Split(spaceDelimiter, StringSplitOptions.RemoveEmptyEntries);
                        if (words.Length == 0) continue;

                       

                        // flag is reset for every line, so a PN line adds at most one item, but
                        // each later PN line can add another.
                        int flag = 0;
                        if (words[0].ToString() == "VL")
                        {
                            short station_number = Convert.ToInt16(words[4]);

                        }
                        else if (words[0].ToString() == "GP")
                        {

                            // After the quotes are trimmed, characters 2 and 3 of token 1 choose
                            // the theme. A token such as XYLN selects index 0 and anything else
                            // selects 1. A token shorter than four characters makes Substring
                            // throw.
                            if (words[1].Trim(new Char[] { '\"' }).Substring(2, 2) == "LN")
                            {
                                OptionsThemeCombo.SelectedIndex = 0; 
                            }
                            else
                            {
                                OptionsThemeCombo.SelectedIndex = 1; 
                            }
                        }
                        else if (words[0].ToString() == "RD")
                             {
                            string mydate = words[3].ToString();
                            string mytime = words[4].ToString();
                            string myseconds = words[5].ToString();
                        

                            // Only the joined string matters, so the split across the three tokens
                            // is free. Together they must be exactly twelve digits in ddMMyyHHmmss
                            // order, or ParseExact throws, and the catch below wraps that error.
                            Culture = new CultureInfo("en-AU");


                            DateTime dateValue = DateTime.ParseExact(mydate + mytime + myseconds, @"ddMMyyHHmmss", Culture);
                                TestTimeEdit.Text = dateValue.ToString("HH:mm:ss");

                        }

                        else if (words[0].ToString() == "ID")
                             {
                                // Tokens 1 to 5 go to the editors as text, so a line with fewer
                                // than six tokens throws.
                                OptionsCountEdit.Text = words[1].Trim(new Char[] { '\"' });
                                OptionsSuffixEdit.Text = words[2].ToString();
                                OptionsLimitEdit.Text = words[3].ToString();
                                OptionsExtraEdit.Text = words[4].ToString();
                                OptionsNoteEdit.Text = words[5].ToString();
                                // Token 2 must parse as an integer. The value 2 selects language
                                // index 0, 3 selects 1, and any other value leaves the current
                                // selection unchanged.
                                if (Convert.ToInt32(words[2]) == 2)
                                {
                                    OptionsLanguageCombo.SelectedIndex = 0;
                                }
                                else if (Convert.ToInt32(words[2]) == 3)
                                {
                                    OptionsLanguageCombo.SelectedIndex = 1;
                                }
                            }

                        else if (words[0].ToString() == "PT")
                            {

                                // Token 1 is the plate radius text. Drop lines read it back later
                                // to compute the plate radius in the formula.
                                PlateRadiusEdit.Text = words[1].Trim();
                                int count = 0;

                                // The three arrays run in parallel: slot j - 2 names the edit, the
                                // label and the check box for the same pressure value. There are
                                // 14 slots, so a stored token at index 16 or higher indexes past
                                // the arrays and throws.
                                String[] slotEditNames = { "1.9kpa", "2.2kpa", "2.5kpa", "2.8kpa", "3.1kpa", "3.4kpa", "3.7kpa", "4.0kpa", "4.3kPa", "4.6kpa", "4.9kPa", "5.2kPa", "5.5kPa", "5.8kPa" };
                                String[] slotLabelNames = { "lblKPA1", "lblKPA2", "lblKPA3", "lblKPA4", "lblKPA5", "lblKPA6", "lblKPA7", "lblKPA8", "lblKPA9", "lblKPA10", "lblKPA11", "lblKPA12", "lblKPA13", "lblKPA14" };
                                String[] slotCheckNames = { "checkEdit1", "checkEdit2", "checkEdit3", "checkEdit4", "checkEdit5", "checkEdit6", "checkEdit7", "checkEdit8", "checkEdit9", "checkEdit10", "checkEdit11", "checkEdit12", "checkEdit13", "checkEdit14" };

                                for (int j = 0; j < words.Length; j++)
                                {

                                    // Tokens are split on spaces only, so a token can still hold a
                                    // tab. Such a token hides its slot instead of filling it.
                                    if (Regex.IsMatch(words[j], @"(\t|\s)"))
                                    {
                                        if (j < 16)
                                        {
                                            (FindControlByName(slotEditNames[j - 2]) as DevExpress.XtraEditors.TextEdit).Visible = false;
                                            (FindControlByName(slotLabelNames[j - 2]) as DevExpress.XtraEditors.LabelControl).Visible = false;
                                            (FindControlByName(slotCheckNames[j - 2]) as DevExpress.XtraEditors.CheckEdit).Visible = false;
                                        }
                                    }
                                    else
                                    {
                                        // Tokens 0 and 1 are the tag and the PlateRadiusEdit value,
                                        // so pressure values start at index 2.
                                        if(j>1)
                                        {
                                            if (OptionsThemeCombo.SelectedIndex==0)
                                            {
                                                // The pattern takes the first digit-dot-digit-digit
                                                // run in the token. For 1.90kPa the match is 1.90.
                                                // For 12.345 it is 2.34, because the first digit is
                                                // followed by another digit and not a dot.
                                                firstNames[readings] = Regex.Match(words[j], @"\d(\.\d\d)").Value;

                                            }
                                            else
                                            {
                                            firstNames[readings] = Regex.Match(words[j], @"\d(\.\d\d)").Value;
                                            }

                                            
                                            (FindControlByName(slotEditNames[j - 2]) as DevExpress.XtraEditors.TextEdit).Text = firstNames[readings];

                                            // count ends as the number of pressure values stored
                                            // from this line, and it becomes the channel count
                                            // below.
                                            count++;
                                            (FindControlByName(slotLabelNames[j - 2]) as DevExpress.XtraEditors.LabelControl).Visible = true;
                                            (FindControlByName(slotCheckNames[j - 2]) as DevExpress.XtraEditors.CheckEdit).Visible = true;
                                            readings++;
                                        }
                                    }

                             }

                            // ChannelCountEdit later decides how many Def columns each drop row
                            // gets and which grid columns are hidden.
                            ChannelCountEdit.Text = System.Convert.ToString(count);
                            // The stored values are regex matches, so tokens 1.90 and 1.900 both
                            // become 1.90 and both are found. This return leaves the whole method
                            // from inside the try. The finally block still closes the file, but
                            // nothing after the try runs, so FileLoaded, the map and the charts
                            // are not updated.
                            FirstColumn = Array.IndexOf(firstNames, "1.90");
                            if (FirstColumn == -1)
                            {
                                MessageBox.Show("Warning - Station  has been changed or No Deflection point - 1.90 kPa", "Warning ", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                return;
                            }


                            // A missing 7.00 entry leaves the method in the same way, after
                            // FirstColumn has already been set.
                            SecondColumn = Array.IndexOf(firstNames, "7.00");
                            if (SecondColumn == -1)
                            {
                                System.Windows.Forms.MessageBox.Show("Warning - No 7 kPA Deflection point - 7 kPa", "Warning ", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);


                                return;
                            }

                            // The search tries "Sensor 1" first and falls back to "SensorF". The
                            // fallback switches SeriesNameCombo to index 1.
                            ThirdColumn = Array.IndexOf(firstNames, "Sensor 1");



                            if (ThirdColumn == -1)
                            {
                                ThirdColumn = Array.IndexOf(firstNames, "SensorF");
                                // The series index switches to 1 as soon as the first search
                                // fails, even if the fallback search also fails and the method
                                // returns.
                                SeriesNameCombo.SelectedIndex = 1;

                                if (ThirdColumn == -1)
                                {
                                    System.Windows.Forms.MessageBox.Show("Warning - Cannot see sensorF information while picking up", "Warning ", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);


                                    return;
                                }
                            }

                        }

                        else if (words[0].ToString() == "PN")
                            {
                                // Token 1 is shown as the map coordinate and is also scanned by
                                // the loop, which starts at index 1.
                                MapCoordinateEdit.Text = words[1].Trim();

                                for (int j = 1; j < words.Length; j++)
                                {
                                    if (!Regex.IsMatch(words[j], @"(\t|\s)"))
                                    {
                                        // Every token after the tag without whitespace must parse
                                        // as a 16-bit integer, or Convert throws.
                                        if ((Convert.ToInt16(words[j].Trim()) == 0) && (flag == 0))
                                        {
                                            // The item text is the trimmed token, so 0 and 00 are
                                            // both accepted as zero but are added as different
                                            // strings.
                                            MapStyleCombo.Properties.Items.Add(words[j].Trim());
                                            flag++;
                                        }
                                    }
                                }

                            }
                        else if (words[0].ToString() == "XL")
                            {
                                // Token 1 must parse as a 16-bit integer. Zero selects unit index
                                // 0, and any other value selects 1.
                                if (Convert.ToInt16(words[1].Trim()) == 0)
                                {
                                    MapUnitCombo.SelectedIndex = 0;
                                }
                                else
                                {
                                    MapUnitCombo.SelectedIndex = 1;
                                }

                                for (int j = 0; j < words.Length; j++)
                                {
                                    // XL tokens from index 4 onward become legend entries. The
                                    // selection follows each added item through j - 4.
                                    if (j > 3)
                                    {

                                        MapLegendCombo.Properties.Items.Add(words[j].Trim());
                                        // j - 4 points at the item just added only if the combo
                                        // was empty before this line. If a second XL line adds two
                                        // more items to two existing ones, the selection ends at
                                        // index 1 instead of 3.
                                        MapLegendCombo.SelectedIndex = j - 4;


                                    }
                                }

                        }
                        else if (words[0].ToString() == "OS")
                            {
                                // Each token index is tested inside the loop, so a short OS line
                                // leaves the editors for the missing positions unchanged instead
                                // of throwing.
                                for (int j = 0; j < words.Length; j++)
                                {
                                    if (j == 4)
                                    {
                                        UnitPriceEdit.Text = words[j].Trim();

                                    }
                                    else if (j == 5)
                                    {
                                        ShippingEdit.Text = words[j].Trim();

                                    }
                                    else if (j == 7)
                                    {
                                        InfoFieldSevenEdit.Text = words[j].Trim();

                                    }
                                    
                                

                                }
                            }

                        else if (words[0].ToString() == "OSH")
                        {
                            // These two editors are overwritten after the load with the counts of
                            // stations and drops actually read.
                            for (int j = 0; j < words.Length; j++)
                            {
                                if (j == 1)
                                {
                                    StationCountEdit.Text = words[j].Trim();

                                }
                                else if (j == 2)
                                {
                                    DropCountEdit.Text = words[j].Trim();

                                }



                            }
                        }
                        else if (words[0].ToString() == "OSV5")
                        {
                            for (int j = 0; j < words.Length; j++)
                            {
                                if (j == 1)
                                {
                                    // Only token 1 is used, with its surrounding quotes removed.
                                    MapSearchEdit.Text = words[j].Trim(new Char[] { '\"' });

                                }
                            }
                        }

                        else if (words[0].ToString() == "RNG")
                            {


                                // An RNG line needs at least fourteen tokens, because indices 9 to
                                // 13 are read before anything else.
                                string mydatestr = words[9].Trim().ToString();
                                string mytimestr = words[10].Trim().ToString();
                                string mysecondsstr = words[11].Trim().ToString();
                                string mydistance = words[12].Trim().ToString();
                                string GPGGA = words[13].Trim().ToString();


                             Culture = new CultureInfo("en-AU");

                                // The date and time are parsed the same way as on an RD line, with
                                // the same twelve-digit rule.
                                DateTime dateValue1 = DateTime.ParseExact(mydatestr + mytimestr + mysecondsstr, @"ddMMyyHHmmss", Culture);

                            
                                
                            // The first RNG only updates TestTimeEdit. Later ones also write time,
                            // calibration temperature and temperature into the newest StationTable
                            // row, so an RI line must come before them, or records - 1 is -1.
                            if (isFirstLoad)
                            {
                               

                                TestTimeEdit.Text = dateValue1.ToString("HH:mm:ss");
                                isFirstLoad = false;
                            }
                             else
                            {

                                TestTimeEdit.Text = dateValue1.ToString("HH:mm:ss");
                                // Calibration temperature comes from token 5 and temperature from
                                // token 8. Only trailing whitespace is removed from token 8.
                                StationTable.Rows[records - 1]["Time"] = dateValue1.ToString("HH:mm:ss");
                                StationTable.Rows[records - 1]["Calibtemp"] = words[5].Trim();
                                StationTable.Rows[records - 1][@"Temp"]= words[8].TrimEnd();


                            }



                        }

                        else if (words[0].ToString() == "RI")
                            {
                            MapDataFound = 1;

                            // The new row's number is one past the current row count. With two
                            // stations already loaded, records becomes 3, the row index is 2, and
                            // Num and id_no are both 3.
                            records = StationTable.Rows.Count + 1;

                                readings = 1;

                                DataRow pageRow = StationTable.NewRow();
                                StationTable.Rows.Add(pageRow);

                                pageRow["Num"] = records;
                                // Tokens 3 to 7 are stored as strings. The DataTable converts them
                                // to each column's type, so a value that cannot be converted
                                // throws.
                                StationTable.Rows[records - 1]["Latitude"] = words[3];
                                StationTable.Rows[records - 1]["Longitude"] = words[4];
                                StationTable.Rows[records - 1]["Speed"] = words[5];
                                StationTable.Rows[records - 1]["Height"] = words[6];
                                StationTable.Rows[records - 1]["Sats"] = words[7];

                                pageRow["id_no"] = records;

                                // Each station number goes to StationCombo and parentRows in
                                // the same order as StationTable. The map later takes its centre row
                                // from the parentRows count.
                                StationCombo.Properties.Items.Add(records);

                                // The number is narrowed to a 16-bit integer here, so a station
                                // number above 32767 throws an overflow error.
                                parentRows.Add(Convert.ToInt16(records));







                        }


                            else if (words[0].ToString() == "RP")
                            {
                                // While isFirstSelection is true, the RP line is skipped and the
                                // flag is cleared. Each later RP line writes year, month and day
                                // into the newest station row, and None is stored as 0.
                                if (!isFirstSelection)
                                {
                                    if (words[2] == "None")
                                    {
                                    StationTable.Rows[records - 1]["Year"] = 0;
                                    }
                                    else
                                    {
                                    StationTable.Rows[records - 1]["Year"] = words[2];
                                    }

                                if (words[3] == "None")
                                {
                                    StationTable.Rows[records - 1]["Month"] = 0;
                                }
                                else
                                {
                                    StationTable.Rows[records - 1]["Month"] = words[3];
                                }
                                if (words[4] == "None")
                                {
                                    StationTable.Rows[records - 1]["Day"] = 0;
                                }
                                else
                                {
                                    StationTable.Rows[records - 1]["Day"] = words[4];
                                }

                                    
                                
                                }
                                else
                                {
                                    isFirstSelection = false;
                                }
                            }

                            // Any other line whose first token is shorter than four characters
                            // reaches this branch. Token 1 is the force and the following tokens
                            // are the deflections.
                            else if (words[0].Trim().Length < 4) //Deflection data
                                {


                                // The new row is added before its values are written through
                                // Rows[station]. This addresses the same row only while station
                                // equals the number of rows already in detailTable.
                                DataRow dr = detailTable.NewRow();
                                dr["Station"] = station;
                                dr["No_Read"] = readings;
                                // Num carries the current station number, the same value as Num in
                                // that station's row in StationTable.
                                dr["Num"] = records;
                                detailTable.Rows.Add(dr);

                                detailTable.Rows[station]["Force"] = words[1];

                                // Token 1 must parse as a double, or Convert throws.
                                Force = Convert.ToDouble(words[1]);
                                // PlateRadiusEdit is filled from the PT line, so PT must come before
                                // the first drop line. Its value is divided by 1000 before use.
                                PlateRadius = Convert.ToDouble(PlateRadiusEdit.Text) / 1000.0;
                                // The value is π·r². For PlateRadiusEdit = 150, r = 0.15 and the
                                // result is 0.0707.
                                PlateArea = Math.PI * (PlateRadius * PlateRadius);
                                // With the area from the example above and a force of 50, Stress
                                // is 50 × 0.0707 = 3.53 after rounding.
                                Stress = Force * PlateArea;
                                detailTable.Rows[station]["Stress"] = Math.Round(Stress,2);
                                // The Poisson ratio is read from the editor again for each drop,
                                // so text that is not a number makes every drop line throw.
                                PoissonRatio = Convert.ToDouble(PoissonRatioEdit.Text);
                                CenterDeflection = Convert.ToDouble(words[2].Trim());
                                // Modulus = 2·(1 − v²)·r·F / d × 1000, where v comes from
                                // PoissonRatioEdit and d from token 2. For v = 0.35, r = 0.15, F =
                                // 50 and d = 200: 1.755 × 0.15 × 50 / 200 × 1000 = 65.8, rounded
                                // to 66. If d is zero the result is infinity.
                                Modulus = (2) * (1 - PoissonRatio * PoissonRatio) * PlateRadius * Force / CenterDeflection * 1000;
                                detailTable.Rows[station]["Modulus"] = Math.Round(Modulus,0);

                            // ChannelCountEdit holds the number of pressures stored from the PT line. It
                            // decides how many deflection tokens are copied, from Def1 at token 2
                            // up to Def10 at token 11. Any other count copies none.
                            if  (Convert.ToInt16(ChannelCountEdit.Text) == 6)
                            {

                                detailTable.Rows[station]["Def1"] = words[2];
                                detailTable.Rows[station]["Def2"] = words[3];
                                detailTable.Rows[station]["Def3"] = words[4];
                                detailTable.Rows[station]["Def4"] = words[5];
                                detailTable.Rows[station]["Def5"] = words[6];
                                detailTable.Rows[station]["Def6"] = words[7];
                            }
                            else if (Convert.ToInt16(ChannelCountEdit.Text) == 7)                            
                            {
                                detailTable.Rows[station]["Def1"] = words[2];
                                detailTable.Rows[station]["Def2"] = words[3];
                                detailTable.Rows[station]["Def3"] = words[4];
                                detailTable.Rows[station]["Def4"] = words[5];
                                detailTable.Rows[station]["Def5"] = words[6];
                                detailTable.Rows[station]["Def6"] = words[7];
                                detailTable.Rows[station]["Def7"] = words[8];
                            }
                            else if (Convert.ToInt16(ChannelCountEdit.Text) == 8)
                            {
                                detailTable.Rows[station]["Def1"] = words[2];
                                detailTable.Rows[station]["Def2"] = words[3];
                                detailTable.Rows[station]["Def3"] = words[4];
                                detailTable.Rows[station]["Def4"] = words[5];
                                detailTable.Rows[station]["Def5"] = words[6];
                                detailTable.Rows[station]["Def6"] = words[7];
                                detailTable.Rows[station]["Def7"] = words[8];
                                detailTable.Rows[station]["Def8"] = words[9];
                            }
                            else if (Convert.ToInt16(ChannelCountEdit.Text) == 9)
                            {
                                detailTable.Rows[station]["Def1"] = words[2];
                                detailTable.Rows[station]["Def2"] = words[3];
                                detailTable.Rows[station]["Def3"] = words[4];
                                detailTable.Rows[station]["Def4"] = words[5];
                                detailTable.Rows[station]["Def5"] = words[6];
                                detailTable.Rows[station]["Def6"] = words[7];
                                detailTable.Rows[station]["Def7"] = words[8];
                                detailTable.Rows[station]["Def8"] = words[9];
                                detailTable.Rows[station]["Def9"] = words[10];
                            }
                            else if (Convert.ToInt16(ChannelCountEdit.Text) == 10)
                            {
                                detailTable.Rows[station]["Def1"] = words[2];
                                detailTable.Rows[station]["Def2"] = words[3];
                                detailTable.Rows[station]["Def3"] = words[4];
                                detailTable.Rows[station]["Def4"] = words[5];
                                detailTable.Rows[station]["Def5"] = words[6];
                                detailTable.Rows[station]["Def6"] = words[7];
                                detailTable.Rows[station]["Def7"] = words[8];
                                detailTable.Rows[station]["Def8"] = words[9];
                                detailTable.Rows[station]["Def9"] = words[10];
                                detailTable.Rows[station]["Def10"] = words[11];
                                
                            }

                            
                            // Both counters advance once per drop. Within a station the drops get
                            // No_Read values 1, 2, 3 and so on after the RI reset.
                            station = station + 1;
                                readings = readings + 1;



                            }

                            // Blank lines skip this count through the continue above, so
                            // LineNumber counts only lines that have tokens.
                            LineNumber++;
                        long streamPosition = reader.BaseStream.Position;
                        LoadProgress.Position = (int)streamPosition;

                     
                        LoadProgress.Update();


                    }

                    ProgressLabel.Text = "100%";

                    // The drop count sets the scroll range, detailCount - 1, so an empty table
                    // gives a maximum of -1.
                    int detailCount = dataSet.Tables[StringTable.ReadString(522)].Rows.Count;
                    InfoScrollBar.Value = 0;
                    InfoScrollBar.Maximum = detailCount - 1;

                    RecordCountEdit.Text = detailCount.ToString();
                    // Row 0 must exist in StationTable. Its child rows through StationRelation fill
                    // the drop selectors.
                    CurrentRow = StationTable.Rows[0];
                    ChildRelation = StationRelation;
                    // The child rows come from the first station only, so the drop selectors list
                    // just that station's drops.
                    SelectedRows = CurrentRow.GetChildRows(ChildRelation);

                   


                    foreach (DataRow dr in SelectedRows)
                    { 
                        // Both drop selectors get the same No_Read values in the same order, so an
                        // index means the same drop in each.
                        DropCombo.Properties.Items.Add(dr["No_Read"]);
                        ChartDropCombo.Properties.Items.Add(dr["No_Read"]);
                    }

                    // The handlers are detached so that setting the selections below does not run
                    // HandleSelectionChanged while the form is half built. They are attached again
                    // after ShowRecordDetails near the end.
                    StationCombo.SelectedIndexChanged -= new System.EventHandler(HandleSelectionChanged);
                    DropCombo.SelectedIndexChanged -= new System.EventHandler(HandleSelectionChanged);


                    StationCombo.SelectedIndex = 0;

                    if (DropCombo.Properties.Items.Count == 0)
                    { 
                        System.Windows.Forms.MessageBox.Show("File has no Processing Data at all - GPS only - No Processing", "Warning ", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                        // Index 1 exists only if StationCombo holds at least two stations.
                        StationCombo.SelectedIndex = 1;


                }
                    else
                   {
                        DropCombo.SelectedIndex = 0;
                        // DropCount is the number of drops of the first station, and the selectors
                        // start on its last drop.
                        DropCount = ChartDropCombo.Properties.Items.Count;
                        ChartDropCombo.SelectedIndex = DropCount - 1;


                   }

                    

                    StationGrid.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
                    DropGrid.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
                    // Force, Temp and a column named from StringTable are hidden only for channel
                    // counts 6 to 9. With 10 or any other count, only the two columns hidden
                    // further below are removed from view.
                    if (Convert.ToInt16(ChannelCountEdit.Text) == 6)
                    {
                        DropGrid.Columns["Def7"].Visible = false;
                        DropGrid.Columns["Def8"].Visible = false;
                        DropGrid.Columns["Def9"].Visible = false;
                        DropGrid.Columns["Def10"].Visible = false;
                        DropGrid.Columns["Def11"].Visible = false;
                        DropGrid.Columns["Force"].Visible = false;
                        DropGrid.Columns["Temp"].Visible = false;
                        DropGrid.Columns[StringTable.ReadString(1102)].Visible = false;

                    }
                        else if (Convert.ToInt16(ChannelCountEdit.Text) == 7)
                        {
                        DropGrid.Columns["Def8"].Visible = false;
                        DropGrid.Columns["Def9"].Visible = false;
                        DropGrid.Columns["Def10"].Visible = false;
                        DropGrid.Columns["Def11"].Visible = false;
                        DropGrid.Columns["Force"].Visible = false;
                        DropGrid.Columns["Temp"].Visible = false;
                        DropGrid.Columns[StringTable.ReadString(1102)].Visible = false;

                }
                    else if (Convert.ToInt16(ChannelCountEdit.Text) == 8)
                    {
                        DropGrid.Columns["Def9"].Visible = false;
                        DropGrid.Columns["Def10"].Visible = false;
                        DropGrid.Columns["Def11"].Visible = false;
                        DropGrid.Columns["Force"].Visible = false;
                        DropGrid.Columns["Temp"].Visible = false;
                        DropGrid.Columns[StringTable.ReadString(1102)].Visible = false;

                }
                    else if (Convert.ToInt16(ChannelCountEdit.Text) == 9)
                    {
                        DropGrid.Columns["Def10"].Visible = false;
                        DropGrid.Columns["Def11"].Visible = false;
                        DropGrid.Columns["Force"].Visible = false;
                        DropGrid.Columns["Temp"].Visible = false;
                        DropGrid.Columns[StringTable.ReadString(1102)].Visible = false;
                }

                    // The trend dock panel is brought forward once the grids are filled.
                    DockingManager.DockController.Activate(TrendDock);
                    DropGrid.Columns["No_Read"].Visible = false;
                    DropGrid.Columns["RowNo"].Visible = false;

                    TableExportButton.Enabled = true;
                }
                catch (Exception ex)
                {
                    // Any failure is rethrown as an ApplicationException whose message holds the
                    // full text of the original exception. Callers therefore see only the wrapper
                    // type. The finally block still runs before the exception leaves.
                    throw new ApplicationException(ex.ToString());
                }
                finally
                {
                    if (reader != null) reader.Dispose();
                }

            }
            else
            {
                // Nothing runs after a cancelled dialog.
                return;

            }

            ShownStation = 0;
            // The first station and drop are shown while the selection handlers are still
            // detached.
            ShowRecordDetails(0,0);

            // These counts replace any values an OSH line put into the same editors.
            StationCountEdit.Text = Convert.ToString(parentRows.Count);
            DropCountEdit.Text = Convert.ToString(detailTable.Rows.Count);
            StationCombo.SelectedIndexChanged += new System.EventHandler(HandleSelectionChanged);
            DropCombo.SelectedIndexChanged += new System.EventHandler(HandleSelectionChanged);




            // MapDataFound is set to 1 only by an RI line, so the map is built only when the file
            // held at least one station.
            if (MapDataFound == 1)
            {


                // The map layer is rebuilt from new callouts on each load and replaces the
                // previous data of VectorLayer.
                DevExpress.XtraMap.MapItemStorage layer1 = new DevExpress.XtraMap.MapItemStorage();
                DevExpress.XtraMap.MapItem[] items = CreateCalloutsFromRows();
                layer1.Items.AddRange(items);
                VectorLayer.Data = layer1;
                MapControl.ZoomLevel = 19.0;
                // The map centres on the middle station by count. With five stations,
                // parentRows.Count / 2 is 2, so it centres on the third row.
                MapControl.CenterPoint = new DevExpress.XtraMap.GeoPoint(Convert.ToDouble(StationTable.Rows[parentRows.Count / 2]["Latitude"]), Convert.ToDouble(StationTable.Rows[parentRows.Count / 2]["Longitude"]));
             
    }

            // CurrentRow, ChildRelation and SelectedRows are set again to the first station's
            // drops before the charts read them.
            CurrentRow = StationTable.Rows[0];
            ChildRelation = StationRelation;
            SelectedRows = CurrentRow.GetChildRows(ChildRelation);


            // The summary series gets the whole dataSet, and the column chart gets only the first
            // station's drops.
            FillSummarySeries(SelectedRows,dataSet);
            FillColumnChart(SelectedRows, 1);

            // DropCount - 1 is the index of the first station's last drop, matching the selection
            // made above.
            PopulateChartSeries(DropCount - 1);
            RefreshSeriesCharts(DropCount - 1);

            // The controls are enabled only on this path, so cancelling the dialog or an early
            // return during parsing leaves them as they were.
            EnableControls();
            // FileLoaded is set only when the method reaches its end.
            FileLoaded = 1;
        }


    }
}
