using Xunit;

// Windows Forms under Mono (libgdiplus, pango) is not safe to use from several threads at once.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
