[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("obdator.TORVATRO.Tests")]
