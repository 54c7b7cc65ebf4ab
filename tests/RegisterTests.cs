/*
 * Checks that the register enums hold the addresses and offsets the example program relies on, and
 * that PCI fields decode from little-endian bytes the same way it reads them. Each test builds its
 * input in memory, so no file or driver is needed.
 */
using System;
using System.Buffers.Binary;
using Xunit;

namespace MyNetLibrary.WinRing0.Tests
{
    public class RegisterTests
    {
        [Fact]
        public void TurboRatioLimitRegistersAreConsecutiveAndArchitecturalAddressesMatch()
        {
            // The example seeks to the enum value as a byte offset in an msr file, so these fixed
            // values decide which eight bytes it reads.
            Assert.Equal(0x1AD, (int)MSRRegisters.TURBO_RATIO_LIMIT);
            Assert.Equal(0x1AE, (int)MSRRegisters.TURBO_RATIO_LIMIT1);
            Assert.Equal(0x1AF, (int)MSRRegisters.TURBO_RATIO_LIMIT2);
            Assert.Equal(0x198, (int)MSRRegisters.IA32_PERF_STATUS);
        }

        [Fact]
        public void VendorAndDeviceIdReadAsAdjacentLittleEndianFields()
        {
            var config = new byte[256];
            config[0] = 0x86;
            config[1] = 0x80;
            config[2] = 0x34;
            config[3] = 0x12;

            // Passes only if VendorID is offset 0 and DeviceID offset 2: bytes 86 80 read as
            // 0x8086, and 34 12 as 0x1234.
            Assert.Equal(0x8086, BinaryPrimitives.ReadUInt16LittleEndian(config.AsSpan((int)PCIConfigurationSpaceRegisters.VendorID)));
            Assert.Equal(0x1234, BinaryPrimitives.ReadUInt16LittleEndian(config.AsSpan((int)PCIConfigurationSpaceRegisters.DeviceID)));
        }

        [Fact]
        public void ClassCodeBytesPackAsBaseSubClassAndInterface()
        {
            var config = new byte[256];
            config[0x09] = 0x01;
            config[0x0A] = 0x04;
            config[0x0B] = 0x06;

            // Assuming RevisionID sits at 0x08, bytes 00 01 04 06 read as 0x06040100, and shifting
            // right by 8 drops the revision byte, leaving 0x060401.
            var classCode = BinaryPrimitives.ReadUInt32LittleEndian(config.AsSpan((int)PCIConfigurationSpaceRegisters.RevisionID)) >> 8;

            Assert.Equal(ClassCodeRegisters.PCI_TO_PCI_BRIDGE_SUBTRACTIVE_DECODE, (ClassCodeRegisters)classCode);
        }

        [Fact]
        public void ZeroIsPassAndNonzeroCodeReadsAsItsReason()
        {
            Assert.Equal(OverclockingMailboxCompletionCodes.PASS, (OverclockingMailboxCompletionCodes)0);
            Assert.Equal(OverclockingMailboxCompletionCodes.RATIO_EXCEEDS_LIMITS, (OverclockingMailboxCompletionCodes)3);
        }
    }
}
