// Stand-in for the CRM server: evaluates the filter criteria the site sends (FilterOperand
// texts) against a record. The subset is what the site builds: [FIELD] or bare field names,
// literals ('text' with '' for a quote, numbers, #yyyy-MM-dd[ HH:mm:ss]#, True/False, null,
// {guid}), = == <> != < > <= >=, LIKE with % and _, Between(a, b), IS NULL, AND, OR, NOT,
// parentheses, and GetDate/GetHour/GetMinute/GetMonth/GetDay/GetYear(...).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;

namespace CrmServer
{
    public class CrmCriteria
    {
        private readonly List<string> tokens = new List<string>();
        private int position;
        private readonly Func<string, object> field;

        private CrmCriteria(string criteria, Func<string, object> field)
        {
            this.field = field;
            Tokenize(criteria);
        }

        /// <summary>True when the criteria hold for the record whose field values field() gives.</summary>
        public static bool Matches(string criteria, Func<string, object> field)
        {
            if (string.IsNullOrWhiteSpace(criteria))
            {
                return true;
            }
            var parser = new CrmCriteria(criteria, field);
            var result = parser.Or();
            if (parser.position < parser.tokens.Count)
            {
                throw new FormatException("Unexpected '" + parser.tokens[parser.position] + "' in criteria: " + criteria);
            }
            return result is bool && (bool)result;
        }

        private void Tokenize(string text)
        {
            int i = 0;
            while (i < text.Length)
            {
                char c = text[i];
                if (char.IsWhiteSpace(c))
                {
                    i++;
                }
                else if (c == '\'')
                {
                    var value = new StringBuilder("'");
                    i++;
                    while (i < text.Length && !(text[i] == '\'' && (i + 1 >= text.Length || text[i + 1] != '\'')))
                    {
                        value.Append(text[i]);
                        i += text[i] == '\'' ? 2 : 1;
                    }
                    tokens.Add(value.ToString());
                    i++;
                }
                else if (c == '[' || c == '#' || c == '{')
                {
                    char end = c == '[' ? ']' : c == '#' ? '#' : '}';
                    int close = text.IndexOf(end, i + 1);
                    tokens.Add(text.Substring(i, close - i + 1));
                    i = close + 1;
                }
                else if (char.IsLetterOrDigit(c) || c == '_' || c == '.' || (c == '-' && i + 1 < text.Length && char.IsDigit(text[i + 1])))
                {
                    int start = i++;
                    while (i < text.Length && (char.IsLetterOrDigit(text[i]) || text[i] == '_' || text[i] == '.'))
                    {
                        i++;
                    }
                    tokens.Add(text.Substring(start, i - start));
                }
                else
                {
                    var two = i + 1 < text.Length ? text.Substring(i, 2) : "";
                    var op = two == "<>" || two == "!=" || two == "<=" || two == ">=" || two == "==" ? two : c.ToString();
                    tokens.Add(op);
                    i += op.Length;
                }
            }
        }

        private string Peek()
        {
            return position < tokens.Count ? tokens[position] : null;
        }

        private bool Accept(string token)
        {
            if (string.Equals(Peek(), token, StringComparison.OrdinalIgnoreCase))
            {
                position++;
                return true;
            }
            return false;
        }

        private void Expect(string token)
        {
            if (!Accept(token))
            {
                throw new FormatException("Expected '" + token + "' in criteria");
            }
        }

        private object Or()
        {
            var result = And();
            while (Accept("OR"))
            {
                var right = And();
                result = IsTrue(result) || IsTrue(right);
            }
            return result;
        }

        private object And()
        {
            var result = Not();
            while (Accept("AND"))
            {
                var right = Not();
                result = IsTrue(result) && IsTrue(right);
            }
            return result;
        }

        private object Not()
        {
            return Accept("NOT") ? !IsTrue(Not()) : Comparison();
        }

