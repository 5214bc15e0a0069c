// The No-Limit start (LBNLHM2) and the tests reach the edition's internal classes.
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("LBNLHM2")]
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("CalleDor.Tests")]
