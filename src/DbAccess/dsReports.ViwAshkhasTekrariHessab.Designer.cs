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
        public partial class ViwAshkhasTekrariHessabDataTable : global::System.Data.TypedTableBase<ViwAshkhasTekrariHessabRow> {
            
            private global::System.Data.DataColumn columnSelected;
            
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
            
            private global::System.Data.DataColumn columnDaryaft;
            
            private global::System.Data.DataColumn columnKosor;
            
            private global::System.Data.DataColumn columnPardakht;
            
            private global::System.Data.DataColumn columnSaleTavallod;
            
            private global::System.Data.DataColumn columnSanavatKhedmat;
            
            private global::System.Data.DataColumn columnOstanTitle;
            
            private global::System.Data.DataColumn columnOrganTitle;
            
            private global::System.Data.DataColumn columnSalMahAkhar;
            
            private global::System.Data.DataColumn columnTaeedSabtAhval;
            
            private global::System.Data.DataColumn columnSayerKosor;
            
            private global::System.Data.DataColumn columnShomarehFile;
            
            private global::System.Data.DataColumn columnDMOstanID;
            
            private global::System.Data.DataColumn columnOrganCode;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public ViwAshkhasTekrariHessabDataTable() {
                this.TableName = "ViwAshkhasTekrariHessab";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal ViwAshkhasTekrariHessabDataTable(global::System.Data.DataTable table) {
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
            protected ViwAshkhasTekrariHessabDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public event ViwAshkhasTekrariHessabRowChangeEventHandler ViwAshkhasTekrariHessabRowChanging;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public event ViwAshkhasTekrariHessabRowChangeEventHandler ViwAshkhasTekrariHessabRowChanged;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public event ViwAshkhasTekrariHessabRowChangeEventHandler ViwAshkhasTekrariHessabRowDeleting;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public event ViwAshkhasTekrariHessabRowChangeEventHandler ViwAshkhasTekrariHessabRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal void InitVars() {
                this.columnSelected = base.Columns["Selected"];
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
                this.columnDaryaft = base.Columns["Daryaft"];
                this.columnKosor = base.Columns["Kosor"];
                this.columnPardakht = base.Columns["Pardakht"];
                this.columnSaleTavallod = base.Columns["SaleTavallod"];
                this.columnSanavatKhedmat = base.Columns["SanavatKhedmat"];
                this.columnOstanTitle = base.Columns["OstanTitle"];
                this.columnOrganTitle = base.Columns["OrganTitle"];
                this.columnSalMahAkhar = base.Columns["SalMahAkhar"];
                this.columnTaeedSabtAhval = base.Columns["TaeedSabtAhval"];
                this.columnSayerKosor = base.Columns["SayerKosor"];
                this.columnShomarehFile = base.Columns["ShomarehFile"];
                this.columnDMOstanID = base.Columns["DMOstanID"];
                this.columnOrganCode = base.Columns["OrganCode"];
            }
            
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            private void InitClass() {
                this.columnSelected = new global::System.Data.DataColumn("Selected", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSelected);
                this.columnID = new global::System.Data.DataColumn("ID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnOrganID = new global::System.Data.DataColumn("OrganID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrganID);
                this.columnOstanID = new global::System.Data.DataColumn("OstanID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOstanID);
                this.columnFlags = new global::System.Data.DataColumn("Flags", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFlags);
                this.columnCodeMelli = new global::System.Data.DataColumn("CodeMelli", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCodeMelli);
                this.columnCodePersonel = new global::System.Data.DataColumn("CodePersonel", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCodePersonel);
                this.columnTavallod = new global::System.Data.DataColumn("Tavallod", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTavallod);
                this.columnSanavat = new global::System.Data.DataColumn("Sanavat", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSanavat);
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
                this.columnDaryaftFlags = new global::System.Data.DataColumn("DaryaftFlags", typeof(short), null, global::System.Data.MappingType.Element);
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
                this.columnDaryaftUpdateUserID = new global::System.Data.DataColumn("DaryaftUpdateUserID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDaryaftUpdateUserID);
                this.columnShomarehHesab = new global::System.Data.DataColumn("ShomarehHesab", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShomarehHesab);
                this.columnShobehID = new global::System.Data.DataColumn("ShobehID", typeof(int), null, global::System.Data.MappingType.Element);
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
                this.columnBankID = new global::System.Data.DataColumn("BankID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBankID);
                this.columnEnteghalBankID = new global::System.Data.DataColumn("EnteghalBankID", typeof(int), null, global::System.Data.MappingType.Element);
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
                this.columnDaryaft = new global::System.Data.DataColumn("Daryaft", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDaryaft);
                this.columnKosor = new global::System.Data.DataColumn("Kosor", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKosor);
                this.columnPardakht = new global::System.Data.DataColumn("Pardakht", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPardakht);
                this.columnSaleTavallod = new global::System.Data.DataColumn("SaleTavallod", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSaleTavallod);
                this.columnSanavatKhedmat = new global::System.Data.DataColumn("SanavatKhedmat", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSanavatKhedmat);
                this.columnOstanTitle = new global::System.Data.DataColumn("OstanTitle", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOstanTitle);
                this.columnOrganTitle = new global::System.Data.DataColumn("OrganTitle", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrganTitle);
                this.columnSalMahAkhar = new global::System.Data.DataColumn("SalMahAkhar", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSalMahAkhar);
                this.columnTaeedSabtAhval = new global::System.Data.DataColumn("TaeedSabtAhval", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTaeedSabtAhval);
                this.columnSayerKosor = new global::System.Data.DataColumn("SayerKosor", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSayerKosor);
                this.columnShomarehFile = new global::System.Data.DataColumn("ShomarehFile", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShomarehFile);
                this.columnDMOstanID = new global::System.Data.DataColumn("DMOstanID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDMOstanID);
                this.columnOrganCode = new global::System.Data.DataColumn("OrganCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrganCode);
                this.columnSelected.ReadOnly = true;
                this.columnCodeMelli.MaxLength = 11;
                this.columnCodePersonel.MaxLength = 20;
                this.columnName.MaxLength = 50;
                this.columnFamily.MaxLength = 50;
                this.columnDescription.MaxLength = 200;
                this.columnDaryaftID.AutoIncrement = true;
                this.columnDaryaftID.AutoIncrementSeed = -1;
                this.columnDaryaftID.AutoIncrementStep = -1;
                this.columnDaryaftID.AllowDBNull = false;
                this.columnDaryaftID.ReadOnly = true;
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
                this.columnDaryaft.ReadOnly = true;
                this.columnKosor.ReadOnly = true;
                this.columnPardakht.ReadOnly = true;
                this.columnSaleTavallod.ReadOnly = true;
                this.columnSanavatKhedmat.ReadOnly = true;
                this.columnOstanTitle.MaxLength = 100;
                this.columnOrganTitle.MaxLength = 100;
                this.columnSayerKosor.AllowDBNull = false;
                this.columnOrganCode.MaxLength = 8;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public ViwAshkhasTekrariHessabRow NewViwAshkhasTekrariHessabRow() {
                return ((ViwAshkhasTekrariHessabRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ViwAshkhasTekrariHessabRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(ViwAshkhasTekrariHessabRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.ViwAshkhasTekrariHessabRowChanged != null)) {
                    this.ViwAshkhasTekrariHessabRowChanged(this, new ViwAshkhasTekrariHessabRowChangeEvent(((ViwAshkhasTekrariHessabRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.ViwAshkhasTekrariHessabRowChanging != null)) {
                    this.ViwAshkhasTekrariHessabRowChanging(this, new ViwAshkhasTekrariHessabRowChangeEvent(((ViwAshkhasTekrariHessabRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.ViwAshkhasTekrariHessabRowDeleted != null)) {
                    this.ViwAshkhasTekrariHessabRowDeleted(this, new ViwAshkhasTekrariHessabRowChangeEvent(((ViwAshkhasTekrariHessabRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.ViwAshkhasTekrariHessabRowDeleting != null)) {
                    this.ViwAshkhasTekrariHessabRowDeleting(this, new ViwAshkhasTekrariHessabRowChangeEvent(((ViwAshkhasTekrariHessabRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void RemoveViwAshkhasTekrariHessabRow(ViwAshkhasTekrariHessabRow row) {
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
                attribute2.FixedValue = "ViwAshkhasTekrariHessabDataTable";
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
                            s2.SetLength(0L);
                            schema.Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0L;
                                s2.Position = 0L;
                                while (((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte()))) {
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
        public partial class ViwAshkhasTekrariHessabRow : global::System.Data.DataRow {
        
            private ViwAshkhasTekrariHessabDataTable tableViwAshkhasTekrariHessab;
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal ViwAshkhasTekrariHessabRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableViwAshkhasTekrariHessab = ((ViwAshkhasTekrariHessabDataTable)(this.Table));
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public class ViwAshkhasTekrariHessabRowChangeEvent : global::System.EventArgs {
        
            private ViwAshkhasTekrariHessabRow eventRow;
        
            private global::System.Data.DataRowAction eventAction;
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public ViwAshkhasTekrariHessabRowChangeEvent(ViwAshkhasTekrariHessabRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public ViwAshkhasTekrariHessabRow Row {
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
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class ViwTedadPersonelRow : global::System.Data.DataRow {
            
            private ViwTedadPersonelDataTable tableViwTedadPersonel;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal ViwTedadPersonelRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableViwTedadPersonel = ((ViwTedadPersonelDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public long ID {
                get {
                    return ((long)(this[this.tableViwTedadPersonel.IDColumn]));
                }
                set {
                    this[this.tableViwTedadPersonel.IDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string Code {
                get {
                    return ((string)(this[this.tableViwTedadPersonel.CodeColumn]));
                }
                set {
                    this[this.tableViwTedadPersonel.CodeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string Title {
                get {
                    return ((string)(this[this.tableViwTedadPersonel.TitleColumn]));
                }
                set {
                    this[this.tableViwTedadPersonel.TitleColumn] = value;
                }
            }
        }
    }
}
