// Stand-in for Java.Interop's peer members: calls by JNI id ("name.(signature)" for methods,
// "name.descriptor" for fields) that run the member of that name and signature of the Java class.
using System;
using Android.Runtime;

namespace Java.Interop
{
    public interface IJavaPeerable
    {
        JniObjectReference PeerReference { get; }
    }

    public readonly struct JniObjectReference
    {
        public JniObjectReference(IntPtr handle)
        {
            Handle = handle;
        }

        public IntPtr Handle { get; }
    }

    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Explicit)]
    public struct JniArgumentValue
    {
        [System.Runtime.InteropServices.FieldOffset(0)] bool z;
        [System.Runtime.InteropServices.FieldOffset(0)] int i;
        [System.Runtime.InteropServices.FieldOffset(0)] long j;
        [System.Runtime.InteropServices.FieldOffset(0)] IntPtr l;

        public JniArgumentValue(bool value) : this() { z = value; }
        public JniArgumentValue(int value) : this() { i = value; }
        public JniArgumentValue(long value) : this() { j = value; }
        public JniArgumentValue(IntPtr value) : this() { l = value; }
    }

    public sealed class JniType
    {
        internal JniType(java.lang.Class klass)
        {
            Class = klass;
            PeerReference = new JniObjectReference(JavaVM.ToHandle(klass));
        }

        internal java.lang.Class Class { get; }

        public JniObjectReference PeerReference { get; }
    }

    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Class | AttributeTargets.Interface)]
    public sealed class JavaTypeParametersAttribute : Attribute
    {
        public JavaTypeParametersAttribute(string[] typeParameters)
        {
            TypeParameters = typeParameters;
        }

        public string[] TypeParameters { get; }
    }

    public class JniPeerMembers
    {
        readonly string jniPeerTypeName;
        JniType? jniPeerType;

        public JniPeerMembers(string jniPeerTypeName, Type managedPeerType)
        {
            this.jniPeerTypeName = jniPeerTypeName;
            ManagedPeerType = managedPeerType;
            InstanceMethods = new JniInstanceMethods(this);
            StaticMethods = new JniStaticMethods(this);
            InstanceFields = new JniInstanceFields();
            StaticFields = new JniStaticFields(this);
        }

        /// <summary>
        /// The Java class, found by its JNI name on first use.
        /// </summary>
        public JniType JniPeerType => jniPeerType ??= JavaVM.Jni(() => new JniType(JavaVM.FindClass(jniPeerTypeName)));

        public Type ManagedPeerType { get; }
        public JniInstanceMethods InstanceMethods { get; }
        public JniStaticMethods StaticMethods { get; }
        public JniInstanceFields InstanceFields { get; }
        public JniStaticFields StaticFields { get; }

        internal static (string Name, string Signature) Split(string id)
        {
            var dot = id.IndexOf('.');
            return (id.Substring(0, dot), id.Substring(dot + 1));
        }

        internal static object Target(IJavaPeerable self) => JavaVM.FromHandle(self.PeerReference.Handle)!;

        internal static JniObjectReference Reference(object? value) => new JniObjectReference(JavaVM.ToHandle(value));

        public sealed class JniInstanceMethods
        {
            readonly JniPeerMembers members;

            internal JniInstanceMethods(JniPeerMembers members)
            {
                this.members = members;
            }

            public unsafe JniObjectReference StartCreateInstance(string constructorSignature, Type declaringType, JniArgumentValue* parameters) =>
                JavaVM.Jni(() => Reference(JavaVM.Allocate(members.JniPeerType.Class)));

            public unsafe void FinishCreateInstance(string constructorSignature, IJavaPeerable self, JniArgumentValue* parameters)
            {
                var args = JavaVM.ReadArguments(constructorSignature, parameters);
                JavaVM.Jni(() => { JavaVM.Construct(Target(self), constructorSignature, args); return 0; });
            }

            unsafe object? Invoke(string id, IJavaPeerable self, JniArgumentValue* parameters)
            {
                var target = Target(self);
                var (name, signature) = Split(id);
                var args = JavaVM.ReadArguments(signature, parameters);
                return JavaVM.Jni(() => JavaVM.Call(target, name, signature, args));
            }

            /// <summary>
            /// Nonvirtual, virtual and abstract calls here, and the object, Boolean, Int32 and
            /// Int64 ones below, all take the same path and find the method on the target's runtime
            /// type; in JNI, a nonvirtual call runs the named class's own implementation even where
            /// a subclass overrides it.
            /// </summary>
            public unsafe void InvokeNonvirtualVoidMethod(string id, IJavaPeerable self, JniArgumentValue* parameters) => Invoke(id, self, parameters);
            public unsafe void InvokeVirtualVoidMethod(string id, IJavaPeerable self, JniArgumentValue* parameters) => Invoke(id, self, parameters);
            public unsafe void InvokeAbstractVoidMethod(string id, IJavaPeerable self, JniArgumentValue* parameters) => Invoke(id, self, parameters);
            public unsafe JniObjectReference InvokeNonvirtualObjectMethod(string id, IJavaPeerable self, JniArgumentValue* parameters) => Reference(Invoke(id, self, parameters));
            public unsafe JniObjectReference InvokeVirtualObjectMethod(string id, IJavaPeerable self, JniArgumentValue* parameters) => Reference(Invoke(id, self, parameters));
            public unsafe JniObjectReference InvokeAbstractObjectMethod(string id, IJavaPeerable self, JniArgumentValue* parameters) => Reference(Invoke(id, self, parameters));
            public unsafe bool InvokeNonvirtualBooleanMethod(string id, IJavaPeerable self, JniArgumentValue* parameters) => (bool)Invoke(id, self, parameters)!;
            public unsafe int InvokeAbstractInt32Method(string id, IJavaPeerable self, JniArgumentValue* parameters) => (int)Invoke(id, self, parameters)!;
            public unsafe int InvokeNonvirtualInt32Method(string id, IJavaPeerable self, JniArgumentValue* parameters) => (int)Invoke(id, self, parameters)!;
            public unsafe long InvokeVirtualInt64Method(string id, IJavaPeerable self, JniArgumentValue* parameters) => (long)Invoke(id, self, parameters)!;
        }

        public sealed class JniStaticMethods
        {
            readonly JniPeerMembers members;

            internal JniStaticMethods(JniPeerMembers members)
            {
                this.members = members;
            }

            public unsafe JniObjectReference InvokeObjectMethod(string id, JniArgumentValue* parameters)
            {
                var (name, signature) = Split(id);
                var args = JavaVM.ReadArguments(signature, parameters);
                return JavaVM.Jni(() => Reference(JavaVM.CallStatic(members.JniPeerType.Class, name, signature, args)));
            }
        }

        public sealed class JniInstanceFields
        {
            /// <summary>
            /// Only the name before the dot is used, so the field is found by name alone; JNI's
            /// GetFieldID looks up name and type descriptor together and fails with
            /// NoSuchFieldError when they don't match.
            /// </summary>
            public int GetInt32Value(string id, IJavaPeerable self) =>
                JavaVM.Jni(() => (int)JavaVM.GetField(Target(self).GetType(), Target(self), Split(id).Name)!);

            public void SetValue(string id, IJavaPeerable self, int value) =>
                JavaVM.Jni(() => { JavaVM.SetField(Target(self), Split(id).Name, value); return 0; });
        }

        public sealed class JniStaticFields
        {
            readonly JniPeerMembers members;

            internal JniStaticFields(JniPeerMembers members)
            {
                this.members = members;
            }

            /// <summary>
            /// Static fields likewise ignore the descriptor part of the id.
            /// </summary>
            public JniObjectReference GetObjectValue(string id) =>
                JavaVM.Jni(() => Reference(JavaVM.GetField(members.JniPeerType.Class.type!, null, Split(id).Name)));

            public int GetInt32Value(string id) =>
                JavaVM.Jni(() => (int)JavaVM.GetField(members.JniPeerType.Class.type!, null, Split(id).Name)!);
        }
    }
}
