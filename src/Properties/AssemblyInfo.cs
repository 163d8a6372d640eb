using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[assembly: AssemblyTitle("Coffee Buzz")]
[assembly: AssemblyDescription("Keeps the computer from going to the screensaver or sleep mode")]
[assembly: AssemblyProduct("Coffee Buzz")]
[assembly: ComVisible(false)]

// NamedPipe builds the pipe name from this GUID, so each user's copies find each other.
[assembly: Guid("3f6d2a9e-8c41-4b0e-9a57-2d1c6e8b4f70")]

[assembly: AssemblyVersion("1.0.0.0")]
[assembly: AssemblyFileVersion("1.0.0.0")]

[assembly: InternalsVisibleTo("CoffeeBuzz.Tests")]
