/*
 * Round-trips a fixed set of record objects through one file. Each object is serialized back to
 * back into a single stream, then read back in the same order. For each object read, the runtime
 * type name is printed, followed by every public property value.
 */
using System;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using App.Records;

namespace App.Records.Example
{
    /// <summary>
    /// Fills one record of each class, writes the three to the file named as the one argument
    /// with BinaryFormatter, reads them back from that file and prints every property.
    /// </summary>
    internal static class Program
    {
        private static int Main(string[] args)
        {
            // Anything other than exactly one argument prints usage and exits with code 2 before
            // any file is created.
            if (args.Length != 1)
            {
                Console.Error.WriteLine("usage: mono RecordsExample.exe <file>");
                return 2;
            }

            object[] records =
            {
                new RecordBundle { Primary = "P-01", Height = "12.5", PositionX = "-3", PositionY = "", wuSBRname = "north gate", ScaleFactor = "0" },
                new ReportRecord { zyjlTime = "2026-12", RecordNumber = "42", City = "Shanghai", RegionCode = "310000", CountryOrRegion = "n/a" },
                new RegionRecord { zyjsName = "Port", Longitude = "121.47", Latitude = "31.23", City = "Shanghai", Country = "CN" }
            };

            var formatter = new BinaryFormatter();
            // File.Create truncates an existing file, so the file holds only this run's records,
            // written with no count or separator between them.
            using (var stream = File.Create(args[0]))
            {
                foreach (var record in records)
                    formatter.Serialize(stream, record);
            }

            using (var stream = File.OpenRead(args[0]))
            {
                // The stream carries no record count, so the loop relies on records.Length.
                // Deserializing once more than was written would throw at the end of the stream.
                for (int i = 0; i < records.Length; i++)
                {
                    var record = formatter.Deserialize(stream);
                    Console.WriteLine(record.GetType().Name);
                    foreach (var property in record.GetType().GetProperties())
                        Console.WriteLine("  {0} = {1}", property.Name, property.GetValue(record) ?? "(null)");
                }
            }
            return 0;
        }
    }
}
