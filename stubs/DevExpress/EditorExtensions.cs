// Stand-in for the DevExpress ASP.NET MVC extensions: the editors that Html.DevExpress() creates
// (TextBox, ComboBox, DateEdit, TimeEdit, SpinEdit, CheckBox, ButtonEdit, Memo, ImageZoom), each
// rendered as plain HTML inputs: the settings' Name as name and id, the bound value, readonly,
// required (its error text as title), size and colours as inline style, and the client-side event
// handlers as on... attributes called with the editor element and the event. Editors whose value
// is not text also post "{Name}$Type", which DevExpressEditorsBinder reads to type the value.
using System;
using System.Collections;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Mvc;
using System.Web.UI.WebControls;

namespace DevExpress.Web.Mvc.UI
{
    public partial class ExtensionsFactory
    {
        public TextBoxExtension TextBox(Action<TextBoxSettings> method)
        {
            return new TextBoxExtension(Configure(method), Html);
        }

        public ComboBoxExtension ComboBox(Action<ComboBoxSettings> method)
        {
            return new ComboBoxExtension(Configure(method), Html);
        }

        public DateEditExtension DateEdit(Action<DateEditSettings> method)
        {
            return new DateEditExtension(Configure(method), Html);
        }

        public TimeEditExtension TimeEdit(Action<TimeEditSettings> method)
        {
            return new TimeEditExtension(Configure(method), Html);
        }

        public SpinEditExtension SpinEdit(Action<SpinEditSettings> method)
        {
            return new SpinEditExtension(Configure(method), Html);
        }

        public CheckBoxExtension CheckBox(Action<CheckBoxSettings> method)
        {
            return new CheckBoxExtension(Configure(method), Html);
        }

        public ButtonEditExtension ButtonEdit(Action<ButtonEditSettings> method)
        {
            return new ButtonEditExtension(Configure(method), Html);
        }

        public MemoExtension Memo(Action<MemoSettings> method)
        {
            return new MemoExtension(Configure(method), Html);
        }

        public ImageZoomExtension ImageZoom(Action<ImageZoomSettings> method)
        {
            return new ImageZoomExtension(Configure(method));
        }

        private static T Configure<T>(Action<T> method) where T : new()
        {
            var settings = new T();
            method(settings);
            return settings;
        }
    }
}

namespace DevExpress.Web.Mvc
{
    public abstract class ExtensionBase
    {
        protected ExtensionBase(SettingsBase settings)
        {
            Settings = settings;
        }

        protected SettingsBase Settings { get; private set; }

        public MvcHtmlString GetHtml()
        {
            return MvcHtmlString.Create(Render());
        }

        protected abstract string Render();

        /// <summary>Width, height, colours, border and the inline CSS of the settings.</summary>
        protected string StyleText()
        {
            var text = new StringBuilder();
            if (!Settings.Width.IsEmpty)
            {
                text.Append("width:" + Settings.Width.ToString(CultureInfo.InvariantCulture) + ";");
            }
            if (!Settings.Height.IsEmpty)
            {
                text.Append("height:" + Settings.Height.ToString(CultureInfo.InvariantCulture) + ";");
            }
            if (!Settings.ControlStyle.BackColor.IsEmpty)
            {
                text.Append("background-color:" + ColorTranslator.ToHtml(Settings.ControlStyle.BackColor) + ";");
            }
            if (Settings.ControlStyle.BorderStyle != BorderStyle.NotSet)
            {
                text.Append("border-style:" + Settings.ControlStyle.BorderStyle.ToString().ToLowerInvariant() + ";");
            }
            text.Append(Settings.Style.Value);
            return text.ToString();
        }
    }

    /// <summary>An input editor bound to a value.</summary>
    public abstract class EditorExtension : ExtensionBase
    {
        private readonly HtmlHelper html;

        protected EditorExtension(EditorSettings settings, HtmlHelper html) : base(settings)
        {
            this.html = html;
        }

