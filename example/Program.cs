/*
 * Shows one use of each row operation on a live connection: two inserts chained by the first
 * generated key, reads by key, one update and one delete. The registration row is never deleted,
 * so each run leaves one behind.
 */
using System;
using Dapper;
using MySqlConnector;
using ZENNOLIX.Entity;

namespace ZENNOLIX.Example
{
    /// <summary>
    /// Stores a registration and one region's temperatures for it, reads both back, then updates
    /// and deletes the region row. The argument is the connection string.
    /// </summary>
    public static class Program
    {
        public static void Main(string[] args)
        {
            // Without an argument it connects with the same local defaults the tests use.
            string connectionString = args.Length > 0 ? args[0] : "Server=127.0.0.1;Database=zennolix;User ID=zennolix;Password=zennolix";
            using (MySqlConnection db = new MySqlConnection(connectionString))
            {
                long? regId = db.Insert(new registrations { name = "张三", gender = 1, regtime = DateTime.Now, readcount = 0, doctorid = 1, clinicid = 1 });
                // The key that Insert returned for the registration becomes this row's reg_id,
                // linking the temperatures to it.
                long? dataId = db.Insert(new calculation_data { reg_id = regId, bodymark = (int)HumanRegion.LeftArm, meanval = 33.5, maxval = 35.2, minval = 31.8, isback = 0 });

                registrations reg = db.Get<registrations>(regId);
                calculation_data data = db.Get<calculation_data>(dataId);
                Console.WriteLine($"registration {reg.id}: {reg.name}, registered {reg.regtime}");
                // The stored integer from HumanRegion is printed through HumanRegionCN, so both
                // enums must give the region the same number.
                Console.WriteLine($"calculation_data {data.id} of registration {data.reg_id}: {(HumanRegionCN)data.bodymark} mean {data.meanval} max {data.maxval} min {data.minval}");

                data.meanval = 34.0;
                // Reading the row back by key shows the value the database now holds, not the
                // changed object in memory.
                Console.WriteLine($"updated {db.Update(data)} row, mean now {db.Get<calculation_data>(dataId).meanval}");
                Console.WriteLine($"deleted {db.Delete<calculation_data>(dataId)} row");
            }
        }
    }
}
