using Xunit;

// The forms share one UI thread and the program's static state: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
