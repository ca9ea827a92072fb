using System;

namespace Dormevan.Opc {
    /// <summary>
    /// optional properties which can be applied to the OPC Item
    /// </summary>
    public enum OpcProperty {
        /// <summary>
        /// like System.Int32
        /// </summary>
        CanonicalDataType = 1,

        /// <summary>
        /// members are listed by name, not by value, so the numeric ids decide identity, never the
        /// order.
        /// </summary>
        ContactCloseLabel = 106,
        ContactOpenLabel = 107,
        Description = 101,
        HiEu = 102,
        HiInstrumentRange = 104,
        LoEu = 103,
        LoInstrumentRange = 105,
        /// <summary>
        /// ScanRate is 6, unlike the property ids from 100 up.
        /// </summary>
        ScanRate = 6,

        /// <summary>
        /// engineering unit: degree centigrade, meter per second, etc
        /// </summary>
        Unit = 100,
    };
}
