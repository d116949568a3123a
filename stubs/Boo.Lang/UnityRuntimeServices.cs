// Stand-in for the UnityScript runtime (UnityScript.Lang.UnityRuntimeServices), written from the game's calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using Boo.Lang.Runtime;

namespace UnityScript.Lang
{
    /// <summary>Late-bound member reads and method calls emitted by the UnityScript compiler. Engine objects are
    /// only reached through reflection on their runtime type.</summary>
    public static class UnityRuntimeServices
    {
        /// <summary>Reads a public or non-public field or property (runtime type and base types; static members
        /// when the target is a System.Type).</summary>
        public static object GetProperty(object target, string name) => Conversions.GetMember(target, name);

        /// <summary>Calls the method <paramref name="name"/> on <paramref name="target"/>: an instance (public and
        /// non-public instance methods, base types included) or a System.Type (its static methods). The overload
        /// is the one with as many parameters as arguments that best accepts them (exact type, then assignable,
        /// then numeric conversion or null for a reference type); numeric arguments are converted to the
        /// parameter types. When the result is an IEnumerator and the target is an instance with a
        /// StartCoroutine(IEnumerator) method (a MonoBehaviour), the coroutine is started through it, as
        /// UnityScript does, and StartCoroutine's result is returned. <paramref name="scriptBaseType"/> is
        /// accepted for the compiler's signature; the StartCoroutine lookup is done on the target itself.</summary>
        public static object Invoke(object target, string name, object[] args, Type scriptBaseType)
        {
            if (target == null)
                throw new NullReferenceException("Cannot call method '" + name + "' on null.");
            if (args == null) args = new object[0];

            bool isStatic = target is Type;
            Type type = isStatic ? (Type)target : target.GetType();
            object instance = isStatic ? null : target;

            MethodInfo best = null;
            int bestScore = -1;
            BindingFlags flags = isStatic ? Conversions.StaticAll : Conversions.InstanceAll;
            for (Type t = type; t != null; t = t.BaseType)
            {
                foreach (MethodInfo m in t.GetMethods(flags))
                {
                    if (m.Name != name || m.ContainsGenericParameters) continue;
                    ParameterInfo[] ps = m.GetParameters();
                    if (ps.Length != args.Length) continue;
                    int score = Score(ps, args);
                    // derived types are visited first, so an override or a hiding method wins a tie
                    if (score > bestScore) { best = m; bestScore = score; }
                }
            }
            if (best == null)
                throw new MissingMethodException("No method '" + name + "' taking " + args.Length + " argument(s) " +
                    DescribeArgs(args) + " found on " + Conversions.Describe(target) + " or its base types.");

            ParameterInfo[] parameters = best.GetParameters();
            object[] converted = new object[args.Length];
            for (int i = 0; i < args.Length; i++)
            {
                Type pt = parameters[i].ParameterType;
                if (pt.IsByRef) pt = pt.GetElementType();
                object a = args[i];
                if (a != null && !pt.IsInstanceOfType(a) && Conversions.CanConvertNumber(a, Nullable.GetUnderlyingType(pt) ?? pt))
                    a = Conversions.ConvertNumber(a, Nullable.GetUnderlyingType(pt) ?? pt);
                converted[i] = a;
            }
            MethodInfo chosen = best;
            object result = Conversions.Unwrap(() => chosen.Invoke(instance, converted));

            if (!isStatic && result is IEnumerator routine)
            {
                MethodInfo start = FindStartCoroutine(type);
                if (start != null)
                    return Conversions.Unwrap(() => start.Invoke(instance, new object[] { routine }));
            }
            return result;
        }

        /// <summary>-1 when the arguments do not fit the parameters, otherwise a higher number for a closer fit.</summary>
        private static int Score(ParameterInfo[] ps, object[] args)
        {
            int total = 0;
            for (int i = 0; i < ps.Length; i++)
            {
                Type pt = ps[i].ParameterType;
                if (pt.IsByRef) pt = pt.GetElementType();
                object a = args[i];
                if (a == null)
                {
                    if (pt.IsValueType && Nullable.GetUnderlyingType(pt) == null) return -1;
                    total += pt == typeof(string) ? 2 : 1; // a null text argument most likely meant the string overload
                }
                else if (a.GetType() == pt) total += 4;
                else if (pt.IsInstanceOfType(a)) total += 3;
                else if (Conversions.CanConvertNumber(a, Nullable.GetUnderlyingType(pt) ?? pt)) total += 1;
                else return -1;
            }
            return total;
        }

        private static MethodInfo FindStartCoroutine(Type type)
        {
            for (Type t = type; t != null; t = t.BaseType)
            {
                foreach (MethodInfo m in t.GetMethods(Conversions.InstanceAll))
                {
                    if (m.Name != "StartCoroutine") continue;
                    ParameterInfo[] ps = m.GetParameters();
                    if (ps.Length == 1 && ps[0].ParameterType == typeof(IEnumerator)) return m;
                }
            }
            return null;
        }

        private static string DescribeArgs(object[] args)
        {
            var names = new List<string>();
            foreach (object a in args) names.Add(a == null ? "null" : a.GetType().Name);
            return "(" + string.Join(", ", names.ToArray()) + ")";
        }
    }
}
