using Xunit;

// The programs under test share tcp port 9451 and process-wide remoting channels.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
