using Xunit;

// The tests share one Windows Forms display and the program's static state.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
