// Stands in for the SQL Server database behind TaskIt's server, which cannot be had here: an
// in-memory store of the server's entity objects, filled from an XML data file. Each element
// names an entity type and its attributes carry property values; a date may also be written as a
// whole number of days from today.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Configuration;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace SqlServer
{
    public static class Database
    {
        private static readonly Dictionary<Type, IList> _tables = new Dictionary<Type, IList>();
        private static XElement _data;

        /// <summary>
        /// The data file that the appSettings key "DataFile" names, else the shipped one; a relative
        /// path starts at the program's folder.
        /// </summary>
        public static string DataFile
        {
            get
            {
                return Path.Combine(AppDomain.CurrentDomain.BaseDirectory,
                    ConfigurationManager.AppSettings["DataFile"] ?? Path.Combine("App_Data", "TaskIt.xml"));
            }
        }

        /// <summary>
        /// Fills the store from a data file, dropping what it held.
        /// </summary>
        public static void Open(string path)
        {
            _tables.Clear();
            _data = XElement.Load(path);
        }

        public static IQueryable<T> Table<T>()
        {
            return Rows<T>().AsQueryable();
        }

        /// <summary>
        /// Stores the entity in place of the one that matches it.
        /// </summary>
        public static void Update<T>(T entity, Func<T, bool> match)
        {
            List<T> rows = Rows<T>();
            rows[rows.FindIndex(r => match(r))] = entity;
        }

        private static List<T> Rows<T>()
        {
            if (_data == null)
            {
                Open(DataFile);
            }

            IList rows;
            if (!_tables.TryGetValue(typeof(T), out rows))
            {
                rows = _data.Elements(typeof(T).Name).Select(e => Read<T>(e)).ToList();
                _tables[typeof(T)] = rows;
            }
            return (List<T>)rows;
        }

        private static T Read<T>(XElement element)
        {
            T entity = Activator.CreateInstance<T>();
            foreach (XAttribute attribute in element.Attributes())
            {
                var property = typeof(T).GetProperty(attribute.Name.LocalName);
                Type type = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
                int days;
                object value = type == typeof(DateTime) && int.TryParse(attribute.Value, out days)
                    ? DateTime.Today.AddDays(days)
                    : Convert.ChangeType(attribute.Value, type, CultureInfo.InvariantCulture);
                property.SetValue(entity, value, null);
            }
            return entity;
        }
    }
}
