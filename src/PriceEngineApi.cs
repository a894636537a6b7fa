/*
 * Declares session states and three cdecl callback signatures through which unmanaged code reports
 * per-contract subscribe and unsubscribe results as raw pointers plus an error code.
 */
using Transact;

namespace TAPriceEngineAPIWrapper
{
    /// <summary>
    /// Members take implicit values 0 to 3 in declaration order, so reordering them changes their
    /// numbers.
    /// </summary>
    public enum SessionStatusEnums { CONNECTING, CONNECTED, DISCONNECTED, RECONNECTING };
    /// <summary>
    /// Cdecl makes a marshaled function pointer use the caller-cleans-stack convention.
    /// </summary>
    [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
    public unsafe delegate void OnSubscribeDelegate(CPriceEngineClass* sender, void* caller, int contractID, enumErrors errorCode);
    /// <summary>
    /// Adds a CWirePrice pointer to the subscribe result.
    /// </summary>
    [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
    public unsafe delegate void OnSubscribeWithPriceDelegate(CPriceEngineClass* sender, void* caller, int contractID, CWirePrice* newPrice, enumErrors errorCode);
    /// <summary>
    /// Same signature as the subscribe callback.
    /// </summary>
    [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
    public unsafe delegate void OnUnSubscribeDelegate(CPriceEngineClass* sender, void* caller, int contractID, enumErrors errorCode);
}
