/*
 * Runs a small OPC data source kept in memory: it prints the browse tree depth first, then starts
 * two asynchronous history reads and blocks until both answers arrive. MemorySource answers each
 * read on a thread-pool task, and PrintingAnswer prints the result and signals a shared
 * CountdownEvent whose count of 2 matches the two reads.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Dormevan.Opc;

// plays the caller's part: an OPC server that browses and reads a data source kept in memory.
IDormevanOpcDataSource source = new MemorySource();
PrintTree(source, "");
var start = new DateTime(2026, 12, 1, 9, 0, 0);
var pending = new CountdownEvent(2);
// Stored samples are hourly from 8:00 to 11:00 with values 60.5 to 63.5, so this inclusive 9:00 to
// 11:00 window yields 61.5, 62.5 and 63.5.
source.AsyncRead("Plant.Boiler.Temperature", start, start.AddHours(2), new PrintingAnswer(pending));
source.AsyncRead("Plant.Pump", start, start.AddHours(2), new PrintingAnswer(pending));
pending.Wait();

static void PrintTree(IDormevanOpcDataSource source, string fullName) {
    // An empty name lists the top-level nodes, and the recursion then descends one dotted level at
    // a time.
    foreach (var child in source.Browse(fullName)) {
        var item = source.BrowseItem(child.FullName);
        Console.WriteLine(item.FullName);
        foreach (var p in item.Properties) {
            Console.WriteLine($"    {p.Name} ({p.PropertyId}, {p.ValueType.Name}): {p.Value}");
        }
        PrintTree(source, item.FullName);
    }
}

record Node(string FullName, string Name, params IBrowseItemProperty[] Properties) : IBrowseTreeSpaceItem;

record Property(string Name, string Description, int PropertyId, object Value) : IBrowseItemProperty {
    public Type ValueType => this.Value.GetType();
}

class MemorySource : IDormevanOpcDataSource {
    readonly Node[] nodes = {
        new Node("Plant", "Plant"),
        new Node("Plant.Boiler", "Boiler"),
        new Node("Plant.Boiler.Temperature", "Temperature",
            new Property("Unit", "engineering unit", (int)OpcProperty.Unit, "degree centigrade")),
    };
    readonly OpcValue[] history = Enumerable.Range(0, 4).Select(i => new OpcValue(
        new DateTime(2026, 12, 1, 8 + i, 0, 0), 60.5 + i, i == 3 ? OpcQuality.SensorCal : OpcQuality.Good)).ToArray();

    public void AsyncRead(string fullname, DateTime startTime, DateTime endTime, IReadAnswer answer) {
        var known = fullname == "Plant.Boiler.Temperature";
        // An unknown name gets null values plus an ArgumentException, so the answer receives
        // exactly one of the two.
        Task.Run(() => answer.OnAsyncRead(
            known ? this.history.Where(v => v.TimeStamp >= startTime && v.TimeStamp <= endTime).ToArray() : null,
            known ? null : new ArgumentException("unknown item: " + fullname)));
    }

    /// <summary>
    /// A node is a child when its FullName is the parent name, a dot and its own Name, so for
    /// "Plant" only "Plant.Boiler" matches, and for the empty root only "Plant" does.
    /// </summary>
    public IBrowseTreeSpaceItem[] Browse(string fullName) =>
        this.nodes.Where(n => n.FullName == (fullName == "" ? "" : fullName + ".") + n.Name).ToArray();

    public IBrowseTreeSpaceItem BrowseItem(string fullName) => this.nodes.FirstOrDefault(n => n.FullName == fullName);
}

class PrintingAnswer(CountdownEvent pending) : IReadAnswer {
    public void OnAsyncRead(OpcValue[] values, Exception error) {
        // Locking on the shared event keeps the two answers' lines from interleaving, since they
        // may run on different threads.
        lock (pending) {
            Console.WriteLine(error != null ? "read error: " + error.Message : "values read:");
            foreach (var value in values ?? new OpcValue[0]) {
                Console.WriteLine($"    {value.TimeStamp:yyyy-MM-dd HH:mm} {value.Value} {value.Quality}");
            }
        }
        pending.Signal();
    }
}
