// Stand-in for the native Transact library's types, which can't be had here.
namespace Transact
{
    public struct CPriceEngineClass { }
    public struct CWirePrice { }
    public enum enumErrors { }
}
