// Stand-in for the Boo runtime (Boo.Lang.Runtime.RuntimeServices), written from the game's calls.
using System;
using System.Globalization;
using System.Reflection;

namespace Boo.Lang.Runtime
{
    /// <summary>The dynamic operations the compiled Boo / UnityScript scripts call: equality, addition,
    /// late-bound member access and conversions.</summary>
    public static class RuntimeServices
    {
        // ---------------------------------------------------------------- equality

        /// <summary>Boo's == on untyped values: null-safe, numbers by value across numeric types, strings by
        /// value, otherwise Equals. An object whose type defines a static op_Equality (an engine object that
        /// may be "destroyed") is compared with null through that operator.</summary>
        public static bool EqualityOperator(object lhs, object rhs)
        {
            if (ReferenceEquals(lhs, rhs)) return true;
            if (lhs == null) return EqualsNull(rhs);
            if (rhs == null) return EqualsNull(lhs);

            bool lNum = Conversions.IsNumber(lhs) || lhs.GetType().IsEnum;
            bool rNum = Conversions.IsNumber(rhs) || rhs.GetType().IsEnum;
            if (lNum && rNum && (Conversions.IsNumber(lhs) || Conversions.IsNumber(rhs) || lhs.GetType() == rhs.GetType()))
                return NumbersEqual(lhs, rhs);

            if (lhs is string ls && rhs is string rs) return string.Equals(ls, rs, StringComparison.Ordinal);
            return lhs.Equals(rhs);
        }

        private static bool EqualsNull(object value)
        {
            MethodInfo op = FindEqualityOperator(value.GetType());
            if (op == null) return false;
            object result = Conversions.Unwrap(() => op.Invoke(null, new[] { value, null }));
            return result is bool b && b;
        }

        private static MethodInfo FindEqualityOperator(Type type)
        {
            for (Type t = type; t != null; t = t.BaseType)
            {
                foreach (MethodInfo m in t.GetMethods(Conversions.StaticAll))
                {
                    if (m.Name != "op_Equality" || m.ReturnType != typeof(bool)) continue;
                    ParameterInfo[] ps = m.GetParameters();
                    if (ps.Length != 2) continue;
                    if (!ps[0].ParameterType.IsAssignableFrom(type)) continue;
                    if (ps[1].ParameterType.IsValueType && Nullable.GetUnderlyingType(ps[1].ParameterType) == null) continue;
                    return m;
                }
            }
            return null;
        }

        private static bool NumbersEqual(object a, object b)
        {
            a = ToPlainNumber(a);
            b = ToPlainNumber(b);
            TypeCode ca = Type.GetTypeCode(a.GetType());
            TypeCode cb = Type.GetTypeCode(b.GetType());
            if (Conversions.IsFloating(ca) || Conversions.IsFloating(cb))
                return Convert.ToDouble(a, CultureInfo.InvariantCulture) == Convert.ToDouble(b, CultureInfo.InvariantCulture);
            // integers and decimals: decimal holds every integer value exactly
            return Convert.ToDecimal(a, CultureInfo.InvariantCulture) == Convert.ToDecimal(b, CultureInfo.InvariantCulture);
        }

        private static object ToPlainNumber(object o) =>
            o.GetType().IsEnum ? Convert.ChangeType(o, Enum.GetUnderlyingType(o.GetType()), CultureInfo.InvariantCulture) : o;

        // ---------------------------------------------------------------- addition

        /// <summary>string + string.</summary>
        public static string op_Addition(string lhs, string rhs) => string.Concat(lhs, rhs);

        /// <summary>string + anything: concatenation with the other side's ToString() (null as empty).</summary>
        public static string op_Addition(string lhs, object rhs) => string.Concat(lhs, AsText(rhs));

        /// <summary>anything + string: concatenation with the other side's ToString() (null as empty).</summary>
        public static string op_Addition(object lhs, string rhs) => string.Concat(AsText(lhs), rhs);

        /// <summary>Untyped +: concatenation when either side is a string, numeric addition in the wider type when
        /// both are numbers, otherwise a user-defined op_Addition of either operand's type.</summary>
        public static object op_Addition(object lhs, object rhs)
        {
            if (lhs is string || rhs is string) return string.Concat(AsText(lhs), AsText(rhs));
            if (Conversions.IsNumber(lhs) && Conversions.IsNumber(rhs)) return AddNumbers(lhs, rhs);
            if (lhs != null && rhs != null)
            {
                MethodInfo op = FindBinaryOperator("op_Addition", lhs.GetType(), rhs.GetType());
                if (op != null) return Conversions.Unwrap(() => op.Invoke(null, new[] { lhs, rhs }));
            }
            throw new InvalidOperationException("Operator '+' cannot be applied to " +
                (lhs == null ? "null" : "'" + lhs.GetType().FullName + "'") + " and " +
                (rhs == null ? "null" : "'" + rhs.GetType().FullName + "'") + ".");
        }

        private static string AsText(object o) => o == null ? string.Empty : o.ToString();

