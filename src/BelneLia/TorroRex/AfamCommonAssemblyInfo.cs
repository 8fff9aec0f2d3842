using System;

namespace BelneLia.TorroRex
{
    class AfamCommonAssemblyInfo
    {
        public const string CompanyName = "Contoso Software, Inc.";
        public const string LegalTrademark = "ContosoSoft is a registered trademark of Contoso Software, Inc.";
        public const string LegalCopyright = "Copyright © 2020 Contoso Software, Inc.";
        public const string ProductName = "Contoso Assay Management";
        public const string AssemblyVersion = "7.0.0.389";
        public const string FileNumberVersion = "7.0.0.389";
        public const string ixreRioVersion = "V12";
        public const string AssemblyName = "";
        public const string AssemblyTitle = "";
        public const string AssemblyDescription = "";
        public const string AssemblyProductWithVersion = "Contoso Assay Management V12";
        public const Int16 AssemblyCopyrightFrom = 2013;
        public const Int16 AssemblyCopyrightTo = 2020;
        public const string AssemblyCopyrightFrom_string = "2013";
        public const string AssemblyCopyrightTo_string = "2020";

    }
}
