// Stand-in for the RDLC expression engine of Microsoft.Reporting.WinForms: compiles the VB-style
// expressions of a report (Fields!X.Value, Parameters!X.Value, Globals!PageNumber, aggregates,
// IIf, CStr..., operators, Visual Basic runtime functions and .NET members by reflection).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text;

namespace Microsoft.Reporting.WinForms
{
    internal sealed class RdlcExpression
    {
        private static readonly Type[] VbModules =
        {
            typeof(Microsoft.VisualBasic.Strings), typeof(Microsoft.VisualBasic.Interaction), typeof(Microsoft.VisualBasic.Conversion),
            typeof(Microsoft.VisualBasic.DateAndTime), typeof(Microsoft.VisualBasic.Information), typeof(Math), typeof(Convert)
        };

        private static readonly string[] Aggregates = { "Sum", "Count", "CountRows", "CountDistinct", "First", "Last", "Max", "Min", "Avg" };

        private readonly string _s;
        private int _p;

        private RdlcExpression(string s) { _s = s; }

        public static Func<RdlcScope, object> Compile(string expression)
        {
            var parser = new RdlcExpression(expression);
            Func<RdlcScope, object> f = parser.Or();
            parser.Skip();
            if (parser._p < parser._s.Length)
                throw new FormatException("Expressão inválida: " + expression);
            return f;
        }

        #region Análise

        private void Skip()
        {
            while (_p < _s.Length && char.IsWhiteSpace(_s[_p])) _p++;
        }

        private bool Eat(string token, bool word = false)
        {
            Skip();
            if (string.Compare(_s, _p, token, 0, token.Length, StringComparison.OrdinalIgnoreCase) != 0) return false;
            int end = _p + token.Length;
            if (word && end < _s.Length && (char.IsLetterOrDigit(_s[end]) || _s[end] == '_')) return false;
            _p = end;
            return true;
        }

        private string Identifier()
        {
            Skip();
            int start = _p;
            while (_p < _s.Length && (char.IsLetterOrDigit(_s[_p]) || _s[_p] == '_')) _p++;
            if (start == _p) throw new FormatException("Identificador esperado em: " + _s);
            return _s.Substring(start, _p - start);
        }

        private Func<RdlcScope, object> Or()
        {
            var left = And();
            while (Eat("OrElse", true) || Eat("Or", true) || Eat("Xor", true))
            {
                bool xor = string.Compare(_s, _p - 3, "Xor", 0, 3, StringComparison.OrdinalIgnoreCase) == 0;
                var l = left; var r = And();
                // Or, Xor and And are handled as Boolean operators: the operands go through Bool,
                // and for Or and And the right side is skipped once the left decides. In Visual
                // Basic, Or and And evaluate both sides and act bitwise on integers. For example,
                // 5 And 3 gives 1 in the public engine but True here.
                left = xor ? (Func<RdlcScope, object>)(c => Bool(l(c)) ^ Bool(r(c))) : c => Bool(l(c)) || Bool(r(c));
            }
            return left;
        }

        private Func<RdlcScope, object> And()
        {
            var left = Not();
            while (Eat("AndAlso", true) || Eat("And", true))
            {
                var l = left; var r = Not();
                left = c => Bool(l(c)) && Bool(r(c));
            }
            return left;
        }

        private Func<RdlcScope, object> Not()
        {
            if (Eat("Not", true))
            {
                var e = Not();
                return c => !Bool(e(c));
            }
            return Comparison();
        }

        private Func<RdlcScope, object> Comparison()
        {
            var left = Concat();
            string[] ops = { "<>", "<=", ">=", "=", "<", ">" };
            while (true)
            {
                bool isNot = Eat("IsNot", true);
                if (isNot || Eat("Is", true))
                {
                    var a = left; var b = Concat();
                    left = c => ReferenceEquals(Unwrap(a(c)), Unwrap(b(c))) != isNot;
                    continue;
                }
                string op = ops.FirstOrDefault(o => Eat(o));
                if (op == null) return left;
                var l = left; var r = Concat();
                left = c =>
                {
                    int cmp = Compare(l(c), r(c));
                    switch (op)
                    {
                        case "<>": return cmp != 0;
                        case "<=": return cmp <= 0;
                        case ">=": return cmp >= 0;
                        case "=": return cmp == 0;
                        case "<": return cmp < 0;
                        default: return cmp > 0;
                    }
                };
            }
        }

        private Func<RdlcScope, object> Concat()
        {
            var left = Additive();
            while (Eat("&"))
            {
                var l = left; var r = Additive();
                left = c => Convert.ToString(l(c), c.Layout.Culture) + Convert.ToString(r(c), c.Layout.Culture);
            }
            return left;
        }

