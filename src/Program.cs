using System;

using HXCFGFILLib;


namespace ConsoleApp1
{
    class Program
    {
        static void Main(string[] args)
        {
            if (args.Length != 3)
            {
                Console.WriteLine("Usage: HxCfgFilConverter file <option> output");
                Console.WriteLine("Options:");
                Console.WriteLine("\t-ascii - convert file to ascii");
                Console.WriteLine("\t-binary - convert file to binary");
                return;
            }

            // Any option other than "ascii", in any letter case and with or without leading
            // dashes, counts as binary, so a mistyped option still produces a binary file.
            bool toAscii = args[1].TrimStart('-').Equals("ascii", StringComparison.OrdinalIgnoreCase);

            string input = args[0];
            string output = args[2];
            
            // Create an instance of HxCfgFile
            Guid hxCLSID = new Guid("F4B19511-207B-11D1-8C7D-004095E12BC7");
            // The object is created from its class ID, so this fails unless that COM class is
            // registered on the machine.
            // Where there is no COM, the HxCfgFile class is created directly.
            HXCFGFILLib.HxCfgFile hxObj = (HXCFGFILLib.HxCfgFile)Activator.CreateInstance(Type.GetTypeFromCLSID(hxCLSID) ?? typeof(HxCfgFile));

            hxObj.LoadFile(input);

            // The -ascii option calls StoreFile, and every other option calls SerializeFile.
            if (toAscii)
            {
                hxObj.StoreFile(output, 0);
            }
            else
            {
                hxObj.SerializeFile(output, 0);
            }
        }
    }
}
