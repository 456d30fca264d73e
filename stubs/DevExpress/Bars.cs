// Stand-in for DevExpress XtraBars (ribbon, docking) and XtraTab: written for this project from its
// callers on Windows Forms; not DevExpress code.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace DevExpress.XtraBars
{
    public class ItemClickEventArgs : EventArgs { }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    /// <summary>A ribbon command: every link to it is a button that raises ItemClick.</summary>
    public class BarButtonItem : Component
    {
        readonly List<Button> links = new List<Button>();
        string caption;
        bool enabled = true;

        public string Caption
        {
            get => caption;
            set { caption = value; links.ForEach(link => link.Text = value); }
        }

        public bool Enabled
        {
            get => enabled;
            set { enabled = value; links.ForEach(link => link.Enabled = value); }
        }

        public event ItemClickEventHandler ItemClick;

        internal Button CreateLink()
        {
            var link = new Button { Text = caption, Enabled = enabled, AutoSize = true, Height = 40 };
            link.Click += (sender, e) => ItemClick?.Invoke(this, new ItemClickEventArgs());
            links.Add(link);
            return link;
        }
    }
}

namespace DevExpress.XtraBars.Ribbon
{
    /// <summary>
    /// An empty subclass in this stub, so the ribbon is an ordinary control at the top of the form,
    /// unlike DevExpress, which merges the ribbon into the title bar.
    /// </summary>
    public class RibbonForm : XtraForm { }

    /// <summary>The ribbon: one tab per page along the top of the form.</summary>
    public class RibbonControl : TabControl
    {
        public RibbonControl()
        {
            Dock = DockStyle.Top;
            Height = 100;
        }

        public TabPageCollection Pages => TabPages;
    }

    public class RibbonPage : TabPage
    {
        readonly FlowLayoutPanel groups = new FlowLayoutPanel { Dock = DockStyle.Fill };

        public RibbonPage() { Controls.Add(groups); }

        public ControlCollection Groups => groups.Controls;
    }

    public class RibbonPageGroup : GroupBox
    {
        readonly FlowLayoutPanel links = new FlowLayoutPanel
        {
            Location = new Point(4, 16),
            AutoSize = true,
            AutoSizeMode = AutoSizeMode.GrowAndShrink,
            WrapContents = false,
        };

        public RibbonPageGroup()
        {
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            Controls.Add(links);
            ItemLinks = new BarItemLinkCollection(links);
        }

        public BarItemLinkCollection ItemLinks { get; }
    }

    public class BarItemLinkCollection
    {
        readonly FlowLayoutPanel panel;

        public BarItemLinkCollection(FlowLayoutPanel panel) { this.panel = panel; }

        public void Add(BarButtonItem item) => panel.Controls.Add(item.CreateLink());
    }
}

namespace DevExpress.XtraBars.Docking
{
    public enum DockVisibility { Visible, Hidden }

    /// <summary>
    /// Form is only stored and BeginInit and EndInit do nothing in this stub, so panels lay
    /// themselves out by their own Dock setting, unlike DevExpress, where the manager hosts and
    /// arranges the form's dock panels.
    /// </summary>
    public class DockManager : Component, ISupportInitialize
    {
        public DockManager(IContainer container) { container.Add(this); }

        public ContainerControl Form { get; set; }

        public StringCollection TopZIndexControls { get; } = new StringCollection();

        public DockController DockController { get; } = new DockController();

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class DockController
    {
        /// <summary>Shows the panel and gives it the focus.</summary>
        public bool Activate(DockPanel panel)
        {
            panel.Show();
            return panel.Focus();
        }
    }

    /// <summary>A captioned panel docked to a side of its parent.</summary>
    public class DockPanel : Panel
    {
        const int CaptionHeight = 18;

        public DockPanel()
        {
            Padding = new Padding(0, CaptionHeight, 0, 0);
            BorderStyle = BorderStyle.FixedSingle;
        }

        public DockVisibility Visibility
        {
            get => Visible ? DockVisibility.Visible : DockVisibility.Hidden;
            set => Visible = value != DockVisibility.Hidden;
        }

        public new void Show()
        {
            Visible = true;
            BringToFront();
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.FillRectangle(SystemBrushes.ActiveCaption, 0, 0, Width, CaptionHeight);
            TextRenderer.DrawText(e.Graphics, Text, Font, new Rectangle(4, 0, Width - 4, CaptionHeight),
                SystemColors.ActiveCaptionText, TextFormatFlags.VerticalCenter);
        }
    }

    /// <summary>The client area of a dock panel.</summary>
    public class ControlContainer : Panel
    {
        public ControlContainer() { Dock = DockStyle.Fill; }
    }
}

namespace DevExpress.XtraTab
{
    public class XtraTabControl : TabControl, ISupportInitialize
    {
        public XtraTabControl() { TabPages = new XtraTabPageCollection(this); }

        public new XtraTabPageCollection TabPages { get; }

        public XtraTabPage SelectedTabPage
        {
            get => (XtraTabPage)SelectedTab;
            set => SelectedTab = value;
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class XtraTabPage : TabPage { }

    public class XtraTabPageCollection
    {
        readonly TabControl owner;

        public XtraTabPageCollection(TabControl owner) { this.owner = owner; }

        public void AddRange(XtraTabPage[] pages) => owner.TabPages.AddRange(pages);

        /// <summary>Puts the page at the given position.</summary>
        public void Move(int newIndex, XtraTabPage page)
        {
            owner.TabPages.Remove(page);
            owner.TabPages.Insert(newIndex, page);
        }
    }
}
