using System;
using System.CodeDom.Compiler;

[GeneratedCode("Nerdbank.GitVersioning.Tasks", "3.5.107.25444")]
[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
internal static class ThisAssembly
{
    internal const string AssemblyConfiguration = "Release";
    internal const string AssemblyFileVersion = "0.0.2.1";
    internal const string AssemblyInformationalVersion = "0.0.2.1+24875565c8";
    internal const string AssemblyName = "PRIRONOR.OTP";
    internal const string AssemblyTitle = "PRIRONOR.OTP";
    internal const string AssemblyVersion = "0.0.2.0";
    internal const string GitCommitId = "24875565c8b88281dfd86bfc816fd91d4a2fc1a2";
    internal static readonly System.DateTime GitCommitDate = new System.DateTime(638460923340000000L, System.DateTimeKind.Utc);
    internal const bool IsPrerelease = false;
    internal const bool IsPublicRelease = true;
    internal const string PublicKey = "002400000480000094000000060200000024000052534131000400000100010099f3d172efa2642699df3355788fab402390c41c1374cde9da99030b39c69cfe379ff3c446bf7f77589350554cb5c912c83e69d92119223056cbe8d22b4ec0426d9019b3816975933de29c767a326ef58e4cd52e98735b2827721610a0e38aa3bfd30431f945ae77cd1d48d985aba2a3bf3604ef35c39375f1c966b91d2129c8";
    internal const string PublicKeyToken = "58c780bf26b12bf9";
    internal const string RootNamespace = "PRIRONOR.OTP";
}
