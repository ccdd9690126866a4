using Xunit;

// The tests of both programs share one simulated sensor (static state of the stand-in) and the settings
// store, so they run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
