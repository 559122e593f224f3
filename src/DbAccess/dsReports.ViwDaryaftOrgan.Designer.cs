#pragma warning disable 1591

namespace DBAccess {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class dsReports : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class ViwDaryaftOrganDataTable : global::System.Data.TypedTableBase<ViwDaryaftOrganRow> {
            
            private global::System.Data.DataColumn columnID;
            
            private global::System.Data.DataColumn columnTitle;
            
            private global::System.Data.DataColumn columnCode;
            
            private global::System.Data.DataColumn columnTitleNoSpace;
            
            private global::System.Data.DataColumn columnType;
            
            private global::System.Data.DataColumn columnOrderBy;
            
            private global::System.Data.DataColumn columnDescription;
            
            private global::System.Data.DataColumn columnUpdateDate;
            
            private global::System.Data.DataColumn columnUpdateUserID;
            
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
            
            private global::System.Data.DataColumn columnMahAvvalVaSayerBaz;
            
            private global::System.Data.DataColumn columnMahAvvalVaSayerKesh;
            
            private global::System.Data.DataColumn columnSayerKosor;
            
            private global::System.Data.DataColumn columntotalCount;
            
            private global::System.Data.DataColumn columnRasmiCount;
            
            private global::System.Data.DataColumn columnPeymaniCount;
            
            private global::System.Data.DataColumn columnDaryaft;
            
            private global::System.Data.DataColumn columnKosor;
            
            private global::System.Data.DataColumn columnPardakht;
            
            private global::System.Data.DataColumn columnOstanID;
            
            private global::System.Data.DataColumn columnSelected;
            
            private global::System.Data.DataColumn columnRadif;
            
            private global::System.Data.DataColumn columnDontShowRadif;
            
            private global::System.Data.DataColumn columnAttachment;
            
            private global::System.Data.DataColumn columnRowType;
            
            private global::System.Data.DataColumn columnValueFont;
            
            private global::System.Data.DataColumn columnTitleFont;
            
            private global::System.Data.DataColumn columnTedadDastghah;
            
            private global::System.Data.DataColumn columnMosawab;
            
            private global::System.Data.DataColumn columnAmalkard;
            
            private global::System.Data.DataColumn columnMah;
            
            private global::System.Data.DataColumn columnDarsadKol;
            
            private global::System.Data.DataColumn columnMosawabMah;
            
            private global::System.Data.DataColumn columnBazDolatKol;
            
            private global::System.Data.DataColumn columnSahmDolat;
            
            private global::System.Data.DataColumn columnAmalkardBedonDolat;
            
            private global::System.Data.DataColumn columnBazSandogh;
            
            private global::System.Data.DataColumn columnBazKeshavarzi;
            
            private global::System.Data.DataColumn columnBaz;
            
            private global::System.Data.DataColumn columnTamin;
            
            private global::System.Data.DataColumn columnDarmani;
            
            private global::System.Data.DataColumn columnDarsadMah;
            
            private global::System.Data.DataColumn columnGrandTotalCount;
            
            private global::System.Data.DataColumn columnHoghoogh;
            
            private global::System.Data.DataColumn columnMeanHoghoogh;
            
            private global::System.Data.DataColumn columnAmalkardMah;
            
            private global::System.Data.DataColumn columnMeanAmalkardMah;
            
            private global::System.Data.DataColumn columnBazSandogKol;
            
            private global::System.Data.DataColumn columnSahmKarmand;
            
            private global::System.Data.DataColumn columnAmalkardMahGhabl;
            
            private global::System.Data.DataColumn columnDarsadYekMah;
            
            private global::System.Data.DataColumn columnDarsadMahGhabl;
            
            private global::System.Data.DataColumn columnAmalkardMandeh;
            
            private global::System.Data.DataColumn columnDarsadAmalkardMandeh;
            
