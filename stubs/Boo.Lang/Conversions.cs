// Stand-in for the Boo / UnityScript runtime: shared reflection and number helpers, written from the game's calls.
using System;
using System.Globalization;
using System.Reflection;

namespace Boo.Lang.Runtime
{
    /// <summary>Number conversion, member lookup and operator lookup shared by RuntimeServices and UnityRuntimeServices.</summary>
    internal static class Conversions
    {
        internal const BindingFlags InstanceAll = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
        internal const BindingFlags StaticAll = BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;

        /// <summary>True for the primitive number types and decimal (not bool, not char, not enums).</summary>
        internal static bool IsNumber(object o) => o != null && IsNumberType(o.GetType());

        internal static bool IsNumberType(Type t)
        {
            switch (Type.GetTypeCode(t))
            {
                case TypeCode.SByte: case TypeCode.Byte:
                case TypeCode.Int16: case TypeCode.UInt16:
                case TypeCode.Int32: case TypeCode.UInt32:
                case TypeCode.Int64: case TypeCode.UInt64:
                case TypeCode.Single: case TypeCode.Double:
                case TypeCode.Decimal:
                    return !t.IsEnum;
                default:
                    return false;
            }
        }

        internal static bool IsFloating(TypeCode c) => c == TypeCode.Single || c == TypeCode.Double;

        internal static bool IsUnsigned(TypeCode c) =>
            c == TypeCode.Byte || c == TypeCode.UInt16 || c == TypeCode.UInt32 || c == TypeCode.UInt64;

        /// <summary>Converts a number (or enum value) to another number type (or enum) the way a C# cast does:
        /// floating values going to integers are truncated toward zero.</summary>
        internal static object ConvertNumber(object value, Type target)
        {
            if (target.IsEnum)
                return Enum.ToObject(target, ConvertNumber(value, Enum.GetUnderlyingType(target)));
            if (value.GetType().IsEnum)
                value = Convert.ChangeType(value, Enum.GetUnderlyingType(value.GetType()), CultureInfo.InvariantCulture);

            TypeCode src = Type.GetTypeCode(value.GetType());
            TypeCode dst = Type.GetTypeCode(target);
            unchecked
            {
                if (IsFloating(src))
                {
                    double d = Convert.ToDouble(value, CultureInfo.InvariantCulture);
                    switch (dst)
                    {
                        case TypeCode.SByte: return (sbyte)d;
                        case TypeCode.Byte: return (byte)d;
                        case TypeCode.Int16: return (short)d;
                        case TypeCode.UInt16: return (ushort)d;
                        case TypeCode.Int32: return (int)d;
                        case TypeCode.UInt32: return (uint)d;
                        case TypeCode.Int64: return (long)d;
                        case TypeCode.UInt64: return (ulong)d;
                        case TypeCode.Single: return src == TypeCode.Single ? (float)value : (float)d;
                        case TypeCode.Double: return d;
                        case TypeCode.Decimal: return (decimal)d;
                    }
                }
                else if (src == TypeCode.Decimal)
                {
                    decimal m = (decimal)value;
                    switch (dst)
                    {
                        case TypeCode.SByte: return (sbyte)m;
                        case TypeCode.Byte: return (byte)m;
                        case TypeCode.Int16: return (short)m;
                        case TypeCode.UInt16: return (ushort)m;
                        case TypeCode.Int32: return (int)m;
                        case TypeCode.UInt32: return (uint)m;
                        case TypeCode.Int64: return (long)m;
                        case TypeCode.UInt64: return (ulong)m;
                        case TypeCode.Single: return (float)m;
                        case TypeCode.Double: return (double)m;
                        case TypeCode.Decimal: return m;
                    }
                }
                else if (IsUnsigned(src))
                {
                    ulong u = Convert.ToUInt64(value, CultureInfo.InvariantCulture);
                    switch (dst)
                    {
                        case TypeCode.SByte: return (sbyte)u;
                        case TypeCode.Byte: return (byte)u;
                        case TypeCode.Int16: return (short)u;
                        case TypeCode.UInt16: return (ushort)u;
                        case TypeCode.Int32: return (int)u;
                        case TypeCode.UInt32: return (uint)u;
                        case TypeCode.Int64: return (long)u;
                        case TypeCode.UInt64: return u;
                        case TypeCode.Single: return (float)u;
                        case TypeCode.Double: return (double)u;
                        case TypeCode.Decimal: return (decimal)u;
                    }
                }
                else
                {
                    long l = Convert.ToInt64(value, CultureInfo.InvariantCulture);
                    switch (dst)
                    {
                        case TypeCode.SByte: return (sbyte)l;
                        case TypeCode.Byte: return (byte)l;
                        case TypeCode.Int16: return (short)l;
                        case TypeCode.UInt16: return (ushort)l;
                        case TypeCode.Int32: return (int)l;
                        case TypeCode.UInt32: return (uint)l;
                        case TypeCode.Int64: return l;
                        case TypeCode.UInt64: return (ulong)l;
                        case TypeCode.Single: return (float)l;
                        case TypeCode.Double: return (double)l;
                        case TypeCode.Decimal: return (decimal)l;
                    }
                }
            }
            throw new InvalidCastException("Cannot convert " + value.GetType().FullName + " to " + target.FullName + ".");
        }

