/*
 * One timestamped value with its OpcQuality; the three readonly fields are set only in the
 * constructor, which does no checks.
 */
using System;

namespace Dormevan.Opc {
    public class OpcValue {
        public readonly OpcQuality Quality;
        public readonly DateTime TimeStamp;
        public readonly object Value;

        public OpcValue(DateTime timestamp, object value, OpcQuality quality) {
            this.TimeStamp = timestamp;
            this.Value = value;
            this.Quality = quality;
        }
    }
}
