// Stand-in for the DevExpress ASP.NET MVC extensions: the editor property objects (format
// strings, client-side event handlers, validation, buttons, list items) that editor settings
// carry, and the enums they use. Plain holders; rendering reads them.
using System.Collections.ObjectModel;

namespace DevExpress.Web
{
    public enum ErrorDisplayMode
    {
        None,
        Text,
        ImageWithText,
        ImageWithTooltip,
    }

    /// <summary>Whether a validation error keeps its space when hidden (Static) or not (Dynamic).</summary>
    public enum Display
    {
        None,
        Static,
        Dynamic,
    }

    public enum ClearButtonDisplayMode
    {
        Auto,
        Always,
        OnHover,
        Never,
    }

    /// <summary>DropDown lets the user type a value; DropDownList only allows list items.</summary>
    public enum DropDownStyle
    {
        DropDown,
        DropDownList,
    }

    public enum SpinEditNumberType
    {
        Float,
        Integer,
    }

    /// <summary>Which format edits a date/time value; Custom uses EditFormatString.</summary>
    public enum EditFormat
    {
        Date,
        DateTime,
        Time,
        Custom,
    }

    /// <summary>How the large image of an image zoom is delivered.</summary>
    public enum LargeImageLoadMode
    {
        Direct,
        OnPageLoad,
        OnFirstShow,
    }

    /// <summary>Names of client-side (JavaScript) handlers; null or empty means none.</summary>
    public class EditClientSideEvents
    {
        public string ValueChanged { get; set; }
        public string ButtonClick { get; set; }
        public string DropDown { get; set; }
    }

    /// <summary>Properties common to all editors.</summary>
    public class EditPropertiesBase
    {
        private readonly EditClientSideEvents clientSideEvents = new EditClientSideEvents();

        public EditPropertiesBase()
        {
            DisplayFormatString = string.Empty;
        }

        /// <summary>.NET format string for showing the value; empty shows it unformatted.</summary>
        public string DisplayFormatString { get; set; }

        public bool EnableClientSideAPI { get; set; }

        public EditClientSideEvents ClientSideEvents
        {
            get { return clientSideEvents; }
        }
    }

    /// <summary>Properties of editors that take input and can be validated.</summary>
    public class EditProperties : EditPropertiesBase
    {
        private readonly ValidationSettings validationSettings = new ValidationSettings();

        public ValidationSettings ValidationSettings
        {
            get { return validationSettings; }
        }
    }

    public class ValidationSettings
    {
        private readonly RequiredFieldValidationSettings requiredField = new RequiredFieldValidationSettings();

        public ValidationSettings()
        {
            ErrorDisplayMode = ErrorDisplayMode.ImageWithText;
            Display = Display.Static;
        }

        public bool CausesValidation { get; set; }

        public ErrorDisplayMode ErrorDisplayMode { get; set; }

        public Display Display { get; set; }

        public RequiredFieldValidationSettings RequiredField
        {
            get { return requiredField; }
        }
    }

    public class RequiredFieldValidationSettings
    {
        public bool IsRequired { get; set; }

        public string ErrorText { get; set; }
    }

    public class ClearButton
    {
        public ClearButtonDisplayMode DisplayMode { get; set; }
    }

    public class DropDownButton
    {
        public DropDownButton()
        {
            Visible = true;
            ClientVisible = true;
        }

        public bool Visible { get; set; }

        /// <summary>False renders the button hidden (display:none) but present.</summary>
        public bool ClientVisible { get; set; }
    }

    public class SpinButtons
    {
        public SpinButtons()
        {
            ClientVisible = true;
        }

        /// <summary>False renders the spin buttons hidden (display:none) but present.</summary>
        public bool ClientVisible { get; set; }
    }

    /// <summary>A button of a button editor.</summary>
    public class EditButton
    {
        public EditButton()
        {
            Visible = true;
        }

        public EditButton(string text) : this()
        {
            Text = text;
        }

