/*
 * Checks the deflection bowls ComparisonReport plots for each station. Readings builds two related
 * tables, each test builds a report from them and calls CreateDocument, and Bowl reads each
 * station's series back as pairs of position and deflection. The first test expects drop 2 scaled
 * to a load of 50, and the only drop of a station that lacks drop 2. The second expects the
 * deflections as measured.
 */
using System.Data;
using System.Linq;
using Xunit;

namespace Reports.Tests
{
    public class ComparisonReportTests
    {
        /// <summary>Stations and their readings laid out as the program's data set is: reading
        /// columns id, station, drop, load, stress, modulus, then the deflections from column 6.</summary>
        static DataSet Readings()
        {
            var data = new DataSet();
            DataTable stations = data.Tables.Add("stations");
            stations.Columns.Add("id", typeof(int));
            DataTable readings = data.Tables.Add("readings");
            foreach (string name in new[] { "id", "station", "drop" }) readings.Columns.Add(name, typeof(int));
            foreach (string name in new[] { "load", "stress", "modulus", "d1", "d2", "d3" }) readings.Columns.Add(name, typeof(double));
            data.Relations.Add("stationReadings", stations.Columns["id"], readings.Columns["station"]);
            stations.Rows.Add(1);
            stations.Rows.Add(2);
            readings.Rows.Add(0, 1, 1, 50.0, 0.0, 0.0, 100.0, 80.0, 20.0);
            readings.Rows.Add(1, 1, 2, 40.0, 0.0, 0.0, 200.0, 150.0, 50.0);
            readings.Rows.Add(2, 1, 3, 50.0, 0.0, 0.0, 300.0, 250.0, 100.0);
            readings.Rows.Add(3, 2, 1, 50.0, 0.0, 0.0, 120.0, 90.0, 30.0);
            return data;
        }

        /// <summary>
        /// Series are indexed in station order. Each point becomes its argument parsed as a number,
        /// then its first value, so a point reads back as position then deflection.
        /// </summary>
        static double[][] Bowl(ComparisonReport report, int station) =>
            report.chart.Series[station].Points.Select(p => new[] { double.Parse(p.Argument), p.Values[0] }).ToArray();

        [Fact]
        public void EachStationShowsTheChosenDropOrItsLastNormalisedToTheUnitLoad()
        {
            DataSet data = Readings();
            // The checked channels 0 and 300, then the difference entry, which has no position.
            string[] names = new string[20];
            names[0] = "0";
            names[1] = "300";
            names[2] = "difference";
            // As the expected points show, the 2 picks the drop and the 50 is the load the
            // deflections are scaled to. Name i pairs with reading column 6 + i, so 0 takes d1 and
            // 300 takes d2.
            var report = new ComparisonReport(data.Tables["readings"], data.Tables["stations"], names, 2, true, 50, 0.07, false, 1, 1);

            report.CreateDocument();

            Assert.Equal(new[] { "1", "2" }, report.chart.Series.Select(s => s.Name));
            // Station 1's drop 2 has load 40, so its 200 and 150 scale by 50/40 to 250 and 187.5,
            // expected as 188. Station 2 has no drop 2 and keeps drop 1's 120 and 90, whose load
            // is already 50.
            Assert.Equal(new[] { new[] { 0.0, 250.0 }, new[] { 300.0, 188.0 } }, Bowl(report, 0));
            Assert.Equal(new[] { new[] { 0.0, 120.0 }, new[] { 300.0, 90.0 } }, Bowl(report, 1));
            Assert.Single(report.Pages);
        }

        [Fact]
        public void WithoutNormalisingTheDeflectionsAreShownAsMeasured()
        {
            DataSet data = Readings();
            var report = new ComparisonReport(data.Tables["readings"], data.Tables["stations"], new[] { "0", null, "600" }, 2, false, 50, 0.07, false, 1, 1);

            report.CreateDocument();

            // The null name leaves d2 out and 600 pairs with d3. Drop 2's 200 and 50 stay unscaled
            // even though its load is 40.
            Assert.Equal(new[] { new[] { 0.0, 200.0 }, new[] { 600.0, 50.0 } }, Bowl(report, 0));
        }
    }
}
