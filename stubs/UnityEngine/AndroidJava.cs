// Stand-in for UnityEngine.AndroidJavaClass/AndroidJavaObject: a Java class name is the full name of a .NET class
// (the device stand-in in stubs/Android), and Call, CallStatic, GetStatic find its members by the Java name.
using System;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    /// <summary>
    /// Looks the name up as a .NET type in the loaded assemblies, where Unity finds a Java class
    /// through JNI; a name with no match throws a plain Exception carrying the Java error's text.
    /// </summary>
    public class AndroidJavaObject
    {
        internal object instance;
        internal Type type;

        internal AndroidJavaObject()
        {
        }

        internal static AndroidJavaObject Wrap(object o)
        {
            return o == null ? null : o as AndroidJavaObject ?? new AndroidJavaObject { instance = o, type = o.GetType() };
        }

        internal static Type FindClass(string className)
        {
            foreach (Assembly a in AppDomain.CurrentDomain.GetAssemblies())
            {
                Type t = a.GetType(className, false);
                if (t != null) return t;
            }
            throw new Exception("java.lang.ClassNotFoundException: " + className);
        }

        protected object Invoke(object target, string methodName, object[] args)
        {
            // Takes the first public method with the given name and argument count and ignores
            // argument types, so overloads with equal counts are not told apart, unlike Unity,
            // which matches a JNI signature built from the arguments.
            MethodInfo m = type.GetMethods(BindingFlags.Public | BindingFlags.Static | BindingFlags.Instance)
                .FirstOrDefault(x => x.Name == methodName && x.GetParameters().Length == args.Length && (target != null || x.IsStatic));
            if (m == null) throw new Exception("java.lang.NoSuchMethodError: " + type.FullName + "." + methodName);
            try
            {
                return m.Invoke(m.IsStatic ? null : target, args);
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
        }

        protected static T Convert<T>(object result)
        {
            if (typeof(T) == typeof(AndroidJavaObject)) return (T)(object)Wrap(result);
            if (result == null) return default(T);
            return (T)System.Convert.ChangeType(result, typeof(T));
        }

        public void Call(string methodName, params object[] args)
        {
            Invoke(instance, methodName, args);
        }

        public T Call<T>(string methodName, params object[] args)
        {
            return Convert<T>(Invoke(instance, methodName, args));
        }

        public void CallStatic(string methodName, params object[] args)
        {
            Invoke(null, methodName, args);
        }

        public T CallStatic<T>(string methodName, params object[] args)
        {
            return Convert<T>(Invoke(null, methodName, args));
        }

        public T Get<T>(string fieldName)
        {
            return Convert<T>(Member(instance, fieldName));
        }

        public T GetStatic<T>(string fieldName)
        {
            return Convert<T>(Member(null, fieldName));
        }

        private object Member(object target, string name)
        {
            BindingFlags flags = BindingFlags.Public | (target == null ? BindingFlags.Static : BindingFlags.Instance);
            FieldInfo f = type.GetField(name, flags);
            if (f != null) return f.GetValue(target);
            PropertyInfo p = type.GetProperty(name, flags);
            if (p != null) return p.GetValue(target);
            throw new Exception("java.lang.NoSuchFieldError: " + type.FullName + "." + name);
        }
    }

    public class AndroidJavaClass : AndroidJavaObject
    {
        public AndroidJavaClass(string className)
        {
            type = FindClass(className);
        }
    }
}