        protected new EditorSettings Settings
        {
            get { return (EditorSettings)base.Settings; }
        }

        protected object Value { get; private set; }

        /// <summary>The value as a date: a DateTime, or text that reads as one; else null.</summary>
        protected DateTime? DateValue()
        {
            DateTime date;
            if (Value is DateTime)
            {
                return (DateTime)Value;
            }
            if (Value is string && DateTime.TryParse((string)Value, CultureInfo.InvariantCulture, DateTimeStyles.None, out date))
            {
                return date;
            }
            return null;
        }

        public EditorExtension Bind(object value)
        {
            Value = value;
            return this;
        }

        /// <summary>The value as the editor shows it, through DisplayFormatString when there is one.</summary>
        protected string ValueText()
        {
            return FormatValue(Value);
        }

        protected string FormatValue(object value)
        {
            if (value == null)
            {
                return string.Empty;
            }
            string format = Settings.Properties.DisplayFormatString;
            return string.IsNullOrEmpty(format) ? Convert.ToString(value, CultureInfo.CurrentCulture) : string.Format(CultureInfo.CurrentCulture, "{0:" + format + "}", value);
        }

        /// <summary>An input element with name, id, style, read-only and required state.</summary>
        protected TagBuilder Input(string tagName, string type)
        {
            var tag = new TagBuilder(tagName);
            if (type != null)
            {
                tag.MergeAttribute("type", type);
            }
            tag.MergeAttribute("id", Settings.Name);
            tag.MergeAttribute("name", Settings.Name);
            string style = StyleText();
            if (style.Length > 0)
            {
                tag.MergeAttribute("style", style);
            }
            if (!string.IsNullOrEmpty(Settings.ControlStyle.CssClass))
            {
                tag.AddCssClass(Settings.ControlStyle.CssClass);
            }
            if (Settings.ReadOnly)
            {
                tag.MergeAttribute("readonly", "readonly");
            }
            var properties = Settings.Properties as EditProperties;
            if (properties != null && properties.ValidationSettings.RequiredField.IsRequired)
            {
                tag.MergeAttribute("required", "required");
                tag.MergeAttribute("title", properties.ValidationSettings.RequiredField.ErrorText ?? string.Empty);
            }
            return tag;
        }

        /// <summary>Calls a client-side handler (a function name or expression) with the editor and the event.</summary>
        protected static void Handler(TagBuilder tag, string attribute, string handler, string sender = "this", string args = "event")
        {
            if (!string.IsNullOrEmpty(handler))
            {
                // DevExpress passes these handlers its client-side editor object and an event-args
                // object; this stub passes the DOM element and the DOM event, which have no editor
                // methods such as GetValue.
                tag.MergeAttribute(attribute, "(" + handler + ")(" + sender + ", " + args + ")");
            }
        }

        protected static string TypeField(string name, string type)
        {
            var tag = new TagBuilder("input");
            tag.MergeAttribute("type", "hidden");
            tag.MergeAttribute("name", name + "$Type");
            tag.MergeAttribute("value", type);
            return tag.ToString(TagRenderMode.SelfClosing);
        }

        /// <summary>The model-state errors of the editor, when it shows them.</summary>
        protected string ModelErrors()
        {
            ModelState state;
            if (!Settings.ShowModelErrors || html == null || !html.ViewData.ModelState.TryGetValue(Settings.Name, out state) || state.Errors.Count == 0)
            {
                return string.Empty;
            }
            var tag = new TagBuilder("span");
            tag.AddCssClass("field-validation-error");
            tag.SetInnerText(string.Join(" ", state.Errors.Select(e => e.ErrorMessage)));
            return tag.ToString();
        }
    }

    public class TextBoxExtension : EditorExtension
    {
        public TextBoxExtension(TextBoxSettings settings, HtmlHelper html) : base(settings, html)
        {
        }

