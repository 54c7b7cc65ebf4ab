/*
 * Names byte offsets into a PCI device's configuration space, not the register values.
 */
namespace MyNetLibrary.WinRing0
{
    public enum PCIConfigurationSpaceRegisters
    {
        VendorID = 0x00,
        DeviceID = 0x02,
        RevisionID = 0x08,
        SecondaryBusNumber = 0x19,
        CapabilityPointer = 0x34,
        MCHBAR = 0x48,
    }
}
