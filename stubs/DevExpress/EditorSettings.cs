// Stand-in for the DevExpress ASP.NET MVC extensions: the editor settings a view fills in (name,
// size, control style, inline CSS, read-only state, editor properties) before rendering an
// editor. Plain holders; rendering reads them.
using System.Web.UI;
using System.Web.UI.WebControls;

namespace DevExpress.Web.Mvc
{
    /// <summary>Settings shared by all extensions: name, size and styling.</summary>
    public abstract class SettingsBase
    {
        private readonly Style controlStyle = new Style();
        private readonly CssStyleCollection style = new AttributeCollection(new StateBag(true)).CssStyle;

        protected SettingsBase()
        {
            Width = Unit.Empty;
            Height = Unit.Empty;
        }

        /// <summary>Name of the control; also the name its value posts under.</summary>
        public string Name { get; set; }

        public Unit Width { get; set; }

        public Unit Height { get; set; }

        /// <summary>Colours and border of the control (BackColor, BorderStyle, CssClass, ...).</summary>
        public Style ControlStyle
        {
            get { return controlStyle; }
        }

        /// <summary>Inline CSS of the control; Style.Value gives the "key:value;" text.</summary>
        public CssStyleCollection Style
        {
            get { return style; }
        }
    }

    /// <summary>Settings of an input editor.</summary>
    public abstract class EditorSettings : SettingsBase
    {
        private readonly EditPropertiesBase properties;

        protected EditorSettings(EditPropertiesBase properties)
        {
            this.properties = properties;
        }

        public EditPropertiesBase Properties
        {
            get { return properties; }
        }

        public bool ReadOnly { get; set; }

        /// <summary>Whether model-state errors for this editor are shown next to it.</summary>
        public bool ShowModelErrors { get; set; }
    }

    public class TextBoxSettings : EditorSettings
    {
        public TextBoxSettings() : base(new TextBoxProperties())
        {
        }

        public new TextBoxProperties Properties
        {
            get { return (TextBoxProperties)base.Properties; }
        }
    }

    public class ButtonEditSettings : EditorSettings
    {
        public ButtonEditSettings() : base(new ButtonEditProperties())
        {
        }

        public new ButtonEditProperties Properties
        {
            get { return (ButtonEditProperties)base.Properties; }
        }

        /// <summary>Text shown in the editor.</summary>
        public string Text { get; set; }
    }

    public class DateEditSettings : EditorSettings
    {
        public DateEditSettings() : base(new DateEditProperties())
        {
        }

        public new DateEditProperties Properties
        {
            get { return (DateEditProperties)base.Properties; }
        }
    }

    public class ComboBoxSettings : EditorSettings
    {
        public ComboBoxSettings() : base(new ComboBoxProperties())
        {
        }

        public new ComboBoxProperties Properties
        {
            get { return (ComboBoxProperties)base.Properties; }
        }
    }

    public class CheckBoxSettings : EditorSettings
    {
        public CheckBoxSettings() : base(new CheckBoxProperties())
        {
        }

        public new CheckBoxProperties Properties
        {
            get { return (CheckBoxProperties)base.Properties; }
        }
    }

    public class TimeEditSettings : EditorSettings
    {
        public TimeEditSettings() : base(new TimeEditProperties())
        {
        }

        public new TimeEditProperties Properties
        {
            get { return (TimeEditProperties)base.Properties; }
        }
    }

    public class SpinEditSettings : EditorSettings
    {
        public SpinEditSettings() : base(new SpinEditProperties())
        {
        }

        public new SpinEditProperties Properties
        {
            get { return (SpinEditProperties)base.Properties; }
        }
    }

    public class MemoSettings : EditorSettings
    {
        public MemoSettings() : base(new MemoProperties())
        {
        }

        public new MemoProperties Properties
        {
            get { return (MemoProperties)base.Properties; }
        }
    }

    /// <summary>An image with a zoomed (large) version.</summary>
    public class ImageZoomSettings : SettingsBase
    {
        public ImageZoomSettings()
        {
            EnableZoomMode = true;
        }

        public string ImageUrl { get; set; }

        public string LargeImageUrl { get; set; }

        public LargeImageLoadMode LargeImageLoadMode { get; set; }

        public bool EnableZoomMode { get; set; }
    }
}
