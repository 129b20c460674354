// WinForms under Mono: the program's UI thread and the tests' own windows must not run side by side.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
