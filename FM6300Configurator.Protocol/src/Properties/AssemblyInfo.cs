using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("FM6300Configurator.Tests")]
