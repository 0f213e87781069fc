/*
 * Opens connections to a SQLite file beside the executable, creates that file from a schema script
 * on first run, and maps entity classes to table rows by reflection. The static DbUtil owns the
 * path and the opening of connections; DbUtil<T> builds insert and update SQL from T's public
 * property names, binds values as $-prefixed parameters and reads result rows back into new T
 * objects. Every operation opens its own connection through DbUtil.open and disposes it before
 * returning.
 */
using Mono.Data.Sqlite;
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace calsalary.db
{
    /// <summary>
    /// Where the database file lives, and its creation from schema.sql when it is new.
    /// </summary>
    static class DbUtil
    {
        /// <summary>
        /// Fixed at type load to calsalary.db in the application's base directory.
        /// </summary>
        public static string dbPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "calsalary.db");

        public static SqliteConnection open()
        {
            SqliteConnection connection = new SqliteConnection("Data Source=" + dbPath);
            // The connection comes back already open; the caller owns it and must dispose it.
            connection.Open();
            return connection;
        }

        public static void createIfNew()
        {
            // Only a missing file triggers creation, and the check must come before open, because
            // SQLite creates a missing file when it opens it.
            if (File.Exists(dbPath))
            {
                return;
            }
            // The script comes from the db folder under the base directory and is handed to one
            // command as a whole.
            string schema = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "db", "schema.sql"));
            using (SqliteConnection connection = open())
            using (SqliteCommand command = new SqliteCommand(schema, connection))
            {
                command.ExecuteNonQuery();
            }
        }
    }

    /// <summary>
    /// Reads rows into T by column name, ignoring case (a NULL leaves the default), and writes T's
    /// properties to the columns of the same names.
    /// </summary>
    class DbUtil<T> where T : new()
    {
        /// <summary>
        /// Read once per T and shared by every instance; these names serve as both column and
        /// parameter names.
        /// </summary>
        static readonly PropertyInfo[] properties = typeof(T).GetProperties();

        public int add(T entity, List<string> excludedProperties, string table)
        {
            // With properties A and B and excluded list [A], the SQL becomes insert into table (B)
            // values ($B). Table and property names go into the SQL text as given; only values
            // travel as parameters.
            var columns = properties.Where(p => !excludedProperties.Contains(p.Name)).ToList();
            string sql = "insert into " + table + " (" + string.Join(",", columns.Select(p => p.Name)) +
                ") values (" + string.Join(",", columns.Select(p => "$" + p.Name)) + ")";
            return execute(sql, entity, columns);
        }

        public int updateById(T entity, string table, string idColumn, List<string> notUpdated)
        {
            // The id column is left out of the set list; with properties Id, Name and Time,
            // notUpdated [Time] and idColumn Id this yields update table set Name = $Name where Id
            // = $Id.
            var columns = properties.Where(p => !notUpdated.Contains(p.Name) && p.Name != idColumn).ToList();
            string sql = "update " + table + " set " + string.Join(",", columns.Select(p => p.Name + " = $" + p.Name)) +
                " where " + idColumn + " = $" + idColumn;
            // The id property is appended after the SQL is built so that its $ parameter is still
            // bound for the where clause; idColumn must match a property name of T exactly, or
            // First throws.
            columns.Add(properties.First(p => p.Name == idColumn));
            return execute(sql, entity, columns);
        }

        /// <summary>
        /// Applies setClause to the rows whose idColumn is one of ids.
        /// </summary>
        public int updateByIds(string table, string idColumn, List<long> ids, string setClause)
        {
            // Each id gets its own parameter, $id0, $id1 and so on, and the in list is built from
            // those keys; table, idColumn and setClause are placed into the SQL text as given.
            Hashtable parameters = new Hashtable();
            for (int i = 0; i < ids.Count; i++)
            {
                parameters.Add("$id" + i, ids[i]);
            }
            string sql = "update " + table + " set " + setClause + " where " + idColumn + " in (" + string.Join(",", parameters.Keys.Cast<string>()) + ")";
            using (SqliteConnection connection = DbUtil.open())
            {
                return command(sql, parameters, connection).ExecuteNonQuery();
            }
        }

        public List<T> query(string sql, Hashtable parameters)
        {
            List<T> list = new List<T>();
            using (SqliteConnection connection = DbUtil.open())
            using (SqliteDataReader reader = command(sql, parameters, connection).ExecuteReader())
            {
                while (reader.Read())
                {
                    T entity = new T();
                    for (int i = 0; i < reader.FieldCount; i++)
                    {
                        // Column names are matched against property names ignoring case; a column
                        // without a matching property is skipped.
                        PropertyInfo property = properties.FirstOrDefault(p => string.Equals(p.Name, reader.GetName(i), StringComparison.OrdinalIgnoreCase));
                        if (property != null && !reader.IsDBNull(i))
                        {
                            // ChangeType converts the stored value to the property's type, for
                            // example an integer column into an int property.
                            property.SetValue(entity, Convert.ChangeType(reader.GetValue(i), property.PropertyType));
                        }
                    }
                    list.Add(entity);
                }
            }
            return list;
        }

        /// <summary>
        /// The first matching row, or a new T when none matches.
        /// </summary>
        public T querySingle(string sql, Hashtable parameters)
        {
            List<T> list = query(sql, parameters);
            // Callers get an object with default values, such as an id of 0, rather than null.
            return list.Count > 0 ? list[0] : new T();
        }

        public int getCount(string sql)
        {
            using (SqliteConnection connection = DbUtil.open())
            {
                // ExecuteScalar gives the first column of the first row, converted to int.
                return Convert.ToInt32(command(sql, new Hashtable(), connection).ExecuteScalar());
            }
        }

        public long getLastIdByName(string table)
        {
            using (SqliteConnection connection = DbUtil.open())
            {
                object id = command("select max(rowid) from " + table, new Hashtable(), connection).ExecuteScalar();
                // max over an empty table gives NULL, which is returned as 0.
                return id is DBNull ? 0 : Convert.ToInt64(id);
            }
        }

        int execute(string sql, T entity, List<PropertyInfo> columns)
        {
            Hashtable parameters = new Hashtable();
            foreach (PropertyInfo property in columns)
            {
                // Parameter names are the property names with a $ prefix, matching the
                // placeholders that add and updateById wrote.
                parameters.Add("$" + property.Name, property.GetValue(entity));
            }
            using (SqliteConnection connection = DbUtil.open())
            {
                return command(sql, parameters, connection).ExecuteNonQuery();
            }
        }

        static SqliteCommand command(string sql, Hashtable parameters, SqliteConnection connection)
        {
            // The command is tied to the caller's connection, so it can only be used while that
            // connection is open.
            SqliteCommand command = new SqliteCommand(sql, connection);
            foreach (DictionaryEntry parameter in parameters)
            {
                command.Parameters.Add(new SqliteParameter((string)parameter.Key, parameter.Value));
            }
            return command;
        }
    }
}
