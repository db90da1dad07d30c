// Stand-in for the ADOX COM library (Microsoft ADO Ext. for DDL and Security), which is not to be
// had here: Catalog.Create refuses, as there is no Jet engine to create an Access database with,
// so nothing that is set or appended after it is ever used.
using System;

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
        public Property this[object name]
        {
            get { return new Property(); }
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
        public void Append(object item, DataTypeEnum type, int definedSize)
        {
        }
    }

    public class Keys
    {
        public void Append(object item, KeyTypeEnum type, object column, string relatedTable, string relatedColumn)
        {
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
        public void Append(object item)
        {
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
