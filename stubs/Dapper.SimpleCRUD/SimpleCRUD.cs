// Stand-in for the NuGet package Dapper.SimpleCRUD, which the registry here does not serve. It holds
// only the members that the entities, the example and the tests call, and hands its SQL on to Dapper.
using System;
using System.Data;
using System.Linq;
using System.Reflection;

namespace Dapper
{
    /// <summary>
    /// The table a class maps to; without it the class name is the table name.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class TableAttribute : Attribute
    {
        public TableAttribute(string tableName)
        {
            Name = tableName;
        }

        public string Name { get; }
    }

    /// <summary>
    /// The key column; without it the property named id is the key.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class KeyAttribute : Attribute
    {
    }

    public static class SimpleCRUD
    {
        public static T Get<T>(this IDbConnection connection, object id)
        {
            return connection.QuerySingleOrDefault<T>($"SELECT * FROM {Table(typeof(T))} WHERE {Quote(Key(typeof(T)).Name)} = @id", new { id });
        }

        /// <summary>
        /// Inserts every property, the key only when it is set, and returns the generated key from
        /// the same command: Dapper opens a closed connection for each call, so a later call would
        /// ask another session.
        /// </summary>
        public static long? Insert<T>(this IDbConnection connection, T entity)
        {
            PropertyInfo key = Key(typeof(T));
            PropertyInfo[] columns = Properties(typeof(T)).Where(p => p != key || key.GetValue(entity) != null).ToArray();
            string names = string.Join(", ", columns.Select(p => Quote(p.Name)));
            string values = string.Join(", ", columns.Select(p => "@" + p.Name));
            return connection.ExecuteScalar<long?>($"INSERT INTO {Table(typeof(T))} ({names}) VALUES ({values}); SELECT LAST_INSERT_ID()", entity);
        }

        public static int Update<T>(this IDbConnection connection, T entity)
        {
            PropertyInfo key = Key(typeof(T));
            string sets = string.Join(", ", Properties(typeof(T)).Where(p => p != key).Select(p => $"{Quote(p.Name)} = @{p.Name}"));
            return connection.Execute($"UPDATE {Table(typeof(T))} SET {sets} WHERE {Quote(key.Name)} = @{key.Name}", entity);
        }

        public static int Delete<T>(this IDbConnection connection, object id)
        {
            return connection.Execute($"DELETE FROM {Table(typeof(T))} WHERE {Quote(Key(typeof(T)).Name)} = @id", new { id });
        }

        private static string Table(Type type)
        {
            return Quote(type.GetCustomAttribute<TableAttribute>()?.Name ?? type.Name);
        }

        private static PropertyInfo[] Properties(Type type)
        {
            return type.GetProperties(BindingFlags.Public | BindingFlags.Instance);
        }

        private static PropertyInfo Key(Type type)
        {
            return Properties(type).FirstOrDefault(p => p.IsDefined(typeof(KeyAttribute))) ?? type.GetProperty("id");
        }

        private static string Quote(string name)
        {
            return "`" + name + "`";
        }
    }
}
