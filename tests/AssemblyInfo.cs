using Xunit;

// The tests share the registry key and the UI culture.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
