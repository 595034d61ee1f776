/*
 * Stand-in for the outside uTools library (not its code). Scene sc01's scripts name its namespace
 * but call nothing in it.
 */
namespace uTools
{
    internal static class NamespaceMarker { }
}
