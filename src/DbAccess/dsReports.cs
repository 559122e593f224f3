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
        public partial class DaryaftMahianehJadidDataTable : global::System.Data.TypedTableBase<DaryaftMahianehJadidRow> {
            
            private global::System.Data.DataColumn columnID;
            
            private global::System.Data.DataColumn columnOrganID;
            
            private global::System.Data.DataColumn columnOstanID;
            
            private global::System.Data.DataColumn columnFlags;
            
            private global::System.Data.DataColumn columnCodeMelli;
            
            private global::System.Data.DataColumn columnCodePersonel;
            
            private global::System.Data.DataColumn columnTavallod;
            
            private global::System.Data.DataColumn columnSanavat;
            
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
            
            private global::System.Data.DataColumn columnSayerKosor;
            
            private global::System.Data.DataColumn columnSum;
            
            private global::System.Data.DataColumn columnSaleTavallod;
            
            private global::System.Data.DataColumn columnSanavatKhedmat;
            
            private global::System.Data.DataColumn columnTotal;
            
            private global::System.Data.DataColumn columnDaryaft;
            
            private global::System.Data.DataColumn columnDaryaftFlags;
            
            private global::System.Data.DataColumn columnDaryaftUpdateUserID;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public DaryaftMahianehJadidDataTable() {
                this.TableName = "DaryaftMahianehJadid";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal DaryaftMahianehJadidDataTable(global::System.Data.DataTable table) {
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
            protected DaryaftMahianehJadidDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public event DaryaftMahianehJadidRowChangeEventHandler DaryaftMahianehJadidRowChanging;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public event DaryaftMahianehJadidRowChangeEventHandler DaryaftMahianehJadidRowChanged;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public event DaryaftMahianehJadidRowChangeEventHandler DaryaftMahianehJadidRowDeleting;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public event DaryaftMahianehJadidRowChangeEventHandler DaryaftMahianehJadidRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal void InitVars() {
                this.columnID = base.Columns["ID"];
                this.columnOrganID = base.Columns["OrganID"];
                this.columnOstanID = base.Columns["OstanID"];
                this.columnFlags = base.Columns["Flags"];
                this.columnCodeMelli = base.Columns["CodeMelli"];
                this.columnCodePersonel = base.Columns["CodePersonel"];
                this.columnTavallod = base.Columns["Tavallod"];
                this.columnSanavat = base.Columns["Sanavat"];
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
                this.columnSayerKosor = base.Columns["SayerKosor"];
                this.columnSum = base.Columns["Sum"];
                this.columnSaleTavallod = base.Columns["SaleTavallod"];
                this.columnSanavatKhedmat = base.Columns["SanavatKhedmat"];
                this.columnTotal = base.Columns["Total"];
                this.columnDaryaft = base.Columns["Daryaft"];
                this.columnDaryaftFlags = base.Columns["DaryaftFlags"];
                this.columnDaryaftUpdateUserID = base.Columns["DaryaftUpdateUserID"];
            }
            
            
            /// <summary>
            /// Creates every column object, stores it in its field and adds it to the table, then
            /// applies constraints. The fields stay null until this runs, so nothing may read them
            /// earlier. The order of the Columns.Add calls sets each column's ordinal. ItemArray,
            /// positional reads such as row[0], and the element order when the table is written as
            /// XML all follow that order. Inserting a column in the middle shifts every later
            /// ordinal, so code that reads by position would then get the wrong value.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            private void InitClass() {
                // Each column is built with a null namespace and MappingType.Element, so it is
                // written as a child element rather than an XML attribute. ID is a 64-bit integer
                // and is set read-only further down.
                this.columnID = new global::System.Data.DataColumn("ID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnOrganID = new global::System.Data.DataColumn("OrganID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrganID);
                this.columnOstanID = new global::System.Data.DataColumn("OstanID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOstanID);
                // Flags is a 32-bit int and is made read-only below. DaryaftFlags, added near the
                // end, is a separate short column, and nothing links the two.
                this.columnFlags = new global::System.Data.DataColumn("Flags", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFlags);
                // CodeMelli and CodePersonel are strings with limits of 11 and 20 characters,
                // applied further down. Leading zeros are kept because these are stored as text,
                // not numbers.
                this.columnCodeMelli = new global::System.Data.DataColumn("CodeMelli", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCodeMelli);
                this.columnCodePersonel = new global::System.Data.DataColumn("CodePersonel", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCodePersonel);
                // Tavallod is an int that stays writable. SaleTavallod, added later, is a separate
                // read-only int column, and nothing here derives one from the other.
                this.columnTavallod = new global::System.Data.DataColumn("Tavallod", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTavallod);
                // Sanavat is System.Single (float), not decimal. Fractional values are stored in
                // binary and may not round-trip exactly: 2.1 comes back as a nearby float, while
                // 2.5 is exact.
                this.columnSanavat = new global::System.Data.DataColumn("Sanavat", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSanavat);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnFamily = new global::System.Data.DataColumn("Family", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFamily);
                // Jensiat and Tahol are booleans. Their text columns, JensiatName and TaholName,
                // are separate and have no Expression. Whatever fills the table must set both, and
                // changing one never updates the other.
                this.columnJensiat = new global::System.Data.DataColumn("Jensiat", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnJensiat);
                this.columnTahol = new global::System.Data.DataColumn("Tahol", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTahol);
                // Olad and the four columns after it are Int16. A value outside -32768..32767
                // cannot be stored in them, so assigning a larger number fails instead of being
                // truncated.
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
                // UpdateDate is a DateTime and is read-only below. No DateTimeMode is set, so the
                // column keeps the default mode, and that mode applies when the table is
                // serialized.
                this.columnUpdateDate = new global::System.Data.DataColumn("UpdateDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUpdateDate);
                this.columnUpdateUserID = new global::System.Data.DataColumn("UpdateUserID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUpdateUserID);
                // DaryaftID and AshkasID are 64-bit keys, both read-only. No relation or unique
                // constraint is declared on them, so duplicate or unmatched values are accepted.
                this.columnDaryaftID = new global::System.Data.DataColumn("DaryaftID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDaryaftID);
                this.columnAshkasID = new global::System.Data.DataColumn("AshkasID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAshkasID);
                // This starts a run of decimal amount columns that continues through
                // BazDolatKeshavarzi, and every one of them is made read-only below. Decimal keeps
                // exact base-10 values, so sums of many amounts do not collect binary rounding
                // error.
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
                // DaryaftDescription and Description are separate strings, each limited to 1000
                // characters and read-only, so a value filled in for one is never copied to the
                // other.
                this.columnDaryaftDescription = new global::System.Data.DataColumn("DaryaftDescription", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDaryaftDescription);
                this.columnDaryaftUpdateDate = new global::System.Data.DataColumn("DaryaftUpdateDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDaryaftUpdateDate);
                // ShomarehHesab is held as text of up to 30 characters and stays writable. Leading
                // zeros and separators survive because nothing parses it as a number.
                this.columnShomarehHesab = new global::System.Data.DataColumn("ShomarehHesab", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShomarehHesab);
                // ShobehID is a 64-bit value with no constraint. ShobehCode and ShobehTitle, added
                // later, are independent text columns, so all three must be filled together by
                // whoever loads the row.
                this.columnShobehID = new global::System.Data.DataColumn("ShobehID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShobehID);
                // The NoSpace columns get the same length limits as the columns they sit beside,
                // 50 for names and 100 for titles below. The table computes none of them; they
                // hold whatever text is stored.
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
                // BankID and EnteghalBankID are 32-bit ints, while the other key columns use long.
                // BankTitle and BankTitleNoSpace follow as plain text with no link to either ID.
                this.columnBankID = new global::System.Data.DataColumn("BankID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBankID);
                this.columnEnteghalBankID = new global::System.Data.DataColumn("EnteghalBankID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEnteghalBankID);
                this.columnBankTitle = new global::System.Data.DataColumn("BankTitle", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBankTitle);
                this.columnBankTitleNoSpace = new global::System.Data.DataColumn("BankTitleNoSpace", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBankTitleNoSpace);
                // A second run of decimal amount columns starts here and ends at SayerPardakhti.
                // They are set read-only further down, like the first run.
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
                // Maliat through SayerKosor are further decimal amounts, also read-only below. The
                // table keeps no sign rule, so negative values are stored as given.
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
                this.columnSayerKosor = new global::System.Data.DataColumn("SayerKosor", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSayerKosor);
                // Sum has no Expression, so it is a stored value and never recalculated. If an
                // amount column changes after loading, Sum keeps its old figure until someone
                // writes it again.
                this.columnSum = new global::System.Data.DataColumn("Sum", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSum);
                // SaleTavallod and SanavatKhedmat are whole-number ints, unlike the float Sanavat
                // column, and both are read-only.
                this.columnSaleTavallod = new global::System.Data.DataColumn("SaleTavallod", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSaleTavallod);
                this.columnSanavatKhedmat = new global::System.Data.DataColumn("SanavatKhedmat", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSanavatKhedmat);
                // Total and Daryaft are the only amount columns left writable, and they get a
                // default of 0 below. A new row therefore starts them at 0 rather than DBNull.
                this.columnTotal = new global::System.Data.DataColumn("Total", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTotal);
                this.columnDaryaft = new global::System.Data.DataColumn("Daryaft", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDaryaft);
                // DaryaftFlags and DaryaftUpdateUserID are Int16, while Flags is int and
                // UpdateUserID is long. Copying a value across the pair must stay within
                // -32768..32767 or the assignment fails.
                this.columnDaryaftFlags = new global::System.Data.DataColumn("DaryaftFlags", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDaryaftFlags);
                this.columnDaryaftUpdateUserID = new global::System.Data.DataColumn("DaryaftUpdateUserID", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDaryaftUpdateUserID);
                // ReadOnly only blocks assignment once a row belongs to the table. A detached row
                // from NewDaryaftMahianehJadidRow can still be filled, and loading through Fill or
                // LoadDataRow sets these values. After the row is added, writing row["ID"] or the
                // typed property throws ReadOnlyException.
                this.columnID.ReadOnly = true;
                this.columnFlags.ReadOnly = true;
                // MaxLength is checked when a value is assigned. Setting CodeMelli to a
                // 12-character string throws ArgumentException, and 11 characters is accepted. The
                // limit counts characters, not bytes, and has no effect on non-string columns.
                this.columnCodeMelli.MaxLength = 11;
                this.columnCodePersonel.MaxLength = 20;
                this.columnName.MaxLength = 50;
                this.columnFamily.MaxLength = 50;
                this.columnDescription.ReadOnly = true;
                this.columnDescription.MaxLength = 1000;
                this.columnUpdateDate.ReadOnly = true;
                this.columnUpdateUserID.ReadOnly = true;
                this.columnDaryaftID.ReadOnly = true;
                this.columnAshkasID.ReadOnly = true;
                this.columnMabna.ReadOnly = true;
                this.columnSanavati.ReadOnly = true;
                this.columnFogShoghl.ReadOnly = true;
                this.columnTafavotTatbig.ReadOnly = true;
                this.columnTafavotHamtarazi.ReadOnly = true;
                this.columnSakhtiMohit.ReadOnly = true;
                this.columnNobatKari.ReadOnly = true;
                this.columnKomakAyeleh.ReadOnly = true;
                this.columnKomakOlad.ReadOnly = true;
                this.columnFoghJazb.ReadOnly = true;
                this.columnTafavotHadaghal.ReadOnly = true;
                this.columnFoghTadil.ReadOnly = true;
                this.columnFoghMakhsos.ReadOnly = true;
                this.columnBazDolat.ReadOnly = true;
                this.columnBimeTaminDolat.ReadOnly = true;
                this.columnBimeDarmaniDolat.ReadOnly = true;
                this.columnBazDolatKeshavarzi.ReadOnly = true;
                this.columnDaryaftDescription.ReadOnly = true;
                this.columnDaryaftDescription.MaxLength = 1000;
                this.columnDaryaftUpdateDate.ReadOnly = true;
                this.columnShomarehHesab.MaxLength = 30;
                this.columnNameNoSpace.MaxLength = 50;
                this.columnFamilyNoSpace.MaxLength = 50;
                // These limits are small, for example 4 for JensiatName and 5 for TaholName. A
                // 5-character JensiatName is rejected on assignment, so any change to the text
                // used for these labels must fit within them.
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
                // This marks the second run of amounts read-only, with the same rule as above: a
                // value can be set before the row is added or by a load, but not afterwards.
                this.columnFoghBadiAboHava.ReadOnly = true;
                this.columnFoghTashilat.ReadOnly = true;
                this.columnFoghMahalKhedmat.ReadOnly = true;
                this.columnFoghVijeh.ReadOnly = true;
                this.columnHaghBarjesteghi.ReadOnly = true;
                this.columnHaghMasoliat.ReadOnly = true;
                this.columnFoghMahroom.ReadOnly = true;
                this.columnFoghKharej.ReadOnly = true;
                this.columnHaghMatab.ReadOnly = true;
                this.columnHaghNavarMarzi.ReadOnly = true;
                this.columnTafavotGhoroh.ReadOnly = true;
                this.columnHaghAshaeh.ReadOnly = true;
                this.columnFoghKhas.ReadOnly = true;
                this.columnFoghSarparasti.ReadOnly = true;
                this.columnFoghModiriat.ReadOnly = true;
                this.columnFoghIsarghari.ReadOnly = true;
                this.columnSayerPardakhti.ReadOnly = true;
                this.columnMaliat.ReadOnly = true;
                this.columnBazKarmand.ReadOnly = true;
                this.columnBimeTaminKarmand.ReadOnly = true;
                this.columnBimeDarmaniKarmand.ReadOnly = true;
                this.columnBazKarmandKeshavarzi.ReadOnly = true;
                this.columnMahAvvalVaSayer.ReadOnly = true;
                this.columnSayerKosor.ReadOnly = true;
                this.columnSum.ReadOnly = true;
                this.columnSaleTavallod.ReadOnly = true;
                this.columnSanavatKhedmat.ReadOnly = true;
                // The default goes through a long 0 to a decimal 0, so the stored default is the
                // decimal 0 and not an int. NewRow fills Total and Daryaft with that 0, while the
                // other columns start as DBNull.
                this.columnTotal.DefaultValue = ((decimal)(((long)(0))));
                this.columnDaryaft.DefaultValue = ((decimal)(((long)(0))));
                // DaryaftFlags and DaryaftUpdateUserID are locked here, like the other loaded
                // fields. Total and Daryaft are the only amount columns left that can be changed
                // on an attached row.
                this.columnDaryaftFlags.ReadOnly = true;
                this.columnDaryaftUpdateUserID.ReadOnly = true;
            }
            
            /// <summary>
            /// Returns a new, detached row that already holds the column defaults. It is not in the
            /// table until it is passed to Rows.Add, and until then its read-only columns can still
            /// be set.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public DaryaftMahianehJadidRow NewDaryaftMahianehJadidRow() {
                // The cast always holds, because NewRow builds its rows through NewRowFromBuilder
                // below, which creates only DaryaftMahianehJadidRow objects.
                return ((DaryaftMahianehJadidRow)(this.NewRow()));
            }
            
            /// <summary>
            /// DataTable calls this factory for every row it creates, including rows added by
            /// loading and by NewRow. The typed casts used elsewhere in the class rely on it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new DaryaftMahianehJadidRow(builder);
            }
            
            /// <summary>
            /// Reports the typed row class to the base DataTable, which uses it when it needs to
            /// know or create the row type, for example when building arrays of rows.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(DaryaftMahianehJadidRow);
            }
            
            /// <summary>
            /// Called after a row is added or changed and the change has been committed. The base
            /// call raises the untyped RowChanged event first, and then the typed event goes to its
            /// subscribers.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                // The typed event is raised only when a handler is attached. e.Action tells
                // whether the row was added, changed, committed or rolled back.
                if ((this.DaryaftMahianehJadidRowChanged != null)) {
                    this.DaryaftMahianehJadidRowChanged(this, new DaryaftMahianehJadidRowChangeEvent(((DaryaftMahianehJadidRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Raised before a change is committed. A handler that throws here stops the change,
            /// and the row keeps its previous values.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.DaryaftMahianehJadidRowChanging != null)) {
                    this.DaryaftMahianehJadidRowChanging(this, new DaryaftMahianehJadidRowChangeEvent(((DaryaftMahianehJadidRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Runs after a row is deleted. The row passed on is in the Deleted state, so reading
            /// its current values at that point throws.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.DaryaftMahianehJadidRowDeleted != null)) {
                    this.DaryaftMahianehJadidRowDeleted(this, new DaryaftMahianehJadidRowChangeEvent(((DaryaftMahianehJadidRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Runs before a delete. An exception thrown by a handler stops the delete, and the row
            /// is left in its current state.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.DaryaftMahianehJadidRowDeleting != null)) {
                    this.DaryaftMahianehJadidRowDeleting(this, new DaryaftMahianehJadidRowChangeEvent(((DaryaftMahianehJadidRow)(e.Row)), e.Action));
                }
            }

            /// <summary>
            /// Removes the row from the table outright. DataRowCollection.Remove works like Delete
            /// followed by AcceptChanges, so the deleting and deleted events above fire, and the
            /// row is then gone rather than left marked as Deleted.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void RemoveDaryaftMahianehJadidRow(DaryaftMahianehJadidRow row) {
                this.Rows.Remove(row);
            }
            
            /// <summary>
            /// Named by XmlSchemaProviderAttribute on the class, so XmlSerializer and schema
            /// exporters call it to describe this table. It returns a complex type made of an open
            /// content sequence and two fixed attributes, and makes sure the whole DataSet schema
            /// is present in xs.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                // A throwaway dsReports instance gives access to the DataSet's namespace and its
                // serializable schema. Every call pays for building a full DataSet.
                dsReports ds = new dsReports();
                // The first wildcard accepts any number of elements, from zero to unbounded
                // (decimal.MaxValue), from the XML Schema namespace. Lax processing validates them
                // only where a matching declaration is known.
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                // The second wildcard requires at least one element from the DataSet diffgram
                // namespace. MaxOccurs is left at its default of one, so the content holds
                // optional inline schema followed by a single diffgram.
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                // The fixed namespace and tableTypeName attributes let a reader tie the XML back
                // to this DataSet and table class. The namespace value comes from the instance
                // created above.
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "DaryaftMahianehJadidDataTable";
                type.Attributes.Add(attribute2);
                // The sequence becomes the content of the type only after both wildcards are
                // added, so their order in the schema is the XML Schema wildcard first and the
                // diffgram second.
                type.Particle = sequence;
                // The DataSet schema is written out below and compared against schemas already in
                // xs, so that a second call does not register a second copy.
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                // Comparison happens only when xs already has a schema for the same target
                // namespace. Otherwise the code goes straight to adding the schema.
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    // Both streams are closed in the finally block, including when the loop
                    // returns early after finding a match.
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        dsSchema.Write(s1);
                        // Every schema already in xs under that target namespace is serialized
                        // into s2 and compared with the DataSet schema serialized in s1.
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            // SetLength(0) empties s2 before each candidate is written. Without
                            // it, the second candidate would be appended after the first, its
                            // length would no longer match s1, and a real match could be missed.
                            s2.SetLength(0);
                            schema.Write(s2);
                            // Unequal lengths rule out a match without reading any bytes. For
                            // example, a 4,000-byte s1 against a 4,010-byte candidate is skipped
                            // at once.
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                // Both streams are rewound and read one byte at a time in step,
                                // stopping at the first byte pair that differs or when s1 reaches
                                // its end.
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                // When s1 was read to its end, the candidate is treated as the
                                // same schema. The type is returned without adding the DataSet
                                // schema again.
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
                // Reached when no stored schema matched or none shared the namespace, so the
                // DataSet schema is added to the caller's set before the type is returned.
                xs.Add(dsSchema);
                return type;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class DaryaftMahianehJadidRow : global::System.Data.DataRow {
        
            private DaryaftMahianehJadidDataTable tableDaryaftMahianehJadid;
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal DaryaftMahianehJadidRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableDaryaftMahianehJadid = ((DaryaftMahianehJadidDataTable)(this.Table));
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public class DaryaftMahianehJadidRowChangeEvent : global::System.EventArgs {
        
            private DaryaftMahianehJadidRow eventRow;
        
            private global::System.Data.DataRowAction eventAction;
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public DaryaftMahianehJadidRowChangeEvent(DaryaftMahianehJadidRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public DaryaftMahianehJadidRow Row {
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
