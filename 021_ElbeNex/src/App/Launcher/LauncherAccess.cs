// The start program (ElbeNex.exe) opens the launcher window, and the tests reach the screens, from outside this library.
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("ElbeNex")]
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("ElbeNex.Tests")]
