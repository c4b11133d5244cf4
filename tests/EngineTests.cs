/*
 * Checks an interop bridge that passes objects as Int64 GC handles. Tests wrap an object with
 * ObjectToGCHandle, hand it to a WinRTInteropBridge call and unwrap the result with
 * GCHandleToObject. Probe shows whether a constructor ran, and FailingProbe shows how a thrown
 * constructor exception comes back. The class is unsafe because it uses a stack buffer of argument
 * handles.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;
using UnityEngine.Internal;
using WinRTBridge;
using Xunit;

public class Probe
{
    /// <summary>
    /// Stays false unless the constructor runs, which tells bare allocation apart from
    /// construction.
    /// </summary>
    public bool built;

    public Probe()
    {
        built = true;
    }
}

public class FailingProbe
{
    public FailingProbe()
    {
        throw new InvalidOperationException("constructor failed");
    }
}

public unsafe class EngineTests
{
    [Fact]
    public void FrustumPlanesComeBackInTheirOwnPlaces()
    {
        // Each field gets a distinct value, so any two swapped fields would break equality.
        FrustumPlanes planes = new FrustumPlanes { left = 1, right = 2, bottom = 3, top = 4, zNear = 5, zFar = 6 };
        Assert.Equal(planes, Program.RoundTrip(planes));
    }

    [Fact]
    public void TheFactoryCreatesInstancesWithoutAndWithTheirConstructor()
    {
        Probe bare = (Probe)GCHandledObjects.GCHandleToObject(WinRTInteropBridge.CreateInstance(Program.Factory(typeof(Probe)), UIntPtr.Zero));
        Probe built = (Probe)GCHandledObjects.GCHandleToObject(WinRTInteropBridge.CreateInstanceAndInvokeDefaultConstructor(Program.Factory(typeof(Probe)), UIntPtr.Zero, null));

        Assert.False(bare.built);
        Assert.True(built.built);
    }

    [Fact]
    public void InvokeDefaultConstructorRunsItOrHandsBackItsException()
    {
        Int64 probe = WinRTInteropBridge.CreateInstance(Program.Factory(typeof(Probe)), UIntPtr.Zero);
        Int64 failing = WinRTInteropBridge.CreateInstance(Program.Factory(typeof(FailingProbe)), UIntPtr.Zero);

        // -1 means the constructor finished; on failure a handle to the exception comes back
        // instead.
        Assert.Equal(-1, WinRTInteropBridge.InvokeDefaultConstructor(probe));
        Assert.True(((Probe)GCHandledObjects.GCHandleToObject(probe)).built);
        object error = GCHandledObjects.GCHandleToObject(WinRTInteropBridge.InvokeDefaultConstructor(failing));
        // The constructor's own exception is the inner one.
        Assert.IsType<InvalidOperationException>(Assert.IsType<TargetInvocationException>(error).InnerException);
    }

    [Fact]
    public void KeyCollectionsAreCountedEnumeratedAndCopied()
    {
        Dictionary<string, int> moves = new Dictionary<string, int> { { "Forward", 4 }, { "Right", 0 }, { "Jump", 1 } };
        Int64 keys = GCHandledObjects.ObjectToGCHandle(moves.Keys);

        Assert.Equal(3, GCHandledObjects.GCHandleToObject(WinRTInteropBridge.CountStringKeysOfInt(keys, null)));
        IEnumerator<string> enumerator = (IEnumerator<string>)GCHandledObjects.GCHandleToObject(WinRTInteropBridge.EnumerateStringKeysOfInt(keys, null));
        Assert.True(enumerator.MoveNext());
        Assert.Equal("Forward", enumerator.Current);

        string[] copied = new string[4];
        // The buffer holds the destination handle, then start index 1, so the three keys fill
        // slots 1 to 3 and slot 0 stays null.
        Int64* args = stackalloc Int64[] { GCHandledObjects.ObjectToGCHandle(copied), 1 };
        Assert.Equal(-1, WinRTInteropBridge.CopyStringKeysOfIntTo(keys, args));
        Assert.Equal(new[] { null, "Forward", "Right", "Jump" }, copied);
        args[1] = 2;
        // From index 2 only two slots are left for three keys.
        Assert.Throws<ArgumentException>(() => WinRTInteropBridge.CopyStringKeysOfIntTo(keys, args));
    }
}