        protected override string Render()
        {
            var tag = Input("input", "text");
            tag.MergeAttribute("value", ValueText());
            Handler(tag, "onchange", Settings.Properties.ClientSideEvents.ValueChanged);
            return tag.ToString(TagRenderMode.SelfClosing) + ModelErrors();
        }
    }

    public class MemoExtension : EditorExtension
    {
        public MemoExtension(MemoSettings settings, HtmlHelper html) : base(settings, html)
        {
        }

        protected override string Render()
        {
            var tag = Input("textarea", null);
            tag.SetInnerText(ValueText());
            Handler(tag, "onchange", Settings.Properties.ClientSideEvents.ValueChanged);
            return tag.ToString() + ModelErrors();
        }
    }

    /// <summary>
    /// A drop-down: a select of the items when only list items are allowed, else a text input with
    /// the items as its suggestions. Read-only, it offers the current value only.
    /// </summary>
    public class ComboBoxExtension : EditorExtension
    {
        private IEnumerable list;

        public ComboBoxExtension(ComboBoxSettings settings, HtmlHelper html) : base(settings, html)
        {
        }

        private new ComboBoxSettings Settings
        {
            get { return (ComboBoxSettings)base.Settings; }
        }

        /// <summary>Adds the objects of a list as items (text and value of each: the object's text).</summary>
        public ComboBoxExtension BindList(object dataObject)
        {
            list = dataObject as IEnumerable;
            return this;
        }

        public new ComboBoxExtension Bind(object value)
        {
            base.Bind(value);
            return this;
        }

        protected override string Render()
        {
            var items = Settings.Properties.Items.ToList();
            if (list != null)
            {
                // Each bound object's text serves as both the item text and the item value here,
                // unlike DevExpress, which reads them from the fields named by TextField and
                // ValueField.
                items.AddRange(list.Cast<object>().Select(o => new ListEditItem(Convert.ToString(o, CultureInfo.CurrentCulture), o)));
            }
            string value = ValueText();
            Func<ListEditItem, string> itemValue = i => Convert.ToString(i.Value, CultureInfo.CurrentCulture) ?? string.Empty;
            if (Settings.ReadOnly)
            {
                items = items.Where(i => itemValue(i) == value).Take(1).DefaultIfEmpty(new ListEditItem(value, value)).ToList();
            }
            else if (!items.Any(i => itemValue(i) == value))
            {
                items.Add(new ListEditItem(value, value));
            }

            var events = Settings.Properties.ClientSideEvents;
            var options = new StringBuilder();
            foreach (var item in items)
            {
                var option = new TagBuilder("option");
                option.MergeAttribute("value", itemValue(item));
                if (Settings.Properties.DropDownStyle == DropDownStyle.DropDownList && itemValue(item) == value)
                {
                    option.MergeAttribute("selected", "selected");
                }
                option.SetInnerText(item.Text ?? string.Empty);
                options.Append(option.ToString());
            }

            TagBuilder tag;
            string suggestions = string.Empty;
            if (Settings.Properties.DropDownStyle == DropDownStyle.DropDownList)
            {
                tag = Input("select", null);
                tag.InnerHtml = options.ToString();
            }
            else
            {
                tag = Input("input", "text");
                tag.MergeAttribute("value", value);
                tag.MergeAttribute("list", Settings.Name + "_DDD");
                var datalist = new TagBuilder("datalist");
                datalist.MergeAttribute("id", Settings.Name + "_DDD");
                datalist.InnerHtml = options.ToString();
                suggestions = datalist.ToString();
            }
            tag.AddCssClass("dxeComboBox");
            Handler(tag, "onchange", events.ValueChanged);
            if (!Settings.ReadOnly)
            {
                // DevExpress raises DropDown when the item list opens; this stub raises it when
                // the input gets focus.
                Handler(tag, "onfocus", events.DropDown);
            }
            return tag.ToString() + suggestions + ModelErrors();
        }
    }

