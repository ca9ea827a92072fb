/*
 * Callback for reads, given an OpcValue array and an Exception argument.
 */
using System;

namespace Dormevan.Opc {
    public interface IReadAnswer {
        void OnAsyncRead(OpcValue[] values, Exception error);
    }
}
