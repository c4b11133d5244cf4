// Stand-in for the WinRT bridge that the engine's native side works through, written from the
// calls in WinRTInteropBridge: managed objects travel to and from the native side as GCHandle values.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace WinRTBridge
{
    public static class GCHandledObjects
    {
        /// <summary>
        /// A handle value that keeps the object alive; 0 for null.
        /// </summary>
        public static Int64 ObjectToGCHandle(object obj)
        {
            return obj == null ? 0 : GCHandle.ToIntPtr(GCHandle.Alloc(obj)).ToInt64();
        }

        public static object GCHandleToObject(Int64 handle)
        {
            return handle == 0 ? null : GCHandle.FromIntPtr(new IntPtr(handle)).Target;
        }

        /// <summary>
        /// The array that a pinned handle value holds.
        /// </summary>
        public static object GCHandleToPinnedArrayObject(Int64 handle)
        {
            return GCHandleToObject(handle);
        }
    }

    /// <summary>
    /// Creates the managed instances of one type for the native side.
    /// </summary>
    public class InstanceFactory
    {
        private readonly Type type;

        public InstanceFactory(Type type)
        {
            this.type = type;
        }

        /// <summary>
        /// A new instance whose constructor has not run; the native side runs one later through
        /// InvokeDefaultConstructor. The native pointer is not kept by this stand-in.
        /// </summary>
        public object CreateInstance(UIntPtr nativeObject)
        {
            return RuntimeHelpers.GetUninitializedObject(type);
        }

        /// <summary>
        /// A new instance built by its default constructor, public or not.
        /// </summary>
        public unsafe object CreateInstanceAndInvokeDefaultConstructor(UIntPtr nativeObject, Int64* arguments)
        {
            return Activator.CreateInstance(type, true);
        }
    }
}
