// Stand-in for Mono.Android's Java.Lang.Object and Java.Lang.Throwable: managed peers of Java
// objects, each holding its object's handle. A managed class that derives from Java.Lang.Object
// without DoNotGenerateAcw is its own Java object (a Java callable wrapper) and gets a handle when
// it is made.
using System;
using System.Reflection;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang
{
    /// <summary>
    /// Handles are kept exactly as passed and recorded with JavaVM. Every JniHandleOwnership
    /// argument is ignored, and Dispose leaves Handle set. Mono.Android instead turns a transferred
    /// local reference into a global one and clears Handle on Dispose.
    /// </summary>
    [Register("java/lang/Object", DoNotGenerateAcw = true)]
    public class Object : IJavaObject, IJavaPeerable
    {
        static readonly JniPeerMembers _members = new XAPeerMembers("java/lang/Object", typeof(Object));

        IntPtr handle;

        public Object()
        {
            // Only the type's own Register attribute is read here, so new Java.Lang.Object() gets
            // no handle in this stub, whereas Mono.Android creates a java.lang.Object for it.
            if (GetType().GetCustomAttribute<RegisterAttribute>(false)?.DoNotGenerateAcw != true)
                SetHandle(JavaVM.ToHandle(this), JniHandleOwnership.TransferLocalRef);
        }

        public Object(IntPtr handle, JniHandleOwnership transfer)
        {
            if (handle != IntPtr.Zero)
                SetHandle(handle, transfer);
        }

        public IntPtr Handle => handle;

        public JniObjectReference PeerReference => new JniObjectReference(handle);

        public virtual JniPeerMembers JniPeerMembers => _members;

        protected virtual IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        protected virtual Type ThresholdType => typeof(Object);

        protected void SetHandle(IntPtr value, JniHandleOwnership transfer)
        {
            handle = value;
            JavaVM.RegisterPeer(value, this);
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing) { }

        public static T? GetObject<T>(IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject => JavaVM.GetObject<T>(handle);

        public static T? GetObject<T>(IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject => JavaVM.GetObject<T>(handle);

        /// <summary>
        /// Java's toString of the object behind the handle.
        /// </summary>
        public override string? ToString() => JavaVM.FromHandle(handle) is var value && value != null && value != this ? value.ToString() : base.ToString();
    }

    /// <summary>
    /// A System.Exception, as on Android, whose Message is the Java message.
    /// </summary>
    [Register("java/lang/Throwable", DoNotGenerateAcw = true)]
    public class Throwable : System.Exception, IJavaObject, IJavaPeerable
    {
        static readonly JniPeerMembers _members = new XAPeerMembers("java/lang/Throwable", typeof(Throwable));

        IntPtr handle;

        public Throwable(IntPtr handle, JniHandleOwnership transfer)
        {
            if (handle != IntPtr.Zero)
                SetHandle(handle, transfer);
        }

        public IntPtr Handle => handle;

        public JniObjectReference PeerReference => new JniObjectReference(handle);

        public virtual JniPeerMembers JniPeerMembers => _members;

        protected virtual IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        protected virtual Type ThresholdType => typeof(Throwable);

        public override string Message => (JavaVM.FromHandle(handle) as java.lang.Throwable)?.getMessage() ?? "";

        protected void SetHandle(IntPtr value, JniHandleOwnership transfer)
        {
            handle = value;
            JavaVM.RegisterPeer(value, this);
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing) { }

        public override string ToString() => JavaVM.FromHandle(handle)?.ToString() ?? base.ToString();
    }

    [Register("java/lang/Exception", DoNotGenerateAcw = true)]
    public class Exception : Throwable
    {
        public Exception(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        public Exception(string? message) : base(JavaVM.ToHandle(new java.lang.Exception(message)), JniHandleOwnership.TransferLocalRef) { }
    }

    [Register("java/lang/Enum", DoNotGenerateAcw = true)]
    public abstract class Enum : Object
    {
        protected Enum(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }

    [Register("java/lang/Class", DoNotGenerateAcw = true)]
    public sealed class Class : Object
    {
        Class(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        /// <summary>
        /// The Java class of a managed type: its bound class, or its Java callable wrapper.
        /// </summary>
        public static Class FromType(Type type) =>
            JavaVM.GetObject<Class>(JavaVM.ToHandle(JavaVM.Jni(() => JavaVM.ClassOf(type))))!;

        public string Name => ((java.lang.Class)JavaVM.FromHandle(Handle)!).getName();
    }
}

namespace Java.Lang.Annotation
{
    [Register("java/lang/annotation/Annotation", "", "")]
    public interface IAnnotation : IJavaObject { }
}

namespace Java.Util
{
    [Register("java/util/UUID", DoNotGenerateAcw = true)]
    public sealed class UUID : Java.Lang.Object
    {
        UUID(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }
}