    /// <summary>A date input, with the time too when the time section is visible.</summary>
    public class DateEditExtension : EditorExtension
    {
        public DateEditExtension(DateEditSettings settings, HtmlHelper html) : base(settings, html)
        {
        }

        private new DateEditSettings Settings
        {
            get { return (DateEditSettings)base.Settings; }
        }

        protected override string Render()
        {
            bool withTime = Settings.Properties.TimeSectionProperties.Visible || Settings.Properties.EditFormat == EditFormat.DateTime;
            // DevExpress renders its own text box with a calendar drop-down; this stub uses the
            // browser's native date input, so the browser sets the visible text and
            // DisplayFormatString only reaches the title.
            var tag = Input("input", withTime ? "datetime-local" : "date");
            if (DateValue() != null)
            {
                tag.MergeAttribute("value", DateValue().Value.ToString(withTime ? "yyyy-MM-ddTHH:mm" : "yyyy-MM-dd", CultureInfo.InvariantCulture));
                tag.MergeAttribute("title", ValueText(), false);
            }
            Handler(tag, "onchange", Settings.Properties.ClientSideEvents.ValueChanged);
            return tag.ToString(TagRenderMode.SelfClosing) + TypeField(Settings.Name, "DateTime") + ModelErrors();
        }
    }

    public class TimeEditExtension : EditorExtension
    {
        public TimeEditExtension(TimeEditSettings settings, HtmlHelper html) : base(settings, html)
        {
        }

        private new TimeEditSettings Settings
        {
            get { return (TimeEditSettings)base.Settings; }
        }

        protected override string Render()
        {
            var tag = Input("input", "time");
            string format = Settings.Properties.EditFormatString ?? string.Empty;
            if (format.Contains("s"))
            {
                tag.MergeAttribute("step", "1");
            }
            if (DateValue() != null)
            {
                tag.MergeAttribute("value", DateValue().Value.ToString(format.Contains("s") ? "HH:mm:ss" : "HH:mm", CultureInfo.InvariantCulture));
            }
            Handler(tag, "onchange", Settings.Properties.ClientSideEvents.ValueChanged);
            return tag.ToString(TagRenderMode.SelfClosing) + TypeField(Settings.Name, "DateTime") + ModelErrors();
        }
    }

    public class SpinEditExtension : EditorExtension
    {
        public SpinEditExtension(SpinEditSettings settings, HtmlHelper html) : base(settings, html)
        {
        }

        private new SpinEditSettings Settings
        {
            get { return (SpinEditSettings)base.Settings; }
        }

        protected override string Render()
        {
            var tag = Input("input", "number");
            bool integer = Settings.Properties.NumberType == SpinEditNumberType.Integer;
            tag.MergeAttribute("step", integer ? "1" : "any");
            if (Value != null && !(Value is string && ((string)Value).Length == 0))
            {
                // An integer editor holds its number as an integer.
                var number = integer ? (object)Convert.ToInt64(Value, CultureInfo.InvariantCulture) : Value;
                tag.MergeAttribute("value", Convert.ToString(number, CultureInfo.InvariantCulture));
                tag.MergeAttribute("title", FormatValue(number), false);
            }
            Handler(tag, "onchange", Settings.Properties.ClientSideEvents.ValueChanged);
            return tag.ToString(TagRenderMode.SelfClosing) + TypeField(Settings.Name, "Decimal") + ModelErrors();
        }
    }

    /// <summary>
    /// A check box and a hidden "false" under the same name: the binder takes the first value, so
    /// an unticked box posts false. Read-only, the box is disabled and the hidden field holds the value.
    /// </summary>
    public class CheckBoxExtension : EditorExtension
    {
        public CheckBoxExtension(CheckBoxSettings settings, HtmlHelper html) : base(settings, html)
        {
        }

