// Stand-in for Android's JVM and the runtime that joins it to .NET: one in-process table of Java
// objects behind handles, Java classes found by their JNI names, calls by name and signature, and
// the managed peers made for Java objects.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Java.Interop
{
    public static class JavaVM
    {
        static readonly object gate = new object();
        static readonly Dictionary<IntPtr, object> objects = new();
        static readonly Dictionary<object, IntPtr> handles = new(ReferenceEqualityComparer.Instance);
        static readonly Dictionary<IntPtr, IJavaObject> peers = new();
        static readonly Dictionary<string, java.lang.Class> classes = new();
        static readonly Dictionary<Type, java.lang.Class> classesByType = new();
        static readonly List<(string Name, string Signature)> methodIds = new();
        static readonly HashSet<Assembly> registered = new();
        static long nextHandle;

        static JavaVM()
        {
            // As Android does when it starts: each assembly's package lookups are registered once.
            AppDomain.CurrentDomain.AssemblyLoad += (_, e) => RegisterPackages(e.LoadedAssembly);
            foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies())
                RegisterPackages(assembly);
        }

        /// <summary>
        /// Starts the runtime (its static constructor) if nothing has yet.
        /// </summary>
        internal static void Start() { }

        static void RegisterPackages(Assembly assembly)
        {
            lock (gate)
                if (!registered.Add(assembly))
                    return;
            TypeManager.Forget();
            assembly.GetType("Java.Interop.__TypeRegistrations")
                ?.GetMethod("RegisterPackages", BindingFlags.Public | BindingFlags.Static)
                ?.Invoke(null, null);
        }

        // ---- the object table ----

        public static IntPtr ToHandle(object? value)
        {
            if (value == null)
                return IntPtr.Zero;
            lock (gate) {
                if (handles.TryGetValue(value, out var handle))
                    return handle;
                handle = new IntPtr(++nextHandle);
                handles[value] = handle;
                objects[handle] = value;
                return handle;
            }
        }

        public static object? FromHandle(IntPtr handle)
        {
            if (handle == IntPtr.Zero)
                return null;
            lock (gate)
                return objects.TryGetValue(handle, out var value) ? value : throw new ArgumentException("Not a Java object handle: 0x" + handle.ToString("x"));
        }

        internal static IntPtr NewMethodId(string name, string signature)
        {
            lock (gate) {
                methodIds.Add((name, signature));
                return new IntPtr(methodIds.Count);
            }
        }

        internal static (string Name, string Signature) MethodId(IntPtr id)
        {
            lock (gate)
                return methodIds[(int)id - 1];
        }

        // ---- classes ----

        /// <summary>
        /// The JNI name of a Java-side C# type: its namespace is the Java package.
        /// </summary>
        public static string ClassName(Type type) => type.FullName!.Replace('.', '/').Replace('+', '$');

        static bool IsJavaSide(Type type) => type.Namespace != null && char.IsLower(type.Namespace[0]);

        public static java.lang.Class FindClass(string jniName)
        {
            lock (gate)
                if (classes.TryGetValue(jniName, out var known))
                    return known;
            if (jniName == "java/lang/Object")
                return Define(jniName, null, null, Array.Empty<java.lang.Class>());
            if (jniName == "java/lang/String")
                return Define(jniName, typeof(string), FindClass("java/lang/Object"), Array.Empty<java.lang.Class>());
            var type = LoadType(jniName) ?? throw new java.lang.Exception("java.lang.NoClassDefFoundError: " + jniName);
            return ClassOf(type);
        }

        /// <summary>
        /// Finds the Java-side type in the loaded assemblies, else in the assembly named for the
        /// class's package (or an enclosing package), as a class loader reads a library's classes.
        /// </summary>
        static Type? LoadType(string jniName)
        {
            var typeName = jniName.Replace('/', '.').Replace('$', '+');
            foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies())
                if (assembly.GetType(typeName) is Type found)
                    return found;
            for (var package = typeName; package.LastIndexOf('.') is var dot && dot > 0;) {
                package = package.Substring(0, dot);
                Assembly library;
                try {
                    library = Assembly.Load(new AssemblyName(package));
                } catch (System.IO.IOException) {
                    continue;
                }
                if (library.GetType(typeName) is Type inLibrary)
                    return inLibrary;
            }
            return null;
        }

        static java.lang.Class Define(string name, Type? type, java.lang.Class? superclass, java.lang.Class[] interfaces)
        {
            var defined = new java.lang.Class(name, type, superclass, interfaces);
            lock (gate) {
                if (classes.TryGetValue(name, out var raced))
                    return raced;
                classes[name] = defined;
                if (type != null)
                    classesByType[type] = defined;
            }
            return defined;
        }

        public static java.lang.Class ClassOf(Type type)
        {
            lock (gate)
                if (classesByType.TryGetValue(type, out var known))
                    return known;
            if (typeof(IJavaObject).IsAssignableFrom(type))
                return WrapperClassOf(type);
            var superclass = type.BaseType != null && IsJavaSide(type.BaseType) ? ClassOf(type.BaseType) : FindClass("java/lang/Object");
            var interfaces = type.GetInterfaces().Where(IsJavaSide).Select(ClassOf).ToArray();
            return Define(ClassName(type), type, type.IsInterface ? null : superclass, interfaces);
        }

        /// <summary>
        /// The Java callable wrapper of a managed type: named by its [Register] name if it has one,
        /// extending the Java class of its base and implementing the Java interfaces it implements.
        /// </summary>
        static java.lang.Class WrapperClassOf(Type type)
        {
            var register = type.GetCustomAttribute<RegisterAttribute>(false);
            if (register != null && register.DoNotGenerateAcw)
                return FindClass(register.Name);
            var superclass = type.BaseType != null && typeof(IJavaObject).IsAssignableFrom(type.BaseType) ? WrapperClassOf(type.BaseType) : FindClass("java/lang/Object");
            var interfaces = type.GetInterfaces()
                .Select(i => i.GetCustomAttribute<RegisterAttribute>(false)?.Name)
                .Where(name => name != null)
                .Select(name => FindClass(name!))
                .ToArray();
            return Define(register?.Name ?? "crc64/" + ClassName(type), type, superclass, interfaces);
        }

        public static java.lang.Class GetClass(object value) => value switch {
            string => FindClass("java/lang/String"),
            Array array => Define("[" + Descriptor(array.GetType().GetElementType()!), array.GetType(), FindClass("java/lang/Object"), Array.Empty<java.lang.Class>()),
            _ => ClassOf(value.GetType()),
        };

        // ---- signatures ----

        static string Descriptor(Type type)
        {
            if (type == typeof(void)) return "V";
            if (type == typeof(bool)) return "Z";
            if (type == typeof(byte)) return "B";
            if (type == typeof(int)) return "I";
            if (type == typeof(long)) return "J";
            if (type == typeof(string)) return "Ljava/lang/String;";
            if (type.IsArray) return "[" + Descriptor(type.GetElementType()!);
            return "L" + ClassName(type) + ";";
        }

        /// <summary>
        /// Splits "(Landroid/content/Context;I)V" into its parameter and return descriptors.
        /// </summary>
        static (string[] Parameters, string Return) ParseSignature(string signature)
        {
            var parameters = new List<string>();
            var i = 1;
            while (signature[i] != ')') {
                var start = i;
                while (signature[i] == '[')
                    i++;
                i = signature[i] == 'L' ? signature.IndexOf(';', i) + 1 : i + 1;
                parameters.Add(signature.Substring(start, i - start));
            }
            return (parameters.ToArray(), signature.Substring(i + 1));
        }

        static int Match(ParameterInfo[] parameters, string[] wanted)
        {
            if (parameters.Length != wanted.Length)
                return -1;
            var exact = 0;
            for (var i = 0; i < wanted.Length; i++) {
                var type = parameters[i].ParameterType;
                if (Descriptor(type) == wanted[i])
                    exact++;
                else if (type != typeof(object) || !(wanted[i][0] == 'L' || wanted[i][0] == '['))
                    return -1;
            }
            return exact;
        }

        static T? Best<T>(IEnumerable<T> members, string signature) where T : MethodBase
        {
            var wanted = ParseSignature(signature).Parameters;
            return members.Select(m => (Member: m, Score: Match(m.GetParameters(), wanted)))
                .Where(m => m.Score >= 0).OrderByDescending(m => m.Score).Select(m => m.Member).FirstOrDefault();
        }

        // ---- calls ----

        /// <summary>
        /// Calls a Java method on a Java object. A Java-side object runs its C# method of that name
        /// and signature; a managed object (a Java callable wrapper) is called as Android's wrapper
        /// does it: through the static handler that its [Register] connector names, so the
        /// bindings' marshal methods run.
        /// </summary>
        public static object? Call(object target, string name, string signature, params object?[] args)
        {
            if (target is IJavaObject wrapper)
                return CallWrapper(wrapper, name, signature, args);
            var method = Best(target.GetType().GetMethods(BindingFlags.Public | BindingFlags.Instance).Where(m => m.Name == name), signature);
            if (method == null && name == "toString" && args.Length == 0)
                return target.ToString();
            if (method == null)
                throw new java.lang.Exception("java.lang.NoSuchMethodError: " + ClassName(target.GetType()) + "." + name + signature);
            return Invoke(method, target, args);
        }

        public static object? CallStatic(java.lang.Class klass, string name, string signature, object?[] args)
        {
            var method = Best(klass.type!.GetMethods(BindingFlags.Public | BindingFlags.Static).Where(m => m.Name == name), signature)
                ?? throw new java.lang.Exception("java.lang.NoSuchMethodError: " + klass.jniName + "." + name + signature);
            return Invoke(method, null, args);
        }

        /// <summary>
        /// Allocates an object of the class without running a constructor; Construct runs it.
        /// </summary>
        public static object Allocate(java.lang.Class klass) => RuntimeHelpers.GetUninitializedObject(klass.type!);

        public static void Construct(object allocated, string signature, object?[] args)
        {
            var constructor = Best(allocated.GetType().GetConstructors(), signature)
                ?? throw new java.lang.Exception("java.lang.NoSuchMethodError: " + ClassName(allocated.GetType()) + ".<init>" + signature);
            Invoke(constructor, allocated, args);
        }

        public static object NewObject(java.lang.Class klass, string signature, params object?[] args)
        {
            var allocated = Allocate(klass);
            Construct(allocated, signature, args);
            return allocated;
        }

        /// <summary>
        /// Invokes by reflection; what the member throws comes out as it is, not wrapped.
        /// </summary>
        static object? Invoke(MethodBase method, object? target, object?[] args) =>
            method.Invoke(target, BindingFlags.DoNotWrapExceptions, null, args, null);

        /// <summary>
        /// A field by name. Kotlin's static Companion field can't share its name with the nested
        /// Companion class in C#, so that class keeps its one instance in INSTANCE.
        /// </summary>
        static MemberInfo Field(Type type, string name, BindingFlags flags) =>
            (MemberInfo?)type.GetField(name, flags | BindingFlags.Public) ?? (MemberInfo?)type.GetProperty(name, flags | BindingFlags.Public)
                ?? type.GetNestedType(name)?.GetField("INSTANCE")
                ?? throw new java.lang.Exception("java.lang.NoSuchFieldError: " + ClassName(type) + "." + name);

        public static object? GetField(Type type, object? target, string name)
        {
            var member = Field(type, name, target == null ? BindingFlags.Static : BindingFlags.Instance);
            return member is FieldInfo field ? field.GetValue(target) : ((PropertyInfo)member).GetValue(target);
        }

        public static void SetField(object target, string name, object? value) =>
            ((FieldInfo)Field(target.GetType(), name, BindingFlags.Instance)).SetValue(target, value);

        static object? CallWrapper(IJavaObject target, string name, string signature, object?[] args)
        {
            var (parameters, result) = ParseSignature(signature);
            var register = target.GetType().GetInterfaces().Prepend(target.GetType())
                .SelectMany(t => t.GetMethods(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance))
                .Select(m => (Method: m, Register: m.GetCustomAttribute<RegisterAttribute>(false)))
                .FirstOrDefault(m => m.Register != null && m.Register.Name == name && m.Register.Signature == signature && !string.IsNullOrEmpty(m.Register.Connector));
            if (register.Method == null)
                throw new java.lang.Exception("java.lang.AbstractMethodError: " + GetClass(target).getName() + "." + name + signature);
            var connector = register.Register!.Connector!.Split(':', 2);
            var handlerType = connector.Length == 2 ? Type.GetType(connector[1], true)! : register.Method.DeclaringType!;
            var handler = (Delegate)handlerType.GetMethod(connector[0], BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static)!.Invoke(null, null)!;
            var marshalled = new object?[args.Length + 2];
            marshalled[0] = IntPtr.Zero;
            marshalled[1] = target.Handle;
            for (var i = 0; i < args.Length; i++)
                marshalled[i + 2] = parameters[i][0] is 'L' or '[' ? ToHandle(args[i]) : args[i];
            var returned = Invoke(handler.Method, handler.Target, marshalled);
            return result[0] is 'L' or '[' ? FromHandle((IntPtr)returned!) : returned;
        }

        /// <summary>
        /// Reads JNI arguments (JniArgumentValue or JValue, both one 8-byte slot each) as the
        /// signature's parameter descriptors say.
        /// </summary>
        public static unsafe object?[] ReadArguments(string signature, void* values)
        {
            var parameters = ParseSignature(signature).Parameters;
            var args = new object?[parameters.Length];
            for (var i = 0; i < parameters.Length; i++) {
                var slot = (byte*)values + 8 * i;
                args[i] = parameters[i][0] switch {
                    'Z' => *(bool*)slot,
                    'I' => *(int*)slot,
                    'J' => *(long*)slot,
                    _ => FromHandle(*(IntPtr*)slot),
                };
            }
            return args;
        }

        /// <summary>
        /// Runs a JNI entry point; a Java exception thrown inside comes out as its managed peer, as
        /// on Android.
        /// </summary>
        public static T Jni<T>(Func<T> call)
        {
            try {
                return call();
            } catch (java.lang.Throwable thrown) {
                throw (System.Exception)GetObject(ToHandle(thrown), typeof(Java.Lang.Throwable))!;
            }
        }

        // ---- managed peers ----

        internal static void RegisterPeer(IntPtr handle, IJavaObject peer)
        {
            lock (gate)
                peers[handle] = peer;
        }

        public static T? GetObject<T>(IntPtr handle) where T : class => (T?)GetObject(handle, typeof(T));

        /// <summary>
        /// The managed peer of a Java object: the one already made, else one made through the
        /// (IntPtr, JniHandleOwnership) constructor of the type that the Java object's class maps
        /// to, or of the invoker of the wanted interface.
        /// </summary>
        public static object? GetObject(IntPtr handle, Type wanted)
        {
            if (handle == IntPtr.Zero)
                return null;
            var value = FromHandle(handle)!;
            if (wanted.IsInstanceOfType(value))
                return value;
            lock (gate)
                if (peers.TryGetValue(handle, out var peer) && wanted.IsInstanceOfType(peer))
                    return peer;
            var type = PeerType(GetClass(value), wanted);
            var constructor = type.GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, new[] { typeof(IntPtr), typeof(JniHandleOwnership) })
                ?? throw new InvalidCastException("No (IntPtr, JniHandleOwnership) constructor on " + type);
            return constructor.Invoke(BindingFlags.DoNotWrapExceptions, null, new object[] { handle, JniHandleOwnership.DoNotTransfer }, null);
        }

        static Type PeerType(java.lang.Class klass, Type wanted)
        {
            for (var c = klass; c != null; c = c.superclass)
                foreach (var name in c.interfaces.Select(i => i.jniName).Prepend(c.jniName)) {
                    var mapped = TypeManager.GetJavaToManagedType(name);
                    if (mapped != null && wanted.IsAssignableFrom(mapped) && !mapped.IsAbstract)
                        return mapped;
                }
            if (wanted.IsInterface && wanted.GetCustomAttribute<RegisterAttribute>(false)?.Connector is string invoker && invoker.Length > 0)
                return wanted.Assembly.GetType(invoker, true)!;
            if (!wanted.IsAbstract)
                return wanted;
            throw new InvalidCastException("Unable to convert instance of type '" + klass.getName() + "' to type '" + wanted + "'.");
        }

        /// <summary>
        /// A Java value as the managed type asks: strings and primitives as they are, objects as
        /// their managed peers.
        /// </summary>
        public static object? ToManaged(object? value, Type type)
        {
            if (value == null || type == typeof(string) || type.IsPrimitive)
                return value;
            return GetObject(ToHandle(value), type);
        }

        public static object? ToJava(object? value) => value is IJavaObject peer ? FromHandle(peer.Handle) : value;
    }
}
