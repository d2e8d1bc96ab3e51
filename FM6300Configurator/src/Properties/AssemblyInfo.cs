using System.Reflection;
using System.Runtime.InteropServices;

[assembly: AssemblyTitle("FM6300Configurator")]
[assembly: AssemblyProduct("FM6300Configurator")]
[assembly: ComVisible(false)]

// MainForm.FirmwareVersionIsValid accepts a device whose firmware Major.Minor equals this version's
// Minor.Build: 1.1.2.0 works with firmware 01.02.xx.
[assembly: AssemblyVersion("1.1.2.0")]
[assembly: AssemblyFileVersion("1.1.2.0")]
