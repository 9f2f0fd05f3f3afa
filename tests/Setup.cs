// The engine stand-in is one global player loop, so tests run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
