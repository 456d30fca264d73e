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
                    Location = new GeoPoint(Convert.ToDouble(this.PageTable.Rows[i]["LAT_NAD83"]), Convert.ToDouble(this.PageTable.Rows[i]["LON_NAD83"]))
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
                    Location = new GeoPoint(Convert.ToDouble(this.PageTable.Rows[i]["LAT_NAD83"]), Convert.ToDouble(this.PageTable.Rows[i]["LON_NAD83"]))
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
                    Location = new GeoPoint(Convert.ToDouble(this.PageTable.Rows[i]["LAT_NAD83"]), Convert.ToDouble(this.PageTable.Rows[i]["LON_NAD83"]))
                };
            }
            return mapItemArray;
        }
    }
}
