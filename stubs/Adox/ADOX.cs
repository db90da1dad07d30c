// Stand-in for the ADOX COM library (Microsoft ADO Ext. for DDL and Security), which is not to be
// had here: it holds what the callers set, and Catalog.Create refuses, as there is no Jet engine to
// create an Access database with.
using System;
using System.Collections.Generic;

namespace ADOX
{
    public enum DataTypeEnum
    {
        adInteger = 3,
        adDouble = 5,
    }

    public enum KeyTypeEnum
    {
        adKeyPrimary = 1,
    }

    public class Property
    {
        public object Value;
    }

    public class Properties
    {
        private Dictionary<string, Property> _items = new Dictionary<string, Property>();

        public Property this[object name]
        {
            get
            {
                string key = name.ToString();
                if (!_items.ContainsKey(key))
                {
                    _items[key] = new Property();
                }
                return _items[key];
            }
        }
    }

    public class Column
    {
        public Catalog ParentCatalog;
        public DataTypeEnum Type;
        public string Name;
        public int DefinedSize;
        public Properties Properties = new Properties();
    }

    public class ColumnClass : Column
    {
    }

    public class Columns
    {
        private List<object> _items = new List<object>();

        public void Append(object item, DataTypeEnum type, int definedSize)
        {
            _items.Add(item);
        }
    }

    public class Keys
    {
        private List<object> _items = new List<object>();

        public void Append(object item, KeyTypeEnum type, object column, string relatedTable, string relatedColumn)
        {
            _items.Add(item);
        }
    }

    public class Table
    {
        public string Name;
        public Columns Columns = new Columns();
        public Keys Keys = new Keys();
    }

    public class TableClass : Table
    {
    }

    public class Tables
    {
        private List<object> _items = new List<object>();

        public void Append(object item)
        {
            _items.Add(item);
        }
    }

    public class Catalog
    {
        public object ActiveConnection;
        public Tables Tables = new Tables();

        public object Create(string connectString)
        {
            throw new NotSupportedException("ADOX stand-in: no Jet engine to create " + connectString);
        }
    }

    public class CatalogClass : Catalog
    {
    }
}
