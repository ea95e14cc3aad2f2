using Xunit;

// WinForms under Mono: the tests drive forms and the shared Maincontroller.Daten, so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
