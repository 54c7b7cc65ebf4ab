namespace MyNetLibrary.WinRing0
{
    /// <summary>
    /// Values are processor MSR addresses, so each must match the register index exactly.
    /// </summary>
    public enum MSRRegisters
    {
        CORE_THREAD_COUNT = 0x035,
        PLATFORM_INFO = 0x0CE, // MSR_PLATFORM_INFO
        OVERCLOCKING_MAILBOX = 0x150, // Mailbox
        FLEX_RATIO = 0x194, // MSR_FLEX_RATIO
        IA32_PERF_STATUS = 0x198, // MSR_PERF_STATUS IA32_PERF_STATUS
        IA32_PERF_CTL = 0x199, // MSR_PERF_CTL
        IA32_THERM_STATUS_MSR = 0x19C, // IA32_THERM_STATUS_MSR
        IA32_MISC_ENABLE = 0x1A0, // IA32_MISC_ENABLE
        IA32_TEMPERATURE_TARGET = 0x1A2, // MSR_TEMPERATURE_TARGET
        TURBO_RATIO_LIMIT = 0x1AD, // MSR_TURBO_RATIO_LIMIT
        /// <summary>
        /// Limit registers sit at consecutive addresses, one per group of ratios.
        /// </summary>
        TURBO_RATIO_LIMIT1 = 0x1AE, // TURBO_RATIO_LIMIT1 -> TURBO_RATIO_LIMIT2 
        TURBO_RATIO_LIMIT2 = 0x1AF,  // TURBO_RATIO_LIMIT1 -> TURBO_RATIO_LIMIT2 
        IA32_PACKAGE_THERM_STATUS = 0x1B1, // IA32_PACKAGE_THERM_STATUS
        POWER_CTL = 0x1FC,
        VR_CURRENT_CONFIG = 0x601,
        /// <summary>
        /// Readings from the power, energy and power limit registers below are raw counts that need
        /// these unit fields to scale them.
        /// </summary>
        PACKAGE_POWER_SKU_UNIT = 0x606, // Used to compute MSR_PKG_POWER... and MSR_DRAM_POWER...
        PACKAGE_POWER_LIMIT = 0x610,

        // Read-only Energy status (starts at bit 0, width 32bits)
        // Output only
        PKG_ENERY_STATUS = 0x611, // MSR_PKG_ENERGY_STATUS

        PACKAGE_POWER_SKU = 0x614, // MSR_PKG_POWER_SKU 

        // Read-only Energy status (starts at bit 0, width 32bits)
        // Updated by HW while active (not in a power saving mode)
        DRAM_ENERGY_STATUS = 0x619, // MSR_DRAM_ENERGY_STATUS

        RING_RATIO_LIMIT = 0x620,
        RING_PERF_STATUS = 0x621,

        // All Sandybridge based models support this MSR according to the PPR.
        // Energy status of the processor cores, except graphics.
        // Updated by HW while active (not in a power saving mode)
        PP0_ENERY_STATUS = 0x639, // MSR_PP0_ENERGY_STATUS

        // All Sandybridge clients support this domain.
        PP1_ENERY_STATUS = 0x641,

        IA_PERF_LIMIT_REASONS = 0x64F,

        // Atom only
        ATOM_TURBO_RATIO_LIMIT = 0x650,
        ATOM_TURBO_RATIO_LIMIT1 = 0x651,
    }
}