        private Func<RdlcScope, object> Additive()
        {
            var left = Multiplicative();
            while (true)
            {
                char op;
                if (Eat("+")) op = '+'; else if (Eat("-")) op = '-'; else return left;
                var l = left; var r = Multiplicative();
                left = c => Arithmetic(op, l(c), r(c));
            }
        }

        private Func<RdlcScope, object> Multiplicative()
        {
            var left = Unary();
            while (true)
            {
                char op;
                if (Eat("*")) op = '*'; else if (Eat("/")) op = '/'; else if (Eat("\\")) op = '\\'; else if (Eat("Mod", true)) op = '%'; else return left;
                var l = left; var r = Unary();
                left = c => Arithmetic(op, l(c), r(c));
            }
        }

        private Func<RdlcScope, object> Unary()
        {
            if (Eat("-"))
            {
                var e = Unary();
                return c => Arithmetic('-', 0, e(c));
            }
            return Postfix(Primary());
        }

        private Func<RdlcScope, object> Postfix(Func<RdlcScope, object> target)
        {
            while (true)
            {
                Skip();
                if (_p < _s.Length && _s[_p] == '.')
                {
                    _p++;
                    string name = Identifier();
                    var args = Arguments();
                    var t = target;
                    target = c => Member(t(c), name, args.Select(a => a(c)).ToArray());
                }
                else if (_p < _s.Length && _s[_p] == '(')
                {
                    var args = Arguments();
                    var t = target;
                    target = c => ((Array)t(c)).GetValue(Convert.ToInt32(args[0](c)));
                }
                else return target;
            }
        }

        private List<Func<RdlcScope, object>> Arguments()
        {
            var args = new List<Func<RdlcScope, object>>();
            if (!Eat("(")) return args;
            if (Eat(")")) return args;
            do args.Add(Or()); while (Eat(","));
            if (!Eat(")")) throw new FormatException("')' esperado em: " + _s);
            return args;
        }

        private Func<RdlcScope, object> Primary()
        {
            Skip();
            if (_p >= _s.Length) throw new FormatException("Expressão incompleta: " + _s);
            char ch = _s[_p];
            if (ch == '(')
            {
                _p++;
                var e = Or();
                if (!Eat(")")) throw new FormatException("')' esperado em: " + _s);
                return e;
            }
            if (ch == '"')
            {
                var sb = new StringBuilder();
                _p++;
                while (true)
                {
                    if (_p >= _s.Length) throw new FormatException("Texto sem fim em: " + _s);
                    if (_s[_p] == '"')
                    {
                        if (_p + 1 < _s.Length && _s[_p + 1] == '"') { sb.Append('"'); _p += 2; continue; }
                        _p++;
                        break;
                    }
                    sb.Append(_s[_p++]);
                }
                string text = sb.ToString();
                return c => text;
            }
            if (char.IsDigit(ch) || ch == '.')
            {
                int start = _p;
                while (_p < _s.Length && (char.IsDigit(_s[_p]) || _s[_p] == '.')) _p++;
                string number = _s.Substring(start, _p - start);
                // A literal with a dot becomes Decimal here, while in Visual Basic 1.5 is a
                // Double. A whole number too large for Int32 makes int.Parse throw, where Visual
                // Basic would type it as Long.
                object value = number.Contains(".") ? (object)decimal.Parse(number, CultureInfo.InvariantCulture) : int.Parse(number, CultureInfo.InvariantCulture);
                return c => value;
            }
            string name = Identifier();
            Skip();
            if (_p < _s.Length && _s[_p] == '!')
            {
                _p++;
                return Collection(name, Identifier());
            }
            switch (name.ToLowerInvariant())
            {
                case "nothing": return c => null;
                case "true": return c => true;
                case "false": return c => false;
            }
            string qualified = name;
            Type type;
            while ((type = FindType(qualified)) == null && _p + 1 < _s.Length && _s[_p] == '.' && char.IsLetter(_s[_p + 1]))
            {
                _p++;
                qualified += "." + Identifier();
            }
            if (type != null)
            {
                if (!Eat(".")) throw new FormatException("Membro esperado após " + qualified);
                string member = Identifier();
                var margs = Arguments();
                return c => Invoke(type, null, member, margs.Select(a => a(c)).ToArray());
            }
            if (qualified != name) throw new FormatException("Nome desconhecido: " + qualified);
            var args = Arguments();
            return Function(name, args);
        }

        #endregion

        #region Avaliação