        public string Text { get; set; }

        public bool Visible { get; set; }
    }

    public class EditButtonCollection : Collection<EditButton>
    {
        public EditButton Add(string text)
        {
            var button = new EditButton(text);
            Add(button);
            return button;
        }
    }

    /// <summary>An item of a list editor: display text and value.</summary>
    public class ListEditItem
    {
        public ListEditItem()
        {
        }

        public ListEditItem(string text, object value)
        {
            Text = text;
            Value = value;
        }

        public string Text { get; set; }

        public object Value { get; set; }
    }

    public class ListEditItemCollection : Collection<ListEditItem>
    {
        /// <summary>Adds an item whose value is its text.</summary>
        public ListEditItem Add(string text)
        {
            return Add(text, text);
        }

        public ListEditItem Add(string text, object value)
        {
            var item = new ListEditItem(text, value);
            Add(item);
            return item;
        }
    }

    public class TextBoxProperties : EditProperties
    {
    }

    public class MemoProperties : EditProperties
    {
    }

    public class CheckBoxProperties : EditProperties
    {
    }

    public class ButtonEditProperties : EditProperties
    {
        private readonly ClearButton clearButton = new ClearButton();
        private readonly EditButtonCollection buttons = new EditButtonCollection();

        public ClearButton ClearButton
        {
            get { return clearButton; }
        }

        public EditButtonCollection Buttons
        {
            get { return buttons; }
        }
    }

    public class ComboBoxProperties : EditProperties
    {
        private readonly ListEditItemCollection items = new ListEditItemCollection();
        private readonly DropDownButton dropDownButton = new DropDownButton();
        private readonly ClearButton clearButton = new ClearButton();

        public ListEditItemCollection Items
        {
            get { return items; }
        }

        public DropDownButton DropDownButton
        {
            get { return dropDownButton; }
        }

        public ClearButton ClearButton
        {
            get { return clearButton; }
        }

        public DropDownStyle DropDownStyle { get; set; }
    }

    public class TimeEditProperties : EditProperties
    {
        private readonly SpinButtons spinButtons = new SpinButtons();

        public TimeEditProperties()
        {
            EditFormat = EditFormat.Time;
        }

        public SpinButtons SpinButtons
        {
            get { return spinButtons; }
        }

        public EditFormat EditFormat { get; set; }

        /// <summary>Format used while editing; when empty, EditFormat picks a standard one.</summary>
        public string EditFormatString { get; set; }
    }

    /// <summary>The time part of a date editor's drop-down.</summary>
    public class TimeSectionProperties
    {
        private readonly TimeEditProperties timeEditProperties = new TimeEditProperties();

        public bool Visible { get; set; }

        public bool ShowSecondHand { get; set; }

        public TimeEditProperties TimeEditProperties
        {
            get { return timeEditProperties; }
        }
    }

    public class DateEditProperties : EditProperties
    {
        private readonly DropDownButton dropDownButton = new DropDownButton();
        private readonly TimeSectionProperties timeSectionProperties = new TimeSectionProperties();

        public DateEditProperties()
        {
            EditFormat = EditFormat.Date;
        }

        public DropDownButton DropDownButton
        {
            get { return dropDownButton; }
        }

        public EditFormat EditFormat { get; set; }

        /// <summary>Format used while editing; when empty, EditFormat picks a standard one.</summary>
        public string EditFormatString { get; set; }

        public TimeSectionProperties TimeSectionProperties
        {
            get { return timeSectionProperties; }
        }
    }

    public class SpinEditProperties : EditProperties
    {
        private readonly SpinButtons spinButtons = new SpinButtons();

        public SpinEditProperties()
        {
            NumberType = SpinEditNumberType.Float;
        }

        public SpinButtons SpinButtons
        {
            get { return spinButtons; }
        }

        public bool AllowNull { get; set; }

        public SpinEditNumberType NumberType { get; set; }
    }
}
