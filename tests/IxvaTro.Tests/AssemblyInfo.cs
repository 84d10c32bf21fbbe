using Xunit;

// The hosts the tests build share process-wide state (Serilog's static logger, the update mutex),
// as one program would hold one host: test classes run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
