using Xunit;

// The game runs on one scene and one clock, so tests take turns.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
