using System.Runtime.CompilerServices;

// The tests reach the internal FigureController and AreaSelector.FigureFactory.
[assembly: InternalsVisibleTo("Suite.Tests")]
