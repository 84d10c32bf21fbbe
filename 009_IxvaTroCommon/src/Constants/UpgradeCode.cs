namespace IxvaTro.Common.Constants {
    /// <summary>
    ///     This is the Upgrade Code for Server Unify.
    ///     These values correspond to the Component codes for each installer package,
    ///     and are unique per Installer per Revision.
    /// </summary>
    public static class UpgradeCode {
        // As a general rule, Microsoft requires for a product to be upgradable, the UpgradeCode must stay the same,
        // and the routines for generating the ProductCode true ProductCode values must come up with a new ProductCode value.

        public const string ServerMetaPackageUpgradeCode = "6c8e1683-89b2-32d7-cc78-427b51f93153";
        /// <summary>
        /// Windows Installer finds the installed product to upgrade by its UpgradeCode, so a
        /// shipped value must never change. A package with a new value is treated as an unrelated
        /// product.
        /// </summary>
        public const string ServerLegacyPackageUpgradeCode = "8eecc2f8-67a7-4853-bae3-66b15544d059";
        public const string ClientLegacyPackageUpgradeCode = "c236d333-763a-42a9-9871-04eae78c0504";
        public const string ClientMetaPackageUpgradeCode = "68707d57-6d82-25e9-ea2a-ec01dbadf5e4";
        public const string EssentialDeviceFirmwareUpgradeCode = "3d2af5cc-a89b-4fa2-92ee-12d0186815b1";
        public const string CompleteDeviceFirmwarePackageUpgradeCode = "5569aa61-98e6-9b34-6ce0-bfd2ae6a7159";
        public const string WebEndpointMetaPackageUpgradeCode = "91699aa2-b3f8-4102-8004-1d271d3f6e8e";
        public const string AnalyticsPackageUpgradeCode = "d89dd209-cd7d-454a-8d4f-190ece360a63";

        public const string RandomPackageUpgradeCode = "aaaaaaaa-aaaa-aaaa-aaaa-aaaaaaaaaaaa"; // DevSkim: ignore DS173237

        // Legacy installer support
        public const string ClientOnlyPackageUpgradeCode = "89fbaf2c-67b8-4f71-9a6b-55e1fec7b0b0";
        public const string Lprv2PluginPackageUpgradeCode = "31ca32cb-207e-4fa5-9739-1688f62224da";
        public const string ServerOnlyPackageUpgradeCode = "255e5b1b-ad7f-4b75-8d34-a54bff5abb1d";

        // Installers
        public const string VirtualMatrixPackageUpgradeCode = "0191177d-b9e8-4598-9cf2-f5fda9c44454";

        public const string PlayerPackageUpgradeCode = "d3a06073-091b-4d50-9b69-3fcfe1a5c7d9";
        public const string HelpAmericasPackageUpgradeCode = "3182040e-a26a-4b11-9a37-fb171813c686";
        public const string HelpAsiaPackageUpgradeCode = "bf56b111-2408-47b9-8b6c-0779d99534b8";
        public const string HelpEasternEuropePackageUpgradeCode = "820549b9-10a2-495f-bbd4-972df42b55d5";
        public const string HelpMiddleEastPackageUpgradeCode = "724f65c1-3e97-4f86-88b5-07cb55569996";
        public const string HelpWesternEuropePackageUpgradeCode = "9ea54073-bfcb-4512-b83d-7d0cf224397f";

        // Appliance firmware upgrade codes

        /// <summary>
        ///     Database ID: 2
        /// </summary>
        public const string ENVR1ApplianceFirmware = "1ee267a1-0002-437f-a9ce-f869d27a1ba0";

        /// <summary>
        ///     Database ID: 7
        /// </summary>
        public const string EsRuggedApplianceFirmware = "1ee267a1-0007-437f-a9ce-f869d27a1ba0";

        /// <summary>
        ///     Database ID: 8
        /// </summary>
        public const string AiNvrApplianceFirmware = "1ee267a1-0008-437f-a9ce-f869d27a1ba0";

        // Upgrade code for 3030VE
        public const string AiGen2ApplianceFirmware = "1ee267a1-0009-437f-a9ce-f869d27a1ba0";

        // Upgrade code for Enterprise NVR2
        public const string ENVR2ApplianceFirmware = "1ee267a1-0010-437f-a9ce-f869d27a1ba0";

        /// <summary>
        /// These are const strings, so each value is copied into every calling assembly at compile
        /// time. Changing one has no effect in callers until they are rebuilt.
        /// </summary>
        public const string OrchestratorServiceUpgradeCode = "44e4a8be-2fd4-4358-a26d-2e9af84fdac4";

        public const string ApiGatewayUpgradeCode = "93b23f30-4622-4c58-a6a8-1c873d9cab76";

        public const string DaemonUpgradeCode = "2298a5e7-f3cc-45b0-9459-9d8a376a0c23";

        public const string CoreUpgradeCode = "39278648-f32b-4802-aad0-e7fadc3bd1a4";

        public const string CloudBridgeUpgradeCode = "cc92f288-7b2c-43e2-b417-c08cd2da3120";

        public const string DeviceManagementUpgradeCode = "d6633a7a-9a56-4d8c-9acf-ac3a4bf4a184";

        public const string MicroFrontendsUpgradeCode = "b544e221-39d4-4bdc-898d-f68df8c83d21";

        /// <summary>
        /// These two are static readonly Guids, so callers read them at run time and get a Guid
        /// directly. Guid.Parse runs during type initialization, and a malformed literal would make
        /// the first static field access throw TypeInitializationException.
        /// </summary>
        public static readonly Guid ProductMetaPackageUpgradeCode =
            Guid.Parse(input: "6b69b693-d248-afdd-3626-ee0f15578ff9");

        public static readonly Guid InstallerPackageUpgradeCode =
            Guid.Parse(input: "f288d9cf-fb38-412a-8a3b-8c26194a6a51");

        /// <summary>
        /// Holds the same text as WebEndpointMetaPackageUpgradeCode, so both names mean one
        /// installer identity. Editing one does not update the other.
        /// </summary>
        public const string WebEndpointUpgradeCode = "91699aa2-b3f8-4102-8004-1d271d3f6e8e";
    }
}
