// Stand-in for the JVM's own java.lang classes, as the plain C# objects that stand behind handles.
using System.Linq;
using System.Reflection;
using Java.Interop;

namespace java.lang
{
    /// <summary>
    /// A Java class: its JNI name, the C# type behind it (a Java-side class, or a managed type that
    /// has a Java callable wrapper), its superclass and its interfaces.
    /// </summary>
    public sealed class Class
    {
        public readonly string jniName;
        public readonly System.Type? type;
        public readonly Class? superclass;
        public readonly Class[] interfaces;

        internal Class(string jniName, System.Type? type, Class? superclass, Class[] interfaces)
        {
            this.jniName = jniName;
            this.type = type;
            this.superclass = superclass;
            this.interfaces = interfaces;
        }

        public string getName() => jniName.Replace('/', '.');

        public bool isAssignableFrom(Class other) =>
            other == this || other.interfaces.Any(isAssignableFrom) || (other.superclass != null && isAssignableFrom(other.superclass));
    }

    public class Throwable : System.Exception
    {
        readonly string? message;

        public Throwable(string? message) : base(message)
        {
            this.message = message;
        }

        public string? getMessage() => message;

        public override string ToString() => message == null ? JavaVM.GetClass(this).getName() : JavaVM.GetClass(this).getName() + ": " + message;
    }

    public class Exception : Throwable
    {
        public Exception(string? message) : base(message) { }
    }

    public class RuntimeException : Exception
    {
        public RuntimeException(string? message) : base(message) { }
    }

    public class IllegalArgumentException : RuntimeException
    {
        public IllegalArgumentException(string? message) : base(message) { }
    }

    /// <summary>
    /// Base of Java enums: the constants are the public static readonly fields of the subclass, in
    /// declaration order.
    /// </summary>
    public abstract class Enum
    {
        string? constantName;

        public string name() => constantName ??= GetType().GetFields(BindingFlags.Public | BindingFlags.Static).First(f => f.GetValue(null) == this).Name;

        public override string ToString() => name();

        protected static T[] Constants<T>() where T : Enum =>
            typeof(T).GetFields(BindingFlags.Public | BindingFlags.Static).Where(f => f.FieldType == typeof(T)).Select(f => (T)f.GetValue(null)!).ToArray();

        protected static T ValueOf<T>(string? name) where T : Enum =>
            Constants<T>().FirstOrDefault(c => c.name() == name)
                ?? throw new IllegalArgumentException("No enum constant " + JavaVM.ClassName(typeof(T)).Replace('/', '.') + "." + name);
    }
}

namespace java.util
{
    public sealed class UUID
    {
        readonly System.Guid value;

        UUID(System.Guid value)
        {
            this.value = value;
        }

        public static UUID randomUUID() => new UUID(System.Guid.NewGuid());

        public override string ToString() => value.ToString();
    }

    public interface List : System.Collections.IList { }

    public class ArrayList : System.Collections.Generic.List<object?>, List { }

    public interface Map : System.Collections.IDictionary { }

    public class HashMap : System.Collections.Generic.Dictionary<object, object?>, Map { }
}

namespace java.io
{
    public class InputStream
    {
        public readonly System.IO.Stream stream;

        public InputStream(System.IO.Stream stream)
        {
            this.stream = stream;
        }
    }
}
