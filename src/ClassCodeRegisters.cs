namespace MyNetLibrary.WinRing0
{
    // Class Code
    // ----------
    // The class code are divided into three byte-size fields including base class code (Base Class, offset 0Bh), subclass code (Sub-Class, offset 0Ah), and Programming Interface (offset 09h).
    // * Base Class(BCC) indicates the type of device.
    // * Sub-Class (SCC) identifies more specifically the device type.
    // * Programming Interface (PI) defines the specific register set of the particular sub-class of devices.

    /// <summary>
    /// Each value packs the three class code bytes as 0xBBSSPP, base class high; 0x060401 is
    /// base class 06, sub-class 04, programming interface 01.
    /// </summary>
    public enum ClassCodeRegisters
    {
        VGA_COMPATIBLE_CONTROLLER = 0x030000,
        PCI_TO_PCI_BRIDGE = 0x060400, // 59.0 PCI to PCI Bridge (Virtual P2P Port to PCIe x16/x8/x4)
        PCI_TO_PCI_BRIDGE_SUBTRACTIVE_DECODE = 0x060401
    }
}
