/*
 * A named, numbered property of a browsed item, with its value and type.
 */
using System;

namespace Dormevan.Opc {
    public interface IBrowseItemProperty {
        string Description { get; }
        string Name { get; }
        int PropertyId { get; }
        object Value { get; }
        Type ValueType { get; }
    }
}
