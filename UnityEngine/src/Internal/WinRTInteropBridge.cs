namespace UnityEngine.Internal
{
    using System;
    using System.Collections.Generic;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using UnityEngine;
    using WinRTBridge;

    /// <summary>
    /// This object is a container class for methods used internally
    /// to bridge between native and managed code in UnityEngine.
    /// This class is owned by the engine and should not be modified.
    /// </summary>
    public static class WinRTInteropBridge
    {
        /// <summary>
        /// This function is called by native code to create a managed instance
        /// wrapper on a persistant managed heap.
        /// </summary>
        /// <param name="type">A GCHandle pointer to the instance factory for the type.</param>
        /// <param name="argument0">Passed through to the instance factory.</param>
        /// <returns>
        /// A GCHandle to a persistant managed wrapper for the type instance.
        /// </returns>
        public static Int64 CreateInstance(IntPtr type, UIntPtr argument0)
        {
            // The target of the handle must be an InstanceFactory. If it is any other type the
            // cast throws, and because there is no catch here, the exception is not turned into a
            // handle as it is in InvokeDefaultConstructor.
            var m = (InstanceFactory)GCHandle.FromIntPtr(type).Target;
            // The result is handed back as a handle so native code can refer to the new object.
            // argument0 is passed to the factory without any check.
            return GCHandledObjects.ObjectToGCHandle(m.CreateInstance(argument0));
        }

        /// <summary>
        /// This function is called by native code to create a managed instance
        /// wrapper on a persistant managed heap and then invoke the default
        /// constructor.
        /// </summary>
        /// <param name="type">A GCHandle pointer to the instance factory for the type.</param>
        /// <param name="argument0">Passed through to the instance factory.</param>
        /// <param name="argument1">Passed through to the instance factory.</param>
        /// <returns>
        /// A GCHandle to a persistant managed wrapper for the type instance.
        /// </returns>
        public unsafe static Int64 CreateInstanceAndInvokeDefaultConstructor(IntPtr type, UIntPtr argument0, Int64* argument1)
        {
            // The same cast rule applies as in CreateInstance. argument1 is a raw pointer that is
            // only passed on to the factory, so whatever it points to must stay valid for the
            // length of the call.
            var m = (InstanceFactory)GCHandle.FromIntPtr(type).Target;
            return GCHandledObjects.ObjectToGCHandle(m.CreateInstanceAndInvokeDefaultConstructor(argument0, argument1));
        }

        /// <summary>
        /// Calls a default constructor on the instance specified in the arguments.
        /// </summary>
        /// <param name="instance">The object to invoke a constructor on.
        /// This must be a managed reference to an instance
        /// stored by GCHandledObjects.
        /// </param>
        /// <returns>
        /// Returns a reference to a managed exception if one is thrown.
        /// Returns -1 in all other cases.
        /// </returns>
        public static Int64 InvokeDefaultConstructor(Int64 instance)
        {
            // Runs a parameterless instance constructor again on an object that already exists.
            // Any exception is returned as a handle instead of crossing back into native code.
            Int64 retval;
            try
            {
                Object _instance = GCHandledObjects.GCHandleToObject(instance);
                // DeclaredConstructors lists only the constructors of the object's own runtime
                // type, not those of its base types. Private and other non-public constructors are
                // included, so one can be chosen here.
                foreach (var _constructor in _instance.GetType().GetTypeInfo().DeclaredConstructors)
                {
                    // Static constructors are excluded because they cannot be called on an
                    // instance. Only the first parameterless instance constructor found is
                    // invoked, and then the loop stops.
                    if (!_constructor.IsStatic && _constructor.GetParameters().Length == 0)
                    {
                        // Invoking a ConstructorInfo with an existing target runs the constructor
                        // body on that object in place. Field initializers and the base
                        // constructor chain run again over the current state of the object.
                        _constructor.Invoke(_instance, null);
                        break;
                    }
                }
                // -1 is also returned when the type has no parameterless instance constructor. In
                // that case nothing is invoked and no error is reported, so -1 does not prove that
                // a constructor ran.
                retval = -1;
            }
            catch(Exception e)
            {
                // The catch includes an invalid instance handle and any exception thrown inside
                // the constructor body. Reflection wraps the constructor's own exceptions in
                // TargetInvocationException, so the handle refers to that wrapper rather than to
                // the inner exception.
                retval = GCHandledObjects.ObjectToGCHandle(e);
            }
            return retval;
        }

        /// <summary>
        /// Looks up a one-argument instance method by name, starting at the given type and walking
        /// up the base types. At each level only methods declared on that exact type are searched,
        /// in the order reflection lists them, and the first one whose single parameter accepts
        /// parameterType wins. Overloads with zero or two or more parameters are never chosen, and
        /// static methods are skipped.
        /// </summary>
        private static MethodInfo GetMethod(Type type, String methodName, Type parameterType)
        {
            TypeInfo typeinfo = type.GetTypeInfo();
            foreach (var _method in typeinfo.DeclaredMethods)
            {
                if (_method.Name == methodName && !_method.IsStatic)
                {
                    ParameterInfo[] parameters = _method.GetParameters();
                    if (parameters.Length == 1 && WinRTInteropBridge.CanConvert(parameterType, parameters[0].ParameterType))
                    {
                        return _method;
                    }
                }
            }
            // Inherited members are not included in DeclaredMethods, so each base type is searched
            // in turn. A method declared on a derived type is found before one with the same name
            // on its base.
            Type basetype = typeinfo.BaseType;
            if (basetype != null)
            {
                return GetMethod(basetype, methodName, parameterType);
            }
            // Reached only after the search has passed System.Object (whose BaseType is null) with
            // no match. The message contains only the method name, not the type or parameter type
            // that were searched.
            throw new Exception(string.Format("{0} method not found.", methodName));

        }

        /// <summary>
        /// Reports whether a value of fromType can be passed where toType is expected. Identical
        /// types are accepted. Two primitive types are accepted only along the one-way widening
        /// table below. Every other pair is left to TypeInfo.IsAssignableFrom.
        /// </summary>
        private static bool CanConvert(Type fromType, Type toType)
        {
            // This check comes before the primitive table, so Boolean, IntPtr, UIntPtr and Double
            // are each accepted for themselves even though the table gives them no other targets.
            if (fromType == toType)
            {
                return true;
            }
            TypeInfo typeinfomation_from = fromType.GetTypeInfo();
            TypeInfo typeinfomation_to = toType.GetTypeInfo();

            // When either side is not primitive, assignability decides. For example, Int32 to
            // Object passes, Decimal is not primitive so Int32 to Decimal fails, and String to
            // Int32 fails.
            if(!typeinfomation_from.IsPrimitive || !typeinfomation_to.IsPrimitive)
            {
                return typeinfomation_to.IsAssignableFrom(typeinfomation_from);
            }

            // From here on both types are primitive. Each branch lists the wider types the source
            // may go to, and none runs in reverse. For example, Byte to Int32 is true but Int32 to
            // Byte is false.
            if(fromType == typeof(byte))
            {
                return toType == typeof(char)
                    || toType == typeof(Int16)
                    || toType == typeof(UInt16)
                    || toType == typeof(Int32)
                    || toType == typeof(UInt32)
                    || toType == typeof(Int64)
                    || toType == typeof(UInt64)
                    || toType == typeof(Single)
                    || toType == typeof(Double);
            }

            // SByte never goes to an unsigned type, because a negative value has no unsigned form.
            if(fromType == typeof(SByte))
            {
                return toType == typeof(Int16)
                    || toType == typeof(Int32)
                    || toType == typeof(Int64)
                    || toType == typeof(Single)
                    || toType == typeof(Double);
            }

            // Char is treated as an unsigned 16-bit value, so it goes to UInt16 and to wider
            // types, but not to Int16 or back to Byte or SByte.
            if(fromType == typeof(Char))
            {
                return toType == typeof(UInt16)
                    || toType == typeof(Int32)
                    || toType == typeof(UInt32)
                    || toType == typeof(Int64)
                    || toType == typeof(UInt64)
                    || toType == typeof(Single)
                    || toType == typeof(Double);
            }

            if(fromType == typeof(Int16))
            {
                return toType == typeof(Int32)
                    || toType == typeof(Int64)
                    || toType == typeof(Single)
                    || toType == typeof(Double);
            }

            if(fromType == typeof(UInt16))
            {
                return toType == typeof(Int32)
                    || toType == typeof(UInt32)
                    || toType == typeof(Int64)
                    || toType == typeof(UInt64)
                    || toType == typeof(Single)
                    || toType == typeof(Double);
            }

            // Int32 may go to Single even though Single cannot hold every Int32 exactly. For
            // example, 16777217 becomes 16777216, so this table accepts some conversions that lose
            // precision.
            if(fromType == typeof(Int32))
            {
                return toType == typeof(Int64)
                    || toType == typeof(Single)
                    || toType == typeof(Double);
            }

            if(fromType == typeof(UInt32))
            {
                return toType == typeof(Int64)
                    || toType == typeof(UInt64)
                    || toType == typeof(Single)
                    || toType == typeof(Double);
            }

            // Int64 and UInt64 go only to floating-point types, which can lose low-order digits
            // for large values.
            if(fromType == typeof(Int64))
            {
                return toType == typeof(Single)
                    || toType == typeof(Double);
            }

            if(fromType == typeof(UInt64))
            {
                return toType == typeof(Single)
                    || toType == typeof(Double);
            }

            // Single goes only to Double. Double has no branch, so any primitive target other than
            // Double itself falls through to false.
            if(fromType == typeof(Single))
            {
                return toType == typeof(Double);
            }
            // Reached for primitives with no branch (Boolean, IntPtr, UIntPtr, Double) and for any
            // target missing from the source's list.
            return false;
        }

        #region IReadOnlyCollectionInvocationMethods

        /// <summary>
        /// This method copies the contents of a System_Collections_Generic_Dictionary_KeyCollection to the
        /// specified array.
        /// </summary>
        /// <param name="instance">
        /// A pinned reference to a WSA object.
        /// </param>
        /// <param name="args">
        /// A handle to the pinned target array, followed by the index at which copying starts.
        /// </param>
        public unsafe static Int64 CopyTestMessageIdKeysOfMessageCallbackTo(Int64 instance, Int64* args)
        {
            ((Dictionary<global::HoloToolkit.Sharing.Tests.CustomMessages.TestMessageID, global::HoloToolkit.Sharing.Tests.CustomMessages.MessageCallback>.KeyCollection)GCHandledObjects.GCHandleToObject(instance)).CopyTo((global::HoloToolkit.Sharing.Tests.CustomMessages.TestMessageID[])GCHandledObjects.GCHandleToPinnedArrayObject(*args), (((Int32)(*(args + 1)))));
            // -1 means the call returned no value. Each Copy method in this region uses the same
            // layout: args[0] is a handle to the destination array and args[1] is the start index.
            // The start index is cast to Int32 without a check, so only its low 32 bits are used.
            // KeyCollection.CopyTo throws if the array is null, if the index is negative, or if
            // fewer than Count slots remain after the index. For example, with 3 keys and an array
            // of length 5, index 2 fills slots 2 to 4, while index 3 throws. These Copy methods do
            // not catch exceptions, so any exception reaches the caller. The cast on the array
            // also throws if the array's element type does not match the key type exactly.
            return -1;
        }

        /// <summary>
        /// This method gets the number of key/value pairs contained in a System_Collections_Generic_Dictionary_KeyCollection.
        /// </summary>
        /// <param name="instance">
        /// A pinned reference to a WSA object.
        /// </param>
        public unsafe static Int64 CountTestMessageIdKeysOfMessageCallback(Int64 instance, Int64* args)
        {
            // Count is an Int32 that is boxed into a new handle instead of being returned
            // directly, so the caller reads the value through that handle. An empty dictionary
            // gives a handle to 0. The instance must be the key collection itself, not the
            // dictionary that owns it, or the cast throws.
            return GCHandledObjects.ObjectToGCHandle((((Dictionary<global::HoloToolkit.Sharing.Tests.CustomMessages.TestMessageID, global::HoloToolkit.Sharing.Tests.CustomMessages.MessageCallback>.KeyCollection)GCHandledObjects.GCHandleToObject(instance))).Count);
        }

        /// <summary>
        /// This method returns an enumerator that iterates through a System_Collections_Generic_Dictionary_KeyCollection.
        /// </summary>
        /// <param name="instance">
        /// A pinned reference to a WSA object.
        /// </param>
        public unsafe static Int64 EnumerateTestMessageIdKeysOfMessageCallback(Int64 instance, Int64* args)
        {
            // KeyCollection.Enumerator is a struct. Passing it as an object boxes it, so calls to
            // MoveNext through this handle advance the one boxed copy. Its position starts before
            // the first key. If the dictionary is changed after this call, the next MoveNext
            // throws InvalidOperationException.
            return GCHandledObjects.ObjectToGCHandle((((Dictionary<global::HoloToolkit.Sharing.Tests.CustomMessages.TestMessageID, global::HoloToolkit.Sharing.Tests.CustomMessages.MessageCallback>.KeyCollection)GCHandledObjects.GCHandleToObject(instance))).GetEnumerator());
        }

        /// <summary>
        /// This method copies the contents of a System_Collections_Generic_Dictionary_KeyCollection to the
        /// specified array.
        /// </summary>
        /// <param name="instance">
        /// A pinned reference to a WSA object.
        /// </param>
        /// <param name="args">
        /// A handle to the pinned target array, followed by the index at which copying starts.
        /// </param>
        public unsafe static Int64 CopyBufferKeysOfByteArrayTo(Int64 instance, Int64* args)
        {
            ((Dictionary<global::GLTF.Buffer, System.Byte[]>.KeyCollection)GCHandledObjects.GCHandleToObject(instance)).CopyTo((global::GLTF.Buffer[])GCHandledObjects.GCHandleToPinnedArrayObject(*args), (((Int32)(*(args + 1)))));
            // Same contract as the other Copy methods: args[0] is the array handle, args[1] is the
            // start index truncated to Int32, and -1 means no value. The array's element type must
            // be GLTF.Buffer exactly, or the cast throws.
            return -1;
        }

        /// <summary>
        /// This method gets the number of key/value pairs contained in a System_Collections_Generic_Dictionary_KeyCollection.
        /// </summary>
        /// <param name="instance">
        /// A pinned reference to a WSA object.
        /// </param>
        public unsafe static Int64 CountBufferKeysOfByteArray(Int64 instance, Int64* args)
        {
            // The count is boxed into a handle, and an empty collection gives a handle to 0.
            return GCHandledObjects.ObjectToGCHandle((((Dictionary<global::GLTF.Buffer, System.Byte[]>.KeyCollection)GCHandledObjects.GCHandleToObject(instance))).Count);
        }

        /// <summary>
        /// This method returns an enumerator that iterates through a System_Collections_Generic_Dictionary_KeyCollection.
        /// </summary>
        /// <param name="instance">
        /// A pinned reference to a WSA object.
        /// </param>
        public unsafe static Int64 EnumerateBufferKeysOfByteArray(Int64 instance, Int64* args)
        {
            // Returns a boxed enumerator, which becomes invalid if the dictionary is changed
            // afterwards.
            return GCHandledObjects.ObjectToGCHandle((((Dictionary<global::GLTF.Buffer, System.Byte[]>.KeyCollection)GCHandledObjects.GCHandleToObject(instance))).GetEnumerator());
        }

        /// <summary>
        /// This method copies the contents of a System_Collections_Generic_Dictionary_KeyCollection to the
        /// specified array.
        /// </summary>
        /// <param name="instance">
        /// A pinned reference to a WSA object.
        /// </param>
        /// <param name="args">
        /// A handle to the pinned target array, followed by the index at which copying starts.
        /// </param>
        public unsafe static Int64 CopyPixelFormatKeysOfImageTo(Int64 instance, Int64* args)
        {
            ((Dictionary<global::Vuforia.Image.PIXEL_FORMAT, global::Vuforia.Image>.KeyCollection)GCHandledObjects.GCHandleToObject(instance)).CopyTo((global::Vuforia.Image.PIXEL_FORMAT[])GCHandledObjects.GCHandleToPinnedArrayObject(*args), (((Int32)(*(args + 1)))));
            // The key type is an enum, so the destination array must be typed as that enum and not
            // as its underlying integer type. Otherwise the cast throws.
            return -1;
        }

        /// <summary>
        /// This method gets the number of key/value pairs contained in a System_Collections_Generic_Dictionary_KeyCollection.
        /// </summary>
        /// <param name="instance">
        /// A pinned reference to a WSA object.
        /// </param>
        public unsafe static Int64 CountPixelFormatKeysOfImage(Int64 instance, Int64* args)
        {
            return GCHandledObjects.ObjectToGCHandle((((Dictionary<global::Vuforia.Image.PIXEL_FORMAT, global::Vuforia.Image>.KeyCollection)GCHandledObjects.GCHandleToObject(instance))).Count);
        }

        /// <summary>
        /// This method returns an enumerator that iterates through a System_Collections_Generic_Dictionary_KeyCollection.
        /// </summary>
        /// <param name="instance">
        /// A pinned reference to a WSA object.
        /// </param>
        public unsafe static Int64 EnumeratePixelFormatKeysOfImage(Int64 instance, Int64* args)
        {
            // The enumerator is boxed so its position is kept between calls through the handle.
            return GCHandledObjects.ObjectToGCHandle((((Dictionary<global::Vuforia.Image.PIXEL_FORMAT, global::Vuforia.Image>.KeyCollection)GCHandledObjects.GCHandleToObject(instance))).GetEnumerator());
        }

        /// <summary>
        /// This method copies the contents of a System_Collections_Generic_Dictionary_KeyCollection to the
        /// specified array.
        /// </summary>
        /// <param name="instance">
        /// A pinned reference to a WSA object.
        /// </param>
        /// <param name="args">
        /// A handle to the pinned target array, followed by the index at which copying starts.
        /// </param>
        public unsafe static Int64 CopyJsonPropertyKeysOfPresenceTo(Int64 instance, Int64* args)
        {
            ((Dictionary<global::Newtonsoft.Json.Serialization.JsonProperty, global::Newtonsoft.Json.Serialization.JsonSerializerInternalReader.PropertyPresence>.KeyCollection)GCHandledObjects.GCHandleToObject(instance)).CopyTo((global::Newtonsoft.Json.Serialization.JsonProperty[])GCHandledObjects.GCHandleToPinnedArrayObject(*args), (((Int32)(*(args + 1)))));
            // The keys are JsonProperty references. CopyTo copies the references, so the array
            // shares its objects with the dictionary.
            return -1;
        }

        /// <summary>
        /// This method gets the number of key/value pairs contained in a System_Collections_Generic_Dictionary_KeyCollection.
        /// </summary>
        /// <param name="instance">
        /// A pinned reference to a WSA object.
        /// </param>
        public unsafe static Int64 CountJsonPropertyKeysOfPresence(Int64 instance, Int64* args)
        {
            return GCHandledObjects.ObjectToGCHandle((((Dictionary<global::Newtonsoft.Json.Serialization.JsonProperty, global::Newtonsoft.Json.Serialization.JsonSerializerInternalReader.PropertyPresence>.KeyCollection)GCHandledObjects.GCHandleToObject(instance))).Count);
        }

        /// <summary>
        /// This method returns an enumerator that iterates through a System_Collections_Generic_Dictionary_KeyCollection.
        /// </summary>
        /// <param name="instance">
        /// A pinned reference to a WSA object.
        /// </param>
        public unsafe static Int64 EnumerateJsonPropertyKeysOfPresence(Int64 instance, Int64* args)
        {
            return GCHandledObjects.ObjectToGCHandle((((Dictionary<global::Newtonsoft.Json.Serialization.JsonProperty, global::Newtonsoft.Json.Serialization.JsonSerializerInternalReader.PropertyPresence>.KeyCollection)GCHandledObjects.GCHandleToObject(instance))).GetEnumerator());
        }

        /// <summary>
        /// This method copies the contents of a System_Collections_Generic_Dictionary_KeyCollection to the
        /// specified array.
        /// </summary>
        /// <param name="instance">
        /// A pinned reference to a WSA object.
        /// </param>
        /// <param name="args">
        /// A handle to the pinned target array, followed by the index at which copying starts.
        /// </param>
        public unsafe static Int64 CopyShortKeysOfPacketStatTo(Int64 instance, Int64* args)
        {
            ((Dictionary<global::System.Int16, global::UnityEngine.Networking.NetworkConnection.PacketStat>.KeyCollection)GCHandledObjects.GCHandleToObject(instance)).CopyTo((global::System.Int16[])GCHandledObjects.GCHandleToPinnedArrayObject(*args), (((Int32)(*(args + 1)))));
            // The keys are Int16, and the array must be an Int16 array. An Int32 array fails the
            // cast even though every Int16 value fits in it.
            return -1;
        }

        /// <summary>
        /// This method gets the number of key/value pairs contained in a System_Collections_Generic_Dictionary_KeyCollection.
        /// </summary>
        /// <param name="instance">
        /// A pinned reference to a WSA object.
        /// </param>
        public unsafe static Int64 CountShortKeysOfPacketStat(Int64 instance, Int64* args)
        {
            return GCHandledObjects.ObjectToGCHandle((((Dictionary<global::System.Int16, global::UnityEngine.Networking.NetworkConnection.PacketStat>.KeyCollection)GCHandledObjects.GCHandleToObject(instance))).Count);
        }

        /// <summary>
        /// This method returns an enumerator that iterates through a System_Collections_Generic_Dictionary_KeyCollection.
        /// </summary>
        /// <param name="instance">
        /// A pinned reference to a WSA object.
        /// </param>
        public unsafe static Int64 EnumerateShortKeysOfPacketStat(Int64 instance, Int64* args)
        {
            return GCHandledObjects.ObjectToGCHandle((((Dictionary<global::System.Int16, global::UnityEngine.Networking.NetworkConnection.PacketStat>.KeyCollection)GCHandledObjects.GCHandleToObject(instance))).GetEnumerator());
        }

        /// <summary>
        /// This method copies the contents of a System_Collections_Generic_Dictionary_KeyCollection to the
        /// specified array.
        /// </summary>
        /// <param name="instance">
        /// A pinned reference to a WSA object.
        /// </param>
        /// <param name="args">
        /// A handle to the pinned target array, followed by the index at which copying starts.
        /// </param>
        public unsafe static Int64 CopyShortKeysOfNetworkMessageDelegateTo(Int64 instance, Int64* args)
        {
            ((Dictionary<global::System.Int16, global::UnityEngine.Networking.NetworkMessageDelegate>.KeyCollection)GCHandledObjects.GCHandleToObject(instance)).CopyTo((global::System.Int16[])GCHandledObjects.GCHandleToPinnedArrayObject(*args), (((Int32)(*(args + 1)))));
            // This method has the same layout and the same Int16 array rule as the Copy method
            // above, for a dictionary with different value types.
            return -1;
        }

        /// <summary>
        /// This method gets the number of key/value pairs contained in a System_Collections_Generic_Dictionary_KeyCollection.
        /// </summary>
        /// <param name="instance">
        /// A pinned reference to a WSA object.
        /// </param>
        public unsafe static Int64 CountShortKeysOfNetworkMessageDelegate(Int64 instance, Int64* args)
        {
            return GCHandledObjects.ObjectToGCHandle((((Dictionary<global::System.Int16, global::UnityEngine.Networking.NetworkMessageDelegate>.KeyCollection)GCHandledObjects.GCHandleToObject(instance))).Count);
        }

        /// <summary>
        /// This method returns an enumerator that iterates through a System_Collections_Generic_Dictionary_KeyCollection.
        /// </summary>
        /// <param name="instance">
        /// A pinned reference to a WSA object.
        /// </param>
        public unsafe static Int64 EnumerateShortKeysOfNetworkMessageDelegate(Int64 instance, Int64* args)
        {
            return GCHandledObjects.ObjectToGCHandle((((Dictionary<global::System.Int16, global::UnityEngine.Networking.NetworkMessageDelegate>.KeyCollection)GCHandledObjects.GCHandleToObject(instance))).GetEnumerator());
        }

        /// <summary>
        /// This method copies the contents of a System_Collections_Generic_Dictionary_KeyCollection to the
        /// specified array.
        /// </summary>
        /// <param name="instance">
        /// A pinned reference to a WSA object.
        /// </param>
        /// <param name="args">
        /// A handle to the pinned target array, followed by the index at which copying starts.
        /// </param>
        public unsafe static Int64 CopyIntKeysOfConnectionPendingPlayersTo(Int64 instance, Int64* args)
        {
            ((Dictionary<System.Int32, UnityEngine.Networking.NetworkMigrationManager.ConnectionPendingPlayers>.KeyCollection)GCHandledObjects.GCHandleToObject(instance)).CopyTo((global::System.Int32[])GCHandledObjects.GCHandleToPinnedArrayObject(*args), (((Int32)(*(args + 1)))));
            // An Int32 key array is required. The start index in args[1] is also truncated to
            // Int32.
            return -1;
        }

        /// <summary>
        /// This method gets the number of key/value pairs contained in a System_Collections_Generic_Dictionary_KeyCollection.
        /// </summary>
        /// <param name="instance">
        /// A pinned reference to a WSA object.
        /// </param>
        public unsafe static Int64 CountIntKeysOfConnectionPendingPlayers(Int64 instance, Int64* args)
        {
            return GCHandledObjects.ObjectToGCHandle((((Dictionary<global::System.Int32, UnityEngine.Networking.NetworkMigrationManager.ConnectionPendingPlayers>.KeyCollection)GCHandledObjects.GCHandleToObject(instance))).Count);
        }

        /// <summary>
        /// This method returns an enumerator that iterates through a System_Collections_Generic_Dictionary_KeyCollection.
        /// </summary>
        /// <param name="instance">
        /// A pinned reference to a WSA object.
        /// </param>
        public unsafe static Int64 EnumerateIntKeysOfConnectionPendingPlayers(Int64 instance, Int64* args)
        {
            return GCHandledObjects.ObjectToGCHandle((((Dictionary<global::System.Int32, UnityEngine.Networking.NetworkMigrationManager.ConnectionPendingPlayers>.KeyCollection)GCHandledObjects.GCHandleToObject(instance))).GetEnumerator());
        }

        /// <summary>
        /// This method copies the contents of a System_Collections_Generic_Dictionary_KeyCollection to the
        /// specified array.
        /// </summary>
        /// <param name="instance">
        /// A pinned reference to a WSA object.
        /// </param>
        /// <param name="args">
        /// A handle to the pinned target array, followed by the index at which copying starts.
        /// </param>
        public unsafe static Int64 CopyIntKeysOfSurfaceTo(Int64 instance, Int64* args)
        {
            ((Dictionary<System.Int32, UnityEngine.XR.WSA.SpatialMappingBase.Surface>.KeyCollection)GCHandledObjects.GCHandleToObject(instance)).CopyTo((global::System.Int32[])GCHandledObjects.GCHandleToPinnedArrayObject(*args), (((Int32)(*(args + 1)))));
            // This has the same contract as the other Int32-key Copy methods: the array handle
            // comes first, then the start index, and -1 means no value.
            return -1;
        }

        /// <summary>
        /// This method gets the number of key/value pairs contained in a System_Collections_Generic_Dictionary_KeyCollection.
        /// </summary>
        /// <param name="instance">
        /// A pinned reference to a WSA object.
        /// </param>
        public unsafe static Int64 CountIntKeysOfSurface(Int64 instance, Int64* args)
        {
            return GCHandledObjects.ObjectToGCHandle((((Dictionary<global::System.Int32, UnityEngine.XR.WSA.SpatialMappingBase.Surface>.KeyCollection)GCHandledObjects.GCHandleToObject(instance))).Count);
        }

        /// <summary>
        /// This method returns an enumerator that iterates through a System_Collections_Generic_Dictionary_KeyCollection.
        /// </summary>
        /// <param name="instance">
        /// A pinned reference to a WSA object.
        /// </param>
        public unsafe static Int64 EnumerateIntKeysOfSurface(Int64 instance, Int64* args)
        {
            return GCHandledObjects.ObjectToGCHandle((((Dictionary<global::System.Int32, UnityEngine.XR.WSA.SpatialMappingBase.Surface>.KeyCollection)GCHandledObjects.GCHandleToObject(instance))).GetEnumerator());
        }

        /// <summary>
        /// This method copies the contents of a System_Collections_Generic_Dictionary_KeyCollection to the
        /// specified array.
        /// </summary>
        /// <param name="instance">
        /// A pinned reference to a WSA object.
        /// </param>
        /// <param name="args">
        /// A handle to the pinned target array, followed by the index at which copying starts.
        /// </param>
        public unsafe static Int64 CopyIntKeysOfIntListTo(Int64 instance, Int64* args)
        {
            ((Dictionary<global::System.Int32, global::System.Collections.Generic.List<System.Int32>>.KeyCollection)GCHandledObjects.GCHandleToObject(instance)).CopyTo((global::System.Int32[])GCHandledObjects.GCHandleToPinnedArrayObject(*args), (((Int32)(*(args + 1)))));
            // Only the keys are copied. The List values stay in the dictionary and are never
            // touched here.
            return -1;
        }

        /// <summary>
        /// This method gets the number of key/value pairs contained in a System_Collections_Generic_Dictionary_KeyCollection.
        /// </summary>
        /// <param name="instance">
        /// A pinned reference to a WSA object.
        /// </param>
        public unsafe static Int64 CountIntKeysOfIntList(Int64 instance, Int64* args)
        {
            return GCHandledObjects.ObjectToGCHandle((((Dictionary<global::System.Int32, global::System.Collections.Generic.List<System.Int32>>.KeyCollection)GCHandledObjects.GCHandleToObject(instance))).Count);
        }

        /// <summary>
        /// This method returns an enumerator that iterates through a System_Collections_Generic_Dictionary_KeyCollection.
        /// </summary>
        /// <param name="instance">
        /// A pinned reference to a WSA object.
        /// </param>
        public unsafe static Int64 EnumerateIntKeysOfIntList(Int64 instance, Int64* args)
        {
            return GCHandledObjects.ObjectToGCHandle((((Dictionary<global::System.Int32, global::System.Collections.Generic.List<System.Int32>>.KeyCollection)GCHandledObjects.GCHandleToObject(instance))).GetEnumerator());
        }

        /// <summary>
        /// This method copies the contents of a System_Collections_Generic_Dictionary_KeyCollection to the
        /// specified array.
        /// </summary>
        /// <param name="instance">
        /// A pinned reference to a WSA object.
        /// </param>
        /// <param name="args">
        /// A handle to the pinned target array, followed by the index at which copying starts.
        /// </param>
        public unsafe static Int64 CopyIntKeysOfVisualElementAssetListTo(Int64 instance, Int64* args)
        {
            ((Dictionary<global::System.Int32, global::System.Collections.Generic.List<global::UnityEngine.Experimental.UIElements.VisualElementAsset>>.KeyCollection)GCHandledObjects.GCHandleToObject(instance)).CopyTo((global::System.Int32[])GCHandledObjects.GCHandleToPinnedArrayObject(*args), (((Int32)(*(args + 1)))));
            // Only the keys are copied, and the lists the dictionary holds as values are not
            // touched.
            return -1;
        }

        /// <summary>
        /// This method gets the number of key/value pairs contained in a System_Collections_Generic_Dictionary_KeyCollection.
        /// </summary>
        /// <param name="instance">
        /// A pinned reference to a WSA object.
        /// </param>
        public unsafe static Int64 CountIntKeysOfVisualElementAssetList(Int64 instance, Int64* args)
        {
            return GCHandledObjects.ObjectToGCHandle((((Dictionary<global::System.Int32, global::System.Collections.Generic.List<global::UnityEngine.Experimental.UIElements.VisualElementAsset>>.KeyCollection)GCHandledObjects.GCHandleToObject(instance))).Count);
        }

        /// <summary>
        /// This method returns an enumerator that iterates through a System_Collections_Generic_Dictionary_KeyCollection.
        /// </summary>
        /// <param name="instance">
        /// A pinned reference to a WSA object.
        /// </param>
        public unsafe static Int64 EnumerateIntKeysOfVisualElementAssetList(Int64 instance, Int64* args)
        {
            return GCHandledObjects.ObjectToGCHandle((((Dictionary<global::System.Int32, global::System.Collections.Generic.List<global::UnityEngine.Experimental.UIElements.VisualElementAsset>>.KeyCollection)GCHandledObjects.GCHandleToObject(instance))).GetEnumerator());
        }

        /// <summary>
        /// This method copies the contents of a System_Collections_Generic_Dictionary_KeyCollection to the
        /// specified array.
        /// </summary>
        /// <param name="instance">
        /// A pinned reference to a WSA object.
        /// </param>
        /// <param name="args">
        /// A handle to the pinned target array, followed by the index at which copying starts.
        /// </param>
        public unsafe static Int64 CopyIntKeysOfIntTo(Int64 instance, Int64* args)
        {
            ((Dictionary<global::System.Int32, global::System.Int32>.KeyCollection)GCHandledObjects.GCHandleToObject(instance)).CopyTo((global::System.Int32[])GCHandledObjects.GCHandleToPinnedArrayObject(*args), (((Int32)(*(args + 1)))));
            // Only the keys are copied, even though the values have the same type. The array
            // receives the keys alone.
            return -1;
        }

        /// <summary>
        /// This method gets the number of key/value pairs contained in a System_Collections_Generic_Dictionary_KeyCollection.
        /// </summary>
        /// <param name="instance">
        /// A pinned reference to a WSA object.
        /// </param>
        public unsafe static Int64 CountIntKeysOfInt(Int64 instance, Int64* args)
        {
            return GCHandledObjects.ObjectToGCHandle((((Dictionary<global::System.Int32, global::System.Int32>.KeyCollection)GCHandledObjects.GCHandleToObject(instance))).Count);
        }

        /// <summary>
        /// This method returns an enumerator that iterates through a System_Collections_Generic_Dictionary_KeyCollection.
        /// </summary>
        /// <param name="instance">
        /// A pinned reference to a WSA object.
        /// </param>
        public unsafe static Int64 EnumerateIntKeysOfInt(Int64 instance, Int64* args)
        {
            return GCHandledObjects.ObjectToGCHandle((((Dictionary<global::System.Int32, global::System.Int32>.KeyCollection)GCHandledObjects.GCHandleToObject(instance))).GetEnumerator());
        }

        /// <summary>
        /// This method copies the contents of a System_Collections_Generic_Dictionary_KeyCollection to the
        /// specified array.
        /// </summary>
        /// <param name="instance">
        /// A pinned reference to a WSA object.
        /// </param>
        /// <param name="args">
        /// A handle to the pinned target array, followed by the index at which copying starts.
        /// </param>
        public unsafe static Int64 CopyIntKeysOfKerningPairTo(Int64 instance, Int64* args)
        {
            ((Dictionary<global::System.Int32, global::TMPro.KerningPair>.KeyCollection)GCHandledObjects.GCHandleToObject(instance)).CopyTo((global::System.Int32[])GCHandledObjects.GCHandleToPinnedArrayObject(*args), (((Int32)(*(args + 1)))));
            // The destination must be an Int32 array with at least Count free slots from the start
            // index onward.
            return -1;
        }

        /// <summary>
        /// This method gets the number of key/value pairs contained in a System_Collections_Generic_Dictionary_KeyCollection.
        /// </summary>
        /// <param name="instance">
        /// A pinned reference to a WSA object.
        /// </param>
        public unsafe static Int64 CountIntKeysOfKerningPair(Int64 instance, Int64* args)
        {
            return GCHandledObjects.ObjectToGCHandle((((Dictionary<global::System.Int32, global::TMPro.KerningPair>.KeyCollection)GCHandledObjects.GCHandleToObject(instance))).Count);
        }

        /// <summary>
        /// This method returns an enumerator that iterates through a System_Collections_Generic_Dictionary_KeyCollection.
        /// </summary>
        /// <param name="instance">
        /// A pinned reference to a WSA object.
        /// </param>
        public unsafe static Int64 EnumerateIntKeysOfKerningPair(Int64 instance, Int64* args)
        {
            return GCHandledObjects.ObjectToGCHandle((((Dictionary<global::System.Int32, global::TMPro.KerningPair>.KeyCollection)GCHandledObjects.GCHandleToObject(instance))).GetEnumerator());
        }

        /// <summary>
        /// This method copies the contents of a System_Collections_Generic_Dictionary_KeyCollection to the
        /// specified array.
        /// </summary>
        /// <param name="instance">
        /// A pinned reference to a WSA object.
        /// </param>
        /// <param name="args">
        /// A handle to the pinned target array, followed by the index at which copying starts.
        /// </param>
        public unsafe static Int64 CopyIntKeysOfGlyphTo(Int64 instance, Int64* args)
        {
            ((Dictionary<global::System.Int32, global::TMPro.TMP_Glyph>.KeyCollection)GCHandledObjects.GCHandleToObject(instance)).CopyTo((global::System.Int32[])GCHandledObjects.GCHandleToPinnedArrayObject(*args), (((Int32)(*(args + 1)))));
            // The destination must be an Int32 array with at least Count free slots from the start
            // index onward.
            return -1;
        }

        /// <summary>
        /// This method gets the number of key/value pairs contained in a System_Collections_Generic_Dictionary_KeyCollection.
        /// </summary>
        /// <param name="instance">
        /// A pinned reference to a WSA object.
        /// </param>
        public unsafe static Int64 CountIntKeysOfGlyph(Int64 instance, Int64* args)
        {
            return GCHandledObjects.ObjectToGCHandle((((Dictionary<global::System.Int32, global::TMPro.TMP_Glyph>.KeyCollection)GCHandledObjects.GCHandleToObject(instance))).Count);
        }

        /// <summary>
        /// This method returns an enumerator that iterates through a System_Collections_Generic_Dictionary_KeyCollection.
        /// </summary>
        /// <param name="instance">
        /// A pinned reference to a WSA object.
        /// </param>
        public unsafe static Int64 EnumerateIntKeysOfGlyph(Int64 instance, Int64* args)
        {
            return GCHandledObjects.ObjectToGCHandle((((Dictionary<global::System.Int32, global::TMPro.TMP_Glyph>.KeyCollection)GCHandledObjects.GCHandleToObject(instance))).GetEnumerator());
        }

        /// <summary>
        /// This method copies the contents of a System_Collections_Generic_Dictionary_KeyCollection to the
        /// specified array.
        /// </summary>
        /// <param name="instance">
        /// A pinned reference to a WSA object.
        /// </param>
        /// <param name="args">
        /// A handle to the pinned target array, followed by the index at which copying starts.
        /// </param>
        public unsafe static Int64 CopyStringKeysOfAccessorIdTo(Int64 instance, Int64* args)
        {
            ((Dictionary<global::System.String, global::GLTF.AccessorId>.KeyCollection)GCHandledObjects.GCHandleToObject(instance)).CopyTo((global::System.String[])GCHandledObjects.GCHandleToPinnedArrayObject(*args), (((Int32)(*(args + 1)))));
            // The keys are string references. CopyTo never adds null entries, because a Dictionary
            // never holds a null key.
            return -1;
        }

        /// <summary>
        /// This method gets the number of key/value pairs contained in a System_Collections_Generic_Dictionary_KeyCollection.
        /// </summary>
        /// <param name="instance">
        /// A pinned reference to a WSA object.
        /// </param>
        public unsafe static Int64 CountStringKeysOfAccessorId(Int64 instance, Int64* args)
        {
            return GCHandledObjects.ObjectToGCHandle((((Dictionary<global::System.String, global::GLTF.AccessorId>.KeyCollection)GCHandledObjects.GCHandleToObject(instance))).Count);
        }

        /// <summary>
        /// This method returns an enumerator that iterates through a System_Collections_Generic_Dictionary_KeyCollection.
        /// </summary>
        /// <param name="instance">
        /// A pinned reference to a WSA object.
        /// </param>
        public unsafe static Int64 EnumerateStringKeysOfAccessorId(Int64 instance, Int64* args)
        {
            return GCHandledObjects.ObjectToGCHandle((((Dictionary<global::System.String, global::GLTF.AccessorId>.KeyCollection)GCHandledObjects.GCHandleToObject(instance))).GetEnumerator());
        }

        /// <summary>
        /// This method copies the contents of a System_Collections_Generic_Dictionary_KeyCollection to the
        /// specified array.
        /// </summary>
        /// <param name="instance">
        /// A pinned reference to a WSA object.
        /// </param>
        /// <param name="args">
        /// A handle to the pinned target array, followed by the index at which copying starts.
        /// </param>
        public unsafe static Int64 CopyStringKeysOfExtensionTo(Int64 instance, Int64* args)
        {
            ((Dictionary<global::System.String, global::GLTF.Extension>.KeyCollection)GCHandledObjects.GCHandleToObject(instance)).CopyTo((global::System.String[])GCHandledObjects.GCHandleToPinnedArrayObject(*args), (((Int32)(*(args + 1)))));
            // String keys are copied as references into a String array, starting at the truncated
            // index.
            return -1;
        }

        /// <summary>
        /// This method gets the number of key/value pairs contained in a System_Collections_Generic_Dictionary_KeyCollection.
        /// </summary>
        /// <param name="instance">
        /// A pinned reference to a WSA object.
        /// </param>
        public unsafe static Int64 CountStringKeysOfExtension(Int64 instance, Int64* args)
        {
            return GCHandledObjects.ObjectToGCHandle((((Dictionary<global::System.String, global::GLTF.Extension>.KeyCollection)GCHandledObjects.GCHandleToObject(instance))).Count);
        }

        /// <summary>
        /// This method returns an enumerator that iterates through a System_Collections_Generic_Dictionary_KeyCollection.
        /// </summary>
        /// <param name="instance">
        /// A pinned reference to a WSA object.
        /// </param>
        public unsafe static Int64 EnumerateStringKeysOfExtension(Int64 instance, Int64* args)
        {
            return GCHandledObjects.ObjectToGCHandle((((Dictionary<global::System.String, global::GLTF.Extension>.KeyCollection)GCHandledObjects.GCHandleToObject(instance))).GetEnumerator());
        }

        /// <summary>
        /// This method copies the contents of a System_Collections_Generic_Dictionary_KeyCollection to the
        /// specified array.
        /// </summary>
        /// <param name="instance">
        /// A pinned reference to a WSA object.
        /// </param>
        /// <param name="args">
        /// A handle to the pinned target array, followed by the index at which copying starts.
        /// </param>
        public unsafe static Int64 CopyStringKeysOfJsonSchemaNodeTo(Int64 instance, Int64* args)
        {
            ((Dictionary<global::System.String, global::Newtonsoft.Json.Schema.JsonSchemaNode>.KeyCollection)GCHandledObjects.GCHandleToObject(instance)).CopyTo((global::System.String[])GCHandledObjects.GCHandleToPinnedArrayObject(*args), (((Int32)(*(args + 1)))));
            // String keys are copied as references into a String array, starting at the truncated
            // index.
            return -1;
        }

        /// <summary>
        /// This method gets the number of key/value pairs contained in a System_Collections_Generic_Dictionary_KeyCollection.
        /// </summary>
        /// <param name="instance">
        /// A pinned reference to a WSA object.
        /// </param>
        public unsafe static Int64 CountStringKeysOfJsonSchemaNode(Int64 instance, Int64* args)
        {
            return GCHandledObjects.ObjectToGCHandle((((Dictionary<global::System.String, global::Newtonsoft.Json.Schema.JsonSchemaNode>.KeyCollection)GCHandledObjects.GCHandleToObject(instance))).Count);
        }

        /// <summary>
        /// This method returns an enumerator that iterates through a System_Collections_Generic_Dictionary_KeyCollection.
        /// </summary>
        /// <param name="instance">
        /// A pinned reference to a WSA object.
        /// </param>
        public unsafe static Int64 EnumerateStringKeysOfJsonSchemaNode(Int64 instance, Int64* args)
        {
            return GCHandledObjects.ObjectToGCHandle((((Dictionary<global::System.String, global::Newtonsoft.Json.Schema.JsonSchemaNode>.KeyCollection)GCHandledObjects.GCHandleToObject(instance))).GetEnumerator());
        }

        /// <summary>
        /// This method copies the contents of a System_Collections_Generic_Dictionary_KeyCollection to the
        /// specified array.
        /// </summary>
        /// <param name="instance">
        /// A pinned reference to a WSA object.
        /// </param>
        /// <param name="args">
        /// A handle to the pinned target array, followed by the index at which copying starts.
        /// </param>
        public unsafe static Int64 CopyStringKeysOfBoolTo(Int64 instance, Int64* args)
        {
            ((Dictionary<global::System.String, global::System.Boolean>.KeyCollection)GCHandledObjects.GCHandleToObject(instance)).CopyTo((global::System.String[])GCHandledObjects.GCHandleToPinnedArrayObject(*args), (((Int32)(*(args + 1)))));
            // String keys are copied into a String array, and -1 means no value.
            return -1;
        }

        /// <summary>
        /// This method gets the number of key/value pairs contained in a System_Collections_Generic_Dictionary_KeyCollection.
        /// </summary>
        /// <param name="instance">
        /// A pinned reference to a WSA object.
        /// </param>
        public unsafe static Int64 CountStringKeysOfBool(Int64 instance, Int64* args)
        {
            return GCHandledObjects.ObjectToGCHandle((((Dictionary<global::System.String, global::System.Boolean>.KeyCollection)GCHandledObjects.GCHandleToObject(instance))).Count);
        }

        /// <summary>
        /// This method returns an enumerator that iterates through a System_Collections_Generic_Dictionary_KeyCollection.
        /// </summary>
        /// <param name="instance">
        /// A pinned reference to a WSA object.
        /// </param>
        public unsafe static Int64 EnumerateStringKeysOfBool(Int64 instance, Int64* args)
        {
            return GCHandledObjects.ObjectToGCHandle((((Dictionary<global::System.String, global::System.Boolean>.KeyCollection)GCHandledObjects.GCHandleToObject(instance))).GetEnumerator());
        }

        /// <summary>
        /// This method copies the contents of a System_Collections_Generic_Dictionary_KeyCollection to the
        /// specified array.
        /// </summary>
        /// <param name="instance">
        /// A pinned reference to a WSA object.
        /// </param>
        /// <param name="args">
        /// A handle to the pinned target array, followed by the index at which copying starts.
        /// </param>
        public unsafe static Int64 CopyStringKeysOfIntTo(Int64 instance, Int64* args)
        {
            ((Dictionary<global::System.String, global::System.Int32>.KeyCollection)GCHandledObjects.GCHandleToObject(instance)).CopyTo((global::System.String[])GCHandledObjects.GCHandleToPinnedArrayObject(*args), (((Int32)(*(args + 1)))));
            // String keys are copied into a String array, and -1 means no value.
            return -1;
        }

        /// <summary>
        /// This method gets the number of key/value pairs contained in a System_Collections_Generic_Dictionary_KeyCollection.
        /// </summary>
        /// <param name="instance">
        /// A pinned reference to a WSA object.
        /// </param>
        public unsafe static Int64 CountStringKeysOfInt(Int64 instance, Int64* args)
        {
            return GCHandledObjects.ObjectToGCHandle((((Dictionary<global::System.String, global::System.Int32>.KeyCollection)GCHandledObjects.GCHandleToObject(instance))).Count);
        }

        /// <summary>
        /// This method returns an enumerator that iterates through a System_Collections_Generic_Dictionary_KeyCollection.
        /// </summary>
        /// <param name="instance">
        /// A pinned reference to a WSA object.
        /// </param>
        public unsafe static Int64 EnumerateStringKeysOfInt(Int64 instance, Int64* args)
        {
            return GCHandledObjects.ObjectToGCHandle((((Dictionary<global::System.String, global::System.Int32>.KeyCollection)GCHandledObjects.GCHandleToObject(instance))).GetEnumerator());
        }

        /// <summary>
        /// This method copies the contents of a System_Collections_Generic_Dictionary_KeyCollection to the
        /// specified array.
        /// </summary>
        /// <param name="instance">
        /// A pinned reference to a WSA object.
        /// </param>
        /// <param name="args">
        /// A handle to the pinned target array, followed by the index at which copying starts.
        /// </param>
        public unsafe static Int64 CopyStringKeysOfLongTo(Int64 instance, Int64* args)
        {
            ((Dictionary<global::System.String, global::System.Int64>.KeyCollection)GCHandledObjects.GCHandleToObject(instance)).CopyTo((global::System.String[])GCHandledObjects.GCHandleToPinnedArrayObject(*args), (((Int32)(*(args + 1)))));
            // String keys are copied into a String array, and -1 means no value.
            return -1;
        }

        /// <summary>
        /// This method gets the number of key/value pairs contained in a System_Collections_Generic_Dictionary_KeyCollection.
        /// </summary>
        /// <param name="instance">
        /// A pinned reference to a WSA object.
        /// </param>
        public unsafe static Int64 CountStringKeysOfLong(Int64 instance, Int64* args)
        {
            return GCHandledObjects.ObjectToGCHandle((((Dictionary<global::System.String, global::System.Int64>.KeyCollection)GCHandledObjects.GCHandleToObject(instance))).Count);
        }

        /// <summary>
        /// This method returns an enumerator that iterates through a System_Collections_Generic_Dictionary_KeyCollection.
        /// </summary>
        /// <param name="instance">
        /// A pinned reference to a WSA object.
        /// </param>
        public unsafe static Int64 EnumerateStringKeysOfLong(Int64 instance, Int64* args)
        {
            return GCHandledObjects.ObjectToGCHandle((((Dictionary<global::System.String, global::System.Int64>.KeyCollection)GCHandledObjects.GCHandleToObject(instance))).GetEnumerator());
        }

        /// <summary>
        /// This method copies the contents of a System_Collections_Generic_Dictionary_KeyCollection to the
        /// specified array.
        /// </summary>
        /// <param name="instance">
        /// A pinned reference to a WSA object.
        /// </param>
        /// <param name="args">
        /// A handle to the pinned target array, followed by the index at which copying starts.
        /// </param>
        public unsafe static Int64 CopyStringKeysOfObjectTo(Int64 instance, Int64* args)
        {
            ((Dictionary<global::System.String, global::System.Object>.KeyCollection)GCHandledObjects.GCHandleToObject(instance)).CopyTo((global::System.String[])GCHandledObjects.GCHandleToPinnedArrayObject(*args), (((Int32)(*(args + 1)))));
            // String keys are copied into a String array. An Object array fails the cast even
            // though every string is an object.
            return -1;
        }

        /// <summary>
        /// This method gets the number of key/value pairs contained in a System_Collections_Generic_Dictionary_KeyCollection.
        /// </summary>
        /// <param name="instance">
        /// A pinned reference to a WSA object.
        /// </param>
        public unsafe static Int64 CountStringKeysOfObject(Int64 instance, Int64* args)
        {
            return GCHandledObjects.ObjectToGCHandle((((Dictionary<global::System.String, global::System.Object>.KeyCollection)GCHandledObjects.GCHandleToObject(instance))).Count);
        }

        /// <summary>
        /// This method returns an enumerator that iterates through a System_Collections_Generic_Dictionary_KeyCollection.
        /// </summary>
        /// <param name="instance">
        /// A pinned reference to a WSA object.
        /// </param>
        public unsafe static Int64 EnumerateStringKeysOfObject(Int64 instance, Int64* args)
        {
            return GCHandledObjects.ObjectToGCHandle((((Dictionary<global::System.String, global::System.Object>.KeyCollection)GCHandledObjects.GCHandleToObject(instance))).GetEnumerator());
        }

        /// <summary>
        /// This method copies the contents of a System_Collections_Generic_Dictionary_KeyCollection to the
        /// specified array.
        /// </summary>
        /// <param name="instance">
        /// A pinned reference to a WSA object.
        /// </param>
        /// <param name="args">
        /// A handle to the pinned target array, followed by the index at which copying starts.
        /// </param>
        public unsafe static Int64 CopyStringKeysOfStringTo(Int64 instance, Int64* args)
        {
            ((Dictionary<global::System.String, global::System.String>.KeyCollection)GCHandledObjects.GCHandleToObject(instance)).CopyTo((global::System.String[])GCHandledObjects.GCHandleToPinnedArrayObject(*args), (((Int32)(*(args + 1)))));
            // Only the keys are copied, even though the values are also strings.
            return -1;
        }

        /// <summary>
        /// This method gets the number of key/value pairs contained in a System_Collections_Generic_Dictionary_KeyCollection.
        /// </summary>
        /// <param name="instance">
        /// A pinned reference to a WSA object.
        /// </param>
        public unsafe static Int64 CountStringKeysOfString(Int64 instance, Int64* args)
        {
            return GCHandledObjects.ObjectToGCHandle((((Dictionary<global::System.String, global::System.String>.KeyCollection)GCHandledObjects.GCHandleToObject(instance))).Count);
        }

        /// <summary>
        /// This method returns an enumerator that iterates through a System_Collections_Generic_Dictionary_KeyCollection.
        /// </summary>
        /// <param name="instance">
        /// A pinned reference to a WSA object.
        /// </param>
        public unsafe static Int64 EnumerateStringKeysOfString(Int64 instance, Int64* args)
        {
            return GCHandledObjects.ObjectToGCHandle((((Dictionary<global::System.String, global::System.String>.KeyCollection)GCHandledObjects.GCHandleToObject(instance))).GetEnumerator());
        }

        /// <summary>
        /// This method copies the contents of a System_Collections_Generic_Dictionary_KeyCollection to the
        /// specified array.
        /// </summary>
        /// <param name="instance">
        /// A pinned reference to a WSA object.
        /// </param>
        /// <param name="args">
        /// A handle to the pinned target array, followed by the index at which copying starts.
        /// </param>
        public unsafe static Int64 CopyStringKeysOfNetworkBroadcastResultTo(Int64 instance, Int64* args)
        {
            ((Dictionary<global::System.String, global::UnityEngine.Networking.NetworkBroadcastResult>.KeyCollection)GCHandledObjects.GCHandleToObject(instance)).CopyTo((global::System.String[])GCHandledObjects.GCHandleToPinnedArrayObject(*args), (((Int32)(*(args + 1)))));
            // String keys are copied into a String array, and -1 means no value.
            return -1;
        }

        /// <summary>
        /// This method gets the number of key/value pairs contained in a System_Collections_Generic_Dictionary_KeyCollection.
        /// </summary>
        /// <param name="instance">
        /// A pinned reference to a WSA object.
        /// </param>
        public unsafe static Int64 CountStringKeysOfNetworkBroadcastResult(Int64 instance, Int64* args)
        {
            return GCHandledObjects.ObjectToGCHandle((((Dictionary<global::System.String, global::UnityEngine.Networking.NetworkBroadcastResult>.KeyCollection)GCHandledObjects.GCHandleToObject(instance))).Count);
        }

        /// <summary>
        /// This method returns an enumerator that iterates through a System_Collections_Generic_Dictionary_KeyCollection.
        /// </summary>
        /// <param name="instance">
        /// A pinned reference to a WSA object.
        /// </param>
        public unsafe static Int64 EnumerateStringKeysOfNetworkBroadcastResult(Int64 instance, Int64* args)
        {
            return GCHandledObjects.ObjectToGCHandle((((Dictionary<global::System.String, global::UnityEngine.Networking.NetworkBroadcastResult>.KeyCollection)GCHandledObjects.GCHandleToObject(instance))).GetEnumerator());
        }

        /// <summary>
        /// This method copies the contents of a System_Collections_Generic_Dictionary_KeyCollection to the
        /// specified array.
        /// </summary>
        /// <param name="instance">
        /// A pinned reference to a WSA object.
        /// </param>
        /// <param name="args">
        /// A handle to the pinned target array, followed by the index at which copying starts.
        /// </param>
        public unsafe static Int64 CopyGameObjectKeysOfIntTo(Int64 instance, Int64* args)
        {
            ((Dictionary<global::UnityEngine.GameObject, global::System.Int32>.KeyCollection)GCHandledObjects.GCHandleToObject(instance)).CopyTo((global::UnityEngine.GameObject[])GCHandledObjects.GCHandleToPinnedArrayObject(*args), (((Int32)(*(args + 1)))));
            // GameObject keys are copied as managed references. The array shares those references
            // with the dictionary and does not own the objects.
            return -1;
        }

        /// <summary>
        /// This method gets the number of key/value pairs contained in a System_Collections_Generic_Dictionary_KeyCollection.
        /// </summary>
        /// <param name="instance">
        /// A pinned reference to a WSA object.
        /// </param>
        public unsafe static Int64 CountGameObjectKeysOfInt(Int64 instance, Int64* args)
        {
            return GCHandledObjects.ObjectToGCHandle((((Dictionary<global::UnityEngine.GameObject, global::System.Int32>.KeyCollection)GCHandledObjects.GCHandleToObject(instance))).Count);
        }

        /// <summary>
        /// This method returns an enumerator that iterates through a System_Collections_Generic_Dictionary_KeyCollection.
        /// </summary>
        /// <param name="instance">
        /// A pinned reference to a WSA object.
        /// </param>
        public unsafe static Int64 EnumerateGameObjectKeysOfInt(Int64 instance, Int64* args)
        {
            return GCHandledObjects.ObjectToGCHandle((((Dictionary<global::UnityEngine.GameObject, global::System.Int32>.KeyCollection)GCHandledObjects.GCHandleToObject(instance))).GetEnumerator());
        }

        /// <summary>
        /// This method copies the contents of a System_Collections_Generic_Dictionary_KeyCollection to the
        /// specified array.
        /// </summary>
        /// <param name="instance">
        /// A pinned reference to a WSA object.
        /// </param>
        /// <param name="args">
        /// A handle to the pinned target array, followed by the index at which copying starts.
        /// </param>
        public unsafe static Int64 CopyNetworkHash128KeysOfGameObjectTo(Int64 instance, Int64* args)
        {
            ((Dictionary<global::UnityEngine.Networking.NetworkHash128, global::UnityEngine.GameObject>.KeyCollection)GCHandledObjects.GCHandleToObject(instance)).CopyTo((global::UnityEngine.Networking.NetworkHash128[])GCHandledObjects.GCHandleToPinnedArrayObject(*args), (((Int32)(*(args + 1)))));
            // NetworkHash128 is a struct key, so each key is copied by value into the array.
            return -1;
        }

        /// <summary>
        /// This method gets the number of key/value pairs contained in a System_Collections_Generic_Dictionary_KeyCollection.
        /// </summary>
        /// <param name="instance">
        /// A pinned reference to a WSA object.
        /// </param>
        public unsafe static Int64 CountNetworkHash128KeysOfGameObject(Int64 instance, Int64* args)
        {
            // The count is boxed into a new handle, and an empty collection gives a handle to 0.
            return GCHandledObjects.ObjectToGCHandle((((Dictionary<global::UnityEngine.Networking.NetworkHash128, global::UnityEngine.GameObject>.KeyCollection)GCHandledObjects.GCHandleToObject(instance))).Count);
        }

        #endregion /IReadOnlyCollectionInvocationMethods
    }
}
