// Stand-in for DevExpress WinForms (not served here): only the members this program calls,
// each on the matching System.Windows.Forms control. See README, "Stand-ins".
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { Default, False }

    public enum HorzAlignment { Near, Center, Far }

    public class AppearanceOptions
    {
        public bool UseBackColor { get; set; }
        public bool UseFont { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseTextOptions { get; set; }
    }

    public class TextOptions
    {
        private readonly Control _owner;
        private HorzAlignment _hAlignment;

        public TextOptions(Control owner) => _owner = owner;

        public HorzAlignment HAlignment
        {
            get => _hAlignment;
            set
            {
                _hAlignment = value;
                // Only a Label owner takes the alignment. On other controls this stub stores the
                // value and changes nothing.
                if (_owner is Label label)
                    label.TextAlign = value == HorzAlignment.Center ? ContentAlignment.MiddleCenter
                        : value == HorzAlignment.Far ? ContentAlignment.MiddleRight : ContentAlignment.MiddleLeft;
            }
        }
    }

    /// <summary>Colours and font of a control, written straight onto it.</summary>
    public class AppearanceObject
    {
        private readonly Control _owner;

        public AppearanceObject(Control owner)
        {
            _owner = owner;
            TextOptions = new TextOptions(owner);
        }

        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; }

        public Color BackColor { get => _owner.BackColor; set => _owner.BackColor = value; }
        public Color ForeColor { get => _owner.ForeColor; set => _owner.ForeColor = value; }
        public Font Font { get => _owner.Font; set => _owner.Font = value; }
    }
}

namespace DevExpress.LookAndFeel
{
    public enum SkinStyle { WXICompact }

    public enum LookAndFeelStyle { UltraFlat }

    public class UserLookAndFeel
    {
        public static UserLookAndFeel Default { get; } = new UserLookAndFeel();

        private SkinStyle _skinStyle;

        public LookAndFeelStyle Style { get; set; }
        public bool UseDefaultLookAndFeel { get; set; } = true;

        /// <summary>
        /// The skin is only stored here and never painted, unlike DevExpress, which reskins the
        /// controls that use the default look and feel.
        /// </summary>
        public void SetSkinStyle(SkinStyle skinStyle) => _skinStyle = skinStyle;
    }
}

namespace DevExpress.Dialogs.Core.ViewModel
{
    public enum DataSourceItemsType { Files }
}