        /// <summary>True when a number conversion from the value to the target type is possible.</summary>
        internal static bool CanConvertNumber(object value, Type target)
        {
            if (value == null) return false;
            Type vt = value.GetType();
            bool srcOk = IsNumberType(vt) || vt.IsEnum;
            bool dstOk = IsNumberType(target) || target.IsEnum;
            return srcOk && dstOk;
        }

        /// <summary>Looks for a user-defined op_Implicit / op_Explicit on the value's type (and base types) or on
        /// the target type (and base types) that takes the value and returns the target type.</summary>
        internal static MethodInfo FindConversionOperator(Type from, Type to)
        {
            foreach (string name in new[] { "op_Implicit", "op_Explicit" })
            {
                foreach (Type owner in new[] { from, to })
                {
                    for (Type t = owner; t != null; t = t.BaseType)
                    {
                        foreach (MethodInfo m in t.GetMethods(StaticAll))
                        {
                            if (m.Name != name) continue;
                            ParameterInfo[] ps = m.GetParameters();
                            if (ps.Length != 1) continue;
                            if (!ps[0].ParameterType.IsAssignableFrom(from)) continue;
                            if (!to.IsAssignableFrom(m.ReturnType)) continue;
                            return m;
                        }
                    }
                }
            }
            return null;
        }

        /// <summary>Converts a value to a member / parameter type as Boo does on assignment.</summary>
        internal static object ConvertForAssignment(object value, Type target)
        {
            if (value == null) return null;
            if (target.IsInstanceOfType(value)) return value;
            Type nullableOf = Nullable.GetUnderlyingType(target);
            if (nullableOf != null) return ConvertForAssignment(value, nullableOf);
            if (CanConvertNumber(value, target)) return ConvertNumber(value, target);
            MethodInfo op = FindConversionOperator(value.GetType(), target);
            if (op != null) return op.Invoke(null, new[] { value });
            if (value is IConvertible && typeof(IConvertible).IsAssignableFrom(target) && !target.IsEnum)
            {
                try { return Convert.ChangeType(value, target, CultureInfo.InvariantCulture); }
                catch (Exception e) when (e is InvalidCastException || e is FormatException || e is OverflowException)
                {
                    throw new InvalidCastException("Cannot convert " + value.GetType().FullName + " to " + target.FullName + ".", e);
                }
            }
            throw new InvalidCastException("Cannot convert " + value.GetType().FullName + " to " + target.FullName + ".");
        }

        /// <summary>Finds a readable/writable field or property by name, walking from the runtime type up to its
        /// base types. Public and non-public members are considered. Static members when isStatic.</summary>
        internal static MemberInfo FindFieldOrProperty(Type type, string name, bool isStatic)
        {
            BindingFlags flags = isStatic ? StaticAll : InstanceAll;
            for (Type t = type; t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, flags);
                if (f != null) return f;
                foreach (PropertyInfo p in t.GetProperties(flags))
                {
                    if (p.Name == name && p.GetIndexParameters().Length == 0) return p;
                }
            }
            return null;
        }

        internal static string Describe(object target) =>
            target is Type t ? "type '" + t.FullName + "'" : "'" + target.GetType().FullName + "'";

        internal static object GetMember(object target, string name)
        {
            if (target == null)
                throw new NullReferenceException("Cannot read member '" + name + "' of null.");
            bool isStatic = target is Type;
            Type type = isStatic ? (Type)target : target.GetType();
            object instance = isStatic ? null : target;
            MemberInfo member = FindFieldOrProperty(type, name, isStatic);
            if (member is FieldInfo f) return f.GetValue(instance);
            if (member is PropertyInfo p)
            {
                MethodInfo getter = p.GetGetMethod(true);
                if (getter == null)
                    throw new MissingMemberException("Property '" + name + "' of " + Describe(target) + " has no getter.");
                return Unwrap(() => getter.Invoke(instance, null));
            }
            throw new MissingMemberException("No field or property '" + name + "' found on " + Describe(target) + " or its base types.");
        }

        internal static object SetMember(object target, string name, object value)
        {
            if (target == null)
                throw new NullReferenceException("Cannot set member '" + name + "' of null.");
            bool isStatic = target is Type;
            Type type = isStatic ? (Type)target : target.GetType();
            object instance = isStatic ? null : target;
            MemberInfo member = FindFieldOrProperty(type, name, isStatic);
            if (member is FieldInfo f)
            {
                object converted = ConvertForAssignment(value, f.FieldType);
                f.SetValue(instance, converted);
                return converted;
            }
            if (member is PropertyInfo p)
            {
                MethodInfo setter = p.GetSetMethod(true);
                if (setter == null)
                    throw new MissingMemberException("Property '" + name + "' of " + Describe(target) + " has no setter.");
                object converted = ConvertForAssignment(value, p.PropertyType);
                Unwrap(() => setter.Invoke(instance, new[] { converted }));
                return converted;
            }
            throw new MissingMemberException("No field or property '" + name + "' found on " + Describe(target) + " or its base types.");
        }

        /// <summary>Runs a reflection call and rethrows the exception thrown by the called code itself.</summary>
        internal static object Unwrap(Func<object> call)
        {
            try { return call(); }
            catch (TargetInvocationException e) when (e.InnerException != null)
            {
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                throw; // not reached
            }
        }
    }
}
