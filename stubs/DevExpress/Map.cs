// Stand-in for DevExpress XtraMap: written for this project from its callers; not DevExpress code.
// The map keeps its layers, items, centre and zoom and draws the callouts plainly on a blank ground;
// it downloads no tiles. It repaints when its centre, zoom or a vector layer's data change.
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraMap
{
    public class GeoPoint
    {
        public GeoPoint(double latitude, double longitude)
        {
            Latitude = latitude;
            Longitude = longitude;
        }

        public double Latitude { get; }
        public double Longitude { get; }
    }

    public abstract class MapItem { }

    public class MapCallout : MapItem
    {
        public string Text { get; set; }
        public GeoPoint Location { get; set; }
    }

    public class MapItemCollection : Collection<MapItem>
    {
        public void AddRange(MapItem[] items)
        {
            foreach (MapItem item in items) Add(item);
        }
    }

    public class MapItemStorage
    {
        public MapItemCollection Items { get; } = new MapItemCollection();
    }

    public class MapWebRequestEventArgs : EventArgs
    {
        public string Referer { get; set; }
        public string UserAgent { get; set; }
    }

    public delegate void MapWebRequestEventHandler(object sender, MapWebRequestEventArgs e);

    /// <summary>Raises WebRequest where it would fetch the map's tiles; it fetches none.</summary>
    public class OpenStreetMapDataProvider
    {
        public event MapWebRequestEventHandler WebRequest;

        internal void RequestTiles() => WebRequest?.Invoke(this, new MapWebRequestEventArgs());
    }

    public abstract class LayerBase
    {
        internal Action Changed;
    }

    public class ImageLayer : LayerBase
    {
        public OpenStreetMapDataProvider DataProvider { get; set; }
    }

    public class VectorItemsLayer : LayerBase
    {
        MapItemStorage data;

        public MapItemStorage Data { get => data; set { data = value; Changed?.Invoke(); } }
    }

    public class MapControl : Control
    {
        double zoomLevel = 1;
        GeoPoint centerPoint = new GeoPoint(0, 0);

        public MapControl()
        {
            DoubleBuffered = true;
            Layers = new LayerCollection(Invalidate);
        }

        public Collection<LayerBase> Layers { get; }

        public double ZoomLevel { get => zoomLevel; set { zoomLevel = value; Invalidate(); } }

        public GeoPoint CenterPoint { get => centerPoint; set { centerPoint = value; Invalidate(); } }

        /// <summary>Hands each added layer the map's repaint.</summary>
        class LayerCollection : Collection<LayerBase>
        {
            readonly Action changed;

            public LayerCollection(Action changed) { this.changed = changed; }

            protected override void InsertItem(int index, LayerBase item)
            {
                item.Changed = changed;
                base.InsertItem(index, item);
            }
        }

        /// <summary>Writes what the map shows to an image file.</summary>
        public void ExportToImage(string fileName, ImageFormat format)
        {
            using (var image = new Bitmap(Math.Max(Width, 1), Math.Max(Height, 1)))
            {
                using (Graphics g = Graphics.FromImage(image)) Draw(g);
                image.Save(fileName, format);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Draw(e.Graphics);
            base.OnPaint(e);
        }

        /// <summary>Web Mercator pixel position at the current zoom, 256 pixels to a tile.</summary>
        PointF Project(GeoPoint point)
        {
            double scale = 256 * Math.Pow(2, ZoomLevel);
            double sin = Math.Sin(point.Latitude * Math.PI / 180);
            return new PointF((float)((point.Longitude + 180) / 360 * scale),
                (float)((0.5 - Math.Log((1 + sin) / (1 - sin)) / (4 * Math.PI)) * scale));
        }

        void Draw(Graphics g)
        {
            g.Clear(Color.FromArgb(238, 238, 228));
            PointF centre = Project(CenterPoint);
            foreach (ImageLayer layer in Layers.OfType<ImageLayer>().Where(layer => layer.DataProvider != null))
                layer.DataProvider.RequestTiles();
            foreach (VectorItemsLayer layer in Layers.OfType<VectorItemsLayer>().Where(layer => layer.Data != null))
            {
                // Only callouts are drawn; any other item in a vector layer is skipped, whereas
                // DevExpress draws every kind of map item.
                foreach (MapCallout callout in layer.Data.Items.OfType<MapCallout>().Where(item => item.Location != null))
                {
                    PointF at = Project(callout.Location);
                    float x = at.X - centre.X + Width / 2f, y = at.Y - centre.Y + Height / 2f;
                    SizeF size = g.MeasureString(callout.Text ?? "", Font);
                    g.FillEllipse(Brushes.Red, x - 3, y - 3, 6, 6);
                    g.FillRectangle(Brushes.White, x + 4, y - size.Height - 4, size.Width, size.Height);
                    g.DrawRectangle(Pens.Black, x + 4, y - size.Height - 4, size.Width, size.Height);
                    g.DrawString(callout.Text, Font, Brushes.Black, x + 4, y - size.Height - 4);
                }
            }
        }
    }
}
