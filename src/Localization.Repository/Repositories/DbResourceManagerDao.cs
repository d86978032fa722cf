/*
 * Stores class keys, cultures and resource texts in PostgreSQL through Npgsql. Each public method
 * runs one SQL statement or batch through Query or Execute, and each call opens and closes its own
 * connection. Keys are addressed by name within a class key name, so writes join
 * resource_class_key instead of taking ids. UnTranslatedValues and GenereateResourceFiles both
 * filter the rows of SearchResourceText by IsTranslated, and AddResource and ModifyDefaultCulture
 * look up the default culture on every call.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Resources;
using Npgsql;

namespace Localization.Repository.Repositories
{
    /// <summary>
    /// Keeps the resources in PostgreSQL (schema.sql), reached with the "Localization" connection
    /// string of App.config.
    /// </summary>
    public class DbResourceManagerDao : IResourceService
    {
        // A key's text in @p3: its own row in that culture, or else its default text.
        const string SearchSql =
            @"SELECT k.name, COALESCE(t.value, d.value), k.comment, t.value IS NOT NULL
              FROM resource_key k
              JOIN resource_class_key c ON c.id = k.class_key_id
              JOIN resource_culture dc ON dc.is_default
              JOIN resource_value d ON d.resource_key_id = k.id AND d.culture_name = dc.name
              LEFT JOIN resource_value t ON t.resource_key_id = k.id AND t.culture_name = @p3
              WHERE (@p2::text IS NULL OR c.class_key_name = @p2)
                AND (CASE WHEN @p1 THEN starts_with(COALESCE(t.value, d.value), @p0)
                          ELSE strpos(COALESCE(t.value, d.value), @p0) > 0 END)
              ORDER BY c.class_key_name, k.name";

        // Saves @p2 as the text of key @p0 of class @p1 in culture @p3.
        const string SaveValueSql =
            @"INSERT INTO resource_value (resource_key_id, culture_name, value)
              SELECT k.id, @p3, @p2 FROM resource_key k
              JOIN resource_class_key c ON c.id = k.class_key_id
              WHERE k.name = @p0 AND c.class_key_name = @p1
              ON CONFLICT (resource_key_id, culture_name) DO UPDATE SET value = EXCLUDED.value";

        // Adds key @p0 with comment @p4 to class @p1.
        const string AddKeySql =
            @"INSERT INTO resource_key (class_key_id, name, comment)
              SELECT id, @p0, @p4 FROM resource_class_key WHERE class_key_name = @p1";

        /// <summary>
        /// Read once when the instance is created; without a "Localization" connection string,
        /// creating the instance fails.
        /// </summary>
        readonly string _connectionString = ConfigurationManager.ConnectionStrings["Localization"].ConnectionString;

        #region ClassKeys
        public List<ResourceClassKey> GetClassKeys()
        {
            return Query("SELECT id, class_key_name FROM resource_class_key ORDER BY class_key_name"
                        , r => new ResourceClassKey() { Id = r.GetInt16(0), ClassKeyName = r.GetString(1) });
        }

        public void AddClassKey(ResourceClassKey classKey)
        {
            // A refused insert, such as a second class key of the same name in ClassKeyTests,
            // reaches the caller as an exception.
            Execute("INSERT INTO resource_class_key (class_key_name) VALUES (@p0)", classKey.ClassKeyName);
        }

        public void ModifyClassKey(ResourceClassKey classKey)
        {
            // An unknown id updates no row and raises nothing.
            Execute("UPDATE resource_class_key SET class_key_name = @p0 WHERE id = @p1", classKey.ClassKeyName, classKey.Id);
        }
        #endregion

        #region Cultures
        public List<ResourceCulture> GetCultures()
        {
            return Query("SELECT name, is_default FROM resource_culture ORDER BY name"
                        , r => new ResourceCulture(CultureInfo.GetCultureInfo(r.GetString(0))) { IsDefault = r.GetBoolean(1) });
        }

        public ResourceCulture GetDefaultCulture()
        {
            // Null when no culture is marked default, as with an empty table; AddResource and
            // ModifyDefaultCulture then fail on its Name.
            return GetCultures().FirstOrDefault(c => c.IsDefault);
        }

        public void AddNewCulture(ResourceCulture culture)
        {
            Execute("INSERT INTO resource_culture (name, is_default) VALUES (@p0, @p1)", culture.Name, culture.IsDefault);
        }
        #endregion

        #region Resources
        public BindingList<ResourceValue> SearchResourceText(string keyword, bool beginsWith, string classKeyName, CultureInfo culture)
        {
            // Parameters go as @p0 keyword, @p1 beginsWith, @p2 class key (null matches every
            // class) and @p3 culture. Matching is case-sensitive, and an empty keyword matches
            // every row: with "save" and contains, "Open the saved file" matches but "Save" does
            // not. The inner join leaves out keys without a default-culture text, and in the
            // default culture every row comes back as translated.
            return new BindingList<ResourceValue>(Query(SearchSql
                        , r => new ResourceValue()
                        {
                            Name = r.GetString(0),
                            Value = r.GetString(1),
                            Comment = r.IsDBNull(2) ? null : r.GetString(2),
                            IsTranslated = r.GetBoolean(3)
                        }
                        , keyword, beginsWith, classKeyName, culture.Name));
        }

        public void AddResource(string name, string value, string classKeyName, string comment)
        {
            // AddKeySql reads @p0, @p1 and @p4 and SaveValueSql reads @p0 to @p3, so one parameter
            // list serves both statements. An unknown class key inserts nothing and raises
            // nothing. A name already in the class is refused by the unique (class_key_id, name)
            // that ModifyDefaultCulture's ON CONFLICT relies on.
            Execute(AddKeySql + ";" + SaveValueSql, name, classKeyName, value, GetDefaultCulture().Name, comment);
        }

        /// <summary>
        /// Saves the default text and comment; a key that is not there yet, such as one typed into
        /// the grid's new row, is added.
        /// </summary>
        public void ModifyDefaultCulture(string name, string value, string comment, string classKeyName)
        {
            // For an existing key, the ON CONFLICT turns the key insert into a comment update, so
            // a null comment clears the comment; the value is then upserted in the default
            // culture.
            Execute(AddKeySql + " ON CONFLICT (class_key_id, name) DO UPDATE SET comment = EXCLUDED.comment;" + SaveValueSql
                   , name, classKeyName, value, GetDefaultCulture().Name, comment);
        }

        public void Translate(string name, string value, string classKeyName, CultureInfo culture)
        {
            // No row is written when the key or class key is unknown; given the default culture,
            // this replaces the default text.
            Execute(SaveValueSql, name, classKeyName, value, culture.Name);
        }

        public List<ResourceValue> UnTranslatedValues(string classKeyName, CultureInfo culture)
        {
            // The empty keyword takes every key of the class; for the default culture the result
            // is always empty, since every row there counts as translated.
            return SearchResourceText(string.Empty, false, classKeyName, culture).Where(v => !v.IsTranslated).ToList();
        }

        public void RemoveResourceKey(string name, string classKeyName)
        {
            // Only the resource_key row is deleted here; its values stop appearing in searches
            // either way, since searches start from resource_key.
            Execute(@"DELETE FROM resource_key k USING resource_class_key c
                      WHERE c.id = k.class_key_id AND k.name = @p0 AND c.class_key_name = @p1", name, classKeyName);
        }

        /// <summary>
        /// Writes one file per culture in use: [class key].resources for the default culture and
        /// [class key].[culture].resources for each other one (.resx for ResourceFileType.Resx).
        /// </summary>
        public void GenereateResourceFiles(string classKeyName, string filePath, ResourceFileType fileType)
        {
            string extension = (fileType == ResourceFileType.Resx) ? ".resx" : ".resources";
            foreach (ResourceCulture culture in GetCultures())
            {
                // For class Strings with default en-US plus fr-FR, this gives Strings.resources
                // and Strings.fr-FR.resources in filePath.
                string fileName = Path.Combine(filePath, classKeyName + (culture.IsDefault ? "" : "." + culture.Name) + extension);
                // The cast gives the conditional a single type; disposing the writer is what
                // writes the file out.
                using (IResourceWriter writer = (fileType == ResourceFileType.Resx)
                                                ? (IResourceWriter)new ResXResourceWriter(fileName)
                                                : new ResourceWriter(fileName))
                {
                    foreach (var item in SearchResourceText(string.Empty, false, classKeyName, culture.GetCultureFromName()))
                    {
                        // Untranslated rows carry the default text, so skipping them leaves each
                        // culture's file with its own translations only, while the default
                        // culture's file holds every key.
                        if (item.IsTranslated)
                        {
                            writer.AddResource(item.Name, item.Value);
                        }
                    }
                }
            }
        }
        #endregion

        #region Database
        /// <summary>
        /// Every row is mapped while the reader is open, so the returned list stays usable after
        /// the connection closes.
        /// </summary>
        private List<T> Query<T>(string sql, Func<NpgsqlDataReader, T> read, params object[] values)
        {
            var results = new List<T>();
            using (var connection = new NpgsqlConnection(_connectionString))
            using (var command = CreateCommand(connection, sql, values))
            using (var reader = command.ExecuteReader())
            {
                while (reader.Read())
                {
                    results.Add(read(reader));
                }
            }
            return results;
        }

        private void Execute(string sql, params object[] values)
        {
            using (var connection = new NpgsqlConnection(_connectionString))
            using (var command = CreateCommand(connection, sql, values))
            {
                // The affected row count is dropped, so a statement that matches no row passes
                // silently.
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Opens the connection; the values become the parameters @p0, @p1, ... in their order.
        /// </summary>
        private static NpgsqlCommand CreateCommand(NpgsqlConnection connection, string sql, object[] values)
        {
            connection.Open();
            var command = new NpgsqlCommand(sql, connection);
            for (int i = 0; i < values.Length; i++)
            {
                // A C# null must go as DBNull.Value to mean SQL NULL, as with a missing comment or
                // a null class key in searches; values the SQL never names are still added.
                command.Parameters.AddWithValue("p" + i, values[i] ?? DBNull.Value);
            }
            return command;
        }
        #endregion
    }
}
