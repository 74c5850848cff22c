/*
 * Mono loads the bridge's assemblies (with their native entry points) unreliably when several test
 * collections load them at once, so the tests run one collection at a time.
 */
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
