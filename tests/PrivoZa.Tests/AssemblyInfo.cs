using Xunit;

// The protocol parsers keep static state and WinForms wants one UI thread: tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
