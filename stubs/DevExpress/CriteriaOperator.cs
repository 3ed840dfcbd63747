// Stand-in for the DevExpress ASP.NET MVC extensions: the criteria-language operators of
// DevExpress.Data.Filtering that the client uses to build filter text for the CRM server.
// Parse fills each '?' placeholder with the literal of its argument; ToString gives the text.
using System;
using System.Globalization;
using System.Text;

namespace DevExpress.Data.Filtering
{
    /// <summary>A filter criterion in the criteria language; ToString() gives its text.</summary>
    public abstract class CriteriaOperator
    {
        /// <summary>
        /// Builds a criterion from <paramref name="criteria"/>, replacing each '?' that stands
        /// outside a quoted string or a [property] reference with the literal of the matching
        /// argument, in order. A '?' with no argument left becomes null.
        /// </summary>
        public static CriteriaOperator Parse(string criteria, params object[] parameters)
        {
            if (criteria == null)
            {
                return null;
            }

            var args = parameters ?? new object[0];
            var result = new StringBuilder(criteria.Length + 16);
            int next = 0;
            bool inString = false;
            bool inBrackets = false;

            for (int i = 0; i < criteria.Length; i++)
            {
                char c = criteria[i];
                if (inString)
                {
                    // A doubled quote is an escaped quote inside the string.
                    if (c == '\'')
                    {
                        if (i + 1 < criteria.Length && criteria[i + 1] == '\'')
                        {
                            result.Append("''");
                            i++;
                            continue;
                        }
                        inString = false;
                    }
                    result.Append(c);
                }
                else if (inBrackets)
                {
                    if (c == ']')
                    {
                        inBrackets = false;
                    }
                    result.Append(c);
                }
                else if (c == '\'')
                {
                    inString = true;
                    result.Append(c);
                }
                else if (c == '[')
                {
                    inBrackets = true;
                    result.Append(c);
                }
                else if (c == '?')
                {
                    result.Append(FormatLiteral(next < args.Length ? args[next] : null));
                    next++;
                }
                else
                {
                    result.Append(c);
                }
            }

            return new TextCriteriaOperator(result.ToString());
        }

        /// <summary>
        /// The criteria-language literal of a value: strings in single quotes with ' doubled,
        /// dates as #yyyy-MM-dd# or #yyyy-MM-dd HH:mm:ss#, numbers in invariant culture,
        /// booleans as True/False, null as null.
        /// </summary>
        public static string FormatLiteral(object value)
        {
            if (value == null || value is DBNull)
            {
                return "null";
            }
            if (value is string)
            {
                return QuoteString((string)value);
            }
            if (value is char)
            {
                return QuoteString(value.ToString());
            }
            if (value is bool)
            {
                return (bool)value ? "True" : "False";
            }
            if (value is DateTimeOffset)
            {
                value = ((DateTimeOffset)value).DateTime;
            }
            if (value is DateTime)
            {
                var date = (DateTime)value;
                string format = date.TimeOfDay == TimeSpan.Zero ? "yyyy-MM-dd" : "yyyy-MM-dd HH:mm:ss";
                return "#" + date.ToString(format, CultureInfo.InvariantCulture) + "#";
            }
            if (value is Enum)
            {
                return Convert.ToString(Convert.ChangeType(value, Enum.GetUnderlyingType(value.GetType()), CultureInfo.InvariantCulture), CultureInfo.InvariantCulture);
            }
            if (value is byte || value is sbyte || value is short || value is ushort
                || value is int || value is uint || value is long || value is ulong
                || value is float || value is double || value is decimal)
            {
                return ((IFormattable)value).ToString(null, CultureInfo.InvariantCulture);
            }
            if (value is Guid)
            {
                return "{" + ((Guid)value).ToString("D") + "}";
            }
            return QuoteString(Convert.ToString(value, CultureInfo.InvariantCulture));
        }

        /// <summary>The property reference [name]; a name already in brackets stays as it is.</summary>
        protected static string FormatProperty(string propertyName)
        {
            string name = propertyName ?? string.Empty;
            if (name.StartsWith("[", StringComparison.Ordinal) && name.EndsWith("]", StringComparison.Ordinal))
            {
                return name;
            }
            return "[" + name + "]";
        }

        private static string QuoteString(string text)
        {
            return "'" + text.Replace("'", "''") + "'";
        }

        private sealed class TextCriteriaOperator : CriteriaOperator
        {
            private readonly string text;

            public TextCriteriaOperator(string text)
            {
                this.text = text;
            }

            public override string ToString()
            {
                return text;
            }
        }
    }

    /// <summary>[property] Between(begin, end).</summary>
    public class BetweenOperator : CriteriaOperator
    {
        public BetweenOperator(string propertyName, object beginValue, object endValue)
        {
            PropertyName = propertyName;
            BeginValue = beginValue;
            EndValue = endValue;
        }

        public string PropertyName { get; private set; }
        public object BeginValue { get; private set; }
        public object EndValue { get; private set; }

        public override string ToString()
        {
            return FormatProperty(PropertyName) + " Between(" + FormatLiteral(BeginValue) + ", " + FormatLiteral(EndValue) + ")";
        }
    }
}
