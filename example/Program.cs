// An example caller. The WinRing0 driver that reads these registers is a device driver and is not here,
// so this reads the same registers from files laid out as Linux exposes them (/sys/bus/pci/devices/*/config
// and /dev/cpu/N/msr), which anyone can also write by hand.
using System;
using System.Buffers.Binary;
using System.IO;

namespace MyNetLibrary.WinRing0.Example
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length == 2 && args[0] == "pci")
            {
                PrintPci(File.ReadAllBytes(args[1]));
                return 0;
            }
            if (args.Length == 3 && args[0] == "msr")
            {
                return PrintMsr(args[1], args[2]);
            }
            if (args.Length == 2 && args[0] == "mailbox" && int.TryParse(args[1], out var code))
            {
                var completion = (OverclockingMailboxCompletionCodes)code;
                Console.WriteLine(Enum.IsDefined(completion) ? completion.ToString() : $"unknown code {code}");
                return 0;
            }
            Console.Error.WriteLine("usage: pci FILE | msr FILE NAME | mailbox CODE");
            return 2;
        }

        /// <summary>
        /// Prints the registers of a PCI configuration space; the class code is the 24 bits above RevisionID.
        /// </summary>
        private static void PrintPci(byte[] config)
        {
            var classCode = (ClassCodeRegisters)(BinaryPrimitives.ReadUInt32LittleEndian(config.AsSpan((int)PCIConfigurationSpaceRegisters.RevisionID)) >> 8);
            PrintField(config, PCIConfigurationSpaceRegisters.VendorID, 2);
            PrintField(config, PCIConfigurationSpaceRegisters.DeviceID, 2);
            PrintField(config, PCIConfigurationSpaceRegisters.RevisionID, 1);
            Console.WriteLine($"ClassCode: 0x{(int)classCode:X6} {(Enum.IsDefined(classCode) ? classCode.ToString() : "unknown")}");
            if (classCode == ClassCodeRegisters.PCI_TO_PCI_BRIDGE || classCode == ClassCodeRegisters.PCI_TO_PCI_BRIDGE_SUBTRACTIVE_DECODE)
            {
                PrintField(config, PCIConfigurationSpaceRegisters.SecondaryBusNumber, 1);
            }
            PrintField(config, PCIConfigurationSpaceRegisters.CapabilityPointer, 1);
        }

        /// <summary>
        /// Prints a little-endian field of one or two bytes at the register's offset.
        /// </summary>
        private static void PrintField(byte[] config, PCIConfigurationSpaceRegisters register, int size)
        {
            var offset = (int)register;
            var value = size == 2 ? BinaryPrimitives.ReadUInt16LittleEndian(config.AsSpan(offset)) : config[offset];
            Console.WriteLine($"{register}: 0x{value.ToString("X" + size * 2)}");
        }

        /// <summary>
        /// Prints the 64-bit little-endian value at the named MSR's address, which is its byte offset in the file.
        /// </summary>
        private static int PrintMsr(string file, string name)
        {
            if (!Enum.IsDefined(typeof(MSRRegisters), name))
            {
                Console.Error.WriteLine($"{name} is no {nameof(MSRRegisters)} member");
                return 1;
            }
            var register = Enum.Parse<MSRRegisters>(name);
            var value = new byte[8];
            using (var stream = File.OpenRead(file))
            {
                stream.Position = (long)register;
                stream.ReadExactly(value);
            }
            Console.WriteLine($"{register} 0x{(int)register:X3}: 0x{BinaryPrimitives.ReadUInt64LittleEndian(value):X16}");
            return 0;
        }
    }
}
