namespace IxvaTro.InstallationManager.Enums
{
    public enum ApplicationNames
    {
        /// <summary>
        /// Enum exists mainly to supply a default value and should not be used because
        /// any exisiting log will have a code path which is non-exhaustive for the enum.
        /// The formulation of our logging does not enable these path checks during
        /// exection of the program.
        /// </summary>
        All = 0,

        /// <summary>
        /// Values are implicit, counting up from All = 0; inserting or reordering members changes
        /// the numbers noted beside them.
        /// </summary>
        Client, // 1
        Server, // 2
        Player, // 3
        VirtualMatrix, // 4
        CompleteFirmware, // 5
        Analytics, // 6
        Lpr, // 7
        AiApplianceSecondGenFirmware, // 8
        AiNvrFirmware, // 9
        Envr1Firmware, // 10
        Envr2PlusFirmware, // 11
        AccEsRuggedApplianceFirmware //12
    }
}
