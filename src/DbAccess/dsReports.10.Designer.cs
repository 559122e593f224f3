namespace DBAccess {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("dsReports")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public partial class dsReports : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class ViwAshkhasTekrariHessabDataTable : global::System.Data.TypedTableBase<ViwAshkhasTekrariHessabRow> {
            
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
