using Xunit;

// The forms of all tests share one UI thread, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
