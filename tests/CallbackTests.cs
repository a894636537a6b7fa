/*
 * Checks that the three callback delegate types, called through Cdecl function pointers as native
 * code would call them, receive every argument unchanged. Each handler adds one to a shared
 * counter only when all its arguments match, so a total of three means every call arrived intact.
 */
using System;
using System.Runtime.InteropServices;
using TAPriceEngineAPIWrapper;
using Transact;
using Xunit;
using unsafe Call = delegate* unmanaged[Cdecl]<Transact.CPriceEngineClass*, void*, int, Transact.enumErrors, void>;

public unsafe class CallbackTests
{
    [Fact]
    public void NativeCallsReachTheHandlers()
    {
        // These addresses are only compared, never dereferenced.
        var e = (CPriceEngineClass*)8; var c = (void*)16; var p = (CWirePrice*)24; var err = (enumErrors)9;
        var ok = 0;
        OnSubscribeDelegate s = (a, b, id, x) => ok += a == e && b == c && id == 1 && x == err ? 1 : 0;
        OnSubscribeWithPriceDelegate w = (a, b, id, q, x) => ok += a == e && b == c && id == 2 && q == p && x == err ? 1 : 0;
        OnUnSubscribeDelegate u = (a, b, id, x) => ok += a == e && b == c && id == 3 && x == err ? 1 : 0;
        ((Call)Marshal.GetFunctionPointerForDelegate(s))(e, c, 1, err);
        ((delegate* unmanaged[Cdecl]<CPriceEngineClass*, void*, int, CWirePrice*, enumErrors, void>)Marshal.GetFunctionPointerForDelegate(w))(e, c, 2, p, err);
        ((Call)Marshal.GetFunctionPointerForDelegate(u))(e, c, 3, err);
        // Keeping the delegates reachable until the calls finish stops the garbage collector from
        // freeing the targets of the pointers.
        GC.KeepAlive(s); GC.KeepAlive(w); GC.KeepAlive(u);
        Assert.Equal(3, ok);
    }
}
