// Stand-in for the Dynamics 365 host: the Chain-of-Command walker shared by all standard classes, and the one for form data sources.
namespace Microsoft.Dynamics.Ax.Xpp
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// Runs an extended method: its registered wrappers in order, then the standard body.
    /// Each standard class declares a list of wrappers and a type list per method; its &lt;method&gt;Next calls Next.
    /// </summary>
    public static class CoC
    {
        private static readonly ConditionalWeakTable<object, Dictionary<string, Stack<int>>> instanceStacks = new ConditionalWeakTable<object, Dictionary<string, Stack<int>>>();
        private static readonly object staticKey = new object();

        private static Stack<int> stack(object _instance, string _method)
        {
            Dictionary<string, Stack<int>> stacks = instanceStacks.GetOrCreateValue(_instance ?? staticKey);
            if (!stacks.TryGetValue(_method, out Stack<int> result))
            {
                stacks[_method] = result = new Stack<int>();
            }
            return result;
        }

        public static R Run<D, R>(object _instance, string _method, List<D> _list, List<Type> _types, Func<D, R> _call, Func<R> _body)
        {
            if (_list.Count == 0)
            {
                return _body();
            }
            Stack<int> positions = stack(_instance, _method);
            positions.Push(0);
            try
            {
                return Next(_instance, _method, _list, _types, _call, _body);
            }
            finally
            {
                positions.Pop();
            }
        }

        public static R Next<D, R>(object _instance, string _method, List<D> _list, List<Type> _types, Func<D, R> _call, Func<R> _body)
        {
            Stack<int> positions = stack(_instance, _method);
            if (positions.Count > 0)
            {
                int index = positions.Pop();
                while (_instance != null && index < _types.Count && !_types[index].IsInstanceOfType(_instance))
                {
                    index++;
                }
                positions.Push(index + 1);
                if (index < _list.Count)
                {
                    return _call(_list[index]);
                }
            }
            return _body();
        }

        public static void Run<D>(object _instance, string _method, List<D> _list, List<Type> _types, Action<D> _call, Action _body)
        {
            Run<D, bool>(_instance, _method, _list, _types, d => { _call(d); return true; }, () => { _body(); return true; });
        }

        public static void Next<D>(object _instance, string _method, List<D> _list, List<Type> _types, Action<D> _call, Action _body)
        {
            Next<D, bool>(_instance, _method, _list, _types, d => { _call(d); return true; }, () => { _body(); return true; });
        }
    }

    /// <summary>Chain of Command on form data source methods: extension classes registered by form, data source and method.</summary>
    public static class FormNestedElementsCoCSubscriptionsManager
    {
        private static readonly Dictionary<string, List<MethodInfo>> registrations = new Dictionary<string, List<MethodInfo>>(StringComparer.OrdinalIgnoreCase);

        [ThreadStatic]
        private static Stack<KeyValuePair<string, int>> calls;

        private static string key(string _method, string _element, string _form) => _form + "/" + _element + "/" + _method;

        /// <summary>Registers an extension class given as "Class,Assembly"; the class is found by its name (no namespace) in that assembly.</summary>
        public static void Register(string _form, string _class, string _element, int _kind, string _method)
        {
            string[] parts = _class.Split(',');
            Assembly assembly = Assembly.Load(parts[1].Trim());
            Type type = assembly.GetTypes().First(t => t.Name == parts[0].Trim());
            MethodInfo method = type.GetMethod(_method, BindingFlags.Public | BindingFlags.Static | BindingFlags.IgnoreCase);
            string k = key(_method, _element, _form);
            if (!registrations.TryGetValue(k, out List<MethodInfo> list))
            {
                registrations[k] = list = new List<MethodInfo>();
            }
            list.Add(method);
        }

        public static bool HasExtensionMethod(string _method, string _element, string _form) => registrations.ContainsKey(key(_method, _element, _form));

        public static void InitializeCoCState(object _instance, string _method, string _element, string _form)
        {
            (calls ?? (calls = new Stack<KeyValuePair<string, int>>())).Push(new KeyValuePair<string, int>(key(_method, _element, _form), 0));
        }

        /// <summary>Starts the chain of a method the data source does not override in code: wrappers, then the standard body.</summary>
        public static object MakeCoCNextCallOnNonOverridenMethod(string _method, object[] _args)
        {
            try
            {
                return MakeCoCNextCall(_method, _args);
            }
            finally
            {
                calls.Pop();
            }
        }

        /// <summary>Moves along the chain; at its end runs the data source's own body (&lt;method&gt;Impl), else the standard one.</summary>
        public static object MakeCoCNextCall(string _method, object[] _args)
        {
            KeyValuePair<string, int> state = calls.Pop();
            calls.Push(new KeyValuePair<string, int>(state.Key, state.Value + 1));
            List<MethodInfo> list = registrations[state.Key];
            if (state.Value < list.Count)
            {
                return list[state.Value].Invoke(null, _args);
            }
            object instance = _args[0];
            for (Type type = instance.GetType(); type != null; type = type.BaseType)
            {
                MethodInfo body = type.GetMethod(_method + "Impl", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly | BindingFlags.IgnoreCase);
                if (body != null)
                {
                    return body.Invoke(instance, _args.Skip(1).ToArray());
                }
            }
            throw new MissingMethodException(instance.GetType().Name, _method + "Impl");
        }
    }
}
