/*
 * A browsed node with short and full names and its property array.
 */
namespace Dormevan.Opc {
    public interface IBrowseTreeSpaceItem {
        string FullName { get; }
        string Name { get; }
        IBrowseItemProperty[] Properties { get; }
    }
}
