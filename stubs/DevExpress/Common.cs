// Stand-in for DevExpress (Utils, LookAndFeel, Data.Mask, Drawing, XtraSplashScreen): written for this
// project from its callers on Windows Forms; not DevExpress code.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False }

    public enum HorzAlignment { Default, Center }

    public struct PointFloat
    {
        public PointFloat(float x, float y) { X = x; Y = y; }
        public float X { get; set; }
        public float Y { get; set; }
    }

    /// <summary>Shows a hint beside the mouse pointer on the active form.</summary>
    public class ToolTipController : Component
    {
        readonly ToolTip toolTip = new ToolTip();
        Form shownOn;

        public ToolTipController(IContainer container) { container.Add(this); }

        public void ShowHint(string text)
        {
            HideHint();
            shownOn = Form.ActiveForm;
            if (shownOn == null) return;
            Point at = shownOn.PointToClient(Cursor.Position);
            toolTip.Show(text, shownOn, at.X + 16, at.Y + 16);
        }

        public void HideHint()
        {
            if (shownOn != null) toolTip.Hide(shownOn);
            shownOn = null;
        }
    }

    /// <summary>Colours and font of a control, applied to the control itself.</summary>
    public class AppearanceObject
    {
        readonly Control owner;

        public AppearanceObject(Control owner)
        {
            this.owner = owner;
            TextOptions = new TextOptions(owner);
        }

        public Font Font { get => owner.Font; set => owner.Font = value; }
        public Color BackColor { get => owner.BackColor; set => owner.BackColor = value; }
        public Color ForeColor { get => owner.ForeColor; set => owner.ForeColor = value; }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; }
    }

    public class AppearanceOptions
    {
        public bool UseFont { get; set; }
        public bool UseBackColor { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseTextOptions { get; set; }
    }

    public class TextOptions
    {
        readonly Control owner;
        HorzAlignment alignment;

        public TextOptions(Control owner) { this.owner = owner; }

        public HorzAlignment HAlignment
        {
            get => alignment;
            set
            {
                alignment = value;
                if (owner is TextBox box)
                    box.TextAlign = value == HorzAlignment.Center ? HorizontalAlignment.Center : HorizontalAlignment.Left;
            }
        }
    }
}

namespace DevExpress.Utils.Behaviors
{
    public class BehaviorManager : Component { }
}

namespace DevExpress.Utils.CommonDialogs
{
    public enum FolderBrowserDialogStyle { Wide }
}

namespace DevExpress.LookAndFeel
{
    /// <summary>
    /// This component does nothing in this stub. In DevExpress it sets the skin and style that the
    /// application's DevExpress controls use by default.
    /// </summary>
    public class DefaultLookAndFeel : Component { }
}

namespace DevExpress.Data.Mask
{
    /// <summary>Mask kinds that an editor's MaskSettings name.</summary>
    public class NumericMaskManager { }

    public class RegularMaskManager { }
}

namespace DevExpress.Drawing
{
    [Flags]
    public enum DXFontStyle { Regular = 0, Bold = 1, Italic = 2, Underline = 4 }

    public enum DXGraphicsUnit { Point }

    public class DXFontAdditionalProperty
    {
        public DXFontAdditionalProperty(string name, object value) { }
    }

    public class DXFont
    {
        /// <summary>
        /// The unit and the additional properties are ignored in this stub, and the font is always
        /// built in points. DevExpress keeps both with the font.
        /// </summary>
        public DXFont(string name, float size, DXFontStyle style = DXFontStyle.Regular,
            DXGraphicsUnit unit = DXGraphicsUnit.Point, params DXFontAdditionalProperty[] properties)
        {
            Name = name;
            Size = size;
            Style = style;
        }

        public string Name { get; }
        public float Size { get; }
        public DXFontStyle Style { get; }

        internal Font ToFont() => new Font(Name, Size, (FontStyle)Style, GraphicsUnit.Point);
    }

    /// <summary>Page margins in hundredths of an inch.</summary>
    public class DXMargins
    {
        public DXMargins(float left, float right, float top, float bottom)
        {
            Left = left; Right = right; Top = top; Bottom = bottom;
        }

        public float Left { get; }
        public float Right { get; }
        public float Top { get; }
        public float Bottom { get; }
    }
}

namespace DevExpress.XtraSplashScreen
{
    /// <summary>Shows a wait form of the given type over its parent and closes it on request.</summary>
    public class SplashScreenManager : Component
    {
        readonly Form parentForm;
        readonly Type formType;
        Form waitForm;

        /// <summary>
        /// The useFadeIn and useFadeOut arguments are ignored in this stub, so the wait form
        /// appears and closes at once. DevExpress uses them to fade the form in and out.
        /// </summary>
        public SplashScreenManager(Form parentForm, Type splashFormType, bool useFadeIn, bool useFadeOut)
        {
            this.parentForm = parentForm;
            formType = splashFormType;
        }

        /// <summary>Milliseconds between a close request and the form closing.</summary>
        public int ClosingDelay { get; set; }

        public bool IsSplashFormVisible => waitForm != null;

        public void ShowWaitForm()
        {
            if (waitForm != null) return;
            waitForm = (Form)Activator.CreateInstance(formType);
            waitForm.StartPosition = FormStartPosition.CenterScreen;
            waitForm.TopMost = true;
            waitForm.Show(parentForm != null && parentForm.Visible ? parentForm : null);
            waitForm.Refresh();
        }

        public void CloseWaitForm()
        {
            Form closing = waitForm;
            waitForm = null;
            if (closing == null) return;
            if (ClosingDelay <= 0)
            {
                closing.Close();
                return;
            }
            var timer = new Timer { Interval = ClosingDelay };
            timer.Tick += (sender, e) => { timer.Dispose(); closing.Close(); };
            timer.Start();
        }
    }
}
