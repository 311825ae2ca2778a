// Stand-in for DevExpress WinForms editors (not served here): only the members this program calls,
// each on the matching System.Windows.Forms control. See README, "Stand-ins".
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.LookAndFeel;

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { Simple, HotFlat, NoBorder }

    public enum ButtonPredefines { Combo }

    /// <summary>An editor's drop-down or spin button: the WinForms pickers draw their own.</summary>
    public class EditorButton
    {
        public EditorButton() { }
        /// <summary>
        /// The kind is ignored and no button appears. In DevExpress, a Combo button shows a
        /// drop-down arrow.
        /// </summary>
        public EditorButton(ButtonPredefines kind) { }
    }

    public class RadioGroupItem
    {
        public RadioGroupItem(object value, string description)
        {
            Value = value;
            Description = description;
        }

        public object Value { get; }
        public string Description { get; }
    }
}

namespace DevExpress.XtraEditors
{
    public enum ImageLocation { MiddleLeft }

    public enum LabelAutoSizeMode { Default, None }

    /// <summary>Editor settings: Properties of the editors below; BeginInit/EndInit batch nothing here.</summary>
    public class RepositoryItem : ISupportInitialize
    {
        public RepositoryItem(Control owner) => Appearance = new AppearanceObject(owner);

        public AppearanceObject Appearance { get; }
        /// <summary>
        /// The border style is only stored here, so the control's border stays as it is, unlike
        /// DevExpress, which redraws the border.
        /// </summary>
        public BorderStyles BorderStyle { get; set; }
        public List<EditorButton> Buttons { get; } = new List<EditorButton>();

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class ImageOptions
    {
        private readonly ButtonBase _owner;

        public ImageOptions(ButtonBase owner) => _owner = owner;

        public Image Image { get => _owner.Image; set => _owner.Image = value; }

        public ImageLocation Location
        {
            get => ImageLocation.MiddleLeft;
            set => _owner.ImageAlign = ContentAlignment.MiddleLeft;
        }
    }

    public class IconOptions
    {
        private readonly Form _owner;

        public IconOptions(Form owner) => _owner = owner;

        public Icon Icon { get => _owner.Icon; set => _owner.Icon = value; }
        /// <summary>
        /// Image is only stored here. DevExpress shows it as the form's icon; this stub leaves Icon
        /// unchanged.
        /// </summary>
        public Image Image { get; set; }
    }

    public class XtraForm : Form
    {
        public XtraForm() => IconOptions = new IconOptions(this);

        public IconOptions IconOptions { get; }
    }

    public class XtraUserControl : UserControl
    {
        public XtraUserControl() => Appearance = new AppearanceObject(this);

        public AppearanceObject Appearance { get; }
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        public PanelControl() => Appearance = new AppearanceObject(this);

        public AppearanceObject Appearance { get; }

