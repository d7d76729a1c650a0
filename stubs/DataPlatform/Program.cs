// Stand-in of the data platform's event endpoint, which can't be reached from here.
// Usage: dotnet run --project stubs/DataPlatform -- http://127.0.0.1:5080/
var prefix = args.Length > 0 ? args[0] : "http://127.0.0.1:5080/";
new DataPlatform.EventListener(prefix).Start();
Console.WriteLine("data platform stand-in listening on " + prefix + "v1/events");
Thread.Sleep(Timeout.Infinite);
