using Xunit;

// The tests share one device stand-in port, one display and the forms' static state: run them one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
