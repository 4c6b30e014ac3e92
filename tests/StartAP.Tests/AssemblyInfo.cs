// Windows Forms under Mono takes one form at a time: the tests run one after another.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