            private global::System.Data.DataColumn columnPrintHeight;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public ViwDaryaftOrganDataTable() : 
                    this(false) {
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public ViwDaryaftOrganDataTable(bool initExpressions) {
                this.TableName = "ViwDaryaftOrgan";
                this.BeginInit();
                this.InitClass();
                if ((initExpressions == true)) {
                    this.InitExpressions();
                }
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal ViwDaryaftOrganDataTable(global::System.Data.DataTable table) {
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
            protected ViwDaryaftOrganDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn AmalkardColumn {
                get {
                    return this.columnAmalkard;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn DarsadKolColumn {
                get {
                    return this.columnDarsadKol;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn MosawabMahColumn {
                get {
                    return this.columnMosawabMah;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn BazDolatKolColumn {
                get {
                    return this.columnBazDolatKol;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn SahmDolatColumn {
                get {
                    return this.columnSahmDolat;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn AmalkardBedonDolatColumn {
                get {
                    return this.columnAmalkardBedonDolat;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn BazSandoghColumn {
                get {
                    return this.columnBazSandogh;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn BazKeshavarziColumn {
                get {
                    return this.columnBazKeshavarzi;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn BazColumn {
                get {
                    return this.columnBaz;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn TaminColumn {
                get {
                    return this.columnTamin;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn DarmaniColumn {
                get {
                    return this.columnDarmani;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn DarsadMahColumn {
                get {
                    return this.columnDarsadMah;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn HoghooghColumn {
                get {
                    return this.columnHoghoogh;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn MeanHoghooghColumn {
                get {
                    return this.columnMeanHoghoogh;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn MeanAmalkardMahColumn {
                get {
                    return this.columnMeanAmalkardMah;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn BazSandogKolColumn {
                get {
                    return this.columnBazSandogKol;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn SahmKarmandColumn {
                get {
                    return this.columnSahmKarmand;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn DarsadYekMahColumn {
                get {
                    return this.columnDarsadYekMah;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn DarsadMahGhablColumn {
                get {
                    return this.columnDarsadMahGhabl;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn AmalkardMandehColumn {
                get {
                    return this.columnAmalkardMandeh;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn DarsadAmalkardMandehColumn {
                get {
                    return this.columnDarsadAmalkardMandeh;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public event ViwDaryaftOrganRowChangeEventHandler ViwDaryaftOrganRowChanging;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public event ViwDaryaftOrganRowChangeEventHandler ViwDaryaftOrganRowChanged;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public event ViwDaryaftOrganRowChangeEventHandler ViwDaryaftOrganRowDeleting;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public event ViwDaryaftOrganRowChangeEventHandler ViwDaryaftOrganRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal void InitVars() {
                this.columnID = base.Columns["ID"];
                this.columnTitle = base.Columns["Title"];
                this.columnCode = base.Columns["Code"];
                this.columnTitleNoSpace = base.Columns["TitleNoSpace"];
                this.columnType = base.Columns["Type"];
                this.columnOrderBy = base.Columns["OrderBy"];
                this.columnDescription = base.Columns["Description"];
                this.columnUpdateDate = base.Columns["UpdateDate"];
                this.columnUpdateUserID = base.Columns["UpdateUserID"];
                this.columnMabna = base.Columns["Mabna"];
                this.columnSanavati = base.Columns["Sanavati"];
                this.columnFogShoghl = base.Columns["FogShoghl"];
                this.columnTafavotTatbig = base.Columns["TafavotTatbig"];
                this.columnTafavotHamtarazi = base.Columns["TafavotHamtarazi"];
                this.columnSakhtiMohit = base.Columns["SakhtiMohit"];
                this.columnFoghBadiAboHava = base.Columns["FoghBadiAboHava"];
                this.columnFoghTashilat = base.Columns["FoghTashilat"];
                this.columnFoghMahalKhedmat = base.Columns["FoghMahalKhedmat"];
                this.columnNobatKari = base.Columns["NobatKari"];
                this.columnFoghVijeh = base.Columns["FoghVijeh"];
                this.columnHaghBarjesteghi = base.Columns["HaghBarjesteghi"];
                this.columnKomakAyeleh = base.Columns["KomakAyeleh"];
                this.columnKomakOlad = base.Columns["KomakOlad"];
                this.columnFoghJazb = base.Columns["FoghJazb"];
                this.columnTafavotHadaghal = base.Columns["TafavotHadaghal"];
                this.columnFoghTadil = base.Columns["FoghTadil"];
                this.columnHaghMasoliat = base.Columns["HaghMasoliat"];
                this.columnFoghMahroom = base.Columns["FoghMahroom"];
                this.columnFoghMakhsos = base.Columns["FoghMakhsos"];
                this.columnFoghKharej = base.Columns["FoghKharej"];
                this.columnHaghMatab = base.Columns["HaghMatab"];
                this.columnHaghNavarMarzi = base.Columns["HaghNavarMarzi"];
                this.columnTafavotGhoroh = base.Columns["TafavotGhoroh"];
                this.columnHaghAshaeh = base.Columns["HaghAshaeh"];
                this.columnFoghKhas = base.Columns["FoghKhas"];
                this.columnFoghSarparasti = base.Columns["FoghSarparasti"];
                this.columnFoghModiriat = base.Columns["FoghModiriat"];
                this.columnFoghIsarghari = base.Columns["FoghIsarghari"];
                this.columnBazDolat = base.Columns["BazDolat"];
                this.columnBimeTaminDolat = base.Columns["BimeTaminDolat"];
                this.columnBimeDarmaniDolat = base.Columns["BimeDarmaniDolat"];
                this.columnBazDolatKeshavarzi = base.Columns["BazDolatKeshavarzi"];
                this.columnSayerPardakhti = base.Columns["SayerPardakhti"];
                this.columnMaliat = base.Columns["Maliat"];
                this.columnBazKarmand = base.Columns["BazKarmand"];
                this.columnBimeTaminKarmand = base.Columns["BimeTaminKarmand"];
                this.columnBimeDarmaniKarmand = base.Columns["BimeDarmaniKarmand"];
                this.columnBazKarmandKeshavarzi = base.Columns["BazKarmandKeshavarzi"];
                this.columnMahAvvalVaSayerBaz = base.Columns["MahAvvalVaSayerBaz"];
                this.columnMahAvvalVaSayerKesh = base.Columns["MahAvvalVaSayerKesh"];
                this.columnSayerKosor = base.Columns["SayerKosor"];
                this.columntotalCount = base.Columns["totalCount"];
                this.columnRasmiCount = base.Columns["RasmiCount"];
                this.columnPeymaniCount = base.Columns["PeymaniCount"];
                this.columnDaryaft = base.Columns["Daryaft"];
                this.columnKosor = base.Columns["Kosor"];
                this.columnPardakht = base.Columns["Pardakht"];
                this.columnOstanID = base.Columns["OstanID"];
                this.columnSelected = base.Columns["Selected"];
                this.columnRadif = base.Columns["Radif"];
                this.columnDontShowRadif = base.Columns["DontShowRadif"];
                this.columnAttachment = base.Columns["Attachment"];
                this.columnRowType = base.Columns["RowType"];
                this.columnValueFont = base.Columns["ValueFont"];
                this.columnTitleFont = base.Columns["TitleFont"];
                this.columnTedadDastghah = base.Columns["TedadDastghah"];
                this.columnMosawab = base.Columns["Mosawab"];
                this.columnAmalkard = base.Columns["Amalkard"];
                this.columnMah = base.Columns["Mah"];
                this.columnDarsadKol = base.Columns["DarsadKol"];
                this.columnMosawabMah = base.Columns["MosawabMah"];
                this.columnBazDolatKol = base.Columns["BazDolatKol"];
                this.columnSahmDolat = base.Columns["SahmDolat"];
                this.columnAmalkardBedonDolat = base.Columns["AmalkardBedonDolat"];
                this.columnBazSandogh = base.Columns["BazSandogh"];
                this.columnBazKeshavarzi = base.Columns["BazKeshavarzi"];
                this.columnBaz = base.Columns["Baz"];
                this.columnTamin = base.Columns["Tamin"];
                this.columnDarmani = base.Columns["Darmani"];
                this.columnDarsadMah = base.Columns["DarsadMah"];
                this.columnGrandTotalCount = base.Columns["GrandTotalCount"];
                this.columnHoghoogh = base.Columns["Hoghoogh"];
                this.columnMeanHoghoogh = base.Columns["MeanHoghoogh"];
                this.columnAmalkardMah = base.Columns["AmalkardMah"];
                this.columnMeanAmalkardMah = base.Columns["MeanAmalkardMah"];
                this.columnBazSandogKol = base.Columns["BazSandogKol"];
                this.columnSahmKarmand = base.Columns["SahmKarmand"];
                this.columnAmalkardMahGhabl = base.Columns["AmalkardMahGhabl"];
                this.columnDarsadYekMah = base.Columns["DarsadYekMah"];
                this.columnDarsadMahGhabl = base.Columns["DarsadMahGhabl"];
                this.columnAmalkardMandeh = base.Columns["AmalkardMandeh"];
                this.columnDarsadAmalkardMandeh = base.Columns["DarsadAmalkardMandeh"];
                this.columnPrintHeight = base.Columns["PrintHeight"];
            }
            
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            private void InitClass() {
                this.columnID = new global::System.Data.DataColumn("ID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnTitle = new global::System.Data.DataColumn("Title", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTitle);
                this.columnCode = new global::System.Data.DataColumn("Code", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCode);
                this.columnTitleNoSpace = new global::System.Data.DataColumn("TitleNoSpace", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTitleNoSpace);
                this.columnType = new global::System.Data.DataColumn("Type", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnType);
                this.columnOrderBy = new global::System.Data.DataColumn("OrderBy", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrderBy);
                this.columnDescription = new global::System.Data.DataColumn("Description", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDescription);
                this.columnUpdateDate = new global::System.Data.DataColumn("UpdateDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUpdateDate);
                this.columnUpdateUserID = new global::System.Data.DataColumn("UpdateUserID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUpdateUserID);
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
                this.columnFoghBadiAboHava = new global::System.Data.DataColumn("FoghBadiAboHava", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFoghBadiAboHava);
                this.columnFoghTashilat = new global::System.Data.DataColumn("FoghTashilat", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFoghTashilat);
                this.columnFoghMahalKhedmat = new global::System.Data.DataColumn("FoghMahalKhedmat", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFoghMahalKhedmat);
                this.columnNobatKari = new global::System.Data.DataColumn("NobatKari", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNobatKari);
                this.columnFoghVijeh = new global::System.Data.DataColumn("FoghVijeh", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFoghVijeh);
                this.columnHaghBarjesteghi = new global::System.Data.DataColumn("HaghBarjesteghi", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHaghBarjesteghi);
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
                this.columnHaghMasoliat = new global::System.Data.DataColumn("HaghMasoliat", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHaghMasoliat);
                this.columnFoghMahroom = new global::System.Data.DataColumn("FoghMahroom", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFoghMahroom);
                this.columnFoghMakhsos = new global::System.Data.DataColumn("FoghMakhsos", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFoghMakhsos);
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
                this.columnBazDolat = new global::System.Data.DataColumn("BazDolat", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBazDolat);
                this.columnBimeTaminDolat = new global::System.Data.DataColumn("BimeTaminDolat", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBimeTaminDolat);
                this.columnBimeDarmaniDolat = new global::System.Data.DataColumn("BimeDarmaniDolat", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBimeDarmaniDolat);
                this.columnBazDolatKeshavarzi = new global::System.Data.DataColumn("BazDolatKeshavarzi", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBazDolatKeshavarzi);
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
                this.columnMahAvvalVaSayerBaz = new global::System.Data.DataColumn("MahAvvalVaSayerBaz", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMahAvvalVaSayerBaz);
                this.columnMahAvvalVaSayerKesh = new global::System.Data.DataColumn("MahAvvalVaSayerKesh", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMahAvvalVaSayerKesh);
                this.columnSayerKosor = new global::System.Data.DataColumn("SayerKosor", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSayerKosor);
                this.columntotalCount = new global::System.Data.DataColumn("totalCount", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntotalCount);
                this.columnRasmiCount = new global::System.Data.DataColumn("RasmiCount", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRasmiCount);
                this.columnPeymaniCount = new global::System.Data.DataColumn("PeymaniCount", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPeymaniCount);
                this.columnDaryaft = new global::System.Data.DataColumn("Daryaft", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDaryaft);
                this.columnKosor = new global::System.Data.DataColumn("Kosor", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKosor);
                this.columnPardakht = new global::System.Data.DataColumn("Pardakht", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPardakht);
                this.columnOstanID = new global::System.Data.DataColumn("OstanID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOstanID);
                this.columnSelected = new global::System.Data.DataColumn("Selected", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSelected);
                this.columnRadif = new global::System.Data.DataColumn("Radif", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRadif);
                this.columnDontShowRadif = new global::System.Data.DataColumn("DontShowRadif", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDontShowRadif);
                this.columnAttachment = new global::System.Data.DataColumn("Attachment", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAttachment);
                this.columnRowType = new global::System.Data.DataColumn("RowType", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRowType);
                this.columnValueFont = new global::System.Data.DataColumn("ValueFont", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnValueFont);
                this.columnTitleFont = new global::System.Data.DataColumn("TitleFont", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTitleFont);
                this.columnTedadDastghah = new global::System.Data.DataColumn("TedadDastghah", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTedadDastghah);
                this.columnMosawab = new global::System.Data.DataColumn("Mosawab", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMosawab);
                this.columnAmalkard = new global::System.Data.DataColumn("Amalkard", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAmalkard);
                this.columnMah = new global::System.Data.DataColumn("Mah", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMah);
                this.columnDarsadKol = new global::System.Data.DataColumn("DarsadKol", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDarsadKol);
                this.columnMosawabMah = new global::System.Data.DataColumn("MosawabMah", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMosawabMah);
                this.columnBazDolatKol = new global::System.Data.DataColumn("BazDolatKol", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBazDolatKol);
                this.columnSahmDolat = new global::System.Data.DataColumn("SahmDolat", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSahmDolat);
                this.columnAmalkardBedonDolat = new global::System.Data.DataColumn("AmalkardBedonDolat", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAmalkardBedonDolat);
                this.columnBazSandogh = new global::System.Data.DataColumn("BazSandogh", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBazSandogh);
                this.columnBazKeshavarzi = new global::System.Data.DataColumn("BazKeshavarzi", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBazKeshavarzi);
                this.columnBaz = new global::System.Data.DataColumn("Baz", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBaz);
                this.columnTamin = new global::System.Data.DataColumn("Tamin", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTamin);
                this.columnDarmani = new global::System.Data.DataColumn("Darmani", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDarmani);
                this.columnDarsadMah = new global::System.Data.DataColumn("DarsadMah", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDarsadMah);
                this.columnGrandTotalCount = new global::System.Data.DataColumn("GrandTotalCount", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGrandTotalCount);
                this.columnHoghoogh = new global::System.Data.DataColumn("Hoghoogh", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHoghoogh);
                this.columnMeanHoghoogh = new global::System.Data.DataColumn("MeanHoghoogh", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMeanHoghoogh);
                this.columnAmalkardMah = new global::System.Data.DataColumn("AmalkardMah", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAmalkardMah);
                this.columnMeanAmalkardMah = new global::System.Data.DataColumn("MeanAmalkardMah", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMeanAmalkardMah);
                this.columnBazSandogKol = new global::System.Data.DataColumn("BazSandogKol", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBazSandogKol);
                this.columnSahmKarmand = new global::System.Data.DataColumn("SahmKarmand", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSahmKarmand);
                this.columnAmalkardMahGhabl = new global::System.Data.DataColumn("AmalkardMahGhabl", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAmalkardMahGhabl);
                this.columnDarsadYekMah = new global::System.Data.DataColumn("DarsadYekMah", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDarsadYekMah);
                this.columnDarsadMahGhabl = new global::System.Data.DataColumn("DarsadMahGhabl", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDarsadMahGhabl);
                this.columnAmalkardMandeh = new global::System.Data.DataColumn("AmalkardMandeh", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAmalkardMandeh);
                this.columnDarsadAmalkardMandeh = new global::System.Data.DataColumn("DarsadAmalkardMandeh", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDarsadAmalkardMandeh);
                this.columnPrintHeight = new global::System.Data.DataColumn("PrintHeight", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrintHeight);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnID}, true));
                this.columnID.AutoIncrement = true;
                this.columnID.AutoIncrementSeed = -1;
                this.columnID.AutoIncrementStep = -1;
                this.columnID.AllowDBNull = false;
                this.columnID.Unique = true;
                this.columnTitle.MaxLength = 100;
                this.columnCode.MaxLength = 8;
                this.columnTitleNoSpace.MaxLength = 100;
                this.columnDescription.MaxLength = 1000;
                this.columnSelected.DefaultValue = false;
                this.columnRadif.DefaultValue = 0;
                this.columnDontShowRadif.DefaultValue = false;
                this.columnAmalkard.ReadOnly = true;
                this.columnDarsadKol.ReadOnly = true;
                this.columnMosawabMah.ReadOnly = true;
                this.columnBazDolatKol.ReadOnly = true;
                this.columnBazDolatKol.Caption = "SahmDolat";
                this.columnSahmDolat.ReadOnly = true;
                this.columnAmalkardBedonDolat.ReadOnly = true;
                this.columnBazSandogh.ReadOnly = true;
                this.columnBazKeshavarzi.ReadOnly = true;
                this.columnBaz.ReadOnly = true;
                this.columnTamin.ReadOnly = true;
                this.columnDarmani.ReadOnly = true;
                this.columnDarsadMah.ReadOnly = true;
                this.columnHoghoogh.ReadOnly = true;
                this.columnMeanHoghoogh.ReadOnly = true;
                this.columnMeanAmalkardMah.ReadOnly = true;
                this.columnBazSandogKol.ReadOnly = true;
                this.columnSahmKarmand.ReadOnly = true;
                this.columnDarsadYekMah.ReadOnly = true;
                this.columnDarsadMahGhabl.ReadOnly = true;
                this.columnAmalkardMandeh.ReadOnly = true;
                this.columnDarsadAmalkardMandeh.ReadOnly = true;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public ViwDaryaftOrganRow NewViwDaryaftOrganRow() {
                return ((ViwDaryaftOrganRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ViwDaryaftOrganRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(ViwDaryaftOrganRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            private void InitExpressions() {
                this.AmalkardColumn.Expression = "BazDolat + BazDolatKeshavarzi + BimeDarmaniDolat + HaghMatab + BimeTaminDolat + Fo" +
                    "ghBadiAboHava + FoghIsarghari + FoghJazb + FoghKharej + FoghKhas + FoghMahalKhe" +
                    "dmat + FoghMahroom + FoghMakhsos + FoghModiriat + FoghSarparasti + FogShoghl + " +
                    "FoghTadil + FoghTashilat + FoghVijeh + HaghAshaeh + HaghBarjesteghi + HaghMasoli" +
                    "at + HaghNavarMarzi + KomakAyeleh + KomakOlad + Mabna + NobatKari + SakhtiMohit" +
                    " + Sanavati + SayerPardakhti + TafavotGhoroh + TafavotHadaghal + TafavotHamtara" +
                    "zi + TafavotTatbig";
                this.DarsadKolColumn.Expression = "100*iif(Mosawab<>0,(Amalkard/Mosawab),0)";
                this.MosawabMahColumn.Expression = "(Mah*Mosawab)/12";
                this.BazDolatKolColumn.Expression = "BazDolat+BazDolatKeshavarzi";
                this.SahmDolatColumn.Expression = "BazDolatKol+BimeDarmaniDolat+BimeTaminDolat+HaghMatab";
                this.AmalkardBedonDolatColumn.Expression = "Amalkard-SahmDolat";
                this.BazSandoghColumn.Expression = "BazDolat+BazKarmand";
                this.BazKeshavarziColumn.Expression = "BazDolatKeshavarzi+BazKarmandKeshavarzi";
                this.BazColumn.Expression = "BazSandogh+BazKeshavarzi+MahAvvalVaSayerBaz";
                this.TaminColumn.Expression = "BimeTaminDolat+BimeTaminKarmand";
                this.DarmaniColumn.Expression = "BimeDarmaniDolat+BimeDarmaniKarmand+HaghMatab";
                this.DarsadMahColumn.Expression = "100*iif(MosawabMah<>0,(Amalkard/MosawabMah),0)";
                this.HoghooghColumn.Expression = "FoghBadiAboHava + FoghIsarghari + FoghJazb + FoghKharej + FoghKhas + FoghMahalKhe" +
                    "dmat + FoghMahroom + FoghMakhsos + FoghModiriat + FoghSarparasti + FogShoghl + " +
                    "FoghTadil + FoghTashilat + FoghVijeh + HaghAshaeh + HaghBarjesteghi + HaghMasoli" +
                    "at + HaghNavarMarzi + KomakAyeleh + KomakOlad + Mabna + NobatKari + SakhtiMohit" +
                    " + Sanavati + SayerPardakhti + TafavotGhoroh + TafavotHadaghal + TafavotHamtara" +
                    "zi + TafavotTatbig";
                this.MeanHoghooghColumn.Expression = "iif(GrandTotalCount<>0,Hoghoogh/GrandTotalCount,0)";
                this.MeanAmalkardMahColumn.Expression = "iif(Mah>0, Amalkard/Mah, 0)";
                this.BazSandogKolColumn.Expression = "BazDolat+BazKarmand+MahAvvalVaSayerBaz";
                this.SahmKarmandColumn.Expression = "Maliat+BazKarmand+BazKarmandKeshavarzi+BimeDarmaniKarmand+BimeTaminKarmand+Say" +
                    "erKosor";
                this.DarsadYekMahColumn.Expression = "100*iif(Mosawab<>0,(AmalkardMah/(Mosawab/12)),0)";
                this.DarsadMahGhablColumn.Expression = "100*iif(Mosawab<>0 AND MAH>1,(AmalkardMahGhabl/((Mah-1)*Mosawab/12)),0)";
                this.AmalkardMandehColumn.Expression = "Mosawab-Amalkard";
                this.DarsadAmalkardMandehColumn.Expression = "100*iif(Mosawab<>0,(AmalkardMandeh/Mosawab),0)";
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.ViwDaryaftOrganRowChanged != null)) {
                    this.ViwDaryaftOrganRowChanged(this, new ViwDaryaftOrganRowChangeEvent(((ViwDaryaftOrganRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.ViwDaryaftOrganRowChanging != null)) {
                    this.ViwDaryaftOrganRowChanging(this, new ViwDaryaftOrganRowChangeEvent(((ViwDaryaftOrganRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.ViwDaryaftOrganRowDeleted != null)) {
                    this.ViwDaryaftOrganRowDeleted(this, new ViwDaryaftOrganRowChangeEvent(((ViwDaryaftOrganRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.ViwDaryaftOrganRowDeleting != null)) {
                    this.ViwDaryaftOrganRowDeleting(this, new ViwDaryaftOrganRowChangeEvent(((ViwDaryaftOrganRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void RemoveViwDaryaftOrganRow(ViwDaryaftOrganRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                dsReports ds = new dsReports();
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
                attribute2.FixedValue = "ViwDaryaftOrganDataTable";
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
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class ViwDaryaftOrganRow : global::System.Data.DataRow {
        
            private ViwDaryaftOrganDataTable tableViwDaryaftOrgan;
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal ViwDaryaftOrganRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableViwDaryaftOrgan = ((ViwDaryaftOrganDataTable)(this.Table));
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public class ViwDaryaftOrganRowChangeEvent : global::System.EventArgs {
        
            private ViwDaryaftOrganRow eventRow;
        
            private global::System.Data.DataRowAction eventAction;
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public ViwDaryaftOrganRowChangeEvent(ViwDaryaftOrganRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public ViwDaryaftOrganRow Row {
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
