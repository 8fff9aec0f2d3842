using System.Reflection;
using BelneLia.TorroRex;

[assembly: AssemblyCompany(AfamCommonAssemblyInfo.CompanyName)]
[assembly: AssemblyProduct(AfamCommonAssemblyInfo.ProductName)]
[assembly: AssemblyCopyright(AfamCommonAssemblyInfo.LegalCopyright)]
[assembly: AssemblyTrademark(AfamCommonAssemblyInfo.LegalTrademark)]
[assembly: AssemblyVersion(AfamCommonAssemblyInfo.AssemblyVersion)]
[assembly: AssemblyFileVersion(AfamCommonAssemblyInfo.FileNumberVersion)]
