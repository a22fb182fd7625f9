// Stands in for CSLA's method lookup in the data portal: finds the object's own DataPortal_XYZ / Child_XYZ method
// (private ones too, in any class of its hierarchy) whose parameters fit the arguments, and calls it, inside a
// transaction when the method is marked [Transactional].
using System;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Transactions;

namespace Csla
{
    internal static class MethodCaller
    {
        private const BindingFlags Flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;

        public static object CreateInstance(Type type)
        {
            return Activator.CreateInstance(type, true);
        }

        /// <summary>Calls the method; when only a parameterless one exists, it is called without the arguments.</summary>
        public static void Call(object obj, string methodName, params object[] args)
        {
            object[] callArgs;
            MethodInfo method = FindMethod(obj.GetType(), methodName, args, out callArgs);
            if (method == null)
                throw new NotSupportedException(methodName + " is not implemented by " + obj.GetType().FullName);
            Invoke(obj, method, callArgs);
        }

        private static MethodInfo FindMethod(Type type, string name, object[] args, out object[] callArgs)
        {
            MethodInfo best = null;
            object[] bestArgs = null;
            int bestScore = int.MaxValue;
            MethodInfo parameterless = null;
            for (Type t = type; t != null; t = t.BaseType)
            {
                foreach (MethodInfo method in t.GetMethods(Flags))
                {
                    if (method.Name != name || method.IsGenericMethodDefinition)
                        continue;
                    ParameterInfo[] ps = method.GetParameters();
                    if (ps.Length == 0 && parameterless == null)
                        parameterless = method;
                    object[] packed;
                    int score = Score(ps, args, out packed);
                    if (score < bestScore)
                    {
                        best = method;
                        bestArgs = packed;
                        bestScore = score;
                    }
                }
            }
            if (best == null && args.Length == 0)
            {
                // Fetch or Create without criteria, on an object that only takes criteria: no criteria is null.
                return FindMethod(type, name, new object[] { null }, out callArgs);
            }
            if (best == null && parameterless != null)
            {
                best = parameterless;
                bestArgs = new object[0];
            }
            callArgs = bestArgs;
            return best;
        }

        /// <summary>How well the arguments fit the parameters: lower is closer; int.MaxValue is no fit.</summary>
        private static int Score(ParameterInfo[] ps, object[] args, out object[] packed)
        {
            packed = args;
            bool isParams = ps.Length > 0 && ps[ps.Length - 1].IsDefined(typeof(ParamArrayAttribute), false);
            if (ps.Length == args.Length)
            {
                int score = 0;
                for (int i = 0; i < ps.Length; i++)
                {
                    int s = Distance(ps[i].ParameterType, args[i]);
                    if (s == int.MaxValue)
                    {
                        score = int.MaxValue;
                        break;
                    }
                    score += s;
                }
                if (score != int.MaxValue)
                    return score;
            }
            if (isParams && args.Length >= ps.Length - 1)
            {
                int fixedCount = ps.Length - 1;
                int score = 10000;
                for (int i = 0; i < fixedCount; i++)
                {
                    int s = Distance(ps[i].ParameterType, args[i]);
                    if (s == int.MaxValue)
                        return int.MaxValue;
                    score += s;
                }
                Type elementType = ps[fixedCount].ParameterType.GetElementType();
                Array rest = Array.CreateInstance(elementType, args.Length - fixedCount);
                for (int i = fixedCount; i < args.Length; i++)
                {
                    if (Distance(elementType, args[i]) == int.MaxValue)
                        return int.MaxValue;
                    rest.SetValue(args[i], i - fixedCount);
                }
                packed = new object[ps.Length];
                Array.Copy(args, packed, fixedCount);
                packed[fixedCount] = rest;
                return score;
            }
            return int.MaxValue;
        }

        private static int Distance(Type parameterType, object arg)
        {
            if (arg == null)
                return parameterType.IsValueType && Nullable.GetUnderlyingType(parameterType) == null ? int.MaxValue : 1;
            if (!parameterType.IsInstanceOfType(arg))
                return int.MaxValue;
            if (parameterType == typeof(object))
                return 1000;
            if (parameterType.IsInterface)
                return 500;
            int distance = 0;
            for (Type t = arg.GetType(); t != null && t != parameterType; t = t.BaseType)
                distance++;
            return distance;
        }

        private static void Invoke(object obj, MethodInfo method, object[] args)
        {
            // Both TransactionalTypes values get a System.Transactions scope here, committed only
            // when the method returns; CSLA runs methods marked EnterpriseServices through a COM+
            // serviced component instead.
            if (method.IsDefined(typeof(TransactionalAttribute), true))
            {
                using (TransactionScope scope = new TransactionScope())
                {
                    InvokeDirect(obj, method, args);
                    scope.Complete();
                }
            }
            else
                InvokeDirect(obj, method, args);
        }

        private static void InvokeDirect(object obj, MethodInfo method, object[] args)
        {
            // The business method's own exception is thrown again as it is, keeping its stack
            // trace; CSLA's data portal instead hands it to the caller wrapped in a
            // DataPortalException.
            try
            {
                method.Invoke(obj, args);
            }
            catch (TargetInvocationException ex)
            {
                ExceptionDispatchInfo.Capture(ex.InnerException).Throw();
            }
        }
    }
}
