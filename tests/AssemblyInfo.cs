using Xunit;

// Windows Forms on Mono keeps one message loop well; the tests that show forms run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