        private object Comparison()
        {
            var left = Operand();
            var op = Peek();
            if (op == null)
            {
                return left;
            }
            switch (op.ToUpperInvariant())
            {
                case "=":
                case "==":
                    position++;
                    return Compare(left, Operand()) == 0;
                case "<>":
                case "!=":
                    position++;
                    return Compare(left, Operand()) != 0;
                case "<":
                    position++;
                    return Compare(left, Operand()) < 0;
                case ">":
                    position++;
                    return Compare(left, Operand()) > 0;
                case "<=":
                    position++;
                    return Compare(left, Operand()) <= 0;
                case ">=":
                    position++;
                    return Compare(left, Operand()) >= 0;
                case "LIKE":
                    position++;
                    var pattern = "^" + Regex.Escape(Convert.ToString(Operand(), CultureInfo.InvariantCulture)).Replace("%", ".*").Replace("_", ".") + "$";
                    return left != null && Regex.IsMatch(CrmTable.Text(left), pattern, RegexOptions.IgnoreCase | RegexOptions.Singleline);
                case "BETWEEN":
                    position++;
                    Expect("(");
                    var from = Operand();
                    Expect(",");
                    var to = Operand();
                    Expect(")");
                    return left != null && Compare(left, from) >= 0 && Compare(left, to) <= 0;
                case "IS":
                    position++;
                    var negate = Accept("NOT");
                    Expect("NULL");
                    return (left == null) != negate;
                default:
                    return left;
            }
        }

        private object Operand()
        {
            var token = Peek();
            if (token == null)
            {
                throw new FormatException("Criteria end too early");
            }
            position++;
            if (token == "(")
            {
                var inner = Or();
                Expect(")");
                return inner;
            }
            if (token.StartsWith("'"))
            {
                return token.Substring(1);
            }
            if (token.StartsWith("#"))
            {
                return DateTime.Parse(token.Trim('#'), CultureInfo.InvariantCulture);
            }
            if (token.StartsWith("{"))
            {
                return Guid.Parse(token.Trim('{', '}'));
            }
            if (token.StartsWith("["))
            {
                return field(token.Trim('[', ']'));
            }
            if (char.IsDigit(token[0]) || token[0] == '-')
            {
                return decimal.Parse(token, CultureInfo.InvariantCulture);
            }
            switch (token.ToUpperInvariant())
            {
                case "TRUE":
                    return true;
                case "FALSE":
                    return false;
                case "NULL":
                    return null;
            }
            if (Accept("("))
            {
                var argument = Operand();
                Expect(")");
                return Function(token, argument);
            }
            return field(token);
        }

        private static object Function(string name, object argument)
        {
            if (argument == null)
            {
                return null;
            }
            var date = Convert.ToDateTime(argument, CultureInfo.InvariantCulture);
            switch (name.ToUpperInvariant())
            {
                case "GETDATE":
                    return date.Date;
                case "GETHOUR":
                    return date.Hour;
                case "GETMINUTE":
                    return date.Minute;
                case "GETMONTH":
                    return date.Month;
                case "GETDAY":
                    return date.Day;
                case "GETYEAR":
                    return date.Year;
                default:
                    throw new FormatException("Unknown function " + name);
            }
        }

        private static bool IsTrue(object value)
        {
            return value is bool && (bool)value;
        }

        /// <summary>
        /// Orders two values: null first, dates as dates, numbers and yes/no as numbers, text
        /// without regard to case.
        /// </summary>
        private static int Compare(object left, object right)
        {
            if (left == null || right == null)
            {
                return (left == null ? 0 : 1) - (right == null ? 0 : 1);
            }
            if (left is DateTime || right is DateTime)
            {
                return Convert.ToDateTime(left, CultureInfo.InvariantCulture).CompareTo(Convert.ToDateTime(right, CultureInfo.InvariantCulture));
            }
            decimal leftNumber, rightNumber;
            if (Number(left, out leftNumber) && Number(right, out rightNumber))
            {
                return leftNumber.CompareTo(rightNumber);
            }
            return string.Compare(Convert.ToString(left, CultureInfo.InvariantCulture), Convert.ToString(right, CultureInfo.InvariantCulture), StringComparison.OrdinalIgnoreCase);
        }

        private static bool Number(object value, out decimal number)
        {
            if (value is bool)
            {
                number = (bool)value ? 1 : 0;
                return true;
            }
            if (value is string)
            {
                var text = (string)value;
                if (text.Equals("true", StringComparison.OrdinalIgnoreCase) || text.Equals("false", StringComparison.OrdinalIgnoreCase))
                {
                    number = text.Equals("true", StringComparison.OrdinalIgnoreCase) ? 1 : 0;
                    return true;
                }
                return decimal.TryParse(text, NumberStyles.Number, CultureInfo.InvariantCulture, out number);
            }
            if (value is IConvertible && !(value is char))
            {
                number = Convert.ToDecimal(value, CultureInfo.InvariantCulture);
                return true;
            }
            number = 0;
            return false;
        }
    }
}
