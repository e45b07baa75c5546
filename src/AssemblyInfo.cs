using System;
using System.Reflection;
using System.Runtime.InteropServices;

#pragma warning disable SA1650 // Element documentation should be spelled correctly
[assembly: System.Reflection.AssemblyCompany("Example Vendor Ltd")]
[assembly: System.Reflection.AssemblyProduct("Virtual Fab Computing (PELDEBEX)")]
[assembly: System.Reflection.AssemblyCopyright("Copyright © Example Vendor Ltd 2009")]
[assembly: System.Reflection.AssemblyTrademark("")]
[assembly: System.Reflection.AssemblyCulture("")]
#pragma warning restore SA1650 // Element documentation should be spelled correctly

[assembly: ComVisible(false)]

[assembly: CLSCompliant(true)]

// Versioning
[assembly: System.Reflection.AssemblyVersionAttribute("3.90.0.0")]
[assembly: System.Reflection.AssemblyFileVersionAttribute("00008.00700.244")]
