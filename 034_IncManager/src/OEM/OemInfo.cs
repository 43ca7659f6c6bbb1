namespace OEM
{
    /// <summary>
    /// OEM specific information for product
    /// </summary>
    public static class OemInfo
    {
        /// <summary>
        /// Base name of the product
        /// </summary>
        public const string ProductBaseName = "PSIM";

        /// <summary>
        /// Registry key paths under which the product keeps its settings.
        /// </summary>
        public const string SOFTWARE_NORVIVIO = @"SOFTWARE\NorviVio";
        /// <summary>
        /// Product key nested under the vendor key above; keep the two consistent.
        /// </summary>
        public const string SOFTWARE_AXXXONSOFT_PSIM = @"SOFTWARE\NorviVio\PSIM";

        /// <summary>
        /// Default sql database pass.
        /// </summary>
        public const string DefaultSQLDatabasePassword = @"<DEFAULT_DB_PASSWORD>";

        /// <summary>
        /// VMS service name.
        /// </summary>
        public const string VmsServiceName = @"PSIMRunSrv";

        /// <summary>
        /// Elasticsearch Indexer service name.
        /// </summary>
        public const string ElasticsearchServiceName = @"psim-title-indexer";

        /// <summary>
        /// IIDK support product name.
        /// </summary>
        public const string IIDKSupportProductName_INTL = @"Obvetix PSIM";

        /// <summary>
        /// IIDK support product name.
        /// </summary>
        public const string IIDKSupportProductName_NEXT = @"Obvetix One";
    }
}
