// Stand-in for SharePoint: a list is a DataTable kept in an XML file with its schema; CAML becomes a DataView filter and sort.
using System;
using System.Collections;
using System.Data;
using System.Linq;
using System.Xml.Linq;

namespace Microsoft.SharePoint
{
    public class SPList
    {
        private readonly string path;
        private readonly DataTable table = new DataTable();

        public SPList(string path)
        {
            this.path = path;
            table.ReadXml(path);
            table.AcceptChanges();
        }

        public SPRoleDefinitionBindingCollection AllRolesForCurrentUser
        {
            get { return new SPRoleDefinitionBindingCollection(); }
        }

        public SPListItem AddItem()
        {
            return new SPListItem(this, table.NewRow());
        }

        public SPListItem GetItemById(int id)
        {
            DataRow row = table.Rows.Cast<DataRow>().FirstOrDefault(r => (int)r["ID"] == id);
            if (row == null)
            {
                throw new ArgumentException("Item does not exist: " + id);
            }
            return new SPListItem(this, row);
        }

        public SPListItemCollection GetItems(SPQuery query)
        {
            XElement caml = XElement.Parse("<Query>" + query.Query + "</Query>");
            var view = new DataView(table);
            XElement where = caml.Element("Where");
            if (where != null && where.HasElements)
            {
                // Only Eq and And are translated, and Eq always compares as text; any other CAML
                // operator throws here, whereas SharePoint supports many more, such as Or,
                // Contains and Neq.
                view.RowFilter = Filter(where.Elements().Single());
            }
            XElement orderBy = caml.Element("OrderBy");
            if (orderBy != null)
            {
                view.Sort = string.Join(", ", orderBy.Elements("FieldRef").Select(f =>
                    "[" + (string)f.Attribute("Name") + "]" + ((string)f.Attribute("Ascending") == "False" ? " DESC" : "")));
            }
            return new SPListItemCollection(this, view);
        }

        private static string Filter(XElement condition)
        {
            switch (condition.Name.LocalName)
            {
                case "Eq":
                    return "[" + (string)condition.Element("FieldRef").Attribute("Name") + "] = '" + condition.Element("Value").Value.Replace("'", "''") + "'";
                case "And":
                    return "(" + string.Join(") AND (", condition.Elements().Select(Filter)) + ")";
                default:
                    throw new NotSupportedException("CAML element " + condition.Name);
            }
        }

        internal void Save(DataRow row)
        {
            if (row.RowState == DataRowState.Detached)
            {
                // The new ID is the highest stored ID plus one, so deleting the newest item lets
                // its ID be given again, whereas SharePoint never reuses item IDs.
                row["ID"] = table.Rows.Count == 0 ? 1 : table.Rows.Cast<DataRow>().Max(r => (int)r["ID"]) + 1;
                row["Created"] = DateTime.Now;
                table.Rows.Add(row);
            }
            table.WriteXml(path, XmlWriteMode.WriteSchema);
        }
    }

    public class SPListItem
    {
        private readonly SPList list;
        private readonly DataRow row;

        internal SPListItem(SPList list, DataRow row)
        {
            this.list = list;
            this.row = row;
        }

        /// <summary>The value of a field, null when it is empty.</summary>
        public object this[string field]
        {
            get { return row[field] == DBNull.Value ? null : row[field]; }
            set { row[field] = value ?? DBNull.Value; }
        }

        public void Update()
        {
            list.Save(row);
        }

        public void Delete()
        {
            row.Delete();
            list.Save(row);
        }
    }

    public class SPListItemCollection : IEnumerable
    {
        private readonly SPList list;
        private readonly DataView view;

        internal SPListItemCollection(SPList list, DataView view)
        {
            this.list = list;
            this.view = view;
        }

        public int Count
        {
            get { return view.Count; }
        }

        public DataTable GetDataTable()
        {
            // An empty view gives an empty table here, whereas SharePoint's GetDataTable returns
            // null when the collection has no items.
            return view.ToTable();
        }

        public IEnumerator GetEnumerator()
        {
            return view.Cast<DataRowView>().Select(r => new SPListItem(list, r.Row)).GetEnumerator();
        }
    }

    public class SPQuery
    {
        public string Query { get; set; }
    }
}
