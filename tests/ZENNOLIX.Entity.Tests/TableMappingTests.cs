/*
 * Integration tests that check each mapped entity class can be stored and read back with no
 * property lost. Filled gives every property a value chosen by its type. AssertRoundTrip inserts
 * that row, finds its key from the row or from Insert, reads it back by key and compares every
 * property. A second test checks that updating a row keeps unchanged columns and that deleting it
 * makes Get return null.
 */
using System;
using System.Data;
using System.Reflection;
using Dapper;
using MySqlConnector;
using Xunit;
using ZENNOLIX.Entity;

namespace ZENNOLIX.Entity.Tests
{
    /// <summary>
    /// Runs against the database that .ci/run creates; ZENNOLIX_DB overrides the connection string.
    /// </summary>
    public class TableMappingTests
    {
        private static IDbConnection Connect()
        {
            return new MySqlConnection(Environment.GetEnvironmentVariable("ZENNOLIX_DB") ?? "Server=127.0.0.1;Database=zennolix;User ID=zennolix;Password=zennolix");
        }

        /// <summary>
        /// Gives every property a value of its type; a string key gets a new unique id and a
        /// numeric key stays null, for the database to generate.
        /// </summary>
        private static T Filled<T>() where T : new()
        {
            T row = new T();
            foreach (PropertyInfo p in typeof(T).GetProperties())
            {
                // Nullable properties are unwrapped because Convert.ChangeType cannot target
                // Nullable<T>.
                Type type = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
                // Other types take the property name's length, so "row" gets 3 and "tmpname" gets
                // 7, and these columns differ from each other.
                object value =
                    p.Name == "id" ? (type == typeof(string) ? Guid.NewGuid().ToString() : null) :
                    type == typeof(string) ? "上焦 " + p.Name :
                    type == typeof(byte[]) ? new byte[] { 0, 1, 255 } :
                    type == typeof(DateTime) ? new DateTime(2026, 12, 15, 8, 30, 0) :
                    Convert.ChangeType(p.Name.Length, type);
                p.SetValue(row, value);
            }
            return row;
        }

        private static void AssertRoundTrip<T>(IDbConnection db) where T : new()
        {
            T row = Filled<T>();
            PropertyInfo key = typeof(T).GetProperty("id");
            long? generated = db.Insert(row);
            // A key that is still null means the database generated it, and Insert's return value
            // is the only way to learn it. A string key was set by Filled, so the return is not
            // checked.
            if (key.GetValue(row) == null)
            {
                Assert.True(generated > 0, typeof(T).Name);
                // Insert returns a long, which is converted to the key's underlying type, for
                // example int, because SetValue does not convert a boxed long.
                key.SetValue(row, Convert.ChangeType(generated, Nullable.GetUnderlyingType(key.PropertyType)));
            }
            T stored = db.Get<T>(key.GetValue(row));
            Assert.NotNull(stored);
            foreach (PropertyInfo p in typeof(T).GetProperties())
            {
                // Every property, the key included, must come back equal to what was written.
                Assert.Equal(p.GetValue(row), p.GetValue(stored));
            }
        }

        [Fact]
        public void EveryMappedClassStoresAndReadsBackByKey()
        {
            // All twelve classes share this one connection, so the first failing class stops the
            // rest.
            using (IDbConnection db = Connect())
            {
                AssertRoundTrip<calculation_data>(db);
                AssertRoundTrip<config>(db);
                AssertRoundTrip<imgdetail>(db);
                AssertRoundTrip<irdata>(db);
                AssertRoundTrip<irdata_local>(db);
                AssertRoundTrip<ircalculate>(db);
                AssertRoundTrip<registrations>(db);
                AssertRoundTrip<Quizzee>(db);
                AssertRoundTrip<user_remarks_master>(db);
                AssertRoundTrip<user_remarks_detail>(db);
                AssertRoundTrip<user_suggestions>(db);
                AssertRoundTrip<user_tmp>(db);
            }
        }

        [Fact]
        public void UpdateAndDeleteByKey()
        {
            using (IDbConnection db = Connect())
            {
                user_tmp row = new user_tmp { tmpname = "两行三列", row = 2, column = 3 };
                // The generated key is stored on the row so Update and Delete can find it.
                row.id = db.Insert(row);
                row.row = 4;
                row.c_ratio = "1:2:1";

                Assert.Equal(1, db.Update(row));
                user_tmp updated = db.Get<user_tmp>(row.id);
                Assert.Equal(4, updated.row);
                // The column was not assigned after the insert, so it still holding 3 shows the
                // update kept the other columns.
                Assert.Equal(3, updated.column);
                Assert.Equal("1:2:1", updated.c_ratio);

                Assert.Equal(1, db.Delete<user_tmp>(row.id));
                // Get gives null, not an exception, for a key with no row.
                Assert.Null(db.Get<user_tmp>(row.id));
            }
        }
    }
}
