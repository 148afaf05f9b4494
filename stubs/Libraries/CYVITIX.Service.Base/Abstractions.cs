// Stand-in for the outside library CYVITIX.Service.Base: the src/ files import this namespace and use
// none of its types; a namespace is seen from another assembly only through a type it holds.
namespace CYVITIX.Service.Base.Abstractions;

internal static class NamespaceHolder
{
}
