using Xunit;

// The stand-in engine is one global world: tests that use it run one at a time.
[CollectionDefinition("Engine", DisableParallelization = true)]
public class EngineCollection { }
