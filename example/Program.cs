/*
 * Runs the contract library from the command line: encrypt or decrypt a text with a key, or read
 * JSON from standard input into a named contract type and print it back indented, so a key the
 * type drops or renames shows in the output. Each handled failure writes its message to standard
 * error and returns 1.
 */
using System;
using System.Reflection;
using System.Security.Cryptography;
using Autodesk.Plant.Common.Entities;
using Autodesk.Plant.Common.Security;
using Newtonsoft.Json;

namespace Autodesk.Plant.Common.Example
{
    /// <summary>
    /// Reads a contract's JSON payload from standard input and writes it back, or encrypts and
    /// decrypts a text, as the back end service does with the library.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            // Three arguments not led by encrypt or decrypt fall through to the usage message,
            // because only a single argument is accepted below.
            if (args.Length == 3 && (args[0] == "encrypt" || args[0] == "decrypt"))
            {
                EncryptService service = new EncryptService(args[1]);
                try
                {
                    Console.WriteLine(args[0] == "encrypt" ? service.Encrypt(args[2]) : service.Decrypt(args[2]));
                    return 0;
                }
                catch (Exception e) when (e is CryptographicException || e is FormatException)
                {
                    Console.Error.WriteLine(e.Message);
                    return 1;
                }
            }

            if (args.Length != 1)
            {
                Console.Error.WriteLine("usage: <ContractName> < payload.json | encrypt <key> <text> | decrypt <key> <base64>");
                return 1;
            }

            Assembly library = typeof(ProjectTree).Assembly;
            // The name is looked up in Entities first and in Entities.Iso second; GetType returns
            // null rather than throwing when neither namespace holds the type.
            Type contract = library.GetType("Autodesk.Plant.Common.Entities." + args[0])
                ?? library.GetType("Autodesk.Plant.Common.Entities.Iso." + args[0]);
            if (contract == null)
            {
                Console.Error.WriteLine(args[0] + " is no contract class");
                return 1;
            }

            try
            {
                object payload = JsonConvert.DeserializeObject(Console.In.ReadToEnd(), contract);
                Console.WriteLine(JsonConvert.SerializeObject(payload, Formatting.Indented));
                return 0;
            }
            catch (JsonException e)
            {
                Console.Error.WriteLine(e.Message);
                return 1;
            }
        }
    }
}
