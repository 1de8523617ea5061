using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Schema;

namespace ImpExp
{
    [Serializable]
    [DesignerCategory("code")]
    [ToolboxItem(true)]
    [System.Xml.Serialization.XmlSchemaProvider("GetTypedDataSetSchema")]
    [System.Xml.Serialization.XmlRoot("dsDataSetNew")]
    [System.ComponentModel.Design.HelpKeyword("vs.data.DataSet")]
    [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public class dsDataSetNew : DataSet
    {
        private categoriesDataTable tablecategories;

        private bookmarksDataTable tablebookmarks;

        private tagsDataTable tabletags;

        private enclosuresDataTable tableenclosures;

        private entriesDataTable tableentries;

        private System.Data.SchemaSerializationMode _schemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;

        [System.Diagnostics.DebuggerNonUserCode]
        public dsDataSetNew()
        {
            this.BeginInit();
            this.InitClass();
            CollectionChangeEventHandler schemaChangedHandler = new CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            base.Relations.CollectionChanged += schemaChangedHandler;
            this.EndInit();
        }

        [System.Diagnostics.DebuggerNonUserCode]
        protected dsDataSetNew(SerializationInfo info, StreamingContext context)
            : base(info, context, false)
        {
            if (this.IsBinarySerialized(info, context))
            {
                this.InitVars(false);
                CollectionChangeEventHandler schemaChangedHandler1 = new CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler1;
                this.Relations.CollectionChanged += schemaChangedHandler1;
                return;
            }
            string strSchema = (string)info.GetValue("XmlSchema", typeof(string));
            if (this.DetermineSchemaSerializationMode(info, context) == System.Data.SchemaSerializationMode.IncludeSchema)
            {
                DataSet ds = new DataSet();
                ds.ReadXmlSchema(new XmlTextReader(new StringReader(strSchema)));
                if (ds.Tables["categories"] != null)
                {
                    base.Tables.Add(new categoriesDataTable(ds.Tables["categories"]));
                }
                if (ds.Tables["bookmarks"] != null)
                {
                    base.Tables.Add(new bookmarksDataTable(ds.Tables["bookmarks"]));
                }
                if (ds.Tables["tags"] != null)
                {
                    base.Tables.Add(new tagsDataTable(ds.Tables["tags"]));
                }
                if (ds.Tables["enclosures"] != null)
                {
                    base.Tables.Add(new enclosuresDataTable(ds.Tables["enclosures"]));
                }
                if (ds.Tables["entries"] != null)
                {
                    base.Tables.Add(new entriesDataTable(ds.Tables["entries"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                this.Merge(ds, false, MissingSchemaAction.Add);
                this.InitVars();
            }
            else
            {
                this.ReadXmlSchema(new XmlTextReader(new StringReader(strSchema)));
            }
            this.GetSerializationData(info, context);
            CollectionChangeEventHandler schemaChangedHandler = new CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public categoriesDataTable categories
        {
            get { return this.tablecategories; }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public bookmarksDataTable bookmarks
        {
            get { return this.tablebookmarks; }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public tagsDataTable tags
        {
            get { return this.tabletags; }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public enclosuresDataTable enclosures
        {
            get { return this.tableenclosures; }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public entriesDataTable entries
        {
            get { return this.tableentries; }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override System.Data.SchemaSerializationMode SchemaSerializationMode
        {
            get { return this._schemaSerializationMode; }
            set { this._schemaSerializationMode = value; }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new DataTableCollection Tables
        {
            get { return base.Tables; }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new DataRelationCollection Relations
        {
            get { return base.Relations; }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        protected override void InitializeDerivedDataSet()
        {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public override DataSet Clone()
        {
            dsDataSetNew cln = (dsDataSetNew)base.Clone();
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        protected override bool ShouldSerializeTables()
        {
            return false;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        protected override bool ShouldSerializeRelations()
        {
            return false;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        protected override void ReadXmlSerializable(XmlReader reader)
        {
            if (this.DetermineSchemaSerializationMode(reader) == System.Data.SchemaSerializationMode.IncludeSchema)
            {
                this.Reset();
                DataSet ds = new DataSet();
                ds.ReadXml(reader);
                if (ds.Tables["categories"] != null)
                {
                    base.Tables.Add(new categoriesDataTable(ds.Tables["categories"]));
                }
                if (ds.Tables["bookmarks"] != null)
                {
                    base.Tables.Add(new bookmarksDataTable(ds.Tables["bookmarks"]));
                }
                if (ds.Tables["tags"] != null)
                {
                    base.Tables.Add(new tagsDataTable(ds.Tables["tags"]));
                }
                if (ds.Tables["enclosures"] != null)
                {
                    base.Tables.Add(new enclosuresDataTable(ds.Tables["enclosures"]));
                }
                if (ds.Tables["entries"] != null)
                {
                    base.Tables.Add(new entriesDataTable(ds.Tables["entries"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                this.Merge(ds, false, MissingSchemaAction.Add);
                this.InitVars();
            }
            else
            {
                this.ReadXml(reader);
                this.InitVars();
            }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        protected override XmlSchema GetSchemaSerializable()
        {
            MemoryStream stream = new MemoryStream();
            this.WriteXmlSchema(new XmlTextWriter(stream, null));
            stream.Position = 0;
            return XmlSchema.Read(new XmlTextReader(stream), null);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        internal void InitVars()
        {
            this.InitVars(true);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        internal void InitVars(bool initTable)
        {
            this.tablecategories = (categoriesDataTable)base.Tables["categories"];
            if (initTable && this.tablecategories != null)
            {
                this.tablecategories.InitVars();
            }
            this.tablebookmarks = (bookmarksDataTable)base.Tables["bookmarks"];
            if (initTable && this.tablebookmarks != null)
            {
                this.tablebookmarks.InitVars();
            }
            this.tabletags = (tagsDataTable)base.Tables["tags"];
            if (initTable && this.tabletags != null)
            {
                this.tabletags.InitVars();
            }
            this.tableenclosures = (enclosuresDataTable)base.Tables["enclosures"];
            if (initTable && this.tableenclosures != null)
            {
                this.tableenclosures.InitVars();
            }
            this.tableentries = (entriesDataTable)base.Tables["entries"];
            if (initTable && this.tableentries != null)
            {
                this.tableentries.InitVars();
            }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        private void InitClass()
        {
            this.DataSetName = "dsDataSetNew";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/dsDataSetNew.xsd";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            this.tablecategories = new categoriesDataTable();
            base.Tables.Add(this.tablecategories);
            this.tablebookmarks = new bookmarksDataTable();
            base.Tables.Add(this.tablebookmarks);
            this.tabletags = new tagsDataTable();
            base.Tables.Add(this.tabletags);
            this.tableenclosures = new enclosuresDataTable();
            base.Tables.Add(this.tableenclosures);
            this.tableentries = new entriesDataTable();
            base.Tables.Add(this.tableentries);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        private bool ShouldSerializecategories()
        {
            return false;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        private bool ShouldSerializebookmarks()
        {
            return false;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        private bool ShouldSerializetags()
        {
            return false;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        private bool ShouldSerializeenclosures()
        {
            return false;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        private bool ShouldSerializeentries()
        {
            return false;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        private void SchemaChanged(object sender, CollectionChangeEventArgs e)
        {
            if (e.Action == CollectionChangeAction.Remove)
            {
                this.InitVars();
            }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public static XmlSchemaComplexType GetTypedDataSetSchema(XmlSchemaSet xs)
        {
            dsDataSetNew ds = new dsDataSetNew();
            XmlSchemaComplexType type = new XmlSchemaComplexType();
            XmlSchemaSequence sequence = new XmlSchemaSequence();
            XmlSchemaAny any = new XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            XmlSchema dsSchema = ds.GetSchemaSerializable();
            if (xs.Contains(dsSchema.TargetNamespace))
            {
                MemoryStream s1 = new MemoryStream();
                MemoryStream s2 = new MemoryStream();
                try
                {
                    XmlSchema schema = null;
                    dsSchema.Write(s1);
                    for (IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); )
                    {
                        schema = (XmlSchema)schemas.Current;
                        s2.SetLength(0);
                        schema.Write(s2);
                        if (s1.Length == s2.Length)
                        {
                            s1.Position = 0;
                            s2.Position = 0;
                            for (; (s1.Position != s1.Length) && (s1.ReadByte() == s2.ReadByte()); )
                            {
                            }
                            if (s1.Position == s1.Length)
                            {
                                return type;
                            }
                        }
                    }
                }
                finally
                {
                    if (s1 != null)
                    {
                        s1.Close();
                    }
                    if (s2 != null)
                    {
                        s2.Close();
                    }
                }
            }
            xs.Add(dsSchema);
            return type;
        }

        public delegate void categoriesRowChangeEventHandler(object sender, categoriesRowChangeEvent e);

        public delegate void bookmarksRowChangeEventHandler(object sender, bookmarksRowChangeEvent e);

        public delegate void tagsRowChangeEventHandler(object sender, tagsRowChangeEvent e);

        public delegate void enclosuresRowChangeEventHandler(object sender, enclosuresRowChangeEvent e);

        public delegate void entriesRowChangeEventHandler(object sender, entriesRowChangeEvent e);

        [Serializable]
        [System.Xml.Serialization.XmlSchemaProvider("GetTypedTableSchema")]
        [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class categoriesDataTable : DataTable, IEnumerable
        {
            private DataColumn columnid;

            private DataColumn columntitle;

            private DataColumn columnparentid;

            private DataColumn columncollapse;

            [System.Diagnostics.DebuggerNonUserCode]
            public categoriesDataTable()
            {
                this.TableName = "categories";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [System.Diagnostics.DebuggerNonUserCode]
            internal categoriesDataTable(DataTable table)
            {
                this.TableName = table.TableName;
                if (table.CaseSensitive != table.DataSet.CaseSensitive)
                {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if (table.Locale.ToString() != table.DataSet.Locale.ToString())
                {
                    this.Locale = table.Locale;
                }
                if (table.Namespace != table.DataSet.Namespace)
                {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            protected categoriesDataTable(SerializationInfo info, StreamingContext context)
                : base(info, context)
            {
                this.InitVars();
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public DataColumn idColumn
            {
                get { return this.columnid; }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public DataColumn titleColumn
            {
                get { return this.columntitle; }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public DataColumn parentidColumn
            {
                get { return this.columnparentid; }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public DataColumn collapseColumn
            {
                get { return this.columncollapse; }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            [Browsable(false)]
            public int Count
            {
                get { return this.Rows.Count; }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public categoriesRow this[int index]
            {
                get { return (categoriesRow)this.Rows[index]; }
            }

            public event categoriesRowChangeEventHandler categoriesRowChanging;

            public event categoriesRowChangeEventHandler categoriesRowChanged;

            public event categoriesRowChangeEventHandler categoriesRowDeleting;

            public event categoriesRowChangeEventHandler categoriesRowDeleted;

            [System.Diagnostics.DebuggerNonUserCode]
            public void AddcategoriesRow(categoriesRow row)
            {
                this.Rows.Add(row);
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public categoriesRow AddcategoriesRow(string title, string parentid, long collapse)
            {
                categoriesRow rowcategoriesRow = (categoriesRow)this.NewRow();
                object[] columnValuesArray = new object[] {
                        null,
                        title,
                        parentid,
                        collapse};
                rowcategoriesRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowcategoriesRow);
                return rowcategoriesRow;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public categoriesRow FindByid(long id)
            {
                return (categoriesRow)this.Rows.Find(new object[] {
                            id});
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public virtual IEnumerator GetEnumerator()
            {
                return this.Rows.GetEnumerator();
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public override DataTable Clone()
            {
                categoriesDataTable cln = (categoriesDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            protected override DataTable CreateInstance()
            {
                return new categoriesDataTable();
            }

            [System.Diagnostics.DebuggerNonUserCode]
            internal void InitVars()
            {
                this.columnid = base.Columns["id"];
                this.columntitle = base.Columns["title"];
                this.columnparentid = base.Columns["parentid"];
                this.columncollapse = base.Columns["collapse"];
            }

            [System.Diagnostics.DebuggerNonUserCode]
            private void InitClass()
            {
                this.columnid = new DataColumn("id", typeof(long), null, MappingType.Element);
                base.Columns.Add(this.columnid);
                this.columntitle = new DataColumn("title", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columntitle);
                this.columnparentid = new DataColumn("parentid", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnparentid);
                this.columncollapse = new DataColumn("collapse", typeof(long), null, MappingType.Element);
                base.Columns.Add(this.columncollapse);
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] {
                                this.columnid}, true));
                this.columnid.AutoIncrement = true;
                this.columnid.AllowDBNull = false;
                this.columnid.Unique = true;
                this.columntitle.MaxLength = 255;
                this.columnparentid.MaxLength = 50;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public categoriesRow NewcategoriesRow()
            {
                return (categoriesRow)this.NewRow();
            }

            [System.Diagnostics.DebuggerNonUserCode]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new categoriesRow(builder);
            }

            [System.Diagnostics.DebuggerNonUserCode]
            protected override Type GetRowType()
            {
                return typeof(categoriesRow);
            }

            [System.Diagnostics.DebuggerNonUserCode]
            protected override void OnRowChanged(DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                if (this.categoriesRowChanged != null)
                {
                    this.categoriesRowChanged(this, new categoriesRowChangeEvent((categoriesRow)e.Row, e.Action));
                }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            protected override void OnRowChanging(DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                if (this.categoriesRowChanging != null)
                {
                    this.categoriesRowChanging(this, new categoriesRowChangeEvent((categoriesRow)e.Row, e.Action));
                }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            protected override void OnRowDeleted(DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                if (this.categoriesRowDeleted != null)
                {
                    this.categoriesRowDeleted(this, new categoriesRowChangeEvent((categoriesRow)e.Row, e.Action));
                }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            protected override void OnRowDeleting(DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                if (this.categoriesRowDeleting != null)
                {
                    this.categoriesRowDeleting(this, new categoriesRowChangeEvent((categoriesRow)e.Row, e.Action));
                }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public void RemovecategoriesRow(categoriesRow row)
            {
                this.Rows.Remove(row);
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public static XmlSchemaComplexType GetTypedTableSchema(XmlSchemaSet xs)
            {
                XmlSchemaComplexType type = new XmlSchemaComplexType();
                XmlSchemaSequence sequence = new XmlSchemaSequence();
                dsDataSetNew ds = new dsDataSetNew();
                XmlSchemaAny any1 = new XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                XmlSchemaAny any2 = new XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                XmlSchemaAttribute attribute1 = new XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                XmlSchemaAttribute attribute2 = new XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "categoriesDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace))
                {
                    MemoryStream s1 = new MemoryStream();
                    MemoryStream s2 = new MemoryStream();
                    try
                    {
                        XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); )
                        {
                            schema = (XmlSchema)schemas.Current;
                            s2.SetLength(0);
                            schema.Write(s2);
                            if (s1.Length == s2.Length)
                            {
                                s1.Position = 0;
                                s2.Position = 0;
                                for (; (s1.Position != s1.Length) && (s1.ReadByte() == s2.ReadByte()); )
                                {
                                }
                                if (s1.Position == s1.Length)
                                {
                                    return type;
                                }
                            }
                        }
                    }
                    finally
                    {
                        if (s1 != null)
                        {
                            s1.Close();
                        }
                        if (s2 != null)
                        {
                            s2.Close();
                        }
                    }
                }
                xs.Add(dsSchema);
                return type;
            }
        }

        [Serializable]
        [System.Xml.Serialization.XmlSchemaProvider("GetTypedTableSchema")]
        [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class bookmarksDataTable : DataTable, IEnumerable
        {
            private DataColumn columnid;

            private DataColumn columntitle;

            private DataColumn columnurl;

            private DataColumn columnupdated;

            private DataColumn columncategoryid;

            private DataColumn columnsyncinclude;

            private DataColumn columnurlhome;

            [System.Diagnostics.DebuggerNonUserCode]
            public bookmarksDataTable()
            {
                this.TableName = "bookmarks";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [System.Diagnostics.DebuggerNonUserCode]
            internal bookmarksDataTable(DataTable table)
            {
                this.TableName = table.TableName;
                if (table.CaseSensitive != table.DataSet.CaseSensitive)
                {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if (table.Locale.ToString() != table.DataSet.Locale.ToString())
                {
                    this.Locale = table.Locale;
                }
                if (table.Namespace != table.DataSet.Namespace)
                {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            protected bookmarksDataTable(SerializationInfo info, StreamingContext context)
                : base(info, context)
            {
                this.InitVars();
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public DataColumn idColumn
            {
                get { return this.columnid; }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public DataColumn titleColumn
            {
                get { return this.columntitle; }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public DataColumn urlColumn
            {
                get { return this.columnurl; }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public DataColumn updatedColumn
            {
                get { return this.columnupdated; }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public DataColumn categoryidColumn
            {
                get { return this.columncategoryid; }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public DataColumn syncincludeColumn
            {
                get { return this.columnsyncinclude; }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public DataColumn urlhomeColumn
            {
                get { return this.columnurlhome; }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            [Browsable(false)]
            public int Count
            {
                get { return this.Rows.Count; }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public bookmarksRow this[int index]
            {
                get { return (bookmarksRow)this.Rows[index]; }
            }

            public event bookmarksRowChangeEventHandler bookmarksRowChanging;

            public event bookmarksRowChangeEventHandler bookmarksRowChanged;

            public event bookmarksRowChangeEventHandler bookmarksRowDeleting;

            public event bookmarksRowChangeEventHandler bookmarksRowDeleted;

            [System.Diagnostics.DebuggerNonUserCode]
            public void AddbookmarksRow(bookmarksRow row)
            {
                this.Rows.Add(row);
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public bookmarksRow AddbookmarksRow(string title, string url, DateTime updated, long categoryid, long syncinclude, string urlhome)
            {
                bookmarksRow rowbookmarksRow = (bookmarksRow)this.NewRow();
                object[] columnValuesArray = new object[] {
                        null,
                        title,
                        url,
                        updated,
                        categoryid,
                        syncinclude,
                        urlhome};
                rowbookmarksRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowbookmarksRow);
                return rowbookmarksRow;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public bookmarksRow FindByid(long id)
            {
                return (bookmarksRow)this.Rows.Find(new object[] {
                            id});
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public virtual IEnumerator GetEnumerator()
            {
                return this.Rows.GetEnumerator();
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public override DataTable Clone()
            {
                bookmarksDataTable cln = (bookmarksDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            protected override DataTable CreateInstance()
            {
                return new bookmarksDataTable();
            }

            [System.Diagnostics.DebuggerNonUserCode]
            internal void InitVars()
            {
                this.columnid = base.Columns["id"];
                this.columntitle = base.Columns["title"];
                this.columnurl = base.Columns["url"];
                this.columnupdated = base.Columns["updated"];
                this.columncategoryid = base.Columns["categoryid"];
                this.columnsyncinclude = base.Columns["syncinclude"];
                this.columnurlhome = base.Columns["urlhome"];
            }

            [System.Diagnostics.DebuggerNonUserCode]
            private void InitClass()
            {
                this.columnid = new DataColumn("id", typeof(long), null, MappingType.Element);
                base.Columns.Add(this.columnid);
                this.columntitle = new DataColumn("title", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columntitle);
                this.columnurl = new DataColumn("url", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnurl);
                this.columnupdated = new DataColumn("updated", typeof(DateTime), null, MappingType.Element);
                base.Columns.Add(this.columnupdated);
                this.columncategoryid = new DataColumn("categoryid", typeof(long), null, MappingType.Element);
                base.Columns.Add(this.columncategoryid);
                this.columnsyncinclude = new DataColumn("syncinclude", typeof(long), null, MappingType.Element);
                base.Columns.Add(this.columnsyncinclude);
                this.columnurlhome = new DataColumn("urlhome", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnurlhome);
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] {
                                this.columnid}, true));
                this.columnid.AutoIncrement = true;
                this.columnid.AllowDBNull = false;
                this.columnid.Unique = true;
                this.columntitle.MaxLength = 255;
                this.columnurl.MaxLength = 255;
                this.columnurlhome.MaxLength = 255;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public bookmarksRow NewbookmarksRow()
            {
                return (bookmarksRow)this.NewRow();
            }

            [System.Diagnostics.DebuggerNonUserCode]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new bookmarksRow(builder);
            }

            [System.Diagnostics.DebuggerNonUserCode]
            protected override Type GetRowType()
            {
                return typeof(bookmarksRow);
            }

            [System.Diagnostics.DebuggerNonUserCode]
            protected override void OnRowChanged(DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                if (this.bookmarksRowChanged != null)
                {
                    this.bookmarksRowChanged(this, new bookmarksRowChangeEvent((bookmarksRow)e.Row, e.Action));
                }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            protected override void OnRowChanging(DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                if (this.bookmarksRowChanging != null)
                {
                    this.bookmarksRowChanging(this, new bookmarksRowChangeEvent((bookmarksRow)e.Row, e.Action));
                }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            protected override void OnRowDeleted(DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                if (this.bookmarksRowDeleted != null)
                {
                    this.bookmarksRowDeleted(this, new bookmarksRowChangeEvent((bookmarksRow)e.Row, e.Action));
                }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            protected override void OnRowDeleting(DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                if (this.bookmarksRowDeleting != null)
                {
                    this.bookmarksRowDeleting(this, new bookmarksRowChangeEvent((bookmarksRow)e.Row, e.Action));
                }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public void RemovebookmarksRow(bookmarksRow row)
            {
                this.Rows.Remove(row);
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public static XmlSchemaComplexType GetTypedTableSchema(XmlSchemaSet xs)
            {
                XmlSchemaComplexType type = new XmlSchemaComplexType();
                XmlSchemaSequence sequence = new XmlSchemaSequence();
                dsDataSetNew ds = new dsDataSetNew();
                XmlSchemaAny any1 = new XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                XmlSchemaAny any2 = new XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                XmlSchemaAttribute attribute1 = new XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                XmlSchemaAttribute attribute2 = new XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "bookmarksDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace))
                {
                    MemoryStream s1 = new MemoryStream();
                    MemoryStream s2 = new MemoryStream();
                    try
                    {
                        XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); )
                        {
                            schema = (XmlSchema)schemas.Current;
                            s2.SetLength(0);
                            schema.Write(s2);
                            if (s1.Length == s2.Length)
                            {
                                s1.Position = 0;
                                s2.Position = 0;
                                for (; (s1.Position != s1.Length) && (s1.ReadByte() == s2.ReadByte()); )
                                {
                                }
                                if (s1.Position == s1.Length)
                                {
                                    return type;
                                }
                            }
                        }
                    }
                    finally
                    {
                        if (s1 != null)
                        {
                            s1.Close();
                        }
                        if (s2 != null)
                        {
                            s2.Close();
                        }
                    }
                }
                xs.Add(dsSchema);
                return type;
            }
        }

        [Serializable]
        [System.Xml.Serialization.XmlSchemaProvider("GetTypedTableSchema")]
        [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class tagsDataTable : DataTable, IEnumerable
        {
            private DataColumn columnid;

            private DataColumn columntitle;

            private DataColumn columnsearch;

            private DataColumn columnsearch2;

            [System.Diagnostics.DebuggerNonUserCode]
            public tagsDataTable()
            {
                this.TableName = "tags";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [System.Diagnostics.DebuggerNonUserCode]
            internal tagsDataTable(DataTable table)
            {
                this.TableName = table.TableName;
                if (table.CaseSensitive != table.DataSet.CaseSensitive)
                {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if (table.Locale.ToString() != table.DataSet.Locale.ToString())
                {
                    this.Locale = table.Locale;
                }
                if (table.Namespace != table.DataSet.Namespace)
                {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            protected tagsDataTable(SerializationInfo info, StreamingContext context)
                : base(info, context)
            {
                this.InitVars();
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public DataColumn idColumn
            {
                get { return this.columnid; }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public DataColumn titleColumn
            {
                get { return this.columntitle; }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public DataColumn searchColumn
            {
                get { return this.columnsearch; }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public DataColumn search2Column
            {
                get { return this.columnsearch2; }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            [Browsable(false)]
            public int Count
            {
                get { return this.Rows.Count; }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public tagsRow this[int index]
            {
                get { return (tagsRow)this.Rows[index]; }
            }

            public event tagsRowChangeEventHandler tagsRowChanging;

            public event tagsRowChangeEventHandler tagsRowChanged;

            public event tagsRowChangeEventHandler tagsRowDeleting;

            public event tagsRowChangeEventHandler tagsRowDeleted;

            [System.Diagnostics.DebuggerNonUserCode]
            public void AddtagsRow(tagsRow row)
            {
                this.Rows.Add(row);
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public tagsRow AddtagsRow(string title, string search, string search2)
            {
                tagsRow rowtagsRow = (tagsRow)this.NewRow();
                object[] columnValuesArray = new object[] {
                        null,
                        title,
                        search,
                        search2};
                rowtagsRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowtagsRow);
                return rowtagsRow;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public tagsRow FindByid(long id)
            {
                return (tagsRow)this.Rows.Find(new object[] {
                            id});
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public virtual IEnumerator GetEnumerator()
            {
                return this.Rows.GetEnumerator();
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public override DataTable Clone()
            {
                tagsDataTable cln = (tagsDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            protected override DataTable CreateInstance()
            {
                return new tagsDataTable();
            }

            [System.Diagnostics.DebuggerNonUserCode]
            internal void InitVars()
            {
                this.columnid = base.Columns["id"];
                this.columntitle = base.Columns["title"];
                this.columnsearch = base.Columns["search"];
                this.columnsearch2 = base.Columns["search2"];
            }

            [System.Diagnostics.DebuggerNonUserCode]
            private void InitClass()
            {
                this.columnid = new DataColumn("id", typeof(long), null, MappingType.Element);
                base.Columns.Add(this.columnid);
                this.columntitle = new DataColumn("title", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columntitle);
                this.columnsearch = new DataColumn("search", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnsearch);
                this.columnsearch2 = new DataColumn("search2", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnsearch2);
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] {
                                this.columnid}, true));
                this.columnid.AutoIncrement = true;
                this.columnid.AllowDBNull = false;
                this.columnid.Unique = true;
                this.columntitle.MaxLength = 255;
                this.columnsearch.MaxLength = 255;
                this.columnsearch2.MaxLength = 255;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public tagsRow NewtagsRow()
            {
                return (tagsRow)this.NewRow();
            }

            [System.Diagnostics.DebuggerNonUserCode]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new tagsRow(builder);
            }

            [System.Diagnostics.DebuggerNonUserCode]
            protected override Type GetRowType()
            {
                return typeof(tagsRow);
            }

            [System.Diagnostics.DebuggerNonUserCode]
            protected override void OnRowChanged(DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                if (this.tagsRowChanged != null)
                {
                    this.tagsRowChanged(this, new tagsRowChangeEvent((tagsRow)e.Row, e.Action));
                }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            protected override void OnRowChanging(DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                if (this.tagsRowChanging != null)
                {
                    this.tagsRowChanging(this, new tagsRowChangeEvent((tagsRow)e.Row, e.Action));
                }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            protected override void OnRowDeleted(DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                if (this.tagsRowDeleted != null)
                {
                    this.tagsRowDeleted(this, new tagsRowChangeEvent((tagsRow)e.Row, e.Action));
                }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            protected override void OnRowDeleting(DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                if (this.tagsRowDeleting != null)
                {
                    this.tagsRowDeleting(this, new tagsRowChangeEvent((tagsRow)e.Row, e.Action));
                }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public void RemovetagsRow(tagsRow row)
            {
                this.Rows.Remove(row);
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public static XmlSchemaComplexType GetTypedTableSchema(XmlSchemaSet xs)
            {
                XmlSchemaComplexType type = new XmlSchemaComplexType();
                XmlSchemaSequence sequence = new XmlSchemaSequence();
                dsDataSetNew ds = new dsDataSetNew();
                XmlSchemaAny any1 = new XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                XmlSchemaAny any2 = new XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                XmlSchemaAttribute attribute1 = new XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                XmlSchemaAttribute attribute2 = new XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "tagsDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace))
                {
                    MemoryStream s1 = new MemoryStream();
                    MemoryStream s2 = new MemoryStream();
                    try
                    {
                        XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); )
                        {
                            schema = (XmlSchema)schemas.Current;
                            s2.SetLength(0);
                            schema.Write(s2);
                            if (s1.Length == s2.Length)
                            {
                                s1.Position = 0;
                                s2.Position = 0;
                                for (; (s1.Position != s1.Length) && (s1.ReadByte() == s2.ReadByte()); )
                                {
                                }
                                if (s1.Position == s1.Length)
                                {
                                    return type;
                                }
                            }
                        }
                    }
                    finally
                    {
                        if (s1 != null)
                        {
                            s1.Close();
                        }
                        if (s2 != null)
                        {
                            s2.Close();
                        }
                    }
                }
                xs.Add(dsSchema);
                return type;
            }
        }

        [Serializable]
        [System.Xml.Serialization.XmlSchemaProvider("GetTypedTableSchema")]
        [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class enclosuresDataTable : DataTable, IEnumerable
        {
            private DataColumn columnid;

            private DataColumn columnentryid;

            private DataColumn columnurl;

            private DataColumn columnlength;

            private DataColumn columntype;

            private DataColumn columnbookmarkid;

            private DataColumn columnfilename;

            [System.Diagnostics.DebuggerNonUserCode]
            public enclosuresDataTable()
            {
                this.TableName = "enclosures";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [System.Diagnostics.DebuggerNonUserCode]
            internal enclosuresDataTable(DataTable table)
            {
                this.TableName = table.TableName;
                if (table.CaseSensitive != table.DataSet.CaseSensitive)
                {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if (table.Locale.ToString() != table.DataSet.Locale.ToString())
                {
                    this.Locale = table.Locale;
                }
                if (table.Namespace != table.DataSet.Namespace)
                {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            protected enclosuresDataTable(SerializationInfo info, StreamingContext context)
                : base(info, context)
            {
                this.InitVars();
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public DataColumn idColumn
            {
                get { return this.columnid; }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public DataColumn entryidColumn
            {
                get { return this.columnentryid; }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public DataColumn urlColumn
            {
                get { return this.columnurl; }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public DataColumn lengthColumn
            {
                get { return this.columnlength; }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public DataColumn typeColumn
            {
                get { return this.columntype; }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public DataColumn bookmarkidColumn
            {
                get { return this.columnbookmarkid; }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public DataColumn filenameColumn
            {
                get { return this.columnfilename; }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            [Browsable(false)]
            public int Count
            {
                get { return this.Rows.Count; }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public enclosuresRow this[int index]
            {
                get { return (enclosuresRow)this.Rows[index]; }
            }

            public event enclosuresRowChangeEventHandler enclosuresRowChanging;

            public event enclosuresRowChangeEventHandler enclosuresRowChanged;

            public event enclosuresRowChangeEventHandler enclosuresRowDeleting;

            public event enclosuresRowChangeEventHandler enclosuresRowDeleted;

            [System.Diagnostics.DebuggerNonUserCode]
            public void AddenclosuresRow(enclosuresRow row)
            {
                this.Rows.Add(row);
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public enclosuresRow AddenclosuresRow(long entryid, string url, long length, string type, long bookmarkid, string filename)
            {
                enclosuresRow rowenclosuresRow = (enclosuresRow)this.NewRow();
                object[] columnValuesArray = new object[] {
                        null,
                        entryid,
                        url,
                        length,
                        type,
                        bookmarkid,
                        filename};
                rowenclosuresRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowenclosuresRow);
                return rowenclosuresRow;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public enclosuresRow FindByid(long id)
            {
                return (enclosuresRow)this.Rows.Find(new object[] {
                            id});
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public virtual IEnumerator GetEnumerator()
            {
                return this.Rows.GetEnumerator();
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public override DataTable Clone()
            {
                enclosuresDataTable cln = (enclosuresDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            protected override DataTable CreateInstance()
            {
                return new enclosuresDataTable();
            }

            [System.Diagnostics.DebuggerNonUserCode]
            internal void InitVars()
            {
                this.columnid = base.Columns["id"];
                this.columnentryid = base.Columns["entryid"];
                this.columnurl = base.Columns["url"];
                this.columnlength = base.Columns["length"];
                this.columntype = base.Columns["type"];
                this.columnbookmarkid = base.Columns["bookmarkid"];
                this.columnfilename = base.Columns["filename"];
            }

            [System.Diagnostics.DebuggerNonUserCode]
            private void InitClass()
            {
                this.columnid = new DataColumn("id", typeof(long), null, MappingType.Element);
                base.Columns.Add(this.columnid);
                this.columnentryid = new DataColumn("entryid", typeof(long), null, MappingType.Element);
                base.Columns.Add(this.columnentryid);
                this.columnurl = new DataColumn("url", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnurl);
                this.columnlength = new DataColumn("length", typeof(long), null, MappingType.Element);
                base.Columns.Add(this.columnlength);
                this.columntype = new DataColumn("type", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columntype);
                this.columnbookmarkid = new DataColumn("bookmarkid", typeof(long), null, MappingType.Element);
                base.Columns.Add(this.columnbookmarkid);
                this.columnfilename = new DataColumn("filename", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnfilename);
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] {
                                this.columnid}, true));
                this.columnid.AutoIncrement = true;
                this.columnid.AllowDBNull = false;
                this.columnid.Unique = true;
                this.columnurl.MaxLength = 255;
                this.columntype.MaxLength = 255;
                this.columnfilename.MaxLength = 255;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public enclosuresRow NewenclosuresRow()
            {
                return (enclosuresRow)this.NewRow();
            }

            [System.Diagnostics.DebuggerNonUserCode]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new enclosuresRow(builder);
            }

            [System.Diagnostics.DebuggerNonUserCode]
            protected override Type GetRowType()
            {
                return typeof(enclosuresRow);
            }

            [System.Diagnostics.DebuggerNonUserCode]
            protected override void OnRowChanged(DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                if (this.enclosuresRowChanged != null)
                {
                    this.enclosuresRowChanged(this, new enclosuresRowChangeEvent((enclosuresRow)e.Row, e.Action));
                }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            protected override void OnRowChanging(DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                if (this.enclosuresRowChanging != null)
                {
                    this.enclosuresRowChanging(this, new enclosuresRowChangeEvent((enclosuresRow)e.Row, e.Action));
                }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            protected override void OnRowDeleted(DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                if (this.enclosuresRowDeleted != null)
                {
                    this.enclosuresRowDeleted(this, new enclosuresRowChangeEvent((enclosuresRow)e.Row, e.Action));
                }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            protected override void OnRowDeleting(DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                if (this.enclosuresRowDeleting != null)
                {
                    this.enclosuresRowDeleting(this, new enclosuresRowChangeEvent((enclosuresRow)e.Row, e.Action));
                }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public void RemoveenclosuresRow(enclosuresRow row)
            {
                this.Rows.Remove(row);
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public static XmlSchemaComplexType GetTypedTableSchema(XmlSchemaSet xs)
            {
                XmlSchemaComplexType type = new XmlSchemaComplexType();
                XmlSchemaSequence sequence = new XmlSchemaSequence();
                dsDataSetNew ds = new dsDataSetNew();
                XmlSchemaAny any1 = new XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                XmlSchemaAny any2 = new XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                XmlSchemaAttribute attribute1 = new XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                XmlSchemaAttribute attribute2 = new XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "enclosuresDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace))
                {
                    MemoryStream s1 = new MemoryStream();
                    MemoryStream s2 = new MemoryStream();
                    try
                    {
                        XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); )
                        {
                            schema = (XmlSchema)schemas.Current;
                            s2.SetLength(0);
                            schema.Write(s2);
                            if (s1.Length == s2.Length)
                            {
                                s1.Position = 0;
                                s2.Position = 0;
                                for (; (s1.Position != s1.Length) && (s1.ReadByte() == s2.ReadByte()); )
                                {
                                }
                                if (s1.Position == s1.Length)
                                {
                                    return type;
                                }
                            }
                        }
                    }
                    finally
                    {
                        if (s1 != null)
                        {
                            s1.Close();
                        }
                        if (s2 != null)
                        {
                            s2.Close();
                        }
                    }
                }
                xs.Add(dsSchema);
                return type;
            }
        }

        [Serializable]
        [System.Xml.Serialization.XmlSchemaProvider("GetTypedTableSchema")]
        [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class entriesDataTable : DataTable, IEnumerable
        {
            private DataColumn columnid;

            private DataColumn columnbookmarkid;

            private DataColumn columntitle;

            private DataColumn columndescription;

            private DataColumn columndate;

            private DataColumn columnurl;

            private DataColumn columnstate;

            private DataColumn columnauthor;

            private DataColumn columncomments;

            private DataColumn columnenclosure;

            private DataColumn columntimedts;

            [System.Diagnostics.DebuggerNonUserCode]
            public entriesDataTable()
            {
                this.TableName = "entries";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [System.Diagnostics.DebuggerNonUserCode]
            internal entriesDataTable(DataTable table)
            {
                this.TableName = table.TableName;
                if (table.CaseSensitive != table.DataSet.CaseSensitive)
                {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if (table.Locale.ToString() != table.DataSet.Locale.ToString())
                {
                    this.Locale = table.Locale;
                }
                if (table.Namespace != table.DataSet.Namespace)
                {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            protected entriesDataTable(SerializationInfo info, StreamingContext context)
                : base(info, context)
            {
                this.InitVars();
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public DataColumn idColumn
            {
                get { return this.columnid; }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public DataColumn bookmarkidColumn
            {
                get { return this.columnbookmarkid; }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public DataColumn titleColumn
            {
                get { return this.columntitle; }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public DataColumn descriptionColumn
            {
                get { return this.columndescription; }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public DataColumn dateColumn
            {
                get { return this.columndate; }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public DataColumn urlColumn
            {
                get { return this.columnurl; }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public DataColumn stateColumn
            {
                get { return this.columnstate; }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public DataColumn authorColumn
            {
                get { return this.columnauthor; }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public DataColumn commentsColumn
            {
                get { return this.columncomments; }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public DataColumn enclosureColumn
            {
                get { return this.columnenclosure; }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public DataColumn timedtsColumn
            {
                get { return this.columntimedts; }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            [Browsable(false)]
            public int Count
            {
                get { return this.Rows.Count; }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public entriesRow this[int index]
            {
                get { return (entriesRow)this.Rows[index]; }
            }

            public event entriesRowChangeEventHandler entriesRowChanging;

            public event entriesRowChangeEventHandler entriesRowChanged;

            public event entriesRowChangeEventHandler entriesRowDeleting;

            public event entriesRowChangeEventHandler entriesRowDeleted;

            [System.Diagnostics.DebuggerNonUserCode]
            public void AddentriesRow(entriesRow row)
            {
                this.Rows.Add(row);
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public entriesRow AddentriesRow(long bookmarkid, string title, string description, DateTime date, string url, long state, string author, string comments, long enclosure, DateTime timedts)
            {
                entriesRow rowentriesRow = (entriesRow)this.NewRow();
                object[] columnValuesArray = new object[] {
                        null,
                        bookmarkid,
                        title,
                        description,
                        date,
                        url,
                        state,
                        author,
                        comments,
                        enclosure,
                        timedts};
                rowentriesRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowentriesRow);
                return rowentriesRow;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public entriesRow FindByid(long id)
            {
                return (entriesRow)this.Rows.Find(new object[] {
                            id});
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public virtual IEnumerator GetEnumerator()
            {
                return this.Rows.GetEnumerator();
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public override DataTable Clone()
            {
                entriesDataTable cln = (entriesDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            protected override DataTable CreateInstance()
            {
                return new entriesDataTable();
            }

            [System.Diagnostics.DebuggerNonUserCode]
            internal void InitVars()
            {
                this.columnid = base.Columns["id"];
                this.columnbookmarkid = base.Columns["bookmarkid"];
                this.columntitle = base.Columns["title"];
                this.columndescription = base.Columns["description"];
                this.columndate = base.Columns["date"];
                this.columnurl = base.Columns["url"];
                this.columnstate = base.Columns["state"];
                this.columnauthor = base.Columns["author"];
                this.columncomments = base.Columns["comments"];
                this.columnenclosure = base.Columns["enclosure"];
                this.columntimedts = base.Columns["timedts"];
            }

            [System.Diagnostics.DebuggerNonUserCode]
            private void InitClass()
            {
                this.columnid = new DataColumn("id", typeof(long), null, MappingType.Element);
                base.Columns.Add(this.columnid);
                this.columnbookmarkid = new DataColumn("bookmarkid", typeof(long), null, MappingType.Element);
                base.Columns.Add(this.columnbookmarkid);
                this.columntitle = new DataColumn("title", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columntitle);
                this.columndescription = new DataColumn("description", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columndescription);
                this.columndate = new DataColumn("date", typeof(DateTime), null, MappingType.Element);
                base.Columns.Add(this.columndate);
                this.columnurl = new DataColumn("url", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnurl);
                this.columnstate = new DataColumn("state", typeof(long), null, MappingType.Element);
                base.Columns.Add(this.columnstate);
                this.columnauthor = new DataColumn("author", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnauthor);
                this.columncomments = new DataColumn("comments", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columncomments);
                this.columnenclosure = new DataColumn("enclosure", typeof(long), null, MappingType.Element);
                base.Columns.Add(this.columnenclosure);
                this.columntimedts = new DataColumn("timedts", typeof(DateTime), null, MappingType.Element);
                base.Columns.Add(this.columntimedts);
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] {
                                this.columnid}, true));
                this.columnid.AutoIncrement = true;
                this.columnid.AllowDBNull = false;
                this.columnid.Unique = true;
                this.columntitle.MaxLength = 255;
                this.columndescription.MaxLength = int.MaxValue;
                this.columnurl.MaxLength = 255;
                this.columnauthor.MaxLength = 255;
                this.columncomments.MaxLength = 255;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public entriesRow NewentriesRow()
            {
                return (entriesRow)this.NewRow();
            }

            [System.Diagnostics.DebuggerNonUserCode]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new entriesRow(builder);
            }

            [System.Diagnostics.DebuggerNonUserCode]
            protected override Type GetRowType()
            {
                return typeof(entriesRow);
            }

            [System.Diagnostics.DebuggerNonUserCode]
            protected override void OnRowChanged(DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                if (this.entriesRowChanged != null)
                {
                    this.entriesRowChanged(this, new entriesRowChangeEvent((entriesRow)e.Row, e.Action));
                }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            protected override void OnRowChanging(DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                if (this.entriesRowChanging != null)
                {
                    this.entriesRowChanging(this, new entriesRowChangeEvent((entriesRow)e.Row, e.Action));
                }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            protected override void OnRowDeleted(DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                if (this.entriesRowDeleted != null)
                {
                    this.entriesRowDeleted(this, new entriesRowChangeEvent((entriesRow)e.Row, e.Action));
                }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            protected override void OnRowDeleting(DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                if (this.entriesRowDeleting != null)
                {
                    this.entriesRowDeleting(this, new entriesRowChangeEvent((entriesRow)e.Row, e.Action));
                }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public void RemoveentriesRow(entriesRow row)
            {
                this.Rows.Remove(row);
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public static XmlSchemaComplexType GetTypedTableSchema(XmlSchemaSet xs)
            {
                XmlSchemaComplexType type = new XmlSchemaComplexType();
                XmlSchemaSequence sequence = new XmlSchemaSequence();
                dsDataSetNew ds = new dsDataSetNew();
                XmlSchemaAny any1 = new XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                XmlSchemaAny any2 = new XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                XmlSchemaAttribute attribute1 = new XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                XmlSchemaAttribute attribute2 = new XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "entriesDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace))
                {
                    MemoryStream s1 = new MemoryStream();
                    MemoryStream s2 = new MemoryStream();
                    try
                    {
                        XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); )
                        {
                            schema = (XmlSchema)schemas.Current;
                            s2.SetLength(0);
                            schema.Write(s2);
                            if (s1.Length == s2.Length)
                            {
                                s1.Position = 0;
                                s2.Position = 0;
                                for (; (s1.Position != s1.Length) && (s1.ReadByte() == s2.ReadByte()); )
                                {
                                }
                                if (s1.Position == s1.Length)
                                {
                                    return type;
                                }
                            }
                        }
                    }
                    finally
                    {
                        if (s1 != null)
                        {
                            s1.Close();
                        }
                        if (s2 != null)
                        {
                            s2.Close();
                        }
                    }
                }
                xs.Add(dsSchema);
                return type;
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class categoriesRow : DataRow
        {
            private categoriesDataTable tablecategories;

            [System.Diagnostics.DebuggerNonUserCode]
            internal categoriesRow(DataRowBuilder rb)
                : base(rb)
            {
                this.tablecategories = (categoriesDataTable)this.Table;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public long id
            {
                get { return (long)this[this.tablecategories.idColumn]; }
                set { this[this.tablecategories.idColumn] = value; }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public string title
            {
                get
                {
                    try
                    {
                        return (string)this[this.tablecategories.titleColumn];
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("The value for column 'title' in table 'categories' is DBNull.", e);
                    }
                }
                set { this[this.tablecategories.titleColumn] = value; }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public string parentid
            {
                get
                {
                    try
                    {
                        return (string)this[this.tablecategories.parentidColumn];
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("The value for column 'parentid' in table 'categories' is DBNull.", e);
                    }
                }
                set { this[this.tablecategories.parentidColumn] = value; }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public long collapse
            {
                get
                {
                    try
                    {
                        return (long)this[this.tablecategories.collapseColumn];
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("The value for column 'collapse' in table 'categories' is DBNull.", e);
                    }
                }
                set { this[this.tablecategories.collapseColumn] = value; }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public bool IstitleNull()
            {
                return this.IsNull(this.tablecategories.titleColumn);
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public void SettitleNull()
            {
                this[this.tablecategories.titleColumn] = Convert.DBNull;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public bool IsparentidNull()
            {
                return this.IsNull(this.tablecategories.parentidColumn);
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public void SetparentidNull()
            {
                this[this.tablecategories.parentidColumn] = Convert.DBNull;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public bool IscollapseNull()
            {
                return this.IsNull(this.tablecategories.collapseColumn);
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public void SetcollapseNull()
            {
                this[this.tablecategories.collapseColumn] = Convert.DBNull;
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class bookmarksRow : DataRow
        {
            private bookmarksDataTable tablebookmarks;

            [System.Diagnostics.DebuggerNonUserCode]
            internal bookmarksRow(DataRowBuilder rb)
                : base(rb)
            {
                this.tablebookmarks = (bookmarksDataTable)this.Table;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public long id
            {
                get { return (long)this[this.tablebookmarks.idColumn]; }
                set { this[this.tablebookmarks.idColumn] = value; }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public string title
            {
                get
                {
                    try
                    {
                        return (string)this[this.tablebookmarks.titleColumn];
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("The value for column 'title' in table 'bookmarks' is DBNull.", e);
                    }
                }
                set { this[this.tablebookmarks.titleColumn] = value; }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public string url
            {
                get
                {
                    try
                    {
                        return (string)this[this.tablebookmarks.urlColumn];
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("The value for column 'url' in table 'bookmarks' is DBNull.", e);
                    }
                }
                set { this[this.tablebookmarks.urlColumn] = value; }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public DateTime updated
            {
                get
                {
                    try
                    {
                        return (DateTime)this[this.tablebookmarks.updatedColumn];
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("The value for column 'updated' in table 'bookmarks' is DBNull.", e);
                    }
                }
                set { this[this.tablebookmarks.updatedColumn] = value; }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public long categoryid
            {
                get
                {
                    try
                    {
                        return (long)this[this.tablebookmarks.categoryidColumn];
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("The value for column 'categoryid' in table 'bookmarks' is DBNull.", e);
                    }
                }
                set { this[this.tablebookmarks.categoryidColumn] = value; }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public long syncinclude
            {
                get
                {
                    try
                    {
                        return (long)this[this.tablebookmarks.syncincludeColumn];
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("The value for column 'syncinclude' in table 'bookmarks' is DBNull.", e);
                    }
                }
                set { this[this.tablebookmarks.syncincludeColumn] = value; }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public string urlhome
            {
                get
                {
                    try
                    {
                        return (string)this[this.tablebookmarks.urlhomeColumn];
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("The value for column 'urlhome' in table 'bookmarks' is DBNull.", e);
                    }
                }
                set { this[this.tablebookmarks.urlhomeColumn] = value; }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public bool IstitleNull()
            {
                return this.IsNull(this.tablebookmarks.titleColumn);
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public void SettitleNull()
            {
                this[this.tablebookmarks.titleColumn] = Convert.DBNull;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public bool IsurlNull()
            {
                return this.IsNull(this.tablebookmarks.urlColumn);
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public void SeturlNull()
            {
                this[this.tablebookmarks.urlColumn] = Convert.DBNull;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public bool IsupdatedNull()
            {
                return this.IsNull(this.tablebookmarks.updatedColumn);
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public void SetupdatedNull()
            {
                this[this.tablebookmarks.updatedColumn] = Convert.DBNull;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public bool IscategoryidNull()
            {
                return this.IsNull(this.tablebookmarks.categoryidColumn);
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public void SetcategoryidNull()
            {
                this[this.tablebookmarks.categoryidColumn] = Convert.DBNull;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public bool IssyncincludeNull()
            {
                return this.IsNull(this.tablebookmarks.syncincludeColumn);
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public void SetsyncincludeNull()
            {
                this[this.tablebookmarks.syncincludeColumn] = Convert.DBNull;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public bool IsurlhomeNull()
            {
                return this.IsNull(this.tablebookmarks.urlhomeColumn);
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public void SeturlhomeNull()
            {
                this[this.tablebookmarks.urlhomeColumn] = Convert.DBNull;
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class tagsRow : DataRow
        {
            private tagsDataTable tabletags;

            [System.Diagnostics.DebuggerNonUserCode]
            internal tagsRow(DataRowBuilder rb)
                : base(rb)
            {
                this.tabletags = (tagsDataTable)this.Table;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public long id
            {
                get { return (long)this[this.tabletags.idColumn]; }
                set { this[this.tabletags.idColumn] = value; }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public string title
            {
                get
                {
                    try
                    {
                        return (string)this[this.tabletags.titleColumn];
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("The value for column 'title' in table 'tags' is DBNull.", e);
                    }
                }
                set { this[this.tabletags.titleColumn] = value; }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public string search
            {
                get
                {
                    try
                    {
                        return (string)this[this.tabletags.searchColumn];
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("The value for column 'search' in table 'tags' is DBNull.", e);
                    }
                }
                set { this[this.tabletags.searchColumn] = value; }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public string search2
            {
                get
                {
                    try
                    {
                        return (string)this[this.tabletags.search2Column];
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("The value for column 'search2' in table 'tags' is DBNull.", e);
                    }
                }
                set { this[this.tabletags.search2Column] = value; }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public bool IstitleNull()
            {
                return this.IsNull(this.tabletags.titleColumn);
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public void SettitleNull()
            {
                this[this.tabletags.titleColumn] = Convert.DBNull;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public bool IssearchNull()
            {
                return this.IsNull(this.tabletags.searchColumn);
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public void SetsearchNull()
            {
                this[this.tabletags.searchColumn] = Convert.DBNull;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public bool Issearch2Null()
            {
                return this.IsNull(this.tabletags.search2Column);
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public void Setsearch2Null()
            {
                this[this.tabletags.search2Column] = Convert.DBNull;
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class enclosuresRow : DataRow
        {
            private enclosuresDataTable tableenclosures;

            [System.Diagnostics.DebuggerNonUserCode]
            internal enclosuresRow(DataRowBuilder rb)
                : base(rb)
            {
                this.tableenclosures = (enclosuresDataTable)this.Table;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public long id
            {
                get { return (long)this[this.tableenclosures.idColumn]; }
                set { this[this.tableenclosures.idColumn] = value; }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public long entryid
            {
                get
                {
                    try
                    {
                        return (long)this[this.tableenclosures.entryidColumn];
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("The value for column 'entryid' in table 'enclosures' is DBNull.", e);
                    }
                }
                set { this[this.tableenclosures.entryidColumn] = value; }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public string url
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableenclosures.urlColumn];
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("The value for column 'url' in table 'enclosures' is DBNull.", e);
                    }
                }
                set { this[this.tableenclosures.urlColumn] = value; }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public long length
            {
                get
                {
                    try
                    {
                        return (long)this[this.tableenclosures.lengthColumn];
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("The value for column 'length' in table 'enclosures' is DBNull.", e);
                    }
                }
                set { this[this.tableenclosures.lengthColumn] = value; }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public string type
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableenclosures.typeColumn];
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("The value for column 'type' in table 'enclosures' is DBNull.", e);
                    }
                }
                set { this[this.tableenclosures.typeColumn] = value; }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public long bookmarkid
            {
                get
                {
                    try
                    {
                        return (long)this[this.tableenclosures.bookmarkidColumn];
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("The value for column 'bookmarkid' in table 'enclosures' is DBNull.", e);
                    }
                }
                set { this[this.tableenclosures.bookmarkidColumn] = value; }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public string filename
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableenclosures.filenameColumn];
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("The value for column 'filename' in table 'enclosures' is DBNull.", e);
                    }
                }
                set { this[this.tableenclosures.filenameColumn] = value; }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public bool IsentryidNull()
            {
                return this.IsNull(this.tableenclosures.entryidColumn);
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public void SetentryidNull()
            {
                this[this.tableenclosures.entryidColumn] = Convert.DBNull;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public bool IsurlNull()
            {
                return this.IsNull(this.tableenclosures.urlColumn);
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public void SeturlNull()
            {
                this[this.tableenclosures.urlColumn] = Convert.DBNull;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public bool IslengthNull()
            {
                return this.IsNull(this.tableenclosures.lengthColumn);
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public void SetlengthNull()
            {
                this[this.tableenclosures.lengthColumn] = Convert.DBNull;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public bool IstypeNull()
            {
                return this.IsNull(this.tableenclosures.typeColumn);
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public void SettypeNull()
            {
                this[this.tableenclosures.typeColumn] = Convert.DBNull;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public bool IsbookmarkidNull()
            {
                return this.IsNull(this.tableenclosures.bookmarkidColumn);
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public void SetbookmarkidNull()
            {
                this[this.tableenclosures.bookmarkidColumn] = Convert.DBNull;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public bool IsfilenameNull()
            {
                return this.IsNull(this.tableenclosures.filenameColumn);
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public void SetfilenameNull()
            {
                this[this.tableenclosures.filenameColumn] = Convert.DBNull;
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class entriesRow : DataRow
        {
            private entriesDataTable tableentries;

            [System.Diagnostics.DebuggerNonUserCode]
            internal entriesRow(DataRowBuilder rb)
                : base(rb)
            {
                this.tableentries = (entriesDataTable)this.Table;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public long id
            {
                get { return (long)this[this.tableentries.idColumn]; }
                set { this[this.tableentries.idColumn] = value; }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public long bookmarkid
            {
                get
                {
                    try
                    {
                        return (long)this[this.tableentries.bookmarkidColumn];
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("The value for column 'bookmarkid' in table 'entries' is DBNull.", e);
                    }
                }
                set { this[this.tableentries.bookmarkidColumn] = value; }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public string title
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableentries.titleColumn];
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("The value for column 'title' in table 'entries' is DBNull.", e);
                    }
                }
                set { this[this.tableentries.titleColumn] = value; }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public string description
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableentries.descriptionColumn];
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("The value for column 'description' in table 'entries' is DBNull.", e);
                    }
                }
                set { this[this.tableentries.descriptionColumn] = value; }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public DateTime date
            {
                get
                {
                    try
                    {
                        return (DateTime)this[this.tableentries.dateColumn];
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("The value for column 'date' in table 'entries' is DBNull.", e);
                    }
                }
                set { this[this.tableentries.dateColumn] = value; }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public string url
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableentries.urlColumn];
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("The value for column 'url' in table 'entries' is DBNull.", e);
                    }
                }
                set { this[this.tableentries.urlColumn] = value; }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public long state
            {
                get
                {
                    try
                    {
                        return (long)this[this.tableentries.stateColumn];
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("The value for column 'state' in table 'entries' is DBNull.", e);
                    }
                }
                set { this[this.tableentries.stateColumn] = value; }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public string author
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableentries.authorColumn];
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("The value for column 'author' in table 'entries' is DBNull.", e);
                    }
                }
                set { this[this.tableentries.authorColumn] = value; }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public string comments
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableentries.commentsColumn];
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("The value for column 'comments' in table 'entries' is DBNull.", e);
                    }
                }
                set { this[this.tableentries.commentsColumn] = value; }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public long enclosure
            {
                get
                {
                    try
                    {
                        return (long)this[this.tableentries.enclosureColumn];
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("The value for column 'enclosure' in table 'entries' is DBNull.", e);
                    }
                }
                set { this[this.tableentries.enclosureColumn] = value; }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public DateTime timedts
            {
                get
                {
                    try
                    {
                        return (DateTime)this[this.tableentries.timedtsColumn];
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("The value for column 'timedts' in table 'entries' is DBNull.", e);
                    }
                }
                set { this[this.tableentries.timedtsColumn] = value; }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public bool IsbookmarkidNull()
            {
                return this.IsNull(this.tableentries.bookmarkidColumn);
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public void SetbookmarkidNull()
            {
                this[this.tableentries.bookmarkidColumn] = Convert.DBNull;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public bool IstitleNull()
            {
                return this.IsNull(this.tableentries.titleColumn);
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public void SettitleNull()
            {
                this[this.tableentries.titleColumn] = Convert.DBNull;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public bool IsdescriptionNull()
            {
                return this.IsNull(this.tableentries.descriptionColumn);
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public void SetdescriptionNull()
            {
                this[this.tableentries.descriptionColumn] = Convert.DBNull;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public bool IsdateNull()
            {
                return this.IsNull(this.tableentries.dateColumn);
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public void SetdateNull()
            {
                this[this.tableentries.dateColumn] = Convert.DBNull;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public bool IsurlNull()
            {
                return this.IsNull(this.tableentries.urlColumn);
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public void SeturlNull()
            {
                this[this.tableentries.urlColumn] = Convert.DBNull;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public bool IsstateNull()
            {
                return this.IsNull(this.tableentries.stateColumn);
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public void SetstateNull()
            {
                this[this.tableentries.stateColumn] = Convert.DBNull;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public bool IsauthorNull()
            {
                return this.IsNull(this.tableentries.authorColumn);
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public void SetauthorNull()
            {
                this[this.tableentries.authorColumn] = Convert.DBNull;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public bool IscommentsNull()
            {
                return this.IsNull(this.tableentries.commentsColumn);
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public void SetcommentsNull()
            {
                this[this.tableentries.commentsColumn] = Convert.DBNull;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public bool IsenclosureNull()
            {
                return this.IsNull(this.tableentries.enclosureColumn);
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public void SetenclosureNull()
            {
                this[this.tableentries.enclosureColumn] = Convert.DBNull;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public bool IstimedtsNull()
            {
                return this.IsNull(this.tableentries.timedtsColumn);
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public void SettimedtsNull()
            {
                this[this.tableentries.timedtsColumn] = Convert.DBNull;
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class categoriesRowChangeEvent : EventArgs
        {
            private categoriesRow eventRow;

            private DataRowAction eventAction;

            [System.Diagnostics.DebuggerNonUserCode]
            public categoriesRowChangeEvent(categoriesRow row, DataRowAction action)
            {
                this.eventRow = row;
                this.eventAction = action;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public categoriesRow Row
            {
                get { return this.eventRow; }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public DataRowAction Action
            {
                get { return this.eventAction; }
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class bookmarksRowChangeEvent : EventArgs
        {
            private bookmarksRow eventRow;

            private DataRowAction eventAction;

            [System.Diagnostics.DebuggerNonUserCode]
            public bookmarksRowChangeEvent(bookmarksRow row, DataRowAction action)
            {
                this.eventRow = row;
                this.eventAction = action;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public bookmarksRow Row
            {
                get { return this.eventRow; }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public DataRowAction Action
            {
                get { return this.eventAction; }
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class tagsRowChangeEvent : EventArgs
        {
            private tagsRow eventRow;

            private DataRowAction eventAction;

            [System.Diagnostics.DebuggerNonUserCode]
            public tagsRowChangeEvent(tagsRow row, DataRowAction action)
            {
                this.eventRow = row;
                this.eventAction = action;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public tagsRow Row
            {
                get { return this.eventRow; }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public DataRowAction Action
            {
                get { return this.eventAction; }
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class enclosuresRowChangeEvent : EventArgs
        {
            private enclosuresRow eventRow;

            private DataRowAction eventAction;

            [System.Diagnostics.DebuggerNonUserCode]
            public enclosuresRowChangeEvent(enclosuresRow row, DataRowAction action)
            {
                this.eventRow = row;
                this.eventAction = action;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public enclosuresRow Row
            {
                get { return this.eventRow; }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public DataRowAction Action
            {
                get { return this.eventAction; }
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class entriesRowChangeEvent : EventArgs
        {
            private entriesRow eventRow;

            private DataRowAction eventAction;

            [System.Diagnostics.DebuggerNonUserCode]
            public entriesRowChangeEvent(entriesRow row, DataRowAction action)
            {
                this.eventRow = row;
                this.eventAction = action;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public entriesRow Row
            {
                get { return this.eventRow; }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public DataRowAction Action
            {
                get { return this.eventAction; }
            }
        }
    }
}
