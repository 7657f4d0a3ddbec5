// Stand-in for Mono.Android's Android.Runtime: the attributes, handle ownership and JNIEnv calls that
// the bindings use, over the in-process Java object table of Java.Interop.JavaVM.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Java.Interop;

namespace Android.Runtime
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Constructor | AttributeTargets.Property | AttributeTargets.Field)]
    public sealed class RegisterAttribute : Attribute
    {
        public RegisterAttribute(string name)
        {
            Name = name;
        }

        public RegisterAttribute(string name, string signature, string connector)
        {
            Name = name;
            Signature = signature;
            Connector = connector;
        }

        public string Name { get; }
        public string? Signature { get; }
        public string? Connector { get; }
        public bool DoNotGenerateAcw { get; set; }
    }

    public enum JniHandleOwnership
    {
        DoNotTransfer = 0,
        TransferLocalRef = 1,
    }

    public interface IJavaObject : IDisposable
    {
        IntPtr Handle { get; }
    }

    public class XAPeerMembers : JniPeerMembers
    {
        public XAPeerMembers(string jniPeerTypeName, Type managedPeerType) : base(jniPeerTypeName, managedPeerType) { }
    }

    public static class JNINativeWrapper
    {
        /// <summary>
        /// Mono.Android wraps the delegate so that a managed exception thrown in it is passed on to
        /// Java. This stub returns the delegate unchanged, so such an exception stays managed.
        /// </summary>
        public static Delegate CreateDelegate(Delegate dlg) => dlg;
    }

    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Explicit)]
    public struct JValue
    {
        [System.Runtime.InteropServices.FieldOffset(0)] long j;
        [System.Runtime.InteropServices.FieldOffset(0)] IntPtr l;

        public JValue(long value) : this() { j = value; }
        public JValue(IntPtr value) : this() { l = value; }
        public JValue(IJavaObject? value) : this() { l = value == null ? IntPtr.Zero : value.Handle; }
    }

    /// <summary>
    /// Local and global references share one handle, so deleting one is a no-op.
    /// </summary>
    public static class JNIEnv
    {
        public static IntPtr NewString(string? text) => JavaVM.ToHandle(text);

        /// <summary>
        /// Mono.Android deletes the local reference when transfer is TransferLocalRef. This stub
        /// ignores transfer and only reads the string from the object table.
        /// </summary>
        public static string? GetString(IntPtr handle, JniHandleOwnership transfer) => (string?)JavaVM.FromHandle(handle);

        public static void DeleteLocalRef(IntPtr handle) { }

        public static void DeleteGlobalRef(IntPtr handle) { }

        public static IntPtr NewGlobalRef(IntPtr handle) => handle;

        public static IntPtr ToLocalJniHandle(IJavaObject? value) => value == null ? IntPtr.Zero : value.Handle;

        public static IntPtr FindClass(string className) => JavaVM.Jni(() => JavaVM.ToHandle(JavaVM.FindClass(className)));

        public static IntPtr GetObjectClass(IntPtr handle) => JavaVM.ToHandle(JavaVM.GetClass(JavaVM.FromHandle(handle)!));

        public static bool IsInstanceOf(IntPtr handle, IntPtr klass) =>
            ((java.lang.Class)JavaVM.FromHandle(klass)!).isAssignableFrom(JavaVM.GetClass(JavaVM.FromHandle(handle)!));

        public static string GetClassNameFromInstance(IntPtr handle) => JavaVM.GetClass(JavaVM.FromHandle(handle)!).getName();

        /// <summary>
        /// This stub ignores the class and looks nothing up, so any name and signature get an id.
        /// In Mono.Android, a method the class lacks makes this throw Java.Lang.NoSuchMethodError.
        /// </summary>
        public static IntPtr GetMethodID(IntPtr klass, string name, string signature) => JavaVM.NewMethodId(name, signature);

        static unsafe object? Call(IntPtr handle, IntPtr methodId, JValue* args)
        {
            var (name, signature) = JavaVM.MethodId(methodId);
            var values = JavaVM.ReadArguments(signature, args);
            return JavaVM.Jni(() => JavaVM.Call(JavaVM.FromHandle(handle)!, name, signature, values));
        }

        public static unsafe void CallVoidMethod(IntPtr handle, IntPtr methodId, JValue* args) => Call(handle, methodId, args);

        public static unsafe int CallIntMethod(IntPtr handle, IntPtr methodId, JValue* args) => (int)Call(handle, methodId, args)!;

        public static unsafe IntPtr CallObjectMethod(IntPtr handle, IntPtr methodId, params JValue[] args)
        {
            fixed (JValue* values = args)
                return JavaVM.ToHandle(Call(handle, methodId, values));
        }

        public static unsafe IntPtr NewObject(IntPtr klass, IntPtr constructorId, params JValue[] args)
        {
            var signature = JavaVM.MethodId(constructorId).Signature;
            fixed (JValue* values = args) {
                var parameters = JavaVM.ReadArguments(signature, values);
                return JavaVM.Jni(() => JavaVM.ToHandle(JavaVM.NewObject((java.lang.Class)JavaVM.FromHandle(klass)!, signature, parameters)));
            }
        }

        public static IntPtr NewArray(byte[]? array) => JavaVM.ToHandle(array?.Clone());

        public static Array? GetArray(IntPtr handle, JniHandleOwnership transfer, Type elementType)
        {
            if (JavaVM.FromHandle(handle) is not Array source)
                return null;
            var array = Array.CreateInstance(elementType, source.Length);
            for (var i = 0; i < source.Length; i++)
                array.SetValue(JavaVM.ToManaged(source.GetValue(i), elementType), i);
            return array;
        }

        public static void CopyArray(byte[] source, IntPtr destination) => source.CopyTo((byte[])JavaVM.FromHandle(destination)!, 0);

        public static void CopyArray(IntPtr source, byte[] destination) => ((byte[])JavaVM.FromHandle(source)!).CopyTo(destination, 0);
    }

    /// <summary>
    /// Java list handles as managed lists: read into a list, and written into a new java.util list.
    /// </summary>
    public class JavaList<T>
    {
        /// <summary>
        /// This stub returns a managed List&lt;T&gt; copied from the Java list. Mono.Android's
        /// JavaList wraps the Java list itself, so there later changes reach Java; here they do
        /// not.
        /// </summary>
        public static IList<T>? FromJniHandle(IntPtr handle, JniHandleOwnership transfer) =>
            (JavaVM.FromHandle(handle) as IList)?.Cast<object?>().Select(item => (T)JavaVM.ToManaged(item, typeof(T))!).ToList();

        public static IntPtr ToLocalJniHandle(IList<T>? items)
        {
            if (items == null)
                return IntPtr.Zero;
            var list = new java.util.ArrayList();
            list.AddRange(items.Select(item => JavaVM.ToJava(item)));
            return JavaVM.ToHandle(list);
        }
    }

    public class JavaDictionary<K, V> where K : notnull
    {
        /// <summary>
        /// As with JavaList above, this stub gives a managed Dictionary copy and not a wrapper over
        /// the Java map, so later changes stay managed.
        /// </summary>
        public static IDictionary<K, V>? FromJniHandle(IntPtr handle, JniHandleOwnership transfer) =>
            (JavaVM.FromHandle(handle) as IDictionary)?.Cast<DictionaryEntry>()
                .ToDictionary(e => (K)JavaVM.ToManaged(e.Key, typeof(K))!, e => (V)JavaVM.ToManaged(e.Value, typeof(V))!);

        public static IntPtr ToLocalJniHandle(IDictionary<K, V>? items)
        {
            if (items == null)
                return IntPtr.Zero;
            var map = new java.util.HashMap();
            foreach (var item in items)
                map[JavaVM.ToJava(item.Key)!] = JavaVM.ToJava(item.Value);
            return JavaVM.ToHandle(map);
        }
    }

    public class InputStreamInvoker
    {
        /// <summary>
        /// This stub gives the wrapped System.IO.Stream itself and ignores transfer, where
        /// Mono.Android returns an InputStreamInvoker over the Java stream.
        /// </summary>
        public static System.IO.Stream? FromJniHandle(IntPtr handle, JniHandleOwnership transfer) =>
            (JavaVM.FromHandle(handle) as java.io.InputStream)?.stream;
    }

    /// <summary>
    /// Maps Java class names to managed types: by the lookups that each assembly's
    /// __TypeRegistrations registers for its packages, then by the types' [Register] names.
    /// </summary>
    public static class TypeManager
    {
        static readonly object gate = new object();
        static readonly List<(string Package, Converter<string, Type?> Lookup)> packages = new();
        static Dictionary<string, Type>? registered;

        public static void RegisterPackages(string[] packageNames, Converter<string, Type?>[] lookups)
        {
            lock (gate)
                for (var i = 0; i < packageNames.Length; i++)
                    packages.Add((packageNames[i], lookups[i]));
        }

        /// <summary>
        /// The managed type name of a "javaName:managedName" entry; a nested type's '/' becomes the
        /// '+' that Type.GetType reads.
        /// </summary>
        public static string? LookupTypeMapping(string[] mappings, string javaType) =>
            mappings.Where(m => m.StartsWith(javaType + ":", StringComparison.Ordinal))
                .Select(m => m.Substring(javaType.Length + 1).Replace('/', '+')).FirstOrDefault();

        internal static void Forget()
        {
            lock (gate)
                registered = null;
        }

        public static Type? GetJavaToManagedType(string className)
        {
            JavaVM.Start();
            (string Package, Converter<string, Type?> Lookup)[] lookups;
            lock (gate)
                lookups = packages.ToArray();
            foreach (var (package, lookup) in lookups)
                if (className.StartsWith(package + "/", StringComparison.Ordinal) && lookup(className) is Type found)
                    return found;
            return Registered().TryGetValue(className, out var type) ? type : null;
        }

        static Dictionary<string, Type> Registered()
        {
            lock (gate) {
                if (registered != null)
                    return registered;
                var map = new Dictionary<string, Type>();
                foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies().Where(a => a == typeof(TypeManager).Assembly || a.GetReferencedAssemblies().Any(r => r.Name == "Mono.Android")))
                    foreach (var type in assembly.GetTypes())
                        if (type.GetCustomAttributes(typeof(RegisterAttribute), false).FirstOrDefault() is RegisterAttribute register
                                && (!map.TryGetValue(register.Name, out var known) || known.IsInterface))
                            map[register.Name] = type;
                return registered = map;
            }
        }
    }
}