        private static Func<RdlcScope, object> Collection(string collection, string name)
        {
            switch (collection.ToLowerInvariant())
            {
                case "fields":
                    return c => new Ref(c.Layout.GetField(c, name), null);
                case "parameters":
                    return c =>
                    {
                        IList<string> values;
                        if (!c.Layout.Parameters.TryGetValue(name, out values))
                            throw new InvalidOperationException("Parâmetro desconhecido: " + name);
                        object v = values.Count == 1 ? values[0] : (object)values.ToArray();
                        return new Ref(values.Count == 0 ? null : v, v);
                    };
                case "globals":
                    switch (name.ToLowerInvariant())
                    {
                        case "pagenumber": return c => c.PageNumber;
                        case "totalpages": return c => c.TotalPages;
                        // DateTime.Now is read on every evaluation, so the value moves while the
                        // report renders. The public engine gives the single time at which report
                        // execution began.
                        case "executiontime": return c => DateTime.Now;
                    }
                    break;
                case "user":
                    // Every member of User, including User!Language, yields Environment.UserName,
                    // because the member name is ignored. The public engine gives different values
                    // for User!UserID and User!Language.
                    return c => Environment.UserName;
            }
            throw new NotSupportedException("Coleção não suportada: " + collection + "!" + name);
        }

        /// <summary>Fields!X e Parameters!X: expõem Value e Label.</summary>
        private sealed class Ref
        {
            public Ref(object value, object label) { Value = value; Label = label; }
            public object Value { get; }
            public object Label { get; }
        }

        private static Func<RdlcScope, object> Function(string name, List<Func<RdlcScope, object>> args)
        {
            string aggregate = Aggregates.FirstOrDefault(a => string.Equals(a, name, StringComparison.OrdinalIgnoreCase));
            if (aggregate != null)
                return c =>
                {
                    RdlcScope scope = c;
                    string scopeName = args.Count > 1 ? Convert.ToString(args[1](c)) : null;
                    if (aggregate == "CountRows" && args.Count == 1) scopeName = Convert.ToString(args[0](c));
                    if (c.Layout.IsDataSet(scopeName) && !string.Equals(scopeName, c.DataSet, StringComparison.OrdinalIgnoreCase))
                        scope = c.With(scopeName, c.Layout.GetRows(scopeName));
                    if (aggregate == "CountRows") return scope.Rows.Count;
                    List<object> values = scope.Rows.Select(r => { var one = scope.With(scope.DataSet, new List<object> { r }); one.PageNumber = c.PageNumber; return args[0](one); }).ToList();
                    List<object> present = values.Where(v => v != null).ToList();
                    switch (aggregate)
                    {
                        case "Count": return present.Count;
                        case "CountDistinct": return present.Distinct().Count();
                        case "First": return values.FirstOrDefault();
                        case "Last": return values.LastOrDefault();
                        case "Max": return present.Count == 0 ? null : present.Max(v => (IComparable)v);
                        case "Min": return present.Count == 0 ? null : present.Min(v => (IComparable)v);
                        case "Avg": return present.Count == 0 ? null : (object)(present.Sum(v => Convert.ToDecimal(v)) / present.Count);
                        default: return present.Aggregate((object)0, (acc, v) => Arithmetic('+', acc, v));
                    }
                };
            switch (name.ToLowerInvariant())
            {
                // Only the chosen branch is evaluated. Visual Basic's IIf is an ordinary function
                // that evaluates both branches, so an error in the unused branch, such as a member
                // call on Nothing, fails in the public engine but not in this stub.
                case "iif": return c => Bool(args[0](c)) ? args[1](c) : args[2](c);
                case "cstr": return c => Convert.ToString(args[0](c), c.Layout.Culture);
                case "cdbl": return c => Convert.ToDouble(args[0](c), c.Layout.Culture);
                case "cdec": return c => Convert.ToDecimal(args[0](c), c.Layout.Culture);
                case "cint": return c => Convert.ToInt32(args[0](c), c.Layout.Culture);
                case "clng": return c => Convert.ToInt64(args[0](c), c.Layout.Culture);
                case "cbool": return c => Bool(args[0](c));
                case "cdate": return c => Convert.ToDateTime(args[0](c), c.Layout.Culture);
            }
            return c =>
            {
                object[] values = args.Select(a => a(c)).ToArray();
                foreach (Type module in VbModules)
                    if (module.GetMember(name, BindingFlags.Public | BindingFlags.Static | BindingFlags.IgnoreCase).Length > 0)
                        return Invoke(module, null, name, values);
                throw new NotSupportedException("Função não suportada: " + name);
            };
        }

        private static Type FindType(string name)
        {
            foreach (string candidate in new[] { name, "System." + name })
            {
                Type t = Type.GetType(candidate) ?? AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetType(candidate)).FirstOrDefault(x => x != null);
                if (t != null) return t;
            }
            return null;
        }

        private static object Member(object target, string name, object[] args)
        {
            if (target == null) throw new NullReferenceException("Membro '" + name + "' de Nothing.");
            return Invoke(target.GetType(), target, name, args);
        }