        public new BorderStyles BorderStyle
        {
            get => base.BorderStyle == System.Windows.Forms.BorderStyle.None ? BorderStyles.NoBorder : BorderStyles.Simple;
            // Every value except NoBorder gives a single-line border, so HotFlat reads back as
            // Simple.
            set => base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle;
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class GroupControl : GroupBox, ISupportInitialize
    {
        public GroupControl() => Appearance = new AppearanceObject(this);

        public AppearanceObject Appearance { get; }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class SplitterControl : Splitter
    {
    }

    public class LabelControl : Label
    {
        public LabelControl()
        {
            Appearance = new AppearanceObject(this);
            AutoSize = true;
        }

        public AppearanceObject Appearance { get; }

        public LabelAutoSizeMode AutoSizeMode
        {
            get => AutoSize ? LabelAutoSizeMode.Default : LabelAutoSizeMode.None;
            set => AutoSize = value != LabelAutoSizeMode.None;
        }

        /// <summary>A fixed size keeps at least one line of text: mono draws no line that does not fit whole.</summary>
        protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified) =>
            base.SetBoundsCore(x, y, width, Math.Max(height, FontHeight + 2), specified);
    }

    public class SimpleButton : Button
    {
        public SimpleButton()
        {
            Appearance = new AppearanceObject(this);
            ImageOptions = new ImageOptions(this);
            TextImageRelation = TextImageRelation.ImageBeforeText;
        }

        public AppearanceObject Appearance { get; }
        public ImageOptions ImageOptions { get; }
        /// <summary>
        /// ButtonStyle is only stored here and does not change how the button is drawn, unlike
        /// DevExpress.
        /// </summary>
        public BorderStyles ButtonStyle { get; set; }
    }

    /// <summary>A button that stays down: a click toggles Checked.</summary>
    public class CheckButton : SimpleButton
    {
        private bool _checked;

        public event EventHandler CheckedChanged;

        public bool Checked
        {
            get => _checked;
            set
            {
                if (_checked == value)
                    return;
                _checked = value;
                FlatStyle = value ? FlatStyle.Flat : FlatStyle.Standard;
                CheckedChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        protected override void OnClick(EventArgs e)
        {
            Checked = !Checked;
            base.OnClick(e);
        }
    }

    public class TextEditProperties : RepositoryItem
    {
        private readonly TextBox _owner;

        public TextEditProperties(TextBox owner) : base(owner) => _owner = owner;

        public char PasswordChar { get => _owner.PasswordChar; set => _owner.PasswordChar = value; }
        public bool ReadOnly { get => _owner.ReadOnly; set => _owner.ReadOnly = value; }
        public ScrollBars ScrollBars { get => _owner.ScrollBars; set => _owner.ScrollBars = value; }
        public bool WordWrap { get => _owner.WordWrap; set => _owner.WordWrap = value; }
    }

    public class TextEdit : TextBox
    {
        public TextEdit() => Properties = new TextEditProperties(this);

        public TextEditProperties Properties { get; }

        public event EventHandler EditValueChanged
        {
            add => TextChanged += value;
            remove => TextChanged -= value;
        }

        /// <summary>
        /// Setting null writes an empty string, which reads back as "" rather than the null that
        /// DevExpress keeps.
        /// </summary>
        public object EditValue { get => Text; set => Text = value?.ToString() ?? ""; }
    }

    public class MemoEdit : TextEdit
    {
        public MemoEdit() => Multiline = true;
    }

    public class CheckEditProperties : RepositoryItem
    {
        private readonly CheckBox _owner;

        public CheckEditProperties(CheckBox owner) : base(owner) => _owner = owner;

        public string Caption { get => _owner.Text; set => _owner.Text = value; }
    }

    public class CheckEdit : CheckBox
    {
        public CheckEdit() => Properties = new CheckEditProperties(this);

        public CheckEditProperties Properties { get; }
    }

    public class ProgressBarProperties : RepositoryItem
    {
        private readonly ProgressBar _owner;

        public ProgressBarProperties(ProgressBar owner) : base(owner) => _owner = owner;

        public int Maximum { get => _owner.Maximum; set => _owner.Maximum = value; }
        /// <summary>
        /// ShowTitle is only stored here. DevExpress draws the progress text on the bar; this stub
        /// draws none.
        /// </summary>
        public bool ShowTitle { get; set; }
    }

    public class ProgressBarControl : ProgressBar
    {
        public ProgressBarControl() => Properties = new ProgressBarProperties(this);

        public ProgressBarProperties Properties { get; }

        public object EditValue { get => Value; set => Value = Math.Min(Convert.ToInt32(value), Maximum); }
    }

    public class HyperLinkEdit : LinkLabel
    {
        public HyperLinkEdit()
        {
            Properties = new RepositoryItem(this);
            AutoSize = true;
        }

        public RepositoryItem Properties { get; }

        public object EditValue { get => Text; set => Text = value?.ToString(); }
    }

    public class RadioGroupProperties : RepositoryItem
    {
        private readonly RadioGroup _owner;

        public RadioGroupProperties(RadioGroup owner) : base(owner)
        {
            _owner = owner;
            Items = new RadioGroupItemCollection(owner);
        }

        public RadioGroupItemCollection Items { get; }
    }

    public class RadioGroupItemCollection : List<RadioGroupItem>
    {
        private readonly RadioGroup _owner;

        public RadioGroupItemCollection(RadioGroup owner) => _owner = owner;

        public new void AddRange(IEnumerable<RadioGroupItem> items)
        {
            base.AddRange(items);
            // Only AddRange rebuilds the radio buttons. Add, Clear and the other inherited List
            // methods change the items but not the buttons, unlike DevExpress, whose collection
            // refreshes the control on any change.
            _owner.ShowItems();
        }
    }

    /// <summary>One radio button an item, side by side; EditValue picks the item of that value.</summary>
    public class RadioGroup : Panel
    {
        private object _editValue;
        private int _selectedIndex = -1;

        public RadioGroup() => Properties = new RadioGroupProperties(this);

        public RadioGroupProperties Properties { get; }

        public event EventHandler SelectedIndexChanged;

        public object EditValue
        {
            get => _editValue;
            set
            {
                _editValue = value;
                ShowSelection();
            }
        }

        public int SelectedIndex
        {
            get => _selectedIndex;
            set => EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value].Value : null;
        }

        internal void ShowItems()
        {
            Controls.Clear();
            for (var i = 0; i < Properties.Items.Count; i++)
            {
                var index = i;
                var button = new RadioButton { Text = Properties.Items[i].Description };
                button.Click += (sender, e) => SelectedIndex = index;
                Controls.Add(button);
            }
            ShowSelection();
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            var width = Width / Math.Max(1, Controls.Count);
            for (var i = 0; i < Controls.Count; i++)
                Controls[i].SetBounds(i * width, 0, width, Height);
        }

        private void ShowSelection()
        {
            var index = Properties.Items.FindIndex(item => Equals(item.Value, _editValue));
            for (var i = 0; i < Controls.Count; i++)
                ((RadioButton)Controls[i]).Checked = i == index;
            if (index == _selectedIndex)
                return;
            _selectedIndex = index;
            SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
        }
    }

    public class TimeEdit : DateTimePicker
    {
        public TimeEdit()
        {
            Properties = new RepositoryItem(this);
            Format = DateTimePickerFormat.Time;
            ShowUpDown = true;
        }

        public RepositoryItem Properties { get; }

        /// <summary>
        /// A null value throws from the cast here, whereas DevExpress accepts null as an empty edit
        /// value.
        /// </summary>
        public object EditValue { get => Value; set => Value = (DateTime)value; }
    }

    public class DateEditProperties : RepositoryItem
    {
        public DateEditProperties(Control owner) : base(owner) => VistaTimeProperties = new RepositoryItem(owner);

        /// <summary>
        /// These settings are never applied to the picker in this stub.
        /// </summary>
        public RepositoryItem VistaTimeProperties { get; }
    }

    /// <summary>A date that may be empty: EditValue null (box unticked) reads as DateTime.MinValue.</summary>
    public class DateEdit : DateTimePicker
    {
        public DateEdit()
        {
            Properties = new DateEditProperties(this);
            Format = DateTimePickerFormat.Short;
            ShowCheckBox = true;
            Checked = false;
        }

        public DateEditProperties Properties { get; }

        public object EditValue
        {
            get => Checked ? (object)Value.Date : null;
            set
            {
                if (value != null)
                    Value = (DateTime)value;
                Checked = value != null;
            }
        }

        public DateTime DateTime
        {
            get => EditValue as DateTime? ?? DateTime.MinValue;
            set => EditValue = value == DateTime.MinValue ? null : (object)value;
        }
    }

    public static class XtraMessageBox
    {
        public static DialogResult Show(string text, string caption) => MessageBox.Show(text, caption);

        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) =>
            MessageBox.Show(owner, text, caption, buttons, icon);
    }
}

namespace DevExpress.XtraTab
{
    public class XtraTabPage : TabPage
    {
    }

    public class XtraTabControl : TabControl, ISupportInitialize
    {
        private DefaultBoolean _showTabHeader;

        public XtraTabPage SelectedTabPage { get => (XtraTabPage)SelectedTab; set => SelectedTab = value; }

        /// <summary>False hides the tab strip: the pages are switched from code only.</summary>
        public DefaultBoolean ShowTabHeader
        {
            get => _showTabHeader;
            set
            {
                _showTabHeader = value;
                // Setting the header back from False leaves the tab strip hidden here, unlike
                // DevExpress, which shows the headers again.
                if (value != DefaultBoolean.False)
                    return;
                Appearance = TabAppearance.FlatButtons;
                ItemSize = new Size(0, 1);
                SizeMode = TabSizeMode.Fixed;
            }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
