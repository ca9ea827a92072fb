namespace Dormevan.Opc {
    /// <summary>
    /// indicates the health of the data value:
    /// bad, good or in-between
    /// </summary>
    [System.FlagsAttribute]
    public enum OpcQuality : short {
        /// <summary>
        /// Bad is zero, so HasFlag(Bad) is true for every quality.
        /// </summary>
        Bad = 0x00,

        CommFailure = 0x18,

        /// <summary>
        /// the configuration is invalid
        /// </summary>
        ConfigError = 0x04,

        DeviceFailure = 0x0C,

        /// <summary>
        /// E U > Configured high E U limit
        /// </summary>
        EguExceeded = 0x54,

        /// <summary>
        /// there has been no failure and there is no special condition to report
        /// </summary>
        Good = 0xc0,

        LastKnown = 0x14,

        /// <summary>
        /// values are not single bits, so HasFlag(Uncertain) is also true for Good, LastUsable and
        /// LocalOverride.
        /// </summary>
        LastUsable = 0x44,

        LocalOverride = 0xd8,
        NotConnected = 0x08,

        /// <summary>
        /// Quality: Good - No special condition, indicating that all is well with the item or server
        /// </summary>
        Ok = 0xc0,

        OutOfService = 0x1C,

        /// <summary>
        /// inaccurate or out of calibration
        /// </summary>
        SensorCal = 0x50,

        SensorFailure = 0x10,

        SubNormal = 0x58,

        /// <summary>
        /// Quality: Uncertain - Reason for uncertain quality could not be determined
        /// </summary>
        Uncertain = 0x40
    }
}
