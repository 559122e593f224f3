namespace DBAccess {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("dsMain")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public partial class dsMain : global::System.Data.DataSet {
        
        private ViwDaryaftMahianehAshkhasDataTable tableViwDaryaftMahianehAshkhas;
        
        private ViwNationalOrgansDataTable tableViwNationalOrgans;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public dsMain() {
            this.BeginInit();
            this.InitClass();
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            base.Relations.CollectionChanged += schemaChangedHandler;
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        protected dsMain(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context, false) {
            if ((this.IsBinarySerialized(info, context) == true)) {
                this.InitVars(false);
                global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler1;
                this.Relations.CollectionChanged += schemaChangedHandler1;
                return;
            }
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                if ((ds.Tables["ViwDaryaftMahianehAshkhas"] != null)) {
                    base.Tables.Add(new ViwDaryaftMahianehAshkhasDataTable(ds.Tables["ViwDaryaftMahianehAshkhas"]));
                }
                if ((ds.Tables["ViwNationalOrgans"] != null)) {
                    base.Tables.Add(new ViwNationalOrgansDataTable(ds.Tables["ViwNationalOrgans"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                this.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
            }
            this.GetSerializationData(info, context);
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ViwDaryaftMahianehAshkhasDataTable ViwDaryaftMahianehAshkhas {
            get {
                return this.tableViwDaryaftMahianehAshkhas;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ViwNationalOrgansDataTable ViwNationalOrgans {
            get {
                return this.tableViwNationalOrgans;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        internal void InitVars() {
            this.InitVars(true);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        internal void InitVars(bool initTable) {
            this.tableViwDaryaftMahianehAshkhas = ((ViwDaryaftMahianehAshkhasDataTable)(base.Tables["ViwDaryaftMahianehAshkhas"]));
            this.tableViwNationalOrgans = ((ViwNationalOrgansDataTable)(base.Tables["ViwNationalOrgans"]));
            if ((initTable == true)) {
                if ((this.tableViwDaryaftMahianehAshkhas != null)) {
                    this.tableViwDaryaftMahianehAshkhas.InitVars();
                }
                if ((this.tableViwNationalOrgans != null)) {
                    this.tableViwNationalOrgans.InitVars();
                }
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void InitClass() {
            this.DataSetName = "dsMain";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/dsMain.xsd";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableViwDaryaftMahianehAshkhas = new ViwDaryaftMahianehAshkhasDataTable();
            base.Tables.Add(this.tableViwDaryaftMahianehAshkhas);
            this.tableViwNationalOrgans = new ViwNationalOrgansDataTable();
            base.Tables.Add(this.tableViwNationalOrgans);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            dsMain ds = new dsMain();
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
            if (xs.Contains(dsSchema.TargetNamespace)) {
                global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                try {
                    global::System.Xml.Schema.XmlSchema schema = null;
                    dsSchema.Write(s1);
                    for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                        schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                        s2.SetLength(0);
                        schema.Write(s2);
                        if ((s1.Length == s2.Length)) {
                            s1.Position = 0;
                            s2.Position = 0;
                            for (; ((s1.Position != s1.Length) 
                                        && (s1.ReadByte() == s2.ReadByte())); ) {
                                ;
                            }
                            if ((s1.Position == s1.Length)) {
                                return type;
                            }
                        }
                    }
                }
                finally {
                    if ((s1 != null)) {
                        s1.Close();
                    }
                    if ((s2 != null)) {
                        s2.Close();
                    }
                }
            }
            xs.Add(dsSchema);
            return type;
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public delegate void ViwDaryaftMahianehAshkhasRowChangeEventHandler(object sender, ViwDaryaftMahianehAshkhasRowChangeEvent e);
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public delegate void DaryaftMahianehRowChangeEventHandler(object sender, DaryaftMahianehRowChangeEvent e);
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public delegate void ViwNationalOrgansRowChangeEventHandler(object sender, ViwNationalOrgansRowChangeEvent e);
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class ViwDaryaftMahianehAshkhasDataTable : global::System.Data.TypedTableBase<ViwDaryaftMahianehAshkhasRow> {
            
            private global::System.Data.DataColumn columnID;
            
            private global::System.Data.DataColumn columnOrganID;
            
            private global::System.Data.DataColumn columnOstanID;
            
            private global::System.Data.DataColumn columnFlags;
            
            private global::System.Data.DataColumn columnCodeMelli;
            
            private global::System.Data.DataColumn columnCodePersonel;
            
            private global::System.Data.DataColumn columnName;
            
            private global::System.Data.DataColumn columnFamily;
            
            private global::System.Data.DataColumn columnJensiat;
            
            private global::System.Data.DataColumn columnTahol;
            
            private global::System.Data.DataColumn columnOlad;
            
            private global::System.Data.DataColumn columnNoeEstekhdam;
            
            private global::System.Data.DataColumn columnMadrak;
            
            private global::System.Data.DataColumn columnSandogh;
            
            private global::System.Data.DataColumn columnBimeh;
            
            private global::System.Data.DataColumn columnDescription;
            
            private global::System.Data.DataColumn columnUpdateDate;
            
            private global::System.Data.DataColumn columnUpdateUserID;
            
            private global::System.Data.DataColumn columnDaryaftID;
            
            private global::System.Data.DataColumn columnAshkasID;
            
            private global::System.Data.DataColumn columnDaryaftFlags;
            
            private global::System.Data.DataColumn columnMabna;
            
            private global::System.Data.DataColumn columnSanavati;
            
            private global::System.Data.DataColumn columnFogShoghl;
            
            private global::System.Data.DataColumn columnTafavotTatbig;
            
            private global::System.Data.DataColumn columnTafavotHamtarazi;
            
            private global::System.Data.DataColumn columnSakhtiMohit;
            
            private global::System.Data.DataColumn columnNobatKari;
            
            private global::System.Data.DataColumn columnKomakAyeleh;
            
            private global::System.Data.DataColumn columnKomakOlad;
            
            private global::System.Data.DataColumn columnFoghJazb;
            
            private global::System.Data.DataColumn columnTafavotHadaghal;
            
            private global::System.Data.DataColumn columnFoghTadil;
            
            private global::System.Data.DataColumn columnFoghMakhsos;
            
            private global::System.Data.DataColumn columnBazDolat;
            
            private global::System.Data.DataColumn columnBimeTaminDolat;
            
            private global::System.Data.DataColumn columnBimeDarmaniDolat;
            
            private global::System.Data.DataColumn columnBazDolatKeshavarzi;
            
            private global::System.Data.DataColumn columnDaryaftDescription;
            
            private global::System.Data.DataColumn columnDaryaftUpdateDate;
            
            private global::System.Data.DataColumn columnDaryaftUpdateUserID;
            
            private global::System.Data.DataColumn columnShomarehHesab;
            
            private global::System.Data.DataColumn columnShobehID;
            
            private global::System.Data.DataColumn columnNameNoSpace;
            
            private global::System.Data.DataColumn columnFamilyNoSpace;
            
            private global::System.Data.DataColumn columnJensiatName;
            
            private global::System.Data.DataColumn columnTaholName;
            
            private global::System.Data.DataColumn columnNoeEstekhdamName;
            
            private global::System.Data.DataColumn columnMadrakName;
            
            private global::System.Data.DataColumn columnSandoghName;
            
            private global::System.Data.DataColumn columnBimehName;
            
            private global::System.Data.DataColumn columnShobehCode;
            
            private global::System.Data.DataColumn columnShobehTitle;
            
            private global::System.Data.DataColumn columnShobehTitleNoSpace;
            
            private global::System.Data.DataColumn columnBankID;
            
            private global::System.Data.DataColumn columnEnteghalBankID;
            
            private global::System.Data.DataColumn columnBankTitle;
            
            private global::System.Data.DataColumn columnBankTitleNoSpace;
            
            private global::System.Data.DataColumn columnFoghBadiAboHava;
            
            private global::System.Data.DataColumn columnFoghTashilat;
            
            private global::System.Data.DataColumn columnFoghMahalKhedmat;
            
            private global::System.Data.DataColumn columnFoghVijeh;
            
            private global::System.Data.DataColumn columnHaghBarjesteghi;
            
            private global::System.Data.DataColumn columnHaghMasoliat;
            
            private global::System.Data.DataColumn columnFoghMahroom;
            
            private global::System.Data.DataColumn columnFoghKharej;
            
            private global::System.Data.DataColumn columnHaghMatab;
            
            private global::System.Data.DataColumn columnHaghNavarMarzi;
            
            private global::System.Data.DataColumn columnTafavotGhoroh;
            
            private global::System.Data.DataColumn columnHaghAshaeh;
            
            private global::System.Data.DataColumn columnFoghKhas;
            
            private global::System.Data.DataColumn columnFoghSarparasti;
            
            private global::System.Data.DataColumn columnFoghModiriat;
            
            private global::System.Data.DataColumn columnFoghIsarghari;
            
            private global::System.Data.DataColumn columnSayerPardakhti;
            
            private global::System.Data.DataColumn columnMaliat;
            
            private global::System.Data.DataColumn columnBazKarmand;
            
            private global::System.Data.DataColumn columnBimeTaminKarmand;
            
            private global::System.Data.DataColumn columnBimeDarmaniKarmand;
            
            private global::System.Data.DataColumn columnBazKarmandKeshavarzi;
            
            private global::System.Data.DataColumn columnMahAvvalVaSayer;
            
            private global::System.Data.DataColumn columnSum;
            
            private global::System.Data.DataColumn columnSayerKosor;
            
            private global::System.Data.DataColumn columnTavallod;
            
            private global::System.Data.DataColumn columnSanavat;
            
            private global::System.Data.DataColumn columnTotal;
            
            private global::System.Data.DataColumn columnSaleTavallod;
            
            private global::System.Data.DataColumn columnSanavatKhedmat;
            
            private global::System.Data.DataColumn columnDaryaft;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public ViwDaryaftMahianehAshkhasDataTable() {
                this.TableName = "ViwDaryaftMahianehAshkhas";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal ViwDaryaftMahianehAshkhasDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected ViwDaryaftMahianehAshkhasDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public event ViwDaryaftMahianehAshkhasRowChangeEventHandler ViwDaryaftMahianehAshkhasRowChanging;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public event ViwDaryaftMahianehAshkhasRowChangeEventHandler ViwDaryaftMahianehAshkhasRowChanged;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public event ViwDaryaftMahianehAshkhasRowChangeEventHandler ViwDaryaftMahianehAshkhasRowDeleting;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public event ViwDaryaftMahianehAshkhasRowChangeEventHandler ViwDaryaftMahianehAshkhasRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal void InitVars() {
                this.columnID = base.Columns["ID"];
                this.columnOrganID = base.Columns["OrganID"];
                this.columnOstanID = base.Columns["OstanID"];
                this.columnFlags = base.Columns["Flags"];
                this.columnCodeMelli = base.Columns["CodeMelli"];
                this.columnCodePersonel = base.Columns["CodePersonel"];
                this.columnName = base.Columns["Name"];
                this.columnFamily = base.Columns["Family"];
                this.columnJensiat = base.Columns["Jensiat"];
                this.columnTahol = base.Columns["Tahol"];
                this.columnOlad = base.Columns["Olad"];
                this.columnNoeEstekhdam = base.Columns["NoeEstekhdam"];
                this.columnMadrak = base.Columns["Madrak"];
                this.columnSandogh = base.Columns["Sandogh"];
                this.columnBimeh = base.Columns["Bimeh"];
                this.columnDescription = base.Columns["Description"];
                this.columnUpdateDate = base.Columns["UpdateDate"];
                this.columnUpdateUserID = base.Columns["UpdateUserID"];
                this.columnDaryaftID = base.Columns["DaryaftID"];
                this.columnAshkasID = base.Columns["AshkasID"];
                this.columnDaryaftFlags = base.Columns["DaryaftFlags"];
                this.columnMabna = base.Columns["Mabna"];
                this.columnSanavati = base.Columns["Sanavati"];
                this.columnFogShoghl = base.Columns["FogShoghl"];
                this.columnTafavotTatbig = base.Columns["TafavotTatbig"];
                this.columnTafavotHamtarazi = base.Columns["TafavotHamtarazi"];
                this.columnSakhtiMohit = base.Columns["SakhtiMohit"];
                this.columnNobatKari = base.Columns["NobatKari"];
                this.columnKomakAyeleh = base.Columns["KomakAyeleh"];
                this.columnKomakOlad = base.Columns["KomakOlad"];
                this.columnFoghJazb = base.Columns["FoghJazb"];
                this.columnTafavotHadaghal = base.Columns["TafavotHadaghal"];
                this.columnFoghTadil = base.Columns["FoghTadil"];
                this.columnFoghMakhsos = base.Columns["FoghMakhsos"];
                this.columnBazDolat = base.Columns["BazDolat"];
                this.columnBimeTaminDolat = base.Columns["BimeTaminDolat"];
                this.columnBimeDarmaniDolat = base.Columns["BimeDarmaniDolat"];
                this.columnBazDolatKeshavarzi = base.Columns["BazDolatKeshavarzi"];
                this.columnDaryaftDescription = base.Columns["DaryaftDescription"];
                this.columnDaryaftUpdateDate = base.Columns["DaryaftUpdateDate"];
                this.columnDaryaftUpdateUserID = base.Columns["DaryaftUpdateUserID"];
                this.columnShomarehHesab = base.Columns["ShomarehHesab"];
                this.columnShobehID = base.Columns["ShobehID"];
                this.columnNameNoSpace = base.Columns["NameNoSpace"];
                this.columnFamilyNoSpace = base.Columns["FamilyNoSpace"];
                this.columnJensiatName = base.Columns["JensiatName"];
                this.columnTaholName = base.Columns["TaholName"];
                this.columnNoeEstekhdamName = base.Columns["NoeEstekhdamName"];
                this.columnMadrakName = base.Columns["MadrakName"];
                this.columnSandoghName = base.Columns["SandoghName"];
                this.columnBimehName = base.Columns["BimehName"];
                this.columnShobehCode = base.Columns["ShobehCode"];
                this.columnShobehTitle = base.Columns["ShobehTitle"];
                this.columnShobehTitleNoSpace = base.Columns["ShobehTitleNoSpace"];
                this.columnBankID = base.Columns["BankID"];
                this.columnEnteghalBankID = base.Columns["EnteghalBankID"];
                this.columnBankTitle = base.Columns["BankTitle"];
                this.columnBankTitleNoSpace = base.Columns["BankTitleNoSpace"];
                this.columnFoghBadiAboHava = base.Columns["FoghBadiAboHava"];
                this.columnFoghTashilat = base.Columns["FoghTashilat"];
                this.columnFoghMahalKhedmat = base.Columns["FoghMahalKhedmat"];
                this.columnFoghVijeh = base.Columns["FoghVijeh"];
                this.columnHaghBarjesteghi = base.Columns["HaghBarjesteghi"];
                this.columnHaghMasoliat = base.Columns["HaghMasoliat"];
                this.columnFoghMahroom = base.Columns["FoghMahroom"];
                this.columnFoghKharej = base.Columns["FoghKharej"];
                this.columnHaghMatab = base.Columns["HaghMatab"];
                this.columnHaghNavarMarzi = base.Columns["HaghNavarMarzi"];
                this.columnTafavotGhoroh = base.Columns["TafavotGhoroh"];
                this.columnHaghAshaeh = base.Columns["HaghAshaeh"];
                this.columnFoghKhas = base.Columns["FoghKhas"];
                this.columnFoghSarparasti = base.Columns["FoghSarparasti"];
                this.columnFoghModiriat = base.Columns["FoghModiriat"];
                this.columnFoghIsarghari = base.Columns["FoghIsarghari"];
                this.columnSayerPardakhti = base.Columns["SayerPardakhti"];
                this.columnMaliat = base.Columns["Maliat"];
                this.columnBazKarmand = base.Columns["BazKarmand"];
                this.columnBimeTaminKarmand = base.Columns["BimeTaminKarmand"];
                this.columnBimeDarmaniKarmand = base.Columns["BimeDarmaniKarmand"];
                this.columnBazKarmandKeshavarzi = base.Columns["BazKarmandKeshavarzi"];
                this.columnMahAvvalVaSayer = base.Columns["MahAvvalVaSayer"];
                this.columnSum = base.Columns["Sum"];
                this.columnSayerKosor = base.Columns["SayerKosor"];
                this.columnTavallod = base.Columns["Tavallod"];
                this.columnSanavat = base.Columns["Sanavat"];
                this.columnTotal = base.Columns["Total"];
                this.columnSaleTavallod = base.Columns["SaleTavallod"];
                this.columnSanavatKhedmat = base.Columns["SanavatKhedmat"];
                this.columnDaryaft = base.Columns["Daryaft"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            private void InitClass() {
                this.columnID = new global::System.Data.DataColumn("ID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnOrganID = new global::System.Data.DataColumn("OrganID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrganID);
                this.columnOstanID = new global::System.Data.DataColumn("OstanID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOstanID);
                this.columnFlags = new global::System.Data.DataColumn("Flags", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFlags);
                this.columnCodeMelli = new global::System.Data.DataColumn("CodeMelli", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCodeMelli);
                this.columnCodePersonel = new global::System.Data.DataColumn("CodePersonel", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCodePersonel);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnFamily = new global::System.Data.DataColumn("Family", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFamily);
                this.columnJensiat = new global::System.Data.DataColumn("Jensiat", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnJensiat);
                this.columnTahol = new global::System.Data.DataColumn("Tahol", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTahol);
                this.columnOlad = new global::System.Data.DataColumn("Olad", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOlad);
                this.columnNoeEstekhdam = new global::System.Data.DataColumn("NoeEstekhdam", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNoeEstekhdam);
                this.columnMadrak = new global::System.Data.DataColumn("Madrak", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMadrak);
                this.columnSandogh = new global::System.Data.DataColumn("Sandogh", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSandogh);
                this.columnBimeh = new global::System.Data.DataColumn("Bimeh", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBimeh);
                this.columnDescription = new global::System.Data.DataColumn("Description", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDescription);
                this.columnUpdateDate = new global::System.Data.DataColumn("UpdateDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUpdateDate);
                this.columnUpdateUserID = new global::System.Data.DataColumn("UpdateUserID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUpdateUserID);
                this.columnDaryaftID = new global::System.Data.DataColumn("DaryaftID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDaryaftID);
                this.columnAshkasID = new global::System.Data.DataColumn("AshkasID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAshkasID);
                this.columnDaryaftFlags = new global::System.Data.DataColumn("DaryaftFlags", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDaryaftFlags);
                this.columnMabna = new global::System.Data.DataColumn("Mabna", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMabna);
                this.columnSanavati = new global::System.Data.DataColumn("Sanavati", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSanavati);
                this.columnFogShoghl = new global::System.Data.DataColumn("FogShoghl", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFogShoghl);
                this.columnTafavotTatbig = new global::System.Data.DataColumn("TafavotTatbig", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTafavotTatbig);
                this.columnTafavotHamtarazi = new global::System.Data.DataColumn("TafavotHamtarazi", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTafavotHamtarazi);
                this.columnSakhtiMohit = new global::System.Data.DataColumn("SakhtiMohit", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSakhtiMohit);
                this.columnNobatKari = new global::System.Data.DataColumn("NobatKari", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNobatKari);
                this.columnKomakAyeleh = new global::System.Data.DataColumn("KomakAyeleh", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKomakAyeleh);
                this.columnKomakOlad = new global::System.Data.DataColumn("KomakOlad", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKomakOlad);
                this.columnFoghJazb = new global::System.Data.DataColumn("FoghJazb", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFoghJazb);
                this.columnTafavotHadaghal = new global::System.Data.DataColumn("TafavotHadaghal", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTafavotHadaghal);
                this.columnFoghTadil = new global::System.Data.DataColumn("FoghTadil", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFoghTadil);
                this.columnFoghMakhsos = new global::System.Data.DataColumn("FoghMakhsos", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFoghMakhsos);
                this.columnBazDolat = new global::System.Data.DataColumn("BazDolat", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBazDolat);
                this.columnBimeTaminDolat = new global::System.Data.DataColumn("BimeTaminDolat", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBimeTaminDolat);
                this.columnBimeDarmaniDolat = new global::System.Data.DataColumn("BimeDarmaniDolat", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBimeDarmaniDolat);
                this.columnBazDolatKeshavarzi = new global::System.Data.DataColumn("BazDolatKeshavarzi", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBazDolatKeshavarzi);
                this.columnDaryaftDescription = new global::System.Data.DataColumn("DaryaftDescription", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDaryaftDescription);
                this.columnDaryaftUpdateDate = new global::System.Data.DataColumn("DaryaftUpdateDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDaryaftUpdateDate);
                this.columnDaryaftUpdateUserID = new global::System.Data.DataColumn("DaryaftUpdateUserID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDaryaftUpdateUserID);
                this.columnShomarehHesab = new global::System.Data.DataColumn("ShomarehHesab", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShomarehHesab);
                this.columnShobehID = new global::System.Data.DataColumn("ShobehID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShobehID);
                this.columnNameNoSpace = new global::System.Data.DataColumn("NameNoSpace", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNameNoSpace);
                this.columnFamilyNoSpace = new global::System.Data.DataColumn("FamilyNoSpace", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFamilyNoSpace);
                this.columnJensiatName = new global::System.Data.DataColumn("JensiatName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnJensiatName);
                this.columnTaholName = new global::System.Data.DataColumn("TaholName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTaholName);
                this.columnNoeEstekhdamName = new global::System.Data.DataColumn("NoeEstekhdamName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNoeEstekhdamName);
                this.columnMadrakName = new global::System.Data.DataColumn("MadrakName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMadrakName);
                this.columnSandoghName = new global::System.Data.DataColumn("SandoghName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSandoghName);
                this.columnBimehName = new global::System.Data.DataColumn("BimehName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBimehName);
                this.columnShobehCode = new global::System.Data.DataColumn("ShobehCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShobehCode);
                this.columnShobehTitle = new global::System.Data.DataColumn("ShobehTitle", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShobehTitle);
                this.columnShobehTitleNoSpace = new global::System.Data.DataColumn("ShobehTitleNoSpace", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShobehTitleNoSpace);
                this.columnBankID = new global::System.Data.DataColumn("BankID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBankID);
                this.columnEnteghalBankID = new global::System.Data.DataColumn("EnteghalBankID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEnteghalBankID);
                this.columnBankTitle = new global::System.Data.DataColumn("BankTitle", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBankTitle);
                this.columnBankTitleNoSpace = new global::System.Data.DataColumn("BankTitleNoSpace", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBankTitleNoSpace);
                this.columnFoghBadiAboHava = new global::System.Data.DataColumn("FoghBadiAboHava", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFoghBadiAboHava);
                this.columnFoghTashilat = new global::System.Data.DataColumn("FoghTashilat", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFoghTashilat);
                this.columnFoghMahalKhedmat = new global::System.Data.DataColumn("FoghMahalKhedmat", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFoghMahalKhedmat);
                this.columnFoghVijeh = new global::System.Data.DataColumn("FoghVijeh", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFoghVijeh);
                this.columnHaghBarjesteghi = new global::System.Data.DataColumn("HaghBarjesteghi", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHaghBarjesteghi);
                this.columnHaghMasoliat = new global::System.Data.DataColumn("HaghMasoliat", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHaghMasoliat);
                this.columnFoghMahroom = new global::System.Data.DataColumn("FoghMahroom", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFoghMahroom);
                this.columnFoghKharej = new global::System.Data.DataColumn("FoghKharej", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFoghKharej);
                this.columnHaghMatab = new global::System.Data.DataColumn("HaghMatab", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHaghMatab);
                this.columnHaghNavarMarzi = new global::System.Data.DataColumn("HaghNavarMarzi", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHaghNavarMarzi);
                this.columnTafavotGhoroh = new global::System.Data.DataColumn("TafavotGhoroh", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTafavotGhoroh);
                this.columnHaghAshaeh = new global::System.Data.DataColumn("HaghAshaeh", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHaghAshaeh);
                this.columnFoghKhas = new global::System.Data.DataColumn("FoghKhas", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFoghKhas);
                this.columnFoghSarparasti = new global::System.Data.DataColumn("FoghSarparasti", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFoghSarparasti);
                this.columnFoghModiriat = new global::System.Data.DataColumn("FoghModiriat", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFoghModiriat);
                this.columnFoghIsarghari = new global::System.Data.DataColumn("FoghIsarghari", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFoghIsarghari);
                this.columnSayerPardakhti = new global::System.Data.DataColumn("SayerPardakhti", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSayerPardakhti);
                this.columnMaliat = new global::System.Data.DataColumn("Maliat", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMaliat);
                this.columnBazKarmand = new global::System.Data.DataColumn("BazKarmand", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBazKarmand);
                this.columnBimeTaminKarmand = new global::System.Data.DataColumn("BimeTaminKarmand", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBimeTaminKarmand);
                this.columnBimeDarmaniKarmand = new global::System.Data.DataColumn("BimeDarmaniKarmand", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBimeDarmaniKarmand);
                this.columnBazKarmandKeshavarzi = new global::System.Data.DataColumn("BazKarmandKeshavarzi", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBazKarmandKeshavarzi);
                this.columnMahAvvalVaSayer = new global::System.Data.DataColumn("MahAvvalVaSayer", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMahAvvalVaSayer);
                this.columnSum = new global::System.Data.DataColumn("Sum", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSum);
                this.columnSayerKosor = new global::System.Data.DataColumn("SayerKosor", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSayerKosor);
                this.columnTavallod = new global::System.Data.DataColumn("Tavallod", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTavallod);
                this.columnSanavat = new global::System.Data.DataColumn("Sanavat", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSanavat);
                this.columnTotal = new global::System.Data.DataColumn("Total", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTotal);
                this.columnSaleTavallod = new global::System.Data.DataColumn("SaleTavallod", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSaleTavallod);
                this.columnSanavatKhedmat = new global::System.Data.DataColumn("SanavatKhedmat", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSanavatKhedmat);
                this.columnDaryaft = new global::System.Data.DataColumn("Daryaft", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDaryaft);
                this.columnID.AutoIncrementSeed = -1;
                this.columnID.AutoIncrementStep = -1;
                this.columnCodeMelli.MaxLength = 11;
                this.columnCodePersonel.MaxLength = 20;
                this.columnName.MaxLength = 50;
                this.columnFamily.MaxLength = 50;
                this.columnDescription.MaxLength = 1000;
                this.columnDaryaftID.AllowDBNull = false;
                this.columnAshkasID.AllowDBNull = false;
                this.columnDaryaftFlags.AllowDBNull = false;
                this.columnMabna.AllowDBNull = false;
                this.columnSanavati.AllowDBNull = false;
                this.columnFogShoghl.AllowDBNull = false;
                this.columnTafavotTatbig.AllowDBNull = false;
                this.columnTafavotHamtarazi.AllowDBNull = false;
                this.columnSakhtiMohit.AllowDBNull = false;
                this.columnNobatKari.AllowDBNull = false;
                this.columnKomakAyeleh.AllowDBNull = false;
                this.columnKomakOlad.AllowDBNull = false;
                this.columnFoghJazb.AllowDBNull = false;
                this.columnTafavotHadaghal.AllowDBNull = false;
                this.columnFoghTadil.AllowDBNull = false;
                this.columnFoghMakhsos.AllowDBNull = false;
                this.columnBazDolat.AllowDBNull = false;
                this.columnBimeTaminDolat.AllowDBNull = false;
                this.columnBimeDarmaniDolat.AllowDBNull = false;
                this.columnBazDolatKeshavarzi.AllowDBNull = false;
                this.columnDaryaftDescription.MaxLength = 1000;
                this.columnShomarehHesab.MaxLength = 30;
                this.columnNameNoSpace.MaxLength = 50;
                this.columnFamilyNoSpace.MaxLength = 50;
                this.columnJensiatName.MaxLength = 4;
                this.columnTaholName.MaxLength = 5;
                this.columnNoeEstekhdamName.MaxLength = 6;
                this.columnMadrakName.MaxLength = 16;
                this.columnSandoghName.MaxLength = 15;
                this.columnBimehName.MaxLength = 13;
                this.columnShobehCode.MaxLength = 10;
                this.columnShobehTitle.MaxLength = 100;
                this.columnShobehTitleNoSpace.MaxLength = 100;
                this.columnBankTitle.MaxLength = 100;
                this.columnBankTitleNoSpace.MaxLength = 100;
                this.columnFoghBadiAboHava.AllowDBNull = false;
                this.columnFoghTashilat.AllowDBNull = false;
                this.columnFoghMahalKhedmat.AllowDBNull = false;
                this.columnFoghVijeh.AllowDBNull = false;
                this.columnHaghBarjesteghi.AllowDBNull = false;
                this.columnHaghMasoliat.AllowDBNull = false;
                this.columnFoghMahroom.AllowDBNull = false;
                this.columnFoghKharej.AllowDBNull = false;
                this.columnHaghMatab.AllowDBNull = false;
                this.columnHaghNavarMarzi.AllowDBNull = false;
                this.columnTafavotGhoroh.AllowDBNull = false;
                this.columnHaghAshaeh.AllowDBNull = false;
                this.columnFoghKhas.AllowDBNull = false;
                this.columnFoghSarparasti.AllowDBNull = false;
                this.columnFoghModiriat.AllowDBNull = false;
                this.columnFoghIsarghari.AllowDBNull = false;
                this.columnSayerPardakhti.AllowDBNull = false;
                this.columnMaliat.AllowDBNull = false;
                this.columnBazKarmand.AllowDBNull = false;
                this.columnBimeTaminKarmand.AllowDBNull = false;
                this.columnBimeDarmaniKarmand.AllowDBNull = false;
                this.columnBazKarmandKeshavarzi.AllowDBNull = false;
                this.columnMahAvvalVaSayer.AllowDBNull = false;
                this.columnSum.DefaultValue = ((decimal)(0));
                this.columnSayerKosor.AllowDBNull = false;
                this.columnTotal.DefaultValue = ((decimal)(0));
                this.columnSaleTavallod.ReadOnly = true;
                this.columnSanavatKhedmat.ReadOnly = true;
                this.columnDaryaft.DefaultValue = ((decimal)(0));
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public ViwDaryaftMahianehAshkhasRow NewViwDaryaftMahianehAshkhasRow() {
                return ((ViwDaryaftMahianehAshkhasRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ViwDaryaftMahianehAshkhasRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(ViwDaryaftMahianehAshkhasRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.ViwDaryaftMahianehAshkhasRowChanged != null)) {
                    this.ViwDaryaftMahianehAshkhasRowChanged(this, new ViwDaryaftMahianehAshkhasRowChangeEvent(((ViwDaryaftMahianehAshkhasRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.ViwDaryaftMahianehAshkhasRowChanging != null)) {
                    this.ViwDaryaftMahianehAshkhasRowChanging(this, new ViwDaryaftMahianehAshkhasRowChangeEvent(((ViwDaryaftMahianehAshkhasRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.ViwDaryaftMahianehAshkhasRowDeleted != null)) {
                    this.ViwDaryaftMahianehAshkhasRowDeleted(this, new ViwDaryaftMahianehAshkhasRowChangeEvent(((ViwDaryaftMahianehAshkhasRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.ViwDaryaftMahianehAshkhasRowDeleting != null)) {
                    this.ViwDaryaftMahianehAshkhasRowDeleting(this, new ViwDaryaftMahianehAshkhasRowChangeEvent(((ViwDaryaftMahianehAshkhasRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void RemoveViwDaryaftMahianehAshkhasRow(ViwDaryaftMahianehAshkhasRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                dsMain ds = new dsMain();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "ViwDaryaftMahianehAshkhasDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                xs.Add(dsSchema);
                return type;
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class DaryaftMahianehDataTable : global::System.Data.TypedTableBase<DaryaftMahianehRow> {
            
            private global::System.Data.DataColumn columnID;
            
            private global::System.Data.DataColumn columnAshkasID;
            
            private global::System.Data.DataColumn columnOrganID;
            
            private global::System.Data.DataColumn columnFlags;
            
            private global::System.Data.DataColumn columnMabna;
            
            private global::System.Data.DataColumn columnSanavati;
            
            private global::System.Data.DataColumn columnFogShoghl;
            
            private global::System.Data.DataColumn columnTafavotTatbig;
            
            private global::System.Data.DataColumn columnTafavotHamtarazi;
            
            private global::System.Data.DataColumn columnSakhtiMohit;
            
            private global::System.Data.DataColumn columnFoghBadiAboHava;
            
            private global::System.Data.DataColumn columnFoghTashilat;
            
            private global::System.Data.DataColumn columnFoghMahalKhedmat;
            
            private global::System.Data.DataColumn columnNobatKari;
            
            private global::System.Data.DataColumn columnFoghVijeh;
            
            private global::System.Data.DataColumn columnHaghBarjesteghi;
            
            private global::System.Data.DataColumn columnKomakAyeleh;
            
            private global::System.Data.DataColumn columnKomakOlad;
            
            private global::System.Data.DataColumn columnFoghJazb;
            
            private global::System.Data.DataColumn columnTafavotHadaghal;
            
            private global::System.Data.DataColumn columnFoghTadil;
            
            private global::System.Data.DataColumn columnHaghMasoliat;
            
            private global::System.Data.DataColumn columnFoghMahroom;
            
            private global::System.Data.DataColumn columnFoghMakhsos;
            
            private global::System.Data.DataColumn columnFoghKharej;
            
            private global::System.Data.DataColumn columnHaghMatab;
            
            private global::System.Data.DataColumn columnHaghNavarMarzi;
            
            private global::System.Data.DataColumn columnTafavotGhoroh;
            
            private global::System.Data.DataColumn columnHaghAshaeh;
            
            private global::System.Data.DataColumn columnFoghKhas;
            
            private global::System.Data.DataColumn columnFoghSarparasti;
            
            private global::System.Data.DataColumn columnFoghModiriat;
            
            private global::System.Data.DataColumn columnFoghIsarghari;
            
            private global::System.Data.DataColumn columnBazDolat;
            
            private global::System.Data.DataColumn columnBimeTaminDolat;
            
            private global::System.Data.DataColumn columnBimeDarmaniDolat;
            
            private global::System.Data.DataColumn columnBazDolatKeshavarzi;
            
            private global::System.Data.DataColumn columnSayerPardakhti;
            
            private global::System.Data.DataColumn columnMaliat;
            
            private global::System.Data.DataColumn columnBazKarmand;
            
            private global::System.Data.DataColumn columnBimeTaminKarmand;
            
            private global::System.Data.DataColumn columnBimeDarmaniKarmand;
            
            private global::System.Data.DataColumn columnBazKarmandKeshavarzi;
            
            private global::System.Data.DataColumn columnMahAvvalVaSayer;
            
            private global::System.Data.DataColumn columnSayerKosor;
            
            private global::System.Data.DataColumn columnDescription;
            
            private global::System.Data.DataColumn columnUpdateDate;
            
            private global::System.Data.DataColumn columnUpdateUserID;
            
            private global::System.Data.DataColumn columnShomarehFile;
            
            private global::System.Data.DataColumn columnOstanID;

            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public event DaryaftMahianehRowChangeEventHandler DaryaftMahianehRowChanging;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public event DaryaftMahianehRowChangeEventHandler DaryaftMahianehRowChanged;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public event DaryaftMahianehRowChangeEventHandler DaryaftMahianehRowDeleting;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public event DaryaftMahianehRowChangeEventHandler DaryaftMahianehRowDeleted;
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class ViwNationalOrgansDataTable : global::System.Data.TypedTableBase<ViwNationalOrgansRow> {
            
            private global::System.Data.DataColumn columnID;
            
            private global::System.Data.DataColumn columnType;
            
            private global::System.Data.DataColumn columnCode;
            
            private global::System.Data.DataColumn columnTitle;
            
            private global::System.Data.DataColumn columnOrderBy;
            
            private global::System.Data.DataColumn columnDescription;
            
            private global::System.Data.DataColumn columnUpdateDate;
            
            private global::System.Data.DataColumn columnUpdateUserID;
            
            private global::System.Data.DataColumn columnOstanID;
            
            private global::System.Data.DataColumn columnCredit;
            
            private global::System.Data.DataColumn columnUsedCredit;
            
            private global::System.Data.DataColumn columnRelUpdateDate;
            
            private global::System.Data.DataColumn columnRelUpdateUserID;
            
            private global::System.Data.DataColumn columnTitleNoSpace;
            
            private global::System.Data.DataColumn columnYear;
            
            private global::System.Data.DataColumn columnOstani;
            
            private global::System.Data.DataColumn columnFlags;
            
            private global::System.Data.DataColumn columnHoghooghHessab;
            
            private global::System.Data.DataColumn columnHoghooghShobehID;
            
            private global::System.Data.DataColumn columnKosorHessab;
            
            private global::System.Data.DataColumn columnKosorShobehID;
            
            private global::System.Data.DataColumn columnBankKosor;
            
            private global::System.Data.DataColumn columnBankKosorNoSpace;
            
            private global::System.Data.DataColumn columnBankHoghoogh;
            
            private global::System.Data.DataColumn columnBankHoghooghNoSpace;
            
            private global::System.Data.DataColumn columnShobehHoghoogh;
            
            private global::System.Data.DataColumn columnShobehCodeHoghoogh;
            
            private global::System.Data.DataColumn columnShobehKosor;
            
            private global::System.Data.DataColumn columnShobehKosorCode;
            
            private global::System.Data.DataColumn columnTabagheBandi;
            
            private global::System.Data.DataColumn columnTabagheBandiDescription;
            
            private global::System.Data.DataColumn columnTabagheBandiID;
            
            private global::System.Data.DataColumn columnAssign;
            
            private global::System.Data.DataColumn columnAssignPercent;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public ViwNationalOrgansDataTable() {
                this.TableName = "ViwNationalOrgans";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal ViwNationalOrgansDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected ViwNationalOrgansDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn CodeColumn {
                get {
                    return this.columnCode;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn TitleColumn {
                get {
                    return this.columnTitle;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn TitleNoSpaceColumn {
                get {
                    return this.columnTitleNoSpace;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public event ViwNationalOrgansRowChangeEventHandler ViwNationalOrgansRowChanging;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public event ViwNationalOrgansRowChangeEventHandler ViwNationalOrgansRowChanged;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public event ViwNationalOrgansRowChangeEventHandler ViwNationalOrgansRowDeleting;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public event ViwNationalOrgansRowChangeEventHandler ViwNationalOrgansRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal void InitVars() {
                this.columnID = base.Columns["ID"];
                this.columnType = base.Columns["Type"];
                this.columnCode = base.Columns["Code"];
                this.columnTitle = base.Columns["Title"];
                this.columnOrderBy = base.Columns["OrderBy"];
                this.columnDescription = base.Columns["Description"];
                this.columnUpdateDate = base.Columns["UpdateDate"];
                this.columnUpdateUserID = base.Columns["UpdateUserID"];
                this.columnOstanID = base.Columns["OstanID"];
                this.columnCredit = base.Columns["Credit"];
                this.columnUsedCredit = base.Columns["UsedCredit"];
                this.columnRelUpdateDate = base.Columns["RelUpdateDate"];
                this.columnRelUpdateUserID = base.Columns["RelUpdateUserID"];
                this.columnTitleNoSpace = base.Columns["TitleNoSpace"];
                this.columnYear = base.Columns["Year"];
                this.columnOstani = base.Columns["Ostani"];
                this.columnFlags = base.Columns["Flags"];
                this.columnHoghooghHessab = base.Columns["HoghooghHessab"];
                this.columnHoghooghShobehID = base.Columns["HoghooghShobehID"];
                this.columnKosorHessab = base.Columns["KosorHessab"];
                this.columnKosorShobehID = base.Columns["KosorShobehID"];
                this.columnBankKosor = base.Columns["BankKosor"];
                this.columnBankKosorNoSpace = base.Columns["BankKosorNoSpace"];
                this.columnBankHoghoogh = base.Columns["BankHoghoogh"];
                this.columnBankHoghooghNoSpace = base.Columns["BankHoghooghNoSpace"];
                this.columnShobehHoghoogh = base.Columns["ShobehHoghoogh"];
                this.columnShobehCodeHoghoogh = base.Columns["ShobehCodeHoghoogh"];
                this.columnShobehKosor = base.Columns["ShobehKosor"];
                this.columnShobehKosorCode = base.Columns["ShobehKosorCode"];
                this.columnTabagheBandi = base.Columns["TabagheBandi"];
                this.columnTabagheBandiDescription = base.Columns["TabagheBandiDescription"];
                this.columnTabagheBandiID = base.Columns["TabagheBandiID"];
                this.columnAssign = base.Columns["Assign"];
                this.columnAssignPercent = base.Columns["AssignPercent"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            private void InitClass() {
                this.columnID = new global::System.Data.DataColumn("ID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnType = new global::System.Data.DataColumn("Type", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnType);
                this.columnCode = new global::System.Data.DataColumn("Code", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCode);
                this.columnTitle = new global::System.Data.DataColumn("Title", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTitle);
                this.columnOrderBy = new global::System.Data.DataColumn("OrderBy", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrderBy);
                this.columnDescription = new global::System.Data.DataColumn("Description", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDescription);
                this.columnUpdateDate = new global::System.Data.DataColumn("UpdateDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUpdateDate);
                this.columnUpdateUserID = new global::System.Data.DataColumn("UpdateUserID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUpdateUserID);
                this.columnOstanID = new global::System.Data.DataColumn("OstanID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOstanID);
                this.columnCredit = new global::System.Data.DataColumn("Credit", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCredit);
                this.columnUsedCredit = new global::System.Data.DataColumn("UsedCredit", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUsedCredit);
                this.columnRelUpdateDate = new global::System.Data.DataColumn("RelUpdateDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRelUpdateDate);
                this.columnRelUpdateUserID = new global::System.Data.DataColumn("RelUpdateUserID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRelUpdateUserID);
                this.columnTitleNoSpace = new global::System.Data.DataColumn("TitleNoSpace", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTitleNoSpace);
                this.columnYear = new global::System.Data.DataColumn("Year", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnYear);
                this.columnOstani = new global::System.Data.DataColumn("Ostani", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOstani);
                this.columnFlags = new global::System.Data.DataColumn("Flags", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFlags);
                this.columnHoghooghHessab = new global::System.Data.DataColumn("HoghooghHessab", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHoghooghHessab);
                this.columnHoghooghShobehID = new global::System.Data.DataColumn("HoghooghShobehID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHoghooghShobehID);
                this.columnKosorHessab = new global::System.Data.DataColumn("KosorHessab", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKosorHessab);
                this.columnKosorShobehID = new global::System.Data.DataColumn("KosorShobehID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKosorShobehID);
                this.columnBankKosor = new global::System.Data.DataColumn("BankKosor", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBankKosor);
                this.columnBankKosorNoSpace = new global::System.Data.DataColumn("BankKosorNoSpace", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBankKosorNoSpace);
                this.columnBankHoghoogh = new global::System.Data.DataColumn("BankHoghoogh", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBankHoghoogh);
                this.columnBankHoghooghNoSpace = new global::System.Data.DataColumn("BankHoghooghNoSpace", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBankHoghooghNoSpace);
                this.columnShobehHoghoogh = new global::System.Data.DataColumn("ShobehHoghoogh", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShobehHoghoogh);
                this.columnShobehCodeHoghoogh = new global::System.Data.DataColumn("ShobehCodeHoghoogh", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShobehCodeHoghoogh);
                this.columnShobehKosor = new global::System.Data.DataColumn("ShobehKosor", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShobehKosor);
                this.columnShobehKosorCode = new global::System.Data.DataColumn("ShobehKosorCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShobehKosorCode);
                this.columnTabagheBandi = new global::System.Data.DataColumn("TabagheBandi", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTabagheBandi);
                this.columnTabagheBandiDescription = new global::System.Data.DataColumn("TabagheBandiDescription", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTabagheBandiDescription);
                this.columnTabagheBandiID = new global::System.Data.DataColumn("TabagheBandiID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTabagheBandiID);
                this.columnAssign = new global::System.Data.DataColumn("Assign", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAssign);
                this.columnAssignPercent = new global::System.Data.DataColumn("AssignPercent", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAssignPercent);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ViwNationalOrgansRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(ViwNationalOrgansRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.ViwNationalOrgansRowChanged != null)) {
                    this.ViwNationalOrgansRowChanged(this, new ViwNationalOrgansRowChangeEvent(((ViwNationalOrgansRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.ViwNationalOrgansRowChanging != null)) {
                    this.ViwNationalOrgansRowChanging(this, new ViwNationalOrgansRowChangeEvent(((ViwNationalOrgansRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.ViwNationalOrgansRowDeleted != null)) {
                    this.ViwNationalOrgansRowDeleted(this, new ViwNationalOrgansRowChangeEvent(((ViwNationalOrgansRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.ViwNationalOrgansRowDeleting != null)) {
                    this.ViwNationalOrgansRowDeleting(this, new ViwNationalOrgansRowChangeEvent(((ViwNationalOrgansRow)(e.Row)), e.Action));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class ViwDaryaftMahianehAshkhasRow : global::System.Data.DataRow {
        
            private ViwDaryaftMahianehAshkhasDataTable tableViwDaryaftMahianehAshkhas;
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal ViwDaryaftMahianehAshkhasRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableViwDaryaftMahianehAshkhas = ((ViwDaryaftMahianehAshkhasDataTable)(this.Table));
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class DaryaftMahianehRow : global::System.Data.DataRow {
        
            private DaryaftMahianehDataTable tableDaryaftMahianeh;
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal DaryaftMahianehRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableDaryaftMahianeh = ((DaryaftMahianehDataTable)(this.Table));
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class ViwNationalOrgansRow : global::System.Data.DataRow {
        
            private ViwNationalOrgansDataTable tableViwNationalOrgans;
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal ViwNationalOrgansRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableViwNationalOrgans = ((ViwNationalOrgansDataTable)(this.Table));
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string Code {
                get {
                    try {
                        return ((string)(this[this.tableViwNationalOrgans.CodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Code\' in table \'ViwNationalOrgans\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableViwNationalOrgans.CodeColumn] = value;
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string Title {
                get {
                    try {
                        return ((string)(this[this.tableViwNationalOrgans.TitleColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Title\' in table \'ViwNationalOrgans\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableViwNationalOrgans.TitleColumn] = value;
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string TitleNoSpace {
                get {
                    try {
                        return ((string)(this[this.tableViwNationalOrgans.TitleNoSpaceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TitleNoSpace\' in table \'ViwNationalOrgans\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableViwNationalOrgans.TitleNoSpaceColumn] = value;
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool IsTitleNoSpaceNull() {
                return this.IsNull(this.tableViwNationalOrgans.TitleNoSpaceColumn);
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public class ViwDaryaftMahianehAshkhasRowChangeEvent : global::System.EventArgs {
        
            private ViwDaryaftMahianehAshkhasRow eventRow;
        
            private global::System.Data.DataRowAction eventAction;
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public ViwDaryaftMahianehAshkhasRowChangeEvent(ViwDaryaftMahianehAshkhasRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public ViwDaryaftMahianehAshkhasRow Row {
                get {
                    return this.eventRow;
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public class DaryaftMahianehRowChangeEvent : global::System.EventArgs {
        
            private DaryaftMahianehRow eventRow;
        
            private global::System.Data.DataRowAction eventAction;
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public DaryaftMahianehRowChangeEvent(DaryaftMahianehRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public DaryaftMahianehRow Row {
                get {
                    return this.eventRow;
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public class ViwNationalOrgansRowChangeEvent : global::System.EventArgs {
        
            private ViwNationalOrgansRow eventRow;
        
            private global::System.Data.DataRowAction eventAction;
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public ViwNationalOrgansRowChangeEvent(ViwNationalOrgansRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public ViwNationalOrgansRow Row {
                get {
                    return this.eventRow;
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
    }
}

#pragma warning restore 1591
