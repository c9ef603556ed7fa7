/*
 * Sets up the shared BllFactory before any v_wz_cxList is made, because the list is created only
 * after the factory call. It then writes each record as one tab-separated line. When an id is
 * given it also looks that record up separately. An id that matches nothing gets a message instead
 * of an error.
 */
using System;
using Soltavex.Model;

namespace Soltavex.Model.Example
{
    /// <summary>
    /// Lists every v_wz_cx record, then the one whose id is given: dotnet run -- [id] [config file name]
    /// </summary>
    public class Program
    {
        public static void Main(string[] args)
        {
            // args[0] is the id and args[1] the config file name, so passing only an id keeps the
            // default config.
            if (args.Length > 1)
                BllFactory.InitInstance(AppContext.BaseDirectory, args[1]);
            else
                BllFactory.InitInstance(AppContext.BaseDirectory);

            v_wz_cxList list = new v_wz_cxList();
            foreach (v_wz_cx record in list.GetList())
                Print(record);

            if (args.Length > 0)
            {
                v_wz_cx record = list.GetById(args[0]);
                // GetById returns null rather than throwing when no row has the id.
                if (record == null)
                    Console.WriteLine("No record has the id " + args[0]);
                else
                    Print(record);
            }
        }

        private static void Print(v_wz_cx record)
        {
            // Start is printed as a date only, so its time is dropped. A record with no Start
            // reads as DateTime.MinValue and prints as 0001-01-01.
            Console.WriteLine("{0}\t{1}\t{2}\t{3:yyyy-MM-dd}\t{4}", record.ID, record.xmmc, record.Region, record.Start, record.Area);
        }
    }
}
