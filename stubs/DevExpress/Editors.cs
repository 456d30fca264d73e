// Stand-in for DevExpress XtraEditors: written for this project from its callers on Windows Forms;
// not DevExpress code. Each editor is the Windows Forms control that does the same work.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.CommonDialogs;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class XtraForm : Form
    {
        public XtraForm() { IconOptions = new FormIconOptions(this); }

        public FormIconOptions IconOptions { get; }
    }

    public class FormIconOptions
    {
        readonly Form owner;
        public FormIconOptions(Form owner) { this.owner = owner; }

        /// <summary>
        /// The image is only stored here and never reaches the form. In DevExpress, setting Image
        /// gives the form its icon.
        /// </summary>
        public Image Image { get; set; }
        public Icon Icon { get => owner.Icon; set => owner.Icon = value; }
    }

    public class XtraUserControl : UserControl { }

    /// <summary>Hosts a control in a modal dialog with the given buttons.</summary>
    public static class XtraDialog
    {
        public static DialogResult Show(Control content, string caption, MessageBoxButtons buttons)
        {
            DialogResult[] results =
                buttons == MessageBoxButtons.OK ? new[] { DialogResult.OK }
                : buttons == MessageBoxButtons.OKCancel ? new[] { DialogResult.OK, DialogResult.Cancel }
                : buttons == MessageBoxButtons.YesNo ? new[] { DialogResult.Yes, DialogResult.No }
                : buttons == MessageBoxButtons.YesNoCancel ? new[] { DialogResult.Yes, DialogResult.No, DialogResult.Cancel }
                : buttons == MessageBoxButtons.RetryCancel ? new[] { DialogResult.Retry, DialogResult.Cancel }
                : new[] { DialogResult.Abort, DialogResult.Retry, DialogResult.Ignore };
            using (var dialog = new XtraForm())
            {
                dialog.Text = caption;
                dialog.FormBorderStyle = FormBorderStyle.FixedDialog;
                dialog.MinimizeBox = false;
                dialog.MaximizeBox = false;
                dialog.StartPosition = FormStartPosition.CenterParent;
                var bar = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 36 };
                foreach (DialogResult result in results.Reverse())
                    bar.Controls.Add(new Button { Text = result.ToString(), DialogResult = result });
                dialog.AcceptButton = (IButtonControl)bar.Controls[bar.Controls.Count - 1];
                dialog.CancelButton = (IButtonControl)bar.Controls[0];
                dialog.ClientSize = new Size(content.Width, content.Height + bar.Height);
                content.Dock = DockStyle.Fill;
                dialog.Controls.Add(content);
                dialog.Controls.Add(bar);
                DialogResult answer = dialog.ShowDialog();
                // The caller reads the content after the dialog, so it is not disposed with it.
                dialog.Controls.Remove(content);
                return answer;
            }
        }
    }

    public class TextEdit : TextBox
    {
        public TextEdit() { Properties = CreateProperties(); }

        public RepositoryItemTextEdit Properties { get; }

        public object EditValue { get => Text; set => Text = Convert.ToString(value); }

        protected virtual RepositoryItemTextEdit CreateProperties() => new RepositoryItemTextEdit(this);
    }

    public class MemoEdit : TextEdit
    {
        public MemoEdit()
        {
            Multiline = true;
            ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
        }

        public new RepositoryItemMemoEdit Properties => (RepositoryItemMemoEdit)base.Properties;

        protected override RepositoryItemTextEdit CreateProperties() => new RepositoryItemMemoEdit(this);
    }

    public class LabelControl : Label
    {
        public LabelControl() { Appearance = new AppearanceObject(this); }

        public AppearanceObject Appearance { get; }
    }

    public class SimpleButton : Button
    {
        public SimpleButton() { Appearance = new AppearanceObject(this); }

        public AppearanceObject Appearance { get; }
    }

    public class CheckEdit : CheckBox
    {
        public CheckEdit() { Properties = new RepositoryItemCheckEdit(this); }

        public RepositoryItemCheckEdit Properties { get; }
    }

    public class ComboBoxEdit : ComboBox
    {
        public ComboBoxEdit() { Properties = new RepositoryItemComboBox(this); }

        public RepositoryItemComboBox Properties { get; }

        /// <summary>An index outside the items selects nothing instead of throwing.</summary>
        public override int SelectedIndex
        {
            get => base.SelectedIndex;
            set => base.SelectedIndex = value >= 0 && value < Items.Count ? value : -1;
        }
    }

    public class ToggleSwitch : CheckBox
    {
        public ToggleSwitch()
        {
            Appearance = System.Windows.Forms.Appearance.Button;
            Text = "Off";
        }

        public bool IsOn { get => Checked; set => Checked = value; }

        public event EventHandler Toggled;

        protected override void OnCheckedChanged(EventArgs e)
        {
            base.OnCheckedChanged(e);
            Text = Checked ? "On" : "Off";
            Toggled?.Invoke(this, e);
        }
    }

    public class ProgressBarControl : ProgressBar
    {
        public ProgressBarControl() { Properties = new RepositoryItemProgressBar(this); }

        public RepositoryItemProgressBar Properties { get; }

        public int Position { get => Value; set => Value = value; }
    }

    public class HScrollBar : System.Windows.Forms.HScrollBar
    {
        public HScrollBar() { LargeChange = 1; }

        /// <summary>A value outside the range is held at its nearer end.</summary>
        public new int Value
        {
            get => base.Value;
            set => base.Value = Math.Max(Minimum, Math.Min(Maximum, value));
        }
    }

    public class GroupControl : GroupBox, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class HyperlinkLabelControl : LinkLabel { }

    public class PictureEdit : PictureBox
    {
        public PictureEdit() { Properties = new RepositoryItemPictureEdit(this); }

        public RepositoryItemPictureEdit Properties { get; }
    }

    public class XtraScrollableControl : Panel
    {
        public XtraScrollableControl() { AutoScroll = true; }
    }

    public class SplitGroupPanel : Panel, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>Two panels with a splitter between them.</summary>
    public class SplitContainerControl : SplitContainer
    {
        public SplitContainerControl()
        {
            Panel1 = new SplitGroupPanel { Dock = DockStyle.Fill };
            Panel2 = new SplitGroupPanel { Dock = DockStyle.Fill };
            base.Panel1.Controls.Add(Panel1);
            base.Panel2.Controls.Add(Panel2);
        }

        public new SplitGroupPanel Panel1 { get; }
        public new SplitGroupPanel Panel2 { get; }

        /// <summary>False stacks the panels one above the other.</summary>
        public bool Horizontal
        {
            get => Orientation == Orientation.Vertical;
            set => Orientation = value ? Orientation.Vertical : Orientation.Horizontal;
        }

        public int SplitterPosition { get => SplitterDistance; set => SplitterDistance = value; }

        public new BorderStyles BorderStyle
        {
            get => base.BorderStyle == System.Windows.Forms.BorderStyle.Fixed3D ? BorderStyles.Style3D : BorderStyles.Default;
            set => base.BorderStyle = value == BorderStyles.Style3D ? System.Windows.Forms.BorderStyle.Fixed3D : System.Windows.Forms.BorderStyle.None;
        }
    }

    public class BaseCheckedListBoxControl : CheckedListBox, ISupportInitialize
    {
        public BaseCheckedListBoxControl()
        {
            CheckOnClick = true;
            Items = new CheckedListBoxItemCollection(this);
            Appearance = new AppearanceObject(this);
        }

        public new CheckedListBoxItemCollection Items { get; }

        public AppearanceObject Appearance { get; }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class CheckedListBoxControl : BaseCheckedListBoxControl { }

    public enum RadioGroupItemsLayout { Default, Flow }

    /// <summary>A row of radio buttons, one per item.</summary>
    public class RadioGroup : FlowLayoutPanel
    {
        readonly List<RadioButton> buttons = new List<RadioButton>();

        public RadioGroup() { Properties = new RepositoryItemRadioGroup(this); }

        public RepositoryItemRadioGroup Properties { get; }

        public event EventHandler SelectedIndexChanged;

        public int SelectedIndex
        {
            get => buttons.FindIndex(button => button.Checked);
            set
            {
                for (int i = 0; i < buttons.Count; i++)
                    buttons[i].Checked = i == value;
            }
        }

        internal void AddButton(RadioGroupItem item)
        {
            var button = new RadioButton { Text = item.Description, Enabled = item.Enabled, AutoSize = true };
            button.CheckedChanged += (sender, e) =>
            {
                if (button.Checked) SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
            };
            buttons.Add(button);
            Controls.Add(button);
        }
    }

    public class XtraFolderBrowserDialog : Component
    {
        public string SelectedPath { get; set; }

        /// <summary>
        /// The style is stored but ignored in this stub, so the plain Windows Forms folder dialog
        /// is always shown. In DevExpress, Wide selects the Explorer-style folder browser.
        /// </summary>
        public FolderBrowserDialogStyle DialogStyle { get; set; }

        public DialogResult ShowDialog()
        {
            using (var dialog = new FolderBrowserDialog { SelectedPath = SelectedPath })
            {
                DialogResult result = dialog.ShowDialog();
                if (result == DialogResult.OK) SelectedPath = dialog.SelectedPath;
                return result;
            }
        }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { Default, Style3D }

    public enum ButtonPredefines { Combo }

    public enum CameraMenuItemVisibility { Auto }

    public enum PictureSizeMode { Clip, Squeeze }

    public class EditorButton
    {
        /// <summary>
        /// The kind is dropped here, and buttons added to an editor's Buttons list draw nothing.
        /// The drop-down arrow comes from the ComboBox itself, whereas a DevExpress editor shows
        /// each button in the collection.
        /// </summary>
        public EditorButton(ButtonPredefines kind) { }
    }

    public class EditorButtonCollection : List<EditorButton> { }

    /// <summary>An entry of a checked list; the list shows its description.</summary>
    public class CheckedListBoxItem
    {
        public string Description { get; set; }

        public CheckState CheckState { get; set; }

        public override string ToString() => Description;
    }

    public class ListBoxItemCollection
    {
        protected readonly CheckedListBox Owner;

        public ListBoxItemCollection(CheckedListBox owner) { Owner = owner; }

        public int Count => Owner.Items.Count;

        public object this[int index] => Owner.Items[index];
    }

    public class CheckedListBoxItemCollection : ListBoxItemCollection
    {
        public CheckedListBoxItemCollection(CheckedListBox owner) : base(owner) { }

        /// <summary>Adds the item checked as its own check state says.</summary>
        public int Add(object item) =>
            Owner.Items.Add(item, (item as CheckedListBoxItem)?.CheckState ?? CheckState.Unchecked);

        public int Add(object item, bool isChecked) => Owner.Items.Add(item, isChecked);
    }

    public class RadioGroupItem
    {
        /// <summary>
        /// Only the description and the enabled flag are kept in this stub. The value, tag and name
        /// are discarded, whereas DevExpress keeps them on the item.
        /// </summary>
        public RadioGroupItem(object value, string description, bool enabled, object tag, string name)
        {
            Description = description;
            Enabled = enabled;
        }

        public string Description { get; }
        public bool Enabled { get; }
    }

    public class RadioGroupItemCollection
    {
        readonly RadioGroup owner;

        public RadioGroupItemCollection(RadioGroup owner) { this.owner = owner; }

        public void AddRange(RadioGroupItem[] items)
        {
            foreach (RadioGroupItem item in items) owner.AddButton(item);
        }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>Settings of an editor; the designers bracket them with BeginInit and EndInit.</summary>
    public class RepositoryItem : ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        public RepositoryItemTextEdit(TextBox owner)
        {
            Appearance = new AppearanceObject(owner);
        }

        public AppearanceObject Appearance { get; }

        public MaskProperties Mask { get; } = new MaskProperties();

        public MaskSettings MaskSettings { get; } = new MaskSettings();
    }

    public class MaskProperties
    {
        public string EditMask { get; set; }
    }

    public class MaskSettings
    {
        readonly Dictionary<string, object> values = new Dictionary<string, object>();

        /// <summary>
        /// Settings are only recorded here, and neither they nor Mask.EditMask change what the text
        /// box accepts. DevExpress editors use them to restrict and format input.
        /// </summary>
        public void Set(string name, object value) { values[name] = value; }
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        readonly TextBox owner;

        public RepositoryItemMemoEdit(TextBox owner) : base(owner) { this.owner = owner; }

        public int LinesCount
        {
            get => owner.Height / owner.Font.Height;
            set => owner.Height = value * owner.Font.Height + 6;
        }
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        readonly CheckBox owner;

        public RepositoryItemCheckEdit(CheckBox owner) { this.owner = owner; }

        public string Caption { get => owner.Text; set => owner.Text = value; }
    }

    public class RepositoryItemComboBox : RepositoryItem
    {
        readonly ComboBox owner;

        public RepositoryItemComboBox(ComboBox owner) { this.owner = owner; }

        public ComboBox.ObjectCollection Items => owner.Items;

        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
    }

    public class RepositoryItemProgressBar : RepositoryItem
    {
        readonly ProgressBar owner;

        public RepositoryItemProgressBar(ProgressBar owner) { this.owner = owner; }

        public int Maximum { get => owner.Maximum; set => owner.Maximum = value; }
        public int Minimum { get => owner.Minimum; set => owner.Minimum = value; }
        public int Step { get => owner.Step; set => owner.Step = value; }
        /// <summary>
        /// The flag is stored but never drawn in this stub. In DevExpress it makes the bar's title
        /// show the position as a percentage.
        /// </summary>
        public bool PercentView { get; set; }
    }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        readonly RadioGroup owner;

        public RepositoryItemRadioGroup(RadioGroup owner)
        {
            this.owner = owner;
            Items = new RadioGroupItemCollection(owner);
        }

        public RadioGroupItemCollection Items { get; }

        public RadioGroupItemsLayout ItemsLayout
        {
            get => owner.FlowDirection == FlowDirection.LeftToRight ? RadioGroupItemsLayout.Flow : RadioGroupItemsLayout.Default;
            set => owner.FlowDirection = value == RadioGroupItemsLayout.Flow ? FlowDirection.LeftToRight : FlowDirection.TopDown;
        }
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        readonly PictureBox owner;

        public RepositoryItemPictureEdit(PictureBox owner) { this.owner = owner; }

        /// <summary>
        /// This setting has no effect here, because the picture box has no context menu. DevExpress
        /// uses it to show or hide the camera item in the editor's menu.
        /// </summary>
        public CameraMenuItemVisibility ShowCameraMenuItem { get; set; }

        public PictureSizeMode SizeMode
        {
            get => owner.SizeMode == PictureBoxSizeMode.Zoom ? PictureSizeMode.Squeeze : PictureSizeMode.Clip;
            // Squeeze maps to Zoom in this stub, so a small image is enlarged to fill the box. In
            // DevExpress, Squeeze only shrinks images that are too large and shows smaller ones at
            // their own size.
            set => owner.SizeMode = value == PictureSizeMode.Squeeze ? PictureBoxSizeMode.Zoom : PictureBoxSizeMode.Normal;
        }
    }
}