        protected override string Render()
        {
            bool isChecked = Value is bool ? (bool)Value : Value is string && string.Equals((string)Value, "true", StringComparison.OrdinalIgnoreCase);
            var tag = Input("input", "checkbox");
            tag.MergeAttribute("value", "true");
            if (isChecked)
            {
                tag.MergeAttribute("checked", "checked");
            }
            if (Settings.ReadOnly)
            {
                tag.MergeAttribute("disabled", "disabled");
            }
            Handler(tag, "onchange", Settings.Properties.ClientSideEvents.ValueChanged);
            var hidden = new TagBuilder("input");
            hidden.MergeAttribute("type", "hidden");
            hidden.MergeAttribute("name", Settings.Name);
            hidden.MergeAttribute("value", Settings.ReadOnly && isChecked ? "true" : "false");
            return tag.ToString(TagRenderMode.SelfClosing) + hidden.ToString(TagRenderMode.SelfClosing) + TypeField(Settings.Name, "Boolean") + ModelErrors();
        }
    }

    /// <summary>A text input followed by its visible buttons; a click calls ButtonClick with the button's index.</summary>
    public class ButtonEditExtension : EditorExtension
    {
        public ButtonEditExtension(ButtonEditSettings settings, HtmlHelper html) : base(settings, html)
        {
        }

        private new ButtonEditSettings Settings
        {
            get { return (ButtonEditSettings)base.Settings; }
        }

        protected override string Render()
        {
            var tag = Input("input", "text");
            tag.MergeAttribute("value", Settings.Text ?? ValueText());
            Handler(tag, "onchange", Settings.Properties.ClientSideEvents.ValueChanged);
            var html = new StringBuilder("<span class=\"dxeButtonEdit\">" + tag.ToString(TagRenderMode.SelfClosing));
            for (int i = 0; i < Settings.Properties.Buttons.Count; i++)
            {
                var button = Settings.Properties.Buttons[i];
                if (!button.Visible)
                {
                    continue;
                }
                var buttonTag = new TagBuilder("button");
                buttonTag.MergeAttribute("type", "button");
                // DevExpress passes its client ButtonEdit object as the sender of ButtonClick;
                // this stub passes the input element found by id, with an args object that holds
                // only buttonIndex.
                Handler(buttonTag, "onclick", Settings.Properties.ClientSideEvents.ButtonClick,
                    "document.getElementById('" + HttpUtility.JavaScriptStringEncode(Settings.Name) + "')", "{ buttonIndex: " + i + " }");
                buttonTag.SetInnerText(button.Text ?? "...");
                html.Append(buttonTag.ToString());
            }
            return html.Append("</span>").ToString() + ModelErrors();
        }
    }

    /// <summary>The preview image, linked to the large one when there is one.</summary>
    public class ImageZoomExtension : ExtensionBase
    {
        public ImageZoomExtension(ImageZoomSettings settings) : base(settings)
        {
        }

        private new ImageZoomSettings Settings
        {
            get { return (ImageZoomSettings)base.Settings; }
        }

        protected override string Render()
        {
            var image = new TagBuilder("img");
            image.MergeAttribute("id", Settings.Name);
            image.MergeAttribute("src", Settings.ImageUrl ?? string.Empty);
            image.MergeAttribute("alt", string.Empty);
            image.MergeAttribute("style", StyleText());
            // DevExpress shows the large image in a zoom window beside the preview; this stub only
            // links to it in a new tab and never reads EnableZoomMode or LargeImageLoadMode.
            if (string.IsNullOrEmpty(Settings.LargeImageUrl))
            {
                return image.ToString(TagRenderMode.SelfClosing);
            }
            var link = new TagBuilder("a");
            link.MergeAttribute("href", Settings.LargeImageUrl);
            link.MergeAttribute("target", "_blank");
            link.InnerHtml = image.ToString(TagRenderMode.SelfClosing);
            return link.ToString();
        }
    }
}
