// Stand-in for the MetroFramework control library: each Metro control is the matching
// Windows Forms control with only the members that the project sets.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MetroFramework
{
    public enum MetroColorStyle { Blue }
    public enum MetroThemeStyle { Light }
    public enum MetroLinkSize { Medium }
    public enum MetroLinkWeight { Regular }
    public enum MetroTileTextSize { Tall }
    public enum MetroTileTextWeight { Bold }
}

namespace MetroFramework.Forms
{
    public class MetroForm : Form
    {
        public bool Resizable
        {
            get { return FormBorderStyle == FormBorderStyle.Sizable; }
            // Only swaps the standard border between sizable and fixed single, while the library's
            // MetroForm has no standard border and draws its own.
            set { FormBorderStyle = value ? FormBorderStyle.Sizable : FormBorderStyle.FixedSingle; }
        }
    }
}

namespace MetroFramework.Components
{
    public class MetroStyleManager : Component, ISupportInitialize
    {
        public MetroStyleManager(IContainer container) { container.Add(this); }
        public Form Owner { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class MetroStyleExtender : Component
    {
        public MetroStyleExtender(IContainer container) { container.Add(this); }
        public MetroThemeStyle Theme { get; set; }
        /// <summary>
        /// The value is ignored here, while the library applies the extender's theme to the
        /// control.
        /// </summary>
        public void SetApplyMetroTheme(Control control, bool value) { }
    }
}

namespace MetroFramework.Controls
{
    public class MetroLabel : Label
    {
        /// <summary>
        /// Style and Theme only store their value here, whereas in the library they set the
        /// control's colors.
        /// </summary>
        public MetroColorStyle Style { get; set; }
        public MetroThemeStyle Theme { get; set; }
        public bool UseCustomBackColor { get; set; }
        public bool UseCustomForeColor { get; set; }
        public bool UseStyleColors { get; set; }
    }

    public class MetroLink : LinkLabel
    {
        public MetroLinkSize FontSize { get; set; }
        public MetroLinkWeight FontWeight { get; set; }
        public MetroColorStyle Style { get; set; }
        public bool UseSelectable { get; set; }
        public bool UseStyleColors { get; set; }
    }

    public class MetroButton : Button
    {
        public MetroColorStyle Style { get; set; }
        public MetroThemeStyle Theme { get; set; }
        public bool UseSelectable { get; set; }
    }

    public class MetroTile : Button
    {
        public Control ActiveControl { get; set; }
        public MetroThemeStyle Theme { get; set; }
        public Image TileImage { get { return Image; } set { Image = value; } }
        public ContentAlignment TileImageAlign { get { return ImageAlign; } set { ImageAlign = value; } }
        public MetroTileTextSize TileTextFontSize { get; set; }
        public MetroTileTextWeight TileTextFontWeight { get; set; }
        public bool UseSelectable { get; set; }
        public bool UseTileImage { get; set; }
    }

    public class MetroComboBox : ComboBox
    {
        public MetroComboBox() { DropDownStyle = ComboBoxStyle.DropDownList; }
        public bool UseSelectable { get; set; }
    }

    public class MetroTextBox : TextBox
    {
        public bool UseSelectable { get; set; }
    }

    public class MetroProgressBar : ProgressBar
    {
        public bool HideProgressText { get; set; }
        public ContentAlignment TextAlign { get; set; }
        public MetroThemeStyle Theme { get; set; }
    }

    public class MetroProgressSpinner : ProgressBar
    {
        public MetroProgressSpinner() { Style = ProgressBarStyle.Marquee; }
        public bool UseSelectable { get; set; }
    }

    public class MetroTabControl : TabControl
    {
        public MetroThemeStyle Theme { get; set; }
        public bool UseSelectable { get; set; }
        public bool UseStyleColors { get; set; }
    }
}
