/*
 * Holds compile-time constants for product naming, registry key paths and Windows service names.
 */
namespace OEM
{
    public static class OemInfo
    {
        public const string ProductBaseName = "PSIM";
        public const string CompanyName = "NorviVio";

        public const string SOFTWARE_NORVIVIO = @"SOFTWARE\NorviVio";
        /// <summary>
        /// A subkey under the path in SOFTWARE_NORVIVIO.
        /// </summary>
        public const string SOFTWARE_TELNELIA_PSIM = @"SOFTWARE\NorviVio\PSIM";

        public const string DefaultSQLDatabasePassword = "<DEFAULT_DB_PASSWORD>";
        
        /// <summary>
        /// Built at compile time from ProductBaseName, so it evaluates to PSIMRunSrv.
        /// </summary>
        public const string VmsServiceName = ProductBaseName + "RunSrv";

        public const string ElasticsearchServiceName = "psim-title-indexer";

        public const string IIDKSupportProductName_INTL = "Obvetix PSIM";
        public const string IIDKSupportProductName_NEXT = "Obvetix One";
    }
}
