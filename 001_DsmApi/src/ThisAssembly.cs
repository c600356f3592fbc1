using System;


[System.CodeDom.Compiler.GeneratedCodeAttribute("Nerdbank.GitVersioning.Tasks", "3.5.107.25444")]
[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
static class ThisAssembly {
    
    /// <summary>
    /// The full version string (with the build metadata and a git commit ID when available).
    /// </summary>
    internal const string AssemblyInformationalVersion = "1.0.2.1+523463b69b";
    
    /// <summary>
    /// The value of the &lt;Product&gt; or &lt;Title&gt; element in the project file.
    /// </summary>
    internal const string AssemblyProduct = "OTPGenerator";
    
    /// <summary>
    /// The value of the &lt;Company&gt; element in the project file.
    /// </summary>
    internal const string AssemblyCompany = "Northwind Instruments";
    
    /// <summary>
    /// The value of the &lt;Copyright&gt; element in the project file.
    /// </summary>
    internal const string AssemblyCopyright = "Copyright 2010-2021 Northwind Instruments. All rights reserved";
    
    /// <summary>
    /// The value of the &lt;Title&gt; element in the project file.
    /// </summary>
    internal const string AssemblyTitle = "DsmApi";
    
    /// <summary>
    /// The assembly version.
    /// </summary>
    internal const string AssemblyVersion = "1.0.2.0";
    
    /// <summary>
    /// The file version: the &lt;Version&gt; element in the project file suffixed with the git height.
    /// </summary>
    internal const string AssemblyFileVersion = "1.0.2.1";
    
    /// <summary>
    /// The name of the assembly.
    /// </summary>
    internal const string AssemblyName = "DsmApi";
    
    /// <summary>
    /// The value of the &lt;Configuration&gt; element in the project file.
    /// </summary>
    internal const string AssemblyConfiguration = "Debug";
    
    /// <summary>
    /// The public key (if strong-naming is enabled) or an empty string.
    /// </summary>
    internal const string PublicKey = "0024000004800000940000000602000000240000525341310004000001000100ddbcfaa2702460cfbe1fe7165d881dbfa36b1ca8680ea912256c8fb11aa546c7cba39ea89b15c28ec3c9" +
        "4171dbdcaf6827363694c11bec4f48780cf5e2ac55cf923742b9fc2ce84edbf7f7e0aa15f1b0e9dfaa7ca1f475979975ea634e8ce1005665311960f89520b7c21743618275e" +
        "43089ef12688e2c47d0415df4766da5e2";
    
    /// <summary>
    /// The public key token (if strong-naming is enabled) or an empty string.
    /// </summary>
    internal const string PublicKeyToken = "d1b8a512cce90503";
    
    /// <summary>
    /// The default namespace of the main project.
    /// </summary>
    internal const string RootNamespace = "DsmApi";
    
    /// <summary>
    /// The git commit ID.
    /// </summary>
    internal const string GitCommitId = "523463b69bfcfa74e21f9fef183c68b850d98ff3";
    
    /// <summary>
    /// The time (in UTC) of the HEAD commit.
    /// </summary>
    internal static readonly System.DateTime GitCommitDate = new System.DateTime(638463692210000000L, System.DateTimeKind.Utc);
    
    /// <summary>
    /// Whether this version is composed of public source.
    /// </summary>
    internal const bool IsPublicRelease = true;
    
    /// <summary>
    /// Whether this is a prerelease version.
    /// </summary>
    internal const bool IsPrerelease = false;
}