        /// <summary>Chama o método, propriedade ou campo de nome <paramref name="name"/> convertendo os argumentos.</summary>
        private static object Invoke(Type type, object target, string name, object[] args)
        {
            BindingFlags flags = BindingFlags.Public | BindingFlags.IgnoreCase | (target == null ? BindingFlags.Static : BindingFlags.Instance);
            if (args.Length == 0)
            {
                PropertyInfo property = type.GetProperty(name, flags);
                if (property != null && property.GetIndexParameters().Length == 0) return property.GetValue(target);
                FieldInfo field = type.GetField(name, flags);
                if (field != null) return field.GetValue(target);
            }
            foreach (MethodInfo method in type.GetMethods(flags).Where(m => string.Equals(m.Name, name, StringComparison.OrdinalIgnoreCase)).OrderBy(m => m.GetParameters().Length))
            {
                ParameterInfo[] ps = method.GetParameters();
                if (args.Length > ps.Length || ps.Skip(args.Length).Any(p => !p.IsOptional)) continue;
                var converted = new object[ps.Length];
                bool ok = true;
                for (int i = 0; i < ps.Length && ok; i++)
                {
                    if (i >= args.Length) { converted[i] = ps[i].DefaultValue; continue; }
                    Type pt = ps[i].ParameterType;
                    if (args[i] == null || pt.IsInstanceOfType(args[i])) { converted[i] = args[i]; continue; }
                    try { converted[i] = Convert.ChangeType(args[i], Nullable.GetUnderlyingType(pt) ?? pt, CultureInfo.CurrentCulture); }
                    catch (Exception) { ok = false; }
                }
                if (ok)
                {
                    try { return method.Invoke(target, converted); }
                    catch (TargetInvocationException e) { throw e.InnerException; }
                }
            }
            throw new MissingMethodException(type.Name, name);
        }

        private static object Unwrap(object v)
        {
            return v is Ref r ? r.Value : v;
        }

        private static bool IsNumber(object v)
        {
            return v is int || v is long || v is short || v is byte || v is decimal || v is double || v is float || v is uint || v is ulong || v is ushort || v is sbyte;
        }

        private static bool Bool(object v)
        {
            if (v is Ref r) v = r.Value;
            return v != null && Convert.ToBoolean(v, CultureInfo.InvariantCulture);
        }

        private static object Arithmetic(char op, object a, object b)
        {
            if (a is Ref ra) a = ra.Value;
            if (b is Ref rb) b = rb.Value;
            // A string plus a number is concatenated here, so "1" + 2 gives "12". Visual Basic
            // converts the string to a number for +, which gives 3.
            if (op == '+' && (a is string || b is string) && !(IsNumber(a) && IsNumber(b)))
                return Convert.ToString(a) + Convert.ToString(b);
            // Division always yields Double here. In Visual Basic, / on two Decimal operands
            // yields Decimal.
            if (op == '/' || a is double || b is double || a is float || b is float)
            {
                double x = Convert.ToDouble(a ?? 0), y = Convert.ToDouble(b ?? 0);
                switch (op) { case '+': return x + y; case '-': return x - y; case '*': return x * y; case '%': return x % y; case '\\': return Math.Floor(x / y); default: return x / y; }
            }
            decimal m = Convert.ToDecimal(a ?? 0), n = Convert.ToDecimal(b ?? 0);
            object result;
            // Integer division uses Math.Floor, which rounds negative quotients down: -7 \ 2 gives
            // -4 here. Visual Basic truncates toward zero and gives -3.
            switch (op) { case '+': result = m + n; break; case '-': result = m - n; break; case '*': result = m * n; break; case '%': result = m % n; break; default: result = Math.Floor(m / n); break; }
            bool integral = (a == null || a is int || a is long || a is short || a is byte) && (b == null || b is int || b is long || b is short || b is byte);
            // Two Integer operands give an Int64 result here, where Visual Basic keeps Integer.
            return integral ? (object)Convert.ToInt64(result) : result;
        }

        private static int Compare(object a, object b)
        {
            if (a is Ref ra) a = ra.Value;
            if (b is Ref rb) b = rb.Value;
            if (IsNumber(a) && IsNumber(b)) return Convert.ToDecimal(a).CompareTo(Convert.ToDecimal(b));
            if (a is DateTime da && b is DateTime db) return da.CompareTo(db);
            // False sorts before True here. In Visual Basic, True converts to -1, so True < False
            // is True.
            if (a is bool || b is bool) return Bool(a).CompareTo(Bool(b));
            return string.CompareOrdinal(Convert.ToString(a) ?? "", Convert.ToString(b) ?? "");
        }

        #endregion
    }
}
