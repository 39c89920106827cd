// Stand-in for DevComponents DotNetBar, a commercial Windows Forms suite that can't be had here.
// Only the members that WordFlashPoint's forms use, each on top of the Windows Forms control it extends.
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public enum eButtonColor { BlueOrb, OrangeWithBackground }
    public enum eDotNetBarStyle { StyleManagerControlled }
    public enum eCornerType { Square }
    public enum eShortcut { F2 }

    // The look of an element's background or border.
    public class ElementStyle
    {
        public string Class = "";
        public eCornerType CornerType;
        public Color BackColor = Color.Empty;
    }

    public class Office2007Form : Form
    {
    }

    public class ButtonX : Button
    {
        public eButtonColor ColorTable { get; set; }
        public eDotNetBarStyle Style { get; set; }
    }

    public class LabelX : Label
    {
        public readonly ElementStyle BackgroundStyle = new ElementStyle();

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            base.OnPaintBackground(e);
            if (BackgroundStyle.BackColor.A > 0)
            {
                using (Brush b = new SolidBrush(BackgroundStyle.BackColor))
                {
                    e.Graphics.FillRectangle(b, ClientRectangle);
                }
            }
        }
    }
}

namespace DevComponents.DotNetBar.Controls
{
    public class CheckBoxX : CheckBox
    {
        public readonly ElementStyle BackgroundStyle = new ElementStyle();
        public eDotNetBarStyle Style { get; set; }
    }

    public class ProgressBarX : ProgressBar
    {
        public readonly ElementStyle BackgroundStyle = new ElementStyle();
        public eDotNetBarStyle Style { get; set; }
    }

    public class TextBoxX : TextBox
    {
        public readonly ElementStyle Border = new ElementStyle();
    }

    public class DataGridViewX : DataGridView
    {
        // Windows Forms draws the column headers plain, as DotNetBar does when this is false.
        public bool HighlightSelectedColumnHeaders { get; set; }
    }

    // A combo box of DevComponents.Editors.ComboItem, drawn by the control itself.
    public class ComboBoxEx : ComboBox
    {
        public eDotNetBarStyle Style { get; set; }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index >= 0)
            {
                TextRenderer.DrawText(e.Graphics, GetItemText(Items[e.Index]), e.Font, e.Bounds, e.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
            }
            e.DrawFocusRectangle();
            base.OnDrawItem(e);
        }
    }
}

namespace DevComponents.Editors
{
    public class ComboItem
    {
        public string Text { get; set; }

        public override string ToString()
        {
            return Text;
        }
    }

    // The free-text button of an input: its shortcut switches the input to typed text.
    public class InputButtonSettings
    {
        public DevComponents.DotNetBar.eShortcut Shortcut { get; set; }
    }

    // A whole number between MinValue and MaxValue, typed or stepped with the up/down buttons.
    public class IntegerInput : NumericUpDown
    {
        public readonly DevComponents.DotNetBar.ElementStyle BackgroundStyle = new DevComponents.DotNetBar.ElementStyle();
        public readonly InputButtonSettings ButtonFreeText = new InputButtonSettings();

        public int MinValue
        {
            get { return (int)Minimum; }
            set { Minimum = value; }
        }

        public int MaxValue
        {
            get { return (int)Maximum; }
            set { Maximum = value; }
        }

        public new int Value
        {
            get { return (int)base.Value; }
            set { base.Value = value; }
        }

        // Only a number within MinValue..MaxValue is handed out: a typed text is checked when the user leaves
        // the box or the form reads Text.
        public override string Text
        {
            get
            {
                CheckText();
                return base.Text;
            }
            set { base.Text = value; }
        }

        protected override void OnLeave(System.EventArgs e)
        {
            CheckText();
            base.OnLeave(e);
        }

        private void CheckText()
        {
            if (checking) return;
            checking = true;
            int typed;
            if (int.TryParse(base.Text, out typed)) Value = System.Math.Max(MinValue, System.Math.Min(MaxValue, typed));
            if (base.Text != Value.ToString()) base.Text = Value.ToString();
            checking = false;
        }
        private bool checking;

        public bool ShowUpDown
        {
            get { return showUpDown; }
            set
            {
                showUpDown = value;
                foreach (Control c in Controls)
                {
                    if (!(c is TextBox)) c.Visible = value;
                }
            }
        }
        private bool showUpDown = true;
    }
}