        private static object AddNumbers(object a, object b)
        {
            TypeCode ca = Type.GetTypeCode(a.GetType());
            TypeCode cb = Type.GetTypeCode(b.GetType());
            unchecked
            {
                if (ca == TypeCode.Decimal || cb == TypeCode.Decimal)
                {
                    if (Conversions.IsFloating(ca) || Conversions.IsFloating(cb))
                        return Convert.ToDouble(a, CultureInfo.InvariantCulture) + Convert.ToDouble(b, CultureInfo.InvariantCulture);
                    return Convert.ToDecimal(a, CultureInfo.InvariantCulture) + Convert.ToDecimal(b, CultureInfo.InvariantCulture);
                }
                if (ca == TypeCode.Double || cb == TypeCode.Double)
                    return Convert.ToDouble(a, CultureInfo.InvariantCulture) + Convert.ToDouble(b, CultureInfo.InvariantCulture);
                if (ca == TypeCode.Single || cb == TypeCode.Single)
                    return (float)Conversions.ConvertNumber(a, typeof(float)) + (float)Conversions.ConvertNumber(b, typeof(float));
                if (ca == TypeCode.UInt64 || cb == TypeCode.UInt64)
                    return (ulong)Conversions.ConvertNumber(a, typeof(ulong)) + (ulong)Conversions.ConvertNumber(b, typeof(ulong));
                if (ca == TypeCode.Int64 || cb == TypeCode.Int64 ||
                    ((ca == TypeCode.UInt32 || cb == TypeCode.UInt32) && !(Conversions.IsUnsigned(ca) && Conversions.IsUnsigned(cb))))
                    return (long)Conversions.ConvertNumber(a, typeof(long)) + (long)Conversions.ConvertNumber(b, typeof(long));
                if (ca == TypeCode.UInt32 || cb == TypeCode.UInt32)
                    return (uint)Conversions.ConvertNumber(a, typeof(uint)) + (uint)Conversions.ConvertNumber(b, typeof(uint));
                return (int)Conversions.ConvertNumber(a, typeof(int)) + (int)Conversions.ConvertNumber(b, typeof(int));
            }
        }

        private static MethodInfo FindBinaryOperator(string name, Type left, Type right)
        {
            foreach (Type owner in new[] { left, right })
            {
                for (Type t = owner; t != null; t = t.BaseType)
                {
                    foreach (MethodInfo m in t.GetMethods(Conversions.StaticAll))
                    {
                        if (m.Name != name) continue;
                        ParameterInfo[] ps = m.GetParameters();
                        if (ps.Length == 2 && ps[0].ParameterType.IsAssignableFrom(left) && ps[1].ParameterType.IsAssignableFrom(right))
                            return m;
                    }
                }
            }
            return null;
        }

        // ---------------------------------------------------------------- members

        /// <summary>Reads a public or non-public field or property (searched on the runtime type and its base
        /// types; static members when the target is a System.Type).</summary>
        public static object GetProperty(object target, string name) => Conversions.GetMember(target, name);

        /// <summary>Writes a public or non-public field or property, converting the value to the member's type
        /// (numbers between numeric types, a float into an int truncated toward zero). Returns the value set.</summary>
        public static object SetProperty(object target, string name, object value) => Conversions.SetMember(target, name, value);

        // ---------------------------------------------------------------- conversions

        /// <summary>Any number (or bool / enum / char) to int; floating values are truncated toward zero.</summary>
        public static int UnboxInt32(object value)
        {
            switch (value)
            {
                case null: throw new NullReferenceException("Cannot unbox null to System.Int32.");
                case int i: return i;
                case bool b: return b ? 1 : 0;
                case char c: return c;
            }
            if (Conversions.CanConvertNumber(value, typeof(int))) return (int)Conversions.ConvertNumber(value, typeof(int));
            if (value is IConvertible conv)
            {
                try { return conv.ToInt32(CultureInfo.InvariantCulture); }
                catch (Exception e) when (e is FormatException || e is InvalidCastException || e is OverflowException)
                {
                    throw new InvalidCastException("Cannot unbox '" + value.GetType().FullName + "' to System.Int32.", e);
                }
            }
            throw new InvalidCastException("Cannot unbox '" + value.GetType().FullName + "' to System.Int32.");
        }

        /// <summary>Converts a value to the given type: the value itself if it already is one, null for null,
        /// numeric conversions, otherwise a user-defined op_Implicit / op_Explicit of either type.</summary>
        public static object Coerce(object value, Type toType)
        {
            if (value == null) return null;
            if (toType == null) throw new ArgumentNullException(nameof(toType));
            if (toType.IsInstanceOfType(value)) return value;
            Type target = Nullable.GetUnderlyingType(toType) ?? toType;
            if (Conversions.CanConvertNumber(value, target)) return Conversions.ConvertNumber(value, target);
            MethodInfo op = Conversions.FindConversionOperator(value.GetType(), target);
            if (op != null) return Conversions.Unwrap(() => op.Invoke(null, new[] { value }));
            throw new InvalidCastException("Cannot coerce '" + value.GetType().FullName + "' to '" + toType.FullName + "'.");
        }

        /// <summary>Boo truth value: null false, bool as is, numbers != 0, strings non-empty, objects through an
        /// op_Implicit to bool when their type has one (engine objects do), otherwise true.</summary>
        public static bool ToBool(object value)
        {
            switch (value)
            {
                case null: return false;
                case bool b: return b;
                case string s: return s.Length != 0;
                case char c: return c != '\0';
            }
            if (Conversions.IsNumber(value) || value.GetType().IsEnum)
                return !NumbersEqual(value, 0);
            MethodInfo op = FindImplicitToBool(value.GetType());
            if (op != null) return (bool)Conversions.Unwrap(() => op.Invoke(null, new[] { value }));
            return true;
        }

        private static MethodInfo FindImplicitToBool(Type type)
        {
            for (Type t = type; t != null; t = t.BaseType)
            {
                foreach (MethodInfo m in t.GetMethods(Conversions.StaticAll))
                {
                    if (m.Name != "op_Implicit" || m.ReturnType != typeof(bool)) continue;
                    ParameterInfo[] ps = m.GetParameters();
                    if (ps.Length == 1 && ps[0].ParameterType.IsAssignableFrom(type)) return m;
                }
            }
            return null;
        }
    }
}
