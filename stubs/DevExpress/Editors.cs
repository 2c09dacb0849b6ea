// Stand-in for DevExpress XtraEditors and Utils (a commercial library not to be had here): the types and
// members that renmeNex's forms call, on System.Windows.Forms. What is set on them is applied to the
// underlying control; layout-only properties are kept, not drawn.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.Utils
{
    public enum ToolTipIconType { None, Application, Asterisk, Error, Exclamation, Hand, Information, Question, Warning, WindowsLogo }

    public class AppearanceOptions
    {
        public bool UseFont { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseBackColor { get; set; }
    }

    public class AppearanceObject
    {
        private readonly Control owner;
        private Color backColor, foreColor;
        private Font font;

        public AppearanceObject() { }
        public AppearanceObject(Control owner) { this.owner = owner; }

        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public Color BackColor2 { get; set; }
        public Color BorderColor { get; set; }
        /// <summary>
        /// Setting BackColor, ForeColor or Font here leaves the matching Options flag false,
        /// whereas DevExpress sets UseBackColor, UseForeColor or UseFont to true when the property
        /// is assigned.
        /// </summary>
        public Color BackColor { get { return backColor; } set { backColor = value; if (owner != null) owner.BackColor = value; } }
        public Color ForeColor { get { return foreColor; } set { foreColor = value; if (owner != null) owner.ForeColor = value; } }
        public Font Font { get { return font; } set { font = value; if (owner != null) owner.Font = value; } }
    }

    /// <summary>Shows its caption in a small window until Close.</summary>
    public class WaitDialogForm : Form
    {
        private readonly Label label = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter };

        public WaitDialogForm()
        {
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            StartPosition = FormStartPosition.CenterScreen;
            ShowInTaskbar = false;
            Size = new Size(260, 70);
            Controls.Add(label);
            Show();
            Application.DoEvents();
        }

        public string Caption
        {
            get { return label.Text; }
            set { label.Text = value; Application.DoEvents(); }
        }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }
}

namespace DevExpress.XtraEditors
{
    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }

    public class XtraForm : Form { }

    public class LabelControl : Label
    {
        private LabelAutoSizeMode autoSizeMode;

        public LabelControl() { Appearance = new AppearanceObject(this); AutoSize = true; }

        public AppearanceObject Appearance { get; }

        /// <summary>A label sizes itself to its text unless None.</summary>
        public LabelAutoSizeMode AutoSizeMode
        {
            get { return autoSizeMode; }
            set { autoSizeMode = value; AutoSize = value != LabelAutoSizeMode.None; }
        }
        public new BorderStyles BorderStyle { get; set; }
    }

    public class SimpleButton : Button { }

    public class RepositoryItemTextEdit : ISupportInitialize
    {
        private readonly TextBox owner;

        public RepositoryItemTextEdit(TextBox owner) { this.owner = owner; Appearance = new AppearanceObject(owner); }

        public AppearanceObject Appearance { get; }
        public CharacterCasing CharacterCasing { get { return owner.CharacterCasing; } set { owner.CharacterCasing = value; } }
        public int MaxLength { get { return owner.MaxLength; } set { owner.MaxLength = value; } }
        public char PasswordChar { get { return owner.PasswordChar; } set { owner.PasswordChar = value; } }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class TextEdit : TextBox
    {
        public TextEdit()
        {
            Properties = new RepositoryItemTextEdit(this);
            TextChanged += (s, e) => EditValueChanged?.Invoke(this, e);
        }

        public RepositoryItemTextEdit Properties { get; }
        public bool EnterMoveNextControl { get; set; }
        /// <summary>
        /// ToolTip, ToolTipTitle and ToolTipIconType are only stored in this stub; DevExpress shows
        /// the tooltip when the pointer rests on the editor.
        /// </summary>
        public string ToolTip { get; set; }
        public string ToolTipTitle { get; set; }
        public ToolTipIconType ToolTipIconType { get; set; }
        public event EventHandler EditValueChanged;

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (EnterMoveNextControl && e.KeyCode == Keys.Enter && !e.Handled && Parent != null)
                Parent.SelectNextControl(this, true, true, true, true);
        }
    }
}

namespace DevExpress.XtraBars
{
    /// <summary>A text item of a status bar.</summary>
    public class BarStaticItem : ToolStripStatusLabel
    {
        public string Caption { get { return Text; } set { Text = value; } }
    }
}
