/*
 * Reads take a full name, a time range and an IReadAnswer callback; browsing goes by full name.
 */
using System;

namespace Dormevan.Opc {
    public interface IDormevanOpcDataSource {
        void AsyncRead(string fullname, DateTime startTime, DateTime endTime,
            IReadAnswer answer);

        IBrowseTreeSpaceItem[] Browse(string fullName);

        IBrowseTreeSpaceItem BrowseItem(string fullName);
    }
}
